/*
 * Handles the two grids of this form after binding and on mouse input. When dtg_rcp is bound, each
 * row is styled from the code in dtg_rcp_kolor and shaded by the date in dtg_rcp_data (dates in
 * _swieta, Saturday, Sunday). Its duration columns are summed into the txt_ boxes in h:mm form
 * through FormatTime. Clicks on dtg_rcp manage selection, open absence editors, or show a context
 * menu whose "Praca zdalna" submenu applies a choice to the selected rows inside a transaction and
 * then calls dtg_rcp_load. dtg_rcpr is loaded per employee for _okres.Rok and styled the same way,
 * and its binding handler writes to the same total boxes. Reports are exposed through Reports and
 * ReportsChanged, both built from prepareReports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using System.Collections;
using RapidsBiznesPersonelModule.SQL;
using IReports;
using System.Drawing;
using System.Xml.Linq;
using RapidsBiznes.Controls;
using RapidsBiznes.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_rcp_lista : BaseForm, IRaportForm
    {
        /// <summary>
        /// Runs after dtg_rcp is bound and makes one pass over its rows, doing three jobs per row:
        /// applying the text style encoded in dtg_rcp_kolor, adding the row's numeric columns to
        /// running totals, and shading cells by the row's date. After the loop the totals are
        /// written to the txt_ boxes, the nominal and worked totals are compared, and the four
        /// second-range time columns are shown only if some row used them.
        /// </summary>
        private void dtg_rcp_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string kolor = "Black";
            bool pogrub = false;
            // ciaglosc becomes true at the first row with a DateTime in any of the four
            // second-range time columns and then stays true; at the end it sets the visibility of
            // those columns.
            bool ciaglosc = false;
            decimal nomilgr = 0;
            decimal nomilgn = 0;
            decimal prcilgr = 0;
            decimal prcilgp = 0;
            decimal prcilgn = 0;
            decimal prciln50 = 0;
            decimal prciln100 = 0;
            decimal prcrozlp = 0;
            decimal prcrozlm = 0;
            decimal prcdyzp = 0;
            decimal prcdyzm = 0;
            decimal absilg = 0;
            decimal absilosdni = 0;
            DateTime dataczas = DateTime.MinValue;
            Color bc = Color.Empty;
            
            foreach (DataGridViewRow row in dtg_rcp.Rows)
            {
                // A row that already has its own style is reused so its other settings survive;
                // otherwise a new style gets the grid's font, because the Font constructor below
                // needs a base font to derive the bold or regular variant.
                DataGridViewCellStyle rs = null;
                if (row.HasDefaultCellStyle)
                {
                    rs = row.DefaultCellStyle;
                }
                else
                {
                    rs = new DataGridViewCellStyle();
                    rs.Font = dtg_rcp.Font;
                }
                // dtg_rcp_kolor packs two things into one string: the first character is a bold
                // flag and the rest is a color name for Color.FromName. For example "1Red" gives
                // bold red text, while "0" leaves kolor empty, so ForeColor becomes Color.Empty
                // and the inherited color applies.
                kolor = row.Cells[dtg_rcp_kolor.Index].Value.ToString().Substring(1);
                pogrub = row.Cells[dtg_rcp_kolor.Index].Value.ToString().StartsWith("1");
                rs.ForeColor = ((String.IsNullOrEmpty(kolor) ? Color.Empty : Color.FromName(kolor)));
                rs.Font = new Font(rs.Font, (pogrub ? FontStyle.Bold : FontStyle.Regular));
                row.DefaultCellStyle = rs;

                // Each total skips DBNull cells and otherwise casts the cell to decimal, so these
                // columns must hold decimal values whenever they are not null. prcilgr is summed
                // from dtg_rcp_godziny.
                if (row.Cells[dtg_rcp_nomilgr.Index].Value!=DBNull.Value)nomilgr+=(decimal)row.Cells[dtg_rcp_nomilgr.Index].Value;
                if (row.Cells[dtg_rcp_nomilgn.Index].Value!=DBNull.Value)nomilgn+=(decimal)row.Cells[dtg_rcp_nomilgn.Index].Value;
                if (row.Cells[dtg_rcp_godziny.Index].Value!=DBNull.Value)prcilgr+=(decimal)row.Cells[dtg_rcp_godziny.Index].Value;
                if (row.Cells[dtg_rcp_prcilgp.Index].Value!=DBNull.Value)prcilgp+=(decimal)row.Cells[dtg_rcp_prcilgp.Index].Value;
                if (row.Cells[dtg_rcp_prcilgn.Index].Value!=DBNull.Value)prcilgn+=(decimal)row.Cells[dtg_rcp_prcilgn.Index].Value;
                if (row.Cells[dtg_rcp_prcilgn50.Index].Value!=DBNull.Value)prciln50+=(decimal)row.Cells[dtg_rcp_prcilgn50.Index].Value;
                if (row.Cells[dtg_rcp_prcilgn100.Index].Value!=DBNull.Value)prciln100+=(decimal)row.Cells[dtg_rcp_prcilgn100.Index].Value;
                if (row.Cells[dtg_rcp_prcrozlp.Index].Value!=DBNull.Value)prcrozlp+=(decimal)row.Cells[dtg_rcp_prcrozlp.Index].Value;
                if (row.Cells[dtg_rcp_prcrozlm.Index].Value!=DBNull.Value)prcrozlm+=(decimal)row.Cells[dtg_rcp_prcrozlm.Index].Value;
                if (row.Cells[dtg_rcp_prcdyzp.Index].Value!=DBNull.Value)prcdyzp+=(decimal)row.Cells[dtg_rcp_prcdyzp.Index].Value;
                if (row.Cells[dtg_rcp_prcdyzm.Index].Value!=DBNull.Value)prcdyzm+=(decimal)row.Cells[dtg_rcp_prcdyzm.Index].Value;
                // The absence total uses a type test instead of a DBNull check, so any non-decimal
                // value is ignored. Every row with a positive amount also counts as one day: rows
                // with 8, 0 and 4 give absilg 12 and absilosdni 2.
                if (row.Cells[dtg_rcp_absilg.Index].Value is decimal)
                {
                    absilg+=(decimal)row.Cells[dtg_rcp_absilg.Index].Value;
                    if ((decimal)row.Cells[dtg_rcp_absilg.Index].Value > 0) absilosdni++;
                }
                

                // Rows without a date keep their shading unchanged. A date in _swieta takes
                // precedence over the weekday checks, so a holiday that falls on a Saturday gets
                // the Salmon colors, not the Saturday shade.
                if (row.Cells[dtg_rcp_data.Index].Value!=DBNull.Value)
                {
                    dataczas=(DateTime)row.Cells[dtg_rcp_data.Index].Value;
                    if (_swieta.Contains(dataczas))
                    {
                        foreach (DataGridViewCell c in row.Cells)
                        {
                            // Only cells whose column has its own default style are recolored;
                            // cells in other columns keep the grid defaults.
                            if (dtg_rcp.Columns[c.ColumnIndex].HasDefaultCellStyle)
                            {
                                c.Style.BackColor=Color.Salmon;
                                c.Style.SelectionBackColor = Color.Tomato;
                                // Link cells are drawn in the normal text color. Only when the row
                                // has a long przerwa_id or zasilek_id does the active link turn
                                // red and get the default underline behavior, matching the rows
                                // where a left click on dtg_rcp_absnazwa opens an editor in
                                // dtg_rcp_MouseClick. The same block repeats in every day branch.
                                if (c is DataGridViewLinkCell)
                                {
                                    (c as DataGridViewLinkCell).LinkColor = System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).VisitedLinkColor = System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).ActiveLinkColor = (dtg_rcp[dtg_rcp_przerwa_id.Index, c.RowIndex].Value is long) || (dtg_rcp[dtg_rcp_zasilek_id.Index, c.RowIndex].Value is long) ? Color.Red : System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).LinkBehavior = ((dtg_rcp[dtg_rcp_przerwa_id.Index, c.RowIndex].Value is long) || (dtg_rcp[dtg_rcp_zasilek_id.Index, c.RowIndex].Value is long)) ? LinkBehavior.SystemDefault : LinkBehavior.NeverUnderline;
                                }
                            }
                        }
                    }
                    else if (dataczas.DayOfWeek == DayOfWeek.Saturday)
                    {
                        foreach (DataGridViewCell c in row.Cells)
                        {
                            if (dtg_rcp.Columns[c.ColumnIndex].HasDefaultCellStyle)
                            {
                                // The shade and the selection color are derived by subtracting
                                // fixed constants from the column's back color as a packed ARGB
                                // integer, so the result depends on that column's own color.
                                // Sunday subtracts a larger back-color constant than Saturday, and
                                // all day types share the selection constant.
                                bc = dtg_rcp.Columns[c.ColumnIndex].DefaultCellStyle.BackColor;
                                c.Style.BackColor = Color.FromArgb(bc.ToArgb() - 2105376);
                                c.Style.SelectionBackColor = Color.FromArgb(bc.ToArgb() - 7368816);
                                if (c is DataGridViewLinkCell)
                                {
                                    (c as DataGridViewLinkCell).LinkColor = System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).VisitedLinkColor = System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).ActiveLinkColor = ((dtg_rcp[dtg_rcp_przerwa_id.Index, c.RowIndex].Value is long) || (dtg_rcp[dtg_rcp_zasilek_id.Index, c.RowIndex].Value is long)) ? Color.Red : System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).LinkBehavior = ((dtg_rcp[dtg_rcp_przerwa_id.Index, c.RowIndex].Value is long) || (dtg_rcp[dtg_rcp_zasilek_id.Index, c.RowIndex].Value is long)) ? LinkBehavior.SystemDefault : LinkBehavior.NeverUnderline;
                                }
                            }
                        }
                    }
                    else if (dataczas.DayOfWeek == DayOfWeek.Sunday)
                    {
                        foreach (DataGridViewCell c in row.Cells)
                        {
                            if (dtg_rcp.Columns[c.ColumnIndex].HasDefaultCellStyle)
                            {
                                // Same derivation as Saturday, but with the larger back-color
                                // constant.
                                bc = dtg_rcp.Columns[c.ColumnIndex].DefaultCellStyle.BackColor;
                                c.Style.BackColor = Color.FromArgb(bc.ToArgb() - 4210752);
                                c.Style.SelectionBackColor = Color.FromArgb(bc.ToArgb() - 7368816);
                                if (c is DataGridViewLinkCell)
                                {
                                    (c as DataGridViewLinkCell).LinkColor = System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).VisitedLinkColor = System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).ActiveLinkColor = ((dtg_rcp[dtg_rcp_przerwa_id.Index, c.RowIndex].Value is long) || (dtg_rcp[dtg_rcp_zasilek_id.Index, c.RowIndex].Value is long)) ? Color.Red : System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).LinkBehavior = ((dtg_rcp[dtg_rcp_przerwa_id.Index, c.RowIndex].Value is long) || (dtg_rcp[dtg_rcp_zasilek_id.Index, c.RowIndex].Value is long)) ? LinkBehavior.SystemDefault : LinkBehavior.NeverUnderline;
                                }
                            }
                        }
                    }

                    else
                    {
                        // Ordinary days keep the column back color and only get the derived
                        // selection color.
                        foreach (DataGridViewCell c in row.Cells)
                        {
                            if (dtg_rcp.Columns[c.ColumnIndex].HasDefaultCellStyle)
                            {
                                bc=dtg_rcp.Columns[c.ColumnIndex].DefaultCellStyle.BackColor;
                                c.Style.SelectionBackColor = Color.FromArgb(bc.ToArgb() - 7368816);
                                if (c is DataGridViewLinkCell)
                                {
                                    (c as DataGridViewLinkCell).LinkColor = System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).VisitedLinkColor = System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).ActiveLinkColor = ((dtg_rcp[dtg_rcp_przerwa_id.Index, c.RowIndex].Value is long) || (dtg_rcp[dtg_rcp_zasilek_id.Index, c.RowIndex].Value is long)) ? Color.Red : System.Drawing.SystemColors.ControlText;
                                    (c as DataGridViewLinkCell).LinkBehavior = ((dtg_rcp[dtg_rcp_przerwa_id.Index, c.RowIndex].Value is long) || (dtg_rcp[dtg_rcp_zasilek_id.Index, c.RowIndex].Value is long)) ? LinkBehavior.SystemDefault : LinkBehavior.NeverUnderline;
                                }
                            }
                        }
                    }
                
                    
                }

                // These flag columns are cast to bool without a check, so they must hold non-null
                // booleans. When a flag is true, the matching time cell is painted red in both
                // normal and selected state.
                if ((bool)row.Cells[dtg_rcp_prcdyzmp.Index].Value)
                {
                    row.Cells[dtg_rcp_prcdyzm.Index].Style.ForeColor = Color.Red;
                    row.Cells[dtg_rcp_prcdyzm.Index].Style.SelectionForeColor = Color.Red;
                }
                if ((bool)row.Cells[dtg_rcp_prcrozlmp.Index].Value)
                {
                    row.Cells[dtg_rcp_prcrozlm.Index].Style.ForeColor = Color.Red;
                    row.Cells[dtg_rcp_prcrozlm.Index].Style.SelectionForeColor = Color.Red;
                }

                // Once ciaglosc is true, the column checks are skipped for the remaining rows.
                if (!ciaglosc)
                {
                    if (
                        row.Cells[dtg_rcp_nomgod2.Index].Value is DateTime
                        || row.Cells[dtg_rcp_nomgdo2.Index].Value is DateTime
                        || row.Cells[dtg_rcp_prcgod2.Index].Value is DateTime
                        || row.Cells[dtg_rcp_prcgdo2.Index].Value is DateTime
                       )
                    {
                        ciaglosc = true;
                    }
                }
            }

            // Totals are written as h:mm strings through FormatTime, which leaves a box empty when
            // its total is zero.
            txt_nomilgr.Text = FormatTime(nomilgr);
            txt_nomilgn.Text = FormatTime(nomilgn);
            txt_prcilgr.Text = FormatTime(prcilgr);
            txt_prcilgp.Text = FormatTime(prcilgp);
            txt_prcilgn.Text = FormatTime(prcilgn);
            txt_prciln50.Text = FormatTime(prciln50);
            txt_prciln100.Text = FormatTime(prciln100);
            txt_prcrozlp.Text = FormatTime(prcrozlp);
            txt_prcrozlm.Text = FormatTime(prcrozlm);
            txt_prcdyzp.Text = FormatTime(prcdyzp);
            txt_prcdyzm.Text = FormatTime(prcdyzm);
            txt_absilg.Text = FormatTime(absilg);
            // The day count is shown only when at least one row had positive absence time;
            // otherwise the label is cleared.
            abs_liczba_dni.Text = absilosdni!=0 ? "Liczba dni: "+absilosdni : "";

            // A mismatch between the nominal total and the worked total summed from
            // dtg_rcp_godziny paints both boxes red. Equal totals reset them to Color.Empty, so
            // red from an earlier binding does not linger.
            if (nomilgr!=prcilgr)
            {
                txt_nomilgr.ForeColor = Color.Red;
                txt_prcilgr.ForeColor = Color.Red;
            }
            else
            {
                txt_nomilgr.ForeColor = Color.Empty;
                txt_prcilgr.ForeColor = Color.Empty;
            }

            // Column visibility is settled here, before dtg_rcp_SetFilterWidth runs.
            dtg_rcp_nomgod2.Visible = ciaglosc;
            dtg_rcp_nomgdo2.Visible = ciaglosc;
            dtg_rcp_prcgod2.Visible = ciaglosc;
            dtg_rcp_prcgdo2.Visible = ciaglosc;

            dtg_rcp_SetFilterWidth();

            
        }

        /// <summary>
        /// Handles single clicks on dtg_rcp. A right click adjusts the selection and shows a
        /// context menu, and a left click adjusts the selection and may open an absence editor.
        /// Double clicks are left to dtg_rcp_CellDoubleClick.
        /// </summary>
        private void dtg_rcp_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid takes focus on every click, before the button is checked.
            dtg_rcp.Select();
            
            if (e.Button == MouseButtons.Right && e.Clicks==1)
            {
                DataGridView.HitTestInfo hti = dtg_rcp.HitTest(e.X, e.Y);
                // Clicking an already selected row keeps the whole multi-row selection, so the
                // menu acts on all of it. Clicking an unselected row replaces the selection with
                // that row, and clicking outside the rows clears the selection.
                if (hti.RowIndex >= 0)
                {
                    if (!dtg_rcp.Rows[hti.RowIndex].Selected)
                    {
                        dtg_rcp.ClearSelection();
                    }
                    dtg_rcp.Rows[hti.RowIndex].Selected = true;
                }
                else
                {
                    dtg_rcp.ClearSelection();
                }
                ContextMenuStrip cms=PrepareContextMenu();

                // A separator is added between the items from PrepareContextMenu and the submenu
                // added below only when there are items to separate.
                if (cms.Items.Count>0)cms.Items.Add(new ToolStripSeparator());

                // The submenu needs exactly one employee in dtg_pracownicy, because the handler
                // reads its id from SelectedRows[0], and at least one selected dtg_rcp row to
                // apply the choice to.
                if ((dtg_pracownicy.SelectedRows.Count == 1) && (dtg_rcp.SelectedRows.Count > 0))
                {
                    try
                    {
                        // Options come from App.pAppCombo for this form's Name and the key
                        // "praca_zdalna". In the loop below, column 0 of each row becomes an
                        // item's Tag and column 1 its text.
                        DataTable dt1 = RapidsBiznes.App.pAppCombo(App.SQLConnection, null, Name, "praca_zdalna", PS_Usr.UsrId);
                        EventHandler handler;
                        // One handler is shared by all submenu items; it tells them apart by the
                        // Tag of the item that sent the click.
                        handler = (ss, ee) =>
                        {
                            long opis_id = 0;
                            ToolStripItem tsi;
                            // The click is ignored unless the sender is a ToolStripItem whose Tag
                            // is a long, so a Tag of any other numeric type from the DataTable
                            // also does nothing.
                            if ((tsi = ss as ToolStripItem) != null)
                            {
                                if (tsi.Tag is long) { opis_id = (long)tsi.Tag; }
                                else return;
                            }
                            else return;
                            SqlTransaction tr = null;
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                long pracownik_id = (long)dtg_pracownicy.SelectedRows[0].Cells[this.dtg_pracownicy_pracownik_id.Index].Value;
                                RapidsBiznes.SQL.Typy.DDane dane = new RapidsBiznes.SQL.Typy.DDane();
                                String komunikat = "";
                                // wynik starts at -255, which falls in the generic-error branch
                                // unless pPrcRCPZdalna sets it through ref.
                                Int16 wynik=-255;
                                // Every selected dtg_rcp row adds its rcp id, so the choice
                                // applies to the whole selection in one call.
                                foreach (DataGridViewRow row in this.dtg_rcp.SelectedRows)
                                {
                                    dane.Add((long)row.Cells[this.dtg_rcp_rcp_id.Index].Value);
                                }
                                // The call runs inside a transaction on App.SQLConnection, so the
                                // returned code can decide between commit and rollback.
                                tr = App.SQLConnection.BeginTransaction();
                                PrcRCP.pPrcRCPZdalna(App.SQLConnection, tr, pracownik_id, opis_id, dane, ref wynik, ref komunikat);
                                Cursor = Cursors.Default;
                                // wynik is read as ranges. -255 or lower is a failure shown with a
                                // generic message. -254 to -100 is a failure that shows komunikat
                                // when it is not empty. Anything above -100 commits and shows a
                                // non-empty komunikat as information. For example, wynik -150 with
                                // an empty komunikat rolls back and shows the generic error.
                                if (wynik <= -255)
                                {
                                    tr.Rollback();
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu pracy zdalnej !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else if (wynik <= -100)
                                {
                                    tr.Rollback();
                                    if (String.IsNullOrEmpty(komunikat))
                                    {
                                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu pracy zdalnej !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                else
                                {
                                    tr.Commit();
                                    if (!String.IsNullOrEmpty(komunikat))
                                    {
                                        MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    // After a commit, dtg_rcp_load is called for the employee with
                                    // 0 and null, unlike the per-record calls in
                                    // okno_edit_FormClosed.
                                    dtg_rcp_load(pracownik_id, 0, null);
                                }
                            }
                            catch (Exception ex)
                            {
                                // The cursor is reset first so the error dialog is not shown with
                                // the wait cursor.
                                Cursor = Cursors.Default;
                                
                                // Rollback failures are swallowed, including the case where the
                                // exception came before BeginTransaction and tr is still null, so
                                // App.OnError always receives the original exception.
                                try
                                {
                                    tr.Rollback();
                                }
                                catch { }

                                App.OnError(this, "zapisu pracy zdalnej", ex);
                            }
                        };
                        ToolStripMenuItem tsmi = new ToolStripMenuItem("Praca zdalna");
                        // Each option row becomes a dropdown item wired to the shared handler.
                        foreach (DataRow row in dt1.Rows)
                        {
                            ToolStripItem tsi2 = tsmi.DropDownItems.Add(row[1].ToString(), null, handler);
                            tsi2.Tag = row[0];
                        }
                        cms.Items.Add(tsmi);
                    }
                    catch (Exception ex)
                    {
                        // If loading the options or building the submenu fails, the error is only
                        // logged, and the menu is still shown without the submenu.
                        App.Debug("Błąd pobierania pracy zdalnej", ex, DebugLevel.ERR);
                    }
                    
                    
                    
                }
                // The menu opens at the click point, in the grid's coordinates.
                cms.Show(dtg_rcp, e.Location);
                

            }
            else if (e.Button == MouseButtons.Left && e.Clicks==1)
            {
                // A left click uses the same selection rules as a right click.
                DataGridView.HitTestInfo hti = dtg_rcp.HitTest(e.X, e.Y);
                if (hti.RowIndex >= 0)
                {
                    if (!dtg_rcp.Rows[hti.RowIndex].Selected)
                    {
                        dtg_rcp.ClearSelection();
                    }
                    dtg_rcp.Rows[hti.RowIndex].Selected = true;
                    // Only the dtg_rcp_absnazwa column opens an editor. A long przerwa_id opens
                    // frm_prc_abs_przerwa_edit; otherwise a long zasilek_id opens
                    // frm_prc_abs_zasilek_edit. Each editor gets the employee id from the first
                    // selected dtg_pracownicy row, and rows with neither id do nothing.
                    if (hti.ColumnIndex == dtg_rcp_absnazwa.Index)
                    {
                        if (dtg_rcp[dtg_rcp_przerwa_id.Index,hti.RowIndex].Value is long)
                        {
                            App.OknoGlowne.ShowMdiChildForm(
                                new frm_prc_abs_przerwa_edit((long)dtg_rcp[dtg_rcp_przerwa_id.Index,hti.RowIndex].Value, (long)dtg_pracownicy.SelectedRows[0].Cells[this.dtg_pracownicy_pracownik_id.Index].Value),this);
                        }
                        else if (dtg_rcp[dtg_rcp_zasilek_id.Index, hti.RowIndex].Value is long)
                        {
                            App.OknoGlowne.ShowMdiChildForm(
                                    new frm_prc_abs_zasilek_edit((long)dtg_rcp[dtg_rcp_zasilek_id.Index, hti.RowIndex].Value, (long)dtg_pracownicy.SelectedRows[0].Cells[this.dtg_pracownicy_pracownik_id.Index].Value),this);
                        }
                    }
                    
                }
                else
                {
                    dtg_rcp.ClearSelection();
                }
            }
        }

        /// <summary>
        /// A double click forwards to EditItemClick when it has subscribers and falls back to
        /// PreViewItemClick otherwise, so at most one of them runs.
        /// </summary>
        private void dtg_rcp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_rcp.Select();
            if (EditItemClick != null)
            {
                EditItemClick(sender,e);
            }
            else if (PreViewItemClick != null)
            {
                PreViewItemClick(sender, e);
            }
        }

        /// <summary>
        /// Runs when an edit window closes. The form is re-enabled whatever the result. Only an OK
        /// result from a frm_rcp_edit calls dtg_rcp_load, once for each id and date pair in
        /// ed.RCPId, with the editor's PracownikId.
        /// </summary>
        private void okno_edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            Enabled=true;
            frm_rcp_edit ed=sender as frm_rcp_edit;
            if (ed!=null)
            {
                if (ed.DialogResult==DialogResult.OK)
                {
                    foreach (KeyValuePair<long,DateTime> item in ed.RCPId)
                    {
                        this.dtg_rcp_load(ed.PracownikId, item.Key, item.Value);
                    }
                }
            }
        }

        

        /// <summary>
        /// Shows decimal duration cells as h:mm text through FormatTime, so 7.5 becomes "7:30";
        /// DBNull and other values fall through to default formatting. dtg_rcp_prcdyzp and
        /// dtg_rcp_prcdyzm are not in this list, so their cells keep the grid's own format while
        /// their totals use h:mm.
        /// </summary>
        void dtg_rcp_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (     e.ColumnIndex == dtg_rcp_nomilgn.Index
                      || e.ColumnIndex == dtg_rcp_nomilgr.Index
                      || e.ColumnIndex == dtg_rcp_prcilgn.Index
                      || e.ColumnIndex == dtg_rcp_prcilgn100.Index
                      || e.ColumnIndex == dtg_rcp_prcilgn50.Index
                      || e.ColumnIndex == dtg_rcp_prcilgp.Index
                      || e.ColumnIndex == dtg_rcp_godziny.Index
                      || e.ColumnIndex == dtg_rcp_prcrozlp.Index
                      || e.ColumnIndex == dtg_rcp_prcrozlm.Index

                      || e.ColumnIndex == dtg_rcp_absilg.Index
                   )
                {
                    if (e.Value is decimal)
                    {
                        e.Value = FormatTime((decimal)e.Value);
                        e.FormattingApplied = true;
                    }
                    
                }

            }
        }

        /// <summary>
        /// Converts decimal hours to h:mm. The whole part gives the hours, and the value times 60
        /// modulo 60, rounded with N0, gives the minutes padded to two digits. For example, 8.25
        /// gives "8" and 495 % 60 = 15, so "8:15"; 7.05 gives 423 % 60 = 3, padded to "7:03". Zero
        /// returns an empty string, so zero cells and totals show blank.
        /// </summary>
        private string FormatTime(decimal value)
        {
            if (value==0)return "";
            return ((int)value).ToString() + ":" + ((value * 60.0m) % 60).ToString("N0").PadLeft(2,'0');
        }

        /// <summary>
        /// The tooltip for the absilg column comes from the same row's dtg_rcp_absinf value;
        /// ToString is called on it, so that cell must not be null.
        /// </summary>
        private void dtg_rcp_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == dtg_rcp_absilg.Index)
            {
                e.ToolTipText = dtg_rcp[dtg_rcp_absinf.Index, e.RowIndex].Value.ToString();
            }
        }
        #region Rozliczenie

        /// <summary>
        /// Positions the group header labels over dtg_rcpr's column groups, using each column's
        /// visible display rectangle shifted by the grid's Left. Each label starts one pixel left
        /// of its first column. A group spanning several columns takes Left from its first column
        /// and Width from its last, which relies on the loop reaching the first column's index
        /// before the last one's. A column outside the view yields an empty rectangle, which puts
        /// its label at the grid's left edge.
        /// </summary>
        void dtg_rcpr_SetFilterWidth()
        {
            if (dtg_rcpr==null)return;
            for (int i = 0; i < dtg_rcpr.Columns.Count; i++)
            {
                Rectangle r = dtg_rcpr.GetColumnDisplayRectangle(i, true);
                if (i == this.dtg_rcpr_nomil_gn.Index)
                {
                    this.lbl_r_nominal.Left = dtg_rcpr.Left + r.Left - 1;
                    this.lbl_r_nominal.Width = r.Width + 1;
                }
                else if (i == this.dtg_rcpr_prcil_gn.Index)
                {
                    this.lbl_r_praca.Left = dtg_rcpr.Left + r.Left - 1;
                }
                else if (i == this.dtg_rcpr_prcil_gnl.Index)
                {
                    this.lbl_r_praca.Width = dtg_rcpr.Left + r.Right - lbl_r_praca.Left + 1;
                }
                else if (i == this.dtg_rcpr_prcroz_g.Index)
                {
                    this.lbl_r_rozl.Left = dtg_rcpr.Left + r.Left - 1;
                }
                else if (i == this.dtg_rcpr_prcroz_o.Index)
                {
                    this.lbl_r_rozl.Width = dtg_rcpr.Left + r.Right - lbl_r_rozl.Left + 1;
                }
                else if (i == this.dtg_rcpr_prcdyz_g.Index)
                {
                    this.lbl_r_dyzur.Left = dtg_rcpr.Left + r.Left - 1;
                    this.lbl_r_dyzur.Width = r.Width + 1;
                }
                else if (i == this.dtg_rcpr_absil_dg.Index)
                {
                    // The absence label stretches from its column to the grid's right edge instead
                    // of taking one column's width.
                    this.lbl_r_abs.Left = dtg_rcpr.Left + r.Left - 1;
                    this.lbl_r_abs.Width = dtg_rcpr.Width - r.Left + 1;
                }
            }
        }

        /// <summary>
        /// Binds dtg_rcpr to the list from PrcRCP.pPrcRCP_lst_rok for the employee and _okres.Rok.
        /// With no _okres or an employee id of 0, the grid is unbound instead. Errors are reported
        /// through App.OnError, and the wait cursor is reset on both paths.
        /// </summary>
        void dtg_rcpr_load(long pracownik_id)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                if (_okres == null || pracownik_id == 0)
                {
                    dtg_rcpr.DataSource = null;
                }
                else
                {
                    dtg_rcpr.DataSource = PrcRCP.pPrcRCP_lst_rok(App.SQLConnection, null, pracownik_id, _okres.Rok, PS_Usr.UsrId);
                }
            }
            catch (Exception ex)
            {
                Cursor=Cursors.Default;
                App.OnError(this, "pobierania danych RCP", ex);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Raises ReportsChanged, only when it has subscribers, with a list newly built by
        /// prepareReports.
        /// </summary>
        private void OnReportsChanged()
        {
            if (ReportsChanged!=null)
            {
                ReportsChanged(this, new ReportsEventArgs(prepareReports()));
            }
        }

        /// <summary>
        /// Calls OnTopMenuItemsChanged each time dtg_rcpr gets focus.
        /// </summary>
        private void dtg_rcpr_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Applies the same kolor code to dtg_rcpr rows as dtg_rcp does and gives each styled
        /// column a derived selection color, but does no day shading. It writes the same txt_ boxes
        /// and abs_liczba_dni as dtg_rcp's handler, so they show whichever grid was bound last.
        /// </summary>
        private void dtg_rcpr_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string kolor = "Black";
            bool pogrub = false;
            decimal nomilgr = 0;
            decimal nomilgn = 0;
            decimal prcilgr = 0;
            decimal prcilgn = 0;
            decimal prciln50 = 0;
            decimal prciln100 = 0;
            decimal prcrozlp = 0;
            decimal prcrozlm = 0;
            decimal absilg = 0;
            decimal absilosdni = 0;
            Color bc = Color.Empty;
            foreach (DataGridViewRow row in dtg_rcpr.Rows)
            {
                DataGridViewCellStyle rs = null;
                if (row.HasDefaultCellStyle)
                {
                    rs = row.DefaultCellStyle;
                }
                else
                {
                    rs = new DataGridViewCellStyle();
                    rs.Font = dtg_rcpr.Font;
                }
                kolor = row.Cells[dtg_rcpr_kolor.Index].Value.ToString().Substring(1);
                pogrub = row.Cells[dtg_rcpr_kolor.Index].Value.ToString().StartsWith("1");
                rs.ForeColor = ((String.IsNullOrEmpty(kolor) ? Color.Empty : Color.FromName(kolor)));
                rs.Font = new Font(rs.Font, (pogrub ? FontStyle.Bold : FontStyle.Regular));
                row.DefaultCellStyle = rs;

                foreach (DataGridViewCell c in row.Cells)
                {
                    if (dtg_rcpr.Columns[c.ColumnIndex].HasDefaultCellStyle)
                    {
                        bc = dtg_rcpr.Columns[c.ColumnIndex].DefaultCellStyle.BackColor;
                        c.Style.SelectionBackColor = Color.FromArgb(bc.ToArgb() - 7368816);
                    }
                }
            }

            // These totals use N2 decimal numbers rather than h:mm, and a zero total leaves its
            // box empty. For example, 7.5 shows as "7.50" in the current culture here, but as
            // "7:30" from the dtg_rcp handler.
            txt_nomilgr.Text = nomilgr != 0 ? nomilgr.ToString("N2") : "";
            txt_nomilgn.Text = nomilgn != 0 ? nomilgn.ToString("N2") : "";
            txt_prcilgr.Text = prcilgr != 0 ? prcilgr.ToString("N2") : "";
            txt_prcilgn.Text = prcilgn != 0 ? prcilgn.ToString("N2") : "";
            txt_prciln50.Text = prciln50 != 0 ? prciln50.ToString("N2") : "";
            txt_prciln100.Text = prciln100 != 0 ? prciln100.ToString("N2") : "";
            txt_prcrozlp.Text = prcrozlp != 0 ? prcrozlp.ToString("N2") : "";
            txt_prcrozlm.Text = prcrozlm != 0 ? prcrozlm.ToString("N2") : "";
            txt_absilg.Text = absilg != 0 ? absilg.ToString("N2") : "";
            abs_liczba_dni.Text = absilosdni!=0 ? "Liczba dni: "+absilosdni : "";
            
            if (nomilgr != prcilgr)
            {
                txt_nomilgr.ForeColor = Color.Red;
                txt_prcilgr.ForeColor = Color.Red;
            }
            else
            {
                txt_nomilgr.ForeColor = Color.Empty;
                txt_prcilgr.ForeColor = Color.Empty;
            }

            dtg_rcpr_SetFilterWidth();
        }

        /// <summary>
        /// A right click applies the same selection rules as on dtg_rcp and then calls
        /// ShowContextMenu instead of building a submenu. A left click only focuses the grid.
        /// </summary>
        private void dtg_rcpr_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_rcpr.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hti = dtg_rcpr.HitTest(e.X, e.Y);
                if (hti.RowIndex >= 0)
                {
                    if (!dtg_rcpr.Rows[hti.RowIndex].Selected)
                    {
                        dtg_rcpr.ClearSelection();
                    }
                    dtg_rcpr.Rows[hti.RowIndex].Selected = true;
                }
                else
                {
                    dtg_rcpr.ClearSelection();
                }
                ShowContextMenu(dtg_rcpr, e.Location);

            }
        }

        /// <summary>
        /// Uses the same dispatch as dtg_rcp_CellDoubleClick: EditItemClick when it has
        /// subscribers, otherwise PreViewItemClick.
        /// </summary>
        private void dtg_rcpr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_rcp.Select();
            if (EditItemClick != null)
            {
                EditItemClick(sender, e);
            }
            else if (PreViewItemClick != null)
            {
                PreViewItemClick(sender, e);
            }
        }

        private void dtg_rcpr_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        #endregion Rozliczenie
        
        /// <summary>
        /// Raised by OnReportsChanged with the current report list.
        /// </summary>
        public event ReportsEventHandler ReportsChanged;

        /// <summary>
        /// Each read calls prepareReports again.
        /// </summary>
        public IEnumerable<RaportFormPoz> Reports
        {
            get 
            {
                return prepareReports();
            }
        }
    }
}
