/*
 * Creates or edits a work code, and the title shows which. An existing code (id above zero) is
 * read into the controls, while a new one starts active. OK requires a code and a name, checks the
 * four hour boxes, and saves through a stored procedure in a transaction on the shared connection.
 * The id the procedure returns becomes Kod_id once the transaction commits, and the form then
 * closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A work (shift) code of the time records: its hours and shift.
    /// </summary>
    public partial class frm_rcp_kod_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less means a new code; after a successful save it holds the id returned by the
        /// procedure.
        /// </summary>
        private Int64 _kod_id;

        public Int64 Kod_id { get { return _kod_id; } }

        public frm_rcp_kod_edit(Int64 kod_id)
        {
            InitializeComponent();
            _kod_id = kod_id;
            if (_kod_id > 0)
                this.Text = "Kod pracy - edycja";
            else
                this.Text = "Kod pracy - nowy";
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
            // A new code starts ticked as active; an existing one takes the flag from its row.
            if (_kod_id > 0)
                kod_load();
            else
                chb_aktywny.Checked = true;
        }

        private void kod_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcRCPKod.pPrcRCPKod_lst(RapidsBiznes.App.SQLConnection, null, _kod_id);
                // Anything but exactly one row is raised as an error, reported by the catch below
                // with the controls left unfilled.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcRCPKod_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                txt_kod.Text = r["kod"].ToString();
                txt_nazwa.Text = r["nazwa"].ToString();
                txt_godz_od.Text = godz(r["godz_od"]);
                txt_godz_do.Text = godz(r["godz_do"]);
                // The boxes accept only 0–9 for the shift, 0–24 for the hour counts and 0–999 for
                // the order. A stored value outside these, say a shift of 12, throws; the catch
                // reports it and the later fields stay unfilled.
                num_zmiana.Value = (Int16)r["zmiana"];
                chb_przerwa.Checked = (Boolean)r["czy_przerwa"];
                txt_godz_od2.Text = godz(r["godz_od2"]);
                txt_godz_do2.Text = godz(r["godz_do2"]);
                num_ilgr.Value = (Decimal)r["ilgr"];
                num_ilgn.Value = (Decimal)r["ilgn"];
                chb_aktywny.Checked = (Boolean)r["aktywny"];
                num_sort.Value = (Int16)r["sort"];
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
            // Code and name are required; a blank or whitespace-only value stops the save and
            // focuses that box.
            if (String.IsNullOrEmpty(txt_kod.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać kod.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_kod.Select();
                return;
            }
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            if (!godz_sprawdz(txt_godz_od, txt_godz_do, txt_godz_od2, txt_godz_do2)) return;
            Int64 kod_id = _kod_id;
            string komunikat = "";
            // If the procedure never sets it, it stays at -255, below the error limit, so the save
            // counts as failed.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // kod_id goes by ref so the procedure can return the id of a new code. Empty main
                // hours are sent as TimeSpan.Zero, while empty second-period hours go as null.
                RapidsBiznesPersonelModule.SQL.PrcRCPKod.pPrcRCPKod(RapidsBiznes.App.SQLConnection, transaction, ref kod_id, txt_kod.Text.Trim(), txt_nazwa.Text.Trim(),
                    godz(txt_godz_od) ?? TimeSpan.Zero, godz(txt_godz_do) ?? TimeSpan.Zero, (Int16)num_zmiana.Value, chb_przerwa.Checked,
                    godz(txt_godz_od2), godz(txt_godz_do2), num_ilgr.Value, num_ilgn.Value, chb_aktywny.Checked, (Int16)num_sort.Value,
                    ref blad_wynik, ref komunikat);
                // A result of -100 or lower rolls back and shows the message, keeping the form
                // open with _kod_id unchanged.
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
                // The id is taken over only after the commit, so a failed save never changes
                // Kod_id.
                _kod_id = kod_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Guarded because the transaction is null when BeginTransaction threw; the
                // original exception is the one reported.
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
            // Parse is reached only after godz_sprawdz accepted the text; "22:00" gives 22 h.
            return String.IsNullOrEmpty(txt.Text.Trim()) ? (TimeSpan?)null : TimeSpan.Parse(txt.Text.Trim());
        }

        private static string godz(object wartosc)
        {
            // A DBNull or other non-DateTime value gives an empty box; otherwise only the time is
            // shown as HH:mm.
            return wartosc is DateTime ? ((DateTime)wartosc).ToString("HH:mm") : "";
        }

        /// <summary>
        /// Stops at the first non-empty box that is not a valid time, showing a message and
        /// focusing it; empty boxes pass.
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

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
