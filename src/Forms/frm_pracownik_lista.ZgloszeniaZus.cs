/*
 * Backs several employee-related grids on the employee list form: contract settlement postings
 * with their groups, ZUS ZUA returns, special working conditions, ZUS refunds and PPK. Each load
 * method takes a parent id and an item id. Both at zero clears the grid, an item id of zero binds
 * the whole list, and a non-zero item id passes the single fetched row to
 * AppUtils.AddDellDataRowToDataGridView. Edit methods open an MDI child form and disable this form
 * until it closes, then reload the affected row when the child returns OK. Delete methods run a
 * stored procedure in a transaction and commit or roll back based on its numeric return code.
 * Right-click handlers focus their grid and show the menu from PrepareContextMenu; the ZUA grid
 * also adds items that build, validate and save ZUA, ZZA or ZWUA XML files through Platnik.
 */
using IReports;
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.User;
using RapidsBiznes.SQL;
using RapidsBiznes.Forms;

using RapidsBiznes.SQL.Typy;
using pl.gov.ZUS;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista : BaseForm, IRaportForm, SysRunInterface
    {

        /// <summary>
        /// Fills the postings grid and its group grid from one call to pPrcUmowaUCPRozDek_lst. When
        /// more than one table comes back, the first cell of table 0 goes into the postings grid's
        /// Tag, table 2 is bound through a BindingSource to the postings grid and table 1 goes to
        /// the group grid. Otherwise both grids and the Tag are cleared.
        /// </summary>
        private void dtg_ucp_roz_dek_load(Int64 grupa_id, Int64 umowa_roz_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Both ids at zero means there is nothing to show, so the database is not queried.
                if (umowa_roz_id == 0 && grupa_id == 0)
                {
                    dtg_ucp_roz_dek.DataSource = null;
                    dtg_ucp_roz_dek_grp.DataSource = null;
                }
                else
                {
                    // Only umowa_roz_id reaches the query; grupa_id is used only below to reselect
                    // group rows after the rebind.
                    DataSet ds_UCPDekretyUI = PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, umowa_roz_id);
                    if (ds_UCPDekretyUI.Tables.Count > 1)
                    {
                        dtg_ucp_roz_dek.Tag = ds_UCPDekretyUI.Tables[0].Rows[0][0];
                        dtg_ucp_roz_dek.DataSource = new BindingSource(ds_UCPDekretyUI.Tables[2], null);
                        dtg_ucp_roz_dek_grp.DataSource = ds_UCPDekretyUI.Tables[1];
                        // Selects every group row whose grupa_id cell matches. Equals is called on
                        // the boxed cell value, so a row matches only when the cell holds an Int64
                        // equal to grupa_id.
                        if (grupa_id > 0)
                        {
                            dtg_ucp_roz_dek_grp.ClearSelection();
                            foreach (DataGridViewRow drow in dtg_ucp_roz_dek_grp.Rows)
                            {
                                if (drow.Cells[dtg_ucp_roz_dek_grp_grupa_id.Index].Value.Equals(grupa_id))
                                {
                                    drow.Selected = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        dtg_ucp_roz_dek.Tag = null;
                        dtg_ucp_roz_dek_grp.DataSource = null;
                        dtg_ucp_roz_dek.DataSource = null;
                    }
                }
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania definicji", exc);
            }
            // This line also runs after the catch block, so the cursor is reset on both the
            // success and the error path.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Selection and focus changes both refresh the top menu, so its actions follow the grid
        /// the user is working in.
        /// </summary>
        private void dtg_ucp_roz_dek_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_ucp_roz_dek_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_ucp_roz_dek_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_ucp_roz_dek.Focus(); //wymuszane dlatego ze przy kliknieciu prawym czesto focus byl na poprzednim gridzie i wlasciowolci na menu dzialaly na zla tabele
            // Only a single right click opens the menu. The row under the pointer gets selected,
            // and the old selection is cleared first only if that row was not already part of it,
            // so right-clicking inside a multi-row selection keeps the whole selection. A click
            // outside any row leaves the selection alone but still shows the menu.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo h = dtg_ucp_roz_dek.HitTest(e.X, e.Y);
                if (h.RowIndex >= 0)
                {
                    if (!dtg_ucp_roz_dek.Rows[h.RowIndex].Selected)
                    {
                        dtg_ucp_roz_dek.ClearSelection();
                    }
                    dtg_ucp_roz_dek.Rows[h.RowIndex].Selected = true;
                }
                // The menu is built after the selection has been adjusted above.
                ContextMenuStrip context = PrepareContextMenu();
                context.Show(dtg_ucp_roz_dek, e.Location);
            }
        }

        /// <summary>
        /// A double click runs the edit handler when one is attached and falls back to preview
        /// otherwise; with neither attached it does nothing.
        /// </summary>
        private void dtg_ucp_roz_dek_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_ucp_roz_dek.Focus(); //wymuszane dlatego ze przy kliknieciu prawym czesto focus byl na poprzednim gridzie i wlasciowolci na menu dzialaly na zla tabele
            if (EditItemClick != null)
            {
                EditItemClick(sender, e);
            }
            else
            {
                if (PreViewItemClick != null)
                    PreViewItemClick(sender, e);
            }
        }

        #region ***  Zwrotki ZUS ***
        /// <summary>
        /// Turns the tri-state checkbox into a BindingSource filter on the UCP contract id column.
        /// Indeterminate gives no condition, Checked gives "&lt;column&gt; IS NOT NULL" and
        /// Unchecked gives "&lt;column&gt; IS NULL". The empty catch also absorbs the
        /// NullReferenceException raised when the grid has no BindingSource, for example after it
        /// was cleared.
        /// </summary>
        private void dtg_zua_FiltrChanged(object sender, EventArgs e)
        {
            try
            {
                string filtr = "";
                if (zua_filtr_umowa_ucp.CheckState != CheckState.Indeterminate)
                {
                    filtr += " AND " + dtg_zua_umowa_id_ucp.DataPropertyName + (zua_filtr_umowa_ucp.CheckState== CheckState.Checked?" IS NOT NULL":" IS NULL");
                }

                // Removing the first four characters drops the leading " AND", so " AND x IS NULL"
                // becomes " x IS NULL", which is still a valid filter expression.
                if (filtr.StartsWith(" AND")) filtr = filtr.Remove(0,4);
                (dtg_zua.DataSource as BindingSource).Filter = filtr;
            }
            catch { }
        }
        /// <summary>
        /// Loads the ZUS returns of one employee, or merges one return when zua_id is non-zero, and
        /// then reapplies the checkbox filter.
        /// </summary>
        private void dtg_zua_load(Int64 pracownik_id, Int64 zua_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && zua_id == 0)
                {
                    dtg_zua.DataSource = null;
                }
                else
                {
                    DataTable dt = PracownikZUA.pPracownikZUA_lst(App.SQLConnection, null, pracownik_id, zua_id);
                    if (zua_id == 0)
                    {
                        // The grid must be bound through a BindingSource because
                        // dtg_zua_FiltrChanged casts DataSource to BindingSource to set its
                        // Filter.
                        dtg_zua.DataSource = new BindingSource(dt, null);
                    }
                    else
                    {
                        // Here the grid is not rebound; the single-row result is handed over
                        // together with the id column and zua_id, and the selection handler is
                        // then called directly.
                        AppUtils.AddDellDataRowToDataGridView(dtg_zua, dtg_zua_zua_id, zua_id, dt, false);
                        dtg_zua_SelectionChanged(dtg_zua, null);
                    }
                }
                // A new BindingSource starts with no filter, so the checkbox state is applied
                // again after every load.
                dtg_zua_FiltrChanged(zua_filtr_umowa_ucp, EventArgs.Empty);
                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania Zus-ZUA", exc);
            }
        }
        private void dtg_zua_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Row painting is delegated to the shared grid styling routine.
        /// </summary>
        private void dtg_zua_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Unlike the postings grid, this handler builds the menu before adjusting the selection,
        /// and then appends file generation items for the selected return.
        /// </summary>
        private void dtg_zua_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_zua.Focus(); //wymuszane dlatego ze przy kliknieciu prawym czesto focus byl na poprzednim gridzie i wlasciowolci na menu dzialaly na zla tabele
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo h = dtg_zua.HitTest(e.X, e.Y);
                ContextMenuStrip cms = PrepareContextMenu();
                if (h.RowIndex >= 0)
                {
                    if (!dtg_zua.Rows[h.RowIndex].Selected)
                    {
                        dtg_zua.ClearSelection();
                    }
                    dtg_zua.Rows[h.RowIndex].Selected = true;
                }
                // When PS_Usr.Prawo returns true for Uprawnienia.ZUS_ZUA, the handler returns here
                // and no menu is shown.
                if (PS_Usr.Prawo(RapidsBiznesPersonelModule.Uprawnienia.ZUS_ZUA))
                {
                    return;
                }
                // Generation items are offered only when exactly one row is selected. The
                // separator is added only when PrepareContextMenu returned items. ZUA and ZZA
                // appear only when their flag cells are true; ZWUA is always listed but enabled
                // only by its flag. Each lambda reads the selected row's ids when the item is
                // clicked, not when the menu is built.
                if (dtg_zua.SelectedRows.Count == 1)
                {
                    if (cms.Items.Count > 0) cms.Items.Add(new ToolStripSeparator());
                    if ((bool)dtg_zua.SelectedRows[0].Cells[dtg_zua_czy_zua.Index].Value)
                    {
                        cms.Items.Add("Generuj ZUA do płatnika", null,
                            new EventHandler((object ss, EventArgs ee) =>
                            {
                                generuj_zua((long)dtg_zua.SelectedRows[0].Cells[dtg_zua_zua_id.Index].Value,
                                            (long)dtg_zua.SelectedRows[0].Cells[dtg_zua_pracownik_id.Index].Value);
                            }));
                    }
                    if ((bool)dtg_zua.SelectedRows[0].Cells[dtg_zua_czy_zza.Index].Value)
                    {
                        cms.Items.Add("Generuj ZZA do płatnika", null,
                            new EventHandler((object ss, EventArgs ee) =>
                            {
                                generuj_zza((long)dtg_zua.SelectedRows[0].Cells[dtg_zua_zua_id.Index].Value,
                                            (long)dtg_zua.SelectedRows[0].Cells[dtg_zua_pracownik_id.Index].Value);
                            }));
                    }
                    cms.Items.Add("Generuj ZWUA do płatnika", null,
                        new EventHandler((object ss, EventArgs ee) =>
                        {
                            generuj_zwua((long)dtg_zua.SelectedRows[0].Cells[dtg_zua_zua_id.Index].Value,
                                        (long)dtg_zua.SelectedRows[0].Cells[dtg_zua_pracownik_id.Index].Value);
                        })).Enabled = (bool)dtg_zua.SelectedRows[0].Cells[dtg_zua_czy_zwua.Index].Value;
                }

                cms.Show(dtg_zua, e.Location);
            }
        }

        /// <summary>
        /// Same edit-then-preview fallback as the other grids.
        /// </summary>
        private void dtg_zua_MouseDoubleClick(object sender, MouseEventArgs e)    
        {
            if (EditItemClick != null)
            {
                EditItemClick(sender, e);
            }
            else
            {
                if (PreViewItemClick != null)
                    PreViewItemClick(sender, e);
            }
        }
        /// <summary>
        /// Builds a default file name from the ids and the current time, asks the user where to
        /// save, then fetches one data row, generates the ZUA XML, validates it and writes it.
        /// Cancelling the dialog returns before the database is touched.
        /// </summary>
        private void generuj_zua(Int64 zua_id, Int64 pracownik_id)
        {
            string in_err_info = "pobierania danych";
            string fn = "";
            try
            {
                fn = "ZUA-" + zua_id + "-" + pracownik_id + " " + DateTime.Now.ToString();
                // Every character that Path.GetInvalidFileNameChars lists is replaced with an
                // underscore; for example, with zua_id 15 and pracownik_id 7, a time such as
                // 10:30:00 inside "ZUA-15-7 ..." becomes 10_30_00.
                foreach(char c in fn)
                {
                    foreach (char fchar in Path.GetInvalidFileNameChars())
                    {
                        if (c == fchar) fn = fn.Replace(c, '_');
                    }
                }
            }
            catch{}
            using (SaveFileDialog fd = new SaveFileDialog())
            {
                fd.DefaultExt = ".xml";
                // The suggested name has no directory part, so the dialog opens on the name alone.
                fd.InitialDirectory = Path.GetDirectoryName(fn);
                fd.FileName = Path.GetFileName(fn);
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    fn = fd.FileName;
                }
                else
                {
                    return;
                }
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The generator is given exactly one row. Any other count is reported as a bad row
                // count from the procedure, and nothing is written.
                DataTable dt = PracownikZUA.pZusDokZUA_get(App.SQLConnection, null, zua_id);
                if (dt.Rows.Count != 1)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "Procedura pZusDokZUA_get zwróciła nieprawidłową ilośc wierszy.", "Błąd");
                    return;
                }
                // in_err_info is advanced before each stage so the error message names the stage
                // that threw: data fetch, generation, validation or writing.
                in_err_info = "generowania pliku";
                Platnik plikZUS = new Platnik("sBiznes", App.Wersja.ToString());
                plikZUS.GenerateZUA(dt, zua_id.ToString());
                in_err_info = "walidacji pliku";
                // Validation runs on the generated text before Write, so when ValidateXML throws,
                // Write is never reached and the catch reports the validation stage.
                string XMLtext = plikZUS.GenerateXML();
                plikZUS.ValidateXML(XMLtext);
                in_err_info = "zapisu pliku";
                plikZUS.Write(fn);
                this.Cursor = Cursors.Default;
                MessageBox.Show("Plik został pomyślnie wygenerowany !", "Generowanie pliku", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                in_err_info = "sprawdzania wygeneorwanego pliku";
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Wystąpił błąd podczas " + in_err_info + " !\n" + exc.Message, "Generowanie pliku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as generuj_zua, but it uses pZusDokZZA_get and GenerateZZA and names the
        /// default file with the ZZA prefix.
        /// </summary>
        private void generuj_zza(Int64 zua_id, Int64 pracownik_id) 
        {
            string in_err_info = "pobierania danych";
            string fn = "";
            try
            {
                fn = "ZZA-" + zua_id + "-" + pracownik_id + " " + DateTime.Now.ToString();
                foreach (char c in fn)
                {
                    foreach (char fchar in Path.GetInvalidFileNameChars())
                    {
                        if (c == fchar) fn = fn.Replace(c, '_');
                    }
                }
            }
            catch { }

            using (SaveFileDialog fd = new SaveFileDialog())
            {
                fd.DefaultExt = ".xml";
                fd.InitialDirectory = Path.GetDirectoryName(fn);
                fd.FileName = Path.GetFileName(fn);
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    fn = fd.FileName;
                }
                else
                {
                    return;
                }
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = PracownikZUA.pZusDokZZA_get(App.SQLConnection, null, zua_id);
                if (dt.Rows.Count != 1)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "Procedura pZusDokZZA_get zwróciła nieprawidłową ilośc wierszy.", "Błąd");
                    return;
                }
                in_err_info = "generowania pliku";
                Platnik plikZUS = new Platnik("sBiznes", App.Wersja.ToString());
                plikZUS.GenerateZZA(dt, zua_id.ToString());
                in_err_info = "walidacji pliku";
                string XMLtext = plikZUS.GenerateXML();
                plikZUS.ValidateXML(XMLtext);
                in_err_info = "zapisu pliku";
                plikZUS.Write(fn);
                this.Cursor = Cursors.Default;
                MessageBox.Show("Plik został pomyślnie wygenerowany !", "Generowanie pliku", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                in_err_info = "sprawdzania wygeneorwanego pliku";
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Wystąpił błąd podczas " + in_err_info + " !\n" + exc.Message, "Generowanie pliku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow again for ZWUA. Here the stage label starts at "generowania pliku", so an
        /// exception from pZusDokZWUA_get is reported under the generation label.
        /// </summary>
        private void generuj_zwua(Int64 zua_id, Int64 pracownik_id) 
        {
            string in_err_info = "generowania pliku";
            string fn = "";
            try
            {
                fn = "ZWUA-" + zua_id + "-" + pracownik_id + " " + DateTime.Now.ToString();
                foreach (char c in fn)
                {
                    foreach (char fchar in Path.GetInvalidFileNameChars())
                    {
                        if (c == fchar) fn = fn.Replace(c, '_');
                    }
                }
            }
            catch { }

            using (SaveFileDialog fd = new SaveFileDialog())
            {
                fd.DefaultExt = ".xml";
                fd.InitialDirectory = Path.GetDirectoryName(fn);
                fd.FileName = Path.GetFileName(fn);
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    fn = fd.FileName;
                }
                else
                {
                    return;
                }
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = PracownikZUA.pZusDokZWUA_get(App.SQLConnection, null, zua_id);
                if (dt.Rows.Count != 1)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "Procedura pZusDokZWUA_get zwróciła nieprawidłową ilośc wierszy.", "Błąd");
                    return;
                }
                Platnik plikZUS = new Platnik("sBiznes", App.Wersja.ToString());
                plikZUS.GenerateZWUA(dt, zua_id.ToString());
                in_err_info = "walidacji pliku";
                string XMLtext = plikZUS.GenerateXML();
                plikZUS.ValidateXML(XMLtext);
                in_err_info = "zapisu pliku";
                plikZUS.Write(fn);
                this.Cursor = Cursors.Default;
                MessageBox.Show("Plik został pomyślnie wygenerowany !", "Generowanie pliku", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                in_err_info = "sprawdzania wygeneorwanego pliku";
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Wystąpił błąd podczas " + in_err_info + " !\n" + exc.Message, "Generowanie pliku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region ***  Warunki szczególne ***
        /// <summary>
        /// Opens the special-conditions edit form; a null row means a new entry, with id 0. This
        /// form stays disabled until the child closes. On OK, and only if this form still exists,
        /// it reloads using the employee and entry ids that the edit form reports, so a newly
        /// created entry is merged by its new id.
        /// </summary>
        private void dtg_fep_edit(DataGridViewRow row, long pracownik_id)
        {
            long fep_id = 0;
            if (row != null)
            {
                fep_id = (long)row.Cells[dtg_fep_warunki_id.Index].Value;
            }
            frm_pracownik_fep_edit d = App.OknoGlowne.ShowMdiChildForm<frm_pracownik_fep_edit>(new frm_pracownik_fep_edit(fep_id, pracownik_id), this);
            d.FormClosed += ((sender, e) =>
            {
                Enabled = true;
                var formularz = sender as frm_pracownik_fep_edit;
                if (!IsDisposed && formularz != null && formularz.DialogResult == DialogResult.OK)
                {
                    dtg_fep_load(formularz.Pracownik_id, formularz.Warunki_id);
                }
            });
            Enabled = false;
        }
        /// <summary>
        /// Deletes one special-conditions entry after a Yes/No confirmation. pPracownikFEP_del runs
        /// in its own transaction and reports through ret and msg. From -255 down the work is
        /// rolled back with a generic error. From -254 to -200 it is rolled back and msg is shown
        /// as a Yes/No warning. From -199 to -100 it is rolled back and msg, or a generic text, is
        /// shown as an error. Above -100 the transaction is committed, msg is shown if present and
        /// the row is reloaded. For example, ret -150 rolls back, while ret 0 commits.
        /// </summary>
        private void dtg_fep_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć pracę w szczególych warunkach " + row.Cells[dtg_fep_warunki.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction t = null;
                try
                {
                    string msg = "";
                    short ret = -255;
                    this.Cursor = Cursors.WaitCursor;
                    t = App.SQLConnection.BeginTransaction();
                    PracownikFEP.pPracownikFEP_del(App.SQLConnection, t,
                        (long)row.Cells[dtg_fep_warunki_id.Index].Value, 
                        (long)row.Cells[dtg_fep_pracownik_id.Index].Value, 
                        PS_Usr.Nazwa, ref ret, ref msg);

                    // The cursor is reset before the result is examined, so the dialogs below show
                    // the normal cursor.
                    this.Cursor = Cursors.Default;
                    if (ret <= -255)
                    {
                        t.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pracy w szczególych warunkach !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ret = 0;
                        return;
                    }
                    if (ret <= -200)
                    {
                        t.Rollback();
                        DialogResult result = MessageBox.Show(this, msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes)
                        {
                            ret = (short)(-ret);
                        }
                        else
                            if (result == DialogResult.No)
                            {
                                ret = ret;
                            }
                            else
                            {
                                ret = 0;
                            }

                    }
                    else
                        if (ret <= -100)
                        {
                            t.Rollback();
                            if (String.IsNullOrEmpty(msg))
                            {
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pracy w szczególych warunkach !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show(this, msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            ret = 0;
                        }
                        else
                        {
                            t.Commit();
                            if (!String.IsNullOrEmpty(msg))
                            {
                                MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            ret = 0;
                            // The ids are read from the grid row after the commit, and the reload
                            // goes through the single-row path because the entry id is non-zero.
                            dtg_fep_load((long)row.Cells[dtg_fep_pracownik_id.Index].Value, (long)row.Cells[dtg_fep_warunki_id.Index].Value);
                        }
                }
                catch (Exception e)
                {
                    this.Cursor = Cursors.Default;
                    // t stays null if BeginTransaction threw; the inner empty catch absorbs that
                    // and any rollback failure, so the original error still reaches App.OnError.
                    try { t.Rollback(); }
                    catch { }
                    App.OnError(this, "pracy w szczególych warunkach", e);
                }
            }
        }

        /// <summary>
        /// Same load pattern as the ZUA grid, except the full list is bound as a plain DataTable,
        /// without a BindingSource.
        /// </summary>
        private void dtg_fep_load(long pracownik_id, long warunki_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && warunki_id == 0)
                {
                    dtg_fep.DataSource = null;
                }
                else
                {
                    DataTable dt = PracownikFEP.pPracownikFEP_lst(App.SQLConnection, null, pracownik_id, warunki_id);
                    if (warunki_id == 0)
                    {
                        dtg_fep.DataSource = dt;
                    }
                    else
                    {
                        AppUtils.AddDellDataRowToDataGridView(dtg_fep, dtg_fep_warunki_id, warunki_id, dt, false);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania pracy w szczególnych warunkach", e);
            }
        }

        private void dtg_fep_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Shows the shared context menu on a single right click without changing the row
        /// selection.
        /// </summary>
        private void dtg_fep_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_fep.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo h = dtg_fep.HitTest(e.X, e.Y);
                ContextMenuStrip context = PrepareContextMenu();

                context.Show(dtg_fep, e.Location);
            }
        }

        private void dtg_fep_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null)
            {
                EditItemClick(sender, e);
            }
            else
            {
                if (PreViewItemClick != null)
                    PreViewItemClick(sender, e);
            }
        }
        #endregion
        #region ***  Zwroty ZUS ***
        /// <summary>
        /// Same pattern as dtg_fep_edit for ZUS refunds; the employee's name is also passed to the
        /// edit form.
        /// </summary>
        private void dtg_zuszwr_edit(DataGridViewRow row, long pracownik_id, string pracownik)
        {
            long zuszwr_id = 0;
            if (row != null)
            {
                zuszwr_id = (long)row.Cells[dtg_zuszwr_zuszwr_id.Index].Value;
            }
            frm_pracownik_zuszwr_edit d = App.OknoGlowne.ShowMdiChildForm<frm_pracownik_zuszwr_edit>(new frm_pracownik_zuszwr_edit(zuszwr_id, pracownik_id, pracownik), this);
            d.FormClosed += ((sender, e) =>
            {
                Enabled = true;
                var formularz = sender as frm_pracownik_zuszwr_edit;
                if (!IsDisposed && formularz != null && formularz.DialogResult == DialogResult.OK)
                {
                    dtg_zuszwr_load(formularz.Pracownik_id, formularz.Zuszwr_id);
                }
            });
            Enabled = false;
        }
        /// <summary>
        /// Deletes a ZUS refund and may call the procedure several times. delParamRet starts at 0
        /// and is passed back to pPrcZusZwr_del on each pass. A warning code makes the user's
        /// answer the next parameter: Yes sends the negated code and No sends the code itself, so
        /// ret -210 gives 210 or -210 on the next call. That next call runs in a fresh transaction,
        /// and the loop ends once delParamRet is 0 again.
        /// </summary>
        private void dtg_zuszwr_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć zwrot ZUS " + row.Cells[dtg_zuszwr_okres.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction t = null;
                try
                {
                    string msg = "";
                    short ret = -255;
                    short delParamRet = 0;
                    do
                    {
                        this.Cursor = Cursors.WaitCursor;
                        t = App.SQLConnection.BeginTransaction();
                        PrcZusZwr.pPrcZusZwr_del(App.SQLConnection, t, 
                            delParamRet, 
                            (long)row.Cells[dtg_zuszwr_zuszwr_id.Index].Value,
                            PS_Usr.Nazwa, ref ret, ref msg);

                        this.Cursor = Cursors.Default;
                        // continue in a do-while jumps straight to the loop condition. Because
                        // delParamRet was just set to 0, this exits after the generic error
                        // message.
                        if (ret <= -255)
                        {
                            t.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania zwrotów ZUS !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            delParamRet = 0;
                            continue;
                        }
                        // Every warning pass rolls back first, so only the final, committed pass
                        // has any effect in the database.
                        if (ret <= -200)
                        {
                            t.Rollback();
                            DialogResult result = MessageBox.Show(this, msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result == DialogResult.Yes)
                            {
                                delParamRet = (short)(-ret);
                            }
                            else
                                if (result == DialogResult.No)
                                {
                                    delParamRet = ret;
                                }
                                else
                                {
                                    ret = 0;
                                }

                        }
                        else
                            if (ret <= -100)
                            {
                                t.Rollback();
                                if (String.IsNullOrEmpty(msg))
                                {
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania zwrotów ZUS !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show(this, msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                delParamRet = 0;
                            }
                            else
                            {
                                t.Commit();
                                if (!String.IsNullOrEmpty(msg))
                                {
                                    MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                delParamRet = 0;
                                // Once committed, the refund row is merged back through the
                                // single-row load path using the ids read from the grid row.
                                dtg_zuszwr_load((long)row.Cells[dtg_zuszwr_pracownik_id.Index].Value, (long)row.Cells[dtg_zuszwr_zuszwr_id.Index].Value);
                            }
                    } while (delParamRet != 0);
                }
                catch (Exception e)
                {
                    this.Cursor = Cursors.Default;
                    try { t.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania zwrotów ZUS", e);
                }
            }
        }

        /// <summary>
        /// The procedure takes zuszwr_id before pracownik_id, the opposite of this method's
        /// parameter order.
        /// </summary>
        private void dtg_zuszwr_load(long pracownik_id, long zuszwr_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && zuszwr_id == 0)
                {
                    dtg_zuszwr.DataSource = null;
                }
                else
                {
                    DataTable dt = PrcZusZwr.pPrcZusZwr_lst(App.SQLConnection, null, zuszwr_id, pracownik_id);
                    if (zuszwr_id == 0)
                    {
                        dtg_zuszwr.DataSource = dt;
                    }
                    else
                    {
                        AppUtils.AddDellDataRowToDataGridView(dtg_zuszwr, dtg_zuszwr_zuszwr_id, zuszwr_id, dt, false);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania zwrotów", e);
            }
        }

        private void dtg_zuszwr_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Same right-click behaviour as the special-conditions grid: the menu is shown and the
        /// selection is left as it is.
        /// </summary>
        private void dtg_zuszwr_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_zuszwr.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo h = dtg_zuszwr.HitTest(e.X, e.Y);
                ContextMenuStrip context = PrepareContextMenu();

                context.Show(dtg_zuszwr, e.Location);
            }
        }

        private void dtg_zuszwr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null)
            {
                EditItemClick(sender, e);
            }
            else
            {
                if (PreViewItemClick != null)
                    PreViewItemClick(sender, e);
            }
        }
        #endregion
        #region ***  PPK ***

        /// <summary>
        /// Opens the PPK edit form for the given record and employee data and disables this form
        /// until the child closes. On OK the returned Ppk_id is stored in _ppk_id before ppk_load
        /// runs with the employee's Dane_id from the first entry of dPracownik.
        /// </summary>
        private void ppk_edit(long  ppk_id, DDane dPracownik)
        {
            frm_pracownik_ppk_edit d = App.OknoGlowne.ShowMdiChildForm<frm_pracownik_ppk_edit>(new frm_pracownik_ppk_edit(ppk_id, dPracownik,false), this);
            d.FormClosed += ((ss, ee) =>
            {
                Enabled = true;
                var formularz = ss as frm_pracownik_ppk_edit;
                if (!IsDisposed && formularz != null && formularz.DialogResult == DialogResult.OK)
                {
                    _ppk_id = formularz.Ppk_id;
                    ppk_load(dPracownik[0].Dane_id);
                }
            });
            Enabled = false;

        }
        #endregion

    }
}
