/*
 * Edits one settlement-period assignment of an employee. The constructor shows the employee text
 * passed by the caller. OnShown fills cmb_rcpokr and, for an existing row, selects its period and
 * dates. OK checks that a period is picked before saving through PracownikOkr.pPracownikOkr in a
 * transaction. The saved id comes back by ref and reaches Prcrcpokr_id once the save is committed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>RCP settlement period of an employee (B9).</summary>
    public partial class frm_pracownik_okr_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _pracownik_id;
        private long _prcrcpokr_id;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Prcrcpokr_id { get { return _prcrcpokr_id; } }

        public frm_pracownik_okr_edit(long pracownik_id, string pracownik, long prcrcpokr_id)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            _prcrcpokr_id = prcrcpokr_id;
            lbl_pracownik.Text = pracownik;
            // A new period is open-ended until an end date is ticked.
            dtp_data_do.Checked = false;
            this.Text = prcrcpokr_id > 0 ? "Okres rozliczeniowy pracownika - edycja" : "Okres rozliczeniowy pracownika - nowy";
        }

        /// <summary>
        /// The combo is filled before the row is loaded, so that SelectedValue finds its item.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // This has its own try, so a failure here is reported separately and the row is
                // still loaded afterwards.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_rcpokr);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu słownika", ex);
            }
            // A new row (id 0) stops here, so only the combo is filled and the pickers keep their
            // defaults.
            if (_prcrcpokr_id == 0) return;
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikOkr.pPracownikOkr_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _prcrcpokr_id);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                cmb_rcpokr.SelectedValue = dr["rcpokr_id"];
                dtp_data_od.Value = (DateTime)dr["data_od"];
                // An open-ended period leaves the end date unchecked.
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
            // The value must be a boxed long. Null when nothing is selected, or a value of another
            // type such as int, shows the warning and nothing is saved.
            if (!(cmb_rcpokr.SelectedValue is long))
            {
                MessageBox.Show(this, "Wybierz pozycję z listy !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The id is copied so that a failed save cannot change _prcrcpokr_id.
            long prcrcpokr_id = _prcrcpokr_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The period id was checked above to be a long, so this cast cannot fail. Both
                // dates lose their time of day, and an unchecked end picker is sent as null.
                RapidsBiznesPersonelModule.SQL.PracownikOkr.pPracownikOkr(RapidsBiznes.App.SQLConnection, transaction, ref prcrcpokr_id,
                    _pracownik_id, (long)cmb_rcpokr.SelectedValue, dtp_data_od.Value.Date, dtp_data_do.Checked ? dtp_data_do.Value.Date : (DateTime?)null,
                    ref blad_wynik, ref komunikat);

                // -100 or lower rolls back and keeps the dialog open for correction. The starting
                // -255 also counts as a failure if the call leaves blad_wynik as it was.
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
                _prcrcpokr_id = prcrcpokr_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Rollback is attempted even when BeginTransaction failed and transaction is null.
                // The empty catch swallows that second error so OnError reports the first.
                try { transaction.Rollback(); }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // DialogResult is never set to OK here, so the caller does not treat the row as saved.
            this.Close();
        }
    }
}
