/*
 * Loads the definition grids of the form from list procedures, handles mouse selection and context
 * menus on them, opens editor windows, and runs deletes or inline saves inside SQL transactions on
 * the shared App.SQLConnection. Every load sets the wait cursor, binds a fresh result and resets
 * the cursor on both the success and the error path, with errors reported through App.OnError.
 * Editors open as MDI children while this form is disabled, and the FormClosed handler re-enables
 * it and reloads the matching grid. Click, enter and selection handlers call OnTopMenuItemsChanged
 * so the top menu can follow the focused grid and its selection. Procedures that return ret_val
 * and infmsg by reference are treated as failed when ret_val is -100 or lower, which means a
 * rollback and an error box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using RapidsBiznes;
using RapidsBiznes.Controls;
using SoftinControls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_definicje : BaseForm
    {
        #region grupy
        /// <summary>
        /// pobiera grupy
        /// </summary>
        public void dtg_grupy_load()
        {
            // The cursor is reset in both the try and the catch, so a failed query does not leave
            // the wait cursor showing.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Called with no transaction and an id of 0, the same value that dtg_konkos_load
                // treats as a full reload rather than a single-row refresh.
                DataTable dts = RapidsBiznes.SQL.PrcSloGrupa.pPrcSloGrupa_lst(App.SQLConnection, null, 0);
                // The table is wrapped in a BindingSource rather than bound directly.
                dtg_grupy.DataSource = new BindingSource(dts, null);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania grup", ex);
            }
        }

        /// <summary>
        /// Selection changes are passed on to OnTopMenuItemsChanged so the top menu can react to
        /// the new selection.
        /// </summary>
        private void dtg_grupy_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_grupy_MouseClick(object sender, MouseEventArgs e)
        {
            // Focus moves to the grid before the menu is prepared, so PrepareContextMenu runs with
            // this grid as the focused control.
            dtg_grupy.Focus();
            // Only a single right click opens the menu; left clicks and repeated clicks do nothing
            // here.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_grupy.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    // A right click on a row that is already selected keeps the whole multi-row
                    // selection. A click on an unselected row replaces the selection with just
                    // that row, so with rows 1 and 2 selected, right-clicking row 5 leaves only
                    // row 5 selected.
                    if (!dtg_grupy.Rows[hitTest.RowIndex].Selected)
                        dtg_grupy.ClearSelection();
                    dtg_grupy.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                    dtg_grupy.ClearSelection();
                // A new menu is built on every right click and shown at the click point, in grid
                // coordinates.
                ContextMenuStrip cms = this.PrepareContextMenu();
                cms.Show(dtg_grupy, e.Location);
            }
        }

        /// <summary>
        /// When several rows are selected, only the first entry of SelectedRows is passed on,
        /// whichever row was double-clicked.
        /// </summary>
        private void dtg_grupy_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Acts only when at least one row is selected.
            if (dtg_grupy.SelectedRows.Count > 0)
                Dodaj_grupe(dtg_grupy.SelectedRows[0]);
        }
        #endregion grupy
        #region konta_kosztowe

        /// <summary>
        /// A null row opens the editor for a new account with id 0. Otherwise the id is read from
        /// the id cell, which must hold a long for the cast to succeed. After the editor closes,
        /// the grid is refreshed using the KonKos_id the editor holds at that moment.
        /// </summary>
        private void dtg_konkos_edit(DataGridViewRow row)
        {
            long KonKos_id = 0;
            if (row != null)
                KonKos_id = (long)row.Cells[dtg_konkos_konkos_id.Index].Value;
            frm_slo_konkos_edit okno = App.OknoGlowne.ShowMdiChildForm<frm_slo_konkos_edit>(new frm_slo_konkos_edit(KonKos_id), this);
            // Re-enabling comes before the IsDisposed check, so the form is enabled again even if
            // it is being torn down. The reload only runs on a live form.
            okno.FormClosed += (sender, e) =>
                {
                    {
                        this.Enabled = true;
                        if (!this.IsDisposed)
                        {
                            dtg_konkos_load(okno.KonKos_id);
                        }
                    };
                };
            // The form stays disabled from here until the child's FormClosed handler above runs.
            this.Enabled = false;
        }

        private void dtg_konkos_dell(DataGridViewRow row)
        {
            // Nothing is touched unless the user answers Yes to the confirmation that names the
            // account.
            if (MessageBox.Show("Czy usunąć konto kosztowe " + row.Cells[dtg_konkos_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Data.SqlClient.SqlTransaction tran = null;
                try
                {
                    string infmsg = "";
                    // The starting value of -255 already falls in the failure range, so if the
                    // procedure leaves ret_val unchanged the delete is rolled back.
                    short ret_val = -255;
                    this.Cursor = Cursors.WaitCursor;
                    tran = App.SQLConnection.BeginTransaction();

                    // Deletes by id and symbol, with the current user's name passed along. The
                    // outcome code and message come back through ret_val and infmsg.
                    SQL.PrcSlo.pPrcSloKonKos_del(App.SQLConnection, tran, (long)row.Cells[dtg_konkos_konkos_id.Index].Value, row.Cells[dtg_konkos_symbol.Index].Value.ToString(), PS_Usr.Nazwa, ref ret_val, ref infmsg);
                    this.Cursor = Cursors.Default;
                    // For example, ret_val -100 or -255 rolls back and shows infmsg, or a generic
                    // error if infmsg is empty. Values such as -99 or 0 commit.
                    if (ret_val <= -100)
                    {
                        tran.Rollback();
                        if (string.IsNullOrEmpty(infmsg))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania konta kosztowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, infmsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tran.Commit();
                        if (!string.IsNullOrEmpty(infmsg))
                            MessageBox.Show(this, infmsg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloads with the deleted account's id, so dtg_konkos_load takes its
                        // single-row path instead of rebinding the whole grid.
                        dtg_konkos_load((long)row.Cells[dtg_konkos_konkos_id.Index].Value);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    // If BeginTransaction itself threw, tran is still null and Rollback raises an
                    // exception. The empty catch swallows that, and any rollback failure, so
                    // App.OnError still reports the original exception.
                    try
                    {
                        tran.Rollback();
                    }
                    catch { }
                    App.OnError(this, "usuwania konta kosztowego", ex);
                }
            }
        }

        /// <summary>
        /// An id of 0 replaces the grid's DataSource with the full list. A non-zero id passes that
        /// id's query result to AddDellDataRowToDataGridView, which updates the existing grid for
        /// that single id.
        /// </summary>
        private void dtg_konkos_load(long konkos_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dts = SQL.PrcSlo.pPrcSloKonKos_lst(App.SQLConnection, null, konkos_id);
                if (konkos_id == 0)
                    dtg_konkos.DataSource = dts;
                else
                {
                    AppUtils.AddDellDataRowToDataGridView(dtg_konkos, dtg_konkos_konkos_id, konkos_id, dts, false);
                    // The selection handler is called directly after the row update so the top
                    // menu is refreshed.
                    dtg_konkos_SelectionChanged(this, EventArgs.Empty);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania kont kosztowych", ex);
            }
        }

        private void dtg_konkos_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_konkos.Focus();
            // Unlike the groups grid, every click here refreshes the top menu, not just selection
            // changes.
            OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_konkos.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_konkos.Rows[hitTest.RowIndex].Selected)
                        dtg_konkos.ClearSelection();
                    dtg_konkos.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                    dtg_konkos.ClearSelection();
                ContextMenuStrip cms = this.PrepareContextMenu();
                cms.Show(dtg_konkos, e.Location);
            }
        }

        private void dtg_konkos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            dtg_konkos.Focus();
            // Double-click does not edit by itself; it raises EditItemClick with the grid as
            // sender, and does nothing when no handler is attached.
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        private void dtg_konkos_Enter(object sender, EventArgs e)
        {
            // Entering the grid by keyboard or mouse also refreshes the top menu.
            OnTopMenuItemsChanged();
        }

        private void dtg_konkos_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Row painting is delegated to the shared VisualSettings routine.
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        private void dtg_konkos_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }
        #endregion konta_kosztowe
        #region wyplaty

        /// <summary>
        /// pobiera wyplaty
        /// </summary>
        public void dtg_wyplaty_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dts = RapidsBiznes.SQL.PrcSloWyplata.pPrcSloWyplata_lst(App.SQLConnection, null, 0);
                // Bound through a BindingSource like the groups grid.
                dtg_wyplaty.DataSource = new BindingSource(dts, null);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania wypłat", ex);
            }
        }

        private void dtg_wyplaty_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_wyplaty_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_wyplaty.Focus();
            // The top menu is refreshed on every click before the right-click handling.
            OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_wyplaty.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_wyplaty.Rows[hitTest.RowIndex].Selected)
                        dtg_wyplaty.ClearSelection();
                    dtg_wyplaty.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                    dtg_wyplaty.ClearSelection();
                ContextMenuStrip cms = this.PrepareContextMenu();
                cms.Show(dtg_wyplaty, e.Location);
            }
        }

        private void dtg_wyplaty_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the first entry of SelectedRows is passed to Dodaj_wyplate.
            if (dtg_wyplaty.SelectedRows.Count > 0)
                Dodaj_wyplate(dtg_wyplaty.SelectedRows[0]);
        }
        #endregion wyplaty
        #region lista_rodz

        /// <summary>
        /// pobiera lista_rodz
        /// </summary>
        public void dtg_lista_rodz_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dts = SQL.PlcListaRodz.pPlcListaRodz_lst(App.SQLConnection, null, 0);
                dtg_lista_rodz.DataSource = new BindingSource(dts, null);
                // Rows are locked after binding. Only a row whose rodzaj_id is 101 stays editable,
                // and the cell must hold a long for the cast.
                foreach(DataGridViewRow row in dtg_lista_rodz.Rows)
                {
                    // For example, rodzaj_id 101 gives ReadOnly false and any other id gives
                    // ReadOnly true. This matches the single id that
                    // dtg_lista_rodz_CellValueChanged saves.
                    row.ReadOnly = (long)row.Cells[dtg_lista_rodz_rodzaj_id.Index].Value != 101;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania rodzajów list", ex);
            }
        }

        private void dtg_lista_rodz_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
            // The description label shows the opis cell only when exactly one row is selected; no
            // selection or several rows clear it.
            if (dtg_lista_rodz.SelectedRows.Count == 1)
                lbl_dtg_lista_rodz_opis.Text = dtg_lista_rodz.SelectedRows[0].Cells[dtg_lista_rodz_opis.Index].Value.ToString();
            else
                lbl_dtg_lista_rodz_opis.Text = "";
        }

        private void dtg_lista_rodz_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the czy_prc_funcocjal column of a data row; a negative RowIndex (the
            // header) is ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == dtg_lista_rodz_czy_prc_funcocjal.Index)
            {
                // Only rows with rodzaj_id 101 are written, each change saved at once in its own
                // transaction.
                if ((long)dtg_lista_rodz[dtg_lista_rodz_rodzaj_id.Index, e.RowIndex].Value == 101)
                {
                    System.Data.SqlClient.SqlTransaction tran = null;
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        tran = App.SQLConnection.BeginTransaction();
                        string infmsg = "";
                        // Starts in the failure range, so an unset ret_val leads to a rollback.
                        short ret_val = -255;
                        // Sends the row id, the new boolean value of the cell and the user name.
                        // The cell must hold a bool for the cast.
                        PlcListaRodz.pPlcListaRodz(App.SQLConnection, tran, (long)dtg_lista_rodz[dtg_lista_rodz_rodzaj_id.Index, e.RowIndex].Value, (bool)dtg_lista_rodz[dtg_lista_rodz_czy_prc_funcocjal.Index, e.RowIndex].Value, PS_Usr.Nazwa, ref ret_val, ref infmsg);
                        // Uses the same rule as the other saves: -100 or lower rolls back,
                        // anything higher commits.
                        if (ret_val <= -100)
                        {
                            tran.Rollback();
                            this.Cursor = Cursors.Default;
                            if (string.IsNullOrEmpty(infmsg))
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(this, infmsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            tran.Commit();
                            this.Cursor = Cursors.Default;
                            if (!string.IsNullOrEmpty(infmsg))
                                MessageBox.Show(this, infmsg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        // tran is null if BeginTransaction failed; the empty catch absorbs the
                        // resulting exception along with any rollback error.
                        try
                        {
                            tran.Rollback();
                        }
                        catch { }
                        this.Cursor = Cursors.Default;
                        App.OnError(this, "zapisu danych", ex);
                    }
                }
            }
        }

        private void dtg_lista_rodz_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_lista_rodz.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_lista_rodz.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_lista_rodz.Rows[hitTest.RowIndex].Selected)
                        dtg_lista_rodz.ClearSelection();
                    dtg_lista_rodz.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                    dtg_lista_rodz.ClearSelection();
                ContextMenuStrip cms = this.PrepareContextMenu();
                cms.Show(dtg_lista_rodz, e.Location);
            }
        }

        private void dtg_lista_rodz_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            dtg_lista_rodz.Focus();
            OnTopMenuItemsChanged();
            // As with the cost accounts grid, editing is left to EditItemClick subscribers.
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }
        #endregion lista_rodz
        #region gminy

        /// <summary>
        /// pobiera gminy
        /// </summary>
        public void dtg_gmina_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dts = SQL.PrcSlo.pPrcSloGmina_lst(App.SQLConnection, null, 0);
                // The BindingSource is required, because filtr_symbol_FilterChange casts this
                // DataSource to BindingSource to apply its Filter.
                dtg_gmina.DataSource = new BindingSource(dts, null);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania gmin", ex);
            }
        }

        private void dtg_gmina_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_gmina.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_gmina.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_gmina.Rows[hitTest.RowIndex].Selected)
                        dtg_gmina.ClearSelection();
                    dtg_gmina.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                    dtg_gmina.ClearSelection();
                ContextMenuStrip cms = this.PrepareContextMenu();
                cms.Show(dtg_gmina, e.Location);
            }
        }

        private void dtg_gmina_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens Dodaj_gmine for the first entry of SelectedRows.
            if (dtg_gmina.SelectedRows.Count > 0)
                Dodaj_gmine(dtg_gmina.SelectedRows[0]);
        }
        #endregion gminy
        #region komórki

        /// <summary>
        /// pobiera komorki
        /// </summary>
        public void tgv_komorka_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dts = RapidsBiznes.SQL.PrcSloKomorka.pPrcSloKomorka_lst(App.SQLConnection, null, 0);
                // The tree grid gets the DataTable directly, not a BindingSource. Its source is
                // cleared first so the old binding is dropped before the new table is attached.
                tgv_komorka.DataSource = null;
                tgv_komorka.DataSource = dts;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania komórek", ex);
            }
        }

        private void tgv_komorka_MouseClick(object sender, MouseEventArgs e)
        {
            tgv_komorka.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = tgv_komorka.HitTest(e.X, e.Y);
                // There is no else branch here, so right-clicking empty space keeps the current
                // selection instead of clearing it.
                if (hitTest.RowIndex >= 0)
                {
                    if (!tgv_komorka.Rows[hitTest.RowIndex].Selected)
                        tgv_komorka.ClearSelection();
                    tgv_komorka.Rows[hitTest.RowIndex].Selected = true;
                }
                ContextMenuStrip cms = this.PrepareContextMenu();
                // The extra item is added to the freshly prepared menu only when exactly one row
                // is selected. Its handler reads SelectedRows[0] when the item is clicked, not
                // when the menu is built.
                if (tgv_komorka.SelectedRows.Count == 1 && tgv_komorka.SelectedRows.Count == 1)
                {
                    cms.Items.Add("Dodaj podrzędne", RapidsBiznes.Controls.Images.Create, (ss, ee) =>
                    {
                        Dodaj_komorke(tgv_komorka.SelectedRows[0],true,true);
                    });
                }
                cms.Show(tgv_komorka, e.Location);
            }
        }

        private void tgv_komorka_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (tgv_komorka.SelectedRows.Count > 0)
                Dodaj_komorke(tgv_komorka.SelectedRows[0],false,false);
        }
        #endregion komórki
        #region zawody

        /// <summary>
        /// pobiera zawody
        /// </summary>
        public void tgv_zawody_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dts = SQL.PrcSlo.pPrcSloZawod_lst(App.SQLConnection, null, 0);
                // Rebound the same way as the cells tree: the source is cleared, then the new
                // table is assigned directly.
                tgv_zawody.DataSource = null;
                tgv_zawody.DataSource = dts;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania zawodów", ex);
            }
        }

        private void tgv_zawody_MouseClick(object sender, MouseEventArgs e)
        {
            tgv_zawody.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = tgv_zawody.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!tgv_zawody.Rows[hitTest.RowIndex].Selected)
                        tgv_zawody.ClearSelection();
                    tgv_zawody.Rows[hitTest.RowIndex].Selected = true;
                }
                ContextMenuStrip cms = this.PrepareContextMenu();
                // The child item appears only for a single selected row whose numer cell is not 5,
                // so a row with numer 5 gets only the prepared menu. The cell must hold a short
                // for the cast.
                if (tgv_zawody.SelectedRows.Count == 1 && (short)tgv_zawody.SelectedRows[0].Cells[tgv_zawody_numer.Index].Value != 5)
                {
                    cms.Items.Add("Dodaj podrzędne", RapidsBiznes.Controls.Images.Create, (ss, ee) =>
                    {
                        Dodaj_zawod(tgv_zawody.SelectedRows[0], true, true);
                    });
                }
                cms.Show(tgv_zawody, e.Location);
            }
        }

        /// <summary>
        /// Builds the row filter for the municipalities grid from four text filter controls plus
        /// the three-state urban checkbox.
        /// </summary>
        private void filtr_symbol_FilterChange(object sender, EventArgs e)
        {
            try
            {
                string filter = GridFiltrTextBox.ComputeFilter(new IGridFiltrControl[]{
                    filtr_symbol,filtr_woj,filtr_gmina,filtr_powiat});
                // An indeterminate checkbox adds no condition; Checked appends the column compared
                // to 1 and Unchecked compares it to 0.
                if (filtr_miejska.CheckState != CheckState.Indeterminate)
                {
                    filter = filter + " AND " + this.dtg_gmina_czy_miejska.DataPropertyName + "=" + (filtr_miejska.CheckState == CheckState.Checked ? 1 : 0);
                }
                // When the text filters are all empty, filter becomes " AND col=1". Removing four
                // characters leaves " col=1", which is a valid expression.
                if (filter.StartsWith(" AND"))
                    filter = filter.Remove(0, 4);
                (dtg_gmina.DataSource as BindingSource).Filter = filter;
            }
            catch { }
        }

        private void filtr_miejska_CheckStateChanged(object sender, EventArgs e)
        {
            // A checkbox change reruns the same filter routine; the null EventArgs is never read.
            this.filtr_symbol_FilterChange(sender, null);
        }
        #endregion zawody
        #region zawody

        private void tgv_zawody_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click passes false, false to Dodaj_zawod, while the context menu item passes
            // true, true.
            if (tgv_zawody.SelectedRows.Count > 0)
                Dodaj_zawod(tgv_zawody.SelectedRows[0],false,false);
        }
        #endregion zawody
        #region skale plac_pit_podatek

        private void tgv_skala_add(DataGridViewRow row)
        {
            // -1 is what the editor receives when no single row is selected or the nad_id cell is
            // empty.
            long Nad_id = -1;
            // An empty ToString covers a DBNull cell. A null Value would throw here, and a
            // non-empty value must be a long for the cast.
            if (tgv_skala.SelectedRows.Count == 1 && row != null
                && !string.IsNullOrEmpty(row.Cells["tgv_skala_nad_id"].Value.ToString()))
                Nad_id = (long)row.Cells["tgv_skala_nad_id"].Value;
            // Unlike the other editors, this one is opened without passing this form as the second
            // argument.
            frm_plc_prm_pod_edit okno = App.OknoGlowne.ShowMdiChildForm<frm_plc_prm_pod_edit>(new frm_plc_prm_pod_edit(Nad_id));
            okno.FormClosed += (sender, e) =>
                {
                    {
                        this.Enabled = true;
                        if (!this.IsDisposed)
                        {
                            tgv_skala_load();
                        }
                    };
                };
            this.Enabled = false;
        }

        private void tgv_skala_edit(DataGridViewRow row)
        {
            long Nad_id = 0;
            // Rows whose nad_id cell holds a long use that id. Otherwise the rok cell text is
            // parsed, so a rok cell showing 123 gives 123, and long.Parse throws if the text is
            // not an integer.
            if ((row.Cells[tgv_skala_nad_id.Index].Value is long))
                Nad_id = (long)row.Cells[tgv_skala_nad_id.Index].Value;
            else
                Nad_id = long.Parse(row.Cells[tgv_skala_rok.Index].Value.ToString());

            frm_plc_prm_pod_edit okno = App.OknoGlowne.ShowMdiChildForm<frm_plc_prm_pod_edit>(new frm_plc_prm_pod_edit(Nad_id));
            okno.FormClosed += (sender, e) =>
            {
                {
                    this.Enabled = true;
                    if (!this.IsDisposed)
                    {
                        tgv_skala_load();
                    }
                };
            };
            this.Enabled = false;
        }

        /// <summary>
        /// The grid is reloaded at the end both after a successful delete and when the user answers
        /// No. It is not reloaded after a failure, because the catch returns early.
        /// </summary>
        private void tgv_skala_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć skalę " + row.Cells[tgv_skala_rok.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The transaction begins before the try, so tran is never null in the catch.
                System.Data.SqlClient.SqlTransaction tran = App.SQLConnection.BeginTransaction();
                try
                {
                    new RapidsBiznes.SQL.Typy.dTabPod();
                    // The row is identified by its rok cell, whose text must parse as an integer.
                    long rok = (long)long.Parse(row.Cells[tgv_skala_rok.Index].Value.ToString());
                    // There is no return code to check, so the delete commits whenever this call
                    // returns without throwing.
                    SQL.PlcPrmPod.pPlcPrmPod_del(App.SQLConnection, tran, rok);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    try
                    {
                        tran.Rollback();
                    }
                    catch { }
                    App.OnError(this, "usuwania skali", ex);
                    return;
                }
            }
            this.tgv_skala_load();
        }

        private void tgv_skala_load()
        {
            System.Data.SqlClient.SqlTransaction tran = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // tran is always null here, so the list is read outside any transaction.
                DataTable dts = SQL.PlcPrmPod.pPlcPrmPod_lst(App.SQLConnection, tran, 0);
                tgv_skala.DataSource = null;
                tgv_skala.DataSource = dts;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania skali podatkowej", ex);
                return;
            }
            // Repeats the cursor reset that the try already did; the catch returns before reaching
            // it.
            this.Cursor = Cursors.Default;
        }

        private void tgv_skala_MouseClick(object sender, MouseEventArgs e)
        {
            tgv_skala.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = tgv_skala.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!tgv_skala.Rows[hitTest.RowIndex].Selected)
                        tgv_skala.ClearSelection();
                    tgv_skala.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                    tgv_skala.ClearSelection();
                ContextMenuStrip cms = this.PrepareContextMenu();
                cms.Show(tgv_skala, e.Location);
            }
        }

        private void tgv_skala_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (tgv_skala.SelectedRows.Count > 0)
                tgv_skala_edit(tgv_skala.SelectedRows[0]);
        }
        #endregion skale plac_pit_podatek
        #region wyn_platnika

        private void tgv_wyn_plat_edit(DataGridViewRow row)
        {
            // The row must be a TreeGridNode or the cast throws. The record id comes from the
            // node's Id, not from a grid cell.
            Int64 PlcPit_id = (Int64)((TreeGridNode)row).Id;
            // Builds the period text from the parent node's dane cell, a dash, and this row's dane
            // cell with leading spaces trimmed. For example, parent "A" and child "  3" give
            // "A-3". The node must have a parent.
            string okres = ((TreeGridNode)row).Parent.Cells[tgv_wyn_plat_dane.Index].Value.ToString()
                + "-" + row.Cells[tgv_wyn_plat_dane.Index].Value.ToString().TrimStart();
            frm_plc_pit_podatek_edit okno = App.OknoGlowne.ShowMdiChildForm<frm_plc_pit_podatek_edit>(
                new frm_plc_pit_podatek_edit(PlcPit_id, okres), this);
            okno.FormClosed += (sender, e) =>
            {
                {
                    this.Enabled = true;
                    if (!this.IsDisposed)
                    {   
                        this.tgv_wyn_plat_load();
                    }
                };
            };
            this.Enabled = false;
        }

        private void tgv_wyn_plat_load()
        {
            System.Data.SqlClient.SqlTransaction tran = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dts = SQL.PlcWynPlat.pPlcWynPlat_lst(App.SQLConnection, tran, 0);
                tgv_wyn_plat.DataSource = null;
                tgv_wyn_plat.DataSource = dts;
                // The tree is collapsed right after binding, so only top-level nodes show after
                // every reload, including the one after the editor closes.
                tgv_wyn_plat.CollapseAll();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania wynagrodzenia płatnika", ex);
                return;
            }
            this.Cursor = Cursors.Default;
        }

        private void tgv_wyn_plat_MouseClick(object sender, MouseEventArgs e)
        {
            tgv_wyn_plat.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = tgv_wyn_plat.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!tgv_wyn_plat.Rows[hitTest.RowIndex].Selected)
                        tgv_wyn_plat.ClearSelection();
                    tgv_wyn_plat.Rows[hitTest.RowIndex].Selected = true;
                }
                else
                    tgv_wyn_plat.ClearSelection();
                ContextMenuStrip cms = this.PrepareContextMenu();
                cms.Show(tgv_wyn_plat, e.Location);
            }
        }

        private void tgv_wyn_plat_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Raises EditItemClick for any registered handler; nothing happens when there is none.
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }
        #endregion wyn_platnika
    }
}
