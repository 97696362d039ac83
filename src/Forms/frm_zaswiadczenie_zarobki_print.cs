/*
 * Prints an employee's employment and earnings certificate in one of three layouts, chosen by the
 * WdrTyp passed to the constructor. The constructor fills the period, printout date and amount
 * checkboxes with defaults. btn_drukuj_Click copies the form's values into the report object for
 * that layout and hands it to Drukuj.
 */
using System;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Raports;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Printing an employee's certificate of employment and earnings (one of three layouts): the
    /// months it covers, the printout date, the amounts shown and the remarks.
    /// </summary>
    public partial class frm_zaswiadczenie_zarobki_print : BaseForm
    {
        /// <summary>
        /// Chooses the report class built in btn_drukuj_Click. ZaswZatrudMsc is the only layout
        /// that takes no gross or net flags.
        /// </summary>
        public enum WdrTyp { ZaswZatrud, ZaswZatrudMsc, ZaswZatrudMscUmz }

        private long _pracownik_id;
        private WdrTyp _typ;

        public frm_zaswiadczenie_zarobki_print(string nazwa, long pracownik_id, WdrTyp typ)
        {
            InitializeComponent();
            Text = nazwa;
            _pracownik_id = pracownik_id;
            _typ = typ;
            // The last three full months by default.
            DateTime msc = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // If today is the 17th of May, msc is 1 May, so od becomes 1 February and do becomes
            // 30 April: three whole months that end before the current one.
            dtp_data_od.Value = msc.AddMonths(-3);
            dtp_data_do.Value = msc.AddDays(-1);
            dtp_data_wdr.Value = DateTime.Today;
            // The monthly certificate always shows both amounts.
            chb_brutto.Enabled = chb_netto.Enabled = typ != WdrTyp.ZaswZatrudMsc;
        }

        private void btn_drukuj_Click(object sender, EventArgs e)
        {
            // Only the date part is kept, so any time of day the pickers hold never reaches the
            // report.
            DateTime od = dtp_data_od.Value.Date, @do = dtp_data_do.Value.Date, wdr = dtp_data_wdr.Value.Date;
            RaportBase rap;
            if (_typ == WdrTyp.ZaswZatrud)
                rap = new WdrZaswiadczenieZarobki(this, _pracownik_id) { Data_od = od, Data_do = @do, Data_wdr = wdr, Czy_brutto = chb_brutto.Checked, Czy_netto = chb_netto.Checked, Czy_wg_wyplaty = chb_wg_wyplaty.Checked, Uwagi = txt_uwagi.Text };
            else if (_typ == WdrTyp.ZaswZatrudMsc)
                rap = new WdrZaswiadczenieZarobkiMsc(this, _pracownik_id) { Data_od = od, Data_do = @do, Data_wdr = wdr, Czy_wg_wyplaty = chb_wg_wyplaty.Checked, Uwagi = txt_uwagi.Text };
            else
                rap = new WdrZaswiadczenieZarobkiMscUmz(this, _pracownik_id) { Data_od = od, Data_do = @do, Data_wdr = wdr, Czy_brutto = chb_brutto.Checked, Czy_netto = chb_netto.Checked, Czy_wg_wyplaty = chb_wg_wyplaty.Checked, Uwagi = txt_uwagi.Text };
            // Drukuj receives the report already configured; the form keeps no reference to it.
            Drukuj(sender, e, rap);
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
