/*
 * Edits one detailed code entry under an absence record. The constructor takes the parent absence
 * id and the entry id, and a positive entry id means an existing entry while anything else means a
 * new one. Once the form is shown, an existing entry's code and name are loaded from the database
 * into the text boxes. OK checks that a code was given, saves the code and name through one
 * stored-procedure call inside a transaction on the shared application connection, and on success
 * keeps the returned id, exposes it through AbsPoz_id and closes with DialogResult.OK. Escape and
 * Anuluj close without saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A detailed code of an absence code.
    /// </summary>
    public partial class frm_rcp_abspoz_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less while the entry is new; replaced by the id returned from a successful save.
        /// </summary>
        private Int64 _abspoz_id;

        public Int64 AbsPoz_id { get { return _abspoz_id; } }
        private Int64 _abs_id;

        public frm_rcp_abspoz_edit(Int64 abs_id, Int64 abspoz_id)
        {
            InitializeComponent();
            _abspoz_id = abspoz_id;
            _abs_id = abs_id;
            if (_abspoz_id > 0)
                this.Text = "Kod szczegółowy absencji - edycja";
            else
                this.Text = "Kod szczegółowy absencji - nowy";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets pending UI messages, such as painting of the just-shown form, run before the
            // database call blocks the thread.
            Application.DoEvents();
            if (_abspoz_id > 0)
                abspoz_load();
        }

        private void abspoz_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcRCPAbs.pPrcRCPAbsPoz_lst(RapidsBiznes.App.SQLConnection, null, _abs_id, _abspoz_id);
                // The lookup by both ids must yield exactly one row; zero or several rows throw,
                // and the catch reports it through the shared error handler.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcRCPAbsPoz_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                txt_kod.Text = r["kod"].ToString();
                txt_nazwa.Text = r["nazwa"].ToString();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txt_kod.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać kod szczegółowy.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_kod.Select();
                return;
            }
            // The procedure works on a local copy, so the field keeps its old value unless the
            // commit succeeds.
            Int64 abspoz_id = _abspoz_id;
            string komunikat = "";
            // The initial value already falls in the failure range checked below: any result of
            // -100 or lower rolls back, shows the message or a default one, and leaves the form
            // open.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcRCPAbs.pPrcRCPAbsPoz(RapidsBiznes.App.SQLConnection, transaction, ref abspoz_id, _abs_id, txt_kod.Text.Trim(), txt_nazwa.Text.Trim(), ref blad_wynik, ref komunikat);
                if (blad_wynik <= -100)
                {
                    transaction.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transaction.Commit();
                this.Cursor = Cursors.Default;
                // A non-empty message after a successful commit is shown as information, not as an
                // error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _abspoz_id = abspoz_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // If BeginTransaction itself threw, transaction is still null; the empty catch
                // absorbs the resulting exception so the original error is the one reported.
                try
                {
                    transaction.Rollback();
                }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
