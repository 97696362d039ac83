// Stand-in for the ERP host's grid filter controls: filter text boxes and check boxes, and the
// filter panel that sits above a grid, gives each column a filter control and filters the grid's rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RapidsBiznes
{
    public class GridFiltrEventArgs : EventArgs
    {
        public GridFiltrEventArgs(Controls.IGridFiltrControl control) { Control = control; }

        public Controls.IGridFiltrControl Control { get; }
    }

    /// <summary>One filter control's part of the panel's filter; a handler may replace Filtr.</summary>
    public class GridFiltrChangedEventArgs : EventArgs
    {
        public GridFiltrChangedEventArgs(Controls.IGridFiltrControl control, string filtr)
        {
            Control = control;
            Filtr = filtr;
        }

        public Controls.IGridFiltrControl Control { get; }
        public string Filtr { get; set; }
    }
}

namespace RapidsBiznes.Controls
{
    public delegate void GridFiltrdHandler(object sender, GridFiltrEventArgs e);

    public delegate void GridFiltrChangedHandler(object sender, GridFiltrChangedEventArgs e);

    /// <summary>A filter control: its column and its part of a RowFilter expression.</summary>
    public interface IGridFiltrControl
    {
        /// <summary>The grid column the control filters (set by the filter panel).</summary>
        DataGridViewColumn DataGridViewColumn { get; set; }

        /// <summary>The data column the control filters.</summary>
        string DataColumn { get; }

        /// <summary>The control's condition, "" when it does not filter.</summary>
        string Filtr { get; }

        event EventHandler FilterChange;
    }

    /// <summary>A text box that filters one column: Tekst matches a part of the value, equal the whole value.</summary>
    public class GridFiltrTextBox : TextBox, IGridFiltrControl
    {
        public enum FiltrTyp
        {
            Tekst,
            equal
        }

        public FiltrTyp Typ { get; set; }
        public bool AktFiltr { get; set; }
        public string DataColumn { get; set; }
        public DataGridViewColumn DataGridViewColumn { get; set; }

        public event EventHandler FilterChange;

        public string Filtr
        {
            get
            {
                if (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(DataColumn))
                    return "";
                string tekst = Text.Replace("'", "''");
                if (Typ == FiltrTyp.equal)
                    return "[" + DataColumn + "] = '" + tekst + "'";
                return "CONVERT([" + DataColumn + "], 'System.String') LIKE '%" + Regex.Replace(tekst, @"[\[\]*%]", "[$0]") + "%'";
            }
        }

        /// <summary>The conditions of the given controls joined with AND ("" when none filters).</summary>
        public static string ComputeFilter(params IGridFiltrControl[] controls)
        {
            return string.Join(" AND ", controls.Select(c => c.Filtr).Where(f => !string.IsNullOrEmpty(f)));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FilterChange?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A check box that filters one column: checked = true, unchecked (three-state) = false, indeterminate = all.</summary>
    public class GridFiltrCheckBox : CheckBox, IGridFiltrControl
    {
        public string DataColumn { get; set; }
        public DataGridViewColumn DataGridViewColumn { get; set; }

        public event EventHandler FilterChange;

        public string Filtr
        {
            get
            {
                if (string.IsNullOrEmpty(DataColumn) || CheckState == CheckState.Indeterminate || (CheckState == CheckState.Unchecked && !ThreeState))
                    return "";
                return "[" + DataColumn + "] = " + (CheckState == CheckState.Checked ? "true" : "false");
            }
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            FilterChange?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The filter row above a grid. Once initialised it gives every bound column of DataGridView a
    /// filter control (a check box for a check-box column, else a text box) laid out over the
    /// column, unless a child filter control already names that data column; AllocateFilter is
    /// raised for each. When a filter changes, FilterChange is raised for each control with its
    /// condition, and the conditions with CustomFilterString, joined with AND, become the row
    /// filter of the grid's data source.
    /// </summary>
    public class GridFiltrPanel : Panel, ISupportInitialize
    {
        private DataGridView _dataGridView;
        private string _customFilterString;
        private bool _init;

        public event GridFiltrdHandler AllocateFilter;
        public event GridFiltrChangedHandler FilterChange;

        public List<IGridFiltrControl> Filters { get; } = new List<IGridFiltrControl>();

        public DataGridView DataGridView
        {
            get { return _dataGridView; }
            set
            {
                _dataGridView = value;
                _dataGridView.ColumnWidthChanged += (s, e) => UlozFiltry();
                _dataGridView.Scroll += (s, e) => UlozFiltry();
                _dataGridView.DataSourceChanged += (s, e) => Filtruj();
                if (!_init)
                    PrzydzielFiltry();
            }
        }

        public string CustomFilterString
        {
            get { return _customFilterString; }
            set
            {
                _customFilterString = value;
                Filtruj();
            }
        }

        public void BeginInit()
        {
            _init = true;
        }

        public void EndInit()
        {
            _init = false;
            if (_dataGridView != null)
                PrzydzielFiltry();
        }

        private void PrzydzielFiltry()
        {
            List<IGridFiltrControl> wlasne = Controls.OfType<IGridFiltrControl>().ToList();
            foreach (DataGridViewColumn column in _dataGridView.Columns)
            {
                if (string.IsNullOrEmpty(column.DataPropertyName) || Filters.Any(f => f.DataGridViewColumn == column))
                    continue;
                IGridFiltrControl filtr = wlasne.FirstOrDefault(f => f.DataGridViewColumn == null && f.DataColumn == column.DataPropertyName);
                if (filtr == null)
                {
                    filtr = column is DataGridViewCheckBoxColumn
                        ? (IGridFiltrControl)new GridFiltrCheckBox { DataColumn = column.DataPropertyName, ThreeState = true, CheckState = CheckState.Indeterminate, AutoSize = true }
                        : new GridFiltrTextBox { DataColumn = column.DataPropertyName };
                    Controls.Add((Control)filtr);
                }
                filtr.DataGridViewColumn = column;
                ((Control)filtr).Visible = column.Visible;
            }
            foreach (IGridFiltrControl filtr in Controls.OfType<IGridFiltrControl>().Except(Filters).ToList())
            {
                Filters.Add(filtr);
                filtr.FilterChange += (s, e) => Filtruj();
            }
            foreach (IGridFiltrControl filtr in Filters)
                AllocateFilter?.Invoke(this, new GridFiltrEventArgs(filtr));
            UlozFiltry();
        }

        /// <summary>Places each column's filter control over its column.</summary>
        private void UlozFiltry()
        {
            int x = _dataGridView.Left - Left - _dataGridView.HorizontalScrollingOffset + (_dataGridView.RowHeadersVisible ? _dataGridView.RowHeadersWidth : 0);
            foreach (DataGridViewColumn column in _dataGridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                Control filtr = Filters.FirstOrDefault(f => f.DataGridViewColumn == column) as Control;
                if (filtr is GridFiltrCheckBox)
                    filtr.SetBounds(x + (column.Width - filtr.Width) / 2, (Height - filtr.Height) / 2, 0, 0, BoundsSpecified.Location);
                else if (filtr != null)
                    filtr.SetBounds(x, 0, column.Width, Height);
                x += column.Width;
            }
        }

        /// <summary>Applies the filters to the grid's data source.</summary>
        private void Filtruj()
        {
            if (_dataGridView == null || _init)
                return;
            List<string> warunki = new List<string>();
            foreach (IGridFiltrControl filtr in Filters)
            {
                GridFiltrChangedEventArgs e = new GridFiltrChangedEventArgs(filtr, filtr.Filtr);
                FilterChange?.Invoke(this, e);
                warunki.Add(e.Filtr);
            }
            warunki.Add(_customFilterString);
            string rowFilter = string.Join(" AND ", warunki.Where(w => !string.IsNullOrEmpty(w)).Select(w => "(" + w + ")"));

            object zrodlo = _dataGridView.DataSource;
            if (zrodlo is BindingSource)
                ((BindingSource)zrodlo).Filter = rowFilter;
            else if (zrodlo is DataView)
                ((DataView)zrodlo).RowFilter = rowFilter;
            else if (zrodlo is DataTable)
                ((DataTable)zrodlo).DefaultView.RowFilter = rowFilter;
        }
    }
}
