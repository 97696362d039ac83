/*
 * Adds or edits one pay component entry for an employee: the component number, its value, a start
 * date and an optional end date. The constructor fixes the ids and the set of target employees,
 * and OnShown loads the stored entry only when editing. btn_ok_Click saves through pPracownikSkl
 * inside a transaction and passes whether the entry is new. Prcskladnik_id takes the id returned
 * by the procedure only after a successful commit.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A pay component of an employee (B12): a new one is added to each of the employees given
    /// (pracownicy, else the one employee); its group (0 base, 902 additions, 901 deductions) comes
    /// from its definition.
    /// </summary>
    public partial class frm_pracownikskl_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _pracownik_id;
        /// <summary>
        /// Zero selects the new-entry path: nothing is loaded, and true is passed as the last flag
        /// when saving.
        /// </summary>
        private long _prcskladnik_id;
        private RapidsBiznes.SQL.Typy.DDane _pracownicy;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Prcskladnik_id { get { return _prcskladnik_id; } }

        public frm_pracownikskl_edit(long pracownik_id, string pracownik, long prcskladnik_id, RapidsBiznes.SQL.Typy.DDane pracownicy = null)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            _prcskladnik_id = prcskladnik_id;
            // When no set is given, a one-employee set is built from pracownik_id, so the save
            // always receives a non-null set.
            _pracownicy = pracownicy ?? new RapidsBiznes.SQL.Typy.DDane(pracownik_id, "");
            lbl_pracownik.Text = pracownik;
            this.Text = prcskladnik_id > 0 ? "Składnik płacowy - edycja" : "Składnik płacowy - nowy";
            // The end date starts unticked, which means no end date; the checkbox itself comes
            // from ShowCheckBox in the designer.
            dtp_data_do.Checked = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_prcskladnik_id == 0) return;
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikSkl.pPracownikSkl_lst(RapidsBiznes.App.SQLConnection, null, _prcskladnik_id, _pracownik_id, 0);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPracownikSkl_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                // The control's Maximum of 99999 applies here: a larger skladnik_id makes the
                // setter throw, and the catch reports a read error.
                num_skladnik_id.Value = (long)dr["skladnik_id"];
                num_wartosc.Value = (decimal)dr["wartosc"];
                dtp_data_od.Value = (DateTime)dr["data_od"];
                // A DBNull end date leaves the box unticked, and the save turns that back into
                // null.
                dtp_data_do.Checked = dr["data_do"] is DateTime;
                if (dr["data_do"] is DateTime) dtp_data_do.Value = (DateTime)dr["data_do"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            long prcskladnik_id = _prcskladnik_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // Dates are cut to midnight with .Date. The two zeros sit where the fast editor
                // passes konkos_id and konkos_wrt.
                RapidsBiznesPersonelModule.SQL.PracownikSkl.pPracownikSkl(RapidsBiznes.App.SQLConnection, transaction, ref prcskladnik_id,
                    _pracownicy, (long)num_skladnik_id.Value, num_wartosc.Value, dtp_data_od.Value.Date,
                    dtp_data_do.Checked ? dtp_data_do.Value.Date : (DateTime?)null, 0, 0, _prcskladnik_id == 0, ref blad_wynik, ref komunikat);

                // A return code at or below -100, including the untouched -255, rolls back and
                // keeps the dialog open with the message.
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
                _prcskladnik_id = prcskladnik_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The error is swallowed because transaction is null when BeginTransaction failed,
                // and a transaction cannot be rolled back after Commit.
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
