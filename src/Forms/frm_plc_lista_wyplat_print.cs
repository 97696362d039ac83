/*
 * Builds one report for a single payroll list and sends it to Drukuj, with the report type chosen
 * by the radio buttons on the form. The constructor stores the list id, the chosen positions, the
 * organisational units and their name, and sets the report date to today. The print button reads
 * the list's header row once, works out whether the list is a correction, and builds the report
 * from the first checked option. Any failure goes to the application's error handler, and the form
 * stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Raports;


namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Printing a payroll list: the list across or down the page (all its positions, or the chosen
    /// ones, of the chosen organisational units), the cash payout list or order, the lines of the
    /// positions, the changed lines, the apprentices, the staff missing from the list, the positions
    /// without PPK tax, or the list's summary.
    /// </summary>
    public partial class frm_plc_lista_wyplat_print : RapidsBiznes.Controls.BaseForm
    {
        private long _lista_id;
        private bool _czy_komunikat;
        /// <summary>
        /// Passed to the reports unchanged.
        /// </summary>
        private DDane _poz;
        private DDane _komorki;
        /// <summary>
        /// May be null, so every report is given an empty string in its place.
        /// </summary>
        private string _nazwa_komorki;

        public frm_plc_lista_wyplat_print(long lista_id, bool czy_komunikat, DDane poz, DDane komorki, string nazwa_komorki)
        {
            InitializeComponent();
            _lista_id = lista_id;
            _czy_komunikat = czy_komunikat;
            _poz = poz;
            _komorki = komorki;
            _nazwa_komorki = nazwa_komorki;
            dtp_data_wdr.Value = DateTime.Today;
        }

        private void btn_drukuj_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the header row of _lista_id. The row count is not checked here; it only
                // affects korekta below.
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcLista.pPlcLista_lst(RapidsBiznes.App.SQLConnection, null, _lista_id, 0, 0, 0, null, null, null,
                    RapidsBiznes.PS_Usr.UsrId, 0, null, null, null);
                // This is true only when exactly one row came back and its lista_id_kor is not 0.
                // For example, lista_id_kor 0 gives false.
                bool korekta = dt.Rows.Count == 1 && (long)dt.Rows[0]["lista_id_kor"] != 0;
                // The picker can be empty, so the date falls back to today.
                DateTime data_wdr = dtp_data_wdr.Value ?? DateTime.Today;
                // The first checked option wins, in this order. If none of them is checked, the
                // final branch prints WdrPlcListaWyplat, the only report that gets korekta and the
                // signature option.
                if (rb_pionowo.Checked)
                    Drukuj(sender, e, new WdrPlcListaWyplatPion(this, _lista_id, _poz, _komorki, _nazwa_komorki ?? "", chb_sort_komorka.Checked, data_wdr));
                else if (rb_kasa.Checked)
                    Drukuj(sender, e, new WdrPlcListaWyplatKasa(this, _lista_id, _komorki, _nazwa_komorki ?? ""));
                else if (rb_polecenie.Checked)
                    Drukuj(sender, e, new WdrPrcPolecenieWyplaty(this, _lista_id, _komorki, _nazwa_komorki ?? ""));
                else if (rb_pozycje.Checked)
                    Drukuj(sender, e, new WdrPlcListaPoz(this, new DDane(_lista_id, null), null, _poz, 0, false, false, 0, "", _nazwa_komorki ?? "", true, false, data_wdr));
                else if (rb_skl_edit.Checked)
                    Drukuj(sender, e, new WdrPlcListaPozSklEdit(this, _lista_id));
                else if (rb_uczen.Checked)
                {
                    // These reports take their list ids through Lista_id instead of the
                    // constructor, so the id must be added before Drukuj.
                    var rap = new WdrPlcListaUczen(this);
                    rap.Lista_id.Add(_lista_id);
                    Drukuj(sender, e, rap);
                }
                else if (rb_prc_brak.Checked)
                {
                    // Needs okres_id from the header row. If the query returned no row, this index
                    // throws and the catch reports it.
                    var rap = new WdrPlcListaPrcBrak(this, (long)dt.Rows[0]["okres_id"]);
                    rap.Lista_id.Add(_lista_id);
                    Drukuj(sender, e, rap);
                }
                else if (rb_bez_ppk.Checked)
                    Drukuj(sender, e, new WdrPlcListaBezPPK(this));
                else if (rb_zb.Checked)
                {
                    var rap = new WdrPlcListaWyplatZb(this);
                    rap.Lista_id.Add(_lista_id);
                    Drukuj(sender, e, rap);
                }
                else if (rb_zb_grp.Checked)
                    Drukuj(sender, e, new WdrPlcListaWyplatZbGrp(this, new DDane(_lista_id, null), null, 0, _nazwa_komorki ?? "", 0, 0, 0, 0, false));
                else
                    Drukuj(sender, e, new WdrPlcListaWyplat(this, _lista_id, korekta, _poz, _komorki, _nazwa_komorki ?? "",
                        chb_podpis.Checked, chb_sort_komorka.Checked, data_wdr));
            }
            catch (Exception ex)
            {
                // Catches errors from the query, from building the report and from printing.
                RapidsBiznes.App.OnError(this, "drukowania listy płac", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
