// Stand-in for the ERP host's form controls (RapidsBiznes.Controls): check box, combos, date
// pickers, text and number boxes, and the host's menu images (blank placeholders here).
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznes
{
    /// <summary>Asks the handler for a list: the handler sets DataSource.</summary>
    public class DataSourceEventArgs : EventArgs
    {
        public object DataSource { get; set; }
    }
}

namespace RapidsBiznes.Controls
{
    /// <summary>A check box that the user cannot change while ReadOnly.</summary>
    public class BiznesCheckBox : CheckBox
    {
        public bool ReadOnly
        {
            get { return !AutoCheck; }
            set { AutoCheck = !value; }
        }
    }

    /// <summary>A text box that may be marked required (Wymagany, WymaganyColor) and show a hint when empty (EmptyText).</summary>
    public class GlassTextBox : TextBox
    {
        public bool Wymagany { get; set; }
        public Color WymaganyColor { get; set; }
        public string EmptyText { get; set; }
    }

    /// <summary>A column of ComboAppCombo's drop-down.</summary>
    public class AppComboColumn
    {
        public string DataPropertyName { get; set; }
        public int Width { get; set; }
        public DataGridViewAutoSizeColumnMode AutoSizeColumnMode { get; set; }
    }

    /// <summary>A dictionary combo over DataRowView items, selected by id (SelectedItemID).</summary>
    public class ComboAppCombo : ComboBox
    {
        public bool CanWrite { get; set; }
        public AppComboColumn[] Columns { get; set; }

        public new DataRowView SelectedItem
        {
            get { return base.SelectedItem as DataRowView; }
            set { base.SelectedItem = value; }
        }

        /// <summary>The selected item's value (ValueMember), 0 when none; setting it selects that item.</summary>
        public long SelectedItemID
        {
            get { return SelectedValue == null || SelectedValue == DBNull.Value ? 0 : Convert.ToInt64(SelectedValue); }
            set { SelectedValue = value; }
        }
    }

    /// <summary>An employee combo: SelectedItemID is the chosen employee's id, 0 when none.</summary>
    public class ComboPracownik : ComboBox
    {
        public bool CanWrite { get; set; }
        public ContentAlignment DropDownAlligment { get; set; }

        public long SelectedItemID
        {
            get { return SelectedValue == null || SelectedValue == DBNull.Value ? 0 : Convert.ToInt64(SelectedValue); }
        }
    }

    /// <summary>A date picker that can hold no date: null shows it unchecked.</summary>
    public class DataPickerHiden : System.Windows.Forms.DateTimePicker
    {
        public new DateTime? Value
        {
            get { return ShowCheckBox && !Checked ? (DateTime?)null : base.Value; }
            set
            {
                if (value == null)
                {
                    ShowCheckBox = true;
                    Checked = false;
                }
                else
                {
                    base.Value = value.Value;
                    Checked = true;
                }
            }
        }
    }

    /// <summary>The host's date picker: a plain DateTimePicker (its Value is a DateTime).</summary>
    public class DateTimePicker : System.Windows.Forms.DateTimePicker
    {
    }

    /// <summary>A number box that may hold no number: null shows it empty.</summary>
    public class NumericUpDownNullable : NumericUpDown
    {
        public new int? Value
        {
            get { return string.IsNullOrEmpty(Text) ? (int?)null : (int)base.Value; }
            set
            {
                // Mono's box puts its number back when its own Text is emptied, so the inner text box is emptied.
                if (value == null)
                    Controls[1].Text = "";
                else
                {
                    base.Value = value.Value;
                    UpdateEditText();
                }
            }
        }
    }

    /// <summary>A number box without the default 0-100 range.</summary>
    public class NumericUpDownWithoutLimit : NumericUpDown
    {
        public NumericUpDownWithoutLimit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }
    }

    /// <summary>The host's text editor with syntax highlighting; only its language choice is used.</summary>
    public class SyntaxHighlightBox
    {
        public enum HighlightSkladnia
        {
            XML,
            xml = XML
        }
    }

    /// <summary>The host's menu and button images: blank 16x16 placeholders.</summary>
    public static class Images
    {
        public static Image Cancel { get; } = new Bitmap(16, 16);
        public static Image Create { get; } = new Bitmap(16, 16);
        public static Image Del { get; } = new Bitmap(16, 16);
        public static Image Down { get; } = new Bitmap(16, 16);
        public static Image Preview { get; } = new Bitmap(16, 16);
        public static Image Print { get; } = new Bitmap(16, 16);
        public static Image Synchonize { get; } = new Bitmap(16, 16);
        public static Image Up { get; } = new Bitmap(16, 16);
    }
}
