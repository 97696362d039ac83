/*
 * Edits or creates one operation for an employee's fund membership. The constructor stores the
 * operation, membership and employee ids. OnShown fills the period combo and, for an existing
 * operation, loads its single row into the controls. The OK handler saves all fields through one
 * stored procedure inside a transaction. An operation id of zero means a new record; after a
 * committed save the id returned by the procedure is stored, so callers can read it through
 * Kzp_ope_id once the dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>An operation of the employee fund (KZP, B25): a loan installment, a deposit, a contribution or a relief fund fee.</summary>
    public partial class frm_prc_kzp_ope_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero for a new operation until a save commits; only then is it overwritten with the id
        /// the procedure returned.
        /// </summary>
        private long _kzp_ope_id;
        private long _kzp_id;
        private long _pracownik_id;

        public long Kzp_id { get { return _kzp_id; } }
        public long Kzp_ope_id { get { return _kzp_ope_id; } }

        public frm_prc_kzp_ope_edit(long kzp_ope_id, long kzp_id, long pracownik_id)
        {
            InitializeComponent();
            _kzp_ope_id = kzp_ope_id;
            _kzp_id = kzp_id;
            _pracownik_id = pracownik_id;
            // Only a positive id gets the edit caption.
            this.Text = kzp_ope_id > 0 ? "Operacja KZP - edycja" : "Operacja KZP - nowa";
            // Default date for a new operation; OnShown replaces it when an existing row is
            // loaded.
            dtp_data.Value = DateTime.Today;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // The list must be loaded before SelectedValue is set, or there is nothing to
                // select; the current period is the default.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_okres);
                cmb_okres.SelectedValue = RapidsBiznes.App.OkresBierzacy.Okres_id;
                // A new operation keeps the defaults and loads nothing.
                if (_kzp_ope_id == 0) return;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcKZPOpe.pPrcKZPOpe_lst(RapidsBiznes.App.SQLConnection, null, _kzp_ope_id, _kzp_id);
                // Exactly one row is required; zero or several rows go to the error handler
                // instead of partly filling the form.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcKZPOpe_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                rdb_rata.Checked = (bool)dr["czy_rata"];
                rdb_wklad.Checked = (bool)dr["czy_wklad"];
                rdb_skladka.Checked = (bool)dr["czy_skladka"];
                rdb_fundusz.Checked = (bool)dr["czy_fundusz"];
                num_kwota.Value = (decimal)dr["kwota"];
                dtp_data.Value = (DateTime)dr["data"];
                // The stored period replaces the current-period default chosen above.
                cmb_okres.SelectedValue = (long)dr["okres_id"];
                chb_czy_lista_plac.Checked = (bool)dr["czy_lista_plac"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Works on a copy so the field changes only after the transaction commits.
            long kzp_ope_id = _kzp_ope_id;
            string komunikat = "";
            // Starts as a failure code: unless the procedure returns a value above -100, the save
            // is rolled back.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // If the combo holds no long value, 0 is sent as the period id.
                RapidsBiznesPersonelModule.SQL.PrcKZPOpe.pPrcKZPOpe(RapidsBiznes.App.SQLConnection, transaction, 0, ref kzp_ope_id, _kzp_id, _pracownik_id,
                    rdb_rata.Checked, rdb_wklad.Checked, rdb_skladka.Checked, rdb_fundusz.Checked, num_kwota.Value, dtp_data.Value.Date, chb_czy_lista_plac.Checked, cmb_okres.SelectedValue is long ? (long)cmb_okres.SelectedValue : 0,
                    RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);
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
                // On success the procedure's message, if any, is shown as information rather than
                // as an error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _kzp_ope_id = kzp_ope_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback is guarded because the transaction is null when BeginTransaction
                // itself threw, and the exception shown to the user must be the original one.
                try { transaction.Rollback(); }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal dialog return Cancel.
            this.Close();
        }
    }
}
