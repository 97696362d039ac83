/*
 * Lets the user assign a work calendar to one employee from a start date. The constructor only
 * stores the ids and shows the employee name. OnShown fills the calendar list and, for an existing
 * assignment, selects its stored calendar and date. btn_ok_Click requires a chosen calendar, then
 * saves employee, calendar and date in one transaction on the shared connection. The id the save
 * writes back is exposed through Prckal_id after an OK close; Enter and Escape map to OK and
 * Anuluj through the designer's AcceptButton and CancelButton.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Work calendar of an employee from a date (B8).</summary>
    public partial class frm_pracownik_kal_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Identifies the employee; it is fixed for the dialog's lifetime and sent with every save.
        /// </summary>
        private long _pracownik_id;
        /// <summary>
        /// Zero means a new assignment; after a committed save it holds the id returned through
        /// ref.
        /// </summary>
        private long _prckal_id;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Prckal_id { get { return _prckal_id; } }

        /// <summary>
        /// Takes the employee id first and the assignment id last. The name argument is only
        /// displayed in lbl_pracownik and is never saved.
        /// </summary>
        public frm_pracownik_kal_edit(long pracownik_id, string pracownik, long prckal_id)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            _prckal_id = prckal_id;
            lbl_pracownik.Text = pracownik;
            this.Text = prckal_id > 0 ? "Kalendarz pracownika - edycja" : "Kalendarz pracownika - nowy";
        }

        /// <summary>
        /// The combo is filled before the row is loaded, so that SelectedValue finds its item.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // A failure here is reported but does not stop the row load below. That load may
                // then find no matching item for its SelectedValue.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_kalendarz);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu słownika", ex);
            }
            // A new assignment has no stored row, so the picker keeps its current date and no
            // calendar is preselected by this code.
            if (_prckal_id == 0) return;
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikKal.pPracownikKal_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _prckal_id);
                // Only exactly one row is accepted; zero or several rows become an exception that
                // OnError reports as a read failure.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                // A selection happens only if this boxed value equals one of the combo's item
                // values.
                cmb_kalendarz.SelectedValue = dr["kalendarz_id"];
                dtp_data_od.Value = (DateTime)dr["data_od"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen, and a value of any other type also
            // fails this test. Either way the (long) cast in the save call below cannot throw.
            if (!(cmb_kalendarz.SelectedValue is long))
            {
                MessageBox.Show(this, "Wybierz pozycję z listy !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            long prckal_id = _prckal_id;
            string komunikat = "";
            // -255 already satisfies the <= -100 failure test, so a save call that never assigns
            // it is treated as failed.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // .Date drops any time of day the picker carries, so only the calendar day is
                // sent.
                RapidsBiznesPersonelModule.SQL.PracownikKal.pPracownikKal(RapidsBiznes.App.SQLConnection, transaction, ref prckal_id,
                    _pracownik_id, (long)cmb_kalendarz.SelectedValue, dtp_data_od.Value.Date, ref blad_wynik, ref komunikat);

                // Results of -100 or lower roll back, and an empty komunikat gets a generic text.
                // Anything higher commits, and a non-empty komunikat is then shown as information
                // rather than as an error.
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
                // Updated only after the commit, so Prckal_id never exposes an id from a
                // rolled-back save.
                _prckal_id = prckal_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // transaction is null when BeginTransaction itself failed. The Rollback exception
                // this raises is swallowed so that OnError receives the original error.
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
