/*
 * Dialog that creates or edits one settlement line of a leave, with a period picked from a combo
 * and the leave dates. The constructor stores the ids, falls back to a computed period and sets
 * the title. OnShown then fills the combo and, for an existing line, overwrites the period and
 * dates from the stored row. OK checks that a period is selected and saves through one
 * stored-procedure call in its own transaction, exposing the resulting id through Urlop_roz_id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_abs_urlop_edit_roz : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _urlop_roz_id;
        private Int64 _urlop_id;
        private Int64 _okres_id;
        private Int64 _pracownik_id;

        public Int64 Urlop_roz_id { get { return _urlop_roz_id; } }

        public frm_prc_abs_urlop_edit_roz(Int64 urlop_roz_id, Int64 urlop_id, Int64 okres_id, Int64 pracownik_id, DateTime urlop_od, DateTime urlop_do)
        {
            InitializeComponent();
            _urlop_roz_id = urlop_roz_id;
            _urlop_id = urlop_id;
            _pracownik_id = pracownik_id;
            // A new settlement without a period falls into the period of its first day.
            _okres_id = okres_id > 0 ? okres_id : urlop_od.Year * 100 + urlop_od.Month;
            dtp_urlop_od.Value = urlop_od.Date;
            dtp_urlop_do.Value = urlop_do.Date;
            // Only a positive id counts as an existing line here, both for the title and for
            // loading in OnShown.
            if (_urlop_roz_id > 0)
                this.Text = "Rozliczenie urlopu - edycja";
            else
                this.Text = "Rozliczenie urlopu - nowe";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();

            // The combo must be filled first, since cmb_okres_load and roz_load both select a
            // period by setting SelectedValue against its items.
            cmb_okres_load();

            if (_urlop_roz_id > 0)
                roz_load();
        }

        private void cmb_okres_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_okres);
                // Preselects the constructor's or computed period; for an existing line roz_load
                // then replaces it with the stored one.
                cmb_okres.SelectedValue = _okres_id;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania okresów", ex);
            }
        }

        /// <summary>
        /// Any row count other than exactly one aborts the load, so the fields keep the values
        /// passed to the constructor.
        /// </summary>
        private void roz_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Filters by line id, leave id and employee id, with the last filter passed as
                // zero.
                DataTable dt = SQL.PrcAbsUrlop.pPrcAbsUrlopRoz_lst(RapidsBiznes.App.SQLConnection, null, _urlop_roz_id, _urlop_id, _pracownik_id, 0);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcAbsUrlopRoz_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                // The stored value is cast to Int64, so a period column of any other type ends in
                // the catch.
                cmb_okres.SelectedValue = (Int64)dt.Rows[0]["okres_id"];
                dtp_urlop_od.Value = (DateTime)dt.Rows[0]["urlop_od"];
                dtp_urlop_do.Value = (DateTime)dt.Rows[0]["urlop_do"];
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // SelectedValue must be a boxed Int64; with no period selected it fails this test and
            // no save is attempted.
            if (!(cmb_okres.SelectedValue is Int64))
            {
                MessageBox.Show(this, "Proszę wybrać okres.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_okres.Select();
                return;
            }

            Int64 urlop_roz_id = _urlop_roz_id;
            string komunikat = "";
            // Starts at -255, so a result the procedure never sets counts as a failure.
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();

                // The day count is sent as 0, so the procedure counts it from the dates.
                SQL.PrcAbsUrlop.pPrcAbsUrlopRoz(RapidsBiznes.App.SQLConnection, transaction, 0, true, ref urlop_roz_id,
                    _urlop_id, (Int64)cmb_okres.SelectedValue, dtp_urlop_od.Value.Date, dtp_urlop_do.Value.Date, 0,
                    RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // Any result at or below -100 rolls back; higher values, e.g. -50 or 0, commit and
                // show the message as information if there is one.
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
                if (!String.IsNullOrEmpty(komunikat))
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Copied only after a commit, so Urlop_roz_id keeps its old value when a save
                // fails.
                _urlop_roz_id = urlop_roz_id;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The transaction is null when BeginTransaction threw, and may already be
                // finished; errors from this rollback are swallowed so OnError still runs.
                try { transaction.Rollback(); }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }
    }
}
