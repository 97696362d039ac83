using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Asks how days are to be initialised: the work code, whether by working days, and whether
    /// days already there are kept. The callers check the choice and run the initialisation when it
    /// closes with OK.
    /// </summary>
    public partial class frm_kalendarz_init : RapidsBiznes.Controls.BaseForm
    {
        public Int64 Kod_id { get { return cmb_kod.SelectedValue is Int64 ? (Int64)cmb_kod.SelectedValue : 0; } }
        public bool CzyRobocze { get { return chb_robocze.Checked; } }
        public bool CzyPominIstniejace { get { return chb_pomin.Checked; } }

        public frm_kalendarz_init(string opis)
        {
            InitializeComponent();
            lbl_opis.Text = opis;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                btn_anuluj_Click(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_kod);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kodów pracy", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel replaces an OK the callers refused (no code chosen), so that their closing check
        /// lets the window go.
        /// </summary>
        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
