/*
 * Dialog for editing one contract type's symbol. The constructor stores the row id, and OnShown
 * loads that row when the id is positive. OK checks that the symbol is not blank, then saves it
 * through pPrcUmowaTyp inside a transaction on the shared connection. A result code at or below
 * -100 rolls back and keeps the dialog open; any other code commits and closes it with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A contract type; its symbol is what is edited.
    /// </summary>
    public partial class frm_prc_umowa_typ_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Id of the edited row; zero or less means nothing is loaded when the form is shown.
        /// </summary>
        private Int64 _umowa_typ_id;

        public Int64 Umowa_typ_id { get { return _umowa_typ_id; } }

        public frm_prc_umowa_typ_edit(Int64 umowa_typ_id)
        {
            InitializeComponent();
            _umowa_typ_id = umowa_typ_id;

        }

        /// <summary>
        /// Escape closes the form and returns true, so the key is not handled further.
        /// </summary>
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
            // Processes pending messages so the form paints before the blocking load call.
            Application.DoEvents();
            if (_umowa_typ_id > 0)
                umowa_typ_load();
        }

        private void umowa_typ_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcUmowaTyp.pPrcUmowaTyp_lst(RapidsBiznes.App.SQLConnection, null, _umowa_typ_id);
                // Exactly one row must come back; zero or several rows are thrown and reported
                // through OnError, leaving the fields unchanged.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcUmowaTyp_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                lbl_nazwa.Text = r["nazwa"].ToString();
                txt_symbol.Text = r["symbol"].ToString();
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
            // A whitespace-only symbol counts as empty; the trimmed text is what gets saved.
            if (String.IsNullOrEmpty(txt_symbol.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać symbol.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_symbol.Select();
                return;
            }
            Int64 umowa_typ_id = _umowa_typ_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcUmowaTyp.pPrcUmowaTyp(RapidsBiznes.App.SQLConnection, transaction, umowa_typ_id, txt_symbol.Text.Trim(), ref blad_wynik, ref komunikat);
                // The procedure fills blad_wynik and komunikat through ref; -100 rolls back, while
                // -99 or higher commits.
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
                // After a commit, a non-empty message is shown as information rather than as an
                // error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _umowa_typ_id = umowa_typ_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // Errors from the rollback are swallowed so that OnError still reports the
                    // original exception.
                    transaction.Rollback();
                }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller does not get OK.
        /// </summary>
        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
