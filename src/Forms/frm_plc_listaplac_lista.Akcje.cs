/*
 * Supplies the payroll-list form's menu actions. Each property getter checks which grid has focus,
 * how many rows are selected, the list's status cell and the user's rights. It then returns a
 * handler bound to the current selection, or the base form's handler (null in the print case). The
 * handlers open print, decree, edit, file and note windows, or call a PlcLista procedure inside a
 * transaction on the shared App.SQLConnection. Each call returns a result code fLog and a message
 * komunikat; the code decides between rollback and commit, and a commit is followed by a reload
 * through dtg_lista_load. Delete, approve, unapprove and payout repeat the call while the user
 * accepts warnings, while posting and unposting run once.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;
using RapidsBiznes.SQL.User;
using RapidsBiznes.Dekrety;
using RapidsBiznes.SQL.Typy;

using IReports;

using SoftinControls;

using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_plc_listaplac_lista : BaseForm, IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {
        //************************************************************************
        /// <summary>
        /// Opcja drukuj z prawego menu
        /// </summary>
        public override EventHandler PrintItemClick
        {
            // A handler is produced only in two cases: one selected payroll list in a focused
            // dtg_lista, or one or more selected positions in a focused dtg_poz. Otherwise the
            // getter returns null instead of falling back to the base handler.
            get
            {
                if ((dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1) || (dtg_poz.Focused && dtg_poz.SelectedRows.Count > 0))
                {
                    // The handler reads the grids and the combo again when it is clicked, so it
                    // works on the selection current at click time, not at the time the getter
                    // ran.
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        // komorki stays null and nazwa_komorki stays empty unless the user chooses
                        // to limit the printout to the selected organisational units.
                        DDane komorki = null;
                        string nazwa_komorki = "";

                        if (cmb_filtr_komorka.SelectedValues.Length > 0)
                        {
                            // Yes limits the print to the selected units, No prints without that
                            // limit, and Cancel returns before the print window is opened.
                            DialogResult dr = MessageBox.Show(this, "Zostały wybrane komórki organizacyjne !" + Environment.NewLine + Environment.NewLine + "Wydrukować listę płac tylko dla wybranych komórek ?" + Environment.NewLine, "Wydruk listy płac", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                            if (dr == DialogResult.Cancel)
                                return;

                            if (dr == DialogResult.Yes)
                            {
                                komorki = new DDane();

                                foreach (Object ob in cmb_filtr_komorka.SelectedValues)
                                {
                                    // Selected values that are not boxed longs are skipped, so
                                    // komorki can end up empty even after a Yes answer.
                                    if (ob is long)
                                        komorki.Add((long)ob);
                                }

                                // nazwa_komorki is filled only on Yes, together with komorki.
                                nazwa_komorki = cmb_filtr_komorka.Text;
                            }
                        }

                        DDane poz = null;

                        // Focus is checked again at click time: position ids are collected only if
                        // dtg_poz still has focus, otherwise poz stays null. The list id passed to
                        // the print window always comes from dtg_lista's first selected row, even
                        // when printing positions.
                        if (dtg_poz.Focused && dtg_poz.SelectedRows.Count > 0)
                        {
                            poz = new DDane();

                            foreach (DataGridViewRow dRow in dtg_poz.SelectedRows)
                                poz.Add((long)dRow.Cells[dtg_poz_lista_poz_id.Index].Value);
                        }

                        //false - nie wyświetlaj komunikatu o nadpisaniu dokumentu wobrec pobrania
                        RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_plc_lista_wyplat_print>(new frm_plc_lista_wyplat_print((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_lista_id.Index].Value, false, poz, komorki, nazwa_komorki));
                    });
                }
                else
                    return null;
            }
        }



        //************************************************************************

        //************************************************************************
        public override bool CanClose
        {
            get
            {
                // True when one list is selected in the focused list grid and the user holds
                // either the approve or the unapprove right. Which action actually runs is decided
                // by CloseItemClick and CloseUndoItemClick from the list's status cell.
                return (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1
                && (PS_Usr.Prawo(PLC_Prawa.ListaPlac_Zatwierdz) || PS_Usr.Prawo(PLC_Prawa.ListaPlac_Odtwierdz)));
            }
        }

        public override EventHandler CloseItemClick
        {
            get
            {
                // Approval is offered only when the status cell holds 0 and the user has the
                // approve right; the cell must contain a boxed long for the cast to succeed.
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1
                && (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_status_id.Index].Value == 0 && PS_Usr.Prawo(PLC_Prawa.ListaPlac_Zatwierdz))
                {
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        //zatwierdzenie dok
                        Close(dtg_lista.SelectedRows[0]);
                    });
                }

                // In every case that fails the conditions above, the base form's handler is used.
                return base.CloseItemClick; //zwrocenie eventu wskazywanego przez element nadrzedny
            }

        }

        public override EventHandler CloseUndoItemClick
        {
            get
            {
                // Mirror of CloseItemClick: unapproval requires status 1 and the unapprove right.
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1
                && (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_status_id.Index].Value == 1 && PS_Usr.Prawo(PLC_Prawa.ListaPlac_Odtwierdz))
                {
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        CloseUndo(dtg_lista.SelectedRows[0]);
                    });
                }

                return base.CloseUndoItemClick; //zwrocenie eventu wskazywanego przez element nadrzedny
            }

        }
        //**************************************************************************

        //**************************************************************************
        public override bool CanKsi
        {
            get
            {
                // Requires the Czy_kpir parameter flag and either posting right; unlike the two
                // handlers below, it does not check the number of selected rows.
                return (dtg_lista.Focused && App.Parametry.Ksi.Czy_kpir
                && (PS_Usr.Prawo(PLC_Prawa.ListaPlac_Ksieguj) || PS_Usr.Prawo(PLC_Prawa.ListaPlac_OdKsieguj)));
            }
        }

        public override EventHandler KsiItemClick
        {
            get
            {
                // Posting is offered for exactly one selected list when the user has the posting
                // right. The list's status is not checked here; the result code from pPlcLista_ksi
                // decides the outcome.
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1
                && PS_Usr.Prawo(PLC_Prawa.ListaPlac_Ksieguj))
                {
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        dtg_lista_Ksi(dtg_lista.SelectedRows[0]);
                    });
                }

                return base.KsiItemClick; //zwrocenie eventu wskazywanego przez element nadrzedny
            }

        }


        public override EventHandler KsiUndoItemClick
        {
            get
            {
                // Same conditions as KsiItemClick, but with the unposting right.
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1
                && PS_Usr.Prawo(PLC_Prawa.ListaPlac_OdKsieguj))
                {
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        dtg_lista_KsiUndo(dtg_lista.SelectedRows[0]);
                    });
                }

                return base.KsiUndoItemClick; //zwrocenie eventu wskazywanego przez element nadrzedny
            }

        }


        #region  ************  REAKCJA NA PRZYCISK W MENU GORNYM DLA DOKUMENTOW   *******************************

        //************************************************************************
        public override bool TopMenuCanDekret
        {
            get
            {
                // Either grid may supply the single selected row; when neither does, the base form
                // decides.
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1)
                    return true;
                else if (dtg_poz.Focused && dtg_poz.SelectedRows.Count == 1)
                    return true;
                else
                    return base.TopMenuCanDekret;
            }
        }

        public override EventHandler TopMenuDekretItemClick
        {
            get
            {
                // The first argument is the list id from dtg_lista. The second is 0 for the whole
                // list, or the selected position id when dtg_poz has focus. The trailing 0 and
                // _obiekt are passed unchanged in both branches.
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1)
                {
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_dekret_lista>(new frm_dekret_lista((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_lista_id.Index].Value, 0, 0, _obiekt));
                    });
                }
                else if (dtg_poz.Focused && dtg_poz.SelectedRows.Count == 1)
                {
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        // This branch still reads the list id from dtg_lista's first selected row,
                        // so a row must also be selected in dtg_lista.
                        RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_dekret_lista>(new frm_dekret_lista((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_lista_id.Index].Value, (long)dtg_poz.SelectedRows[0].Cells[dtg_poz_lista_poz_id.Index].Value, 0, _obiekt));
                    });
                }

                // Reached only when neither grid meets its condition.
                return base.TopMenuDekretItemClick;
            }
        }


        public override EventHandler TopMenuExportItemClick
        {
            get
            {
                // Export checks only that dtg_lista has a selection, not which grid has focus, and
                // passes the dtg_lista grid itself rather than the selected rows.
                if (dtg_lista.SelectedRows.Count > 0)
                {
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        ExportGridToFile(dtg_lista, "Listy wypłat");
                    });
                }
                else
                    return base.TopMenuExportItemClick;
            }
        }

        public override EventHandler TopMenuFilesItemClik
        {
            get
            {
                // Files here, and notes below, are keyed by the id of the single row selected in
                // dtg_lista, whichever grid has focus.
                if (dtg_lista.SelectedRows.Count == 1)
                {
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        ShowFiles(RapidsBiznes.App.OknoGlowne, this, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_lista_id.Index].Value);
                    });
                }

                return base.TopMenuFilesItemClik;
            }

        }


        public override EventHandler TopMenuNotesItemClik
        {
            get
            {
                if (dtg_lista.SelectedRows.Count == 1)
                {
                    return new EventHandler(delegate(Object o, EventArgs a)
                    {
                        ShowNotes(RapidsBiznes.App.OknoGlowne, this, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_lista_id.Index].Value);
                    });
                }

                return base.TopMenuNotesItemClik;
            }

        }

        #endregion

        #region Metody

        //************************************************************************
        /// <summary>
        /// Edycja danych
        /// </summary>
        /// <param name="row"></param>
        private void dtg_lista_edit(DataGridViewRow row, bool czy_podglad)
        {
            // A null row leaves id at 0, which opens the edit form for a new list; czy_podglad is
            // passed through unchanged.
            long id = 0L;

            if (row != null)
                id = (long)row.Cells[dtg_lista_lista_id.Index].Value;

            // The returned window is kept so that its DialogResult and Lista_id can be read when
            // it closes.
            frm_plc_listaplac_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_plc_listaplac_edit>(new frm_plc_listaplac_edit(id, czy_podglad));

            // The refresh is hooked to FormClosed, so it runs only once the edit window has
            // closed.
            oknoEdit.FormClosed += new FormClosedEventHandler(delegate(Object ss, FormClosedEventArgs ee)
            {
                // This list form may have been closed first, hence the disposal check; only an OK
                // result triggers a refresh.
                if (!this.IsDisposed && oknoEdit != null && oknoEdit.DialogResult == DialogResult.OK)
                {
                    // id was captured before the window opened and tells adding from editing. A
                    // new list takes its id from oknoEdit.Lista_id and is recalculated with
                    // przelicz; an edited list is only reloaded.
                    if (id == 0) //dodawanie
                    {
                        //przeliczamy dodaną listę
                        przelicz(oknoEdit.Lista_id, 0L);
                    }
                    else //edycja - modyfikacje w liscie
                    {
                        dtg_lista_load(oknoEdit.Lista_id);
                    }
                }
            });
        }
        
        
        //************************************************************************
        /// <summary>
        /// Usuwanie dokumentu, wybranego w dtg_lista
        /// </summary>
        /// <param name="row"></param>
        private void dtg_lista_dell(DataGridViewRow row)
        {
            // Nothing touches the database unless the user confirms.
            if (MessageBox.Show("Czy usunąć listę " + row.Cells[dtg_lista_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Declared outside the try so the catch block can roll back whichever transaction
                // was last opened.
                SqlTransaction transakcja = null;

                try
                {
                    string komunikat = "";
                    // fLog starts at the unexpected-error code, so a call that leaves it unchanged
                    // counts as a failure. wyslij set to 0 means no warning has been accepted yet.
                    short fLog = -255;
                    short wyslij = 0;

                    long skorygowana_lista_id = 0;

                    // The lista_id_skor cell is used only when it holds a long; any other value,
                    // such as DBNull, leaves 0. It is read before the delete because it later
                    // chooses how to reload.
                    if (row.Cells[dtg_lista_lista_id_skor.Index].Value is long)
                        skorygowana_lista_id = (long)row.Cells[dtg_lista_lista_id_skor.Index].Value;


                    // Each pass opens its own transaction on the shared connection and ends it
                    // with a rollback or commit before the loop condition is tested.
                    do
                    {
                        this.Cursor = Cursors.WaitCursor;
                        transakcja = App.SQLConnection.BeginTransaction();

                        PlcLista.pPlcLista_del(App.SQLConnection, transakcja, wyslij, (long)row.Cells[dtg_lista_lista_id.Index].Value,
                            RapidsBiznes.PS_Usr.UsrId, RapidsBiznes.PS_Usr.Nazwa, ref fLog, ref komunikat);

                        // The cursor is reset straight after the call, so every message box below
                        // appears with the normal cursor.
                        this.Cursor = Cursors.Default;

                        // Result bands, checked from the lowest: -255 or below is an unexpected
                        // error, -254 to -200 a warning the user may accept, -199 to -100 an error
                        // with komunikat, and above -100 success. For example, fLog = -150 rolls
                        // back and shows komunikat, or the generic text if komunikat is empty.
                        if (fLog <= -255)
                        {
                            // In this band the procedure's message is ignored and a fixed error
                            // text is shown.
                            transakcja.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            wyslij = 0;
                        }
                        else if (fLog <= -200)
                        {
                            // The warning pass is rolled back before the question, so none of its
                            // work is kept, whatever the answer.
                            transakcja.Rollback();

                            // If the user accepts the warning, the warning code goes back as
                            // wyslij. The loop then repeats the call in a new transaction, and the
                            // procedure can skip the check the user already accepted. Answering No
                            // sets wyslij back to 0 and ends the loop.
                            if (MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                wyslij = fLog;
                            else
                                wyslij = 0;
                        }
                        else if (fLog <= -100)
                        {
                            transakcja.Rollback();

                            if (string.IsNullOrEmpty(komunikat))
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // Setting wyslij to 0 in every non-warning branch is what ends the
                            // loop.
                            wyslij = 0;
                        }
                        else
                        {
                            // On success, any message from the procedure is shown as information
                            // after the commit and before the grid is reloaded.
                            transakcja.Commit();
                            if (!string.IsNullOrEmpty(komunikat))
                            {
                                MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            
                            wyslij = 0;

                            // When the deleted list had a lista_id_skor value, dtg_lista_load
                            // receives 0 instead of the deleted list's id.
                            if (skorygowana_lista_id > 0) //odswieżenie list
                                dtg_lista_load(0);
                            else
                                dtg_lista_load((long)row.Cells[dtg_lista_lista_id.Index].Value);
                        }
                    } while (wyslij != 0);
                }
                catch (Exception ex)
                {
                    // The wait cursor may still be active if the exception came from the procedure
                    // call.
                    this.Cursor = Cursors.Default;
                    // The rollback has its own try because transakcja is null if BeginTransaction
                    // threw, and a committed or already rolled-back transaction cannot be rolled
                    // back. Either failure is swallowed, so App.OnError reports the original
                    // exception.
                    try { transakcja.Rollback(); } catch { }
                    App.OnError(this, "usuwania listy", ex);
                }
            }
        }
        
        //************************************************************************
        /// <summary>
        /// Zatwierdzenie dokumentu wybranego w dtg
        /// </summary>
        /// <param name="row"></param>
        private void Close(DataGridViewRow row)
        {
            // Approval uses the same confirm, retry and result-band sequence as dtg_lista_dell,
            // calling pPlcLista_close, and reloads the approved list by its id after a commit.
            if (MessageBox.Show("Czy zatwierdzić listę " + row.Cells[dtg_lista_nazwa.Index].Value + " ? ", "Zatwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction transakcja = null;

                try
                {
                    string komunikat = "";
                    short fLog = -255;
                    short wyslij = 0;

                    // Example: pPlcLista_close sets fLog to -210 with a warning and the user
                    // answers Yes. wyslij becomes -210, and the loop repeats in a new transaction
                    // with -210 passed to the procedure.
                    do
                    {
                        this.Cursor = Cursors.WaitCursor;
                        transakcja = App.SQLConnection.BeginTransaction();

                        PlcLista.pPlcLista_close(App.SQLConnection, transakcja, wyslij, (long)row.Cells[dtg_lista_lista_id.Index].Value,
                            RapidsBiznes.PS_Usr.UsrId, ref fLog, ref komunikat);

                        this.Cursor = Cursors.Default;

                        if (fLog <= -255)
                        {
                            transakcja.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zatwierdzania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            wyslij = 0;
                        }
                        else if (fLog <= -200)
                        {
                            transakcja.Rollback();

                            if (MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                wyslij = fLog;
                            else
                                wyslij = 0;
                        }
                        else if (fLog <= -100)
                        {
                            transakcja.Rollback();

                            if (string.IsNullOrEmpty(komunikat))
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zatwierdzania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            wyslij = 0;
                        }
                        else
                        {
                            // The commit happens before the info box, so the change is stored
                            // whatever happens while the message is shown.
                            transakcja.Commit();
                            if (!string.IsNullOrEmpty(komunikat))
                            {
                                MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            
                            wyslij = 0;
                            dtg_lista_load((long)row.Cells[dtg_lista_lista_id.Index].Value);
                        }
                    } while (wyslij != 0);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try { transakcja.Rollback(); } catch { }
                    App.OnError(this, "zatwierdzania listy", ex);
                }
            }
        }
        
        //************************************************************************
        /// <summary>
        /// Odtwierdzenie dokumentu wybranego w dtg
        /// </summary>
        /// <param name="row"></param>
        private void CloseUndo(DataGridViewRow row)
        {
            // Unapproval follows the approval sequence step for step, but calls
            // pPlcLista_close_undo.
            if (MessageBox.Show("Czy otwierdzić listę " + row.Cells[dtg_lista_nazwa.Index].Value + " ? ", "Odtwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction transakcja = null;

                try
                {
                    string komunikat = "";
                    short fLog = -255;
                    short wyslij = 0;

                    do
                    {
                        this.Cursor = Cursors.WaitCursor;
                        transakcja = App.SQLConnection.BeginTransaction();

                        // wyslij is 0 on the first pass and the accepted warning code on each
                        // repeat.
                        PlcLista.pPlcLista_close_undo(App.SQLConnection, transakcja, wyslij, (long)row.Cells[dtg_lista_lista_id.Index].Value,
                            RapidsBiznes.PS_Usr.UsrId, ref fLog, ref komunikat);

                        this.Cursor = Cursors.Default;

                        if (fLog <= -255)
                        {
                            transakcja.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas odtwierdzania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            wyslij = 0;
                        }
                        else if (fLog <= -200)
                        {
                            transakcja.Rollback();

                            if (MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                wyslij = fLog;
                            else
                                wyslij = 0;
                        }
                        else if (fLog <= -100)
                        {
                            transakcja.Rollback();

                            if (string.IsNullOrEmpty(komunikat))
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas odtwierdzania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            wyslij = 0;
                        }
                        else
                        {
                            transakcja.Commit();
                            if (!string.IsNullOrEmpty(komunikat))
                            {
                                MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            
                            wyslij = 0;
                            dtg_lista_load((long)row.Cells[dtg_lista_lista_id.Index].Value);
                        }
                    } while (wyslij != 0);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try { transakcja.Rollback(); } catch { }
                    App.OnError(this, "odtwierdzania listy", ex);
                }
            }
        }
        
        //************************************************************************
        /// <summary>
        /// Wypłata wybranej w dtg pozycji
        /// </summary>
        /// <param name="row"></param>
        private void Wyplac(DataGridViewRow row)
        {
            // Payout asks for a date after the confirmation and before any transaction is opened.
            if (MessageBox.Show("Czy wypłacić listę " + row.Cells[dtg_lista_nazwa.Index].Value + " ? ", "Wypłata", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction transakcja = null;

                try
                {
                    string komunikat = "";
                    short fLog = -255;
                    short wyslij = 0;

                    // The payout date defaults to today and is replaced only when the date dialog
                    // returns OK.
                    DateTime data = DateTime.Today;

                    //wypełnienie daty wypłaty
                    using (RapidsBiznes.frm_data fd = new RapidsBiznes.frm_data("Wypłata dla listy : " + row.Cells[dtg_lista_nazwa.Index].Value, DateTime.Today, null))
                    {
                        // Cancelling the date dialog returns before any database call; the using
                        // block still disposes the dialog on that return.
                        if (fd.ShowDialog() == DialogResult.OK)
                        {
                            data = fd.SelectedData;
                        }
                        else
                            return;
                    }

                    // The chosen date stays fixed across passes, so a repeat after an accepted
                    // warning sends the same date.
                    do
                    {
                        this.Cursor = Cursors.WaitCursor;
                        transakcja = App.SQLConnection.BeginTransaction();

                        // Besides wyslij and the list id, this call also sends the chosen payout
                        // date.
                        PlcLista.pPlcLista_wyplata(App.SQLConnection, transakcja, wyslij, (long)row.Cells[dtg_lista_lista_id.Index].Value, data,
                            RapidsBiznes.PS_Usr.UsrId, ref fLog, ref komunikat);

                        this.Cursor = Cursors.Default;

                        // Same result bands as in dtg_lista_dell.
                        if (fLog <= -255)
                        {
                            transakcja.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas wypłaty listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            wyslij = 0;
                        }
                        else if (fLog <= -200)
                        {
                            transakcja.Rollback();

                            if (MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                wyslij = fLog;
                            else
                                wyslij = 0;
                        }
                        else if (fLog <= -100)
                        {
                            transakcja.Rollback();

                            if (string.IsNullOrEmpty(komunikat))
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas wypłaty listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            wyslij = 0;
                        }
                        else
                        {
                            transakcja.Commit();
                            if (!string.IsNullOrEmpty(komunikat))
                            {
                                MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            
                            wyslij = 0;

                            dtg_lista_load((long)row.Cells[dtg_lista_lista_id.Index].Value);
                        }
                    } while (wyslij != 0);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try { transakcja.Rollback(); } catch { }
                    App.OnError(this, "wypłaty listy", ex);
                }
            }
        }
        
        //************************************************************************
        /// <summary>
        /// Ksieguj dokument wybranego w dtg
        /// </summary>
        /// <param name="row"></param>
        private void dtg_lista_Ksi(DataGridViewRow row)
        {
            // Posting makes a single attempt and passes no wyslij value, so there is no warning
            // band: any code from -254 to -100 is handled as an error. For example, fLog = -210
            // rolls back and shows komunikat as an error.
            if (MessageBox.Show("Czy zaksięgować listę " + row.Cells[dtg_lista_nazwa.Index].Value + " ? ", "Księgowanie listy wypłat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction transakcja = null;

                try
                {
                    string komunikat = "";
                    short fLog = -255;

                    this.Cursor = Cursors.WaitCursor;
                    transakcja = App.SQLConnection.BeginTransaction();

                    PlcLista.pPlcLista_ksi(App.SQLConnection, transakcja, (long)row.Cells[dtg_lista_lista_id.Index].Value,
                        RapidsBiznes.PS_Usr.UsrId, ref fLog, ref komunikat);

                    this.Cursor = Cursors.Default;

                    // Only three outcomes here: -255 or below, -254 to -100, and above -100.
                    if (fLog <= -255)
                    {
                        transakcja.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas księgowania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (fLog <= -100)
                    {
                        transakcja.Rollback();

                        if (string.IsNullOrEmpty(komunikat))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas księgowania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // A successful commit may still carry a message, which is shown as
                        // information before the reload.
                        transakcja.Commit();
                        
                        if (!string.IsNullOrEmpty(komunikat))
                        {
                            MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        dtg_lista_load((long)row.Cells[dtg_lista_lista_id.Index].Value);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    // As in dtg_lista_dell, the guarded rollback keeps the original exception for
                    // App.OnError.
                    try { transakcja.Rollback(); } catch { }
                    App.OnError(this, "księgowania listy", ex);
                }
            }
        }
        
        //************************************************************************
        /// <summary>
        /// Usun ksiegowanie z wybranego dokumentu
        /// </summary>
        /// <param name="row"></param>
        private void dtg_lista_KsiUndo(DataGridViewRow row)
        {
            // Unposting follows the posting sequence with pPlcLista_ksi_undo, again in a single
            // attempt with no warning band.
            if (MessageBox.Show("Czy odksięgować listę " + row.Cells[dtg_lista_nazwa.Index].Value + " ? ", "Księgowanie listy wypłat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction transakcja = null;

                try
                {
                    string komunikat = "";
                    short fLog = -255;

                    this.Cursor = Cursors.WaitCursor;
                    transakcja = App.SQLConnection.BeginTransaction();

                    PlcLista.pPlcLista_ksi_undo(App.SQLConnection, transakcja, (long)row.Cells[dtg_lista_lista_id.Index].Value,
                        RapidsBiznes.PS_Usr.UsrId, ref fLog, ref komunikat);

                    this.Cursor = Cursors.Default;

                    if (fLog <= -255)
                    {
                        transakcja.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas odksięgowywania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (fLog <= -100)
                    {
                        transakcja.Rollback();

                        if (string.IsNullOrEmpty(komunikat))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas księgowywania listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        transakcja.Commit();
                        
                        if (!string.IsNullOrEmpty(komunikat))
                        {
                            MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        dtg_lista_load((long)row.Cells[dtg_lista_lista_id.Index].Value);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    // The guarded rollback swallows its own failure, including a null transakcja,
                    // so the original exception is the one reported.
                    try { transakcja.Rollback(); } catch { }
                    App.OnError(this, "księgowywania listy", ex);
                }
            }
        }
        #endregion
    }
}
