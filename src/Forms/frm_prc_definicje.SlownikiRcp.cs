/*
 * Backs the settings form's master-detail grids: dictionary codes and their items, absence kinds
 * and their detail codes, shift kinds, and settlement periods and their items. Loaders call the
 * PrcSlo/PrcRCP* wrappers on App.SQLConnection and bind the returned DataTable to a grid.
 * Selection changes in a master grid reload its detail grid. Edit methods open an MDI child form
 * and disable this form until the child closes, then refresh. Delete methods run a procedure
 * inside a transaction and branch on its short result code. Mouse handlers focus the grid, refresh
 * the top menu, and on right click fix the selection before showing a context menu.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
#endregion

namespace RapidsBiznesPersonelModule.Forms
{
  public partial class frm_prc_definicje : BaseForm
  {
    #region Ogólne - Style i Kody

    /// <summary>
    /// Every click focuses the grid and refreshes the top menu items. Only a single right click
    /// goes on to change the selection and open the context menu.
    /// </summary>
    private void dtg_ogolne_poz_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_ogolne_poz.Focus();
            OnTopMenuItemsChanged();

            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hits = dtg_ogolne_poz.HitTest(e.X, e.Y);

                // Right-clicking an unselected row clears any other selection, so the menu acts on
                // that row alone. Right-clicking a row that is already selected keeps a multi-row
                // selection intact.
                if (hits.RowIndex >= 0)
                {
                    if (!dtg_ogolne_poz.Rows[hits.RowIndex].Selected) dtg_ogolne_poz.ClearSelection();
                    dtg_ogolne_poz.Rows[hits.RowIndex].Selected = true;
                }
                else
                    dtg_ogolne_poz.ClearSelection();

                // The menu is built and shown only after the selection is final, so it sees the
                // row that was just clicked.
                PrepareContextMenu().Show(dtg_ogolne_poz, e.Location);
				
            }
        }
        
        private void dtg_ogolne_poz_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The grid is selected before EditItemClick is raised, so that handler sees this grid
            // as the active one. Nothing happens when no handler is attached.
            dtg_ogolne_poz.Select();
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        private void dtg_slowniki_load()
        {
            // The transaction stays null, so the list query runs outside any transaction.
            SqlTransaction t = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Loads every dictionary header, passing 0 as the id argument. The table is
                // wrapped in a BindingSource.
                DataTable dt = PrcSlo.pPrcSloKod_lst(App.SQLConnection, t, 0);
                dtg_slowniki.DataSource = new BindingSource(dt, null);
                
            }
            catch (Exception ex)
            {
                // The cursor is reset before the error dialog so the dialog does not show a wait
                // cursor. The cursor is set to default again after the catch block.
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania kodów", ex);
            }
            Cursor = Cursors.Default;
        }

        private void dtg_slowniki_SelectionChanged(object sender, EventArgs e)
        {
            // Each selection change reloads the items grid, so the items always follow the
            // selected header.
            dtg_slowniki_poz_load();
        }

        public void dtg_slowniki_poz_load()
        {
            // Runs only with exactly one selected header. With none or several, the items grid
            // keeps whatever it showed before.
            if (dtg_slowniki.SelectedRows.Count == 1)
            {
                SqlTransaction t = null;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The id cell is cast straight to long, so a DBNull or non-long value throws.
                    // That exception is caught below and reported through App.OnError.
                    DataTable dt = PrcSlo.pPrcSloKodPoz_lst(App.SQLConnection, t, 0, (long) (dtg_slowniki.SelectedRows[0].Cells[dtg_slowniki_slo_id.Index].Value));
                    dtg_slowniki_poz.DataSource = new BindingSource(dt, null);
                    
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    App.OnError(this, "pobierania pozycji kodów", ex);
                }
                Cursor = Cursors.Default;
            }
            Cursor = Cursors.Default;
        }

        private void dtg_slowniki_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        
   
        private void dtg_slowniki_poz_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_slowniki_poz.Focus();
            OnTopMenuItemsChanged();

            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hits = dtg_slowniki_poz.HitTest(e.X, e.Y);

                if (hits.RowIndex >= 0)
                {
                    if (!dtg_slowniki_poz.Rows[hits.RowIndex].Selected) dtg_slowniki_poz.ClearSelection();
                    dtg_slowniki_poz.Rows[hits.RowIndex].Selected = true;
                }
                else
                    dtg_slowniki_poz.ClearSelection();

                PrepareContextMenu().Show(dtg_slowniki_poz, e.Location);
				
            }
        }

        private void dtg_slowniki_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_slowniki.Focus();
            OnTopMenuItemsChanged();

            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hits = dtg_slowniki.HitTest(e.X, e.Y);

                if (hits.RowIndex >= 0)
                {
                    if (!dtg_slowniki.Rows[hits.RowIndex].Selected) dtg_slowniki.ClearSelection();
                    dtg_slowniki.Rows[hits.RowIndex].Selected = true;
                }
                else
                    dtg_slowniki.ClearSelection();

                PrepareContextMenu().Show(dtg_slowniki, e.Location);
				
            }
        }

        private void dtg_slowniki_poz_MouseDoubleClick(object sender, MouseEventArgs e)
        {
          // Does nothing when no row is selected. Otherwise it passes the first selected row to
          // Dodaj_slownik_poz.
          if (dtg_slowniki_poz.SelectedRows.Count > 0)
            Dodaj_slownik_poz(dtg_slowniki_poz.SelectedRows[0]);
        }
        #endregion

        #region RCP - rodzaje absencji


  
 private void dtg_rcp_abs_load()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Loads all absence kinds with id 0 and binds the table directly, without a
                // BindingSource.
                dtg_rcp_abs.DataSource = PrcRCPAbs.pPrcRCPAbs_lst(App.SQLConnection, null, 0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania rodzajów absencji", ex);
            }
        }

        private void dtg_rcp_abs_MouseClick(object sender, MouseEventArgs e)
        {
            // A click only focuses the grid. The menu refresh happens in the Enter handler.
            dtg_rcp_abs.Focus();
        }

        private void dtg_rcp_abs_Enter(object sender, EventArgs e)
        {
             OnTopMenuItemsChanged();
        }

        private void dtg_rcp_abs_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        private void dtg_rcp_abs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void dtg_rcp_abs_SelectionChanged(object sender, EventArgs e)
        {
            // The menu is refreshed before the detail reload, so it reflects the new master
            // selection.
            OnTopMenuItemsChanged();
            long abs_id = 0;
            
            // With exactly one selected row, abs_id is that row's id. Otherwise abs_id stays 0,
            // and together with the 0 item id this makes dtg_rcp_abspoz_load clear the detail
            // grid.
            if (dtg_rcp_abs.SelectedRows.Count == 1)
            {
                abs_id = (long)dtg_rcp_abs.SelectedRows[0].Cells[dtg_rcp_abs_abs_id.Index].Value;
            }
            dtg_rcp_abspoz_load(abs_id, 0);
        }

        //Pozycje dla rodzajów absencji ---------------------------
        private void dtg_rcp_abspoz_edit(DataGridViewRow row, long abs_id)
        {
            // A null row means a new item: abspoz_id stays 0 and abs_id comes from the caller. An
            // existing row replaces both ids with its own cell values.
            long abspoz_id = 0;
            if (row != null)
            {
                abspoz_id = (long)row.Cells[dtg_rcp_abspoz_abspoz_id.Index].Value;
                abs_id = (long)row.Cells[dtg_rcp_abspoz_abs_id.Index].Value;
            }

            // The closed handler is attached before this form is disabled. Unlike the period
            // editors, it reloads whatever DialogResult is, using the child's AbsPoz_id. When that
            // id is 0, the whole list for abs_id is reloaded.
            frm_rcp_abspoz_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_rcp_abspoz_edit(abs_id, abspoz_id), this);
            okno.FormClosed += delegate
            {
                Enabled = true;
                // Skips the reload if this form was disposed while the child was open, since its
                // grid can no longer be rebound.
                if (IsDisposed == false) 
                    {
                      dtg_rcp_abspoz_load(abs_id, okno.AbsPoz_id);
                    }
            };
            Enabled = false;
 } 
  private void dtg_rcp_abspoz_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć kod szczegółowy " + row.Cells[dtg_rcp_abspoz_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction t = null;
                try
                {
                    // message and res are ref parameters filled by the procedure. res starts at
                    // -255, so if the procedure leaves it unchanged the call counts as an
                    // unexpected error.
                    string message = "";
                    short res = -255;
                    // res2 drives the loop: a non-zero value means the user confirmed a warning
                    // and the call is repeated.
                    short res2 = 0;
                    // Each pass opens a new transaction and calls the procedure. The result is
                    // read in bands: <= -255 is an unexpected error; -254..-200 is a warning with
                    // a Yes/No prompt; -199..-100 is an error carrying an optional message;
                    // anything above -100 commits.
                    do
                    {

                        Cursor = Cursors.WaitCursor;
                        t = App.SQLConnection.BeginTransaction();
                        // The row's id is passed negated, together with the row's current kod and
                        // nazwa, to the same pPrcRCPAbsPoz procedure. The negated id goes in by
                        // ref.
                        long id = -(long) row.Cells[dtg_rcp_abspoz_abspoz_id.Index].Value;

                        PrcRCPAbs.pPrcRCPAbsPoz(App.SQLConnection, t, ref id, (long)row.Cells[dtg_rcp_abspoz_abs_id.Index].Value, 
                            row.Cells[dtg_rcp_abspoz_kod.Index].Value.ToString(), row.Cells[dtg_rcp_abspoz_nazwa.Index].Value.ToString(), ref res, ref message);

                        Cursor = Cursors.Default;

                        if (res <= -255)
                        {
                            t.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kodu szczegółowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            res2 = 0;
                        }
                        else if (res <= -200)
                        {
                            t.Rollback();
                            res2 = 0;
                            // Answering Yes copies res into res2 and the loop repeats. Because res
                            // is not reset, the next call receives that warning code by ref. For
                            // example, res = -210 plus Yes gives res2 = -210, and the second pass
                            // starts with res = -210.
                            if (MessageBox.Show(this, message, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                res2 = res;
                            }


                        }
                        else if (res <= -100)
                        {
                            t.Rollback();
                            if (string.IsNullOrEmpty(message))
                            {
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kodu szczegółowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                                MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            res2 = 0;
                        }
                        else
                        {
                            t.Commit();

                            if (!string.IsNullOrEmpty(message))
                                MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            res2 = 0;
                            // Reloads with both ids from the row. If the list call returns no row
                            // for that item id, dtg_rcp_abspoz_load removes the row from the bound
                            // table instead of rebinding the grid.
                            dtg_rcp_abspoz_load((long)row.Cells[dtg_rcp_abspoz_abs_id.Index].Value, (long)row.Cells[dtg_rcp_abspoz_abspoz_id.Index].Value);
                            
                        }
                    } while (res2 != 0);
                }
                catch (Exception ex)
                {
                    // The rollback has its own try/catch because t is null when the exception came
                    // before BeginTransaction, or may already be committed or rolled back. A
                    // second failure is swallowed so the original exception is what gets reported.
                    Cursor = Cursors.Default;
                    try
                    {
                      
                        t.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania kodu szczegółowego", ex);
                }
                
            }
           

        }
 /// <summary>
 /// Both ids zero clears the grid. An item id of 0 rebinds the whole list for abs_id. A non-zero
 /// item id refreshes just that row in the table already bound to the grid.
 /// </summary>
 private void dtg_rcp_abspoz_load(long abs_id, long abspoz_id)
 {
     Cursor = Cursors.WaitCursor;
     try
     {
         
         // This path is used when no single absence kind is selected.
         if (abs_id == 0 && abspoz_id == 0)
         {
             dtg_rcp_abspoz.DataSource = null;
             Cursor = Cursors.Default;
             return;
         }
         DataTable dt = PrcRCPAbs.pPrcRCPAbsPoz_lst(App.SQLConnection, null, abs_id,abspoz_id);
         if (abspoz_id == 0)
         {
             dtg_rcp_abspoz.DataSource = dt;
             
         }
         else
         {
             DataRow i_dr = null;
             // The incremental path needs the grid to be bound to a DataTable already. If it is
             // not, the foreach throws and the error is reported below.
             DataTable dt_main = dtg_rcp_abspoz.DataSource as DataTable;
             foreach (DataRow dr in dt_main.Rows)
             {
                 // The DataTable column is located through the grid column's DataPropertyName, and
                 // the stored value is cast to long for comparison.
                 if ((long) dr.ItemArray[dt_main.Columns[dtg_rcp_abspoz_abspoz_id.DataPropertyName].Ordinal] == abspoz_id)
                 {
                     i_dr = dr;
                     break;
                 }
             }
             // Row found with a result: its values are overwritten in place. Row found without a
             // result: it is removed. Row not found but a result exists: the result is appended.
             // For example, a newly created item 57 is not yet in the table, so the single row
             // returned for 57 is added at the end.
             if (i_dr != null)
             {
                 if (dt.Rows.Count > 0) i_dr.ItemArray = dt.Rows[0].ItemArray;
                 else dt_main.Rows.Remove(i_dr);
             }
             else
                 if (i_dr == null && dt.Rows.Count > 0)
                 dt_main.Rows.Add(dt.Rows[0].ItemArray);
         }
         Cursor = Cursors.Default;
     }
     catch (Exception ex)
     {
         Cursor = Cursors.Default;
         // The reset happens before the error dialog so the dialog does not show a wait cursor.
         App.OnError(this, "pobierania rodzajów absencji", ex);
     }
     
 }

        private void dtg_rcp_abspoz_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_rcp_abspoz.Focus();
            OnTopMenuItemsChanged();

            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hits = dtg_rcp_abspoz.HitTest(e.X, e.Y);

                if (hits.RowIndex >= 0)
                {
                    if (!dtg_rcp_abspoz.Rows[hits.RowIndex].Selected) dtg_rcp_abspoz.ClearSelection();
                    dtg_rcp_abspoz.Rows[hits.RowIndex].Selected = true;
                }
                else
                    dtg_rcp_abspoz.ClearSelection();

                PrepareContextMenu().Show(dtg_rcp_abspoz, e.Location);
				
            }
        }

        private void dtg_rcp_abspoz_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The grid is focused before EditItemClick is raised, so that handler sees this grid
            // as the active one.
            dtg_rcp_abspoz.Focus();
            if (EditItemClick !=null)
            EditItemClick(sender, e);
        }
        
           private void dtg_rcp_abspoz_Enter(object sender, EventArgs e)
        {
             OnTopMenuItemsChanged();
        }

        private void dtg_rcp_abspoz_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        private void dtg_rcp_abspoz_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        #endregion

        #region RCP - rodzaje zmian



  

        private void dtg_rcp_kod_load()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Loads all shift kinds with id 0 and binds the table directly.
                dtg_rcp_kod.DataSource = PrcRCPKod.pPrcRCPKod_lst(App.SQLConnection, null, 0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania zmian", ex);
            }
        }




        private void dtg_rcp_kod_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }
        private void dtg_rcp_kod_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the dictionary grids, the click does not refresh the menu (Enter does that).
            // A right click outside any row keeps the current selection before ShowContextMenu is
            // called.
            dtg_rcp_kod.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hits = dtg_rcp_kod.HitTest(e.X, e.Y);

                if (hits.RowIndex >= 0)
                {
                    if (!dtg_rcp_kod.Rows[hits.RowIndex].Selected) dtg_rcp_kod.ClearSelection();
                    dtg_rcp_kod.Rows[hits.RowIndex].Selected = true;
                }
                ShowContextMenu(dtg_rcp_kod, e.Location);
            }
        }



        private void dtg_rcp_kod_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell raises EditItemClick when a handler is attached.
            dtg_rcp_kod.Select();
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        private void dtg_rcp_kod_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        private void dtg_rcp_kod_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Edits only when the pointer is not over a cell, such as on a row header. This way a
            // double click on a cell is handled once, by CellDoubleClick, and not also here.
            if (dtg_rcp_kod.SelectedRows.Count > 0 && dtg_rcp_kod.HitTest(e.X, e.Y).Type != DataGridViewHitTestType.Cell)
                EdytujRcpKod(dtg_rcp_kod.SelectedRows[0]);
        }

        #endregion

        #region RCP - okresy rozliczeniowe

        private void dtg_prcrcpokres_edit(DataGridViewRow row)
        {
            // A null row means a new period: it is opened with id 0.
            long rcpokr_id = 0;
            if (row != null)
            {
                rcpokr_id = (long)row.Cells[dtg_prcrcpokres_rcpokr_id.Index].Value;
            }

            // This form is disabled after the closed handler is attached. The grid is refreshed
            // only when the child closes with OK, and then only for the PrcRcpOkr_id it reports.
            frm_prcrcpokr_edit oknoEdit = App.OknoGlowne.ShowMdiChildForm(new frm_prcrcpokr_edit(rcpokr_id), this);
            oknoEdit.FormClosed += delegate
            {
                Enabled = true;
                if (oknoEdit != null && oknoEdit.DialogResult == DialogResult.OK)
                {
                    dtg_prcrcpokres_load(oknoEdit.PrcRcpOkr_id);
                }
            };
            Enabled = false;
        }
        private void dtg_prcrcpokres_del(DataGridViewRow row)
        {
            // Unlike absence item deletion, this runs the procedure once, with no warning band and
            // no retry loop.
            if (MessageBox.Show("Czy usunąć okres rozliczeniowy " + row.Cells[dtg_prcrcpokres_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction t = null;
                try
                {
                    long rcpokr_id = (long)row.Cells[dtg_prcrcpokres_rcpokr_id.Index].Value;
                    string message = "";
                    // res starts at -255, so a procedure that leaves it unchanged falls into the
                    // unexpected-error branch.
                    short res = -255;
                    Cursor = Cursors.WaitCursor;
                    t = App.SQLConnection.BeginTransaction();

                    
                    // Sends the period id, its name and the current user's id and name from
                    // PS_Usr.
                    PrcRCPOkres.pPrcRCPOkres_del(App.SQLConnection, t,
                        rcpokr_id,
                        row.Cells[dtg_prcrcpokres_nazwa.Index].Value.ToString(),
                        PS_Usr.UsrId,PS_Usr.Nazwa, 
                        ref res, ref message);

                    Cursor = Cursors.Default;

                    if (res <= -255)
                    {
                        t.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania okresu rozliczeniowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (res <= -100)
                    {
                        t.Rollback();
                        if (string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania okresu rozliczeniowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                            MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        t.Commit();
                        if (!string.IsNullOrEmpty(message))
                            MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Refreshes only the deleted id, through the single-row path of
                        // dtg_prcrcpokres_load.
                        dtg_prcrcpokres_load(rcpokr_id);
                    }
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    // The rollback may fail because t is still null or already finished. That
                    // failure is swallowed so the original error is reported.
                    try
                    {
                        t.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania okresu rozliczeniowego", ex);
                }
            }

        }

   
        private void dtg_prcrcpokres_load(long rcpokr_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                    // With id 0 the whole list is returned and rebound.
                    DataTable dt = PrcRCPOkres.pPrcRCPOkres_lst(App.SQLConnection, null, rcpokr_id);
                    if (rcpokr_id == 0)
                    {
                        dtg_prcrcpokres.DataSource = dt;
                    }
                    else
                        AppUtils.AddDellDataRowToDataGridView(dtg_prcrcpokres, dtg_prcrcpokres_rcpokr_id, rcpokr_id, dt, true);

                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    App.OnError(this, "pobierania okresów rozliczeniowych", ex);
                }
            
        }

        private void dtg_prcrcpokres_SelectionChanged(object sender, EventArgs e)
        {
            long rcpokr_id = 0;
            // With exactly one selected period its id is used. Otherwise 0 clears the items grid.
            if (dtg_prcrcpokres.SelectedRows.Count == 1)
            {
                rcpokr_id = (long)dtg_prcrcpokres.SelectedRows[0].Cells[dtg_prcrcpokres_rcpokr_id.Index].Value;
            }
            // The items are loaded before the menu refresh, so the menu sees the updated items
            // grid.
            dtg_prcrcpokrespoz_load(rcpokr_id, 0);

            OnTopMenuItemsChanged();
        }

        private void dtg_prcrcpokres_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }
        private void dtg_prcrcpokres_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_prcrcpokres.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hits = dtg_prcrcpokres.HitTest(e.X, e.Y);

                if (hits.RowIndex >= 0)
                {
                    if (!dtg_prcrcpokres.Rows[hits.RowIndex].Selected) dtg_prcrcpokres.ClearSelection();
                    dtg_prcrcpokres.Rows[hits.RowIndex].Selected = true;
                }
                ShowContextMenu(dtg_prcrcpokres, e.Location);
            }
        }



        private void dtg_prcrcpokres_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_prcrcpokres.Select();
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        private void dtg_prcrcpokres_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        #endregion
        #region Pozycje okresu rozliczeniowego

        private void dtg_prcrcpokrespoz_edit(DataGridViewRow row, long rcpokr_id, string rcpokr)
        {
            // A null row means a new item, using rcpokr_id from the caller. An existing row
            // replaces both ids with its cells. rcpokr is always the caller's value.
            long rcpokr_poz_id = 0;

            if (row != null)
            {
                rcpokr_id = (long)row.Cells[dtg_prcrcpokrespoz_rcpokr_id.Index].Value;
                rcpokr_poz_id = (long)row.Cells[dtg_prcrcpokrespoz_rcpokr_poz_id.Index].Value;
            }

            // The grid reloads only on OK. It uses the period and item ids the child reports, so
            // the saved item is reselected.
            frm_prcrcpokr_poz_edit oknoEdit = App.OknoGlowne.ShowMdiChildForm(new frm_prcrcpokr_poz_edit(rcpokr_id, rcpokr, rcpokr_poz_id), this);
            oknoEdit.FormClosed += delegate
            {
                Enabled = true;
                if (oknoEdit != null && oknoEdit.DialogResult == DialogResult.OK)
                {
                    dtg_prcrcpokrespoz_load(oknoEdit.RcpOkr_id, oknoEdit.RcpOkr_poz_id);
                }
            };
            Enabled = false;
        }
        private void dtg_prcrcpokrespoz_del(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć pozycję okresu rozliczeniowego ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction t = null;
                try
                {
                    // Both ids are read before the transaction starts. After the delete, the
                    // period id selects which list to reload.
                    long rcp_okres_poz_id = (long)row.Cells[dtg_prcrcpokrespoz_rcpokr_poz_id.Index].Value;
                    long rcp_okres_id = (long)row.Cells[dtg_prcrcpokrespoz_rcpokr_id.Index].Value;

                    string message = "";
                    short res = -255;
                    Cursor = Cursors.WaitCursor;
                    t = App.SQLConnection.BeginTransaction();

                    PrcRCPOkresPoz.pPrcRCPOkresPoz_del(App.SQLConnection, t,
                        rcp_okres_poz_id,
                        PS_Usr.UsrId, PS_Usr.Nazwa,
                        ref res, ref message);

                    Cursor = Cursors.Default;

                    // Uses the same bands as period deletion: <= -255 is unexpected, -254..-100 is
                    // an error with an optional message, and anything higher commits.
                    if (res <= -255)
                    {
                        t.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pozycji okresu rozliczeniowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (res <= -100)
                    {
                        t.Rollback();
                        if (string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pozycji okresu rozliczeniowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                            MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        t.Commit();
                        if (!string.IsNullOrEmpty(message))
                            MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Rebinds the period's full list. The deleted item id is passed but only
                        // matters if that row is still returned.
                        dtg_prcrcpokrespoz_load(rcp_okres_id, rcp_okres_poz_id);
                    }
                }
                catch (Exception ex)
                {
                    // The rollback is guarded because t may be null or already finished. The
                    // original exception is what gets reported.
                    Cursor = Cursors.Default;
                    try
                    {
                        t.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania pozycji okresu rozliczeniowego", ex);
                }
            }

        }


        /// <summary>
        /// Unlike the absence items, this always rebinds the full list of the period, passing 0 as
        /// the item id. It then reselects the requested item.
        /// </summary>
        private void dtg_prcrcpokrespoz_load(long rcpokr_id, long rcpokr_poz_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (rcpokr_id == 0 && rcpokr_poz_id == 0)
                {
                    dtg_prcrcpokrespoz.DataSource = null;
                    Cursor = Cursors.Default;
                    return;
                }
                // If rcpokr_id is 0 here, the call still runs with the item id unused, because the
                // query is filtered only by the period.
                DataTable dt = PrcRCPOkresPoz.pPrcRCPOkresPoz_lst(App.SQLConnection, null, rcpokr_id, 0);
                dtg_prcrcpokrespoz.DataSource = dt;
                if (rcpokr_poz_id > 0)
                {
                    // The selection is cleared first, so if no row matches, nothing stays
                    // selected.
                    dtg_prcrcpokrespoz.ClearSelection();
                    foreach (DataGridViewRow dgr in dtg_prcrcpokrespoz.Rows)
                    {
                        // Equals compares against a boxed long, so the cell must hold a long. A
                        // value of another numeric type or DBNull never matches.
                        if (dgr.Cells[dtg_prcrcpokrespoz_rcpokr_poz_id.Index].Value.Equals(rcpokr_poz_id))
                        {
                            dgr.Selected = true;
                            // Scrolls so the match is the third visible row when possible. For
                            // example, a match at index 10 sets the first displayed row to 8, and
                            // a match at index 1 sets it to 0.
                            if (dgr.Index > 2) dtg_prcrcpokrespoz.FirstDisplayedScrollingRowIndex = dgr.Index - 2;
                            else
                                dtg_prcrcpokrespoz.FirstDisplayedScrollingRowIndex = 0;
                            break;
                        }
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania pozycji okresów rozliczeniowych", ex);
            }
        }

        private void dtg_prcrcpokrespoz_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_prcrcpokrespoz_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_prcrcpokrespoz_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_prcrcpokrespoz.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hits = dtg_prcrcpokrespoz.HitTest(e.X, e.Y);

                if (hits.RowIndex >= 0)
                {
                    if (!dtg_prcrcpokrespoz.Rows[hits.RowIndex].Selected) dtg_prcrcpokrespoz.ClearSelection();
                    dtg_prcrcpokrespoz.Rows[hits.RowIndex].Selected = true;
                }
                ShowContextMenu(dtg_prcrcpokrespoz, e.Location);
            }
        }



        private void dtg_prcrcpokrespoz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is selected before EditItemClick is raised, so that handler sees this grid
            // as the active one.
            dtg_prcrcpokrespoz.Select();
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        #endregion


    }
}
