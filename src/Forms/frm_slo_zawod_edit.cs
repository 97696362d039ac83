/*
 * Edits or creates one occupation entry in a modal dialog. The constructor labels the symbol with
 * its level, and after the form is shown an existing record is read into the text boxes and the
 * active flag. OK requires a name and sends the fields, together with the parent id and placement
 * flag taken from the constructor, to one stored procedure inside a transaction. The returned
 * status code decides whether that transaction is committed or rolled back. A successful save
 * keeps the returned id and closes the dialog with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// An occupation or a group of occupations. A new one goes under rodzic_id when czy_podrzedny, otherwise
    /// beside it; numer is the level it is added on (1 = top).
    /// </summary>
    public partial class frm_slo_zawod_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _zawod_id;
        /// <summary>
        /// Only passed on to the save procedure; the form itself never reads it.
        /// </summary>
        private Int64 _rodzic_id;
        private bool _czy_podrzedny;

        /// <summary>
        /// numer only shapes the label: numer 2 with czy_podrzedny gives "Symbol (poziom 3)",
        /// without it "Symbol (poziom 2)". A positive zawod_id marks an edit.
        /// </summary>
        public frm_slo_zawod_edit(Int64 zawod_id, Int64 rodzic_id, int numer, bool czy_podrzedny)
        {
            InitializeComponent();
            _zawod_id = zawod_id;
            _rodzic_id = rodzic_id;
            _czy_podrzedny = czy_podrzedny;
            // A sub-position goes one level below the given one.
            label1.Text = "Symbol (poziom " + (czy_podrzedny ? numer + 1 : numer).ToString() + ")";
            if (_zawod_id > 0)
                this.Text = "Zawód - edycja";
            else
                this.Text = "Zawód - nowy";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without saving; true marks the key as handled.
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
            // Lets the form paint before the blocking load runs on the UI thread.
            Application.DoEvents();

            if (_zawod_id > 0)
                dane_load();
        }

        private void dane_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloZawod_lst(RapidsBiznes.App.SQLConnection, null, _zawod_id);
                // Any row count other than one is thrown and reported below, leaving the defaults
                // in place.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcSloZawod_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                txt_symbol.Text = dt.Rows[0]["symbol"].ToString();
                txt_nazwa.Text = dt.Rows[0]["nazwa"].ToString();
                // aktywny must unbox to bool; a DBNull throws InvalidCastException and ends in
                // OnError.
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
            // Here the name is required and the symbol may be empty; whitespace alone counts as
            // missing.
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę zawodu.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            Int64 zawod_id = _zawod_id;
            string komunikat = "";
            // Starts at or below -100, so a status the procedure never sets is treated as failure.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // zawod_id goes by reference so a new entry gets its id back.
                RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloZawod(RapidsBiznes.App.SQLConnection, transaction, ref zawod_id, _rodzic_id,
                    txt_symbol.Text.Trim(), txt_nazwa.Text.Trim(), chb_aktywny.Checked, _czy_podrzedny, ref blad_wynik, ref komunikat);
                // Example: -100 rolls back, -99 commits; an empty failure message is replaced by a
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

                // Set only after commit, so a failed save keeps the earlier id.
                _zawod_id = zawod_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // Null if BeginTransaction threw; the empty catch lets OnError report the
                    // original exception.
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
