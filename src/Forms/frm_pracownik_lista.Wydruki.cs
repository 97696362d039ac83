/*
 * Builds the print menu for the employee list form. The PrintItemClick getter checks which grid
 * has focus and how many rows are selected, then returns a handler for that case, or null when no
 * case fits. Each handler builds a ContextMenuStrip whose items either create a report object and
 * pass it to Drukuj or open a separate print form in the main MDI window. Employee, contract and
 * settlement ids come from the grids' selected rows. Single ids are read when the menu is built,
 * while most id lists are collected again from the current selection when an item is clicked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.Typy;
using RapidsBiznes.SQL.User;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznesPersonelModule.Raports;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista : RapidsBiznes.Controls.BaseForm, IReports.IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {
        #region eBiznesControls
        /// <summary>
        /// The getter runs each time the print action is queried, so the returned handler depends
        /// on focus and selection at that moment. Focus is checked in a fixed order: employee list,
        /// employment contracts, civil contracts, settlements, then consents. The first grid that
        /// has focus decides the branch, even if the branch's own selection condition then fails.
        /// </summary>
        public override EventHandler PrintItemClick
        {
            get
            {
                // The employee branch needs at least one selected row. Items tied to a single
                // employee are added only when exactly one row is selected. Items that take an id
                // list work for any number of rows.
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count > 0)                {
                    return (sender, e) =>
                    {
                        ContextMenuStrip menu = new ContextMenuStrip();
                        // Read from the first selected row when the menu is built. Only items
                        // shown for a single selection use it, so with several rows selected the
                        // choice of first row has no effect. The cast to long expects a non-null
                        // id in that cell.
                        long pracownik_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;
                        if (dtg_lista.SelectedRows.Count == 1)                        {
                            // Single-employee item. The captured pracownik_id is fixed when the
                            // menu is built and does not follow later selection changes.
                            menu.Items.Add("Oświadczenie podatkowe PIT-2", Images.Print, (ss, ee) =>
                            {
                                var rap = new WdrPIT2(this, pracownik_id);
                                Drukuj(ss, ee, rap);
                            });
                        }
                        menu.Items.Add("Oświadczenie podatkowe PIT-12", Images.Print, (ss, ee) =>
                        {
                            // The id list is rebuilt from SelectedRows when the item is clicked,
                            // so every selected employee is included. The other multi-employee
                            // items below follow the same pattern.
                            DDane pracownik_ids = new DDane();
                            foreach (DataGridViewRow row in dtg_lista.SelectedRows)
                            {
                                // Each cell value is cast straight to long. A row without an id in
                                // this column would stop the loop with an exception.
                                pracownik_ids.Add((long)row.Cells[dtg_lista_pracownik_id.Index].Value);
                            }
                            var rap = new WdrPIT12(this, pracownik_ids);
                            Drukuj(ss, ee, rap);
                        });
                        if (dtg_lista.SelectedRows.Count == 1)
                        {
                            menu.Items.Add("Oświadczenie pracownika o poufności danych", Images.Print, (ss, ee) =>
                            {
                                var rap = new WdrPrcOswiadczenie(this, pracownik_id);
                                Drukuj(ss, ee, rap);
                            });

                            menu.Items.Add("Oświadczenie o przelewie wynagrodzenia", Images.Print, (ss, ee) =>
                            {
                                // The same report class serves several documents, selected by the
                                // WdrTyp value. The contract id is passed as 0 here because these
                                // statements are per employee, not per contract.
                                var rap = new WdrPrcUmowaOPrace(this, pracownik_id, 0, WdrPrcUmowaOPrace.WdrTyp.KontoPrzelew);
                                Drukuj(ss, ee, rap);
                            });

                            menu.Items.Add("Oświadczenie o miejscu zamieszkania", Images.Print, (ss, ee) =>
                            {
                                // Same class and contract id 0 as the previous item. Only the
                                // WdrTyp value differs, which picks the other statement.
                                var rap = new WdrPrcUmowaOPrace(this, pracownik_id, 0, WdrPrcUmowaOPrace.WdrTyp.OswiadczenieOZameldowaniu);
                                Drukuj(ss, ee, rap);
                            });

                            menu.Items.Add("Upoważnienie do przetwarzania danych osobowych", Images.Print, (ss, ee) =>
                            {
                                var rap = new WdrPrcUpowaznienie(this, pracownik_id);
                                Drukuj(ss, ee, rap);
                            });

                            menu.Items.Add("Wniosek o nieprzedłużanie terminów poboru zaliczek na podatek", Images.Print, (ss, ee) =>
                            {
                                var rap = new WdrPrcPrzesZalNie(this, pracownik_id);
                                Drukuj(ss, ee, rap);
                            });

                        }

                        // Unlike most consent and statement items above, this one accepts several
                        // employees and builds its id list at click time.
                        menu.Items.Add("Zgoda pracownika na elektroniczną wysyłkę dokumentów", Images.Print, (ss, ee) =>
                        {
                            DDane pracownik_ids = new DDane();
                            foreach (DataGridViewRow row in dtg_lista.SelectedRows)
                            {
                                pracownik_ids.Add((long)row.Cells[dtg_lista_pracownik_id.Index].Value);
                            }
                            // Gets the list of all selected employee ids instead of a single id.
                            var rap = new WdrPrcZgodaEmail(this, pracownik_ids);
                            Drukuj(ss, ee, rap);
                        });

                        // Separators only group items visually. Some groups can end up next to
                        // each other when the single-selection items are left out.
                        menu.Items.Add(new ToolStripSeparator());
                        menu.Items.Add("Lista obecności", Images.Print, (ss, ee) =>
                        {
                            DDane pracownik_ids = new DDane();
                            foreach (DataGridViewRow row in dtg_lista.SelectedRows)
                            {
                                pracownik_ids.Add((long)row.Cells[dtg_lista_pracownik_id.Index].Value);
                            }
                            // Besides the selected employees, the report gets the id of the
                            // application's current period, so the attendance list follows that
                            // period, not a date chosen here.
                            var rap = new WdrPrcListaObecnosci(this, RapidsBiznes.App.OkresBierzacy.Okres_id, pracownik_ids);
                            Drukuj(ss, ee, rap);
                        });

                        menu.Items.Add(new ToolStripSeparator());
                        menu.Items.Add("Kartoteka roczna absencji", Images.Print, (ss, ee) =>
                        {
                            DDane pracownik_ids = new DDane();
                            // The report is created before the ids are collected and gets them
                            // through its Pracownik_id property, not through the constructor.
                            var rap = new WdrPrcKartotekaRocznaAbs(this);
                            foreach (DataGridViewRow row in dtg_lista.SelectedRows)
                            {
                                // This Add overload also stores the text of the department cell
                                // with each id. Calling ToString on the cell value expects the
                                // cell to be non-null.
                                pracownik_ids.Add((long)row.Cells[dtg_lista_pracownik_id.Index].Value, row.Cells[dtg_lista_komorka.Index].Value.ToString());
                            }
                            rap.Pracownik_id = pracownik_ids;
                            Drukuj(sender, e, rap);
                        });


                        menu.Items.Add("Lista pracowników", Images.Print, (ss, ee) =>
                        {
                            // This item does not go through Drukuj. It copies the visible grid
                            // values into a typed data table and hands that table to a separate
                            // print form.
                            var tbl_lista = new ds_personel.PrcListaDataTable();
                            // The selection is reversed before copying, so rows go into the table
                            // in the opposite order to how SelectedRows lists them.
                            foreach (DataGridViewRow row in dtg_lista.SelectedRows.Cast<DataGridViewRow>().Reverse())
                            {
                                // Only the record number and employee name are taken from the
                                // grid. The four remaining columns get empty strings.
                                tbl_lista.AddPrcListaRow(row.Cells[dtg_lista_nrewid.Index].Value.ToString(), row.Cells[dtg_lista_pracownik.Index].Value.ToString(), "", "", "", "");
                            }
                            RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_prc_lista_print(tbl_lista));
                        });

                        menu.Items.Add("Lista pracowników do nagrody jubileuszowej", Images.Print, (ss, ee) =>
                        {
                            // The Yes/No answer becomes the report's third argument: Yes gives
                            // true and lists all employees, No gives false. Per the prompt text,
                            // false limits the list to those with a jubilee in the current or next
                            // year. The year comes from the current period, not from the
                            // selection.
                            var rap = new WdrPrcJubileusz(this, RapidsBiznes.App.OkresBierzacy.Rok, MessageBox.Show(this, "Czy dla wszystkich pracowników? \n\nJeśli \"Nie\" to tylko dla tych, którzy mają jubileusz w bieżącym roku lub następnym.", "Lista pracowników do nagrody jubileuszowej", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                            Drukuj(ss, ee, rap);
                        });

                        if (dtg_lista.SelectedRows.Count == 1)
                        {
                            menu.Items.Add("Polecenie wyjazdu służbowego", Images.Print, (ss, ee) =>
                            {
                                // The order takes text values read at click time: the employee's
                                // name cell, an empty string and the position cell. No id is
                                // passed.
                                var rap = new WdrPrcPolecenieWyj(this, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString(), "", dtg_lista.SelectedRows[0].Cells[dtg_lista_stanowisko.Index].Value.ToString());
                                Drukuj(ss, ee, rap);
                            });
                        }
                        menu.Items.Add("Salda urlopów", Images.Print, (ss, ee) =>
                        {
                            DateTime? data;
                            // The date dialog is prefilled with December 31 of the current
                            // period's year. The using block disposes the dialog whether or not
                            // the user confirms.
                            using (var form = new frm_urlop_saldo_data_select("Salda urlopów", new DateTime(RapidsBiznes.App.OkresBierzacy.Rok,12,31)))
                            {
                                // Cancelling the dialog skips the report entirely, and nothing is
                                // printed.
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    data = form.Data;
                                    // The second constructor argument is false here and true in
                                    // the next item. That flag is the only difference between the
                                    // two leave-balance reports, which share the same dialog and
                                    // id collection.
                                    var rap = new WdrPrcUrlopWypSaldoLista(this, false, data);
                                    DDane pracownik_ids = new DDane();
                                    foreach (DataGridViewRow row in dtg_lista.SelectedRows)
                                    {
                                        // As in the absence card, each id goes in with its
                                        // department text, and the list is assigned through
                                        // Pracownik_id after construction.
                                        pracownik_ids.Add((long) row.Cells[dtg_lista_pracownik_id.Index].Value, row.Cells[dtg_lista_komorka.Index].Value.ToString());
                                    }
                                    rap.Pracownik_id = pracownik_ids;
                                    Drukuj(sender, e, rap);
                                }
                            }
                        });
                        // Same as the previous item except that true is passed to the report
                        // constructor. The dialog title is the same for both.
                        menu.Items.Add("Salda urlopów wypoczynkowych", Images.Print, (ss, ee) =>
                        {
                            DateTime? data;
                            using (var form = new frm_urlop_saldo_data_select("Salda urlopów", new DateTime(RapidsBiznes.App.OkresBierzacy.Rok, 12, 31)))
                            {
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    data = form.Data;
                                    var rap = new WdrPrcUrlopWypSaldoLista(this, true, data);
                                    DDane pracownik_ids = new DDane();
                                    foreach (DataGridViewRow row in dtg_lista.SelectedRows)
                                    {
                                        pracownik_ids.Add((long)row.Cells[dtg_lista_pracownik_id.Index].Value, row.Cells[dtg_lista_komorka.Index].Value.ToString());
                                    }
                                    rap.Pracownik_id = pracownik_ids;
                                    Drukuj(sender, e, rap);
                                }
                            }
                        });
                        // Earnings certificates need the main salary-view permission and exactly
                        // one selected employee. Without the permission these items are never
                        // added, whatever the selection.
                        if (RapidsBiznes.PS_Usr.Prawo(RapidsBiznes.SQL.User.UsrPrawa.Uprawnienie.WynagrodzeniaWgladGlowny) && dtg_lista.SelectedRows.Count == 1)
                        {
                            menu.Items.Add("Zaświadczenie o zatrudnieniu i zarobkach", Images.Print, (ss, ee) =>
                            {
                                // This and the next two items open a print form in the main
                                // window. They read the employee id again from the first selected
                                // row at click time instead of using the captured pracownik_id.
                                RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_zaswiadczenie_zarobki_print("Zaświadczenie o zatrudnieniu i zarobkach", (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, frm_zaswiadczenie_zarobki_print.WdrTyp.ZaswZatrud));
                            });
                            menu.Items.Add("Zaświadczenie o zatrudnieniu i zarobkach miesięcznie", Images.Print, (ss, ee) =>
                            {
                                RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_zaswiadczenie_zarobki_print("Zaświadczenie o zatrudnieniu i zarobkach miesięcznie", (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, frm_zaswiadczenie_zarobki_print.WdrTyp.ZaswZatrudMsc));
                            });
                            menu.Items.Add("Zaświadczenie o zatrudnieniu i zarobkach miesięcznie UMZ", Images.Print, (ss, ee) =>
                            {
                                RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_zaswiadczenie_zarobki_print("Zaświadczenie o zatrudnieniu i zarobkach miesięcznie UMZ", (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, frm_zaswiadczenie_zarobki_print.WdrTyp.ZaswZatrudMscUmz));
                            });
                            menu.Items.Add("ERP-7 Zaświadczenie o zatrudnieniu i wynagrodzeniu", Images.Print, (ss, ee) =>
                            {
                                // Unlike the other certificates in this block, ERP-7 goes through
                                // Drukuj with the pracownik_id captured when the menu was built.
                                var rap = new WdrPrcRP7(this, pracownik_id);
                                Drukuj(ss, ee, rap);
                            });

                        }
                        menu.Items.Add(new ToolStripSeparator());
                        // The salary card checks the same permission but allows any number of
                        // selected employees.
                        if (RapidsBiznes.PS_Usr.Prawo(RapidsBiznes.SQL.User.UsrPrawa.Uprawnienie.WynagrodzeniaWgladGlowny))
                        {
                            menu.Items.Add("Kartoteka wynagrodzeń", Images.Print, (ss, ee) =>
                            {
                                DDane pracownik_ids = new DDane();
                                foreach (DataGridViewRow row in dtg_lista.SelectedRows)
                                {
                                    pracownik_ids.Add((long)row.Cells[dtg_lista_pracownik_id.Index].Value);
                                }
                                // All selected ids are passed to a separate print form rather than
                                // to Drukuj.
                                RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_kartoteka_print(pracownik_ids));
                            });
                        }
                        menu.Items.Add(new ToolStripSeparator());
                        // From here on most items ignore the selection, although the menu appears
                        // only when at least one employee row is selected. Each opens its own
                        // print form or report for the company as a whole.
                        menu.Items.Add("Dane do sprawozdania \"Z-05 Badanie popytu na pracę\"", Images.Print, (ss, ee) =>
                        {
                            // The same print form class serves this item and the two headcount
                            // items below. The WdrTyp value picks which summary it produces.
                            RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_prc_zb_stan_zatr_print(frm_prc_zb_stan_zatr_print.WdrTyp.ZbZ05));
                        });
                        menu.Items.Add("Ilość dni zatrudnienia w okresie", Images.Print, (ss, ee) =>
                        {
                            RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_prc_zatr_dni_pracy_print());
                        });
                        menu.Items.Add("Osoby podlegające ubezpieczeniu wypadkowemu w roku", Images.Print, (ss, ee) =>
                        {
                            // Takes the year of the current application period and no employee
                            // ids.
                            var rap = new WdrPrcUbWypadkowe(this, RapidsBiznes.App.OkresBierzacy.Rok);
                            Drukuj(ss, ee, rap);
                        });

                        menu.Items.Add("Stan zatrudnienia na dzień", Images.Print, (ss, ee) =>
                        {
                            RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_prc_zb_stan_zatr_print(frm_prc_zb_stan_zatr_print.WdrTyp.ZbStanZatrDnia));
                        });
                        menu.Items.Add("Stan zatrudnienia w okresie", Images.Print, (ss, ee) =>
                        {
                            RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_prc_zb_stan_zatr_print(frm_prc_zb_stan_zatr_print.WdrTyp.ZbStanZatr));
                        });
                        menu.Items.Add("Zestawienie osób niepełnosprawnych w okresie", Images.Print, (ss, ee) =>
                        {
                            // Both ends of the range start as today, so the dialog opens with a
                            // one-day range.
                            DateTime dt = DateTime.Today;
                            DateTime dt_do = DateTime.Today;

                            using (RapidsBiznes.frm_data_zakres frm = new RapidsBiznes.frm_data_zakres("Wybierz okres", dt, dt_do))
                            {
                                // The report is built only when the range dialog returns OK.
                                // DataOd and DataDo are taken exactly as the dialog returns them.
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    dt = frm.DataOd;
                                    dt_do = frm.DataDo;
                                    var rap = new WdrPrcNPN(this, dt, dt_do);
                                    Drukuj(sender, e, rap);
                                }
                            }
                        });
                        menu.Items.Add("Zestawienie osób zwolnionych i zatrudnionych w okresie", Images.Print, (ss, ee) =>
                        {
                            RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_prc_zatr_zwol_print());
                        });
                        // A database query runs each time the menu is built. It reads the
                        // "aktywny" flag from the first returned row, so it expects at least one
                        // row with a boolean value. When the flag is false, the working-time item
                        // is left out.
                        if ((bool)PlcListaSkl.pPlcListaSkl_lst(RapidsBiznes.App.SQLConnection, null, 325, 0).Rows[0]["aktywny"])
                        {
                            menu.Items.Add("Rozliczenie czasu pracy za okres", Images.Print, (ss, ee) =>
                            {
                                DDane pracownik_ids = new DDane();
                                foreach (DataGridViewRow row in dtg_lista.SelectedRows)
                                {
                                    pracownik_ids.Add((long)row.Cells[dtg_lista_pracownik_id.Index].Value);
                                }
                                // Takes all selected employee ids, collected at click time.
                                var rap = new WdrPrcRCPGodzRown(this, pracownik_ids);
                                Drukuj(sender, e, rap);
                            });
                        }
                        // The menu is created anew on every print action and shown at a point
                        // computed from the sender and the menu.
                        menu.Show(GetPrintContextMenuShowPoint(sender, menu));
                    };
                }
                else if (dtg_umowy.Focused && dtg_umowy.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        // Both ids come from the single selected contract row, as the branch
                        // condition requires. They are fixed when the menu is built.
                        long pracownik_id = (long)dtg_umowy.SelectedRows[0].Cells[dtg_umowy_pracownik_id.Index].Value;
                        long umowa_id = (long)dtg_umowy.SelectedRows[0].Cells[dtg_umowy_umowa_id.Index].Value;
                        ContextMenuStrip menu = new ContextMenuStrip();

                        // A contract row with no parent contract id (DBNull) counts as a main
                        // contract and offers the contract document. Any other value marks the row
                        // as an annex, so only the annex document is offered.
                        if (dtg_umowy.SelectedRows[0].Cells[dtg_umowy_umowa_id_nad.Index].Value == DBNull.Value)
                        {
                            menu.Items.Add("Umowa o pracę", Images.Print, (ss, ee) =>
                            {
                                var rap = new WdrPrcUmowaOPrace(this, pracownik_id, umowa_id, WdrPrcUmowaOPrace.WdrTyp.Umowa);
                                Drukuj(ss, ee, rap);
                            });
                        }
                        else
                        {
                            menu.Items.Add("Aneks do umowy", Images.Print, (ss, ee) =>
                            {
                                var rap = new WdrPrcUmowaOPrace(this, pracownik_id, umowa_id, WdrPrcUmowaOPrace.WdrTyp.Aneks);
                                Drukuj(ss, ee, rap);
                            });
                        }

                        // The termination flag is unboxed as int and compared with 1. Any other
                        // value hides the termination item.
                        if ((int)dtg_umowy.SelectedRows[0].Cells[dtg_umowy_czy_rozw_umowy.Index].Value == 1)
                        {
                            menu.Items.Add("Rozwiązanie umowy o pracę", Images.Print, (ss, ee) =>
                            {
                                var rap = new WdrPrcUmowaUPREnd(this, pracownik_id, umowa_id);
                                Drukuj(ss, ee, rap);
                            });
                        }

                        // This item and the ones below appear for every selected contract, whether
                        // it is a main contract or an annex.
                        menu.Items.Add("Informacja kadrowa do umowy o pracę", Images.Print, (ss, ee) =>
                        {
                            var rap = new WdrPrcUmowaOPrace(this, pracownik_id, umowa_id, WdrPrcUmowaOPrace.WdrTyp.InformacjaKadrowa);
                            Drukuj(ss, ee, rap);
                        });
                        menu.Items.Add("Informacja o warunkach zatrudnienia", Images.Print, (ss, ee) =>
                        {
                            var rap = new WdrPrcInfoOWarunkach(this, pracownik_id, umowa_id);
                            Drukuj(ss, ee, rap);
                        });
                        menu.Items.Add("Świadectwo Pracy", Images.Print, (ss, ee) =>
                        {
                            var rap = new WdrPrcSwPracy(this, pracownik_id, umowa_id);
                            Drukuj(ss, ee, rap);
                        });
                        menu.Items.Add("Umowa o zakazie konkurencji", Images.Print, (ss, ee) =>
                        {
                            var rap = new WdrPrcUmowaZakazKonkur(this, pracownik_id, umowa_id);
                            Drukuj(ss, ee, rap);
                        });

                        menu.Show(GetPrintContextMenuShowPoint(sender, menu));
                    };
                }
                else if (dtg_ucp.Focused && dtg_ucp.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        // Both ids come from the one selected civil contract row.
                        long pracownik_id = (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_pracownik_id.Index].Value;
                        long umowa_id = (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_id.Index].Value;
                        ContextMenuStrip menu = new ContextMenuStrip();

                        menu.Items.Add("Dane umowy cywilno-prawnej", Images.Print, (ss, ee) =>
                        {
                            // The settlement ids come from the settlements grid's current
                            // selection, even though the civil contracts grid has focus. If
                            // nothing is selected there, the list stays empty.
                            DDane umowa_roz_id = new DDane();
                            foreach (DataGridViewRow row in dtg_rozliczenia.SelectedRows)
                            {
                                umowa_roz_id.Add((long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value);
                            }
                            // The settlement id argument is 0. Settlements reach the report only
                            // through the id list.
                            var rap = new WdrPrcUCP(this, pracownik_id, umowa_id, 0, WdrPrcUCP.WdrTyp.UmowaDane, umowa_roz_id);
                            Drukuj(ss, ee, rap);
                        });
                        menu.Items.Add("Umowa cywilno-prawna", Images.Print, (ss, ee) =>
                        {
                            DDane umowa_roz_id = new DDane();
                            foreach (DataGridViewRow row in dtg_rozliczenia.SelectedRows)
                            {
                                umowa_roz_id.Add((long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value);
                            }
                            RapidsBiznes.eBiznesRaport rap = null;
                            // The contract type id decides the document type: 202 picks
                            // UmowaODzielo, and any other value picks UmowaZlecenie. The cell must
                            // hold a long for this cast to work.
                            if ((long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_typ_id.Index].Value == 202)
                            {
                                rap = new WdrPrcUCP(this, pracownik_id, umowa_id, 0, WdrPrcUCP.WdrTyp.UmowaODzielo, umowa_roz_id);
                            }
                            else
                            {
                                rap = new WdrPrcUCP(this, pracownik_id, umowa_id, 0, WdrPrcUCP.WdrTyp.UmowaZlecenie, umowa_roz_id);
                            }
                            Drukuj(ss, ee, rap);
                        });
                        menu.Show(GetPrintContextMenuShowPoint(sender, menu));
                    };
                }
                else if (dtg_rozliczenia.Focused)
                {
                    // The menu is offered when a contract row is selected and either a single
                    // contract or a single settlement is selected. The handler then reads the
                    // contract from dtg_ucp.
                    if (dtg_ucp.SelectedRows.Count > 0 && (dtg_ucp.SelectedRows.Count == 1 || dtg_rozliczenia.SelectedRows.Count == 1))
                    {
                        return (sender, e) =>
                        {
                            // Even with focus in settlements, the employee and contract always
                            // come from the first selected civil contract row.
                            long pracownik_id = (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_pracownik_id.Index].Value;
                            long umowa_id = (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_id.Index].Value;
                            // The id stays 0 unless exactly one settlement is selected. For
                            // example, with two settlements selected it stays 0, and only the
                            // settlement item is offered.
                            long umowa_roz_id = 0;
                            if (dtg_rozliczenia.SelectedRows.Count == 1)
                            {
                                umowa_roz_id = (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value;
                            }
                            ContextMenuStrip menu = new ContextMenuStrip();

                            menu.Items.Add("Rozliczenie", Images.Print, (ss, ee) =>
                            {
                                DDane umowa_roz_ids = new DDane();
                                foreach (DataGridViewRow row in dtg_rozliczenia.SelectedRows)
                                {
                                    umowa_roz_ids.Add((long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value);
                                }
                                var rap = new WdrPrcUCP(this, pracownik_id, umowa_id, 0, WdrPrcUCP.WdrTyp.Rozliczenie, umowa_roz_ids);
                                Drukuj(ss, ee, rap);
                            });
                            // The bill needs one specific settlement, so this item depends on the
                            // id read above being non-zero.
                            if (umowa_roz_id > 0)
                            {
                                menu.Items.Add("Rachunek", Images.Print, (ss, ee) =>
                                {
                                    DDane umowa_roz_ids = new DDane();
                                    foreach (DataGridViewRow row in dtg_rozliczenia.SelectedRows)
                                    {
                                        umowa_roz_ids.Add((long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value);
                                    }
                                    // The single settlement id and the list of selected settlement
                                    // ids are both passed. With one settlement selected, the list
                                    // holds only that id.
                                    var rap = new WdrPrcUCP(this, pracownik_id, umowa_id, umowa_roz_id, WdrPrcUCP.WdrTyp.Rachunek, umowa_roz_ids);
                                    Drukuj(ss, ee, rap);
                                });
                            }
                            menu.Show(GetPrintContextMenuShowPoint(sender, menu));
                        };
                    }
                }
                else if (dtg_zgoda.Focused && dtg_lista.SelectedRows.Count == 1)
                {
                    // The consents grid has focus, but the employee is read from the single
                    // selected row of the employee list grid.
                    return (sender, e) =>
                    {
                        // The is-long check yields 0 when the cell holds DBNull or any non-long
                        // value, so the report is still created. The two trailing zeros are passed
                        // unchanged to both employee-specific reports.
                        var rap1 = new RapidsBiznes.Rodo.WdrZgoda(this, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value is long ? (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value : 0, 0, 0);
                        // This report takes no employee id. All three reports go to one Drukuj
                        // call, so they are printed together without a menu.
                        var rap2 = new RapidsBiznes.Rodo.WdrPrawo(this);
                        var rap3 = new RapidsBiznes.Rodo.WdrWycofanie(this, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value is long ? (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value : 0, 0, 0);
                        Drukuj(sender, e, rap1, rap2, rap3);
                    };
                }
                // Reached when no grid has focus or the focused grid's selection condition fails.
                // A null handler means no print action is offered.
                return null;
            }
        }


        #endregion

    }
}
