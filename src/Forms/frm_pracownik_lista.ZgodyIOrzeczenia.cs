/*
 * Handles the consent, disability-certificate, education, address and plc sections of the employee
 * list form. Grid handlers keep row selection and the top menu in step, and build right-click
 * menus from PrepareContextMenu. Edits of certificates and plc open an MDI child form, disable
 * this form until it closes, and reload data only when the child returns OK. Database writes run a
 * stored procedure inside a transaction on App.SQLConnection and read a short return code. A code
 * of -255 or less is an unexpected error, up to -100 is an error that rolls back, and above -100
 * commits; the consent path adds a -200 band for confirmable warnings.
 */
using System;
using System.Windows.Forms;
using System.Data;

using RapidsBiznes;
using RapidsBiznes.Forms;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.User;
using RapidsBiznes.Classes;

using RapidsBiznesPersonelModule.SQL;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Lista pracowników.
    /// </summary>
    public partial class frm_pracownik_lista : BaseForm, IReports.IRaportForm, SysRunInterface
    {
        #region Zgody/Rodo

        /// <summary>
        /// Right-click handler for the consent grid. Focus is moved to the grid first so later menu
        /// actions apply to it, then the clicked row is selected and a context menu is built and
        /// shown.
        /// </summary>
        private void dtg_zgoda_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_zgoda.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                // Zaznaczanie wiersza po którym klikniemy
                System.Windows.Forms.DataGridView.HitTestInfo hit = this.dtg_zgoda.HitTest(e.X, e.Y);
                // RowIndex is -1 when the click lands on headers or empty space, so the current
                // selection is left unchanged then.
                if (hit.RowIndex >= 0)
                {
                    // Selection is cleared only when the clicked row is not already selected, so
                    // right-clicking inside an existing multi-row selection keeps it. Clicking an
                    // unselected row replaces the selection with that one row.
                    if (!dtg_zgoda.Rows[hit.RowIndex].Selected)
                    {
                        this.dtg_zgoda.ClearSelection();
                    }
                    this.dtg_zgoda.Rows[hit.RowIndex].Selected = true;
                }

                // The menu, including the common items from PrepareContextMenu, is built and shown
                // only when PS_Usr.Prawo returns false for UPR12101; otherwise the right-click
                // shows nothing.
                if (!PS_Usr.Prawo(UsrPrawa.Uprawnienie.UPR12101))
                {
                    ContextMenuStrip cms = PrepareContextMenu();

                    // The cancel/restore item is offered only for exactly one selected row,
                    // because the handler reads the id and state from SelectedRows[0].
                    if (dtg_zgoda.SelectedRows.Count == 1)
                    {
                        // The flag marks a consent that is already withdrawn. It picks the item's
                        // caption and icon and the direction of the operation: true restores,
                        // false withdraws.
                        bool czy_zgoda_del = (bool)dtg_zgoda.SelectedRows[0].Cells[dtg_zgoda_czy_zgoda_del.Index].Value;

                        cms.Items.Add(new ToolStripSeparator());
                        cms.Items.Add(czy_zgoda_del ? "Wznów zgodę" : "Anuluj zgodę", czy_zgoda_del ? Images.Synchonize : Images.Cancel, delegate(object ss, EventArgs ee)
                        {
                            // The date stays null when restoring. It is set only when withdrawing,
                            // from the date the user picks.
                            DateTime? dt = null;
                            if (czy_zgoda_del)
                            {
                                // Restoring needs only a Yes/No confirmation. Any answer other
                                // than Yes leaves the handler before a transaction is opened.
                                if (MessageBox.Show("Czy przywrócić wybraną zgodę ?", "Wycofanie zgody", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // Withdrawing asks for a date, defaulting to today, with
                                // DateTime.MinValue and DateTime.MaxValue as the range limits.
                                // Cancelling the dialog aborts with nothing written.
                                using (frm_data_select frm = new frm_data_select("Podaj datę wycofania zgody", DateTime.Today, DateTime.MinValue, DateTime.MaxValue))
                                {
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        dt = frm.Data;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }

                            SqlTransaction trans = null;
                            try
                            {
                                string msgOut = "";
                                // retval starts at -255 so that, if the procedure leaves it
                                // untouched, the result falls into the unexpected-error branch.
                                short retval = -255;
                                // ignorujBlad drives the do/while loop. A non-zero value repeats
                                // the call, and every branch except an accepted warning resets it
                                // to 0.
                                short ignorujBlad = 0;
                                do
                                {
                                    this.Cursor = Cursors.WaitCursor;
                                    // Each pass of the loop opens a new transaction. Every branch
                                    // commits or rolls back the current one before the loop
                                    // repeats.
                                    trans = App.SQLConnection.BeginTransaction();
                                    // The procedure gets the record id from the selected row, the
                                    // withdrawal date (null when restoring) and the user name. It
                                    // reports back through retval and msgOut.
                                    RapidsBiznes.SQL.Sys.SysRodo.pSysRodoUndo(App.SQLConnection, trans, (long)dtg_zgoda.SelectedRows[0].Cells[dtg_zgoda_rodo_id.Index].Value, dt, PS_Usr.Nazwa, ref retval, ref msgOut);
                                    this.Cursor = Cursors.Default;

                                    // At -255 or below the outcome is treated as unexpected, and a
                                    // generic message is shown instead of msgOut.
                                    if (retval <= -255)
                                    {
                                        trans.Rollback();
                                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas " + (czy_zgoda_del ? "przywrócenia" : "wycofania") + " zgody !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        ignorujBlad = 0;
                                    }
                                    else if (retval <= -200)
                                    {
                                        trans.Rollback();
                                        // Codes from -254 to -200 are warnings. The transaction is
                                        // already rolled back, and Yes stores the code in
                                        // ignorujBlad, which runs the procedure again in a new
                                        // transaction. For example, retval -210 with Yes loops
                                        // once more.
                                        if (MessageBox.Show(this, msgOut, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            ignorujBlad = retval;
                                        }
                                        else
                                        {
                                            // Answering No sets ignorujBlad to 0, which ends the
                                            // loop.
                                            ignorujBlad = 0;
                                        }
                                    }
                                    else if (retval <= -100)
                                    {
                                        // Codes from -199 to -100 are errors. msgOut is shown when
                                        // the procedure filled it, otherwise a generic message
                                        // naming the operation.
                                        trans.Rollback();
                                        if (string.IsNullOrEmpty(msgOut))
                                        {
                                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas " + (czy_zgoda_del ? "przywrócenia" : "wycofania") + " zgody !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, msgOut, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        ignorujBlad = 0;
                                    }
                                    else
                                    {
                                        // Any code above -100 counts as success and commits. A
                                        // non-empty msgOut is still shown as information.
                                        trans.Commit();
                                        if (!string.IsNullOrEmpty(msgOut))
                                        {
                                            MessageBox.Show(this, msgOut, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        ignorujBlad = 0;
                                        // Odswiezenie zgod
                                        dtg_zgoda_load((long)dtg_zgoda.SelectedRows[0].Cells[dtg_zgoda_rodo_id.Index].Value, 0);
                                    }
                                } while (ignorujBlad != 0);
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                // trans can still be null if BeginTransaction itself threw, and a
                                // rollback may fail on a dead connection. Both failures are
                                // swallowed so App.OnError is still reached.
                                try { trans.Rollback(); }
                                catch { }
                                App.OnError(this, (czy_zgoda_del ? "przywrócenia" : "wycofania") + " zgody", ex);
                            }
                        });
                    }

                    // The menu opens at the click point in grid coordinates, so it is shown even
                    // when the click missed every row.
                    cms.Show(this.dtg_zgoda, e.Location);
                }
            }
        }

        /// <summary>
        /// A double-click on a row selects only that row and raises EditItemClick. Handlers of that
        /// event work on the single selected row. Double-clicks on headers are ignored.
        /// </summary>
        private void dtg_zgoda_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo hit = this.dtg_zgoda.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0)
            {
                this.dtg_zgoda.ClearSelection();
                this.dtg_zgoda.Rows[hit.RowIndex].Selected = true;
                if (EditItemClick != null)
                {
                    EditItemClick(this, e);
                }
            }
        }

        /// <summary>
        /// Selection changes refresh the top menu, so items that depend on the selected consent row
        /// stay enabled or disabled correctly.
        /// </summary>
        private void dtg_zgoda_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }
        #endregion Zgody/Rodo

        #region npn

        /// <summary>
        /// Opens the certificate editor. A null row means a new record (id 0), otherwise the row's
        /// id is edited. The editor receives the employee id from the selected row of dtg_lista,
        /// while pracownik_id is used only for the reload.
        /// </summary>
        private void dtg_npn_edit(DataGridViewRow row, long pracownik_id)
        {
            long npn_id = 0;
            if (row != null)
            {
                npn_id = (long)row.Cells[dtg_npn_prcnpn_id.Index].Value;
            }
            // ShowMdiChildForm shows the editor as an MDI child and returns it, so the close
            // handler can be attached afterwards.
            frm_pracownik_npn_edit frm = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_npn_edit(npn_id, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value), this);
            frm.FormClosed += delegate(object ss, FormClosedEventArgs ee)
            {
                this.Enabled = true;
                // The grid is reloaded only on an OK result and while this form still exists. The
                // record id comes from the editor, so a newly created row gets its new id.
                if (frm != null && frm.DialogResult == DialogResult.OK && !this.IsDisposed)
                {
                    dtg_npn_load(frm.Prcnpn_id, pracownik_id);
                }
            };
            // The list form stays disabled while the editor is open. The FormClosed handler
            // re-enables it whether the edit was saved or not.
            this.Enabled = false;
        }

        /// <summary>
        /// Deletes the given certificate row after confirmation. It uses the same transaction and
        /// return-code handling as the consent path, minus the warning band: -255 or below is
        /// unexpected, up to -100 is an error, and higher commits.
        /// </summary>
        private void dtg_npn_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć wybrane orzeczenie niepełnosprawności ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string msgOut = "";
                short retval = -255;
                SqlTransaction trans = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    trans = App.SQLConnection.BeginTransaction();

                    // Both ids come from the row itself, not from the employee list, so the
                    // deleted record and the reload target match the row that was clicked.
                    long npn_id = (long)row.Cells[dtg_npn_prcnpn_id.Index].Value;
                    long pracownik_id = (long)row.Cells[dtg_npn_pracownik_id.Index].Value;

                    SQL.PracownikNpn.pPracownikNpn_del(App.SQLConnection, trans, npn_id, pracownik_id, PS_Usr.Nazwa, ref retval, ref msgOut);

                    this.Cursor = Cursors.Default;
                    if (retval <= -255)
                    {
                        trans.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania orzeczenia niepełnosprawności !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (retval <= -100)
                    {
                        trans.Rollback();
                        if (string.IsNullOrEmpty(msgOut))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania orzeczenia niepełnosprawności !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, msgOut, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        trans.Commit();
                        if (!string.IsNullOrEmpty(msgOut))
                        {
                            MessageBox.Show(this, msgOut, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // After a commit the grid is reloaded with the deleted record's id and its
                        // employee. dtg_npn_load then merges the query result for that id into the
                        // bound grid.
                        dtg_npn_load(npn_id, pracownik_id);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try { trans.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania orzeczenia niepełnosprawności", ex);
                }
            }
        }


        /// <summary>
        /// Loads certificates into the grid. With both ids 0 the grid is unbound. A non-zero record
        /// id with a grid that is already bound updates only that record's row. Every other case
        /// binds a fresh table for the employee.
        /// </summary>
        private void dtg_npn_load(long prcnpn_id, long pracownik_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                if (prcnpn_id == 0 && pracownik_id == 0)
                {
                    dtg_npn.DataSource = null;
                }
                else
                {
                    // The procedure is called outside any transaction (null) and filtered by
                    // employee and, when non-zero, by record id.
                    DataTable dt = PracownikNpn.pPracownikNpn_lst(App.SQLConnection, null, pracownik_id, prcnpn_id);

                    if (prcnpn_id != 0 && dtg_npn.DataSource != null)
                    {
                        // AppUtils.AddDellDataRowToDataGridView merges the fetched rows into the
                        // existing grid, matched on the prcnpn_id column. The selection handler is
                        // then called directly so the description label and menus reflect the
                        // updated row.
                        AppUtils.AddDellDataRowToDataGridView(dtg_npn,dtg_npn_prcnpn_id, prcnpn_id, dt, true);
                        dtg_npn_SelectionChanged(dtg_npn, new EventArgs());
                    }
                    else
                    {
                        // Wrapping the table in a new BindingSource replaces the whole grid
                        // content. This path runs for the first load (DataSource null) and for a
                        // record id of 0.
                        dtg_npn.DataSource = new BindingSource(dt, null);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania orzeczeń niepełnosprawności", ex);
            }
        }


        /// <summary>
        /// Entering the grid refreshes the top menu, because the menu items depend on which grid
        /// has focus.
        /// </summary>
        private void dtg_npn_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Right-click handler for the certificate grid. It uses the same selection rule as the
        /// consent grid, but shows only the common PrepareContextMenu items, with no permission
        /// check.
        /// </summary>
        private void dtg_npn_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_npn.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                // Zaznaczanie wiersza po którym klikniemy
                System.Windows.Forms.DataGridView.HitTestInfo hit = this.dtg_npn.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    if (!dtg_npn.Rows[hit.RowIndex].Selected)
                    {
                        this.dtg_npn.ClearSelection();
                    }
                    this.dtg_npn.Rows[hit.RowIndex].Selected = true;
                }

                ContextMenuStrip cms = PrepareContextMenu();

                cms.Show(dtg_npn, e.Location);
            }
        }

        /// <summary>
        /// Double-clicking a row selects just that row and raises EditItemClick for it. Clicks
        /// outside the rows are ignored.
        /// </summary>
        private void dtg_npn_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo hit = this.dtg_npn.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0)
            {
                this.dtg_npn.ClearSelection();
                this.dtg_npn.Rows[hit.RowIndex].Selected = true;
                if (EditItemClick != null)
                {
                    EditItemClick(this, e);
                }
            }
        }

        /// <summary>
        /// Shows the selected certificate's description only when exactly one row is selected. With
        /// zero or several rows the label is cleared.
        /// </summary>
        private void dtg_npn_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
            if (dtg_npn.SelectedRows.Count == 1)
            {
                lbl_npn_opis.Text = dtg_npn.SelectedRows[0].Cells[dtg_npn_opis.Index].Value.ToString();
            }
            else
            {
                lbl_npn_opis.Text = "";
            }
        }
        #endregion npn

        #region npnsch

        /// <summary>
        /// Editor launcher for the second certificate grid. It uses the same flow as dtg_npn_edit:
        /// id 0 for a null row, employee id from dtg_lista, the form disabled until the editor
        /// closes, and a reload on OK.
        /// </summary>
        private void dtg_npnsch_edit(DataGridViewRow row, long pracownik_id)
        {
            long npnsch_id = 0;
            if (row != null)
            {
                npnsch_id = (long)row.Cells[dtg_npnsch_prcnpnsch_id.Index].Value;
            }
            frm_pracownik_npnsch_edit frm = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_npnsch_edit(npnsch_id, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value), this);
            frm.FormClosed += delegate(object ss, FormClosedEventArgs ee)
            {
                this.Enabled = true;
                if (frm != null && frm.DialogResult == DialogResult.OK && !this.IsDisposed)
                {
                    dtg_npnsch_load(frm.Prcnpnsch_id, pracownik_id);
                }
            };
            this.Enabled = false;
        }

        /// <summary>
        /// Deletes a row of the second certificate grid after confirmation. Both ids are read from
        /// the row, and the return codes are handled the same way as in dtg_npn_dell.
        /// </summary>
        private void dtg_npnsch_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć wybrane orzeczenie niepełnosprawności ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string msgOut = "";
                short retval = -255;
                SqlTransaction trans = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    trans = App.SQLConnection.BeginTransaction();

                    long npnsch_id = (long)row.Cells[dtg_npnsch_prcnpnsch_id.Index].Value;
                    long pracownik_id = (long)row.Cells[dtg_npnsch_pracownik_id.Index].Value;

                    SQL.PracownikNpnSch.pPracownikNpnSch_del(App.SQLConnection, trans, npnsch_id, pracownik_id, PS_Usr.Nazwa, ref retval, ref msgOut);

                    this.Cursor = Cursors.Default;
                    if (retval <= -255)
                    {
                        trans.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania orzeczenia niepełnosprawności !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (retval <= -100)
                    {
                        trans.Rollback();
                        if (string.IsNullOrEmpty(msgOut))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania orzeczenia niepełnosprawności !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, msgOut, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        trans.Commit();
                        if (!string.IsNullOrEmpty(msgOut))
                        {
                            MessageBox.Show(this, msgOut, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        dtg_npnsch_load(npnsch_id, pracownik_id);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try { trans.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania orzeczenia niepełnosprawności", ex);
                }
            }
        }

        /// <summary>
        /// Loads the second certificate grid with the same three cases as dtg_npn_load: unbind when
        /// both ids are 0, merge a single record into a bound grid, or bind a fresh table.
        /// </summary>
        private void dtg_npnsch_load(long npnsch_id, long pracownik_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                if (npnsch_id == 0 && pracownik_id == 0)
                {
                    dtg_npnsch.DataSource = null;
                }
                else
                {
                    DataTable dt = PracownikNpnSch.pPracownikNpnSch_lst(App.SQLConnection, null, pracownik_id, npnsch_id);

                    if (npnsch_id != 0 && dtg_npnsch.DataSource != null)
                    {
                        // The rows are merged on the prcnpnsch_id column, and the selection
                        // handler is invoked by hand so lbl_npnsch_opis matches the refreshed row.
                        AppUtils.AddDellDataRowToDataGridView(dtg_npnsch, dtg_npnsch_prcnpnsch_id, npnsch_id, dt, true);
                        dtg_npnsch_SelectionChanged(dtg_npnsch, new EventArgs());
                    }
                    else
                    {
                        dtg_npnsch.DataSource = new BindingSource(dt, null);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania orzeczeń niepełnosprawności", ex);
            }
        }


        private void dtg_npnsch_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Right-click handler for the second certificate grid. Focus is taken first, a row that is
        /// already selected keeps the multi-selection, and the common context menu is shown.
        /// </summary>
        private void dtg_npnsch_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_npnsch.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                // Zaznaczanie wiersza po którym klikniemy
                System.Windows.Forms.DataGridView.HitTestInfo hit = this.dtg_npnsch.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    if (!dtg_npnsch.Rows[hit.RowIndex].Selected)
                    {
                        this.dtg_npnsch.ClearSelection();
                    }
                    this.dtg_npnsch.Rows[hit.RowIndex].Selected = true;
                }

                ContextMenuStrip cms = PrepareContextMenu();

                cms.Show(dtg_npnsch, e.Location);
            }
        }

        private void dtg_npnsch_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo hit = this.dtg_npnsch.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0)
            {
                this.dtg_npnsch.ClearSelection();
                this.dtg_npnsch.Rows[hit.RowIndex].Selected = true;
                if (EditItemClick != null)
                {
                    EditItemClick(this, e);
                }
            }
        }

        /// <summary>
        /// Fills lbl_npnsch_opis only when exactly one row is selected, and clears it otherwise.
        /// </summary>
        private void dtg_npnsch_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
            if (dtg_npnsch.SelectedRows.Count == 1)
            {
                lbl_npnsch_opis.Text = dtg_npnsch.SelectedRows[0].Cells[dtg_npnsch_opis.Index].Value.ToString();
            }
            else
            {
                lbl_npnsch_opis.Text = "";
            }
        }
        #endregion npnsch

        #region wykształcenie

        /// <summary>
        /// Fills the education fields from the first row the procedure returns for the employee, or
        /// clears them. The employee id that saves target is recorded only after a successful load.
        /// </summary>
        private void pracownik_wyk_load(long pracownik_id)
        {
            this.Cursor = Cursors.WaitCursor;
            // An enabled group means an edit is in progress. Clicking the edit button saves it
            // while pracownik_wyk_pracownik_id still holds the previous employee, so the pending
            // edit is not written to the newly selected one. This must happen before the id is
            // replaced.
            if (this.grb_pracownik_wyk.Enabled)
            {
                btn_pracownik_wyk_edit.PerformClick();
            }
            this.grb_pracownik_wyk.Enabled = false;
            try
            {
                if (pracownik_id == 0)
                {
                    pracownik_wyk_clear();
                }
                else
                {
                    DataTable dt = PracownikWyk.pPracownikWyk_lst(App.SQLConnection, null, pracownik_id);
                    // Only the first returned row is used. No rows, like an id of 0, leaves the
                    // fields empty.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow wiersz = dt.Rows[0];
                        cmb_wyksztalcenie_kod.SelectedValue = wiersz["kod"].ToString();
                        txt_wyksztalcenie_szkola.Text = wiersz["szkola"].ToString();
                        // A year that is not an int, such as DBNull, becomes null, which leaves
                        // the year box empty.
                        txt_wyksztalcenie_rok.Value = wiersz["rok"] is int ? (int?)wiersz["rok"] : null;
                        txt_wyksztalcenie_zawod.Text = wiersz["zawod"].ToString();
                        cmb_wyksztalcenie_zawod_kod.Text = wiersz["zawod_kod"].ToString();
                        lbl_wyksztalcenie_zawod_kod_nazwa.Text = wiersz["zawod_kod_nazwa"].ToString();
                        num_wyksztalcenie_uw_lata.Value = (short)wiersz["uw_lata"];
                    }
                    else
                    {
                        pracownik_wyk_clear();
                    }
                }
                // Storing the id only after the fields are filled means a save can only target an
                // employee whose data actually loaded.
                this.pracownik_wyk_pracownik_id = pracownik_id;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // A failed load sets the id to 0. The save path requires an id above 0, so nothing
                // can be written until a later load succeeds.
                this.pracownik_wyk_pracownik_id = 0;
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania historii pracy", ex);
            }
        }

        /// <summary>
        /// Resets every education field to empty, with 0 years. It is used for an employee id of 0
        /// and for employees without a record.
        /// </summary>
        private void pracownik_wyk_clear()
        {
            cmb_wyksztalcenie_kod.SelectedItem = null;
            txt_wyksztalcenie_szkola.Text = "";
            txt_wyksztalcenie_rok.Value = null;
            txt_wyksztalcenie_zawod.Text = "";
            cmb_wyksztalcenie_zawod_kod.SelectedItem = null;
            lbl_wyksztalcenie_zawod_kod_nazwa.Text = "";
            num_wyksztalcenie_uw_lata.Value = 0;
        }

        /// <summary>
        /// The button toggles edit and save. When the group is enabled, has a target employee and
        /// has a selected education code, it saves. Otherwise, with exactly one employee selected,
        /// it unlocks the group for editing.
        /// </summary>
        private void btn_pracownik_wyk_edit_Click(object sender, EventArgs e)
        {
            // With no code selected the save branch is skipped and the else-if runs instead, so
            // the group just stays enabled until a code is chosen.
            if (this.grb_pracownik_wyk.Enabled && pracownik_wyk_pracownik_id > 0 && cmb_wyksztalcenie_kod.SelectedValue != null)
            {
                // Zapis
                this.Cursor = Cursors.WaitCursor;
                SqlTransaction trans = null;
                try
                {
                    string msgOut = "";
                    short retval = -255;
                    this.Cursor = Cursors.WaitCursor;
                    trans = App.SQLConnection.BeginTransaction();

                    // The profession code text is trimmed only at the start before it is passed.
                    // The year is passed as a nullable int and the years value is cast to short.
                    SQL.PracownikWyk.pPracownikWyk(App.SQLConnection, trans, pracownik_wyk_pracownik_id, cmb_wyksztalcenie_kod.SelectedValue.ToString(), txt_wyksztalcenie_szkola.Text, (int?)txt_wyksztalcenie_rok.Value, (short)num_wyksztalcenie_uw_lata.Value, txt_wyksztalcenie_zawod.Text, cmb_wyksztalcenie_zawod_kod.Text.TrimStart(), ref retval, ref msgOut);
                    this.Cursor = Cursors.Default;
                    if (retval <= -255)
                    {
                        trans.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu wykształcenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // After a failure the group stays enabled, so the user can correct the
                        // values and click again.
                        retval = 0;
                    }
                    else if (retval <= -100)
                    {
                        trans.Rollback();
                        if (string.IsNullOrEmpty(msgOut))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu wykształcenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, msgOut, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        retval = 0;
                    }
                    else
                    {
                        trans.Commit();
                        if (!string.IsNullOrEmpty(msgOut))
                        {
                            MessageBox.Show(this, msgOut, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        retval = 0;
                        // After a commit the group is disabled before the reload.
                        // pracownik_wyk_load then does not treat it as a pending edit and save
                        // again.
                        this.grb_pracownik_wyk.Enabled = false;
                        pracownik_wyk_load(this.pracownik_wyk_pracownik_id);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try { trans.Rollback(); }
                    catch { }
                    App.OnError(this, "zapisu wykształcenia", ex);
                }
            }
            else if (dtg_lista.SelectedRows.Count == 1)
            {
                this.grb_pracownik_wyk.Enabled = true;
            }
        }
        #endregion wykształcenie

        #region adres

        /// <summary>
        /// Supplies the data source for the municipality list when the control asks for it. It is
        /// read through pAppCombo, keyed by an editor form name, a combo name and the user id.
        /// After an error the data source stays unset.
        /// </summary>
        private void pai_GminaDataSourceNeaded(object sender, DataSourceEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                e.DataSource = RapidsBiznes.App.pAppCombo(App.SQLConnection, null, "frm_pracownik_adres_edit", "cmb_gmina", PS_Usr.UsrId);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania gmin", ex);
            }
        }

        /// <summary>
        /// Supplies the country list the same way, using the cmb_kraj key of the same form. Errors
        /// are reported and the data source is left unset.
        /// </summary>
        private void pai_KrajDataSourceNeaded(object sender, DataSourceEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                e.DataSource = RapidsBiznes.App.pAppCombo(App.SQLConnection, null, "frm_pracownik_adres_edit", "cmb_kraj", PS_Usr.UsrId);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania krajów", ex);
            }
        }

        #endregion adres

        #region plc

        /// <summary>
        /// Opens the plc editor for exactly one selected employee, passing the employee's id and
        /// display text. This form is disabled until the editor closes, and pracownikPlc_load runs
        /// with the editor's employee id on OK.
        /// </summary>
        private void btn_plc_edit_Click(object sender, EventArgs e)
        {
            if (dtg_lista.SelectedRows.Count == 1)
            {
                frm_pracownik_plc_edit frm = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_plc_edit((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()), this);
                frm.FormClosed += delegate(object ss, FormClosedEventArgs ee)
                {
                    this.Enabled = true;
                    if (frm != null && frm.DialogResult == DialogResult.OK && !this.IsDisposed)
                    {
                        pracownikPlc_load(frm.Pracownik_id);
                    }
                };
                this.Enabled = false;
            }
        }


        #endregion plc
    }
}
