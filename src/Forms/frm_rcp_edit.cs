/*
 * Lets a user view or change one employee's working-time record for one or more days of a period.
 * The earliest of the given days is read from the database, and its values fill the dialog. On OK
 * the same values are written to every given day inside one transaction, so either all days change
 * or none do. The code combos are filled before the record is read, so that their SelectedValue
 * can match the stored codes. When exactly one day is open and the parameters allow it, that day's
 * duty shifts are listed and can be added one at a time, each saved at once on its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_rcp_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Maps record ids to their days. The keys are the records written on save; the values give
        /// each row's date and the day list shown in lbl_dni.
        /// </summary>
        private Dictionary<long, DateTime> _rcp_ids;
        private long _pracownik_id;
        private long _okres_id;
        private bool _czy_podglad;
        private DataRow _rcp = null;

        public long PracownikId { get { return _pracownik_id; } }
        /// <summary>
        /// Returns the same dictionary instance the form was given, not a copy.
        /// </summary>
        public Dictionary<long, DateTime> RCPId { get { return _rcp_ids; } }

        /// <summary>
        /// Edits (or only shows, czy_podglad) the selected days of one employee: the values of the
        /// first day are shown, and saving writes them to every day given.
        /// </summary>
        public frm_rcp_edit(Dictionary<long, DateTime> rcp_ids, long pracownik_id, long okres_id, bool czy_podglad)
        {
            InitializeComponent();
            _rcp_ids = rcp_ids;
            _pracownik_id = pracownik_id;
            _okres_id = okres_id;
            _czy_podglad = czy_podglad;
            this.Text = czy_podglad ? "Ewidencja czasu pracy - podgląd" : "Ewidencja czasu pracy - edycja";
            // In preview there is nothing to save, so OK is hidden here; the input groups are
            // disabled later, in OnShown.
            this.btn_ok.Visible = !czy_podglad;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the dialog without saving, and returning true stops the key from being
            // handled further.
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
            // Lets the form paint before the blocking database loads below.
            Application.DoEvents();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // If this loading fails, the error is reported and the record is still loaded, so
                // combos without items simply show no selection.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_nomkod);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_prckod);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_abs);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kodów", ex);
            }
            rcp_load();
            // Duty shifts belong to one day and are shown only when the parameters enable them.
            pan_dyz.Visible = _rcp_ids.Count == 1 && RapidsBiznes.SQL.ParametryPrc.Load(RapidsBiznes.App.SQLConnection).Czy_dyzury;
            if (pan_dyz.Visible) dtg_dyz_load();
            foreach (Control c in new Control[] { grp_nominal, grp_praca, grp_rozl, grp_abs, btn_dyz_dodaj })
                c.Enabled = !_czy_podglad;
        }

        private void rcp_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The earliest date decides what is shown: for days 12 and 5 of a month, day 5's
                // record fills the fields. An empty dictionary makes First throw, and the catch
                // reports it, leaving the fields unfilled.
                KeyValuePair<long, DateTime> pierwszy = _rcp_ids.OrderBy(k => k.Value).First();
                DataTable dt = PrcRCP.pPrcRCP_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _okres_id, null, pierwszy.Key, RapidsBiznes.PS_Usr.UsrId);
                // If no row comes back, this throws and is reported the same way.
                _rcp = dt.Rows[0];
                lbl_dni.Text = string.Join(", ", _rcp_ids.Values.OrderBy(d => d).Select(d => d.ToString("yyyy-MM-dd")).ToArray());
                cmb_nomkod.SelectedValue = _rcp["nomkod_id"];
                Czas(dtp_nomgod, _rcp["nomgod"]);
                Czas(dtp_nomgdo, _rcp["nomgdo"]);
                num_nomilgr.Value = (decimal)_rcp["nomilgr"];
                num_nomilgn.Value = (decimal)_rcp["nomilgn"];
                cmb_prckod.SelectedValue = _rcp["prckod_id"];
                Czas(dtp_prcgod, _rcp["prcgod"]);
                Czas(dtp_prcgdo, _rcp["prcgdo"]);
                num_prcilgr.Value = (decimal)_rcp["godziny"];
                num_prcilgn.Value = (decimal)_rcp["prcilgn"];
                num_prcilgn50.Value = (decimal)_rcp["prcilgn50"];
                num_prcilgn100.Value = (decimal)_rcp["prcilgn100"];
                txt_prcinf.Text = _rcp["prcinf"].ToString();
                num_prcilgp.Value = (decimal)_rcp["prcilgp"];
                num_prcrozlp.Value = (decimal)_rcp["prcrozlp"];
                num_prcrozlm.Value = (decimal)_rcp["prcrozlm"];
                chb_prcrozlmp.Checked = (bool)_rcp["prcrozlmp"];
                num_prcdyzp.Value = (decimal)_rcp["prcdyzp"];
                num_prcdyzm.Value = (decimal)_rcp["prcdyzm"];
                chb_prcdyzmp.Checked = (bool)_rcp["prcdyzmp"];
                cmb_abs.SelectedValue = _rcp["abs_id"];
                num_absilg.Value = (decimal)_rcp["absilg"];
                txt_absinf.Text = _rcp["absinf"].ToString();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych RCP", ex);
            }
        }

        /// <summary>A time is shown with the picker's check box ticked; no time leaves it unticked.</summary>
        private static void Czas(DateTimePicker dtp, object wartosc)
        {
            dtp.Checked = wartosc is DateTime;
            // Only the time part is used: a stored value at 07:30 shows as today at 07:30,
            // whatever date it carries.
            if (wartosc is DateTime) dtp.Value = DateTime.Today + ((DateTime)wartosc).TimeOfDay;
        }

        private static TimeSpan CzasWartosc(DateTimePicker dtp)
        {
            // An unticked picker sends TimeSpan.Zero, which is also what a ticked 00:00 sends.
            return dtp.Checked ? dtp.Value.TimeOfDay : TimeSpan.Zero;
        }

        private static long Kod(ComboBox cmb)
        {
            // No selection, or a value of another type, gives code 0, which btn_ok_Click treats as
            // no absence code.
            return cmb.SelectedValue is long ? (long)cmb.SelectedValue : 0;
        }

        private void dtg_dyz_load()
        {
            try
            {
                // Reads the shifts of the first key; this runs with a single day open, so that is
                // the only record.
                dtg_dyz.DataSource = PrcRCPDyz.pPrcRCP_lst_dyz(RapidsBiznes.App.SQLConnection, null, 0, _rcp_ids.Keys.First());
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "pobierania dyżurów", ex);
            }
        }

        private void btn_dyz_dodaj_Click(object sender, EventArgs e)
        {
            long rcpdyz_id = 0;
            // Starts at -255 so that the add counts as failed unless the call sets a value above
            // -100.
            short blad = -255;
            string komunikat = "";
            try
            {
                // The shift is written at once, outside any transaction, so it stays whether the
                // dialog later ends with OK or Cancel. Only the time of day of each picker is
                // sent.
                PrcRCPDyz.pPrcRCPDyz(RapidsBiznes.App.SQLConnection, null, ref rcpdyz_id, _rcp_ids.Keys.First(), dtp_dyz_od.Value.TimeOfDay, dtp_dyz_do.Value.TimeOfDay,
                    chb_dyz_100.Checked, false, 0, true, ref blad, ref komunikat);
                if (blad <= -100)
                {
                    MessageBox.Show(this, String.IsNullOrEmpty(komunikat) ? "Wystąpił nieznany błąd podczas zapisu danych !" : komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dtg_dyz_load();
                // The day's on-call hours are summed from its shifts.
                num_prcdyzp.Value = (decimal)PrcRCP.pPrcRCP_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _okres_id, null, _rcp_ids.Keys.First(), RapidsBiznes.PS_Usr.UsrId).Rows[0]["prcdyzp"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "zapisu dyżuru", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Absence hours without an absence code are refused before anything is written. For
            // example, 8 hours with no code selected stops here, while 0 hours with no code
            // passes.
            if (Kod(cmb_abs) == 0 && num_absilg.Value != 0)
            {
                MessageBox.Show(this, "Proszę wybrać kod absencji.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_abs.Select();
                return;
            }
            string komunikat = "";
            short blad_wynik = -255;
            // Declared outside the try so the catch can roll back. It is still null if
            // BeginTransaction throws, and the rollback's own exception is then swallowed.
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // Every selected day gets the dialog's values.
                foreach (KeyValuePair<long, DateTime> dzien in _rcp_ids)
                {
                    // The local copy is what goes by ref, so anything the procedure writes back
                    // leaves _rcp_ids unchanged.
                    long rcp_id = dzien.Key;
                    // Every call gets the same codes, times and hours; only rcp_id and the date
                    // dzien.Value differ from one day to the next.
                    PrcRCP.pPrcRCP(RapidsBiznes.App.SQLConnection, transaction, 0, ref rcp_id, RapidsBiznes.PS_Usr.UsrId, _okres_id, dzien.Value, _pracownik_id,
                        Kod(cmb_nomkod), CzasWartosc(dtp_nomgod), CzasWartosc(dtp_nomgdo), null, null, num_nomilgr.Value, num_nomilgn.Value, 0,
                        Kod(cmb_prckod), CzasWartosc(dtp_prcgod), CzasWartosc(dtp_prcgdo), null, null, num_prcilgr.Value, num_prcilgp.Value,
                        num_prcilgn.Value, num_prcilgn50.Value, num_prcilgn100.Value, num_prcrozlp.Value, num_prcrozlm.Value, chb_prcrozlmp.Checked,
                        num_prcdyzp.Value, num_prcdyzm.Value, chb_prcdyzmp.Checked, 0,
                        Kod(cmb_abs), 0, num_absilg.Value, txt_absinf.Text, dzien.Value, dzien.Value, false, ref blad_wynik, ref komunikat);
                    // The first failure stops the loop, and the rollback below also undoes the
                    // days already written.
                    if (blad_wynik <= -100) break;
                }
                if (blad_wynik <= -100)
                {
                    transaction.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The message shown after the commit is whatever the last call left in komunikat.
                transaction.Commit();
                this.Cursor = Cursors.Default;
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only a committed save returns OK; on an error the dialog stays open with the
                // entered values.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { transaction.Rollback(); } catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
