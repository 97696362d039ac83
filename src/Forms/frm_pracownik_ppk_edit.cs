/*
 * Edits one PPK record, or creates one when the id is not positive. On show, the form fills the
 * TFI and document-type combos, then loads the existing row into the controls when editing. OK
 * sends every field, together with the employee data, to pPracownikPPK in a single transaction.
 * The procedure reports a result code and a message through ref parameters, and codes of -100 or
 * lower roll back. After a commit, the saved id is stored so the caller can read it through Ppk_id
 * once DialogResult is OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Enrolment of one employee (or, when new, of every employee given) in PPK.
    /// </summary>
    public partial class frm_pracownik_ppk_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Positive when editing an existing record; otherwise 0 or less until a successful save
        /// stores the id returned by the procedure.
        /// </summary>
        private Int64 _ppk_id;
        private DDane _dPracownik;
        private bool _czy_ppk;

        public Int64 Ppk_id { get { return _ppk_id; } }

        public frm_pracownik_ppk_edit(Int64 ppk_id, DDane dPracownik, bool czy_ppk)
        {
            InitializeComponent();
            _ppk_id = ppk_id;
            _dPracownik = dPracownik;
            _czy_ppk = czy_ppk;
            if (_ppk_id > 0)
                this.Text = "PPK - edycja";
            else
                this.Text = "PPK - nowe";
        }

        /// <summary>
        /// Escape closes without setting DialogResult, so the caller sees a cancel and nothing is
        /// saved.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the blocking dictionary queries run.
            Application.DoEvents();

            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_tfi);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_dokument_typ);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania słowników", ex);
            }

            // Runs after the combos are filled, because the SelectedValue assignments in ppk_load
            // only match items that are already loaded.
            if (_ppk_id > 0)
                ppk_load();
        }

        private void ppk_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The employee id comes from the "dane_id" column of the first row of _dPracownik,
                // and falls back to 0 when that data is null or empty.
                long pracownik_id = (_dPracownik != null && _dPracownik.Count > 0) ? (long)_dPracownik.Rows[0]["dane_id"] : 0;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikPPK.pPracownikPPK_lst(RapidsBiznes.App.SQLConnection, null, pracownik_id, _ppk_id, _czy_ppk);
                // Exactly one row is accepted. Any other count is thrown here, reported by the
                // catch below, and leaves the form open with whatever fields were already set.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPracownikPPK_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                DataRow r = dt.Rows[0];
                cmb_tfi.SelectedValue = (long)r["tfi_id"];
                txt_identyfikator.Text = r["identyfikator"].ToString();
                cmb_dokument_typ.SelectedValue = r["dokument_typ"].ToString();
                chb_czy_plec.Checked = (bool)r["czy_plec"];
                chb_czy_dataur.Checked = (bool)r["czy_dataur"];
                txt_konto.Text = r["konto"].ToString();
                dtp_data_od.Value = (DateTime)r["data_od"];
                // A non-DateTime value, such as a database null, clears the end date instead of
                // failing the cast.
                dtp_data_do.Value = r["data_do"] is DateTime ? (DateTime?)r["data_do"] : null;
                num_sklpodprc.Value = (decimal)r["sklpodprc"];
                num_skldodprc.Value = (decimal)r["skldodprc"];
                num_sklpodzak.Value = (decimal)r["sklpodzak"];
                num_skldodzak.Value = (decimal)r["skldodzak"];
                txt_opis.Text = r["opis"].ToString();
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
            // An unselected combo gives a SelectedValue that is not a long, so the save stops here
            // before any transaction is opened.
            if (!(cmb_tfi.SelectedValue is long))
            {
                MessageBox.Show(this, "Proszę wybrać TFI.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_tfi.Select();
                return;
            }

            // Works on a copy so that _ppk_id changes only after the commit at the end.
            Int64 ppk_id = _ppk_id;
            string komunikat = "";
            // Preset to a failing code, so if the procedure leaves it unchanged, the check below
            // treats the save as failed (-255 <= -100).
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();

                RapidsBiznesPersonelModule.SQL.PracownikPPK.pPracownikPPK(RapidsBiznes.App.SQLConnection, transaction, ref ppk_id, _dPracownik,
                    (long)cmb_tfi.SelectedValue, txt_identyfikator.Text, cmb_dokument_typ.SelectedValue as string ?? "",
                    chb_czy_plec.Checked, chb_czy_dataur.Checked, txt_konto.Text, dtp_data_od.Value.Date, dtp_data_do.Value,
                    num_sklpodprc.Value, num_skldodprc.Value, num_sklpodzak.Value, num_skldodzak.Value, txt_opis.Text,
                    RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // Codes of -100 or lower mean failure: the transaction rolls back and the
                // procedure's message is shown, or a generic one when the message is empty.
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
                // A success may still carry a message, which is shown as information.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);

                _ppk_id = ppk_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // The transaction is null when BeginTransaction itself threw. The rollback
                    // exception is swallowed so that the original error is the one reported.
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
