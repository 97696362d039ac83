// Stand-in for the ERP host's WinForms controls under the RalberiaControls name: the dictionary
// combo, the button panel and the tree grid; grid and panel button derive from the SoftinControls ones.
using System.Drawing;
using System.Windows.Forms;

namespace RalberiaControls
{
    /// <summary>Dictionary combo filled by App.ComboLoad; the designer's extra settings are plain properties.</summary>
    public class RalberiaCombo : ComboBox
    {
        /// <summary>Column of the items that marks the active ones.</summary>
        public string AktywnyMember { get; set; }
        public bool CanWrite { get; set; }
        public Color DisabledColor { get; set; }
        public FontStyle DisabledFont { get; set; }
        public object WymaganyValue { get; set; }

        /// <summary>A read-only combo shows its value but cannot be changed.</summary>
        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }
    }

    public class RalberiaGrid : SoftinControls.SoftinGrid
    {
    }

    /// <summary>Button panel at the bottom of a dialog.</summary>
    public class RalberiaPanel : Panel
    {
    }

    public class RalberiaPanelButton : SoftinControls.SoftinPanelButton
    {
    }
}
