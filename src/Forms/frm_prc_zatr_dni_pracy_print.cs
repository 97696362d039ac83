/*
 * Collects a date range, a range of day counts, positions and sex, and on print passes them to
 * WdrPrcZatrDniPracy through the base form's Drukuj. The positions list is filled when the form is
 * shown, using the static ListaLoad helper from frm_prc_zb_stan_zatr_print. The all-positions
 * check box disables the list and replaces the picked positions with an empty set.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Raports;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Printing the employees with a number of days employed in a period within the given range,
    /// of the chosen positions (or all) and sex.
    /// </summary>
    public partial class frm_prc_zatr_dni_pracy_print : RapidsBiznes.Controls.BaseForm
    {
        public frm_prc_zatr_dni_pracy_print()
        {
            InitializeComponent();
            // The default period runs from the first day of the current year to today.
            dtp_okres_od.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtp_okres_do.Value = DateTime.Today;
            // The items are plain strings, so the print handler casts SelectedItem to string.
            cmb_plec.DataSource = new[] { "", "K", "M" };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // ListaLoad picks the rows by this form's name and the list's name, so the list
                // gets the rows registered for this form. A failure is reported through
                // App.OnError and leaves the form open with an empty list.
                frm_prc_zb_stan_zatr_print.ListaLoad(clb_stanowiska);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "wczytywania stanowisk", ex);
            }
        }

        private void btn_drukuj_Click(object sender, EventArgs e)
        {
            // With the all-positions box checked, an empty set goes to the report together with
            // the flag true. Ticks left in the disabled list are ignored.
            DDane stanowiska = chb_stanowiska_all.Checked ? new DDane() : frm_prc_zb_stan_zatr_print.Wybrane(clb_stanowiska);
            // Dates lose their time part. The day counts are cast from decimal to short, which
            // throws OverflowException for values outside the short range.
            Drukuj(sender, e, new WdrPrcZatrDniPracy(this, dtp_okres_od.Value.Date, dtp_okres_do.Value.Date,
                (short)num_ilosc_dni_od.Value, (short)num_ilosc_dni_do.Value, stanowiska, chb_stanowiska_all.Checked, (string)cmb_plec.SelectedItem));
        }

        private void chb_stanowiska_all_CheckedChanged(object sender, EventArgs e)
        {
            clb_stanowiska.Enabled = !chb_stanowiska_all.Checked;
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
