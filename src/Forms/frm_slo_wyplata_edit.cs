/*
 * Edits or creates one payout definition in a modal dialog. After the form is shown it fills the
 * list-kind combo, and for a positive id it then reads the stored record into the controls. OK
 * checks the symbol and saves every field through one stored-procedure call inside a transaction,
 * which is committed or rolled back according to the returned status code. A successful save keeps
 * the returned id and closes the dialog with DialogResult.OK; Escape and Anuluj close it without
 * saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A payout definition: its symbol and name, the kind of payroll list it makes and the numbering of those lists.
    /// </summary>
    public partial class frm_slo_wyplata_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or below means a new record; replaced by the id the procedure returns, and only
        /// after a committed save.
        /// </summary>
        private Int64 _wyplata_id;

        public frm_slo_wyplata_edit(Int64 wyplata_id)
        {
            InitializeComponent();
            _wyplata_id = wyplata_id;
            if (_wyplata_id > 0)
                this.Text = "Wypłata - edycja";
            else
                this.Text = "Wypłata - nowa";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without saving; returning true stops the base form from handling the
            // key again.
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
            // Lets the form paint before the blocking database calls below run on the UI thread.
            Application.DoEvents();

            // The kinds are filled before the record is loaded, so that SelectedValue finds the
            // stored kind.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_rodzaj);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania rodzajów list", ex);
            }

            if (_wyplata_id > 0)
                dane_load();
        }

        private void dane_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznes.SQL.PrcSloWyplata.pPrcSloWyplata_lst(RapidsBiznes.App.SQLConnection, null, _wyplata_id);
                // Any row count other than one is thrown and reported by the catch below, so the
                // controls keep their designer values.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcSloWyplata_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                txt_symbol.Text = dt.Rows[0]["symbol"].ToString();
                txt_nazwa.Text = dt.Rows[0]["nazwa"].ToString();
                // Unboxing casts: rodzaj_id must be Int64 and numer_dl Int16; a DBNull or other
                // type throws InvalidCastException and the remaining fields stay unfilled.
                cmb_rodzaj.SelectedValue = (Int64)dt.Rows[0]["rodzaj_id"];
                txt_maska.Text = dt.Rows[0]["maska"].ToString();
                num_numer_dl.Value = (Int16)dt.Rows[0]["numer_dl"];
                txt_numer_zn.Text = dt.Rows[0]["numer_zn"].ToString();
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
            // The text is trimmed first, so whitespace alone counts as missing; only the symbol is
            // required.
            if (String.IsNullOrEmpty(txt_symbol.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać symbol wypłaty.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_symbol.Select();
                return;
            }
            Int64 wyplata_id = _wyplata_id;
            string komunikat = "";
            // Starts in the failure range, so a status the procedure never sets still leads to a
            // rollback.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The id goes by reference so a new record gets its id back. No selection, or a
                // non-Int64 SelectedValue, is sent as 0; the numbering text is sent untrimmed.
                RapidsBiznes.SQL.PrcSloWyplata.pPrcSloWyplata(RapidsBiznes.App.SQLConnection, transaction, ref wyplata_id,
                    txt_symbol.Text.Trim(), txt_nazwa.Text.Trim(), txt_maska.Text.Trim(), cmb_rodzaj.SelectedValue is Int64 ? (Int64)cmb_rodzaj.SelectedValue : 0,
                    (Int16)num_numer_dl.Value, txt_numer_zn.Text, ref blad_wynik, ref komunikat);
                // Example: -100 rolls back, -99 commits; a failure with an empty message shows a
                // generic one.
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

                // The field changes only after commit, so a failed save keeps the earlier id.
                _wyplata_id = wyplata_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // The transaction is null if BeginTransaction threw; the empty catch lets
                    // OnError still report the original exception.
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
