/*
 * Picks, each time EditItemClick is read, the edit routine that the form's edit action should run.
 * The choice depends on which grid has input focus and has exactly one selected row. The getter
 * tests the grids in a fixed else-if chain and returns a new anonymous delegate for the first
 * branch whose condition holds. That delegate reads the selected rows only when it is invoked, and
 * passes the focused grid's row along with ids or text from a parent grid (usually dtg_lista, but
 * sometimes dtg_kzp, dtg_pozyczka, dtg_ucp or dtg_rozliczenia) to the matching edit method. A
 * permission check ahead of the chain can return the base handler instead, and null is returned
 * when nothing matches.
 */
using System;
using RapidsBiznes;

using System.Windows.Forms;
using RapidsBiznes.Controls;

namespace RapidsBiznesPersonelModule.Forms
{
public partial class frm_pracownik_lista : BaseForm, IReports.IRaportForm, SysRunInterface
{
    /// <summary>
    /// No field caches the result, so every read re-evaluates focus and selection and yields a
    /// fresh delegate instance.
    /// </summary>
    public override EventHandler EditItemClick
    {
        get
        {
            // When PS_Usr.Prawo returns true for the PersonelEDIT right, the base class handler is
            // returned and none of the grid branches below are evaluated; only a false result
            // reaches the focus-based chain.
            if (PS_Usr.Prawo(RapidsBiznes.SQL.User.UsrPrawa.Uprawnienie.PersonelEDIT)) return base.EditItemClick;

                //edycja pracownika
                if ((dtg_lista.Focused) && dtg_lista.SelectedRows.Count == 1)
                    return delegate (object sender, EventArgs e)
                    {
                            // The row is read when the delegate is invoked, not when the getter
                            // ran, so Edytuj gets whatever dtg_lista has selected at click time;
                            // the trailing false and 0 are passed through unchanged.
                            Edytuj(dtg_lista.SelectedRows[0], false, 0);
                    };

                //edycja umowy
                else if (dtg_umowy.Focused && dtg_umowy.SelectedRows.Count == 1)
                    return delegate (object sender, EventArgs e)
                    {
                        // Precondition at click time: the dtg_umowy_pracownik_id cell must hold a
                        // boxed long, since the direct cast unboxes it, and dtg_lista must have a
                        // selected row whose dtg_lista_pracownik cell is non-null, because
                        // ToString is called on it.
                        EdytujUmowaUPR(dtg_umowy.SelectedRows[0], (long)dtg_umowy.SelectedRows[0].Cells[dtg_umowy_pracownik_id.Index].Value
                            , dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString(), false);
                    };
                //edycja kategorii badań
                else if (dtg_kat.Focused && dtg_kat.SelectedRows.Count == 1)
                    return delegate (object sender, EventArgs e)
                    {
                        // The id comes from the focused dtg_kat row itself, so this branch does
                        // not read dtg_lista at all.
                        dtg_kat_edit(dtg_kat.SelectedRows[0], (long)dtg_kat.SelectedRows[0].Cells[dtg_kat_pracownik_id.Index].Value);
                    };
                //edycja nośnika premii kontynuacji
                else if (dtg_kon.Focused && dtg_kon.SelectedRows.Count == 1)
                    return delegate (object sender, EventArgs e)
                    {
                        // Only the dtg_lista_pracownik text of the dtg_lista selection goes along
                        // with the row; no id is read from dtg_lista here.
                        dtg_kon_edit(dtg_kon.SelectedRows[0], dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString());
                    };
                //edycja urlopu
                else if (dtg_urlop_salda.Focused && dtg_urlop_salda.SelectedRows.Count == 1)
                    return delegate (object sender, EventArgs e)
                    {
                        // This branch passes no row object. It passes the urlop id from the
                        // focused row and three values from dtg_lista's first selected row; of
                        // these, the id must unbox as long and the dtg_lista_czy_tymczasowy cell
                        // as bool.
                        dtg_urlop_salda_edit((long)dtg_urlop_salda.SelectedRows[0].Cells[dtg_urlop_salda_urlop_id.Index].Value
                        , (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value
                        , dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()
                        , (bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_tymczasowy.Index].Value);
                    };
                //edycja KAL
                else if (dtg_kal.Focused && dtg_kal.SelectedRows.Count == 1)
                    return delegate (object sender, EventArgs e)
                    {
                        // Has the same argument shape as the dtg_kon, dtg_podzwl and dtg_prcrcpokr
                        // branches: the focused row plus the dtg_lista_pracownik text.
                        EdytujKal(dtg_kal.SelectedRows[0], dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString());
                    };
                //edycja pozycji z podmiotu zlecneiodawcy lub wyplacajacego
                else if (dtg_podzwl.Focused && dtg_podzwl.SelectedRows.Count == 1)
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_podzwl_edit(dtg_podzwl.SelectedRows[0], dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString());
                    };
                //edycja punktu rcp
                else if (dtg_prcrcpokr.Focused && dtg_prcrcpokr.SelectedRows.Count == 1)
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_prcrcpokr_edit(dtg_prcrcpokr.SelectedRows[0], dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString());
                    };
                //edycja zua
                else if (dtg_zua.Focused && dtg_zua.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // The last argument falls back to DateTime.Today whenever the
                        // dtg_lista_data_zatr cell is not a DateTime. For example, a DBNull cell
                        // yields today's date, while a cell holding a DateTime is passed as is.
                        // The id and dtg_lista_czy_pracownik cells are cast directly and must hold
                        // a long and a bool.
                        EdytujZua(dtg_zua.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value,
                            dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()
                            ,(bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_pracownik.Index].Value
                            , dtg_lista.SelectedRows[0].Cells[dtg_lista_data_zatr.Index].Value is DateTime ? (DateTime)dtg_lista.SelectedRows[0].Cells[dtg_lista_data_zatr.Index].Value : DateTime.Today);
                    };
                }
                else if (dtg_fep.Focused && dtg_fep.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // The dtg_fep, dtg_hiszatr, dtg_kzp, dtg_pozyczka, dtg_egzekucje,
                        // dtg_samochod, dtg_zgoda, dtg_npn and dtg_npnsch branches all pass the
                        // focused row together with the id unboxed from dtg_lista's selected row,
                        // so each needs a dtg_lista selection at click time.
                        dtg_fep_edit(dtg_fep.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_hiszatr.Focused && dtg_hiszatr.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_hiszatr_edit(dtg_hiszatr.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_hiszatr_poz_bezp.Focused && dtg_hiszatr_poz_bezp.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // dtg_hiszatr_poz_bezp and dtg_hiszatr_poz_wych share
                        // dtg_hiszatr_poz_edit, and each takes the hiszatr id from the focused
                        // row's own cell. The only difference between the two calls is the pair of
                        // booleans: false, true here and true, false in the next branch.
                        dtg_hiszatr_poz_edit(dtg_hiszatr_poz_bezp.SelectedRows[0], (long)dtg_hiszatr_poz_bezp.SelectedRows[0].Cells[dtg_hiszatr_poz_bezp_hiszatr_id.Index].Value, false, true);
                    };
                }
                else if (dtg_hiszatr_poz_wych.Focused && dtg_hiszatr_poz_wych.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_hiszatr_poz_edit(dtg_hiszatr_poz_wych.SelectedRows[0], (long)dtg_hiszatr_poz_wych.SelectedRows[0].Cells[dtg_hiszatr_poz_wych_hiszatr_id.Index].Value, true, false);
                    };
                }
                else if (dtg_zuszwr.Focused && dtg_zuszwr.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // Passes both the id and the dtg_lista_pracownik text from the same
                        // dtg_lista row.
                        dtg_zuszwr_edit(dtg_zuszwr.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString());
                    };
                }
                else if (dtg_kzp.Focused && dtg_kzp.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_kzp_edit(dtg_kzp.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_kzp_ope.Focused && dtg_kzp_ope.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // Both ids come from dtg_kzp's selected row rather than dtg_lista, so the
                        // operation row is edited against whichever dtg_kzp row is selected when
                        // the delegate runs. dtg_kzp must therefore have a selection at that
                        // moment.
                        dtg_kzp_ope_edit(dtg_kzp_ope.SelectedRows[0], (long)dtg_kzp.SelectedRows[0].Cells[dtg_kzp_kzp_id.Index].Value, (long)dtg_kzp.SelectedRows[0].Cells[dtg_kzp_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_pozyczka.Focused && dtg_pozyczka.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_pozyczka_edit(dtg_pozyczka.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_pozyczka_ope.Focused && dtg_pozyczka_ope.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // Mirrors the dtg_kzp_ope branch: both ids are unboxed from dtg_pozyczka's
                        // selected row, so that grid must have a selection at click time.
                        dtg_pozyczka_ope_edit(dtg_pozyczka_ope.SelectedRows[0], (long)dtg_pozyczka.SelectedRows[0].Cells[dtg_pozyczka_pozyczka_id.Index].Value, (long)dtg_pozyczka.SelectedRows[0].Cells[dtg_pozyczka_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_pracownikskl.Focused && dtg_pracownikskl.SelectedRows.Count == 1
                        && dtg_pracownikskl.SelectedRows[0].Cells[dtg_pracownikskl_prcskladnik_id.Index].Value is long
                        && dtg_pracownikskl.SelectedRows[0].Cells[dtg_pracownikskl_czy_system.Index].Value is bool
                        && (bool)dtg_pracownikskl.SelectedRows[0].Cells[dtg_pracownikskl_czy_system.Index].Value == false)
                {
                    // The condition admits a row only when its prcskladnik id cell holds a long
                    // and its czy_system cell holds the bool false. A row with a DBNull id, a
                    // non-bool flag or a true flag fails the test, and the chain falls through.
                    // The is checks run before the cast, so the cast only ever sees a bool.
                    return delegate (object sender, EventArgs e)
                    {
                        EdytujPracownikSkl(dtg_pracownikskl.SelectedRows[0], 0);
                    };
                }
                else if (dtg_pracownikskl_dop.Focused && dtg_pracownikskl_dop.SelectedRows.Count == 1
                        && dtg_pracownikskl_dop.SelectedRows[0].Cells[dtg_pracownikskl_dop_prcskladnik_id.Index].Value is long
                        && dtg_pracownikskl_dop.SelectedRows[0].Cells[dtg_pracownikskl_dop_czy_system.Index].Value is bool
                        && (bool)dtg_pracownikskl_dop.SelectedRows[0].Cells[dtg_pracownikskl_dop_czy_system.Index].Value == false)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // Applies the same filter as the dtg_pracownikskl branch, here to
                        // dtg_pracownikskl_dop, and calls the same EdytujPracownikSkl with 0.
                        EdytujPracownikSkl(dtg_pracownikskl_dop.SelectedRows[0], 0);
                    };
                }
                else if (dtg_pracownikskl_pot.Focused && dtg_pracownikskl_pot.SelectedRows.Count == 1
                        && dtg_pracownikskl_pot.SelectedRows[0].Cells[dtg_pracownikskl_pot_prcskladnik_id.Index].Value is long
                        && dtg_pracownikskl_pot.SelectedRows[0].Cells[dtg_pracownikskl_pot_czy_system.Index].Value is bool
                        && (bool)dtg_pracownikskl_pot.SelectedRows[0].Cells[dtg_pracownikskl_pot_czy_system.Index].Value == false)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // Applies the same filter again, for dtg_pracownikskl_pot.
                        EdytujPracownikSkl(dtg_pracownikskl_pot.SelectedRows[0], 0);
                    };
                }
                else if (dtg_rodzina.Focused && dtg_rodzina.SelectedRows.Count == 1 && dtg_lista.SelectedRows.Count == 1)
                {
                    // This is the only branch whose condition also requires exactly one selected
                    // dtg_lista row, and the delegate unboxes that row's id as the first argument.
                    return delegate (object sender, EventArgs e)
                    {
                        EdytujRodzine((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, //prc_id
                            (long)dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_rodzina_id.Index].Value, //rodzina_id
                            false);
                    };
                }
                else if (dtg_badania.Focused && dtg_badania.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // dtg_badania, dtg_szkolenia and dtg_uprawnienia all call EdytujBadanie
                        // with the id taken from the focused row. Exactly one of the last three
                        // flags is true, in grid order: true, false, false here; false, true,
                        // false for dtg_szkolenia; and false, false, true for dtg_uprawnienia.
                        EdytujBadanie(dtg_badania.SelectedRows[0], 0, (long)dtg_badania.SelectedRows[0].Cells[dtg_badania_pracownik_id.Index].Value, true, false, false);
                    };
                }
                else if (dtg_szkolenia.Focused && dtg_szkolenia.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        EdytujBadanie(dtg_szkolenia.SelectedRows[0], 0, (long)dtg_szkolenia.SelectedRows[0].Cells[dtg_szkolenia_pracownik_id.Index].Value, false, true, false);
                    };
                }
                else if (dtg_uprawnienia.Focused && dtg_uprawnienia.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        EdytujBadanie(dtg_uprawnienia.SelectedRows[0], 0, (long)dtg_uprawnienia.SelectedRows[0].Cells[dtg_uprawnienia_pracownik_id.Index].Value, false, false, true);
                    };
                }
                else if (dtg_egzekucje.Focused && dtg_egzekucje.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        EdytujEgzekucje(dtg_egzekucje.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_samochod.Focused && dtg_samochod.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_samochod_edit(dtg_samochod.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_zgoda.Focused && dtg_zgoda.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_zgoda_edit(dtg_zgoda.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_npn.Focused && dtg_npn.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_npn_edit(dtg_npn.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                else if (dtg_npnsch.Focused && dtg_npnsch.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        dtg_npnsch_edit(dtg_npnsch.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                //zakladki qz
                else if (dtg_rozliczenia.Focused && dtg_rozliczenia.SelectedRows.Count == 1 && (bool)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_czy_edit.Index].Value)
                {
                    // Here the dtg_rozliczenia_czy_edit cell is cast to bool inside the condition,
                    // with no prior is check, so it is evaluated when the getter runs and the cell
                    // must hold a bool. A false value skips this branch. This branch is tested
                    // before the dtg_ucp one.
                    return delegate (object sender, EventArgs e)
                    {
                        // Argument trace: the umowa id comes from the dtg_rozliczenia row. The
                        // symbol, type id, umowa text, opis and kwota come from dtg_ucp's selected
                        // row, followed by the dtg_lista_pracownik text. The wyplata and komorka
                        // ids become 0 when their cells are not long, so a DBNull wyplata id
                        // passes 0. The kwota cell must unbox as decimal.
                        EdytujUmowaUCPRoz(dtg_rozliczenia.SelectedRows[0], (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_id.Index].Value
                        , dtg_ucp.SelectedRows[0].Cells[dtg_ucp_symbol.Index].Value.ToString()
                        , (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_typ_id.Index].Value
                        , dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa.Index].Value.ToString()
                        , dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()
                        , dtg_ucp.SelectedRows[0].Cells[dtg_ucp_wyplata_id.Index].Value is long ? (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_wyplata_id.Index].Value : 0
                        , dtg_ucp.SelectedRows[0].Cells[dtg_ucp_komorka_id.Index].Value is long ? (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_komorka_id.Index].Value : 0
                        , dtg_ucp.SelectedRows[0].Cells[dtg_ucp_opis.Index].Value.ToString()
                        , (decimal)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_kwota.Index].Value, false);
                    };
                }
                else if (dtg_ucp.Focused && dtg_ucp.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // The focused dtg_ucp row supplies its own pracownik id, so dtg_lista is
                        // not read here.
                        EdytujUmowaUCP(dtg_ucp.SelectedRows[0], (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_pracownik_id.Index].Value, false);
                    };
                }
                else if (dtg_ucp_roz_dek_grp.Focused && dtg_ucp_roz_dek_grp.SelectedRows.Count == 1)
                {
                    return delegate (object sender, EventArgs e)
                    {
                        // All three ids are unboxed from dtg_rozliczenia's selected row, so that
                        // grid must have a selection when the delegate runs; the final argument is
                        // a constant 0.
                        dtg_ucp_roz_dek_grp_edit(dtg_ucp_roz_dek_grp.SelectedRows[0], (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value
                        , (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_id.Index].Value
                        , (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_plan_id.Index].Value, 0);
                    };
                }
            // Reached when the permission check returned false and no branch matched. Examples are
            // focus on dtg_lista with two selected rows, a system row in a dtg_pracownikskl grid,
            // or focus on a control outside the chain. In that case the caller receives null
            // instead of a delegate.
            return null;
        }
    }
}
}
