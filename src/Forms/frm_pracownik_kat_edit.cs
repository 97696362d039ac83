/*
 * Lets the user assign a category to one employee from a start date. OnShown first loads the
 * category list, then, for an existing assignment, reads exactly one stored row and selects its
 * category and date. btn_ok_Click checks that a category is chosen and saves employee, category
 * and date in one transaction on the shared application connection. Only a committed save updates
 * the id read through Prckat_id and closes the dialog with OK; a failed save keeps the dialog
 * open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Category of an employee from a date (B6).</summary>
    public partial class frm_pracownik_kat_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// The employee the assignment belongs to; sent unchanged with every save.
        /// </summary>
        private long _pracownik_id;
        /// <summary>
        /// Zero for a new assignment; replaced by the id written back through ref once the save
        /// commits.
        /// </summary>
        private long _prckat_id;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Prckat_id { get { return _prckat_id; } }

        /// <summary>
        /// The argument order differs from the calendar and cost-account dialogs: the assignment id
        /// comes first and the employee id second.
        /// </summary>
        public frm_pracownik_kat_edit(long prckat_id, long pracownik_id)
        {
            InitializeComponent();
            _prckat_id = prckat_id;
            _pracownik_id = pracownik_id;
            this.Text = prckat_id > 0 ? "Kategoria pracownika - edycja" : "Kategoria pracownika - nowa";
        }

        /// <summary>
        /// The combo is filled before the row is loaded, so that SelectedValue finds its item.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // Dictionary errors are reported separately, and the method still goes on to load
                // the stored row.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_katzas);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu słownika", ex);
            }
            // A new assignment has nothing stored, so only the list is filled.
            if (_prckat_id == 0) return;
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikKat.pPracownikKat_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _prckat_id);
                // Exactly one row must come back; any other count is thrown so OnError reports it
                // as a read failure.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                // Matches only if the row's value equals an item value in the list; otherwise no
                // category is selected.
                cmb_katzas.SelectedValue = dr["katzas_id"];
                dtp_data_od.Value = (DateTime)dr["data_od"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Rejects both an empty selection (null) and any value that is not a long, which keeps
            // the cast passed to the save from throwing.
            if (!(cmb_katzas.SelectedValue is long))
            {
                MessageBox.Show(this, "Wybierz pozycję z listy !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            long prckat_id = _prckat_id;
            string komunikat = "";
            // Initialised below -100 so that if the save call leaves it untouched the check below
            // treats the save as failed.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The picker value is reduced to its date, so a time of day is never stored.
                RapidsBiznesPersonelModule.SQL.PracownikKat.pPracownikKat(RapidsBiznes.App.SQLConnection, transaction, ref prckat_id,
                    _pracownik_id, (long)cmb_katzas.SelectedValue, dtp_data_od.Value.Date, ref blad_wynik, ref komunikat);

                // At -100 or lower the transaction is rolled back before the error box, so it is
                // not held while the message waits. Otherwise the save commits and any returned
                // text is shown as information.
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
                // Copied only on the success path, so the property keeps its earlier value after
                // any failure.
                _prckat_id = prckat_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // If BeginTransaction threw, transaction is null and Rollback throws as well. The
                // empty catch absorbs that and leaves the first error for OnError.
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
