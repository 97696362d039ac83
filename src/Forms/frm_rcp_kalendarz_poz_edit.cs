/*
 * Edits one day of a work calendar. On showing, it first fills the work-code list and then, when
 * the row id is above zero, reads that row into the controls. OK checks the typed hours and saves
 * through a stored procedure inside a transaction on the shared application connection. The form
 * closes with DialogResult.OK only after a commit; load and save errors go to App.OnError and
 * leave the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// One day of a work calendar: the work code and the nominal hours.
    /// </summary>
    public partial class frm_rcp_kalendarz_poz_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _kalendarz_poz_id;

        public Int64 Kalendarz_poz_id { get { return _kalendarz_poz_id; } }
        /// <summary>
        /// Calendar the day belongs to; it is replaced by the value read from the row when one is
        /// loaded.
        /// </summary>
        private Int64 _kalendarz_id;

        public Int64 Kalendarz_id { get { return _kalendarz_id; } }

        public frm_rcp_kalendarz_poz_edit(Int64 kalendarz_id, Int64 kalendarz_poz_id)
        {
            InitializeComponent();
            _kalendarz_poz_id = kalendarz_poz_id;
            _kalendarz_id = kalendarz_id;

        }

        /// <summary>
        /// Escape closes the form without saving; returning true marks the key as handled so it
        /// goes no further.
        /// </summary>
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
            // Lets the form finish painting before the blocking database calls below.
            Application.DoEvents();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The code list is filled before the row is read, because setting SelectedValue
                // later can only pick an item the list already holds. If filling fails, the error
                // is shown and the row is still loaded.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_nomkod);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kodów pracy", ex);
            }
            if (_kalendarz_poz_id > 0)
                kalendarz_poz_load();
        }

        private void kalendarz_poz_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcRCPKalendarz.pPrcRCPKalendarzPoz_lst(RapidsBiznes.App.SQLConnection, null, _kalendarz_poz_id, _kalendarz_id, 0, 0);
                // Anything but exactly one row raises an exception, which the catch below reports,
                // leaving the controls unfilled.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcRCPKalendarzPoz_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                _kalendarz_id = (Int64)r["kalendarz_id"];
                lbl_data.Text = ((DateTime)r["data"]).ToString("yyyy-MM-dd dddd");
                // Each cast needs the column to hold that exact type. A DBNull value throws, the
                // catch reports it, and the fields after it stay unfilled.
                cmb_nomkod.SelectedValue = (Int64)r["nomkod_id"];
                // Hours come back as DateTime values and are shown as HH:mm; a null hour leaves
                // the box empty.
                txt_nomgod.Text = godz(r["nomgod"]);
                txt_nomgdo.Text = godz(r["nomgdo"]);
                num_nomilgr.Value = (Decimal)r["nomilgr"];
                num_nomilgn.Value = (Decimal)r["nomilgn"];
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
            if (!godz_sprawdz(txt_nomgod, txt_nomgdo)) return;
            Int64 kalendarz_poz_id = _kalendarz_poz_id;
            string komunikat = "";
            // Starts below the -100 error limit, so a result the procedure never sets counts as a
            // failure.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcRCPKalendarz.pPrcRCPKalendarzPoz(RapidsBiznes.App.SQLConnection, transaction, kalendarz_poz_id, kod(cmb_nomkod), godz(txt_nomgod), godz(txt_nomgdo),
                    num_nomilgr.Value, num_nomilgn.Value, ref blad_wynik, ref komunikat);
                // A result of -100 or lower means the save failed. The transaction is rolled back
                // and the procedure's message, or a generic one, is shown; the form stays open for
                // correction.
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
                // After a commit, a non-empty message is only informative.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _kalendarz_poz_id = kalendarz_poz_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback is guarded because the transaction is still null when
                // BeginTransaction itself threw; the original exception is the one reported.
                try
                {
                    transaction.Rollback();
                }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        /// <summary>An hour typed as HH:mm; an empty box is no hour.</summary>
        private static TimeSpan? godz(TextBox txt)
        {
            // Called only after godz_sprawdz has accepted the box, so Parse does not throw here;
            // "07:30" gives 7 h 30 min.
            return String.IsNullOrEmpty(txt.Text.Trim()) ? (TimeSpan?)null : TimeSpan.Parse(txt.Text.Trim());
        }

        private static string godz(object wartosc)
        {
            // Any value that is not a DateTime, such as DBNull, gives an empty box. A DateTime
            // whose time is 07:30 gives "07:30", and its date part is dropped.
            return wartosc is DateTime ? ((DateTime)wartosc).ToString("HH:mm") : "";
        }

        /// <summary>
        /// Checks the boxes in the order given and stops at the first one that is non-empty but not
        /// a valid time, showing a message and focusing that box; blank boxes pass.
        /// </summary>
        private bool godz_sprawdz(params TextBox[] pola)
        {
            TimeSpan t;
            foreach (TextBox txt in pola)
                if (!String.IsNullOrEmpty(txt.Text.Trim()) && !TimeSpan.TryParse(txt.Text.Trim(), out t))
                {
                    MessageBox.Show(this, "Proszę podać godzinę w postaci GG:MM.", "Nieprawidłowa wartość", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt.Select();
                    return false;
                }
            return true;
        }

        private static Int64 kod(ComboBox cmb)
        {
            // Returns 0 when nothing is selected or the selected value is not an Int64.
            return cmb.SelectedValue is Int64 ? (Int64)cmb.SelectedValue : 0;
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
