/*
 * Drives the grids and panels of the definitions form: component postings with their linked payout
 * types, leave types with their absences, RSA codes, PIT declaration statuses with editable row
 * colours, a yearly calendar of nominal hours and days, and the schedule editor. Each loader calls
 * a static SQL helper over the shared App.SQLConnection, binds the returned DataTable, shows a
 * wait cursor while it runs and sends exceptions to App.OnError. Writes (deleting a posting,
 * reordering postings, saving a status colour) run in a transaction that commits or rolls back
 * according to the short return code and note the procedure fills by reference. Selection handlers
 * chain loads: picking a posting reloads its payout list, and picking a leave type reloads its
 * absences.
 */
using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using RapidsBiznes.Forms;
using RapidsBiznesPersonelModule.SQL;
using RalberiaControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_definicje : BaseForm
    {
        #region DEKRETACJE I SŁOWNIKI
        /// <summary>
        /// Deletes the posting shown in the given row after a Yes/No confirmation. The procedure
        /// receives the row's posting id, its component id and the current user's id and name. A No
        /// answer does nothing.
        /// </summary>
        private void dtg_PlcListaSklDek_del(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć dekretację " + row.Cells[dtg_PlcListaSklDek_opis.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction SQLTransaction = null;
                try
                {
                    string note = "";
                    // ret starts at -255, so a procedure call that never assigns it lands in the
                    // first error branch below instead of being committed.
                    short ret = -255;
                    this.Cursor = Cursors.WaitCursor;
                    // The transaction is opened on the shared connection and passed to the
                    // procedure, so its work stays uncommitted until the return code has been
                    // checked.
                    SQLTransaction = App.SQLConnection.BeginTransaction();
                    RapidsBiznesPersonelModule.SQL.PlcListaSklDek.pPlcListaSklDek_del(App.SQLConnection, SQLTransaction, (long)row.Cells[dtg_PlcListaSklDek_skladnik_dek_id.Index].Value, (long)row.Cells[dtg_PlcListaSklDek_skladnik_id.Index].Value, PS_Usr.UsrId, PS_Usr.Nazwa, ref ret, ref note);
                    this.Cursor = Cursors.Default;
                    // Return codes fall into three bands. At -255 or below a fixed error text is
                    // shown. From -254 to -100 the procedure's note is shown, or the fixed text if
                    // the note is empty. Above -100 the transaction commits. For example, ret =
                    // -150 with an empty note rolls back and shows the fixed text, while ret = 0
                    // with a note commits and shows the note as information.
                    if (ret <= -255)
                    {
                        SQLTransaction.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kwoty bazowej !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (ret <= -100)
                    {
                        SQLTransaction.Rollback();
                        if (string.IsNullOrEmpty(note))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kwoty bazowej !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, note, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        SQLTransaction.Commit();
                        if (!string.IsNullOrEmpty(note))
                            MessageBox.Show(this, note, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The grid is reloaded for the same component. Passing the deleted posting
                        // id makes the loader take its branch keyed on a single posting id rather
                        // than rebinding the whole list.
                        dtg_PlcListaSklDek_load((long)row.Cells[dtg_PlcListaSklDek_skladnik_id.Index].Value, (long)row.Cells[dtg_PlcListaSklDek_skladnik_dek_id.Index].Value);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    // SQLTransaction may still be null if BeginTransaction threw. The empty catch
                    // absorbs that failure, or a failed rollback, so App.OnError reports the
                    // original exception.
                    try { SQLTransaction.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania kwoty bazowej", ex);
                }
            }
        }
        /// <summary>
        /// Chooses one of three refresh modes. When both ids are zero the grid is unbound. When the
        /// posting id is zero, every posting of the component is fetched and bound through a new
        /// BindingSource. When the posting id is nonzero, the result is handed to
        /// AddDellDataRowToDataGridView keyed on the posting id column. For example, (5, 0) rebinds
        /// all postings of component 5, while (5, 12) passes the result to that helper for posting
        /// 12.
        /// </summary>
        public void dtg_PlcListaSklDek_load(long skladnik_id, long skladnik_dek_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (skladnik_id == 0 && skladnik_dek_id == 0)
                {
                    dtg_PlcListaSklDek.DataSource = null;
                }
                else
                {
                    System.Data.DataTable dt = RapidsBiznesPersonelModule.SQL.PlcListaSklDek.pPlcListaSklDek_lst(App.SQLConnection, null, skladnik_dek_id, skladnik_id);
                    if (skladnik_dek_id == 0)
                    {
                        dtg_PlcListaSklDek.DataSource = new BindingSource(dt, null);
                    }
                    else
                    {
                        AppUtils.AddDellDataRowToDataGridView(dtg_PlcListaSklDek, dtg_PlcListaSklDek_skladnik_dek_id, skladnik_dek_id, dt, false);
                        // The selection handler is called directly so that the top menu state and
                        // the payout list are rebuilt for whichever row is selected after the
                        // update.
                        dtg_PlcListaSklDek_SelectionChanged(dtg_PlcListaSklDek, EventArgs.Empty);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania dekretacji składników", ex);
            }
        }
        /// <summary>
        /// Only an exact single selection yields a posting id. With zero or several rows selected,
        /// 0 is passed, which leaves the payout list cleared.
        /// </summary>
        private void dtg_PlcListaSklDek_SelectionChanged(object sender, EventArgs e)
        {
            long skladnik_dek_id = 0;
            if (dtg_PlcListaSklDek.SelectedRows.Count == 1)
                skladnik_dek_id = (long)dtg_PlcListaSklDek.SelectedRows[0].Cells[dtg_PlcListaSklDek_skladnik_dek_id.Index].Value;
            OnTopMenuItemsChanged();
            lv_PlcListaSklDekWyplata_load(skladnik_dek_id);
        }
        /// <summary>
        /// Any click focuses the grid and refreshes the top menu. A single right click also adjusts
        /// the selection and opens the base context menu, with move-up and move-down commands added
        /// when a row is selected.
        /// </summary>
        private void dtg_PlcListaSklDek_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_PlcListaSklDek.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTestInfo = dtg_PlcListaSklDek.HitTest(e.X, e.Y);
                if (hitTestInfo.RowIndex >= 0)
                {
                    // Right-clicking a row that is already selected keeps a multi-row selection,
                    // so the move commands act on all of those rows. Right-clicking an unselected
                    // row replaces the selection with that row.
                    if (!dtg_PlcListaSklDek.Rows[hitTestInfo.RowIndex].Selected)
                        dtg_PlcListaSklDek.ClearSelection();
                    dtg_PlcListaSklDek.Rows[hitTestInfo.RowIndex].Selected = true;
                }
                else
                    dtg_PlcListaSklDek.ClearSelection();
                ContextMenuStrip menu = PrepareContextMenu();
                if (dtg_PlcListaSklDek.SelectedRows.Count > 0)
                {
                    if (dtg_PlcListaSklDek.SelectedRows[0].Index > 0 || dtg_PlcListaSklDek.SelectedRows[0].Index < dtg_PlcListaSklDek.Rows.Count - 1)
                    {
                        // The separator is added only when the base menu already has items, so the
                        // menu never begins with a separator.
                        if (menu.Items.Count > 0)
                            menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                        // Moves every selected posting up with one pPlcListaSklDekSort call each,
                        // passing true, inside a single transaction. A failure on any row rolls
                        // back all of the moves.
                        menu.Items.Add("Przesuń w górę", Images.Up, (ss, ee) =>
                        {
                            if (MessageBox.Show("Czy na pewno przesunąć wybrane dekretacje w górę ?", "Dowody księgowe", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                SqlTransaction SQLTransaction = null;
                                try
                                {
                                    SQLTransaction = App.SQLConnection.BeginTransaction();
                                    foreach (DataGridViewRow r in dtg_PlcListaSklDek.SelectedRows)
                                    {
                                        RapidsBiznesPersonelModule.SQL.PlcListaSklDek.pPlcListaSklDekSort(App.SQLConnection, SQLTransaction, (long)r.Cells[dtg_PlcListaSklDek_skladnik_dek_id.Index].Value, true);
                                    }
                                    this.Cursor = Cursors.Default;
                                    SQLTransaction.Commit();
                                }
                                catch (Exception ex)
                                {
                                    if (SQLTransaction != null)
                                    {
                                        try { SQLTransaction.Rollback(); }
                                        catch { }
                                    }
                                    this.Cursor = Cursors.Default;
                                    App.OnError(this, "przesuwania dokumentów", ex);
                                }

                                // The refresh runs whether the transaction committed or failed.
                                // The component id is read from the first selected row before any
                                // reload changes the grid.
                                long skladnik = (long)dtg_PlcListaSklDek.SelectedRows[0].Cells[dtg_PlcListaSklDek_skladnik_id.Index].Value;

                                if (dtg_PlcListaSklDek.SelectedRows.Count == 1)
                                {
                                    // With a single row selected, the id of the row just above is
                                    // read before reloading. Both the moved posting and that
                                    // neighbour are then reloaded by id. With several rows
                                    // selected, the whole component list is rebound.
                                    long skladnik_dek2 = (long)dtg_PlcListaSklDek[dtg_PlcListaSklDek_skladnik_dek_id.Index, dtg_PlcListaSklDek.SelectedRows[0].Index - 1].Value;
                                    dtg_PlcListaSklDek_load(skladnik, (long)dtg_PlcListaSklDek.SelectedRows[0].Cells[dtg_PlcListaSklDek_skladnik_dek_id.Index].Value);
                                    dtg_PlcListaSklDek_load(skladnik, skladnik_dek2);
                                }
                                else
                                    dtg_PlcListaSklDek_load(skladnik, 0);

                                // An ascending sort on dtg_PlcListaSklDek_sort puts the rows into
                                // their new order after the per-row reloads.
                                dtg_PlcListaSklDek.Sort(dtg_PlcListaSklDek_sort, ListSortDirection.Ascending);

                            };
                        }).Enabled = (dtg_PlcListaSklDek.SelectedRows[0].Index > 0);
                        // Mirrors the move-up command with false as the direction flag, reloading
                        // the neighbour one row below. The command is enabled unless the first
                        // selected row is the last row in the grid.
                        menu.Items.Add("Przesuń w dół", Images.Down, (ss, ee) =>
                        {
                            if (MessageBox.Show("Czy na pewno przesunąć wybrane dekretacje w dół ?", "Dowody księgowe", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                SqlTransaction SQLTransaction = null;
                                try
                                {
                                    SQLTransaction = App.SQLConnection.BeginTransaction();
                                    foreach (DataGridViewRow r in dtg_PlcListaSklDek.SelectedRows)
                                    {
                                        RapidsBiznesPersonelModule.SQL.PlcListaSklDek.pPlcListaSklDekSort(App.SQLConnection, SQLTransaction, (long)r.Cells[dtg_PlcListaSklDek_skladnik_dek_id.Index].Value, false);
                                    }
                                    this.Cursor = Cursors.Default;
                                    SQLTransaction.Commit();
                                }
                                catch (Exception ex)
                                {
                                    if (SQLTransaction != null)
                                    {
                                        try { SQLTransaction.Rollback(); }
                                        catch { }
                                    }
                                    this.Cursor = Cursors.Default;
                                    App.OnError(this, "przesuwania dokumentów", ex);
                                }

                                long skladnik = (long)dtg_PlcListaSklDek.SelectedRows[0].Cells[dtg_PlcListaSklDek_skladnik_id.Index].Value;

                                if (dtg_PlcListaSklDek.SelectedRows.Count == 1)
                                {
                                    long skladnik_dek2 = (long)dtg_PlcListaSklDek[dtg_PlcListaSklDek_skladnik_dek_id.Index, dtg_PlcListaSklDek.SelectedRows[0].Index + 1].Value;
                                    dtg_PlcListaSklDek_load(skladnik, (long)dtg_PlcListaSklDek.SelectedRows[0].Cells[dtg_PlcListaSklDek_skladnik_dek_id.Index].Value);
                                    dtg_PlcListaSklDek_load(skladnik, skladnik_dek2);
                                }
                                else
                                    dtg_PlcListaSklDek_load(skladnik, 0);

                                dtg_PlcListaSklDek.Sort(dtg_PlcListaSklDek_sort, ListSortDirection.Ascending);

                            };
                        }).Enabled = (dtg_PlcListaSklDek.SelectedRows[0].Index < dtg_PlcListaSklDek.Rows.Count - 1);
                    }
                }
                // The menu is shown even when no row is selected. In that case it holds only the
                // base items.
                menu.Show(this.dtg_PlcListaSklDek, e.Location);
            }
        }
        /// <summary>
        /// A double click sets focus and refreshes the top menu before raising EditItemClick, if
        /// that event has subscribers.
        /// </summary>
        private void dtg_PlcListaSklDek_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.dtg_PlcListaSklDek.Focus();
            OnTopMenuItemsChanged();
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        /// <summary>
        /// Clears the payout-type list on every call, and queries only for a positive posting id.
        /// Each result row becomes an item with nazwa as its text, wyplata_id in Tag and the
        /// checkbox set from wybrany. Because wybrany is cast to bool, a DBNull there throws and
        /// goes to the error handler.
        /// </summary>
        private void lv_PlcListaSklDekWyplata_load(long skladnik_dek_id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lv_PlcListaSklDekWyplata.Items.Clear();
                if (skladnik_dek_id > 0)
                {
                    System.Data.DataTable dt = RapidsBiznesPersonelModule.SQL.PlcListaSklDek.pPlcListaSklDek_lst_wyplata(App.SQLConnection, null, skladnik_dek_id);

                    foreach (DataRow r in dt.Rows)
                    {
                        ListViewItem li = lv_PlcListaSklDekWyplata.Items.Add(r["nazwa"].ToString());
                        li.Tag = r["wyplata_id"];
                        li.Checked = (bool)r["wybrany"];
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania rodzajów wypłat", ex);
            }
        }

        /// <summary>
        /// Loads every leave type (the argument is 0, with no transaction) into a fresh
        /// BindingSource.
        /// </summary>
        private void dtg_urlop_typ_load()
        {
            SqlTransaction SQLTransaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                System.Data.DataTable data = RapidsBiznesPersonelModule.SQL.PrcUrlop.pPrcUrlopTyp_lst(App.SQLConnection, SQLTransaction, 0);
                dtg_urlop_typ.DataSource = new BindingSource(data, null);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania typów urlopów", ex);
            }
            // The cursor is reset after the catch block, so it returns to default on both the
            // success path and the error path.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Every selection change reloads the absence grid for the newly selected leave type.
        /// </summary>
        private void dtg_urlop_typ_SelectionChanged(object sender, EventArgs e)
        {
            dtg_urlop_abs_load();
        }
        /// <summary>
        /// Opens Dodaj_urlop for the first selected leave type. Nothing happens when no row is
        /// selected.
        /// </summary>
        private void dtg_urlop_typ_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dtg_urlop_typ.SelectedRows.Count > 0)
                Dodaj_urlop((dtg_urlop_typ.SelectedRows[0]));
        }
        /// <summary>
        /// Uses the same right-click selection rule as the postings grid but shows only the base
        /// context menu.
        /// </summary>
        private void dtg_urlop_typ_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_urlop_typ.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTestInfo = dtg_urlop_typ.HitTest(e.X, e.Y);
                if (hitTestInfo.RowIndex >= 0)
                {
                    if (!dtg_urlop_typ.Rows[hitTestInfo.RowIndex].Selected)
                        dtg_urlop_typ.ClearSelection();
                    dtg_urlop_typ.Rows[hitTestInfo.RowIndex].Selected = true;
                }
                else
                    dtg_urlop_typ.ClearSelection();
                base.PrepareContextMenu().Show(this.dtg_urlop_typ, e.Location);
            }
        }

        /// <summary>
        /// Runs only when exactly one leave type is selected. Otherwise the absence grid keeps its
        /// previous contents.
        /// </summary>
        private void dtg_urlop_abs_load()
        {
            if (dtg_urlop_typ.SelectedRows.Count == 1)
            {
                SqlTransaction SQLTransaction = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The leave-type id comes from the selected row and is cast to long, so that
                    // column must hold a non-null long.
                    System.Data.DataTable data = RapidsBiznesPersonelModule.SQL.PrcUrlop.pPrcUrlopAbs_lst(App.SQLConnection, SQLTransaction, (long)dtg_urlop_typ.SelectedRows[0].Cells[dtg_urlop_typ_urlop_typ_id.Index].Value);
                    dtg_UrlopAbs.DataSource = new BindingSource(data, null);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    App.OnError(this, "pobierania urlopów", ex);
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds the RSA code list returned by pPrcSloKodRSA_lst, using the same cursor and error
        /// handling as the other loaders.
        /// </summary>
        private void dtg_kody_rsa_load()
        {
            SqlTransaction SQLTransaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                System.Data.DataTable data = RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloKodRSA_lst(App.SQLConnection, SQLTransaction, "");
                dtg_kody_rsa.DataSource = new BindingSource(data, null);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania kodów RSA", ex);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// With exactly one row selected, copies the four flag columns into the checkboxes. These
        /// casts require non-null bool values. Each type combo is filled only when its flag is set
        /// and its cell is not DBNull, and is blanked otherwise. For example, a row with
        /// czy_przerwa true but przerwa DBNull leaves cmb_przerwa_typ empty.
        /// </summary>
        private void dtg_kody_rsa_SelectionChanged(object sender, EventArgs e)
        {
            if (dtg_kody_rsa.SelectedRows.Count == 1)
            {
                chb_przerwa.Checked = (bool)this.dtg_kody_rsa.SelectedRows[0].Cells[this.dtg_kody_rsa_czy_przerwa.Index].Value;
                chb_zasilek.Checked = (bool)this.dtg_kody_rsa.SelectedRows[0].Cells[this.dtg_kody_rsa_czy_zasilek.Index].Value;
                chb_zas_wypadkowy.Checked = (bool)this.dtg_kody_rsa.SelectedRows[0].Cells[this.dtg_kody_rsa_czy_wypadkowe.Index].Value;
                chb_zas_wyrownanie.Checked = (bool)this.dtg_kody_rsa.SelectedRows[0].Cells[this.dtg_kody_rsa_czy_wyrownanie.Index].Value;
                if (chb_przerwa.Checked && dtg_kody_rsa.SelectedRows[0].Cells[this.dtg_kody_rsa_przerwa.Index].Value != System.DBNull.Value)
                    cmb_przerwa_typ.Text = (string)dtg_kody_rsa.SelectedRows[0].Cells[this.dtg_kody_rsa_przerwa.Index].Value;
                else
                    cmb_przerwa_typ.Text = "";

                if (chb_zasilek.Checked && dtg_kody_rsa.SelectedRows[0].Cells[this.dtg_kody_rsa_zasilek.Index].Value != System.DBNull.Value)
                    cmb_zasilek_typ.Text = (string)dtg_kody_rsa.SelectedRows[0].Cells[this.dtg_kody_rsa_zasilek.Index].Value;
                else
                    cmb_zasilek_typ.Text = "";
            }
        }
        /// <summary>
        /// Opens Dodaj_kod_rsa for the first selected RSA code. An empty selection does nothing.
        /// </summary>
        private void dtg_kody_rsa_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dtg_kody_rsa.SelectedRows.Count > 0)
                Dodaj_kod_rsa((dtg_kody_rsa.SelectedRows[0]));
        }
        /// <summary>
        /// Uses the same right-click selection rule as the other grids and shows the base context
        /// menu.
        /// </summary>
        private void dtg_kody_rsa_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_kody_rsa.Focus();
            OnTopMenuItemsChanged();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTestInfo = dtg_kody_rsa.HitTest(e.X, e.Y);
                if (hitTestInfo.RowIndex >= 0)
                {
                    if (!dtg_kody_rsa.Rows[hitTestInfo.RowIndex].Selected)
                        dtg_kody_rsa.ClearSelection();
                    dtg_kody_rsa.Rows[hitTestInfo.RowIndex].Selected = true;
                }
                else
                    dtg_kody_rsa.ClearSelection();
                base.PrepareContextMenu().Show(this.dtg_kody_rsa, e.Location);
            }
        }




        /// <summary>
        /// Binds the PIT statuses (argument 0) and then recolours every row from its kolor column.
        /// </summary>
        private void deklaracje_load()
        {
            SqlTransaction SQLTransaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                System.Data.DataTable data = RapidsBiznesPersonelModule.SQL.PlcPitStatus.pPlcPitStatus_lst(App.SQLConnection, SQLTransaction, 0);
                dtg_deklaracje.DataSource = new BindingSource(data, null);
                ColorRow();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania statusów deklaracji PIT", ex);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only a single selected status opens the colour dialog, which is seeded with the row's
        /// current text colour. A cancelled dialog saves nothing.
        /// </summary>
        private void deklaracje_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dtg_deklaracje.SelectedRows.Count == 1)
            {
                ColorDialog colorDlg = new ColorDialog();
                colorDlg.Color = dtg_deklaracje.SelectedRows[0].DefaultCellStyle.ForeColor;
                if (colorDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen colour is stored as an HTML string; for example, RGB 255,128,0
                    // becomes "#FF8000". The grid is then reloaded so the new value is read back
                    // from the database.
                    updateColor((long)dtg_deklaracje.SelectedRows[0].Cells[dtg_deklaracje_status_id.Index].Value, System.Drawing.ColorTranslator.ToHtml(colorDlg.Color));
                    deklaracje_load();
                }
            }
        }
        /// <summary>
        /// Saves a status colour inside a transaction. A return code of -100 or lower, including
        /// the untouched starting value of -255, rolls back and shows the note or a default error
        /// text. Any higher code shows the note, if present, as information and then commits.
        /// </summary>
        private void updateColor(long status_id, string kolor)
        {
            short ret = -255;
            string note = "";
            SqlTransaction SQLTransaction = null;

            try
            {
                SQLTransaction = App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PlcPitStatus.pPlcPitStatus(App.SQLConnection, SQLTransaction, status_id, kolor, ref ret, ref note);
                if (ret <= -100)
                {
                    SQLTransaction.Rollback();
                    if (string.IsNullOrEmpty(note)) note = "Wystąpił nieznany bład podczas zapisu danych !";
                    MessageBox.Show(this, note, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    if (!string.IsNullOrEmpty(note))
                        MessageBox.Show(this, note, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The commit comes after any informational message box, so the transaction stays
                // open while that message is on screen.
                SQLTransaction.Commit();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex) { try { SQLTransaction.Rollback(); } catch { } App.OnError(this, "zapisu danych", ex); }
        }

        /// <summary>
        /// Sets each row's text colour from its kolor cell with ColorTranslator.FromHtml. A DBNull
        /// or unparsable value throws.
        /// </summary>
        public void ColorRow()
        {
            foreach (DataGridViewRow r in dtg_deklaracje.Rows)
            {
                r.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml((string)r.Cells[dtg_deklaracje_kolor.Index].Value);
            };
        }

        /// <summary>
        /// Every row pre-paint recolours all rows, so the colours always follow the current kolor
        /// cell values.
        /// </summary>
        private void dtg_deklaracje_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            ColorRow();
        }
        #endregion
        #region KALENDARZ NOMINAŁÓW

        /// <summary>
        /// Rebuilds the calendar for the year shown in the date picker, with layout suspended while
        /// panels are added. Each result row adds a month panel, and months 3, 6, 9 and 12 also add
        /// a quarter panel. lbl_wsp_ek is overwritten on every row, so it ends up showing the last
        /// row's value.
        /// </summary>
        private void kalendarz_nom_load()
        {
            try
            {
                flp_kalendarz_nom.SuspendLayout();
                flp_kalendarz_nom.Controls.Clear();
                var wb = App.SQLConnection;
                DateTime dd = dtp_kalendarz_nom_data.Value;
                foreach (DataRow r in PrcRCPKalendarz.pPrcRCPKalendarzNom_lst(wb, null, dd.Year, 0).Rows)
                {
                    long nominal_id = (long)r["nominal_id"];
                    int rok = (int)r["rok"];
                    lbl_wsp_ek.Text = r["wsp_ek"].ToString();
                    // Month panels get kw 0 and the month number. Quarter panels get msc 0, so
                    // getPanelByMsc never mistakes a quarter panel for a month.
                    KalendarzNomPanel current = addKalendarzNomPanel(nominal_id, rok, 0, (int)r["msc"], (short)r["godz"], (short)r["dni"]);
                    if ((int)r["msc"] == 3)
                    {//I kwartał
                        KalendarzNomPanel p1 = getPanelByMsc(1);
                        KalendarzNomPanel p2 = getPanelByMsc(2);
                        // Sums the two earlier months found among the panels with the current
                        // month. For example, 168h/21d, 160h/20d and 176h/22d give a first quarter
                        // of 504h/63d. This relies on months 1 and 2 having been added first. If
                        // one is missing, getPanelByMsc returns null and the resulting exception
                        // is caught after layout resumes.
                        addKalendarzNomPanel(nominal_id, rok, 1, 0, p1.Godz + p2.Godz + current.Godz, p1.Dni + p2.Dni + current.Dni);
                    }
                    else if ((int)r["msc"] == 6)
                    {//II kwartał
                        KalendarzNomPanel p4 = getPanelByMsc(4);
                        KalendarzNomPanel p5 = getPanelByMsc(5);
                        addKalendarzNomPanel(nominal_id, rok, 2, 0, p4.Godz + p5.Godz + current.Godz, p4.Dni + p5.Dni + current.Dni);
                    }
                    else if ((int)r["msc"] == 9)
                    {//III kwartał
                        KalendarzNomPanel p7 = getPanelByMsc(7);
                        KalendarzNomPanel p8 = getPanelByMsc(8);
                        addKalendarzNomPanel(nominal_id, rok, 3, 0, p7.Godz + p8.Godz + current.Godz, p7.Dni + p8.Dni + current.Dni);
                    }
                    else if ((int)r["msc"] == 12)
                    {//IV kwartał
                        KalendarzNomPanel p10 = getPanelByMsc(10);
                        KalendarzNomPanel p11 = getPanelByMsc(11);
                        addKalendarzNomPanel(nominal_id, rok, 4, 0, p10.Godz + p11.Godz + current.Godz, p10.Dni + p11.Dni + current.Dni);
                    }
                }
                flp_kalendarz_nom.ResumeLayout();
            }
            catch (Exception ex) { flp_kalendarz_nom.ResumeLayout(); App.OnError(this, "ładowania nominałów", ex); }
        }
        /// <summary>
        /// Sizes each panel to a quarter of the flow panel's width and height, minus its margins,
        /// so 16 panels (12 months and 4 quarters) fill a 4×4 grid. For example, a width of 800
        /// with a horizontal margin of 6 gives 194.
        /// </summary>
        private KalendarzNomPanel addKalendarzNomPanel(long nominal_id, int rok, int kw, int msc, int godz, int dni)
        {
            KalendarzNomPanel p1 = new KalendarzNomPanel();
            p1.Nominal_id = nominal_id;
            p1.Rok = rok;
            p1.kw = kw;
            p1.Msc = msc;
            p1.Godz = godz;
            p1.Dni = dni;
            p1.Width = flp_kalendarz_nom.Width / 4 - p1.Margin.Horizontal;
            p1.Height = flp_kalendarz_nom.Height / 4 - p1.Margin.Vertical;
            // Only month panels react to a double click. The handler opens the edit form for that
            // panel's id, year and month, and reloads the whole calendar when the form closes.
            if (p1.kw == 0)
            {
                p1.DoubleClick += (object sender, EventArgs e) =>
                {
                    KalendarzNomPanel square = sender as KalendarzNomPanel;
                    var oknoEdit = App.OknoGlowne.ShowMdiChildForm(new frm_rcp_kalendarz_nom_edit(square.Nominal_id, square.Rok, square.Msc), this);
                    oknoEdit.FormClosed += (ss, ee) => { kalendarz_nom_load(); };
                };
            }
            flp_kalendarz_nom.Controls.Add(p1);
            return p1;
        }
        /// <summary>
        /// Returns the first calendar panel for the given month, or null when none has been added
        /// yet.
        /// </summary>
        private KalendarzNomPanel getPanelByMsc(int msc)
        {
            foreach (Control c in flp_kalendarz_nom.Controls)
            {
                if (c is KalendarzNomPanel && (c as KalendarzNomPanel).Msc == msc)
                    return c as KalendarzNomPanel;
            }
            return null;
        }
        /// <summary>
        /// Stepping back a year changes the picker value, whose ValueChanged handler reloads the
        /// calendar.
        /// </summary>
        private void btn_kalendarz_nom_wstaecz_Click(object sender, EventArgs e)
        {
            dtp_kalendarz_nom_data.Value = dtp_kalendarz_nom_data.Value.AddYears(-1);
        }
        /// <summary>
        /// Stepping forward a year reloads the calendar the same way, through the picker's
        /// ValueChanged handler.
        /// </summary>
        private void btn_kalendarz_nom_dalej_Click(object sender, EventArgs e)
        {
            dtp_kalendarz_nom_data.Value = dtp_kalendarz_nom_data.Value.AddYears(1);
        }
        private void dtp_kalendarz_nom_data_ValueChanged(object sender, EventArgs e)
        {
            kalendarz_nom_load();
        }

        #endregion

        #region GRAFIKI

        /// <summary>
        /// Opens the schedule editor as an MDI child. A null row opens it with id 0, and any other
        /// row passes that row's schedule id. This form stays disabled until the editor closes. On
        /// an OK result, the grid is reloaded using the Grafik_id reported by the editor.
        /// </summary>
        private void dtg_grafik_edit(DataGridViewRow row)
        {
            long grafik_id = 0;
            if (row != null)
                grafik_id = (long)row.Cells[this.dtg_grafik_grafik_id.Index].Value;
            var oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_rcp_grafik_edit(grafik_id));
            oknoEdit.FormClosed += (sende, e) =>
            {
                this.Enabled = true;
                if (oknoEdit.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    dtg_grafik_load(oknoEdit.Grafik_id);
                }
            };
            // The form is disabled only after the FormClosed handler is attached, and that handler
            // is what enables it again.
            this.Enabled = false;
        }

        #endregion
    }
}
