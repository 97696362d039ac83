/*
 * Chooses which delete or preview action the employee list form's toolbar commands run, based on
 * which grid has focus and what is selected in it. Both properties are getters that return a new
 * EventHandler or null, and neither deletes or opens anything itself. Each returned delegate
 * passes the selected DataGridViewRow to a handler for that grid on the same form. The delegate
 * reads SelectedRows only when it is invoked, so the row selected at click time is the one used. A
 * null result means no action fits the current focus and selection.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;
using SoftinControls;
using System.Security.Cryptography.X509Certificates;


namespace RapidsBiznesPersonelModule.Forms
{
	public partial class frm_pracownik_lista : BaseForm, IReports.IRaportForm, SysRunInterface
	{

        /// <summary>
        /// Maps the focused grid to its delete handler. Every grid branch needs exactly one
        /// selected row, so no selection or a multi-row selection falls through to null. Several
        /// grids share a handler: dtg_pracownikskl, dtg_pracownikskl_dop and dtg_pracownikskl_pot
        /// all use UsunPracownikSkl, and dtg_badania, dtg_szkolenia and dtg_uprawnienia all use
        /// UsunBadanie.
        /// </summary>
        public override EventHandler DellItemClick
        {
            // The branches are tested in order and the first match wins. Two kinds of grid add row
            // checks to the single-selection test. A dtg_rozliczenia row is deletable only when
            // its czy_edit cell is true, and that cell is cast directly, so it must hold a bool. A
            // row in one of the three pracownikskl grids is deletable only when its prcskladnik_id
            // cell holds a long and its czy_system cell holds false. So a system row, or one whose
            // id cell is DBNull, gives null.
            get
            {
                // When PS_Usr.Prawo reports the UPR12101 right, the base form's handler is
                // returned and none of the grid-specific branches below is reached. Otherwise the
                // focused grid decides.
                if (PS_Usr.Prawo(RapidsBiznes.SQL.User.UsrPrawa.Uprawnienie.UPR12101)) return base.DellItemClick;

                else if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { Usun(dtg_lista.SelectedRows[0]); };

                else if (dtg_umowy.Focused && dtg_umowy.SelectedRows.Count == 1)
                    return delegate { UsunUmowaUPR(dtg_umowy.SelectedRows[0]); };
                else if (dtg_kat.Focused && dtg_kat.SelectedRows.Count == 1)
                    return delegate { dtg_kat_dell(dtg_kat.SelectedRows[0]); };
                else if (dtg_kon.Focused && dtg_kon.SelectedRows.Count == 1)
                    return delegate { dtg_kon_dell(dtg_kon.SelectedRows[0]); };
                else if (dtg_kal.Focused && dtg_kal.SelectedRows.Count == 1)
                    return delegate { UsunKal(dtg_kal.SelectedRows[0]); };
                else if (dtg_prcrcpokr.Focused && dtg_prcrcpokr.SelectedRows.Count == 1)
                    return delegate { dtg_prcrcpokr_del(dtg_prcrcpokr.SelectedRows[0]); };
                else if (dtg_podzwl.Focused && dtg_podzwl.SelectedRows.Count == 1)
                    return delegate { dtg_podzwl_dell(dtg_podzwl.SelectedRows[0]); };
                else if (dtg_ucp.Focused && dtg_ucp.SelectedRows.Count == 1)
                    return delegate { UsunUmowaUCP(dtg_ucp.SelectedRows[0]); };
                else if (dtg_rozliczenia.Focused && dtg_rozliczenia.SelectedRows.Count == 1 && (bool)dtg_rozliczenia.SelectedRows[0].Cells[this.dtg_rozliczenia_czy_edit.Index].Value)
                    return delegate { UsunUmowaUCPRoz(dtg_rozliczenia.SelectedRows[0]); };
                else if (dtg_ucp_roz_dek_grp.Focused && dtg_ucp_roz_dek_grp.SelectedRows.Count == 1)
                    return delegate { this.dtg_ucp_roz_dek_grp_dell(this.dtg_ucp_roz_dek_grp.SelectedRows[0]); };
                else if (dtg_ucp_roz_dek.Focused && dtg_ucp_roz_dek.SelectedRows.Count == 1)
                    return delegate { this.dtg_ucp_roz_dek_dell(this.dtg_ucp_roz_dek.SelectedRows[0]); };
                else if (dtg_zua.Focused && dtg_zua.SelectedRows.Count == 1)
                    return delegate { UsunZua(dtg_zua.SelectedRows[0]); };
                else if (dtg_fep.Focused && dtg_fep.SelectedRows.Count == 1)
                    return delegate { dtg_fep_dell(dtg_fep.SelectedRows[0]); };
                else if (dtg_hiszatr.Focused && dtg_hiszatr.SelectedRows.Count == 1)
                    return delegate { dtg_hiszatr_dell(dtg_hiszatr.SelectedRows[0]); };
                else if (dtg_hiszatr_poz_bezp.Focused && dtg_hiszatr_poz_bezp.SelectedRows.Count == 1)
                    return delegate { dtg_hiszatr_poz_bezp_dell(dtg_hiszatr_poz_bezp.SelectedRows[0]); };
                else if (dtg_hiszatr_poz_wych.Focused && dtg_hiszatr_poz_wych.SelectedRows.Count == 1)
                    return delegate { dtg_hiszatr_poz_wych_dell(dtg_hiszatr_poz_wych.SelectedRows[0]); };
                else if (dtg_zuszwr.Focused && this.dtg_zuszwr.SelectedRows.Count == 1)
                    return delegate { this.dtg_zuszwr_dell(this.dtg_zuszwr.SelectedRows[0]); };
                else if (dtg_kzp.Focused && this.dtg_kzp.SelectedRows.Count == 1)
                    return delegate { this.dtg_kzp_dell(this.dtg_kzp.SelectedRows[0]); };
                else if (dtg_kzp_ope.Focused && this.dtg_kzp_ope.SelectedRows.Count == 1)
                    return delegate { this.dtg_kzp_ope_dell(this.dtg_kzp_ope.SelectedRows[0]); };
                else if (dtg_pozyczka.Focused && this.dtg_pozyczka.SelectedRows.Count == 1)
                    return delegate { this.dtg_pozyczka_dell(this.dtg_pozyczka.SelectedRows[0]); };
                else if (dtg_pozyczka_ope.Focused && this.dtg_pozyczka_ope.SelectedRows.Count == 1)
                    return delegate { this.dtg_pozyczka_ope_dell(this.dtg_pozyczka_ope.SelectedRows[0]); };
                else if (dtg_pracownikskl.Focused && this.dtg_pracownikskl.SelectedRows.Count == 1 &&
                    this.dtg_pracownikskl.SelectedRows[0].Cells[this.dtg_pracownikskl_prcskladnik_id.Index].Value is long &&
                    this.dtg_pracownikskl.SelectedRows[0].Cells[this.dtg_pracownikskl_czy_system.Index].Value is bool &&
                    !(bool)this.dtg_pracownikskl.SelectedRows[0].Cells[this.dtg_pracownikskl_czy_system.Index].Value)
                    return delegate { this.UsunPracownikSkl(this.dtg_pracownikskl.SelectedRows[0]); };
                else if (dtg_pracownikskl_dop.Focused && this.dtg_pracownikskl_dop.SelectedRows.Count == 1 &&
                    this.dtg_pracownikskl_dop.SelectedRows[0].Cells[this.dtg_pracownikskl_dop_prcskladnik_id.Index].Value is long &&
                    this.dtg_pracownikskl_dop.SelectedRows[0].Cells[this.dtg_pracownikskl_dop_czy_system.Index].Value is bool &&
                    !(bool)this.dtg_pracownikskl_dop.SelectedRows[0].Cells[this.dtg_pracownikskl_dop_czy_system.Index].Value)
                    return delegate { this.UsunPracownikSkl(this.dtg_pracownikskl_dop.SelectedRows[0]); };
                else if (dtg_pracownikskl_pot.Focused && this.dtg_pracownikskl_pot.SelectedRows.Count == 1 &&
                    this.dtg_pracownikskl_pot.SelectedRows[0].Cells[this.dtg_pracownikskl_pot_prcskladnik_id.Index].Value is long &&
                    this.dtg_pracownikskl_pot.SelectedRows[0].Cells[this.dtg_pracownikskl_pot_czy_system.Index].Value is bool &&
                    !(bool)this.dtg_pracownikskl_pot.SelectedRows[0].Cells[this.dtg_pracownikskl_pot_czy_system.Index].Value)
                    return delegate { this.UsunPracownikSkl(this.dtg_pracownikskl_pot.SelectedRows[0]); };
                else if (dtg_rodzina.Focused && this.dtg_rodzina.SelectedRows.Count == 1)
                    return delegate { this.UsunRodzine(this.dtg_rodzina.SelectedRows[0]); };
                else if (dtg_badania.Focused && this.dtg_badania.SelectedRows.Count == 1)
                    return delegate { this.UsunBadanie(this.dtg_badania.SelectedRows[0]); };
                else if (dtg_szkolenia.Focused && this.dtg_szkolenia.SelectedRows.Count == 1)
                    return delegate { this.UsunBadanie(this.dtg_szkolenia.SelectedRows[0]); };
                else if (dtg_uprawnienia.Focused && this.dtg_uprawnienia.SelectedRows.Count == 1)
                    return delegate { this.UsunBadanie(this.dtg_uprawnienia.SelectedRows[0]); };
                else if (dtg_egzekucje.Focused && this.dtg_egzekucje.SelectedRows.Count == 1)
                    return delegate { this.UsunEgzekucje(this.dtg_egzekucje.SelectedRows[0]); };
                else if (dtg_samochod.Focused && dtg_samochod.SelectedRows.Count == 1)
                    return delegate { dtg_samochod_dell(dtg_samochod.SelectedRows[0]); };
                else if (dtg_zgoda.Focused && dtg_zgoda.SelectedRows.Count == 1)
                    return delegate { dtg_zgoda_dell(dtg_zgoda.SelectedRows[0]); };
                else if (dtg_npn.Focused && dtg_npn.SelectedRows.Count == 1)
                    return delegate { dtg_npn_dell(dtg_npn.SelectedRows[0]); };
                else if (dtg_npnsch.Focused && dtg_npnsch.SelectedRows.Count == 1)
                    return delegate { dtg_npnsch_dell(dtg_npnsch.SelectedRows[0]); };
                else return null;
            }
        }
        


        /// <summary>
        /// Only dtg_rozliczenia offers a preview. Every other focus, or a selection that is not
        /// exactly one row, gives null.
        /// </summary>
        public override EventHandler PreViewItemClick
        {
            // Like DellItemClick, this is evaluated each time the command asks for its handler, so
            // the result follows the current focus.
            get
            {
                // The delegate takes the umowa_id cell from the focused settlement row. It takes
                // the symbol, umowa_typ_id, umowa, opis and kwota cells from the row selected in
                // dtg_ucp, and the pracownik cell from dtg_lista, then calls EdytujUmowaUCPRoz
                // with true as the last argument. dtg_ucp and dtg_lista are indexed at
                // SelectedRows[0] with no count check, so each must have a selected row when the
                // delegate runs. wyplata_id and komorka_id fall back to 0 when their cell is not a
                // long, for example DBNull. kwota is cast straight to decimal.
                if (dtg_rozliczenia.Focused && dtg_rozliczenia.SelectedRows.Count == 1)
                    return delegate { EdytujUmowaUCPRoz(dtg_rozliczenia.SelectedRows[0], (long)dtg_rozliczenia.SelectedRows[0].Cells[this.dtg_rozliczenia_umowa_id.Index].Value, dtg_ucp.SelectedRows[0].Cells[this.dtg_ucp_symbol.Index].Value.ToString(),
                        (long)dtg_ucp.SelectedRows[0].Cells[this.dtg_ucp_umowa_typ_id.Index].Value, dtg_ucp.SelectedRows[0].Cells[this.dtg_ucp_umowa.Index].Value.ToString(), dtg_lista.SelectedRows[0].Cells[this.dtg_lista_pracownik.Index].Value.ToString(),
                        dtg_ucp.SelectedRows[0].Cells[dtg_ucp_wyplata_id.Index].Value is long ? (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_wyplata_id.Index].Value : 0,
                        dtg_ucp.SelectedRows[0].Cells[dtg_ucp_komorka_id.Index].Value is long ? (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_komorka_id.Index].Value : 0,
                        dtg_ucp.SelectedRows[0].Cells[dtg_ucp_opis.Index].Value.ToString(), (decimal)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_kwota.Index].Value, true); };
                
                else return null;
            }
        }

	}

}
