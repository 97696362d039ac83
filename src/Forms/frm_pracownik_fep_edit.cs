/*
 * Edits one record of an employee's work in special conditions. The constructor takes the record
 * id and the employee id. OnShown fills the kind-of-work list and, for an existing record, loads
 * its fields. The OK handler saves them in a transaction. A zero record id means a new record;
 * after a successful save the id returned by the stored procedure replaces it, so the caller reads
 * Warunki_id once DialogResult is OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Work in special conditions or of a special nature (B20).</summary>
    public partial class frm_pracownik_fep_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero for a new record; it is replaced by the saved record's id only after a commit.
        /// </summary>
        private long _warunki_id;
        private long _pracownik_id;

        public long Warunki_id { get { return _warunki_id; } }
        public long Pracownik_id { get { return _pracownik_id; } }

        public frm_pracownik_fep_edit(long warunki_id, long pracownik_id)
        {
            InitializeComponent();
            _warunki_id = warunki_id;
            _pracownik_id = pracownik_id;
            this.Text = warunki_id > 0 ? "Praca w szczególnych warunkach - edycja" : "Praca w szczególnych warunkach - nowa";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // The list must be filled before SelectedValue is set below, otherwise the stored
                // value has no matching item to select.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_warunki);
                if (_warunki_id == 0) return;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikFEP.pPracownikFEP_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _warunki_id);
                // Exactly one row is expected; zero or several rows (say 2) raise an error whose
                // text carries the count, shown through OnError like any other read failure.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                cmb_warunki.SelectedValue = dr["warunki"];
                dtp_warunki_od.Value = (DateTime)dr["warunki_od"];
                dtp_warunki_do.Value = (DateTime)dr["warunki_do"];
                txt_opis.Text = dr["opis"].ToString();
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Works on a copy so that a failed save leaves _warunki_id unchanged.
            long warunki_id = _warunki_id;
            string komunikat = "";
            // Starts at -255 so the save counts as failed unless the procedure sets a value above
            // -100.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // Date strips the time of day the pickers carry, so only calendar days are passed
                // to the procedure.
                RapidsBiznesPersonelModule.SQL.PracownikFEP.pPracownikFEP(RapidsBiznes.App.SQLConnection, transaction, ref warunki_id, _pracownik_id,
                    Convert.ToString(cmb_warunki.SelectedValue), dtp_warunki_od.Value.Date, dtp_warunki_do.Value.Date, txt_opis.Text, ref blad_wynik, ref komunikat);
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
                _warunki_id = warunki_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback may itself throw, for instance when BeginTransaction failed and
                // transaction is still null; that is swallowed so the original error is the one
                // reported.
                try { transaction.Rollback(); }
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
