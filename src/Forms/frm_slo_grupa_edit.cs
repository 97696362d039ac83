/*
 * Edit dialog for one employee group, holding a symbol and a name. A positive id loads the
 * existing row through pPrcSloGrupa_lst once the form is visible. OK saves through pPrcSloGrupa in
 * a transaction on the shared connection and closes with DialogResult.OK only after a commit.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// An employee group: its symbol and name.
    /// </summary>
    public partial class frm_slo_grupa_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or negative means a new group; after a commit it holds the id the procedure
        /// returned.
        /// </summary>
        private Int64 _grupa_id;

        public frm_slo_grupa_edit(Int64 grupa_id)
        {
            InitializeComponent();
            _grupa_id = grupa_id;
            if (_grupa_id > 0)
                this.Text = "Grupa - edycja";
            else
                this.Text = "Grupa - nowa";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is handled here, ahead of the controls, and closes the dialog without saving.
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
            // Processes pending messages so the window is drawn before the synchronous load
            // starts.
            Application.DoEvents();

            if (_grupa_id > 0)
                dane_load();
        }

        private void dane_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznes.SQL.PrcSloGrupa.pPrcSloGrupa_lst(RapidsBiznes.App.SQLConnection, null, _grupa_id);
                // The lookup must give exactly one row. Zero or several rows raise an exception,
                // which the catch turns into an error report with the cursor restored.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcSloGrupa_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                txt_symbol.Text = dt.Rows[0]["symbol"].ToString();
                txt_nazwa.Text = dt.Rows[0]["nazwa"].ToString();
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
            // The symbol is the only required field; blank or space-only input stops the save and
            // focuses it.
            if (String.IsNullOrEmpty(txt_symbol.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać symbol grupy.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_symbol.Select();
                return;
            }
            // The id passes by reference through a local, so a rolled-back save never changes
            // _grupa_id.
            Int64 grupa_id = _grupa_id;
            string komunikat = "";
            // The initial -255 already counts as failure, so the procedure must set a success code
            // for a commit to happen.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznes.SQL.PrcSloGrupa.pPrcSloGrupa(RapidsBiznes.App.SQLConnection, transaction, ref grupa_id,
                    txt_symbol.Text.Trim(), txt_nazwa.Text.Trim(), ref blad_wynik, ref komunikat);
                // Codes at or below -100 mean the procedure refused the save. A non-empty message
                // after a commit is shown as information instead.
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
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);

                _grupa_id = grupa_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // Guarded because the transaction may be null when BeginTransaction itself
                    // failed.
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
