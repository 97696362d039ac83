/*
 * Fills the payroll-parameter controls for one employee and manages three per-employee sub-lists
 * on the employee list form: cost accounts, work calendars and subject exemptions, plus the edit
 * dialog for the period sub-list. Data is read through the module's SQL helper classes on the
 * shared App.SQLConnection. Edit dialogs open as MDI children while this form is disabled, and
 * their FormClosed handlers re-enable it and reload the grid on OK. Delete helpers ask for
 * confirmation, run the stored procedure in a transaction, and commit or roll back based on the
 * returned result code before reloading the grid. Loaders take an employee id plus an optional row
 * id, where a nonzero row id updates a single grid row instead of rebinding the whole list.
 */
using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista : RapidsBiznes.Controls.BaseForm, IReports.IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {
        /// <summary>
        /// Loads the payroll settings of one employee into the payroll tab controls. An id of 0L
        /// means no employee is selected, so every control is reset. Any exception is passed to
        /// App.OnError, including a failed cast from a database value, and the cursor is reset on
        /// both paths.
        /// </summary>
        private void pracownikPlc_load(long pracownik_id)
        {
            // The wait cursor is set before the query and reset at the end of the try block and
            // again in the catch block, so it does not stay stuck after an error.
            this.Cursor = Cursors.WaitCursor;
            try
            {

                // 0L is the "nothing selected" value. Example: an empty employee list leads here
                // and the tab is blanked without a database call.
                if (pracownik_id == 0L)
                {

                    txt_plc_koszt_typ.Text = "";
                    chb_plc_czy_obniz_podatek.Checked = false;
                    chb_plc_czy_ulgap.Checked = false;
                    chb_plc_czy_ulga_podwojna.Checked = false;
                    // The relief combo is hidden instead of cleared, which matches the loaded
                    // branch where it is shown only together with the relief checkbox.
                    cmb_plc_ulga.Visible = false;
                    chb_plc_czy_koszty_zarzad.Checked = false;
                    chb_plc_czy_koszty_rada.Checked = false;
                    chb_plc_czy_podprc.Checked = false;
                    chb_plc_czy_rozlicz.Checked = false;
                    chb_plc_czy_ulga_kls_nie.Checked = false;
                    chb_plc_czy_skl_fp_minwyn.Checked = false;
                    txt_plc_podprc.Text = "";
                    txt_plc_kwolfsc.Text = "";
                    txt_plc_kwolfscw.Text = "";
                    txt_plc_kwolzap.Text = "";
                    txt_plc_kwolzapw.Text = "";
                    // Setting these date pickers to null shows them as empty, which is the same
                    // state the loaded branch uses for a DBNull date.
                    dtp_skl_fp_brak.Value = null;
                    dtp_skl_fgsp_brak.Value = null;
                    txt_plc_podemer_rok.Text = "";
                    txt_plc_podemer_kwota.Text = "";
                    txt_il_msc_dop_zmn_url.Text = "";
                    chb_plc_czy_rozl_godz.Checked = false;
                    chb_plc_czy_rozl_godz_wyp_msc.Checked = false;
                    txt_godz_nadl_rok.Text = "";
                    chb_plc_czy_pitzero_nie.Checked = false;
                    chb_plc_czy_podatek_ucp_nie.Checked = false;
                    chb_plc_czy_przes_zal_nie.Checked = false;
                    dtp_plc_pitzero_data.Value = null;
                    txt_plc_pitzero_rok.Text = "";
                    txt_plc_pitzero_przychod.Text = "";
                    txt_plc_termin_wyplaty_opis.Text = "";
                    txt_plc_nomkod.Text = "";
                    txt_plc_zus_infoprzekrocz.Text = "";

                }
                else
                {

                    // Passes a null transaction, so the read runs outside any transaction on the
                    // shared connection.
                    System.Data.DataTable dt = RapidsBiznesPersonelModule.SQL.PracownikPlc.pPracownikPlc_lst(RapidsBiznes.App.SQLConnection, null, pracownik_id);
                    // Only exactly one row is treated as valid data. Zero rows, or more than one,
                    // fall to the else branch and blank the controls.
                    if (dt.Rows.Count == 1)
                    {
                        System.Data.DataRow dr = dt.Rows[0];
                        // ToString on a DBNull value gives an empty string, so text columns read
                        // this way need no null check.
                        txt_plc_koszt_typ.Text = dr["koszty_uzysk"].ToString();
                        // These direct (bool) casts require a non-null bit value. A DBNull here
                        // throws InvalidCastException, which ends the load in the catch block and
                        // leaves the later controls unchanged.
                        chb_plc_czy_ulga_ucp_nie.Checked = (bool)dr["czy_ulga_ucp_nie"];
                        chb_plc_czy_obniz_podatek.Checked = (bool)dr["czy_obniz_podatek"];
                        chb_plc_czy_ulgap.Checked = (bool)dr["czy_ulgap"];
                        chb_plc_czy_ulga_podwojna.Checked = (bool)dr["czy_ulga_podwojna"];
                        // The relief choice is only meaningful when the relief flag is set.
                        // SelectedValue is assigned first so the combo already shows the stored
                        // value when it becomes visible.
                        if (chb_plc_czy_ulgap.Checked == true)
                        {
                            cmb_plc_ulga.SelectedValue = dr["ulga"];
                            cmb_plc_ulga.Visible = true;
                        }
                        else
                            cmb_plc_ulga.Visible = false;
                        chb_plc_czy_koszty_zarzad.Checked = (bool)dr["czy_koszty_zarzad"];
                        chb_plc_czy_koszty_rada.Checked = (bool)dr["czy_koszty_rada"];

                        chb_plc_czy_podprc.Checked = (bool)dr["czy_podprc"];
                        chb_plc_czy_rozlicz.Checked = (bool)dr["czy_rozlicz"];
                        chb_plc_czy_ulga_kls_nie.Checked = (bool)dr["czy_ulga_kls_nie"];
                        chb_plc_czy_skl_fp_minwyn.Checked = (bool)dr["czy_skl_fp_minwyn"];
                        txt_plc_podprc.Text = dr["podprc"].ToString();
                        // The N2 format gives two decimals with culture-specific group separators.
                        // For example, 1234.5 is shown as "1,234.50" under an en-US culture. The
                        // unchecked (decimal) cast needs a non-null decimal column.
                        txt_plc_kwolfsc.Text = ((decimal)dr["kwolfsc"]).ToString("N2");
                        txt_plc_kwolfscw.Text = ((decimal)dr["kwolfscw"]).ToString("N2");
                        txt_plc_kwolzap.Text = ((decimal)dr["kwolzap"]).ToString("N2");
                        txt_plc_kwolzapw.Text = ((decimal)dr["kwolzapw"]).ToString("N2");
                        // The cast to Int16 only succeeds if the boxed value is a short, which
                        // means a smallint column. An int column would throw here even for a small
                        // number.
                        txt_il_msc_dop_zmn_url.Text = ((Int16)dr["il_msc_dop_zmn_url"]).ToString();
                        // obj is reused by every nullable column below. Each one is assigned and
                        // type-tested in a single expression.
                        object obj;
                        // The is-test fails for DBNull, so a missing date leaves the picker empty
                        // instead of throwing as a direct cast would.
                        if ((obj = dr["skl_fp_brak"]) is DateTime)
                        {
                            DateTime data = (DateTime)obj;
                            dtp_skl_fp_brak.Value = data;
                        }
                        else
                            dtp_skl_fp_brak.Value = null;
                        if ((obj = dr["skl_fgsp_brak"]) is DateTime)
                        {
                            DateTime data = (DateTime)obj;
                            dtp_skl_fgsp_brak.Value = data;
                        }
                        else
                            dtp_skl_fgsp_brak.Value = null;
                        // The test needs the boxed value to be exactly Int32. A DBNull year, or
                        // one stored as another integer type, shows as an empty text box.
                        if ((obj = dr["podemer_rok"]) is Int32)
                        {
                            Int32 rok = (Int32)obj;
                            txt_plc_podemer_rok.Text = rok.ToString();
                        }
                        else
                            txt_plc_podemer_rok.Text = "";
                        // A null amount shows as empty text instead of 0,00. This keeps "not set"
                        // separate from zero.
                        if ((obj = dr["podemer_kwota"]) is decimal)
                        {
                            decimal kwota = (decimal)obj;
                            txt_plc_podemer_kwota.Text = kwota.ToString("N2");
                        }
                        else
                            txt_plc_podemer_kwota.Text = "";
                        // These two ZUS sick-leave fields are filled only here and in the else
                        // branch below. The 0L branch above leaves their current text as it is.
                        if ((obj = dr["zus_chor_zak_rok"]) is int)
                        {
                            int zus_chor_zak_rok = (int)obj;
                            txt_plc_zus_chor_zak_rok.Text = zus_chor_zak_rok.ToString();
                        }
                        else
                            txt_plc_zus_chor_zak_rok.Text = "";
                        if ((obj = dr["zus_chor_zak_dni"]) is int)
                        {
                            int zus_chor_zak_dni = (int)obj;
                            txt_plc_zus_chor_zak_dni.Text = zus_chor_zak_dni.ToString();
                        }
                        else
                            txt_plc_zus_chor_zak_dni.Text = "";
                        chb_plc_czy_rozl_godz.Checked = (bool)dr["czy_rozl_godz"];
                        chb_plc_czy_rozl_godz_wyp_msc.Checked = (bool)dr["czy_rozl_godz_wyp_msc"];
                        // ToString is used without a format, so the number is shown with the
                        // database type's default culture formatting.
                        txt_godz_nadl_rok.Text = dr["godz_nadl_rok"].ToString();
                        chb_plc_czy_pitzero_nie.Checked = (bool)dr["czy_pitzero_nie"];
                        chb_plc_czy_podatek_ucp_nie.Checked = (bool)dr["czy_podatek_ucp_nie"];
                        chb_plc_czy_przes_zal_nie.Checked = (bool)dr["czy_przes_zal_nie"];
                        // This uses the same nullable-date pattern as skl_fp_brak: a DBNull date
                        // clears the picker.
                        if ((obj = dr["pitzero_data"]) is DateTime)
                        {
                            DateTime data = (DateTime)obj;
                            dtp_plc_pitzero_data.Value = data;
                        }
                        else
                            dtp_plc_pitzero_data.Value = null;
                        if ((obj = dr["pitzero_rok"]) is Int32)
                        {
                            Int32 rok = (Int32)obj;
                            txt_plc_pitzero_rok.Text = rok.ToString();
                        }
                        else
                            txt_plc_pitzero_rok.Text = "";
                        if ((obj = dr["pitzero_przychod"]) is decimal)
                        {
                            decimal przychod = (decimal)obj;
                            txt_plc_pitzero_przychod.Text = przychod.ToString("N2");
                        }
                        else
                            txt_plc_pitzero_przychod.Text = "";
                        txt_plc_termin_wyplaty_opis.Text = dr["termin_wyplaty_opis"].ToString();
                        txt_plc_nomkod.Text = dr["nomkod"].ToString();
                        // The text is read from the zus_infoprzekrocz_txt column, whose name
                        // differs from the control's suffix.
                        txt_plc_zus_infoprzekrocz.Text = dr["zus_infoprzekrocz_txt"].ToString();


                    }
                    else
                    {
                        // This is the path for zero or several rows. It resets the same controls
                        // as the 0L branch and also clears the ulga_ucp_nie checkbox and the two
                        // ZUS sick-leave fields.
                        txt_plc_koszt_typ.Text = "";
                        chb_plc_czy_ulga_ucp_nie.Checked = false;
                        chb_plc_czy_obniz_podatek.Checked = false;
                        chb_plc_czy_ulgap.Checked = false;
                        chb_plc_czy_ulga_podwojna.Checked = false;
                        cmb_plc_ulga.Visible = false;
                        chb_plc_czy_koszty_zarzad.Checked = false;
                        chb_plc_czy_koszty_rada.Checked = false;
                        chb_plc_czy_podprc.Checked = false;
                        chb_plc_czy_rozlicz.Checked = false;
                        chb_plc_czy_ulga_kls_nie.Checked = false;
                        chb_plc_czy_skl_fp_minwyn.Checked = false;
                        txt_plc_podprc.Text = "";
                        txt_plc_kwolfsc.Text = "";
                        txt_plc_kwolfscw.Text = "";
                        txt_plc_kwolzap.Text = "";
                        txt_plc_kwolzapw.Text = "";
                        dtp_skl_fp_brak.Value = null;
                        dtp_skl_fgsp_brak.Value = null;
                        txt_plc_podemer_rok.Text = "";
                        txt_plc_podemer_kwota.Text = "";
                        txt_plc_zus_chor_zak_rok.Text = "";
                        txt_plc_zus_chor_zak_dni.Text = "";
                        txt_il_msc_dop_zmn_url.Text = "";
                        chb_plc_czy_rozl_godz.Checked = false;
                        chb_plc_czy_rozl_godz_wyp_msc.Checked = false;
                        txt_godz_nadl_rok.Text = "";
                        chb_plc_czy_pitzero_nie.Checked = false;
                        chb_plc_czy_podatek_ucp_nie.Checked = false;
                        chb_plc_czy_przes_zal_nie.Checked = false;
                        dtp_plc_pitzero_data.Value = null;
                        txt_plc_pitzero_rok.Text = "";
                        txt_plc_pitzero_przychod.Text = "";
                        txt_plc_termin_wyplaty_opis.Text = "";
                        txt_plc_nomkod.Text = "";
                        txt_plc_zus_infoprzekrocz.Text = "";
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                // The string passed to OnError names the operation that failed, here loading
                // payroll-list parameters, for the error report.
                RapidsBiznes.App.OnError(this, "pobierania parametrów list płac", err);
            }
        }

        /// <summary>
        /// This does not reload the cost-account grid directly. It goes through the tab control's
        /// selection handler, so the period filter takes effect the same way as when the tab is
        /// switched.
        /// </summary>
        private void chb_pracownikkon_okres_CheckedChanged(object sender, EventArgs e)
        {
            tabc_dane_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// Opens the cost-account editor for the employee selected in dtg_lista. A null row means a
        /// new entry and passes 0L as its id. This requires dtg_lista to have a selected row,
        /// because SelectedRows[0] is read without a check.
        /// </summary>
        private void dtg_kon_edit(DataGridViewRow row, string pracownik)
        {
            long prckon_id = 0L;
            if (row != null)
            {
                // The id cell is unboxed straight to long, so that column must hold non-null long
                // values.
                prckon_id = (long)row.Cells[dtg_kon_prckon_id.Index].Value;
            }
            frm_pracownik_kon_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_pracownik_kon_edit>(new frm_pracownik_kon_edit((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, pracownik, prckon_id), this);
            // The handler re-enables this form first, because the form is disabled after the
            // dialog opens. It then reloads the grid only if this form still exists and the editor
            // closed with OK.
            oknoEdit.FormClosed += (sender, e) =>
            {
                this.Enabled = true;
                if (!this.IsDisposed)
                {
                    if (oknoEdit != null)
                    {
                        if (oknoEdit.DialogResult == DialogResult.OK)
                        {
                            // The reload uses the editor's own Pracownik_id and 0L, which rebinds
                            // the whole cost-account list instead of refreshing one row.
                            dtg_kon_load(oknoEdit.Pracownik_id, 0L);

                        }
                    }
                }
            };
            // Centres the editor over this form. Example: a width of 800 and an editor width of
            // 400 give an x offset of (800-400)/2 = 200, which PointToScreen then converts to
            // screen coordinates.
            RapidsBiznes.App.OknoGlowne.UstawForme(oknoEdit, this.PointToScreen(new System.Drawing.Point((this.Width - oknoEdit.Width) / 2, (this.Height - oknoEdit.Height) / 2)));
            // The form is disabled only after the dialog is shown and placed. This blocks a second
            // editor or a delete from starting while one is open.
            this.Enabled = false;
        }

        /// <summary>
        /// Deletes one cost-account row after a Yes/No confirmation that shows the row's name cell.
        /// On success, or on a warning code, the employee's list is reloaded.
        /// </summary>
        private void dtg_kon_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć konto kosztowe " + row.Cells[dtg_kon_nazwa.Index].Value + " ? ", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Data.SqlClient.SqlTransaction trans = null;
                try
                {
                    string result_message = "";
                    // The code starts at -255 so that if the procedure does not set it, the call
                    // is treated as a database error and rolled back.
                    short result_code = -255;
                    this.Cursor = Cursors.WaitCursor;
                    trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                    // The stored procedure receives the logged-in user's name and reports its
                    // outcome through result_code and result_message instead of throwing.
                    RapidsBiznesPersonelModule.SQL.PracownikKon.pPracownikKon_del(RapidsBiznes.App.SQLConnection, trans, (long)row.Cells[dtg_kon_prckon_id.Index].Value, RapidsBiznes.PS_Usr.Nazwa, ref result_code, ref result_message);
                    this.Cursor = Cursors.Default;
                    // The result code ranges are: up to -255 is a database error, -254 to -200 is
                    // a warning, -199 to -100 is an informational error, and anything above -100
                    // is success. Example: -150 rolls back and shows the procedure's message.
                    if (result_code <= -255) // wystąpił błąd bazy danych
                    {
                        trans.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania konta kosztowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (result_code <= -200) // ostrzezenia
                    {
                        // On a warning the change is rolled back silently. There is no return
                        // here, so the code continues to the grid reload below.
                        trans.Rollback();
                    }
                    else if (result_code <= -100) // bledy informacyjne
                    {
                        trans.Rollback();
                        // An empty message falls back to the generic error text, so the user
                        // always sees why nothing was deleted.
                        if (string.IsNullOrEmpty(result_message))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania konta kosztowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, result_message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return;
                    }
                    else
                    {
                        // On success the change is committed. Any message from the procedure is
                        // shown as information, for example a note about related data.
                        trans.Commit();
                        if (!string.IsNullOrEmpty(result_message))
                        {
                            MessageBox.Show(this, result_message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception err)
                {
                    this.Cursor = Cursors.Default;
                    // The rollback sits in its own try so that a failed rollback cannot hide the
                    // original exception reported below.
                    try { trans.Rollback(); }
                    catch { }
                    RapidsBiznes.App.OnError(this, "usuwania konta kosztowego", err);
                    return;
                }
                // The reload uses the employee still selected in dtg_lista and 0L, which rebinds
                // the full list so the deleted row disappears.
                dtg_kon_load((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, 0L);
            }
        }
        /// <summary>
        /// Loads cost accounts for an employee. If both ids are 0L the grid is emptied. A nonzero
        /// prckon_id refreshes just that row through AddDellDataRowToDataGridView instead of
        /// replacing the data source.
        /// </summary>
        private void dtg_kon_load(long pracownik_id, long prckon_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0L && prckon_id == 0L)
                {
                    dtg_kon.DataSource = null;
                }
                else
                {
                    // When the period checkbox is ticked, the current period id is passed to the
                    // procedure. Otherwise 0L is passed in that argument.
                    System.Data.DataTable data = RapidsBiznesPersonelModule.SQL.PracownikKon.pPracownikKon_lst(RapidsBiznes.App.SQLConnection, null, pracownik_id, prckon_id, chb_pracownikkon_okres.Checked ? RapidsBiznes.App.OkresBierzacy.Okres_id : 0L);
                    if (prckon_id == 0L)
                    {
                        dtg_kon.DataSource = data;
                    }
                    else
                    {
                        // After a single-row refresh, the selection handler is called by hand so
                        // the top-menu state matches the changed row.
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_kon, dtg_kon_prckon_id, prckon_id, data, false);
                        dtg_kon_SelectionChanged(dtg_kon, null);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kont kosztowych", err);
            }
        }

        /// <summary>
        /// Any change in selection recalculates the top-menu items, because edit and delete depend
        /// on which cost-account row is selected.
        /// </summary>
        private void dtg_kon_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_kon_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// A single right-click selects the row under the cursor before the context menu opens.
        /// Other selected rows are cleared only if the clicked row was not already selected, so an
        /// existing multi-selection survives.
        /// </summary>
        private void dtg_kon_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_kon.Focus();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_kon.HitTest(e.X, e.Y);
                // A negative RowIndex means a header or empty area was clicked. In that case the
                // selection stays as it is, but the menu still opens.
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_kon.Rows[hitTest.RowIndex].Selected)
                    {
                        dtg_kon.ClearSelection();
                    }
                    dtg_kon.Rows[hitTest.RowIndex].Selected = true;
                }
                ShowContextMenu(dtg_kon, e.Location);
            }
        }

        /// <summary>
        /// The menu items are refreshed before EditItemClick is raised, so its subscribers see the
        /// state for the row that was double-clicked. Nothing happens if no handler is attached.
        /// </summary>
        private void dtg_kon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            dtg_kon.Focus();
            OnTopMenuItemsChanged();
            if (EditItemClick != null)
                EditItemClick(this, EventArgs.Empty);
        }
        /// <summary>
        /// Loads work calendars with the same 0L rules as the cost-account loader, but without a
        /// period filter argument.
        /// </summary>
        private void dtg_kal_load(long pracownik_id, long prckal_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0L && prckal_id == 0L)
                {
                    dtg_kal.DataSource = null;
                }
                else
                {
                    System.Data.DataTable data = RapidsBiznesPersonelModule.SQL.PracownikKal.pPracownikKal_lst(RapidsBiznes.App.SQLConnection, null, pracownik_id, prckal_id);
                    if (prckal_id == 0L)
                    {
                        dtg_kal.DataSource = data;
                    }
                    else
                    {
                        // The selection handler called here has an empty body, so after a
                        // single-row refresh no menu state is recalculated for this grid.
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_kal, dtg_kal_prckal_id, prckal_id, data, false);
                        dtg_kal_SelectionChanged(dtg_kal, null);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kalendarzy pracy", err);
            }
        }

        private void dtg_kal_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dtg_kal_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// This uses the same right-click selection rules as the cost-account grid: the row under
        /// the cursor is selected, a hit outside the rows keeps the selection, and the context menu
        /// always opens.
        /// </summary>
        private void dtg_kal_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_kal.Focus();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_kal.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_kal.Rows[hitTest.RowIndex].Selected)
                    {
                        dtg_kal.ClearSelection();
                    }
                    dtg_kal.Rows[hitTest.RowIndex].Selected = true;
                }
                ShowContextMenu(dtg_kal, e.Location);
            }
        }
        /// <summary>
        /// As with cost accounts, the period checkbox goes through the tab control's selection
        /// handler instead of reloading the exemption grid directly.
        /// </summary>
        private void chb_podzwl_okres_CheckedChanged(object sender, EventArgs e)
        {
            tabc_dane_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// Opens the subject-exemption editor for the selected employee. A null row means a new
        /// exemption with id 0L. When the editor closes with OK, the full exemption list is
        /// reloaded.
        /// </summary>
        private void dtg_podzwl_edit(DataGridViewRow row, string pracownik)
        {
            long prcpodzwl_id = 0L;
            if (row != null)
            {
                prcpodzwl_id = (long)row.Cells[dtg_podzwl_prcpodzwl_id.Index].Value;
            }
            frm_pracownik_pod_zwl_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_pracownik_pod_zwl_edit>(new frm_pracownik_pod_zwl_edit((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, pracownik, prcpodzwl_id), this);
            oknoEdit.FormClosed += (sender, e) =>
            {
                this.Enabled = true;
                if (!this.IsDisposed)
                {
                    if (oknoEdit != null)
                    {
                        if (oknoEdit.DialogResult == DialogResult.OK)
                        {
                            dtg_podzwl_load(oknoEdit.Pracownik_id, 0L);

                        }
                    }
                }
            };
            // Uses the same centring calculation as the cost-account editor: half the size
            // difference, converted to screen coordinates.
            RapidsBiznes.App.OknoGlowne.UstawForme(oknoEdit, this.PointToScreen(new System.Drawing.Point((this.Width - oknoEdit.Width) / 2, (this.Height - oknoEdit.Height) / 2)));
            this.Enabled = false;
        }

        /// <summary>
        /// Deletes one subject exemption after a confirmation that names its symbol. It uses the
        /// same result-code ranges and transaction handling as the cost-account delete.
        /// </summary>
        private void dtg_podzwl_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć zwolnienie " + row.Cells[dtg_podzwl_symbol.Index].Value + " ? ", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Data.SqlClient.SqlTransaction trans = null;
                try
                {
                    string result_message = "";
                    short result_code = -255;
                    this.Cursor = Cursors.WaitCursor;
                    trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                    // The delete runs inside the transaction started on the line above. The
                    // outcome decides between Commit and Rollback, and nothing here throws on a
                    // business-rule refusal.
                    RapidsBiznesPersonelModule.SQL.PrcPodZwl.pPrcPodZwl_del(RapidsBiznes.App.SQLConnection, trans, (long)row.Cells[dtg_podzwl_prcpodzwl_id.Index].Value, RapidsBiznes.PS_Usr.Nazwa, ref result_code, ref result_message);
                    this.Cursor = Cursors.Default;
                    if (result_code <= -255) // wystąpił błąd bazy danych
                    {
                        trans.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania zwolnienia przedmiotowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (result_code <= -200) // ostrzezenia
                    {
                        // A warning rolls back and then falls through to the reload, like the
                        // cost-account delete.
                        trans.Rollback();
                    }
                    else if (result_code <= -100) // bledy informacyjne
                    {
                        trans.Rollback();
                        if (string.IsNullOrEmpty(result_message))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania zwolnienia przedmiotowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, result_message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return;
                    }
                    else
                    {
                        trans.Commit();
                        if (!string.IsNullOrEmpty(result_message))
                        {
                            MessageBox.Show(this, result_message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception err)
                {
                    // Here the rollback is attempted before the cursor is reset. The order differs
                    // from the cost-account delete, but the result for the user is the same.
                    try { trans.Rollback(); }
                    catch { }
                    this.Cursor = Cursors.Default;
                    RapidsBiznes.App.OnError(this, "usuwania zwolnienia przedmiotowego", err);
                    return;
                }
                // The full exemption list is reloaded for the employee still selected in
                // dtg_lista.
                dtg_podzwl_load((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, 0L);
            }
        }
        /// <summary>
        /// Loads subject exemptions with the same 0L rules. Note the argument order: the period id
        /// comes before prcpodzwl_id in this procedure.
        /// </summary>
        private void dtg_podzwl_load(long pracownik_id, long prcpodzwl_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0L && prcpodzwl_id == 0L)
                {
                    dtg_podzwl.DataSource = null;
                }
                else
                {
                    // When the checkbox is ticked, the list is limited by the current period id.
                    // Otherwise 0L is passed.
                    System.Data.DataTable data = RapidsBiznesPersonelModule.SQL.PrcPodZwl.pPrcPodZwl_lst(RapidsBiznes.App.SQLConnection, null, pracownik_id, chb_podzwl_okres.Checked ? RapidsBiznes.App.OkresBierzacy.Okres_id : 0L, prcpodzwl_id);
                    if (prcpodzwl_id == 0L)
                    {
                        dtg_podzwl.DataSource = data;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_podzwl, dtg_podzwl_prcpodzwl_id, prcpodzwl_id, data, false);
                        // Calling the selection handler after a single-row refresh updates both
                        // the menu state and the description label.
                        dtg_podzwl_SelectionChanged(dtg_podzwl, null);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania zwolnienień przedmiotowych", err);
            }
        }

        /// <summary>
        /// Besides refreshing the menu, this shows the description of the exemption only when
        /// exactly one row is selected. No selection, or several selected rows, clears the label.
        /// </summary>
        private void dtg_podzwl_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
            if (dtg_podzwl.SelectedRows.Count == 1)
            {
                System.Windows.Forms.DataGridViewRow data = dtg_podzwl.SelectedRows[0];
                lbl_podzwl_opis.Text = data.Cells[dtg_podzwl_opis.Index].Value.ToString();
            }
            else
                lbl_podzwl_opis.Text = "";
        }

        private void dtg_podzwl_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// This uses the same right-click selection and context-menu rules as the other sub-grids.
        /// </summary>
        private void dtg_podzwl_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_podzwl.Focus();
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hitTest = dtg_podzwl.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0)
                {
                    if (!dtg_podzwl.Rows[hitTest.RowIndex].Selected)
                    {
                        dtg_podzwl.ClearSelection();
                    }
                    dtg_podzwl.Rows[hitTest.RowIndex].Selected = true;
                }
                ShowContextMenu(dtg_podzwl, e.Location);
            }
        }

        /// <summary>
        /// A double-click raises EditItemClick after refreshing the menu, the same path the
        /// cost-account grid uses.
        /// </summary>
        private void dtg_podzwl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            dtg_podzwl.Focus();
            OnTopMenuItemsChanged();
            if (EditItemClick != null)
                EditItemClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the period editor for the employee selected in dtg_lista. A null row passes 0L as
        /// the entry id. On OK the full period list is reloaded through dtg_prcrcpokr_load.
        /// </summary>
        private void dtg_prcrcpokr_edit(DataGridViewRow row, string pracownik)
        {
            long prcrcpokr_id = 0L;
            if (row != null)
            {
                prcrcpokr_id = (long)row.Cells[dtg_prcrcpokr_prcrcpokr_id.Index].Value;
            }
            frm_pracownik_okr_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_pracownik_okr_edit>(new frm_pracownik_okr_edit((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, pracownik, prcrcpokr_id), this);
            // The handler re-enables this form, then reloads the list only if the form is not
            // disposed and the dialog returned OK.
            oknoEdit.FormClosed += (sender, e) =>
            {
                this.Enabled = true;
                if (!this.IsDisposed)
                {
                    if (oknoEdit != null)
                    {
                        if (oknoEdit.DialogResult == DialogResult.OK)
                        {
                            dtg_prcrcpokr_load(oknoEdit.Pracownik_id, 0L);

                        }
                    }
                }
            };
            // This form stays disabled until the editor's FormClosed handler runs. No UstawForme
            // placement is made for this editor.
            this.Enabled = false;
        }



    }
}
