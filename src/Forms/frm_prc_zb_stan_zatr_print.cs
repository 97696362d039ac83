/*
 * One form serves three headcount reports, chosen by the WdrTyp passed to the constructor. The
 * constructor sets the caption, which filters are visible, and the kind list. OnShown fills the
 * check lists and the person-set combo. The print handler reads every filter and builds the report
 * object that matches _typ. ListaLoad and Wybrane are internal static helpers that other print
 * forms reuse, so changing them affects those forms too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Raports;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Printing the headcount statistics: Z-05 and the headcount on a day (okres_do) or in a period,
    /// of the chosen contract types, without the chosen absences, of a person set.
    /// </summary>
    public partial class frm_prc_zb_stan_zatr_print : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// The value picks the caption, the visible controls and the report class. It is fixed for
        /// the life of the form.
        /// </summary>
        public enum WdrTyp { ZbZ05, ZbStanZatrDnia, ZbStanZatr }

        private WdrTyp _typ;

        public frm_prc_zb_stan_zatr_print(WdrTyp typ)
        {
            InitializeComponent();
            _typ = typ;
            bool dnia = typ == WdrTyp.ZbStanZatrDnia;
            this.Text = typ == WdrTyp.ZbZ05 ? "Z-05 - Badanie popytu na pracę" : dnia ? "Stan zatrudnienia na dzień" : "Stan zatrudnienia w okresie";
            // The default period starts on the first day of the current month. Only the period
            // report shows the start date.
            dtp_okres_od.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtp_okres_do.Value = DateTime.Today;
            lbl_okres_od.Visible = dtp_okres_od.Visible = typ == WdrTyp.ZbStanZatr;
            lbl_rodzaj.Visible = cmb_rodzaj.Visible = typ != WdrTyp.ZbZ05;
            // Positions, the foreigners filter and sorting by registration number appear only in
            // the headcount-on-a-day report.
            lbl_stanowisko.Visible = clb_stanowisko.Visible = chb_obcokrajowiec.Visible = chb_sort_nrewid.Visible = dnia;
            cmb_rodzaj.DisplayMember = "Value";
            cmb_rodzaj.ValueMember = "Key";
            // The same int keys mean different kinds in the two lists, for example 11 is "by
            // positions" on a day and "daily average" in a period. The report classes must
            // interpret the key according to the report type.
            cmb_rodzaj.DataSource = dnia
                ? new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(11, "wg stanowisk"), new KeyValuePair<int, string>(12, "wg komórek"),
                    new KeyValuePair<int, string>(13, "wg grup pracowniczych"), new KeyValuePair<int, string>(21, "wg pracowników") }
                : new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(11, "Średnie zatrudnienie na każdy dzień"),
                    new KeyValuePair<int, string>(12, "Średnie zatrudnienie dla miesiąca"),
                    new KeyValuePair<int, string>(21, "Wg grup niepełnosprawności na każdy dzień"),
                    new KeyValuePair<int, string>(22, "Wg grup niepełnosprawności wg miesiąca") };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // The cursor is reset on both the success path and the error path.
                this.Cursor = Cursors.WaitCursor;
                // The lists load in this order, so if one throws, the later lists and the
                // person-set combo stay empty. The position list is loaded even when it is hidden.
                foreach (CheckedListBox clb in new[] { clb_umowa_typ, clb_absencja, clb_absencja_n, clb_stanowisko })
                    ListaLoad(clb);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_lista_osob);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "wczytywania list", ex);
            }
        }

        /// <summary>Fills a check list with the rows registered for it (value, text).</summary>
        internal static void ListaLoad(CheckedListBox clb)
        {
            // Rows come from the application's combo registry, keyed by form name, list name and
            // user id. The list must already be on a form for FindForm to work, and the table
            // needs at least two columns: the first is the value and the second is the text.
            DataTable dt = RapidsBiznes.App.pAppCombo(RapidsBiznes.App.SQLConnection, null, clb.FindForm().Name, clb.Name, RapidsBiznes.PS_Usr.UsrId);
            clb.DataSource = dt;
            clb.ValueMember = dt.Columns[0].ColumnName;
            clb.DisplayMember = dt.Columns[1].ColumnName;
        }

        /// <summary>The checked rows of a check list as a set (id, text).</summary>
        internal static DDane Wybrane(CheckedListBox clb)
        {
            // CheckedItems are read as DataRowView, so this works only on lists bound to a
            // DataTable, as ListaLoad binds them. Column 0 becomes an Int64 id and column 1 the
            // text. No checked items gives an empty set.
            DDane dane = new DDane();
            foreach (DataRowView r in clb.CheckedItems)
                dane.Add(Convert.ToInt64(r[0]), r[1].ToString());
            return dane;
        }

        private void btn_drukuj_Click(object sender, EventArgs e)
        {
            // The type test avoids an invalid cast. If nothing is selected, or the value column
            // is, say, int, then a boxed int is not long and lista becomes 0.
            long lista = cmb_lista_osob.SelectedValue is long ? (long)cmb_lista_osob.SelectedValue : 0;
            // For the Z-05 report the kind combo is hidden. Its value is still read here but not
            // passed to WdrPrcZbZ05.
            int rodzaj = cmb_rodzaj.SelectedValue is int ? (int)cmb_rodzaj.SelectedValue : 0;
            DDane umowy = Wybrane(clb_umowa_typ), absencja = Wybrane(clb_absencja), absencjaN = Wybrane(clb_absencja_n);
            // Z-05 and the headcount on a day use only the end date. Only the period report uses
            // both dates.
            if (_typ == WdrTyp.ZbZ05)
                Drukuj(sender, e, new WdrPrcZbZ05(this, dtp_okres_do.Value.Date, umowy, absencja, absencjaN, lista));
            else if (_typ == WdrTyp.ZbStanZatrDnia)
                Drukuj(sender, e, new WdrPrcZbStanZatrDnia(this, dtp_okres_do.Value.Date,
                    chb_obcokrajowiec.CheckState == CheckState.Indeterminate ? (bool?)null : chb_obcokrajowiec.Checked,
                    umowy, absencja, absencjaN, Wybrane(clb_stanowisko), rodzaj, lista, chb_sort_nrewid.Checked ? 1 : 0));
            else
                Drukuj(sender, e, new WdrPrcZbStanZatr(this, dtp_okres_od.Value.Date, dtp_okres_do.Value.Date, umowy, absencja, absencjaN, rodzaj, lista));
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
