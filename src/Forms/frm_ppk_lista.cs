/*
 * Binds the shared toolbar actions of the base form to the grids of the employee and file views.
 * Each overridden property getter checks, at the moment it is read, which grid has focus, what is
 * selected and, for files, whether the file is closed and whether the user holds the PPK_pliki
 * right. It then returns a matching handler, or falls back to the base handler (null for delete).
 * The delete, close and close-undo handlers for files share one pattern. Each opens a transaction
 * on App.SQLConnection, calls a PrcPPK procedure that reports a status in ret and a message in
 * komunikat, commits or rolls back by the range ret falls in, and then reloads the file list.
 */
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;
using RapidsBiznes.SQL.Typy;
using RapidsBiznes.SQL.User;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;
using RalberiaControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_ppk_lista : BaseForm
    {
        /// <summary>
        /// Refresh reruns the top tab's selection-changed handler, so it reloads whichever tab is
        /// currently shown.
        /// </summary>
        public override EventHandler RefreshItemClick
        {
            get
            {
                return (sender, e) =>
                {
                    tab_gora_SelectedIndexChanged(this, EventArgs.Empty);
                };
            }
        }
        /// <summary>
        /// Add applies to the ppk grid and the dekprc grid, and only when exactly one employee is
        /// selected in dtg_lista, because the new record is tied to that employee's id.
        /// </summary>
        public override EventHandler AddItemClick
        {
            get
            {
                // The focus and selection checks run when the getter is read, not when the
                // returned handler later runs.
                if (dtg_ppk.Focused && dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        // A null row asks the editor for a new entry; the employee id is read from
                        // dtg_lista and wrapped in a DDane with an empty text.
                        dtg_ppk_edit(null, new DDane((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, ""));
                    };
                }
                else if (dtg_dekprc.Focused && dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        // Unlike the ppk branch, this passes the bare employee id of the single
                        // selected employee.
                        dtg_dekprc_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                    };
                }
                else
                {
                    return base.AddItemClick;
                }
            }
        }
        /// <summary>
        /// Edit needs exactly one selected row in the focused detail grid.
        /// </summary>
        public override EventHandler EditItemClick
        {
            get
            {
                if (dtg_ppk.Focused && dtg_ppk.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        // The row comes from dtg_ppk, but the employee id still comes from
                        // dtg_lista's first selected row, so dtg_lista must have a selection whose
                        // id cell holds a boxed long.
                        dtg_ppk_edit(dtg_ppk.SelectedRows[0], new DDane((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, ""));
                    };
                }
                else if (dtg_dekprc.Focused && dtg_dekprc.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        // Here the employee id is read from the dekprc row itself, not from
                        // dtg_lista.
                        dtg_dekprc_edit(dtg_dekprc.SelectedRows[0], (long)dtg_dekprc.SelectedRows[0].Cells[dtg_dekprc_pracownik_id.Index].Value);
                    };
                }
                else
                {
                    return base.EditItemClick;
                }
            }
        }
        /// <summary>
        /// Delete covers three cases: ppk records, dekprc records, and files that are still open
        /// when the user has the PPK_pliki right. With any other focus it returns null instead of
        /// the base handler.
        /// </summary>
        public override EventHandler DellItemClick
        {
            get
            {
                // Checked first, so a focused ppk grid with one selected row wins over the other
                // cases.
                if (dtg_ppk.Focused && dtg_ppk.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        dtg_ppk_dell(dtg_ppk.SelectedRows[0]);
                    };
                }
                else if (dtg_pliki.Focused && dtg_pliki.SelectedRows.Count == 1 && !(bool)dtg_pliki.SelectedRows[0].Cells[dtg_pliki_czy_close.Index].Value && PS_Usr.Prawo(UsrPrawa.Uprawnienie.PPK_pliki))
                {
                    return (sender, e) =>
                    {
                        // plik_id is re-read when the handler runs; if the selection is no longer
                        // a single row, it stays 0 and 0 is passed to the procedure.
                        long plik_id = 0;
                        if (dtg_pliki.SelectedRows.Count == 1)
                        {
                            plik_id = (long)dtg_pliki.SelectedRows[0].Cells[dtg_pliki_plik_id.Index].Value;
                        }
                        SqlTransaction transaction = null;
                        try
                        {
                            String komunikat = "";
                            // ret starts at -255, so unless the procedure writes another value it
                            // lands in the unexpected-error band below.
                            short ret = -255;
                            // The wait cursor covers only the database call; it is reset right
                            // after the call and again in the catch, so no message box appears
                            // under it.
                            Cursor = Cursors.WaitCursor;
                            // One transaction on the shared connection is passed, together with
                            // that connection, to the procedure, and this handler alone decides
                            // whether to commit or roll back.
                            transaction = App.SQLConnection.BeginTransaction();
                            // The procedure gets the file id and the user's name and reports back
                            // through ret and komunikat.
                            PrcPPK.pPrcPPKPlik_del(App.SQLConnection, transaction, plik_id, PS_Usr.Nazwa, ref ret, ref komunikat);
                            Cursor = Cursors.Default;
                            // Return-code bands: ret <= -255 is an unexpected error, -254 to -200
                            // a warning, -199 to -100 an error with a message, and anything above
                            // -100 a success. For example, -150 rolls back and shows komunikat as
                            // an error, while -50 commits.
                            if (ret <= -255)
                            {
                                // The generic message is used because in this band komunikat is
                                // not shown.
                                transaction.Rollback();
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pliku !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                ret = 0;
                            }
                            else if (ret <= -200)
                            {
                                // The warning band rolls back before asking, so the Yes/No answer
                                // does not change what is stored.
                                transaction.Rollback();
                                // komunikat is shown as is; the question's text comes entirely
                                // from the procedure.
                                DialogResult result = MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (result == DialogResult.Yes)
                                {
                                    ret = (short)-ret;
                                }
                                else if (result == DialogResult.No)
                                {
                                }
                                else
                                {
                                    ret = 0;
                                }
                            }
                            else if (ret <= -100)
                            {
                                // Rolled back in this band as well; the procedure's own message is
                                // preferred and the generic text is only a fallback.
                                transaction.Rollback();
                                if (string.IsNullOrEmpty(komunikat))
                                {
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pliku !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                ret = 0;
                            }
                            else
                            {
                                // Only results above -100 are committed; komunikat, if any, is
                                // shown as information after the commit.
                                transaction.Commit();
                                if (!string.IsNullOrEmpty(komunikat))
                                {
                                    MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                ret = 0;
                            }

                            // The file list is reloaded after every band, but not when an
                            // exception reaches the catch.
                            dtg_pliki_load(plik_id, 0);
                        }
                        catch (Exception ex)
                        {
                            // The catch also resets the cursor, because an exception thrown during
                            // the call skips the reset after it.
                            Cursor = Cursors.Default;
                            // Rollback is attempted blindly and any failure is swallowed,
                            // including when BeginTransaction itself threw and transaction is
                            // still null.
                            try { transaction.Rollback(); }
                            catch { }
                            // App.OnError receives the form and a text naming the failed action.
                            App.OnError(this, "usuwania pliku", ex);
                        }
                    };
                }
                else if (dtg_dekprc.Focused && dtg_dekprc.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        // dekprc deletion is left entirely to dtg_dekprc_dell with the selected
                        // row.
                        dtg_dekprc_dell(dtg_dekprc.SelectedRows[0]);
                    };
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Print builds a context menu whose items depend on the top tab: employee documents for
        /// the employee tab, and a file report for the files tab.
        /// </summary>
        public override EventHandler PrintItemClick
        {
            get
            {
                // Unlike add and edit, several employees may be selected here.
                if (tab_gora.SelectedTab == tabp_pracownicy && dtg_lista.SelectedRows.Count > 0)
                {
                    return (sender, e) =>
                    {
                        ContextMenuStrip contextMenuStrip = new ContextMenuStrip();

                        // The ids of all selected employees are collected once, when Print is
                        // clicked, and every menu item below uses that same set.
                        DDane pracownicy = new DDane();
                        foreach (DataGridViewRow r in dtg_lista.SelectedRows)
                            pracownicy.Add((long)r.Cells[dtg_lista_pracownik_id.Index].Value);

                        // The first four items print the same WdrPrcPPK report class with modes 1
                        // to 4, one per menu text.
                        contextMenuStrip.Items.Add("Rezygnacja", Images.Print, (ss, ee) =>
                        {
                            WdrPrcPPK raport = new WdrPrcPPK(this, pracownicy, 1);
                            Drukuj(ss, ee, raport);
                        });
                        contextMenuStrip.Items.Add("Rezygnacja uproszczona", Images.Print, (ss, ee) =>
                        {
                            WdrPrcPPK raport = new WdrPrcPPK(this, pracownicy, 2);
                            Drukuj(ss, ee, raport);
                        });
                        contextMenuStrip.Items.Add("Wniosek o zawarcie umowy PPK", Images.Print, (ss, ee) =>
                        {
                            WdrPrcPPK raport = new WdrPrcPPK(this, pracownicy, 3);
                            Drukuj(ss, ee, raport);
                        });
                        contextMenuStrip.Items.Add(@"Informacja o wznowieniu dokonywania wpłat do PPK", Images.Print, (ss, ee) =>
                        {
                            WdrPrcPPK raport = new WdrPrcPPK(this, pracownicy, 4);
                            Drukuj(ss, ee, raport);
                        });
                        // The card report takes the same employee set but is a different report
                        // class.
                        contextMenuStrip.Items.Add("Kartoteka składek PPK", Images.Print, (ss, ee) =>
                        {
                            WdrPlcKartotekaPPK raport = new WdrPlcKartotekaPPK(this, pracownicy);
                            Drukuj(ss, ee, raport);
                        });


                        // The menu is shown at a point worked out by the base form from the sender
                        // and the menu.
                        contextMenuStrip.Show(GetPrintContextMenuShowPoint(sender, contextMenuStrip));
                    };
                }
                else if (tab_gora.SelectedTab == tabp_pliki && dtg_pliki.SelectedRows.Count == 1 && dtg_pliki.SelectedRows[0].Cells[dtg_pliki_rodzaj.Index].Value.ToString() == "SKŁADKI")
                {
                    return (sender, e) =>
                    {
                        ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
                        contextMenuStrip.Items.Add("Raport pliku składkowego", Images.Print, (ss, ee) =>
                        {
                            // Entries are collected from every row of dtg_pliki_poz, not just
                            // selected rows, and only when the menu item is clicked. Each entry
                            // pairs the id 0 with the employee text.
                            DDane pracownicy = new DDane();
                            foreach (DataGridViewRow r in dtg_pliki_poz.Rows)
                                pracownicy.Add(0, r.Cells[dtg_pliki_poz_pracownik.Index].Value.ToString());

                            // The report receives the selected file's dane cell as text, along
                            // with the employee entries.
                            WdrPrcPPKPlik raport = new WdrPrcPPKPlik(this, dtg_pliki.SelectedRows[0].Cells[dtg_pliki_dane.Index].Value.ToString(), pracownicy);
                            Drukuj(ss, ee, raport);
                        });
                        contextMenuStrip.Show(GetPrintContextMenuShowPoint(sender, contextMenuStrip));
                    };
                }
                else
                {
                    return base.PrintItemClick;
                }
            }
        }
        /// <summary>
        /// Closing is offered only while the file grid has focus; CloseItemClick checks further
        /// conditions.
        /// </summary>
        public override bool CanClose
        {
            get
            {
                return dtg_pliki.Focused;
            }
        }
        /// <summary>
        /// Closing follows the same transaction and return-code bands as file deletion, for open
        /// files and users with the PPK_pliki right.
        /// </summary>
        public override EventHandler CloseItemClick
        {
            get
            {
                // Mirrors the delete condition: the file must still be open (czy_close false).
                if (dtg_pliki.Focused && dtg_pliki.SelectedRows.Count == 1 && !(bool)dtg_pliki.SelectedRows[0].Cells[dtg_pliki_czy_close.Index].Value && PS_Usr.Prawo(UsrPrawa.Uprawnienie.PPK_pliki))
                {
                    return (sender, e) =>
                    {
                        long plik_id = 0;
                        if (dtg_pliki.SelectedRows.Count == 1)
                        {
                            plik_id = (long)dtg_pliki.SelectedRows[0].Cells[dtg_pliki_plik_id.Index].Value;
                        }
                        SqlTransaction transaction = null;
                        try
                        {
                            String komunikat = "";
                            short ret = -255;
                            Cursor = Cursors.WaitCursor;
                            transaction = App.SQLConnection.BeginTransaction();
                            // The close procedure gets the user's id as well as the name, unlike
                            // the delete procedure.
                            PrcPPK.pPrcPPKPlik_close(App.SQLConnection, transaction, plik_id, PS_Usr.UsrId, PS_Usr.Nazwa, ref ret, ref komunikat);
                            Cursor = Cursors.Default;

                            // Same bands as deletion: <= -255 unexpected, -254 to -200 warning,
                            // -199 to -100 error, above -100 commit.
                            if (ret <= -255)
                            {
                                transaction.Rollback();
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zatwierdzania !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                ret = 0;
                            }
                            else if (ret <= -200)
                            {
                                // Rolled back before the warning is shown, so answering Yes does
                                // not commit the close.
                                transaction.Rollback();
                                DialogResult result = MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (result == DialogResult.Yes)
                                {
                                    ret = (short)-ret;
                                }
                                else if (result == DialogResult.No)
                                {
                                }
                                else
                                {
                                    ret = 0;
                                }
                            }
                            else if (ret <= -100)
                            {
                                transaction.Rollback();
                                if (string.IsNullOrEmpty(komunikat))
                                {
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zatwierdzania !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                ret = 0;
                            }
                            else
                            {
                                // The commit happens only in the success band.
                                transaction.Commit();
                                if (!string.IsNullOrEmpty(komunikat))
                                {
                                    MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                ret = 0;
                            }

                            // The list is reloaded so the file's closed state and any other
                            // changes become visible.
                            dtg_pliki_load(plik_id, 0);
                        }
                        catch (Exception ex)
                        {
                            Cursor = Cursors.Default;
                            // Any rollback failure is ignored so that the original exception is
                            // the one reported.
                            try { transaction.Rollback(); }
                            catch { }
                            App.OnError(this, "zatwierdzania", ex);
                        }
                    };
                }
                else
                {
                    return base.CloseItemClick;
                }
            }
        }
        /// <summary>
        /// Undo is the reverse of close: it is offered only for a file whose czy_close is true,
        /// with the same right and single-selection checks.
        /// </summary>
        public override EventHandler CloseUndoItemClick
        {
            get
            {
                // The opposite czy_close test from CloseItemClick means at most one of the two
                // handlers is active for a given file.
                if (dtg_pliki.Focused && dtg_pliki.SelectedRows.Count == 1 && (bool)dtg_pliki.SelectedRows[0].Cells[dtg_pliki_czy_close.Index].Value && PS_Usr.Prawo(UsrPrawa.Uprawnienie.PPK_pliki))
                {
                    return (sender, e) =>
                    {
                        long plik_id = 0;
                        if (dtg_pliki.SelectedRows.Count == 1)
                        {
                            plik_id = (long)dtg_pliki.SelectedRows[0].Cells[dtg_pliki_plik_id.Index].Value;
                        }
                        SqlTransaction transaction = null;
                        try
                        {
                            String komunikat = "";
                            short ret = -255;
                            Cursor = Cursors.WaitCursor;
                            transaction = App.SQLConnection.BeginTransaction();
                            // The undo procedure takes the same arguments as the close procedure.
                            PrcPPK.pPrcPPKPlik_close_undo(App.SQLConnection, transaction, plik_id, PS_Usr.UsrId, PS_Usr.Nazwa, ref ret, ref komunikat);
                            Cursor = Cursors.Default;
                            // Same four bands as for closing and deleting; only the messages
                            // differ.
                            if (ret <= -255)
                            {
                                transaction.Rollback();
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas odtwierdzania !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                ret = 0;
                            }
                            else if (ret <= -200)
                            {
                                // Rolled back before the question, as in the other warning bands.
                                transaction.Rollback();
                                DialogResult result = MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (result == DialogResult.Yes)
                                {
                                    ret = (short)-ret;
                                }
                                else if (result == DialogResult.No)
                                {
                                }
                                else
                                {
                                    ret = 0;
                                }
                            }
                            else if (ret <= -100)
                            {
                                transaction.Rollback();
                                if (string.IsNullOrEmpty(komunikat))
                                {
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas odtwierdzania !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                ret = 0;
                            }
                            else
                            {
                                // Committed only when ret is above -100.
                                transaction.Commit();
                                if (!string.IsNullOrEmpty(komunikat))
                                {
                                    MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                ret = 0;
                            }

                            // Reloaded in every band once the procedure call has returned without
                            // an exception.
                            dtg_pliki_load(plik_id, 0);
                        }
                        catch (Exception ex)
                        {
                            Cursor = Cursors.Default;
                            // A failed or impossible rollback is swallowed here too.
                            try { transaction.Rollback(); }
                            catch { }
                            App.OnError(this, "odtwierdzania", ex);
                        }
                    };
                }
                else
                {
                    return base.CloseUndoItemClick;
                }
            }
        }

        /// <summary>
        /// Lists of PPKRodzaj values, one for the name with gen and one for the name with imp.
        /// </summary>
        private List<PPKRodzaj> _rodzaje_gen;
        private List<PPKRodzaj> _rodzaje_imp;
        /// <summary>
        /// Employee id and period held by the form instance.
        /// </summary>
        private long _pracownik_id;
        private Okres _okres;

        /// <summary>
        /// Container for designer-created components.
        /// </summary>
        private IContainer components = null;
        private TabControl tab_dol;
        private TabPage tabp_ppk;
        private DataGridView dtg_ppk;
        private TabPage tabp_pliki_xml;
        private DataGridView dtg_pliki_xml;
        private System.Windows.Forms.Label lbl_pliki_uwagi;
        private System.Windows.Forms.Label label1;
        private TabControl tab_gora;
        private TabPage tabp_pracownicy;
        private GridFiltrPanel gridFiltrPanel1;
        private RalberiaGrid dtg_lista;
        private Label lbl_liczba;
        private TabPage tabp_pliki;
        private DataGridView dtg_pliki;
        /// <summary>
        /// Columns of the dtg_pliki_xml grid.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_pliki_xml_plik_id;
        private DataGridViewTextBoxColumn dtg_pliki_xml_dane;
        private DataGridViewCheckBoxColumn dtg_pliki_xml_czy_close;
        private DataGridViewTextBoxColumn dtg_pliki_xml_rodzaj;
        private DataGridViewTextBoxColumn dtg_pliki_xml_opis;
        private DataGridViewTextBoxColumn dtg_pliki_xml_dane_ins;
        private DataGridViewTextBoxColumn dtg_pliki_xml_dane_out;
        private DataGridViewTextBoxColumn dtg_pliki_xml_uwagi;
        private DataGridView dtg_pliki_poz;
        private GridFiltrPanel gridFiltrPanel3;
        /// <summary>
        /// Columns of the employee list; the toolbar handlers read dtg_lista_pracownik_id by column
        /// index and cast its value to long.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_lista_pracownik_id;
        private DataGridViewCheckBoxColumn dtg_lista_czy_ppk;
        private DataGridViewCheckBoxColumn dtg_lista_czy_pracownik;
        private DataGridViewTextBoxColumn dtg_lista_nrewid;
        private DataGridViewTextBoxColumn dtg_lista_pracownik;
        private DataGridViewTextBoxColumn dtg_lista_data_ob_zm;
        private DataGridViewTextBoxColumn dtg_lista_pesel;
        private DataGridViewTextBoxColumn dtg_lista_identyfikator;
        private DataGridViewTextBoxColumn dtg_lista_data_ppk;
        private DataGridViewTextBoxColumn dtg_lista_data_zatr;
        private DataGridViewTextBoxColumn dtg_lista_grupa;
        /// <summary>
        /// Columns of dtg_pliki_poz; the file report reads the dtg_pliki_poz_pracownik text from
        /// every row.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_pliki_poz_plik_id;
        private DataGridViewTextBoxColumn dtg_pliki_poz_pracownik_id;
        private DataGridViewTextBoxColumn dtg_pliki_poz_nrewid;
        private DataGridViewTextBoxColumn dtg_pliki_poz_pracownik;
        private DataGridViewTextBoxColumn dtg_pliki_poz_komorka;
        /// <summary>
        /// Columns of the ppk grid, including the dtg_ppk_pracownik_id and dtg_ppk_ppk_id columns.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_ppk_ppk_id;
        private DataGridViewTextBoxColumn dtg_ppk_pracownik_id;
        private DataGridViewTextBoxColumn dtg_ppk_tfi_id;
        private DataGridViewTextBoxColumn dtg_ppk_identyfikator;
        private DataGridViewTextBoxColumn dtg_ppk_data_od;
        private DataGridViewTextBoxColumn dtg_ppk_data_do;
        private DataGridViewTextBoxColumn dtg_ppk_sklpodprc;
        private DataGridViewTextBoxColumn dtg_ppk_skldodprc;
        private DataGridViewTextBoxColumn dtg_ppk_sklpodzak;
        private DataGridViewTextBoxColumn dtg_ppk_skldodzak;
        private DataGridViewTextBoxColumn dtg_ppk_tfi;
        private DataGridViewTextBoxColumn dtg_ppk_konto_str;
        private DataGridViewTextBoxColumn dtg_ppk_okres;
        private DataGridViewTextBoxColumn dtg_ppk_opis;
        private DataGridViewTextBoxColumn dtg_ppk_data_ins;
        private DataGridViewTextBoxColumn dtg_ppk_usr_ins;
        private DataGridViewTextBoxColumn dtg_ppk_tfi_opis;
        private TabPage tabp_dekprc;
        private DataGridView dtg_dekprc;
        private TabPage tabp_kartoteka;
        private RalberiaGrid dtg_poz_sum;
        private CheckBox chb_poz_okres;
        private RalberiaGrid dtg_poz;
        private NumericUpDownWithoutLimit num_poz_rok;
        private GroupBox groupBox2;
        private Label label5;
        private Label label6;
        private GroupBox groupBox3;
        private Label label7;
        private Label label8;
        private Label lbl_uczestnicy;
        private TextBox txt_sklpodprc;
        private System.Windows.Forms.Label label3;
        private TextBox txt_skldodprc;
        private System.Windows.Forms.Label label4;
        private TextBox txt_skldodzak;
        private System.Windows.Forms.Label label10;
        private TextBox txt_sklpodzak;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Columns of the file grid. The handlers read plik_id as a long, czy_close as a bool,
        /// rodzaj as text for the print check, and dane as text for the report.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_pliki_plik_id;
        private DataGridViewTextBoxColumn dtg_pliki_dane;
        private DataGridViewCheckBoxColumn dtg_pliki_czy_close;
        private DataGridViewTextBoxColumn dtg_pliki_rodzaj;
        private DataGridViewTextBoxColumn dtg_pliki_opis;
        private DataGridViewTextBoxColumn dtg_pliki_dane_ins;
        private DataGridViewTextBoxColumn dtg_pliki_dane_out;
        private DataGridViewTextBoxColumn dtg_pliki_sklpodzak;
        private DataGridViewTextBoxColumn dtg_pliki_sklpodprc;
        private DataGridViewTextBoxColumn dtg_pliki_skldodzak;
        private DataGridViewTextBoxColumn dtg_pliki_skldodprc;
        private DataGridViewTextBoxColumn dtg_pliki_uwagi;
        /// <summary>
        /// Date picker with back and forward buttons.
        /// </summary>
        private RapidsBiznes.Controls.DateTimePicker dtp_data;
        private Button btn_wstecz;
        private Button btn_dalej;
        private GridFiltrPanel gridFiltrPanel2;
        private RalberiaGrid dtg_okres;
        /// <summary>
        /// Columns of dtg_okres, showing year, month number and month name.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_okres_rok;
        private DataGridViewTextBoxColumn dtg_okres_msc;
        private DataGridViewTextBoxColumn dtg_okres_miesiac;
        /// <summary>
        /// Columns of dtg_poz_sum, holding per-employee totals.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_poz_sum_pracownik_id;
        private DataGridViewTextBoxColumn dtg_poz_sum_msc;
        private DataGridViewTextBoxColumn dtg_poz_sum_rodzaj;
        private DataGridViewTextBoxColumn dtg_poz_sum_ppkpod;
        private DataGridViewTextBoxColumn dtg_poz_sum_ppkspp;
        private DataGridViewTextBoxColumn dtg_poz_sum_ppkspd;
        private DataGridViewTextBoxColumn dtg_poz_sum_ppkszp;
        private DataGridViewTextBoxColumn dtg_poz_sum_ppkszd;
        /// <summary>
        /// Columns of dtg_poz.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_poz_rok;
        private DataGridViewTextBoxColumn dtg_poz_msc;
        private DataGridViewTextBoxColumn dtg_poz_lista_id;
        private DataGridViewTextBoxColumn dtg_poz_czy_skoryg;
        private DataGridViewTextBoxColumn dtg_poz_pracownik_id;
        private DataGridViewTextBoxColumn dtg_poz_lista;
        private DataGridViewTextBoxColumn dtg_poz_ppkpod;
        private DataGridViewTextBoxColumn dtg_poz_ppkspp;
        private DataGridViewTextBoxColumn dtg_poz_ppkspd;
        private DataGridViewTextBoxColumn dtg_poz_ppkszp;
        private DataGridViewTextBoxColumn dtg_poz_ppkszd;
        /// <summary>
        /// Columns of the dekprc grid; EditItemClick reads dtg_dekprc_pracownik_id from the
        /// selected row by index and casts it to long.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_dekprc_ppkdek_id;
        private DataGridViewTextBoxColumn dtg_dekprc_pracownik_id;
        private DataGridViewTextBoxColumn dtg_dekprc_data;
        private DataGridViewTextBoxColumn dtg_dekprc_typ;
        private DataGridViewTextBoxColumn dtg_dekprc_procent;
        private DataGridViewTextBoxColumn dtg_dekprc_konto_wyp_str;
        private DataGridViewTextBoxColumn dtg_dekprc_opis;
        private DataGridViewTextBoxColumn dtg_dekprc_data_ins;
        private DataGridViewTextBoxColumn dtg_dekprc_usr_ins;
    }
}
