/*
 * Collects a period and four report switches, then passes them, with the employee list given at
 * construction, to a WdrPlcKartoteka report printed through the base form's Drukuj. Both dates are
 * cut to their day part before printing.
 */
using System;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Raports;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Printing the pay record of the chosen employees for a period (WdrPlcKartoteka).
    /// </summary>
    public partial class frm_kartoteka_print : RapidsBiznes.Controls.BaseForm
    {
        private DDane _pracownicy;

        public frm_kartoteka_print(DDane pracownicy)
        {
            InitializeComponent();
            _pracownicy = pracownicy;
            // Defaults the range to the first and last day of the current period's year, not of
            // its month.
            int rok = RapidsBiznes.App.OkresBierzacy.Rok;
            dtp_okres_od.Value = new DateTime(rok, 1, 1);
            dtp_okres_do.Value = new DateTime(rok, 12, 31);
        }

        private void btn_drukuj_Click(object sender, EventArgs e)
        {
            // Lista_id is the same DDane object the caller passed in.
            var rap = new WdrPlcKartoteka(this)
            {
                Lista_id = _pracownicy, Okres_od = dtp_okres_od.Value.Date, Okres_do = dtp_okres_do.Value.Date, Czy_wg_wyplat = chb_wg_wyplat.Checked,
                Czy_szczegoly = chb_szczegoly.Checked, Czy_pomijaj_zero = chb_pomijaj_zero.Checked, Czy_suma_prac = chb_suma_prac.Checked
            };
            Drukuj(sender, e, rap);
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
