/*
 * Edits one employee's payroll and tax settings in a dialog. OnShown fills the two lookup combos,
 * then reads exactly one row from pPracownikPlc_lst and copies its columns into the controls.
 * Several checkboxes and date pickers find their column from their own name. btn_ok_Click writes
 * the controls back in one transaction through two procedures, pPracownikPlc and then
 * pPracownikPlcPod, which share the blad_wynik and komunikat outputs. A result at or below -100
 * rolls both back; otherwise both are committed and the dialog closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Payroll and tax settings of an employee (B11): the tax part is saved by pPracownikPlcPod.</summary>
    public partial class frm_pracownik_plc_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _pracownik_id;
        /// <summary>
        /// The single row read in OnShown, kept in the form after loading.
        /// </summary>
        private DataRow _dr;

        public long Pracownik_id { get { return _pracownik_id; } }

        public frm_pracownik_plc_edit(long pracownik_id, string pracownik)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            lbl_pracownik.Text = pracownik;
            this.Text = "Ustawienia płacowe pracownika";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // Both combos are filled before the row is read, so that setting SelectedValue
                // from the row can match an item.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_ulga);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_nomkod);
                DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikPlc.pPracownikPlc_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id);
                // Zero or several rows abort the load before any control is set; the catch reports
                // it and the controls keep their designer values.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPracownikPlc_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                _dr = dt.Rows[0];
                // Direct casts need the column to hold exactly that type; a DBNull or other type
                // throws and skips the rest of the load, while the two Convert.ToDecimal calls
                // below accept any numeric column type.
                num_kwolfsc.Value = (decimal)_dr["kwolfsc"];
                num_kwolzap.Value = (decimal)_dr["kwolzap"];
                chb_czy_skl_fp_minwyn.Checked = (bool)_dr["czy_skl_fp_minwyn"];
                num_il_msc_dop_zmn_url.Value = (short)_dr["il_msc_dop_zmn_url"];
                chb_czy_rozl_godz.Checked = (bool)_dr["czy_rozl_godz"];
                chb_czy_rozl_godz_wyp_msc.Checked = (bool)_dr["czy_rozl_godz_wyp_msc"];
                num_godz_nadl_rok.Value = Convert.ToDecimal(_dr["godz_nadl_rok"]);
                num_termin_wyplaty.Value = Convert.ToDecimal(_dr["termin_wyplaty"]);
                // The stored number is used as a list position, so the designer's item order must
                // follow the stored values; it is saved back as SelectedIndex.
                cmb_koszty_typ.SelectedIndex = (short)_dr["koszty_typ"];
                cmb_ulga.SelectedValue = _dr["ulga"];
                num_podprc.Value = (decimal)_dr["podprc"];
                // Each control's name without its first four characters is the column name, e.g.
                // chb_czy_rozlicz reads column czy_rozlicz, so renaming a control breaks the load.
                foreach (CheckBox chb in new[] { chb_czy_koszty_zarzad, chb_czy_koszty_rada, chb_czy_ulgap, chb_czy_ulga_podwojna, chb_czy_ulga_ucp_nie,
                    chb_czy_obniz_podatek, chb_czy_ulga_kls_nie, chb_czy_podatek_ucp_nie, chb_czy_podprc, chb_czy_rozlicz, chb_czy_pitzero_nie, chb_czy_przes_zal_nie })
                    chb.Checked = (bool)_dr[chb.Name.Substring(4)];
                // The PIT-0 statement's year and income go with its date.
                dtp_pitzero_data.Checked = _dr["pitzero_data"] is DateTime;
                if (dtp_pitzero_data.Checked) dtp_pitzero_data.Value = (DateTime)_dr["pitzero_data"];
                num_pitzero_rok.Value = Wart<int>(_dr, "pitzero_rok") ?? 0;
                num_pitzero_przychod.Value = Wart<decimal>(_dr, "pitzero_przychod") ?? 0;
                // ZUS: the exemption dates and the notice's date are unset when unchecked, a year 0 is none.
                foreach (DateTimePicker dtp in new[] { dtp_skl_fp_brak, dtp_skl_fgsp_brak, dtp_zus_infoprzekrocz_od })
                {
                    // A DBNull or other non-date value leaves the picker unchecked and its value
                    // untouched.
                    dtp.Checked = _dr[dtp.Name.Substring(4)] is DateTime;
                    if (dtp.Checked) dtp.Value = (DateTime)_dr[dtp.Name.Substring(4)];
                }
                num_podemer_rok.Value = Wart<int>(_dr, "podemer_rok") ?? 0;
                num_podemer_kwota.Value = Wart<decimal>(_dr, "podemer_kwota") ?? 0;
                num_zus_chor_zak_rok.Value = Wart<int>(_dr, "zus_chor_zak_rok") ?? 0;
                num_zus_chor_zak_dni.Value = Wart<int>(_dr, "zus_chor_zak_dni") ?? 0;
                cmb_nomkod.SelectedValue = _dr["nomkod_id"];
                txt_zus_infoprzekrocz.Text = _dr["zus_infoprzekrocz"].ToString();
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        /// <summary>
        /// Returns the column value only when it is boxed as exactly T, else null; e.g. a DBNull in
        /// podemer_rok gives null, which callers show as 0. A column of another numeric type also
        /// gives null, since unboxing needs the exact type.
        /// </summary>
        private static T? Wart<T>(DataRow dr, string kolumna) where T : struct
        {
            return dr != null && dr[kolumna] is T ? (T)dr[kolumna] : (T?)null;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string komunikat = "";
            // Both outputs go by ref through both procedures, so the second call starts from what
            // the first left, and its result or message can replace the first one's.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The transaction is opened on the shared application connection, and both
                // procedure calls must receive it.
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PracownikPlc.pPracownikPlc(RapidsBiznes.App.SQLConnection, transaction, _pracownik_id,
                    num_kwolfsc.Value, num_kwolzap.Value, chb_czy_skl_fp_minwyn.Checked,
                    dtp_skl_fp_brak.Checked ? dtp_skl_fp_brak.Value.Date : (DateTime?)null,
                    dtp_skl_fgsp_brak.Checked ? dtp_skl_fgsp_brak.Value.Date : (DateTime?)null,
                    num_podemer_rok.Value > 0 ? (int)num_podemer_rok.Value : (int?)null, num_podemer_rok.Value > 0 ? num_podemer_kwota.Value : (decimal?)null,
                    (short)num_il_msc_dop_zmn_url.Value, num_zus_chor_zak_rok.Value > 0 ? (int)num_zus_chor_zak_rok.Value : (int?)null,
                    num_zus_chor_zak_rok.Value > 0 ? (int)num_zus_chor_zak_dni.Value : (int?)null,
                    cmb_nomkod.SelectedValue is long ? (long)cmb_nomkod.SelectedValue : 0, chb_czy_rozl_godz.Checked, chb_czy_rozl_godz_wyp_msc.Checked,
                    (int)num_godz_nadl_rok.Value, (short)num_termin_wyplaty.Value,
                    txt_zus_infoprzekrocz.Text.Trim(), dtp_zus_infoprzekrocz_od.Checked ? dtp_zus_infoprzekrocz_od.Value.Date : (DateTime?)null,
                    ref blad_wynik, ref komunikat);
                // The tax part runs only when the first call left blad_wynik above -100.
                if (blad_wynik > -100)
                    RapidsBiznesPersonelModule.SQL.PracownikPlc.pPracownikPlcPod(RapidsBiznes.App.SQLConnection, transaction, _pracownik_id,
                        (short)cmb_koszty_typ.SelectedIndex, chb_czy_koszty_zarzad.Checked, chb_czy_koszty_rada.Checked, chb_czy_ulgap.Checked,
                        chb_czy_ulga_podwojna.Checked, cmb_ulga.SelectedValue is long ? (long)cmb_ulga.SelectedValue : 12, chb_czy_ulga_ucp_nie.Checked,
                        chb_czy_obniz_podatek.Checked, chb_czy_ulga_kls_nie.Checked, chb_czy_podatek_ucp_nie.Checked, chb_czy_podprc.Checked,
                        num_podprc.Value, chb_czy_rozlicz.Checked, chb_czy_pitzero_nie.Checked,
                        dtp_pitzero_data.Checked ? dtp_pitzero_data.Value.Date : (DateTime?)null,
                        dtp_pitzero_data.Checked ? (int)num_pitzero_rok.Value : (int?)null,
                        dtp_pitzero_data.Checked ? num_pitzero_przychod.Value : (decimal?)null,
                        chb_czy_przes_zal_nie.Checked, ref blad_wynik, ref komunikat);

                // Checked once after both calls, so a failure in either rolls back both; an empty
                // message is replaced by a generic text.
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
                // On success, a non-empty message from the procedures is still shown, as
                // information.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The inner try absorbs a failed Rollback, including when BeginTransaction threw
                // and transaction is still null, so that the original error is the one reported.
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
