/*
 * Picks what the form's add, continuation and refresh commands do, based on which grid has
 * keyboard focus and which rows are selected there. Each property getter runs when it is read. It
 * first checks PS_Usr.Prawo, then goes through a fixed chain of focus tests and returns a delegate
 * for the matching grid. Selected-row values are read inside the delegate, so they are taken when
 * the command runs, not when the getter is read. The employee grid dtg_lista is the master for
 * most detail grids, and if no test matches, the base class handler or text is returned.
 */
namespace RapidsBiznesPersonelModule.Forms
{
    using System;
    using System.Windows.Forms;
    using IReports;
    using RapidsBiznes;
    using RapidsBiznes.Controls;
    using RapidsBiznes.SQL;
    using RapidsBiznes.SQL.User;
    using SoftinControls;

    public partial class frm_pracownik_lista : BaseForm, IRaportForm, SysRunInterface
    {
        /// <summary>
        /// Each branch pairs a focused grid with the selection it needs. Only one control holds
        /// focus at a time, so at most one focus test can be true. When a grid is focused but its
        /// selection check fails, the getter falls through to the base handler.
        /// </summary>
        public override EventHandler AddItemClick
        {
            get
            {
                // When the permission check returns true, the base handler is returned at once and
                // none of the grid branches below are used.
                if (PS_Usr.Prawo(UsrPrawa.Uprawnienie.PR_PERSONEL_PRACOWNIK_ADD))
                    return base.AddItemClick;

                // This is the only branch that works without a selected employee. pracownikid
                // stays 0 unless exactly one row is selected, so with zero or several selected
                // rows Edytuj receives 0.
                if (dtg_lista.Focused)
                    return delegate
                    {
                        long pracownikid = 0;
                        if (dtg_lista.SelectedRows.Count == 1)
                            pracownikid = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;

                        Edytuj(null, false, pracownikid);
                    };
                // The contracts grid only needs one selected employee row, not a selected contract
                // row. The employee id and display text are passed, with a null row and false.
                if (dtg_umowy.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { EdytujUmowaUPR(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString(), false); };
                if (dtg_kat.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_kat_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };

                if (dtg_ucp.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { EdytujUmowaUCP(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, false); };
                // The settlements grid depends on the selected dtg_ucp row. The delegate also
                // reads the name from the first selected employee row in dtg_lista.
                if (dtg_rozliczenia.Focused && dtg_ucp.SelectedRows.Count == 1)
                    return delegate
                    {
                        // The wyplata and komorka cells fall back to 0 when they do not hold a
                        // long, so a DBNull cell gives 0. The contract id, type id and kwota are
                        // cast directly, so those cells must hold long and decimal values.
                        EdytujUmowaUCPRoz(null, (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_id.Index].Value,
                            dtg_ucp.SelectedRows[0].Cells[dtg_ucp_symbol.Index].Value.ToString(),
                            (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_typ_id.Index].Value,
                            dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa.Index].Value.ToString(),
                            dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString(),
                            dtg_ucp.SelectedRows[0].Cells[dtg_ucp_wyplata_id.Index].Value is long ? (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_wyplata_id.Index].Value : 0,
                            dtg_ucp.SelectedRows[0].Cells[dtg_ucp_komorka_id.Index].Value is long ? (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_komorka_id.Index].Value : 0,
                            dtg_ucp.SelectedRows[0].Cells[dtg_ucp_opis.Index].Value.ToString(),
                            (decimal)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_kwota.Index].Value,
                            false);
                    };
                // The posting-group grid hangs off the selected settlement row. Only one selected
                // row in dtg_rozliczenia is required.
                if (dtg_ucp_roz_dek_grp.Focused && dtg_rozliczenia.SelectedRows.Count == 1)
                    return delegate
                    {
                        // The plan id cell decides the path. If it holds a long, such as 12, the
                        // group editor opens with the settlement, contract and plan ids plus 0.
                        // DBNull or any other value shows the message instead, and no editor is
                        // opened.
                        if (dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_plan_id.Index].Value is long)
                        {
                            dtg_ucp_roz_dek_grp_edit(null, (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value,
                            (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_id.Index].Value,
                            (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_plan_id.Index].Value, 0);
                        }
                        else
                        {
                            MessageBox.Show(this,"Brak planu kont dla wybranego rozliczenia" + Environment.NewLine + "Należy dokonać edycji rozlicznia", "Rozliczenie", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    };

                // These four grids pass the employee's display text from dtg_lista_pracownik
                // rather than the numeric id.
                if (dtg_kon.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_kon_edit(null, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()); };
                if (dtg_kal.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { EdytujKal(null, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()); };
                if (dtg_prcrcpokr.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_prcrcpokr_edit(null, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()); };
                if (dtg_podzwl.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_podzwl_edit(null, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()); };

                if (dtg_zua.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate
                    {
                        // The employment date falls back to DateTime.Today when the cell does not
                        // hold a DateTime. The czy_pracownik cell is cast straight to bool.
                        EdytujZua(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString(),
                            (bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_pracownik.Index].Value,
                            dtg_lista.SelectedRows[0].Cells[dtg_lista_data_zatr.Index].Value is DateTime ? (DateTime)dtg_lista.SelectedRows[0].Cells[dtg_lista_data_zatr.Index].Value : DateTime.Today);
                    };

                if (dtg_fep.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_fep_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };
                if (dtg_hiszatr.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_hiszatr_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };
                // Both position grids call the same editor, keyed by the selected history row's
                // id. This one passes false, true, and the next grid passes the flags the other
                // way round.
                if (dtg_hiszatr_poz_bezp.Focused && dtg_hiszatr.SelectedRows.Count == 1)
                    return delegate { dtg_hiszatr_poz_edit(null, (long)dtg_hiszatr.SelectedRows[0].Cells[dtg_hiszatr_hiszatr_id.Index].Value, false, true); };
                if (dtg_hiszatr_poz_wych.Focused && dtg_hiszatr.SelectedRows.Count == 1)
                    return delegate { dtg_hiszatr_poz_edit(null, (long)dtg_hiszatr.SelectedRows[0].Cells[dtg_hiszatr_hiszatr_id.Index].Value, true, false); };

                if (dtg_zuszwr.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_zuszwr_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()); };

                if (dtg_kzp.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_kzp_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };
                // Operation grids need one selected employee and one selected row in their parent
                // grid. Both ids come from the parent row (dtg_kzp here), not from dtg_lista.
                if (dtg_kzp_ope.Focused && dtg_lista.SelectedRows.Count == 1 && dtg_kzp.SelectedRows.Count == 1)
                    return delegate { dtg_kzp_ope_edit(null, (long)dtg_kzp.SelectedRows[0].Cells[dtg_kzp_kzp_id.Index].Value, (long)dtg_kzp.SelectedRows[0].Cells[dtg_kzp_pracownik_id.Index].Value); };

                if (dtg_pozyczka.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_pozyczka_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };
                // Same pattern as dtg_kzp_ope: the loan id and employee id are read from the
                // selected dtg_pozyczka row.
                if (dtg_pozyczka_ope.Focused && dtg_lista.SelectedRows.Count == 1 && dtg_pozyczka.SelectedRows.Count == 1)
                    return delegate { dtg_pozyczka_ope_edit(null, (long)dtg_pozyczka.SelectedRows[0].Cells[dtg_pozyczka_pozyczka_id.Index].Value, (long)dtg_pozyczka.SelectedRows[0].Cells[dtg_pozyczka_pracownik_id.Index].Value); };


                // The three component grids accept one or more selected employees and pass no
                // employee id. They differ only by the second argument: 0, 902 or 901.
                if (dtg_pracownikskl.Focused && dtg_lista.SelectedRows.Count >= 1)
                    return delegate { EdytujPracownikSkl(null, 0); };
                if (dtg_pracownikskl_dop.Focused && dtg_lista.SelectedRows.Count >= 1)
                    return delegate { EdytujPracownikSkl(null, 902); };
                if (dtg_pracownikskl_pot.Focused && dtg_lista.SelectedRows.Count >= 1)
                    return delegate { EdytujPracownikSkl(null, 901); };
                // EdytujRodzine takes the employee id first, then 0 and false, and has no row
                // argument.
                if (dtg_rodzina.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { EdytujRodzine((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, 0, false); };
                // One EdytujBadanie method serves three grids. Exactly one of the three boolean
                // flags is true, matching the focused grid, and the id before the employee id is
                // 0.
                if (dtg_badania.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { EdytujBadanie(null, 0, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, true, false, false); };
                if (dtg_szkolenia.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { EdytujBadanie(null, 0, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, false, true, false); };
                if (dtg_uprawnienia.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { EdytujBadanie(null, 0, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, false, false, true); };
                if (dtg_egzekucje.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { EdytujEgzekucje(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };
                if (dtg_samochod.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_samochod_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };

                // Consent, dtg_npn and dtg_npnsch follow the common pattern: null row plus the
                // selected employee id.
                if (dtg_zgoda.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_zgoda_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };

                if (dtg_npn.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_npn_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };
                if (dtg_npnsch.Focused && dtg_lista.SelectedRows.Count == 1)
                    return delegate { dtg_npnsch_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value); };

                // Reached when no grid is focused or the focused grid lacks the selection it
                // needs.
                return base.AddItemClick;
            }
        }
        /// <summary>
        /// Refresh ignores both focus and the permission check. It always reloads the employee list
        /// with dtg_lista_load(0, true).
        /// </summary>
        public override EventHandler RefreshItemClick
        {
            get
            {
                return delegate
                {
                    dtg_lista_load(0, true);
                    // Focus returns to dtg_lista, so a following read of AddItemClick resolves to
                    // the employee branch.
                    dtg_lista.Focus();
                };
            }
        }

        /// <summary>
        /// The continuation command differs from add: it passes the selected detail row, or that
        /// row's own id, in place of null or 0.
        /// </summary>
        public override EventHandler AddPodItemClick
        {
            get
            {
                if (PS_Usr.Prawo(UsrPrawa.Uprawnienie.PR_PERSONEL_PRACOWNIK_ADD))
                    return base.AddPodItemClick;

                // The contract row is passed with true, where add passes null and false. The
                // employee id and name are still read from the first selected dtg_lista row.
                if (dtg_umowy.Focused && dtg_umowy.SelectedRows.Count == 1)
                    return delegate { EdytujUmowaUPR(dtg_umowy.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString(), true); };
                // Only rows whose badanie_id_pod cell is DBNull qualify. A row holding any value
                // there falls through to the base handler. Both ids come from the detail row
                // itself.
                if (dtg_badania.Focused && dtg_badania.SelectedRows.Count == 1 && dtg_badania.SelectedRows[0].Cells[dtg_badania_badanie_id_pod.Index].Value == DBNull.Value)
                    return delegate { EdytujBadanie(null, (long)dtg_badania.SelectedRows[0].Cells[dtg_badania_badanie_id.Index].Value, (long)dtg_badania.SelectedRows[0].Cells[dtg_badania_pracownik_id.Index].Value, true, false, false); };
                if (dtg_szkolenia.Focused && dtg_szkolenia.SelectedRows.Count == 1 && dtg_szkolenia.SelectedRows[0].Cells[dtg_szkolenia_badanie_id_pod.Index].Value == DBNull.Value)
                    return delegate { EdytujBadanie(null, (long)dtg_szkolenia.SelectedRows[0].Cells[dtg_szkolenia_badanie_id.Index].Value, (long)dtg_szkolenia.SelectedRows[0].Cells[dtg_szkolenia_pracownik_id.Index].Value, false, true, false); };
                if (dtg_uprawnienia.Focused && dtg_uprawnienia.SelectedRows.Count == 1 && dtg_uprawnienia.SelectedRows[0].Cells[dtg_uprawnienia_badanie_id_pod.Index].Value == DBNull.Value)
                    return delegate { EdytujBadanie(null, (long)dtg_uprawnienia.SelectedRows[0].Cells[dtg_uprawnienia_badanie_id.Index].Value, (long)dtg_uprawnienia.SelectedRows[0].Cells[dtg_uprawnienia_pracownik_id.Index].Value, false, false, true); };
                return base.AddPodItemClick;
            }
        }

        /// <summary>
        /// The label follows the same permission check as AddPodItemClick. It checks only focus,
        /// not selection or the pod cell.
        /// </summary>
        public override string AddPodItemText
        {
            get
            {
                if (PS_Usr.Prawo(UsrPrawa.Uprawnienie.PR_PERSONEL_PRACOWNIK_ADD))
                    return base.AddPodItemText;

                // With one of the three grids focused, the text changes even when AddPodItemClick
                // would fall back to the base handler, for example when no row is selected.
                if (dtg_badania.Focused || dtg_szkolenia.Focused || dtg_uprawnienia.Focused)
                    return "Wprowadz kontynuację";
                return base.AddPodItemText;
            }
        }
    }
}
