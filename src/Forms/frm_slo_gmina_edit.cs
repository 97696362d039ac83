/*
 * Edit dialog for one municipality record. An id above zero means editing: after the form is
 * shown, dane_load fills the fields from the single row returned by pPrcSloGmina_lst. OK checks
 * the symbol, then saves every field through pPrcSloGmina inside a transaction on the
 * application's shared connection. It commits or rolls back depending on the result code, and any
 * error leaves the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A municipality: its symbol, name, district and province, whether it is urban and whether it is active.
    /// </summary>
    public partial class frm_slo_gmina_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Id of the edited record, where zero or negative means a new one. It takes the id
        /// returned by the save only after a commit.
        /// </summary>
        private Int64 _gmina_id;

        public frm_slo_gmina_edit(Int64 gmina_id)
        {
            InitializeComponent();
            _gmina_id = gmina_id;
            if (_gmina_id > 0)
                this.Text = "Gmina - edycja";
            else
                this.Text = "Gmina - nowa";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without saving, and returning true keeps the key from reaching the
            // focused control.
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
            // Lets the form paint before the blocking database read.
            Application.DoEvents();

            if (_gmina_id > 0)
                dane_load();
        }

        private void dane_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloGmina_lst(RapidsBiznes.App.SQLConnection, null, _gmina_id);
                // Any count other than one, for example 0 for a deleted id, throws into the catch
                // below, which reports the error and leaves the fields as they are.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcSloGmina_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                txt_symbol.Text = dt.Rows[0]["symbol"].ToString();
                txt_gmina.Text = dt.Rows[0]["gmina"].ToString();
                txt_powiat.Text = dt.Rows[0]["powiat"].ToString();
                txt_wojewodztwo.Text = dt.Rows[0]["wojewodztwo"].ToString();
                chb_czy_miejska.Checked = (bool)dt.Rows[0]["czy_miejska"];
                chb_aktywny.Checked = (bool)dt.Rows[0]["aktywny"];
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
            // Trimming first means a symbol made only of spaces counts as missing.
            if (String.IsNullOrEmpty(txt_symbol.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać symbol gminy.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_symbol.Select();
                return;
            }
            // The save works on a copy of the id, so the field changes only after a successful
            // commit.
            Int64 gmina_id = _gmina_id;
            string komunikat = "";
            // Starts at -255, so if the procedure leaves it unchanged, the check below treats the
            // save as failed.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // Arguments follow the procedure's order, not the screen's: province comes before
                // municipality, and the urban flag comes before district.
                RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloGmina(RapidsBiznes.App.SQLConnection, transaction, ref gmina_id,
                    txt_symbol.Text.Trim(), txt_wojewodztwo.Text.Trim(), txt_gmina.Text.Trim(), chb_czy_miejska.Checked, txt_powiat.Text.Trim(),
                    chb_aktywny.Checked, ref blad_wynik, ref komunikat);
                // A result of -100 or lower rolls back, so -100 fails while -99 commits. An empty
                // failure message is replaced by a generic one.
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

                _gmina_id = gmina_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // The transaction is still null if BeginTransaction threw, so a failure in
                    // this rollback is dropped and the original error is the one reported.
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
