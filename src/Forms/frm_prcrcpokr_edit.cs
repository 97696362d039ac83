/*
 * Edits one settlement period, either new or existing, in a dialog. The constructor takes the id:
 * a value above zero means edit, and anything else means new. OnShown then either loads that row
 * or ticks the active box. OK checks the name and saves it inside a transaction on the shared
 * RapidsBiznes.App.SQLConnection, then commits or rolls back according to the returned result
 * code. The saved id is copied back into _rcpokr_id, where the caller reads it through
 * PrcRcpOkr_id once DialogResult is OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// An RCP settlement period: its name and whether it is active.
    /// </summary>
    public partial class frm_prcrcpokr_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less means a new period; after a committed save it holds the id that came back
        /// through the ref argument.
        /// </summary>
        private Int64 _rcpokr_id;

        public Int64 PrcRcpOkr_id { get { return _rcpokr_id; } }

        public frm_prcrcpokr_edit(Int64 rcpokr_id)
        {
            InitializeComponent();
            _rcpokr_id = rcpokr_id;
            if (_rcpokr_id > 0)
                this.Text = "Okres rozliczeniowy - edycja";
            else
                this.Text = "Okres rozliczeniowy - nowy";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without saving, and returning true keeps the key from reaching the
            // focused control.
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
            // Loading after the form is shown and painted keeps the window visible while the
            // blocking query runs.
            Application.DoEvents();
            if (_rcpokr_id > 0)
                rcpokr_load();
            else
                chb_aktywny.Checked = true;
        }

        private void rcpokr_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcRCPOkres.pPrcRCPOkres_lst(RapidsBiznes.App.SQLConnection, null, _rcpokr_id);
                // Exactly one row is expected; zero rows (the period is gone) or several rows
                // raise an exception that the catch below reports, leaving the fields unfilled.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcRCPOkres_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                txt_nazwa.Text = r["nazwa"].ToString();
                // A direct cast, so a DBNull in aktywny throws and ends up in the same error path.
                chb_aktywny.Checked = (Boolean)r["aktywny"];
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
            // Trimming makes a name of only spaces count as empty, and the check runs before any
            // transaction is opened.
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę okresu rozliczeniowego.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            // Work on a copy so _rcpokr_id changes only after a commit; a failed save leaves the
            // original id for a retry.
            Int64 rcpokr_id = _rcpokr_id;
            string komunikat = "";
            // Sentinel value: if the call never writes a result, -255 is at or below -100, so the
            // save is treated as failed and rolled back.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcRCPOkres.pPrcRCPOkres(RapidsBiznes.App.SQLConnection, transaction, ref rcpokr_id, txt_nazwa.Text.Trim(), chb_aktywny.Checked, ref blad_wynik, ref komunikat);
                // Any result of -100 or lower is a failure, e.g. -100 rolls back while -99 or 0
                // commit.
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
                // After a successful save, a non-empty message is still shown, as information
                // rather than as an error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _rcpokr_id = rcpokr_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // Rollback can itself throw, for example when BeginTransaction failed and
                    // transaction is still null; the empty catch keeps the first exception as the
                    // one reported.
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
