/*
 * Loads, deletes, edits and paints the work-history grid, its two position grids and the consent
 * grid of the employee list form. Each grid's loader clears the grid when both ids are zero and
 * rebinds the whole result when the entry id is zero. Otherwise it hands the result for one entry
 * to AddDellDataRowToDataGridView. Deletions call a stored-procedure wrapper inside a transaction
 * on the shared App.SQLConnection, read the returned response code by range to choose between
 * rollback with a message and commit, and then reload. Selecting a single dtg_hiszatr row fills
 * both position grids, which filter one query result by czy_okrbezp or czy_okrwych.
 */
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using IReports;
using RapidsBiznes;
using RapidsBiznes.Controls;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista : BaseForm, IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {
        #region "Historia pracy"
        /// <summary>
        /// Deletes the work-history entry in the given row after a Yes/No confirmation. The row's
        /// hiszatr id and pracownik id are read before the call and reused for the reload, so the
        /// row must still hold both values as boxed longs.
        /// </summary>
        private void dtg_hiszatr_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy wpis historii pracy " + row.Cells[dtg_hiszatr_hiszatr_id.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Declared outside the try so the catch block can reach it for rollback.
                SqlTransaction tr = null;
                try
                {
                    string message = "";
                    // Starts at -255 so that, if the call leaves it untouched, the first range
                    // check below treats the result as an unexpected error rather than a success.
                    Int16 response = -255;
                    Cursor = Cursors.WaitCursor;
                    // The delete runs on the shared connection inside this transaction, so every
                    // exit path below must either roll back or commit it.
                    tr = App.SQLConnection.BeginTransaction();
                    SQL.PracownikHip.pPracownikHip_del(App.SQLConnection,
                        tr,
                        (long)row.Cells[dtg_hiszatr_hiszatr_id.Index].Value,
                        (long)row.Cells[dtg_hiszatr_pracownik_id.Index].Value,
                        PS_Usr.Nazwa,
                        ref response,
                        ref message);
                    // The cursor is reset before any message box, so the user does not see a wait
                    // cursor while answering.
                    Cursor = Cursors.Default;
                    // The checks run from the lowest range upward and each one returns, so a code
                    // falls into only one band. For example, -300 is caught here, -210 by the next
                    // check and -150 by the one after; anything above -100 reaches the commit.
                    if (response <= -255)
                    {
                        tr.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania historii pracy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        response = 0;
                        return;
                    }
                    // Codes from -254 to -200 carry a warning text in message and are shown with
                    // Yes/No buttons. The transaction is rolled back before the question, so with
                    // either answer nothing is deleted and the method returns.
                    if (response <= -200)
                    {
                        tr.Rollback();
                        DialogResult dialogResult = MessageBox.Show(this, message, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Turns the negative code into its positive counterpart, for example
                            // -210 becomes 210.
                            response = (Int16)(-response);
                            return;
                        }
                        if (dialogResult == System.Windows.Forms.DialogResult.No)
                        {
                            response = response;
                            return;
                        }
                        else
                        {
                            response = 0;
                        }
                        return;
                    }
                    // Codes from -199 to -100 are errors. The procedure's own text is shown when
                    // it supplied one, and the generic error text when it did not.
                    if (response <= -100)
                    {
                        tr.Rollback();
                        if (string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania historii pracy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        response = 0;
                        return;
                    }
                    // Any code above -100 counts as success. A non-empty message is still shown as
                    // information after the commit.
                    tr.Commit();
                    if (!String.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    response = 0;
                    // Reloads with both ids so the loader takes its single-entry path for the
                    // deleted entry instead of rebinding the whole grid.
                    dtg_hiszatr_load((long)row.Cells[dtg_hiszatr_pracownik_id.Index].Value, (long)row.Cells[dtg_hiszatr_hiszatr_id.Index].Value);
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    // Rollback is wrapped in its own try because tr is still null when
                    // BeginTransaction itself threw, and an error here must not hide the original
                    // exception passed to OnError.
                    try { tr.Rollback(); }
                    catch { }
                    RapidsBiznes.App.OnError(this, "historii pracy", ex);
                }
            }
        }
        /// <summary>
        /// Fills dtg_hiszatr from pPracownikHip_lst. With both ids zero the grid is emptied without
        /// a query. With hiszatr_id zero the grid is bound to the full list for the employee. With
        /// a non-zero hiszatr_id only that entry's row is passed on, so the rest of the grid is
        /// left as it is.
        /// </summary>
        private void dtg_hiszatr_load(long pracownik_id, long hiszatr_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && hiszatr_id == 0)
                {
                    dtg_hiszatr.DataSource = null;
                }
                else
                {
                    // A null transaction is passed, so this read runs outside any open transaction
                    // on the shared connection.
                    DataTable dt = SQL.PracownikHip.pPracownikHip_lst(App.SQLConnection, null, pracownik_id, hiszatr_id);
                    if (hiszatr_id == 0)
                    {
                        dtg_hiszatr.DataSource = dt;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_hiszatr, dtg_hiszatr_hiszatr_id, hiszatr_id, dt, false);
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The catch resets the cursor itself because the reset at the end of the try is
                // skipped when the query throws.
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania historii pracy", ex);
            }
        }
        /// <summary>
        /// Drives both position grids from the history selection. Only exactly one selected row
        /// yields an id; with none or several selected the id stays 0, and both loaders receive (0,
        /// 0) and clear their grids.
        /// </summary>
        private void dtg_hiszatr_SelectionChanged(object sender, EventArgs e)
        {
            long hiszatr_id = 0;
            if (dtg_hiszatr.SelectedRows.Count == 1)
            {
                // The cast assumes the id cell holds a boxed long; any other type throws an
                // InvalidCastException here.
                hiszatr_id = (long)dtg_hiszatr.SelectedRows[0].Cells[dtg_hiszatr_hiszatr_id.Index].Value;
            }
            dtg_hiszatr_poz_bezp_load(hiszatr_id, 0);
            dtg_hiszatr_poz_wych_load(hiszatr_id, 0);
        }
        /// <summary>
        /// Replaces the raw int in the okrbezp, okrwych and staz columns with the text from
        /// staz_to_string. Header cells (RowIndex -1) and non-int values such as DBNull are left to
        /// the grid's default formatting.
        /// </summary>
        private void dtg_hiszatr_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dtg_hiszatr_okrbezp.Index ||
                    e.ColumnIndex == dtg_hiszatr_okrwych.Index ||
                    e.ColumnIndex == dtg_hiszatr_staz.Index)
                {
                    if (e.Value is int)
                    {
                        e.Value = staz_to_string(e.Value);
                        // Setting FormattingApplied stops the grid from applying its own
                        // conversion to the string already produced.
                        e.FormattingApplied = true;
                    }
                }
            }
        }
        /// <summary>
        /// Row painting is delegated to the shared ExtendedGridRowPrePaint so this grid matches the
        /// others on the form.
        /// </summary>
        private void dtg_hiszatr_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        /// <summary>
        /// Focus is moved to this grid first, so the context menu prepared next is built while this
        /// grid is the form's active control. Only a single right click opens the menu.
        /// </summary>
        private void dtg_hiszatr_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_hiszatr.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                this.dtg_hiszatr.HitTest(e.X, e.Y);
                ContextMenuStrip cm = this.PrepareContextMenu();
                cm.Show(this.dtg_hiszatr, e.Location);
            }
        }
        /// <summary>
        /// Edit takes priority over preview: when an EditItemClick handler is attached, preview is
        /// not raised even if it also has handlers.
        /// </summary>
        private void dtg_hiszatr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.EditItemClick != null)
            {
                EditItemClick(sender, e);
                return;
            }
            if (this.PreViewItemClick != null)
            {
                PreViewItemClick(sender, e);
            }
        }
        /// <summary>
        /// Opens the position editor for one entry of the given history entry. czy_okrbezp and
        /// czy_okrwych pick which position grid the id is read from and which grid is refreshed
        /// afterwards. A null row leaves hiszatr_poz_id at 0.
        /// </summary>
        private void dtg_hiszatr_poz_edit(DataGridViewRow row, long hiszatr_id, bool czy_okrwych, bool czy_okrbezp)
        {
            long hiszatr_poz_id = 0;
            if (row != null)
            {
                if (czy_okrbezp)
                {
                    hiszatr_poz_id = (long)row.Cells[dtg_hiszatr_poz_bezp_hiszatr_poz_id.Index].Value;
                }
                if (czy_okrwych)
                {
                    // When both flags are true, this read runs second, so the id from the
                    // czy_okrwych column replaces the one read above.
                    hiszatr_poz_id = (long)row.Cells[dtg_hiszatr_poz_wych_hiszatr_poz_id.Index].Value;
                }
            }
            RapidsBiznes.frm_main_mdi oknoGlowne = RapidsBiznes.App.OknoGlowne;
            frm_pracownik_hiszatr_poz_edit frm;
            // The editor opens as an MDI child of the main window rather than as a modal dialog,
            // so control returns here at once and the result is handled in the FormClosed handler
            // below.
            frm = oknoGlowne.ShowMdiChildForm<frm_pracownik_hiszatr_poz_edit>(new frm_pracownik_hiszatr_poz_edit(hiszatr_poz_id, hiszatr_id, czy_okrbezp, czy_okrwych), this);
            // The handler is attached before this form is disabled, so closing the editor in any
            // way re-enables the form.
            frm.FormClosed +=
            (sender, e) =>
            {
                Enabled = true;
                frm_pracownik_hiszatr_poz_edit f = sender as frm_pracownik_hiszatr_poz_edit;
                // Grids are refreshed only when the editor closed with OK and this form still
                // exists; the IsDisposed check prevents touching grids of a form already disposed
                // while the editor was open.
                if (!IsDisposed && f != null && f.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    if (czy_okrbezp)
                    {
                        // Uses the ids reported back by the editor, not the ones passed in, so the
                        // reload follows whatever entry the editor ended up on.
                        dtg_hiszatr_poz_bezp_load(f.Hiszatr_id, f.Hiszatr_poz_id);
                    }
                    if (czy_okrwych)
                    {
                        dtg_hiszatr_poz_wych_load(f.Hiszatr_id, f.Hiszatr_poz_id);
                    }
                }
            };
            // Keeps the user from working on this form while the editor is open; the FormClosed
            // handler above sets it back to true.
            Enabled = false;
        }
        #endregion

        #region "Historia pracy pozycje bezpieczne"
        /// <summary>
        /// Deletes one position from the czy_okrbezp grid through pPracownikHipPoz_del, using the
        /// same transaction and response-code ranges as the history delete above. The confirmation
        /// shows the hiszatr id of the row, not the position id.
        /// </summary>
        private void dtg_hiszatr_poz_bezp_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy wpis historii pracy " + row.Cells[dtg_hiszatr_poz_bezp_hiszatr_id.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SqlTransaction tr = null;
                try
                {
                    string message = "";
                    Int16 response = -255;
                    Cursor = Cursors.WaitCursor;
                    // The transaction is opened on the shared connection and must be committed or
                    // rolled back on every path below.
                    tr = App.SQLConnection.BeginTransaction();
                    SQL.PracownikHip.pPracownikHipPoz_del(App.SQLConnection,
                        tr,
                        (long)row.Cells[dtg_hiszatr_poz_bezp_hiszatr_poz_id.Index].Value,
                        (long)row.Cells[dtg_hiszatr_poz_bezp_hiszatr_id.Index].Value,
                        PS_Usr.Nazwa,
                        ref response,
                        ref message);
                    Cursor = Cursors.Default;
                    // Same bands as the history delete: -255 and below unexpected, -254 to -200
                    // warning, -199 to -100 error, above -100 success.
                    if (response <= -255)
                    {
                        tr.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania historii pracy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        response = 0;
                        return;
                    }
                    // After the rollback, either answer to the warning returns without deleting.
                    if (response <= -200)
                    {
                        tr.Rollback();
                        DialogResult dialogResult = MessageBox.Show(this, message, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            response = (Int16)(-response);
                            return;
                        }
                        if (dialogResult == System.Windows.Forms.DialogResult.No)
                        {
                            response = response;
                            return;
                        }
                        else
                        {
                            response = 0;
                        }
                        return;
                    }
                    if (response <= -100)
                    {
                        tr.Rollback();
                        if (string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania historii pracy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        response = 0;
                        return;
                    }
                    // Commit happens only when no band above matched, so the deletion is kept only
                    // for codes above -100.
                    tr.Commit();
                    if (!String.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    response = 0;
                    // Passes the position id as well, so the loader takes its single-entry path,
                    // which also refreshes the employee row and the history row.
                    dtg_hiszatr_poz_bezp_load((long)row.Cells[dtg_hiszatr_poz_bezp_hiszatr_id.Index].Value, (long)row.Cells[dtg_hiszatr_poz_bezp_hiszatr_poz_id.Index].Value);
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    // tr may still be null if BeginTransaction threw; the empty catch keeps that
                    // from replacing the error reported next.
                    try { tr.Rollback(); }
                    catch { }
                    RapidsBiznes.App.OnError(this, "usuwania historii pracy", ex);
                }
            }
        }
        /// <summary>
        /// Fills the czy_okrbezp position grid from pPracownikHip_lst_poz. Both ids zero clears it.
        /// With hiszatr_poz_id zero the whole result is bound through a BindingSource filtered to
        /// rows whose czy_okrbezp is 1. A non-zero position id instead refreshes the employee,
        /// history and position rows one after another.
        /// </summary>
        private void dtg_hiszatr_poz_bezp_load(long hiszatr_id, long hiszatr_poz_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (hiszatr_id == 0 && hiszatr_poz_id == 0)
                {
                    dtg_hiszatr_poz_bezp.DataSource = null;
                }
                else
                {
                    // The query takes the position id before the history id, the reverse of this
                    // method's parameter order.
                    DataTable dt = SQL.PracownikHip.pPracownikHip_lst_poz(App.SQLConnection, null, hiszatr_poz_id, hiszatr_id);
                    if (hiszatr_poz_id == 0)
                    {
                        // A BindingSource is used so the filter can hide rows without changing the
                        // DataTable itself.
                        BindingSource bs = new BindingSource(dt, null);
                        bs.Filter = "czy_okrbezp=1";
                        dtg_hiszatr_poz_bezp.DataSource = bs;
                    }
                    else
                    {
                        // Needs at least one selected row in dtg_lista; with none, SelectedRows[0]
                        // throws and the catch below reports the error.
                        long pracownik_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;
                        // The employee row and the history row are reloaded before the position
                        // row, so values they show that depend on the positions are current when
                        // the position grid updates.
                        dtg_lista_load(pracownik_id, false);
                        dtg_hiszatr_load(pracownik_id, hiszatr_id);
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_hiszatr_poz_bezp, dtg_hiszatr_poz_bezp_hiszatr_poz_id, hiszatr_poz_id, dt, false);
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Resetting the cursor here covers the case where the query or the grid update
                // throws before the reset in the try.
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania pozycji historii pracy", ex);
            }
        }
        /// <summary>
        /// Uses the same shared row painting as the history grid.
        /// </summary>
        private void dtg_hiszatr_poz_bezp_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        /// <summary>
        /// Same right-click handling as the history grid, but shown over this position grid; focus
        /// moves here first so the menu is built for this grid.
        /// </summary>
        private void dtg_hiszatr_poz_bezp_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_hiszatr_poz_bezp.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                this.dtg_hiszatr_poz_bezp.HitTest(e.X, e.Y);
                ContextMenuStrip cm = this.PrepareContextMenu();
                cm.Show(this.dtg_hiszatr_poz_bezp, e.Location);
            }
        }
        /// <summary>
        /// Edit is raised when it has handlers; preview only when edit has none.
        /// </summary>
        private void dtg_hiszatr_poz_bezp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.EditItemClick != null)
            {
                EditItemClick(sender, e);
                return;
            }
            if (this.PreViewItemClick != null)
            {
                PreViewItemClick(sender, e);
            }
        }
        #endregion

        #region "Historia pracy pozycje wychodzace"
        /// <summary>
        /// Deletes one position from the czy_okrwych grid. It calls the same pPracownikHipPoz_del
        /// as the czy_okrbezp grid, with ids taken from this grid's columns.
        /// </summary>
        private void dtg_hiszatr_poz_wych_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy wpis historii pracy " + row.Cells[dtg_hiszatr_poz_wych_hiszatr_id.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SqlTransaction tr = null;
                try
                {
                    string message = "";
                    Int16 response = -255;
                    Cursor = Cursors.WaitCursor;
                    // One transaction per delete on the shared connection; it is closed by
                    // rollback or commit below.
                    tr = App.SQLConnection.BeginTransaction();
                    SQL.PracownikHip.pPracownikHipPoz_del(App.SQLConnection,
                        tr,
                        (long)row.Cells[dtg_hiszatr_poz_wych_hiszatr_poz_id.Index].Value,
                        (long)row.Cells[dtg_hiszatr_poz_wych_hiszatr_id.Index].Value,
                        PS_Usr.Nazwa,
                        ref response,
                        ref message);
                    Cursor = Cursors.Default;
                    // Codes are read in the same ranges as in the other two deletes, from -255
                    // upward, each band returning after its rollback.
                    if (response <= -255)
                    {
                        tr.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania historii pracy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        response = 0;
                        return;
                    }
                    // Warning band -254 to -200: rolled back before asking, so neither answer
                    // deletes the position.
                    if (response <= -200)
                    {
                        tr.Rollback();
                        DialogResult dialogResult = MessageBox.Show(this, message, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            response = (Int16)(-response);
                            return;
                        }
                        if (dialogResult == System.Windows.Forms.DialogResult.No)
                        {
                            response = response;
                            return;
                        }
                        else
                        {
                            response = 0;
                        }
                        return;
                    }
                    // Error band -199 to -100: shows the procedure's message when one was
                    // returned, else the generic text.
                    if (response <= -100)
                    {
                        tr.Rollback();
                        if (string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania historii pracy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        response = 0;
                        return;
                    }
                    // Reached only for codes above -100; an informational message from the
                    // procedure is shown after the commit.
                    tr.Commit();
                    if (!String.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    response = 0;
                    // Reload through the single-entry path, which also refreshes the employee and
                    // history rows.
                    dtg_hiszatr_poz_wych_load((long)row.Cells[dtg_hiszatr_poz_wych_hiszatr_id.Index].Value, (long)row.Cells[dtg_hiszatr_poz_wych_hiszatr_poz_id.Index].Value);
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    // The empty catch absorbs a failed rollback, including the null tr left when
                    // the transaction never started.
                    try { tr.Rollback(); }
                    catch { }
                    RapidsBiznes.App.OnError(this, "usuwania historii pracy", ex);
                }
            }
        }
        /// <summary>
        /// Same as the czy_okrbezp loader, except that the full-list path filters to czy_okrwych=1.
        /// Because both grids filter one query result by different flags, a position with both
        /// flags set appears in both.
        /// </summary>
        private void dtg_hiszatr_poz_wych_load(long hiszatr_id, long hiszatr_poz_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (hiszatr_id == 0 && hiszatr_poz_id == 0)
                {
                    dtg_hiszatr_poz_wych.DataSource = null;
                }
                else
                {
                    // Position id first, then history id, matching the query's parameter order.
                    DataTable dt = SQL.PracownikHip.pPracownikHip_lst_poz(App.SQLConnection, null, hiszatr_poz_id, hiszatr_id);
                    if (hiszatr_poz_id == 0)
                    {
                        BindingSource bs = new BindingSource(dt, null);
                        bs.Filter = "czy_okrwych=1";
                        dtg_hiszatr_poz_wych.DataSource = bs;
                    }
                    else
                    {
                        // Depends on a selected row in dtg_lista; without one the indexer throws
                        // and the catch reports it.
                        long pracownik_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;
                        dtg_lista_load(pracownik_id, false);
                        dtg_hiszatr_load(pracownik_id, hiszatr_id);
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_hiszatr_poz_wych, dtg_hiszatr_poz_wych_hiszatr_poz_id, hiszatr_poz_id, dt, false);
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The catch also restores the cursor so a failed load does not leave the wait
                // cursor showing.
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania pozycji historii pracy", ex);
            }
        }
        /// <summary>
        /// Shared row painting, as for the other grids.
        /// </summary>
        private void dtg_hiszatr_poz_wych_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        /// <summary>
        /// Right-click menu for the czy_okrwych grid, built after this grid takes focus.
        /// </summary>
        private void dtg_hiszatr_poz_wych_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_hiszatr_poz_wych.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                this.dtg_hiszatr_poz_wych.HitTest(e.X, e.Y);
                ContextMenuStrip cm = this.PrepareContextMenu();
                cm.Show(this.dtg_hiszatr_poz_wych, e.Location);
            }
        }
        /// <summary>
        /// Double click raises edit when it has handlers, otherwise preview.
        /// </summary>
        private void dtg_hiszatr_poz_wych_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.EditItemClick != null)
            {
                EditItemClick(sender, e);
                return;
            }
            if (this.PreViewItemClick != null)
            {
                PreViewItemClick(sender, e);
            }
        }
        #endregion

        #region "Zgoda"
        /// <summary>
        /// Opens the consent editor for the given employee; a null row leaves rodo_id at 0.
        /// </summary>
        private void dtg_zgoda_edit(DataGridViewRow row, long pracownik_id)
        {
            long rodo_id = 0;
            if (row != null)
            {
                rodo_id = (long)row.Cells[dtg_zgoda_rodo_id.Index].Value;
            }
            // The using block disposes the dialog after it closes, yet f.Rodo_id is read inside
            // the block while the object is still alive.
            using (RapidsBiznes.Forms.frm_rodo_cel_select f = new RapidsBiznes.Forms.frm_rodo_cel_select(pracownik_id: pracownik_id, rodo_id: rodo_id))
            {
                // The dialog's OK is wired to the dialog's own ZapiszEventHandler, so saving
                // happens inside the dialog before it closes.
                f.OkClick += new System.ComponentModel.CancelEventHandler(f.ZapiszEventHandler);
                f.ShowDialog(this.MdiParent);
                // Reloads with whatever id the dialog reports, whether or not the user confirmed.
                // If that id is 0, the loader gets (0, pracownik_id) and rebinds the whole consent
                // list for the employee.
                dtg_zgoda_load(f.Rodo_id, pracownik_id);
            }
        }
        /// <summary>
        /// Deletes the consent in the row through pSysRodo_del inside a transaction. Unlike the
        /// history deletes there is no warning band: -255 and below is unexpected, -254 to -100 is
        /// an error, and anything above commits.
        /// </summary>
        private void dtg_zgoda_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć wybraną zgodę ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                string message = "";
                Int16 response = -255;
                SqlTransaction tr = null;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The transaction is started before the id is read, so an invalid cell value
                    // throws into the catch, which then rolls the open transaction back.
                    tr = App.SQLConnection.BeginTransaction();
                    long rodo_id = (long)row.Cells[dtg_zgoda_rodo_id.Index].Value;
                    // Here response and message are out parameters, so the procedure wrapper must
                    // assign both and their initial values are replaced.
                    RapidsBiznes.SQL.Sys.SysRodo.pSysRodo_del(App.SQLConnection,
                        tr,
                        rodo_id,
                        PS_Usr.Nazwa,
                        out response,
                        out message);
                    Cursor = Cursors.Default;
                    if (response <= -255)
                    {
                        tr.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania zgody !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Covers every code from -254 to -100, since nothing between -254 and -200 is
                    // handled separately here.
                    if (response <= -100)
                    {
                        tr.Rollback();
                        if (string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania zgody !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    tr.Commit();
                    if (!String.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Passes only the consent id, so the loader takes its single-entry path and
                    // updates that one row instead of rebinding the list.
                    dtg_zgoda_load(rodo_id, 0);

                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    // tr can be null if BeginTransaction failed; the empty catch keeps a failed
                    // rollback from masking the reported error.
                    try { tr.Rollback(); }
                    catch { }
                    RapidsBiznes.App.OnError(this, "usuwania zgody", ex);
                }
            }
        }
        /// <summary>
        /// Fills dtg_zgoda from pSysRodo_lst_cel. Both ids zero clears the grid. A zero rodo_id, or
        /// a grid that has never been bound, gets a full rebind through a new BindingSource;
        /// otherwise just the one consent row is passed on.
        /// </summary>
        private void dtg_zgoda_load(long rodo_id, long pracownik_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (rodo_id == 0 && pracownik_id == 0)
                {
                    dtg_zgoda.DataSource = null;
                }
                else
                {
                    DataTable dt = RapidsBiznes.SQL.Sys.SysRodo.pSysRodo_lst_cel(App.SQLConnection, null, rodo_id, pracownik_id, 0, 0);
                    // The null check matters because the single-row update needs an existing
                    // binding; a first load with a non-zero id therefore binds the result instead.
                    if (rodo_id == 0 || dtg_zgoda.DataSource == null)
                    {
                        dtg_zgoda.DataSource = new BindingSource(dt, null);
                    }
                    else
                    {
                        // The true flag differs from the history grids, which pass false.
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_zgoda, dtg_zgoda_rodo_id, rodo_id, dt, true);
                        // SelectionChanged is raised by hand because the row update may not fire
                        // it, and its handler needs to see the current row.
                        dtg_zgoda_SelectionChanged(dtg_zgoda, new EventArgs());
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania zgód", ex);
            }
        }

        /// <summary>
        /// Calls OnTopMenuItemsChanged each time the consent grid gains focus.
        /// </summary>
        private void dtg_zgoda_Enter(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();
        }
        #endregion
    }
}
