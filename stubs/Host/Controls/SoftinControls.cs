// Stand-in for the ERP host's common WinForms controls (SoftinControls): grid, combos, panel and
// its OK/Cancel buttons, masked text box; the RalberiaControls names derive from these or the reverse.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SoftinControls
{
    /// <summary>The host's list grid: a plain DataGridView.</summary>
    public class SoftinGrid : DataGridView
    {
    }

    /// <summary>Dictionary combo; RalberiaCombo holds its members.</summary>
    public class SoftinCombo : RalberiaControls.RalberiaCombo
    {
    }

    /// <summary>Button panel at the bottom of a dialog; RalberiaPanel holds its members.</summary>
    public class SoftinPanel : RalberiaControls.RalberiaPanel
    {
    }

    /// <summary>The OK/Cancel button of a dialog: a Button (Click, PerformClick) with the designer's colours.</summary>
    public class SoftinPanelButton : Button
    {
        public enum PanelButtonType
        {
            OK,
            Anuluj,
            Ok = OK,
            ok = OK,
            cancel = Anuluj
        }

        public PanelButtonType Typ { get; set; }
        public Color BackImageColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public string TextDescription { get; set; }
    }

    /// <summary>A text box for numbering masks and message templates.</summary>
    public class MaskaTextBox : TextBox
    {
    }

    /// <summary>A combo over a self-referencing list: ParentMember names the parent-id column of its items.</summary>
    public class SoftinTreeViewCombo : ComboBox
    {
        public string ParentMember { get; set; }
        public Color DisabledColor { get; set; }
    }

    /// <summary>
    /// A combo whose drop-down is a list of check boxes over its items; the text shows the checked
    /// items, SelectedValues gives their values (ValueMember).
    /// </summary>
    public class CheckedComboBox : ComboBox
    {
        private readonly CheckedListBox _lista = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        private readonly ToolStripDropDown _popup = new ToolStripDropDown { Padding = Padding.Empty };

        public CheckedComboBox()
        {
            _popup.Items.Add(new ToolStripControlHost(_lista) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
            _popup.Closed += (s, e) => Text = string.Join(", ", _lista.CheckedItems.Cast<object>().Select(GetItemText));
        }

        /// <summary>The values of the checked items.</summary>
        public object[] SelectedValues
        {
            get { return _lista.CheckedItems.Cast<object>().Select(i => FilterItemOnProperty(i, ValueMember)).ToArray(); }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            object[] zaznaczone = _lista.CheckedItems.Cast<object>().ToArray();
            _lista.Items.Clear();
            _lista.DisplayMember = DisplayMember;
            foreach (object item in Items)
                _lista.Items.Add(item, zaznaczone.Contains(item));
            _lista.Size = new Size(Math.Max(Width, DropDownWidth), Math.Min(Items.Count, MaxDropDownItems) * _lista.ItemHeight + 4);
            _popup.Items[0].Size = _lista.Size;
            _popup.Show(this, 0, Height);
        }
    }

    public class TreeGridView : RalberiaControls.TreeGridView
    {
        public TreeGridView()
        {
            RowTemplate = new TreeGridNode();
        }
    }

    public class TreeGridNode : RalberiaControls.TreeGridNode
    {
    }

    public class TreeGridColumn : RalberiaControls.TreeGridColumn
    {
    }
}
