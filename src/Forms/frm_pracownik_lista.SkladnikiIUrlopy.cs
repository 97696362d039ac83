/*
 * Backs the component, settlement-period and leave tabs of the employee list form, always working
 * from the employee selected in dtg_lista. Each loader queries the shared application connection,
 * binds the result to its grid or text boxes, and wraps the work in a wait cursor that is reset on
 * both the success and the error path, with failures reported through App.OnError. Edit and add
 * actions open MDI child forms; their FormClosed handlers reload the affected data only when the
 * child closed with OK and this form is not disposed. Leave balances are bound through the bs
 * binding source, so choosing a year only changes bs.Filter and does not query again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista : RapidsBiznes.Controls.BaseForm, IReports.IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {

        /// <summary>
        /// Asks for confirmation using the period name, then deletes the period inside a
        /// transaction and decides between commit and rollback from the status returned by ref.
        /// Paths that end in return skip the final reload. Only the commit path and the silent
        /// rollback band reach the reload at the bottom.
        /// </summary>
        private void dtg_prcrcpokr_del(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć okres rozliczeniowy " + row.Cells[dtg_prcrcpokr_nazwa.Index].Value + " ? ", "Usuwanie",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            SqlTransaction tr = null;
            try
            {
                string message = "";
                // A status still at its starting value of -255 falls into the first branch and is
                // treated as an unexpected error.
                short status = -255;
                Cursor = Cursors.WaitCursor;
                tr = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PracownikOkr.pPracownikOkr_del(
                    RapidsBiznes.App.SQLConnection, tr, (long)row.Cells[dtg_prcrcpokr_prcrcpokr_id.Index].Value,
                    RapidsBiznes.PS_Usr.UsrId, RapidsBiznes.PS_Usr.Nazwa, ref status, ref message);
                Cursor = Cursors.Default;
                // The status is read in bands, for example: -255 or lower shows the generic error;
                // -230 rolls back silently and continues to the reload; -150 rolls back and shows
                // the returned message, or the generic text if the message is empty; -50 or 0
                // commits.
                if (status <= -255)
                {
                    tr.Rollback();
                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania okresu rozliczeniowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (status <= -200)
                {
                    // Rolls back without any dialog and without returning, so control reaches the
                    // grid reload after the try block.
                    tr.Rollback();
                }
                else if (status <= -100)
                {
                    tr.Rollback();
                    if (String.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania okresu rozliczeniowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                else
                {
                    // On commit, a non-empty message is shown as information rather than as an
                    // error.
                    tr.Commit();
                    if (!String.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(this, message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // The rollback has its own try so that an exception thrown here cannot replace the
                // original exception, which is passed to OnError.
                try { tr.Rollback(); }
                catch { }
                RapidsBiznes.App.OnError(this, "usuwania okresu rozliczeniowego", ex);
                return;
            }

            // Passing 0 as the period id rebinds the whole list for the selected employee instead
            // of updating a single row.
            dtg_prcrcpokr_load((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, 0);
        }

        /// <summary>
        /// Chooses its mode from the two ids. When both are 0 the grid is cleared. When only the
        /// period id is 0, the full list for the employee is bound. When the period id is non-zero,
        /// the query result is handed to AddDellDataRowToDataGridView, together with the id column
        /// and the id, to update that one row in the existing grid.
        /// </summary>
        private void dtg_prcrcpokr_load(long pracownik_id, long prcrcpokr_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && prcrcpokr_id == 0)
                {
                    dtg_prcrcpokr.DataSource = null;
                }
                else
                {
                    DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikOkr.pPracownikOkr_lst(
                        RapidsBiznes.App.SQLConnection, null, pracownik_id, prcrcpokr_id);
                    if (prcrcpokr_id == 0)
                    {
                        dtg_prcrcpokr.DataSource = dt;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_prcrcpokr, dtg_prcrcpokr_prcrcpokr_id, prcrcpokr_id, dt, false);
                        dtg_prcrcpokr_SelectionChanged(dtg_prcrcpokr, null);
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania okresów rozliczeniowych", ex);
            }
        }

        private void dtg_prcrcpokr_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dtg_prcrcpokr_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Row painting is delegated to the shared routine in VisualSettings.
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Focus is set first so that the context menu acts on this grid. On a single right click
        /// over a row, an existing multi-selection is kept if the clicked row is already part of
        /// it; otherwise the clicked row becomes the only selection. The menu still opens when the
        /// click lands outside the rows, where RowIndex is -1.
        /// </summary>
        private void dtg_prcrcpokr_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_prcrcpokr.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_prcrcpokr.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_prcrcpokr.Rows[hitTest.RowIndex].Selected)
                        dtg_prcrcpokr.ClearSelection();
                    dtg_prcrcpokr.Rows[hitTest.RowIndex].Selected = true;
                }
                ShowContextMenu((Control)(dtg_prcrcpokr), e.Location);
            }
        }
        
        private void dtg_pracownikskl_edit(long pracownik_id)
        {
            // The employee name is read from the selected row of the list grid and passed, along
            // with the id, to the fast edit form.
            Form okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_pracownikskl_fast_edit(
                pracownik_id, dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik.Index].Value.ToString()), (Form)this);
            okno.FormClosed += (sender, e) =>
            {
                // The reload is skipped if this list form was disposed while the edit window was
                // open.
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                {
                    dtg_pracownikskl_load(0, pracownik_id);
                }
            };
            return;
        }

        /// <summary>
        /// Remembers the selected node and its parent, reloads the components, and splits them by
        /// group id into three tables. These are the main tree grid, the grid bound to dt_pot and
        /// the grid bound to dt_dop. Afterwards it tries to select the previous node again, falling
        /// back to its parent.
        /// </summary>
        private void dtg_pracownikskl_load(long prcskladnik_id, long pracownik_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Rebinding replaces the rows, so the current selection has to be read before the
                // DataSource changes.
                long edit_prcskladnik_id = 0;
                long edit_parrent_id = 0;
                if (dtg_pracownikskl.SelectedRows.Count == 1)
                {
                    edit_prcskladnik_id = (long)((RalberiaControls.TreeGridNode)dtg_pracownikskl.SelectedRows[0]).Id;
                    // The parent's Id is taken only when it holds a boxed long; otherwise
                    // edit_parrent_id stays 0.
                    if (((RalberiaControls.TreeGridNode)dtg_pracownikskl.SelectedRows[0]).Parent != null
                        && ((RalberiaControls.TreeGridNode)dtg_pracownikskl.SelectedRows[0]).Parent.Id is long)
                    {
                        edit_parrent_id = (long)((RalberiaControls.TreeGridNode)dtg_pracownikskl.SelectedRows[0]).Parent.Id;
                    }
                }

                if (pracownik_id == 0 && prcskladnik_id == 0)
                {
                    dtg_pracownikskl.DataSource = null;
                    dtg_pracownikskl_pot.DataSource = null;
                    dtg_pracownikskl_dop.DataSource = null;
                }
                else
                {
                    // The argument is overwritten with 0, so the query always returns the
                    // employee's full component list. prcskladnik_id only decides the
                    // clear-or-load test above; for example, a call of (5, 0) still loads, but for
                    // employee 0.
                    prcskladnik_id = 0;
                    // When the checkbox is ticked, the list is limited to the current period id;
                    // otherwise 0 is passed.
                    DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikSkl.pPracownikSkl_lst(
                        RapidsBiznes.App.SQLConnection, null, prcskladnik_id, pracownik_id, chb_pracownikskl_okres.Checked ? RapidsBiznes.App.OkresBierzacy.Okres_id : 0);

                    // Clone copies only the schema, so every target table has the same columns and
                    // the ItemArray copies fit them.
                    DataTable dt_dop = dt.Clone();
                    DataTable dt_pot = dt.Clone();
                    DataTable dt_skl = dt.Clone();
                    // Consumes dt from the front, copying each row's values into one table and
                    // then removing the row, so dt ends empty. Group 902 goes to dt_dop and 901 to
                    // dt_pot, but only when prcskladnik_id is not null; a 901 row with a null id
                    // is dropped. Every other group goes to dt_skl whether or not its id is null.
                    while (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        // Equals on a boxed value is true only when the cell holds an Int64 equal
                        // to 902. An int-typed column or DBNull compares false, and the row then
                        // goes to dt_skl.
                        if (902L.Equals(row["skladnik_grp_id"]))
                        {
                            if (!row.IsNull("prcskladnik_id"))
                                dt_dop.Rows.Add(row.ItemArray);
                        }
                        else if (901L.Equals(row["skladnik_grp_id"]))
                        {
                            if (!row.IsNull("prcskladnik_id"))
                                dt_pot.Rows.Add(row.ItemArray);
                        }
                        else
                        {
                            dt_skl.Rows.Add(row.ItemArray);
                        }
                        dt.Rows.RemoveAt(0);
                    }

                    dtg_pracownikskl.DataSource = null;
                    dtg_pracownikskl.DataSource = dt_skl;
                    dtg_pracownikskl_pot.DataSource = dt_pot;
                    dtg_pracownikskl_dop.DataSource = dt_dop;
                    // Reselection is attempted only when a row was selected before the reload.
                    if (edit_prcskladnik_id > 0)
                    {
                        RalberiaControls.TreeGridNode node = dtg_pracownikskl.FindNode(dtg_pracownikskl.Nodes, edit_prcskladnik_id);
                        if (node == null)
                        {
                            // If the node is no longer present, its parent is selected instead.
                            node = dtg_pracownikskl.FindNode(dtg_pracownikskl.Nodes, edit_parrent_id);
                        }
                        if (node != null)
                        {
                            // The node's ancestors are expanded before selection so that the row
                            // can be shown and scrolled to.
                            node.ExpandToTop();
                            dtg_pracownikskl.ClearSelection();
                            node.Selected = true;
                            // Scrolls so the selected row appears four rows below the top. For
                            // example, index 10 gives first row 6, while index 3 or 4 gives 0.
                            if (node.Index > 4)
                            {
                                dtg_pracownikskl.FirstDisplayedScrollingRowIndex = node.Index - 4;
                            }
                            else
                            {
                                dtg_pracownikskl.FirstDisplayedScrollingRowIndex = 0;
                            }
                        }
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania składników", ex);
            }
        }
        
        private void dtg_pracownikskl_SelectionChanged(object sender, EventArgs e)
        {
            // The label combines the skladnik_kwo text with wartosc_nal in N2 format, using
            // current-culture separators. A non-decimal value, such as DBNull, leaves the amount
            // part empty.
            if (dtg_pracownikskl.SelectedRows.Count == 1)
            {
                lbl_pracownikskl.Text = (dtg_pracownikskl.SelectedRows[0].Cells[dtg_pracownikskl_skladnik_kwo.Index].Value == null ? "" : dtg_pracownikskl.SelectedRows[0].Cells[dtg_pracownikskl_skladnik_kwo.Index].Value.ToString())
                        + "  " + (dtg_pracownikskl.SelectedRows[0].Cells[dtg_pracownikskl_wartosc_nal.Index].Value is decimal ? ((decimal)dtg_pracownikskl.SelectedRows[0].Cells[dtg_pracownikskl_wartosc_nal.Index].Value).ToString("N2") : "");
            }
            else
            {
                lbl_pracownikskl.Text = "";
            }
            // Unlike the handlers of the other two component grids, this one also notifies the top
            // menu after the selection changes.
            OnTopMenuItemsChanged();
        }

        private void dtg_pracownikskl_Enter(object sender, EventArgs e)
        {
            // Entering the grid notifies the top menu, so its items follow the grid that has
            // focus.
            OnTopMenuItemsChanged();
        }

        private void dtg_pracownikskl_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_pracownikskl.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_pracownikskl.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_pracownikskl.Rows[hitTest.RowIndex].Selected)
                        dtg_pracownikskl.ClearSelection();
                    dtg_pracownikskl.Rows[hitTest.RowIndex].Selected = true;
                }
                ShowContextMenu((Control)(dtg_pracownikskl), e.Location);
            }
        }

        private void dtg_pracownikskl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Forwards the double click to EditItemClick, if a handler is attached, with the
            // clicked grid passed as sender.
            if (EditItemClick != null)
                EditItemClick.Invoke(sender, e);
        }

        private void dtg_pracownikskl_dop_SelectionChanged(object sender, EventArgs e)
        {
            if (dtg_pracownikskl_dop.SelectedRows.Count == 1)
            {
                // Builds the label the same way as for the main component grid: text, two spaces,
                // then the amount in N2 format when it is a decimal.
                lbl_pracownikskl_dop.Text = (dtg_pracownikskl_dop.SelectedRows[0].Cells[dtg_pracownikskl_dop_skladnik_kwo.Index].Value == null ? "" : dtg_pracownikskl_dop.SelectedRows[0].Cells[dtg_pracownikskl_dop_skladnik_kwo.Index].Value.ToString())
                        + "  " + (dtg_pracownikskl_dop.SelectedRows[0].Cells[dtg_pracownikskl_dop_wartosc_nal.Index].Value is decimal ? ((decimal)dtg_pracownikskl_dop.SelectedRows[0].Cells[dtg_pracownikskl_dop_wartosc_nal.Index].Value).ToString("N2") : "");
            }
            else
            {
                lbl_pracownikskl_dop.Text = "";
            }
        }

        private void dtg_pracownikskl_dop_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_pracownikskl_dop_MouseClick(object sender, MouseEventArgs e)
        {
            // Same right-click selection rule as the other grids, applied to this grid.
            dtg_pracownikskl_dop.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_pracownikskl_dop.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_pracownikskl_dop.Rows[hitTest.RowIndex].Selected)
                        dtg_pracownikskl_dop.ClearSelection();
                    dtg_pracownikskl_dop.Rows[hitTest.RowIndex].Selected = true;
                }
                ShowContextMenu((Control)(dtg_pracownikskl_dop), e.Location);
            }
        }

        private void dtg_pracownikskl_dop_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null)
                EditItemClick.Invoke(sender, e);
        }

        private void dtg_pracownikskl_pot_SelectionChanged(object sender, EventArgs e)
        {
            if (dtg_pracownikskl_pot.SelectedRows.Count == 1)
            {
                // Builds the label the same way as for the main component grid, from this grid's
                // own columns.
                lbl_pracownikskl_pot.Text = (dtg_pracownikskl_pot.SelectedRows[0].Cells[dtg_pracownikskl_pot_skladnik_kwo.Index].Value == null ? "" : dtg_pracownikskl_pot.SelectedRows[0].Cells[dtg_pracownikskl_pot_skladnik_kwo.Index].Value.ToString())
                        + "  " + (dtg_pracownikskl_pot.SelectedRows[0].Cells[dtg_pracownikskl_pot_wartosc_nal.Index].Value is decimal ? ((decimal)dtg_pracownikskl_pot.SelectedRows[0].Cells[dtg_pracownikskl_pot_wartosc_nal.Index].Value).ToString("N2") : "");
            }
            else
            {
                lbl_pracownikskl_pot.Text = "";
            }
        }

        private void dtg_pracownikskl_pot_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_pracownikskl_pot_MouseClick(object sender, MouseEventArgs e)
        {
            // Same right-click selection rule as the other grids, applied to this grid.
            dtg_pracownikskl_pot.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_pracownikskl_pot.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_pracownikskl_pot.Rows[hitTest.RowIndex].Selected)
                        dtg_pracownikskl_pot.ClearSelection();
                    dtg_pracownikskl_pot.Rows[hitTest.RowIndex].Selected = true;
                }
                ShowContextMenu((Control)(dtg_pracownikskl_pot), e.Location);
            }
        }

        private void dtg_pracownikskl_pot_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null)
                EditItemClick.Invoke(sender, e);
        }

        private void chb_pracownikskl_okres_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the period filter reruns the tab selection handler instead of calling the
            // component loader directly.
            tabc_dane_SelectedIndexChanged(sender, e);
        }

        private void dtg_urlop_salda_edit(long urlop_id, long pracownik_id, string pracownik, bool pracownik_tymczasowy)
        {
            // The leave edit form receives the employee id, the leave id and the
            // temporary-employee flag.
            frm_prc_urlop_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_prc_urlop_edit(pracownik_id, urlop_id, pracownik_tymczasowy), this);
            oknoEdit.FormClosed += (sender, e) =>
            {
                // Re-enables this form on every close, whatever the dialog result, because it is
                // disabled below while the child is open.
                this.Enabled = true;
                if (!IsDisposed && oknoEdit != null && oknoEdit.DialogResult == DialogResult.OK)
                {
                    dtg_pracownik_urlop_load();
                }
            };
            // Centres the child over this form by converting client coordinates to screen
            // coordinates. For example, a width of 800 and a child width of 400 give a client x of
            // 200.
            RapidsBiznes.App.OknoGlowne.UstawForme(oknoEdit, PointToScreen(new Point((Width - oknoEdit.Width) / 2, (Height - oknoEdit.Height) / 2)));
            // Disabled only after the close handler is attached, so closing the child always
            // re-enables this form.
            Enabled = false;
        }

        private void dtg_urlop_salda_SelectionChanged(object sender, EventArgs e)
        {
            if (dtg_urlop_salda.SelectedRows.Count == 1)
            {
                lbl_urlop_ekwiwalent.Text = dtg_urlop_salda.SelectedRows[0].Cells[dtg_urlop_ekwiwalent.Index].Value.ToString();
            }
            else
            {
                lbl_urlop_ekwiwalent.Text = "";
            }
        }

        /// <summary>
        /// Resets the four groups of leave boxes (prefixes w, o, s and z) to empty and read-only
        /// and clears their tab Tags. Then, for a single selected employee, it loads three tables.
        /// Table 0 feeds the years grid, table 1 feeds the balances through bs, and table 2
        /// supplies one row per leave type, which fills the matching group.
        /// </summary>
        private void dtg_pracownik_urlop_load()
        {
            w_p_d.Text = "";
            w_p_g.Text = "";
            w_z_d.Text = "";
            w_z_g.Text = "";
            w_dw_d.Text = "";
            w_dw_g.Text = "";
            w_w_d.Text = "";
            w_w_g.Text = "";
            w_po_d.Text = "";
            w_po_g.Text = "";
            w_czy_naliczaj.Checked = false;
            w_czy_ponad_info.Checked = false;
            w_ekwiwalent.Text = "";
            w_p_d.ReadOnly = true;
            w_z_d.ReadOnly = true;
            w_p_g.ReadOnly = true;
            w_z_g.ReadOnly = true;
            // A null Tag marks a tab for which no leave row was loaded.
            tab_urlop_w.Tag = null;

            o_p_d.Text = "";
            o_p_g.Text = "";
            o_z_d.Text = "";
            o_z_g.Text = "";
            o_dw_d.Text = "";
            o_dw_g.Text = "";
            o_w_d.Text = "";
            o_w_g.Text = "";
            o_po_d.Text = "";
            o_po_g.Text = "";
            o_p_d.ReadOnly = true;
            o_z_d.ReadOnly = true;
            o_p_g.ReadOnly = true;
            o_z_g.ReadOnly = true;
            tab_urlop_o.Tag = null;
            
            s_p_d.Text = "";
            s_p_g.Text = "";
            s_z_d.Text = "";
            s_z_g.Text = "";
            s_dw_d.Text = "";
            s_dw_g.Text = "";
            s_w_d.Text = "";
            s_w_g.Text = "";
            s_po_d.Text = "";
            s_po_g.Text = "";
            s_p_d.ReadOnly = true;
            s_z_d.ReadOnly = true;
            s_p_g.ReadOnly = true;
            s_z_g.ReadOnly = true;
            tab_urlop_s.Tag = null;

            z_p_d.Text = "";
            z_p_g.Text = "";
            z_z_d.Text = "";
            z_z_g.Text = "";
            z_dw_d.Text = "";
            z_dw_g.Text = "";
            z_w_d.Text = "";
            z_w_g.Text = "";
            z_po_d.Text = "";
            z_po_g.Text = "";
            z_p_d.ReadOnly = true;
            z_z_d.ReadOnly = true;
            z_p_g.ReadOnly = true;
            z_z_g.ReadOnly = true;
            tab_urlop_z.Tag = null;

            // With no employee or several employees selected, the boxes stay cleared and both
            // grids keep their previous binding.
            if (dtg_lista.SelectedRows.Count == 1)
            {
                bool czy_tymczasowy = false;
                object objs;
                // The employee counts as temporary only when the cell holds a bool; DBNull leaves
                // it false, so the controls stay visible.
                if ((objs = dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_tymczasowy.Index].Value) is bool)
                {
                    bool obj = (bool)objs; czy_tymczasowy = (bool)obj;
                }
                // For temporary employees, the z-column label and both of its boxes are hidden in
                // all four groups.
                w_z_l.Visible = !czy_tymczasowy;
                w_z_d.Visible = !czy_tymczasowy;
                w_z_g.Visible = !czy_tymczasowy;
                o_z_l.Visible = !czy_tymczasowy;
                o_z_d.Visible = !czy_tymczasowy;
                o_z_g.Visible = !czy_tymczasowy;
                z_z_l.Visible = !czy_tymczasowy;
                z_z_d.Visible = !czy_tymczasowy;
                z_z_g.Visible = !czy_tymczasowy;
                s_z_l.Visible = !czy_tymczasowy;
                s_z_d.Visible = !czy_tymczasowy;
                s_z_g.Visible = !czy_tymczasowy;

                Cursor = Cursors.WaitCursor;
                try
                {
                    DataSet ds = RapidsBiznesPersonelModule.SQL.PrcUrlop.pPrcUrlop_lst(
                        RapidsBiznes.App.SQLConnection, null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, 0);
                    dtg_urlop_rok.DataSource = null;
                    dtg_urlop_rok.DataSource = ds.Tables[0];
                    // Balances go through bs so that dtg_urlop_rok_SelectionChanged can filter
                    // them by year without another query.
                    bs.DataSource = ds.Tables[1];
                    dtg_urlop_salda.DataSource = null;
                                    dtg_urlop_salda.DataSource = bs;
                        txt_rok.Text = "";
                txt_okres.Text = "";
                    // Every row overwrites txt_rok and txt_okres, so the last row's values remain.
                    // Rows are matched to groups by urlop_typ_id 1 to 4, and other values are
                    // ignored. The casts need exact types (short counts and year, long type id,
                    // bool flags); DBNull or any other type throws InvalidCastException, which is
                    // caught below and reported.
                    foreach (DataRow dr in ds.Tables[2].Rows)
                    {
                        txt_rok.Text = ((short)dr["rok"]).ToString(); 
                        txt_okres.Text = (string)dr["urlop_okres"];

                        if ((long)dr["urlop_typ_id"] == 1)
                        {
                            w_p_d.Text = urlop_FormatValue((short)dr["rokild"]);
                            w_p_g.Text = urlop_FormatValue((short)dr["rokilg"]);
                            w_z_d.Text = urlop_FormatValue((short)dr["zalild"]);
                            w_z_g.Text = urlop_FormatValue((short)dr["zalilg"]);
                            w_dw_d.Text = urlop_FormatValue((short)dr["dowild"]);
                            w_dw_g.Text = urlop_FormatValue((short)dr["dowilg"]);
                            w_w_d.Text = urlop_FormatValue((short)dr["wykild"]);
                            w_w_g.Text = urlop_FormatValue((short)dr["wykilg"]);
                            w_po_d.Text = urlop_FormatValue((short)dr["pozild"]);
                            w_po_g.Text = urlop_FormatValue((short)dr["pozilg"]);
                            w_czy_naliczaj.Checked = (bool)dr["czy_naliczaj"];
                            w_czy_ponad_info.Checked = (bool)dr["czy_ponad_info"];
                            w_ekwiwalent.Text = dr["ekwiwalent"].ToString();
                            // The tab's Tag keeps the whole DataRow behind the displayed values.
                            tab_urlop_w.Tag = dr;
                        }

                        if ((long)dr["urlop_typ_id"] == 2)
                        {
                            o_p_d.Text = urlop_FormatValue((short)dr["rokild"]);
                            o_p_g.Text = urlop_FormatValue((short)dr["rokilg"]);
                            o_z_d.Text = urlop_FormatValue((short)dr["zalild"]);
                            o_z_g.Text = urlop_FormatValue((short)dr["zalilg"]);
                            o_dw_d.Text = urlop_FormatValue((short)dr["dowild"]);
                            o_dw_g.Text = urlop_FormatValue((short)dr["dowilg"]);
                            o_w_d.Text = urlop_FormatValue((short)dr["wykild"]);
                            o_w_g.Text = urlop_FormatValue((short)dr["wykilg"]);
                            o_po_d.Text = urlop_FormatValue((short)dr["pozild"]);
                            o_po_g.Text = urlop_FormatValue((short)dr["pozilg"]);
                            tab_urlop_o.Tag = dr;
                        }

                        if ((long)dr["urlop_typ_id"] == 3)
                        {
                            s_p_d.Text = urlop_FormatValue((short)dr["rokild"]);
                            s_p_g.Text = urlop_FormatValue((short)dr["rokilg"]);
                            s_z_d.Text = urlop_FormatValue((short)dr["zalild"]);
                            s_z_g.Text = urlop_FormatValue((short)dr["zalilg"]);
                            s_dw_d.Text = urlop_FormatValue((short)dr["dowild"]);
                            s_dw_g.Text = urlop_FormatValue((short)dr["dowilg"]);
                            s_w_d.Text = urlop_FormatValue((short)dr["wykild"]);
                            s_w_g.Text = urlop_FormatValue((short)dr["wykilg"]);
                            s_po_d.Text = urlop_FormatValue((short)dr["pozild"]);
                            s_po_g.Text = urlop_FormatValue((short)dr["pozilg"]);
                            tab_urlop_s.Tag = dr;
                        }


                        if ((long)dr["urlop_typ_id"] == 4)
                        {
                            z_p_d.Text = urlop_FormatValue((short)dr["rokild"]);
                            z_p_g.Text = urlop_FormatValue((short)dr["rokilg"]);
                            z_z_d.Text = urlop_FormatValue((short)dr["zalild"]);
                            z_z_g.Text = urlop_FormatValue((short)dr["zalilg"]);
                            z_dw_d.Text = urlop_FormatValue((short)dr["dowild"]);
                            z_dw_g.Text = urlop_FormatValue((short)dr["dowilg"]);
                            z_w_d.Text = urlop_FormatValue((short)dr["wykild"]);
                            z_w_g.Text = urlop_FormatValue((short)dr["wykilg"]);
                            z_po_d.Text = urlop_FormatValue((short)dr["pozild"]);
                            z_po_g.Text = urlop_FormatValue((short)dr["pozilg"]);
                            tab_urlop_z.Tag = dr;
                        }
                    }
                    // Setting data does not change the selected tab, so SelectedIndexChanged would
                    // not fire; the handler is called directly to refresh the view.
                    tabc_urlop_SelectedIndexChanged(tabc_urlop, EventArgs.Empty);

                    Cursor = Cursors.Default;

                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    RapidsBiznes.App.OnError(this, "pobierania urlopów", ex);
                }

            }
        }
        
        /// <summary>
        /// Builds a row filter for bs from the selected year. For a value of 7, " AND rok = 7"
        /// loses its first four characters and becomes " rok = 7". With no single selection the
        /// filter is empty, and all balance rows show.
        /// </summary>
        private void dtg_urlop_rok_SelectionChanged(object sender, EventArgs e)
        {
            string filter = "";
            if (dtg_urlop_rok.SelectedRows.Count == 1)
            {
                filter += " AND rok = " + dtg_urlop_rok.SelectedRows[0].Cells[dtg_urlop_rok_rok.Index].Value.ToString();
            }
            if (filter.StartsWith(" AND"))
            {
                filter = filter.Remove(0, 4);
            }
            bs.Filter = filter;
        }

        private void dtg_pracownikurlop_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Row painting is delegated to the shared routine in VisualSettings.
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }




        private void tabp_urlop_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btn_urlop_dodaj_Click(object sender, EventArgs e)
        {
            // The position is offset from tabc_dane's client location and converted to screen
            // coordinates before the form opens.
            Point pos = new Point(tabc_dane.Location.X + 100, tabc_dane.Location.Y + 55);
            Form okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_urlop_add((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value), PointToScreen(pos));
            Enabled = false;
            // Removing the handler before adding it ensures a single subscription on this window.
            okno.FormClosed -= okno_urlop_rok_FormClosed;
            okno.FormClosed += okno_urlop_rok_FormClosed;
        }

        private void okno_urlop_rok_FormClosed(object sender, FormClosedEventArgs e)
        {
            frm_pracownik_urlop_add okno = sender as frm_pracownik_urlop_add;
            // The reload runs through the tab selection handler, and only on OK while this form is
            // not disposed; re-enabling happens in every case.
            if (okno != null && okno.DialogResult == DialogResult.OK && !IsDisposed)
            {
                tabc_dane_SelectedIndexChanged(sender, e);
            }
            Enabled = true;
        }

        private void txt_urlop_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only control characters such as Backspace, and digits. For example, '5'
            // is accepted while 'a' and '-' are rejected.
            e.Handled = !(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar));
        }

    }
}
