/*
 * Handles the grids on a settings form: listing, editing, deleting, context menus and filtering
 * for several record types. Each grid follows the same cycle. A right click or double click picks
 * the rows, an edit method opens an MDI editor and keeps this form disabled until the editor
 * closes, and a delete method runs a stored-procedure wrapper inside a SqlTransaction. The
 * wrapper's ref error code decides whether to commit or roll back. After a change, the matching
 * load method is called with the affected id so the grid is updated for that record. Selection,
 * focus and click handlers call OnTopMenuItemsChanged so the top menu follows the active grid. Two
 * filter handlers build BindingSource.Filter expressions from the filter controls.
 */
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;
using RapidsBiznesPersonelModule.SQL;
using RalberiaControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_definicje : BaseForm
    {
        #region Cont
        #region private void dtg_grafik_Dell(DataGridViewRow row)
        /// <summary>
        /// Asks for confirmation using the name cell, then deletes through
        /// PrcRCPGrafik.pPrcRCPGrafik_del in one transaction, passing the current user name. The
        /// outcome comes from the ref error code. A code of -255 or lower rolls back with a generic
        /// message. A code from -254 to -100 rolls back and shows the returned text, or the generic
        /// message if the text is empty. Any code above -100 commits, shows any returned text as
        /// information and refreshes the grid. Example: code -120 with text "X" rolls back and
        /// shows "X" in an error box.
        /// </summary>
        private void dtg_grafik_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć grafik " + row.Cells[dtg_grafik_nazwa.Index].Value + " ? ", "Usuń",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction SQLTransact = null;
                try
                {
                    // The cell must hold a boxed Int64, otherwise the cast throws. That happens
                    // before BeginTransaction, so the catch then runs with SQLTransact still null.
                    Int64 l_grafik_id = (Int64)row.Cells[dtg_grafik_grafik_id.Index].Value;
                    string l_komunikat_txt = "";
                    // Starting at -255 means that if the procedure leaves the ref value unchanged,
                    // the result falls into the unexpected-error branch and is rolled back instead
                    // of committed.
                    Int16 l_error = -255;
                    this.Cursor = Cursors.WaitCursor;

                    SQLTransact = App.SQLConnection.BeginTransaction(); 
                        PrcRCPGrafik.pPrcRCPGrafik_del(App.SQLConnection, SQLTransact, l_grafik_id, PS_Usr.Nazwa, ref l_error, ref l_komunikat_txt);

                    // The cursor is restored before any message box is shown. The catch restores
                    // it separately for the exception path.
                    this.Cursor = Cursors.Default;

                    if (l_error <= -255)
                    {
                        SQLTransact.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania grafika !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (l_error <= -100)
                    {
                        SQLTransact.Rollback();
                        if (string.IsNullOrEmpty(l_komunikat_txt))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania grafika !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, l_komunikat_txt, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        SQLTransact.Commit();
                        if (!string.IsNullOrEmpty(l_komunikat_txt))
                        {
                            MessageBox.Show(this, l_komunikat_txt, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Reloads with the deleted id, not 0, so the grid is updated for that
                        // record instead of being rebound from scratch.
                        dtg_grafik_load(l_grafik_id);
                    }
                }
                catch (Exception ex)
                {
                    // If the failure happened before BeginTransaction, SQLTransact is null and
                    // Rollback throws. That exception, like any other rollback failure, is
                    // swallowed so that App.OnError reports the original exception.
                    try { SQLTransact.Rollback(); }
                    catch { }
                    this.Cursor = Cursors.Default;
                    App.OnError(this, "usuwania grafika", ex);
                }
            }
        }
        #endregion

        #region public void dtg_grafik_Load(long grafik_id)
        /// <summary>
        /// With id 0 the full list is bound through a new BindingSource. With any other id, the
        /// list the procedure returns for that id goes to AppUtils.AddDellDataRowToDataGridView
        /// together with the key column, so the existing binding is kept. Errors are reported
        /// through App.OnError and not rethrown, so callers go on after a failed load.
        /// </summary>
        private void dtg_grafik_load(long grafik_id)
        {
            try
            {
                DataTable _dt = PrcRCPGrafik.pPrcRCPGrafik_lst(App.SQLConnection, null, grafik_id);
                if (grafik_id == 0)
                {
                    dtg_grafik.DataSource = new BindingSource(_dt, null);
                }
                else
                {
                    AppUtils.AddDellDataRowToDataGridView(dtg_grafik, dtg_grafik_grafik_id, grafik_id, _dt, true);
                }
            }
            catch (Exception _ex)
            {
                App.OnError(this, "ładowania grafików", _ex);
            }
        }
        #endregion

        #region private void dtg_grafik_SelectionChanged(object sender, EventArgs e)

        /// <summary>
        /// SelectionChanged and Enter both refresh the top menu, so it is recalculated when the
        /// grid gains focus and when its selection moves.
        /// </summary>
        private void dtg_grafik_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }
        #endregion

        #region private void dtg_grafik_Enter(object sender, EventArgs e)
        private void dtg_grafik_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }               
        #endregion

        #region private void dtg_grafik_MouseClick(object sender, MouseEventArgs e)
        /// <summary>
        /// Select() runs first so the grid has focus before the context menu is built. Only a
        /// single right click opens the menu; other clicks just focus the grid.
        /// </summary>
        private void dtg_grafik_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_grafik.Select();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                //jeżeli kliknięty prawym przyciskiem myszy
                DataGridView.HitTestInfo hitTest = dtg_grafik.HitTest(e.X, e.Y);
                // RowIndex is -1 over headers or empty space. In this grid the selection is then
                // left as it was, and the menu still opens.
                if (hitTest.RowIndex >= 0)
                {
                    //należy zaznaczyć wiersz o ile nie jest jeszcze zaznaczony
                    if (!dtg_grafik.Rows[hitTest.RowIndex].Selected)
                    {
                        // Clicking a row that is already part of a multi-row selection keeps the
                        // whole selection for the menu action. Clicking an unselected row replaces
                        // the selection with that row alone.
                        dtg_grafik.ClearSelection();
                    }
                    dtg_grafik.Rows[hitTest.RowIndex].Selected = true;
                }

                // The menu is built again on every right click, so it reflects the selection just
                // set.
                PrepareContextMenu().Show(dtg_grafik, e.Location);
            }
        }
        #endregion

        #region private void dtg_grafik_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        /// <summary>
        /// Raises EditItemClick only if something is subscribed. The cell event args are passed on
        /// typed as plain EventArgs.
        /// </summary>
        private void dtg_grafik_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_grafik.Select();
            if (EditItemClick != null)
            {
                EditItemClick(sender, (EventArgs)e);
            }
        }
        #endregion
        
        #region private void dtg_grafik_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        private void dtg_grafik_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        #endregion
        #endregion// Grafik

        #region Cont2
       

        #region private void dtg_prcmailusr_Edit(DataGridViewRow row)
        /// <summary>
        /// A null row opens the editor with id 0. The editor is shown as an MDI child, and on OK
        /// the grid is reloaded with the id the editor exposes in Mail_usr_id.
        /// </summary>
        private void dtg_prcmailusr_edit(DataGridViewRow row)
        {
            Int64 _id = 0;
            if (row != null)
            {
                _id = (Int64)row.Cells[dtg_prcmailusr_mail_usr_id.Index].Value;
            }

            frm_prc_mail_usr_edit oknoEdit = App.OknoGlowne.ShowMdiChildForm<frm_prc_mail_usr_edit>(new frm_prc_mail_usr_edit(_id));
            oknoEdit.FormClosed += new FormClosedEventHandler((sende, e) =>
            {
                this.Enabled = true;
                if (oknoEdit.DialogResult == DialogResult.OK)
                    dtg_prcmailusr_load(oknoEdit.Mail_usr_id);
            });
            // The form is disabled only after the close handler is attached. That handler is the
            // only place it is re-enabled, so every way of closing the editor restores the form.
            this.Enabled = false;
        }
        #endregion
        #region private void dtg_prcmailusr_Dell(DataGridViewRow row)
        /// <summary>
        /// Uses the same confirmation, transaction and error-code ranges as the schedule delete.
        /// The delete itself goes through PrcMailUsr.pPrcMailUsr with the remaining arguments set
        /// to 0 and empty strings.
        /// </summary>
        private void dtg_prcmailusr_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć ustawienia serwera e-mail " + row.Cells[dtg_prcmailusr_uzytkownik.Index].Value + " ? ", "Usuń",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction SQLTransact = null;
                try
                {
                    // The id is negated before being passed by ref, so row id 42 is sent as -42.
                    // The reload after a commit reads the id from the cell again instead of using
                    // _id, because the by-ref call can change _id.
                    Int64 _id = -(Int64)row.Cells[dtg_prcmailusr_mail_usr_id.Index].Value;  
                    string l_komunikat_txt = "";
                    Int16 _Error = -255;
                    this.Cursor = Cursors.WaitCursor;

                    SQLTransact = App.SQLConnection.BeginTransaction();
                    PrcMailUsr.pPrcMailUsr(App.SQLConnection, SQLTransact, ref _id, 0, "", "", "", ref _Error, ref l_komunikat_txt);
                    
                    this.Cursor = Cursors.Default;

                    if (_Error <= -255)
                    {
                        SQLTransact.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania ustawień serwera e-mail !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (_Error <= -100)
                    {
                        SQLTransact.Rollback();
                        if (string.IsNullOrEmpty(l_komunikat_txt))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania ustawień serwera e-mail !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, l_komunikat_txt, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        SQLTransact.Commit();
                        if (!string.IsNullOrEmpty(l_komunikat_txt))
                        {
                            MessageBox.Show(this, l_komunikat_txt, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        dtg_prcmailusr_load((Int64)row.Cells[dtg_prcmailusr_mail_usr_id.Index].Value);
                    }
                }
                catch (Exception _ex)
                {
                    try { SQLTransact.Rollback(); }
                    catch { }
                    this.Cursor = Cursors.Default;
                    App.OnError(this, "usuwania ustawień serwera e-mail", _ex);
                }
            }
        }
        #endregion

        #region public void dtg_prcmailusr_Load(long mail_usr_id)
        /// <summary>
        /// Works like the schedule load: id 0 rebinds the whole list, while any other id updates
        /// the grid through AppUtils for that record only.
        /// </summary>
        private void dtg_prcmailusr_load(long mail_usr_id)
        {
            try
            {
                DataTable _dt = PrcMailUsr.pPrcMailUsr_lst(App.SQLConnection, null, mail_usr_id);
                if (mail_usr_id == 0)
                {
                    dtg_prcmailusr.DataSource = new BindingSource(_dt, null);
                }
                else
                {
                    AppUtils.AddDellDataRowToDataGridView(dtg_prcmailusr, this.dtg_prcmailusr_mail_usr_id, mail_usr_id, _dt, true);
                }
            }
            catch (Exception _ex)
            {
                App.OnError(this, "ładowania serwerów e-mail", _ex);
            }
        }
        #endregion

        #region private void dtg_prcmailusr_SelectionChanged(object sender, EventArgs e)

        private void dtg_prcmailusr_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }
        #endregion

        #region private void dtg_prcmailusr_Enter(object sender, EventArgs e)
        private void dtg_prcmailusr_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }               
        #endregion

        #region private void dtg_prcmailusr_MouseClick(object sender, MouseEventArgs e)
        /// <summary>
        /// Same right-click rules as the schedule grid. Clicking outside any row leaves the current
        /// selection in place.
        /// </summary>
        private void dtg_prcmailusr_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_prcmailusr.Select();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                //jeżeli kliknięty prawym przyciskiem myszy
                DataGridView.HitTestInfo hitTest = dtg_prcmailusr.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    //należy zaznaczyć wiersz o ile nie jest jeszcze zaznaczony
                    if (!dtg_prcmailusr.Rows[hitTest.RowIndex].Selected)
                    {
                        dtg_prcmailusr.ClearSelection();
                    }
                    dtg_prcmailusr.Rows[hitTest.RowIndex].Selected = true;
                }

                PrepareContextMenu().Show(dtg_prcmailusr, e.Location);
            }
        }
        #endregion

        #region private void dtg_prcmailusr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        /// <summary>
        /// Forwards a cell double click to EditItemClick when it has subscribers.
        /// </summary>
        private void dtg_prcmailusr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_prcmailusr.Select();
            if (EditItemClick != null)
            {
                EditItemClick(sender, (EventArgs)e);
            }
        }
        #endregion

        #region private void dtg_prcmailusr_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        private void dtg_prcmailusr_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        #endregion
        #endregion// Cont2
       

        #region Cont3

        #region private void dtg_katZas_Edit(DataGridViewRow row)
        /// <summary>
        /// A null row opens the editor with id 0. This form is passed as the second argument to
        /// ShowMdiChildForm. On close, the grid is reloaded with KatZas_id only when the result is
        /// OK and this form has not been disposed in the meantime.
        /// </summary>
        private void dtg_katzas_edit(DataGridViewRow row)
        {
            Int64 _id = 0;
            if (row != null)
            {
                _id = (Int64)row.Cells[dtg_katzas_katzas_id.Index].Value;
            }

            frm_slo_katzas_edit oknoEdit = App.OknoGlowne.ShowMdiChildForm<frm_slo_katzas_edit>(new frm_slo_katzas_edit(_id),this);
            oknoEdit.FormClosed += (ss, ee) =>
            {
                this.Enabled = true;
                if (oknoEdit.DialogResult == DialogResult.OK && !this.IsDisposed)
                    dtg_katzas_load(oknoEdit.KatZas_id);
            };
            this.Enabled = false;
        }
        #endregion
        #region private void dtg_katZas_Dell(DataGridViewRow row)
        /// <summary>
        /// Follows the same error-code scheme as the other deletes and adds a warning range with a
        /// retry loop. The procedure also receives the symbol cell cast to string, so any
        /// non-string value in that cell throws into the catch.
        /// </summary>
        private void dtg_katzas_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć kategorię " + row.Cells[dtg_katzas_nazwa.Index].Value + " ? ", "Usuń",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction SQLTransact = null;
                try
                {
                    string l_komunikat_txt = "";
                    Int16 _Error = -255;
                    // A nonzero _ErrorBreak repeats the loop. It is set only when the user answers
                    // Yes to a warning.
                    Int16 _ErrorBreak = 0;

                    do
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // Each pass opens a new transaction, because the previous one was either
                        // rolled back or committed.
                        SQLTransact = App.SQLConnection.BeginTransaction();
                        PrcSloKatZas.pPrcSloKatZas_del(App.SQLConnection, SQLTransact, (Int64)row.Cells[dtg_katzas_katzas_id.Index].Value,
                            (string)row.Cells[dtg_katzas_symbol.Index].Value, PS_Usr.Nazwa, ref _Error, ref l_komunikat_txt);

                        this.Cursor = Cursors.Default;

                        if (_Error <= -255)
                        {
                            SQLTransact.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kategorii !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _ErrorBreak = 0;
                        }
                        else if (_Error <= -200)
                        {
                            // Codes from -254 to -200 are warnings: the transaction is rolled back
                            // and the returned text is shown with Yes/No. On Yes, the code is
                            // stored so the delete runs again, and _Error goes back in through ref
                            // still holding that code. Example: -210 followed by Yes sets
                            // _ErrorBreak to -210 and starts a second call; No sets it to 0 and
                            // the loop ends with nothing deleted.
                            SQLTransact.Rollback();
                            _ErrorBreak = 0;
                            if (MessageBox.Show(this, l_komunikat_txt, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                _ErrorBreak = _Error;
                            }
                        }
                        else if (_Error <= -100)
                        {
                            SQLTransact.Rollback();
                            if (string.IsNullOrEmpty(l_komunikat_txt))
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kategorii !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(this, l_komunikat_txt, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            _ErrorBreak = 0;
                        }
                        else
                        {
                            SQLTransact.Commit();
                            if (!string.IsNullOrEmpty(l_komunikat_txt))
                            {
                                MessageBox.Show(this, l_komunikat_txt, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            _ErrorBreak = 0;

                            // The id is read from the row again so the grid is updated for the
                            // deleted record.
                            dtg_katzas_load((Int64)row.Cells[dtg_katzas_katzas_id.Index].Value);
                        }

                    } while (_ErrorBreak != 0);

                }
                catch (Exception _ex)
                {
                    // The cursor is reset first because the exception may come from inside the
                    // loop while the wait cursor is showing.
                    this.Cursor = Cursors.Default;
                    try { SQLTransact.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania kategorii", _ex);
                }
            }
        }
        #endregion
        #region public void dtg_katZas_Load(long KatZas_id)
        /// <summary>
        /// Z parametrem podświetla wiersz
        /// </summary>
        /// <param name="katzas_id"></param>
        public void dtg_katzas_load(long katzas_id)
        {
            // A wait cursor is shown for the whole load and reset on both the success and the
            // error path.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable _dt = PrcSloKatZas.pPrcSloKatZas_lst(App.SQLConnection, null, katzas_id);
                if (katzas_id == 0)
                {
                    dtg_katzas.DataSource = new BindingSource(_dt, null);
                }
                else
                {
                    AppUtils.AddDellDataRowToDataGridView(dtg_katzas, dtg_katzas_katzas_id, katzas_id, _dt, false);
                    // SelectionChanged is called directly so OnTopMenuItemsChanged runs after the
                    // update whether or not the grid raised the event.
                    dtg_katzas_SelectionChanged(dtg_katzas, null);
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception _ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania kategorii", _ex);
            }
        }
        #endregion

        #region private void dtg_katZas_SelectionChanged(object sender, EventArgs e)

        private void dtg_katzas_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }
        #endregion

        #region private void dtg_katZas_MouseClick(object sender, MouseEventArgs e)

        /// <summary>
        /// Focus() is used here instead of Select(). Unlike the first two grids, clicking outside
        /// any row clears the selection, so the menu is built with nothing selected.
        /// </summary>
        private void dtg_katzas_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_katzas.Focus();

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                //jeżeli kliknięty prawym przyciskiem myszy
                DataGridView.HitTestInfo hitTest = dtg_katzas.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    //należy zaznaczyć wiersz o ile nie jest jeszcze zaznaczony
                    if (!dtg_katzas.Rows[hitTest.RowIndex].Selected)
                    {
                        dtg_katzas.ClearSelection();
                    }
                    dtg_katzas.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                { dtg_katzas.ClearSelection(); }

                PrepareContextMenu().Show(dtg_katzas, e.Location);
            }
        }
        #endregion

        #region private void dtg_katZas_MouseDoubleClick(object sender, MouseEventArgs e)
        /// <summary>
        /// Fires for a double click anywhere on the grid, not only on cells. EditItemClick takes
        /// priority, and PreViewItemClick is raised only when no edit handler is subscribed.
        /// </summary>
        private void dtg_katzas_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null) { EditItemClick(sender, (EventArgs)e); return; } else if (PreViewItemClick != null) { PreViewItemClick(sender, (EventArgs)e); }
        }
        #endregion
        #endregion// Cont3
        
       
        

        
    #region TreeGridView
        #region private void tgv_Edit(TreeGridNode row)
        /// <summary>
        /// Metoda otwierająca okno dla aktualnie zaznaczonego wiersza
        /// </summary>
        private void tgv_poduks_edit(TreeGridNode row)
        {
            // With no row, or a row whose Id is not an Int64, the editor receives -1.
            Int64 _id = -1;
            if (row != null)
            {
                // Nodes below the top level use their parent's Id, so editing a child row opens
                // the record of its parent node. If Id is not a boxed Int64, _id stays -1 and the
                // editor opens for a new year.
                if (row.Level > 1 && row.Parent.Id is Int64)
                {
                    _id = (Int64)row.Parent.Id;
                }
                else if (row.Id is Int64)
                {
                    _id = (Int64)row.Id;
                }
            }

            frm_plc_prm_pod_uks_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_plc_prm_pod_uks_edit>(new frm_plc_prm_pod_uks_edit(_id));
            // The tree is reloaded on every close, not only after OK, using the editor's Rok
            // value. The reload is skipped if this form has already been disposed.
            oknoEdit.FormClosed += new FormClosedEventHandler((sender, e) =>
            {
                this.Enabled = true;
                if (!this.IsDisposed)
                    tgv_poduks_load(oknoEdit.Rok);
            });
            this.Enabled = false;
        }
        #endregion

        #region private void tgv_Dell(DataGridViewRow row)
        /// <summary>
        /// There is no ref error code here: success means the delete call did not throw. The node
        /// Id is unboxed as Int64 for the delete. After an exception the method rolls back and
        /// returns without reloading. Otherwise, including when the user answers No, the tree is
        /// reloaded with 0, which selects no node.
        /// </summary>
        private void tgv_poduks_dell(TreeGridNode row)
        {
            if (MessageBox.Show("Czy usunąć ulgę " + row.Cells[tgv_poduks_dane_id.Index].Value + " ? ", "Usuń",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction SQLTransact = null;
                try
                {
                    SQLTransact = App.SQLConnection.BeginTransaction();

                    PlcPrmPodUks.pPlcPrmPodUks_del(App.SQLConnection, SQLTransact, (Int64)row.Id);


                    SQLTransact.Commit();
                }
                catch (Exception _ex)
                {
                    // The null check covers a failure inside BeginTransaction itself. Rollback
                    // errors are swallowed so App.OnError reports the original exception.
                    try { if (SQLTransact != null) SQLTransact.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania ulgi dla klasy średniej", _ex);
                    return;
                }
            }
            tgv_poduks_load(0);
        }
        #endregion

        #region public void tgv_Load()
        /// <summary>
        /// Z parametrem podświetla wiersz
        /// </summary>
        /// <param name="rok"></param>
        private void tgv_poduks_load(int rok = 0)
        {
            // SQLTransact stays null, so the list is read outside any transaction, and 0 is passed
            // as the key.
            SqlTransaction SQLTransact = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DataTable _dt = PlcPrmPodUks.pPlcPrmPodUks_lst(App.SQLConnection, SQLTransact, 0);

                tgv_poduks.DataSource = null;
                tgv_poduks.DataSource = _dt;

                // For a nonzero year, each top-level node whose Id equals rok is expanded,
                // selected and made the current cell on the dane_id column. The int is widened to
                // long for the comparison, so rok 7 matches an Id of 7L. A node Id that is not a
                // boxed Int64 throws and is reported by the catch.
                if (rok != 0)
                {
                    foreach (TreeGridNode item in tgv_poduks.Nodes)
                    {
                        if (rok == (Int64)item.Id)
                        {
                            item.Expand();
                            item.Selected = true;
                            tgv_poduks.CurrentCell = item.Cells[tgv_poduks_dane_id.Index];
                        }
                    }
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception _ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania ulgi dla klasy średniej", _ex);
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region private void dtgObce_MouseClick(object sender, MouseEventArgs e)
        /// <summary>
        /// OnTopMenuItemsChanged runs on every click, for any button, before the right-click
        /// handling. That handling follows the same rules as the category grid.
        /// </summary>
        private void tgv_poduks_MouseClick(object sender, MouseEventArgs e)
        {
            tgv_poduks.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                //jeżeli kliknięty prawym przyciskiem myszy
                DataGridView.HitTestInfo hitTest = tgv_poduks.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    //należy zaznaczyć wiersz o ile nie jest jeszcze zaznaczony
                    if (!tgv_poduks.Rows[hitTest.RowIndex].Selected)
                    {
                        tgv_poduks.ClearSelection();
                    }
                    tgv_poduks.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                { tgv_poduks.ClearSelection(); }
                PrepareContextMenu().Show(tgv_poduks, e.Location);
            }
        }
        #endregion
        #region private void dtgObce_MouseDoubleClick(object sender, MouseEventArgs e)
        /// <summary>
        /// Edits the first selected row. If that row is not a TreeGridNode, the 'as' cast gives
        /// null and the editor opens with -1. With no selection, nothing happens.
        /// </summary>
        private void tgv_poduks_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (tgv_poduks.SelectedRows.Count > 0)
                tgv_poduks_edit(tgv_poduks.SelectedRows[0] as TreeGridNode);
        }
        #endregion
        #endregion
        
        #region private void dtgObce_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        /// <summary>
        /// Forwards to the shared row pre-paint handler so the tree is drawn like the other grids.
        /// </summary>
        private void tgv_poduks_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            dtg_all_RowPrePaint(sender, e);
        }
        #endregion
        
       #region Cont4

        #region private void dtg_info_kadr_Edit(DataGridViewRow row)
        /// <summary>
        /// Works like the category editor. The grid is reloaded with Info_id only after OK, and
        /// only while this form is not disposed.
        /// </summary>
        private void dtg_info_kadr_edit(DataGridViewRow row)
        {
            Int64 _id = 0;
            if (row != null)
            {
                _id = (Int64)row.Cells[dtg_info_kadr_info_id.Index].Value;
            }

            frm_prm_info_kadr_edit oknoEdit = App.OknoGlowne.ShowMdiChildForm<frm_prm_info_kadr_edit>(new frm_prm_info_kadr_edit(_id),this);
            oknoEdit.FormClosed += (ss, ee) =>
            {
                this.Enabled = true;
                if (oknoEdit.DialogResult == DialogResult.OK && !this.IsDisposed)
                    dtg_info_kadr_load(oknoEdit.Info_id);
            };
            this.Enabled = false;
        }
        #endregion
        #region private void dtg_info_kadr_Dell(DataGridViewRow row)

        /// <summary>
        /// Same confirm, warning-retry loop and error-code ranges as the category delete, here
        /// calling PrcPrmInfoKadr.pPrcPrmInfoKadr_del with the id and the user name.
        /// </summary>
        private void dtg_info_kadr_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć informację " + row.Cells[dtg_info_kadr_nazwa.Index].Value + " ? ", "Usuń",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction SQLTransact = null;
                try
                {

                    string l_komunikat_txt = "";
                    Int16 _Error = -255;
                    Int16 _ErrorBreak = 0;

                    do
                    {
                        this.Cursor = Cursors.WaitCursor;

                        SQLTransact = App.SQLConnection.BeginTransaction();
                        PrcPrmInfoKadr.pPrcPrmInfoKadr_del(App.SQLConnection, SQLTransact, (Int64)row.Cells[dtg_info_kadr_info_id.Index].Value, 
                            PS_Usr.Nazwa, ref _Error, ref l_komunikat_txt);

                        this.Cursor = Cursors.Default;

                        if (_Error <= -255)
                        {
                            SQLTransact.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania informacji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            _ErrorBreak = 0;
                        }
                        else if (_Error <= -200)
                        {
                            // A code from -254 to -200 rolls back and asks the user. A Yes answer
                            // repeats the delete with _Error still holding that code.
                            SQLTransact.Rollback();
                            _ErrorBreak = 0;
                            if (MessageBox.Show(this, l_komunikat_txt, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                _ErrorBreak = _Error;
                            }
                        }
                        else if (_Error <= -100)
                        {
                            SQLTransact.Rollback();
                            if (string.IsNullOrEmpty(l_komunikat_txt))
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania informacji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(this, l_komunikat_txt, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            _ErrorBreak = 0;
                        }
                        else
                        {
                            SQLTransact.Commit();
                            if (!string.IsNullOrEmpty(l_komunikat_txt))
                            {
                                MessageBox.Show(this, l_komunikat_txt, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            _ErrorBreak = 0;

                            // The grid is updated for the deleted id, which is read again from the
                            // row cell.
                            dtg_info_kadr_load((Int64)row.Cells[dtg_info_kadr_info_id.Index].Value);
                        }

                    } while (_ErrorBreak != 0);

                }
                catch (Exception _ex)
                {
                    this.Cursor = Cursors.Default;
                    try { SQLTransact.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania informacji", _ex);
                }
            }
        }
        #endregion
        /// <summary>
        /// With id 0 the full list is rebound. With any other id, the grid is updated through
        /// AppUtils and the top menu is then refreshed by calling SelectionChanged directly.
        /// </summary>
        public void dtg_info_kadr_load(long info_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable _dt = PrcPrmInfoKadr.pPrcPrmInfoKadr_lst(App.SQLConnection, null, info_id);
                if (info_id == 0)
                {
                    dtg_info_kadr.DataSource = new BindingSource(_dt, null);
                }
                else
                {
                    AppUtils.AddDellDataRowToDataGridView(dtg_info_kadr, dtg_info_kadr_info_id, info_id, _dt, false);
                    dtg_info_kadr_SelectionChanged(dtg_info_kadr, null);
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception _ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania kategorii", _ex);
            }
        }

        #region private void dtg_info_kadr_SelectionChanged(object sender, EventArgs e)

        private void dtg_info_kadr_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }
        #endregion

        #region private void dtg_info_kadr_MouseClick(object sender, MouseEventArgs e)

        /// <summary>
        /// A single right click selects the row under the cursor, or clears the selection over
        /// empty space, then opens a freshly built context menu.
        /// </summary>
        private void dtg_info_kadr_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_info_kadr.Focus();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                //jeżeli kliknięty prawym przyciskiem myszy
                DataGridView.HitTestInfo hitTest = dtg_info_kadr.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    //należy zaznaczyć wiersz o ile nie jest jeszcze zaznaczony
                    if (!dtg_info_kadr.Rows[hitTest.RowIndex].Selected)
                    {
                        dtg_info_kadr.ClearSelection();
                    }
                    dtg_info_kadr.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                { dtg_info_kadr.ClearSelection(); }

                PrepareContextMenu().Show(dtg_info_kadr, e.Location);
            }
        }
        #endregion

        #region private void dtg_info_kadr_MouseDoubleClick(object sender, MouseEventArgs e)
        /// <summary>
        /// Prefers EditItemClick and falls back to PreViewItemClick only when no edit handler is
        /// subscribed.
        /// </summary>
        private void dtg_info_kadr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null) { EditItemClick(sender, (EventArgs)e); return; } else if (PreViewItemClick != null) { PreViewItemClick(sender, (EventArgs)e); }
        }
        #endregion

        /// <summary>
        /// A shared pre-paint handler used by the tree grid. The row styling itself is done in
        /// VisualSettings.ExtendedGridRowPrePaint.
        /// </summary>
        private void dtg_all_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        #endregion

        #region Cont5
       

        /// <summary>
        /// Builds a DataView-style filter expression for dtg_slowniki from the name box. Each
        /// apostrophe is doubled so it stays inside the quoted pattern. Example: typing ab gives
        /// "nazwa like '%ab%'", and an empty box gives an empty filter, which shows all rows. Any
        /// exception, such as a DataSource that is not a BindingSource or an expression the filter
        /// rejects, is swallowed and the previous filter stays in place.
        /// </summary>
        private void filtr_nazwa_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string _sql = "";
               
                if (!string.IsNullOrEmpty(this.filtr_nazwa.Text))
                {
                    _sql += " AND nazwa like '%" + this.filtr_nazwa.Text.Replace("'", "''") + "%'";
                }

                // Every condition is appended with a leading " AND ", so the first one is trimmed.
                // For example, " AND nazwa like '%ab%'" becomes "nazwa like '%ab%'".
                if (_sql.StartsWith(" AND "))
                    _sql = _sql.Remove(0, 5);
                ((BindingSource)dtg_slowniki.DataSource).Filter = _sql;
            }
            catch
            { }
        }
       
        #endregion

        #region Cont6
        #region private void FilterChanged(object sender, EventArgs e)

        /// <summary>
        /// Combines the active-flag, description and code filters with AND and applies them to
        /// dtg_slowniki_poz's BindingSource. Exceptions are swallowed, which leaves the previous
        /// filter in place.
        /// </summary>
        private void FilterChanged(object sender, EventArgs e)
        {
            try
            {
                string _sql = "";

                if (!string.IsNullOrEmpty(_sql))
                    _sql = " AND " + _sql;

                #region filtry

                // The three-state check box maps Indeterminate to no condition, Checked to "=1"
                // and Unchecked to "=0". Example: Checked plus code A1 gives "<column> =1 AND kod
                // like '%A1%'".
                if (filtr_akt.CheckState != CheckState.Indeterminate)
                {
                    // The column name comes from the grid column's DataPropertyName, so the
                    // condition uses the bound data column name.
                    _sql += " AND " + dtg_slowniki_poz_aktywny.DataPropertyName + " =" + (filtr_akt.CheckState == CheckState.Checked ? "1" : "0");
                }

                if (!string.IsNullOrEmpty(this.filtr_opis.Text))
                {
                    _sql += " AND opis like '%" + this.filtr_opis.Text.Replace("'", "''") + "%'";
                }

                if (!string.IsNullOrEmpty(this.filtr_kod.Text))
                {
                    _sql += " AND kod like '%" + this.filtr_kod.Text.Replace("'", "''") + "%'";
                }

                #endregion// filtry

                // The leading " AND " of the first condition is removed, so an empty result clears
                // the filter.
                if (_sql.StartsWith(" AND "))
                    _sql = _sql.Remove(0, 5);
                ((BindingSource)dtg_slowniki_poz.DataSource).Filter = _sql;
            }
            catch
            { }
        }
        #endregion


        #region private void filtr_opis_TextChanged(object sender, EventArgs e)
        /// <summary>
        /// Forwards to FilterChanged, which reads the filter controls directly and ignores its
        /// event args, so null is passed.
        /// </summary>
        private void filtr_opis_TextChanged(object sender, EventArgs e)
        {
            FilterChanged(sender, null);
        }
        #endregion
        
        #endregion
    }
}
