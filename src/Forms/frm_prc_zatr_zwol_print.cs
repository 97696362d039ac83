/*
 * Collects a period, a kind (hired, dismissed or both), units and groups, and on print passes them
 * to WdrPrcZatrZwol through Drukuj. Both check lists are filled when the form is shown, using the
 * shared ListaLoad and Wybrane helpers from frm_prc_zb_stan_zatr_print.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RapidsBiznesPersonelModule.Raports;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Printing the employees hired and/or dismissed in a period, of the chosen units and groups.
    /// </summary>
    public partial class frm_prc_zatr_zwol_print : RapidsBiznes.Controls.BaseForm
    {
        public frm_prc_zatr_zwol_print()
        {
            InitializeComponent();
            dtp_okres_od.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtp_okres_do.Value = DateTime.Today;
            cmb_rodzaj.DisplayMember = "Value";
            cmb_rodzaj.ValueMember = "Key";
            // The keys 0, 1 and 2 are long values, so SelectedValue unboxes directly with the
            // (long) cast in the print handler. Because the list is never empty, a value is always
            // selected.
            cmb_rodzaj.DataSource = new List<KeyValuePair<long, string>> { new KeyValuePair<long, string>(0, "Zatrudnieni i zwolnieni"),
                new KeyValuePair<long, string>(1, "Zatrudnieni"), new KeyValuePair<long, string>(2, "Zwolnieni") };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // Each list gets its own rows because ListaLoad looks them up by control name. If
                // the unit list fails to load, the group list is not loaded either.
                frm_prc_zb_stan_zatr_print.ListaLoad(clb_komorka);
                frm_prc_zb_stan_zatr_print.ListaLoad(clb_grupa);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "wczytywania list", ex);
            }
        }

        private void btn_drukuj_Click(object sender, EventArgs e)
        {
            // Unchecked lists pass empty sets. Unlike the days-worked form, this form has no
            // separate "all" flag.
            Drukuj(sender, e, new WdrPrcZatrZwol(this, dtp_okres_od.Value.Date, dtp_okres_do.Value.Date, (long)cmb_rodzaj.SelectedValue,
                frm_prc_zb_stan_zatr_print.Wybrane(clb_komorka), frm_prc_zb_stan_zatr_print.Wybrane(clb_grupa)));
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
