/*
 * Adds or edits one tax exemption of an employee over a date range. An id of 0 means a new record:
 * OnShown then only fills the exemption combo, while a positive id also loads that record into the
 * controls. btn_ok_Click requires a selected item and saves through pPrcPodZwl in a transaction.
 * On success it stores the id that the procedure returned by ref, so the caller can read it from
 * Prcpodzwl_id after an OK result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Tax exemption of an employee over a period (B10).</summary>
    public partial class frm_pracownik_pod_zwl_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _pracownik_id;
        /// <summary>
        /// 0 for a new record; after a successful save, the id returned by pPrcPodZwl.
        /// </summary>
        private long _prcpodzwl_id;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Prcpodzwl_id { get { return _prcpodzwl_id; } }

        public frm_pracownik_pod_zwl_edit(long pracownik_id, string pracownik, long prcpodzwl_id)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            _prcpodzwl_id = prcpodzwl_id;
            lbl_pracownik.Text = pracownik;
            // Any positive id puts the form in edit mode.
            this.Text = prcpodzwl_id > 0 ? "Zwolnienie podatkowe pracownika - edycja" : "Zwolnienie podatkowe pracownika - nowy";
        }

        /// <summary>
        /// The combo is filled before the row is loaded, so that SelectedValue finds its item.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // A failed combo load is reported on its own, and the record load below still
                // runs.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_podzwl);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu słownika", ex);
            }
            // A new record has nothing to load, so the pickers and the value keep their defaults.
            if (_prcpodzwl_id == 0) return;
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcPodZwl.pPrcPodZwl_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, 0, _prcpodzwl_id);
                // Exactly one row is expected; any other count is reported like a read error.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                cmb_podzwl.SelectedValue = dr["podzwl_id"];
                // Direct casts throw on DBNull; the catch then reports it, and the fields not yet
                // set keep their defaults.
                dtp_data_od.Value = (DateTime)dr["data_od"];
                dtp_data_do.Value = (DateTime)dr["data_do"];
                num_wartosc.Value = (decimal)dr["wartosc"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // SelectedValue is a long only when an item is chosen; otherwise the user is warned
            // and nothing is written.
            if (!(cmb_podzwl.SelectedValue is long))
            {
                MessageBox.Show(this, "Wybierz pozycję z listy !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A local copy is passed by ref, so the field changes only after a commit; a rollback
            // leaves the form's id as it was.
            long prcpodzwl_id = _prcpodzwl_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The dates are sent without their time part, together with the current user's
                // name.
                RapidsBiznesPersonelModule.SQL.PrcPodZwl.pPrcPodZwl(RapidsBiznes.App.SQLConnection, transaction, ref prcpodzwl_id,
                    _pracownik_id, (long)cmb_podzwl.SelectedValue, dtp_data_od.Value.Date, dtp_data_do.Value.Date, num_wartosc.Value,
                    RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // At or below -100 the save is rolled back and the dialog stays open.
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
                // For a new record, this is the id produced by pPrcPodZwl.
                _prcpodzwl_id = prcpodzwl_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The inner try absorbs a failed Rollback, including a null transaction when
                // BeginTransaction threw.
                try { transaction.Rollback(); }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // Closes without saving; DialogResult is not set here.
            this.Close();
        }
    }
}
