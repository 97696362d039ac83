/*
 * Edits the start date of one entry under a settlement period. The caller passes the parent period
 * id, its display text and the entry id; an entry id above zero loads the stored date in OnShown,
 * otherwise the picker keeps its initial value. OK saves the date inside a transaction on the
 * shared connection, commits or rolls back by the result code, and stores the returned entry id
 * for RcpOkr_poz_id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A start date of an RCP settlement period.
    /// </summary>
    public partial class frm_prcrcpokr_poz_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less means a new entry; replaced by the id returned from a committed save.
        /// </summary>
        private Int64 _rcpokr_poz_id;

        public Int64 RcpOkr_poz_id { get { return _rcpokr_poz_id; } }
        /// <summary>
        /// Parent period id; it is passed to both the load and the save and never changes here.
        /// </summary>
        private Int64 _rcpokr_id;

        public Int64 RcpOkr_id { get { return _rcpokr_id; } }

        public frm_prcrcpokr_poz_edit(Int64 rcpokr_id, string rcpokr, Int64 rcpokr_poz_id)
        {
            InitializeComponent();
            _rcpokr_poz_id = rcpokr_poz_id;
            _rcpokr_id = rcpokr_id;
            // The period text is only displayed; it is not sent back on save.
            lbl_okres.Text = rcpokr;

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();
            // A new entry skips loading, so dtp_data_od shows whatever value the picker started
            // with.
            if (_rcpokr_poz_id > 0)
                rcpokr_poz_load();
        }

        private void rcpokr_poz_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Both ids are passed, so a row is found only when the entry belongs to this
                // parent period.
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcRCPOkresPoz.pPrcRCPOkresPoz_lst(RapidsBiznes.App.SQLConnection, null, _rcpokr_id, _rcpokr_poz_id);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcRCPOkresPoz_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                // A DBNull in data_od makes this cast throw, which is reported through the catch.
                dtp_data_od.Value = (DateTime)r["data_od"];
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

            // There is no input check here, because the picker always holds a date; the copy keeps
            // _rcpokr_poz_id unchanged until a commit.
            Int64 rcpokr_poz_id = _rcpokr_poz_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // .Date removes the time of day, so only the calendar day is saved.
                RapidsBiznesPersonelModule.SQL.PrcRCPOkresPoz.pPrcRCPOkresPoz(RapidsBiznes.App.SQLConnection, transaction, ref rcpokr_poz_id, _rcpokr_id, dtp_data_od.Value.Date, ref blad_wynik, ref komunikat);
                // A result of -100 or lower, including the untouched -255, rolls back and shows
                // the message or the default error text.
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
                _rcpokr_poz_id = rcpokr_poz_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // Rollback failures are swallowed so that OnError reports the exception that
                    // caused the failure.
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
