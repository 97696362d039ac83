/*
 * Lets the user assign a cost account and an amount to one employee for a date range. The
 * constructor stores the ids and shows the employee name. OnShown loads the account list and, for
 * an existing assignment, fills the account, both dates and the amount from one stored row.
 * btn_ok_Click requires a chosen account and saves all five values in one transaction on the
 * shared connection. The id written back by the save is exposed through Prckon_id after the dialog
 * closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Cost account of an employee over a period (B7).</summary>
    public partial class frm_pracownik_kon_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// The owning employee; fixed for the dialog and sent with every save.
        /// </summary>
        private long _pracownik_id;
        /// <summary>
        /// Zero means new; after a committed save it holds the id the save returned through ref.
        /// </summary>
        private long _prckon_id;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Prckon_id { get { return _prckon_id; } }

        /// <summary>
        /// Employee id first, assignment id last; the name is only displayed in lbl_pracownik.
        /// </summary>
        public frm_pracownik_kon_edit(long pracownik_id, string pracownik, long prckon_id)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            _prckon_id = prckon_id;
            lbl_pracownik.Text = pracownik;
            this.Text = prckon_id > 0 ? "Konto kosztowe pracownika - edycja" : "Konto kosztowe pracownika - nowy";
        }

        /// <summary>
        /// The combo is filled before the row is loaded, so that SelectedValue finds its item.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // A failure here is reported, and the method still continues to the row load.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_konkos);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu słownika", ex);
            }
            // A new assignment has no stored row, so the pickers and the amount keep their current
            // values.
            if (_prckon_id == 0) return;
            try
            {
                // The trailing 0 is passed as is; the result must still be exactly one row or an
                // exception is thrown below.
                DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikKon.pPracownikKon_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _prckon_id, 0);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                // Selects an item only if this boxed value equals one of the combo's item values.
                cmb_konkos.SelectedValue = dr["konkos_id"];
                dtp_data_od.Value = (DateTime)dr["data_od"];
                dtp_data_do.Value = (DateTime)dr["data_do"];
                // The designer limits the control to 0 through 999999999 with two decimal places.
                // A stored value outside that range throws here, is reported through OnError, and
                // leaves the account and dates above already filled.
                num_wartosc.Value = (decimal)dr["wartosc"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Null (no choice) and any non-long value are both rejected, so the (long) cast in the
            // save call cannot throw.
            if (!(cmb_konkos.SelectedValue is long))
            {
                MessageBox.Show(this, "Wybierz pozycję z listy !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            long prckon_id = _prckon_id;
            string komunikat = "";
            // -255 counts as failure under the <= -100 test, so a save call that never sets it is
            // rolled back.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // Both dates are sent without time of day; the amount goes exactly as held by
                // num_wartosc.
                RapidsBiznesPersonelModule.SQL.PracownikKon.pPracownikKon(RapidsBiznes.App.SQLConnection, transaction, ref prckon_id,
                    _pracownik_id, (long)cmb_konkos.SelectedValue, dtp_data_od.Value.Date, dtp_data_do.Value.Date, num_wartosc.Value, ref blad_wynik, ref komunikat);

                // At -100 or lower the transaction is rolled back before the message box, with a
                // generic text if komunikat is empty. Higher values commit, and any returned text
                // is shown as information.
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
                // Set only after the commit, so Prckon_id never holds an id from a rolled-back
                // save.
                _prckon_id = prckon_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // transaction is null if BeginTransaction failed. The exception from Rollback is
                // then swallowed so OnError reports the original one.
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
