/*
 * Drives two panels of the employee list form: the selected employee's PPK record and the grid of
 * their family members. ppk_load fills read-only PPK fields from the first row the database
 * returns and stores its key in _ppk_id. The edit and delete buttons act on that stored key, so
 * ppk_load must run for the current employee first. Family rows load into dtg_rodzina, and the
 * selected row's address and ZUS dates are mirrored into text boxes. A context menu on that grid
 * builds a ZUS-ZCNA XML file through pl.gov.ZUS.Platnik from one database row per selected family
 * member.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using SoftinControls;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;
using RapidsBiznes.SQL.User;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;


namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista : RapidsBiznes.Controls.BaseForm, IReports.IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {
        #region PPK()

        /// <summary>
        /// Runs pPracownikPPK_lst outside any transaction and reads only the first returned row.
        /// When nothing is returned, _ppk_id drops to 0 and every field is blanked, so edit and
        /// delete then target key 0. The cursor is reset on both the success and error paths.
        /// </summary>
        private void ppk_load(long pracownik_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable data = SQL.PracownikPPK.pPracownikPPK_lst(RapidsBiznes.App.SQLConnection, null, pracownik_id, 0, false);
                if (data.Rows.Count > 0)
                {
                    // The cast needs a non-null long in ppk_id. This value is the key that
                    // btn_ppk_edit_Click and btn_ppk_del_Click send later.
                    _ppk_id = (long)data.Rows[0].ItemArray[data.Columns["ppk_id"].Ordinal];
                    txt_tfi.Text = data.Rows[0].ItemArray[data.Columns["tfi_opis"].Ordinal].ToString();
                    txt_identyfikator.Text = data.Rows[0].ItemArray[data.Columns["identyfikator"].Ordinal].ToString();
                    txt_dokument_typ.Text = data.Rows[0].ItemArray[data.Columns["dokument_typ_nazwa"].Ordinal].ToString();
                    chb_czy_plec.Checked = (bool)data.Rows[0]["czy_plec"];
                    chb_czy_dataur.Checked = (bool)data.Rows[0]["czy_dataur"];
                    txt_data_od.Text = string.Format("{0:dd-MM-yyyy}", data.Rows[0].ItemArray[data.Columns["data_od"].Ordinal]);
                    // data_do may be absent. The type test leaves the box empty for anything that
                    // is not a DateTime, instead of formatting a missing value.
                    if (data.Rows[0].ItemArray[data.Columns["data_do"].Ordinal] is DateTime)
                        txt_data_do.Text = string.Format("{0:dd-MM-yyyy}", data.Rows[0].ItemArray[data.Columns["data_do"].Ordinal]);
                    else txt_data_do.Text = "";
                    txt_ppk_nr_konta.Text = data.Rows[0].ItemArray[data.Columns["konto"].Ordinal].ToString();
                    // The four contribution values are shown with two decimals in the current
                    // culture, so 1.5 appears as "1.50" or "1,50" depending on the separator.
                    txt_sklpodprc.Text = string.Format("{0:0.00}", data.Rows[0]["sklpodprc"]);
                    txt_skldodprc.Text = string.Format("{0:0.00}", data.Rows[0]["skldodprc"]);
                    txt_sklpodzak.Text = string.Format("{0:0.00}", data.Rows[0]["sklpodzak"]);
                    txt_skldodzak.Text = string.Format("{0:0.00}", data.Rows[0]["skldodzak"]);
                    txt_ppk_opis.Text = data.Rows[0].ItemArray[data.Columns["opis"].Ordinal].ToString();
                }
                else
                {
                    _ppk_id = 0;
                    txt_tfi.Text = "";
                    txt_identyfikator.Text = "";
                    txt_dokument_typ.Text = "";
                    chb_czy_plec.Checked = false;
                    chb_czy_dataur.Checked = false;
                    txt_data_od.Text = "";
                    txt_data_do.Text = "";
                    txt_ppk_nr_konta.Text = "";
                    // With no PPK row, the contribution boxes get a literal zero with a comma
                    // separator rather than a culture-formatted one.
                    txt_sklpodprc.Text = "0,00";
                    txt_skldodprc.Text = "0,00";
                    txt_sklpodzak.Text = "0,00";
                    txt_skldodzak.Text = "0,00";
                    txt_ppk_opis.Text = "";
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania PPK", ex);
            }
        }

        /// <summary>
        /// The employee id is passed only when exactly one grid row is selected; otherwise ppk_edit
        /// receives an empty DDane. The PPK key comes from the last ppk_load, not from the
        /// selection.
        /// </summary>
        private void btn_ppk_edit_Click(object sender, EventArgs e)
        {
            DDane pracownik_ids = new DDane();
            if (dtg_lista.SelectedRows.Count == 1)
                pracownik_ids.Add((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
            ppk_edit(_ppk_id, pracownik_ids);
        }

        /// <summary>
        /// The procedure runs inside a transaction, and its ReturnValue picks one of four bands.
        /// Values ≤ -255 are an unexpected error and -254..-200 a warning. Values -199..-100 are an
        /// error carrying msg, and anything above -100 commits. For example, -150 rolls back and
        /// shows msg, or a generic text if msg is empty. ReturnValue starts at -255, so a procedure
        /// that never sets it lands in the unexpected-error band.
        /// </summary>
        private void btn_ppk_del_Click(object sender, EventArgs e)
        {
            // Stays 0 when the selection is not exactly one row, and that 0 is what the procedure
            // and the reload receive.
            long pracownik_id = 0;
            if (dtg_lista.SelectedRows.Count == 1)
                pracownik_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;

            if (MessageBox.Show("Czy usunąć PPK? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SqlTransaction trans = null;
                try
                {
                    string msg = "";
                    short ReturnValue = -255;

                    this.Cursor = Cursors.WaitCursor;
                    trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                    SQL.PracownikPPK.pPracownikPPK_del(RapidsBiznes.App.SQLConnection, trans, _ppk_id, pracownik_id, PS_Usr.Nazwa, ref ReturnValue, ref msg);
                    this.Cursor = Cursors.Default;
                    if (ReturnValue <= -255)
                    {
                        trans.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania PPK !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ReturnValue = 0;
                    }
                    else if (ReturnValue <= -200)
                    {
                        trans.Rollback();
                        // The transaction is already rolled back before the question, so neither
                        // answer deletes anything here.
                        DialogResult dr = MessageBox.Show(this, msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dr == DialogResult.Yes) ReturnValue = (short)(-ReturnValue);
                        else if (dr == DialogResult.No) ReturnValue = ReturnValue;
                        else ReturnValue = 0;
                    }
                    else if (ReturnValue <= -100)
                    {
                        trans.Rollback();
                        if (string.IsNullOrEmpty(msg))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania PPK !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ReturnValue = 0;
                    }
                    else
                    {
                        // Only this band commits. An informational msg is shown only if the
                        // procedure supplied one.
                        trans.Commit();
                        if (!string.IsNullOrEmpty(msg))
                            MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ReturnValue = 0;

                        // Reloading makes the PPK fields show the state after the committed
                        // delete.
                        ppk_load(pracownik_id);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    // trans is still null if BeginTransaction itself threw. The empty catch
                    // swallows that failure, or a failing rollback, so OnError still reports the
                    // original exception.
                    try { trans.Rollback(); }
                    catch { }
                    RapidsBiznes.App.OnError(this, "usuwania PPK", ex);
                }
            }
        }

        /// <summary>
        /// Collects the ids of every selected row, which may be none or many. It then hands four
        /// WdrPrcPPK reports, numbered 1 to 4, to the base form's Drukuj in one call.
        /// </summary>
        private void btn_ppk_print_Click(object sender, EventArgs e)
        {
            try
            {
                DDane pracownik_ids = new DDane();
                foreach (DataGridViewRow r in dtg_lista.SelectedRows)
                    pracownik_ids.Add((long)r.Cells[dtg_lista_pracownik_id.Index].Value);

                List<RapidsBiznes.Controls.RaportBase> rap = new List<RaportBase>();
                rap.Add(new Raports.WdrPrcPPK(this, pracownik_ids, 1));
                rap.Add(new Raports.WdrPrcPPK(this, pracownik_ids, 2));
                rap.Add(new Raports.WdrPrcPPK(this, pracownik_ids, 3));
                rap.Add(new Raports.WdrPrcPPK(this, pracownik_ids, 4));

                base.Drukuj(sender, e, rap.ToArray());
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, " wyświetlania wydruku", ex);
            }
        }

        #endregion

        /// <summary>
        /// Both ids zero means there is nothing to show, so the grid is emptied. rodzina_id 0
        /// replaces the grid source with all of the employee's family rows. A non-zero rodzina_id
        /// passes the fetched data to AppUtils.AddDellDataRowToDataGridView, keyed on the
        /// dtg_rodzina_rodzina_id column, instead of rebinding.
        /// </summary>
        private void dtg_rodzina_load(long pracownik_id, long rodzina_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && rodzina_id == 0)
                    dtg_rodzina.DataSource = null;
                else
                {
                    DataTable data = PrcRodzina.pPrcRodzina_lst(RapidsBiznes.App.SQLConnection, null, pracownik_id, rodzina_id);
                    if (rodzina_id == 0)
                        dtg_rodzina.DataSource = data;
                    else AppUtils.AddDellDataRowToDataGridView(dtg_rodzina, dtg_rodzina_rodzina_id, rodzina_id, data, false);

                    // Called directly so the detail boxes match the grid even when loading did not
                    // raise SelectionChanged.
                    dtg_rodzina_SelectionChanged(dtg_rodzina, null);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania członków rodziny", ex);
            }

        }

        /// <summary>
        /// The detail boxes are filled only for exactly one selected row; no selection or several
        /// selected rows clear them. Every shown cell is read as an object, so a non-bool czy_gosp
        /// value makes the cast throw.
        /// </summary>
        private void dtg_rodzina_SelectionChanged(object sender, EventArgs e)
        {
            if (dtg_rodzina.SelectedRows.Count == 1)
            {
                // A database null turns into an empty string through ToString, which separates "no
                // date" from a real DateTime. A present date is shown in the culture's short date
                // pattern ("d").
                if (!string.IsNullOrEmpty(dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_data_zus_do.Index].Value.ToString()))
                    txt_r_data_zus_do.Text = ((DateTime)dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_data_zus_do.Index].Value).ToString("d");
                else txt_r_data_zus_do.Text = "";

                if (!string.IsNullOrEmpty(dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_data_zus_od.Index].Value.ToString()))
                    txt_r_data_zus_od.Text = ((DateTime)dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_data_zus_od.Index].Value).ToString("d");
                else txt_r_data_zus_od.Text = "";

                chb_r_czy_gosp.Checked = (bool)dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_czy_gosp.Index].Value;
                txt_r_gmina.Text = dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_gmina.Index].Value.ToString();
                txt_r_kodpocz.Text = dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_kodpocz.Index].Value.ToString();
                txt_r_kraj.Text = dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_kraj.Index].Value.ToString();
                txt_r_kraj_kodpocz.Text = dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_kraj_kodpocz.Index].Value.ToString();
                txt_r_nrdom.Text = dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_nrdom.Index].Value.ToString();
                txt_r_nrlok.Text = dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_nrlokal.Index].Value.ToString();
                txt_r_poczta.Text = dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_poczta.Index].Value.ToString();
                txt_r_ulica.Text = dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_ulica.Index].Value.ToString();
            }
            else
            {
                txt_r_data_zus_do.Text = "";
                txt_r_data_zus_od.Text = "";
                chb_r_czy_gosp.Checked = false;
                txt_r_gmina.Text = "";
                txt_r_kodpocz.Text = "";
                txt_r_kraj.Text = "";
                txt_r_kraj_kodpocz.Text = "";
                txt_r_nrdom.Text = "";
                txt_r_nrlok.Text = "";
                txt_r_poczta.Text = "";
                txt_r_ulica.Text = "";
            }
        }

        private void dtg_rodzina_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a single right click builds the menu. Focusing the grid first keeps the base
            // form's menu tied to this grid.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                dtg_rodzina.Focus();
                dtg_rodzina.HitTest(e.X, e.Y);

                // When PS_Usr.Prawo reports true for UPR12101, the handler returns before any menu
                // is built.
                if (PS_Usr.Prawo(RapidsBiznes.SQL.User.UsrPrawa.Uprawnienie.UPR12101)) return;

                ContextMenuStrip menu = base.PrepareContextMenu();
                menu.Items.Add(new ToolStripSeparator());

                // Registration (argument 1) is enabled only while the first selected row has no
                // data_zus_do. Deregistration (argument 2) is enabled only once it has one, so for
                // a given first row just one item is active.
                menu.Items.Add("Zgłoszenie ZUS-ZCNA", RapidsBiznes.Controls.Images.Print, (ss, ee) => { generuj_zus_zcna(1); }).Enabled = (dtg_rodzina.SelectedRows.Count > 0) && string.IsNullOrEmpty(dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_data_zus_do.Index].Value.ToString());
                menu.Items.Add("Wyrejestrowanie ZUS-ZCNA", RapidsBiznes.Controls.Images.Print, (ss, ee) => { generuj_zus_zcna(2); }).Enabled = (dtg_rodzina.SelectedRows.Count > 0) && !string.IsNullOrEmpty(dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_data_zus_do.Index].Value.ToString());

                menu.Show(this.dtg_rodzina, e.Location);
            }
        }

        /// <summary>
        /// EditItemClick takes priority. PreViewItemClick is the fallback, and nothing happens if
        /// neither has subscribers.
        /// </summary>
        private void dtg_rodzina_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_rodzina.Focus();
            if (EditItemClick != null) EditItemClick(sender, e);
            else if (PreViewItemClick != null) PreViewItemClick(sender, e);
        }

        /// <summary>
        /// Tells the base form that the active grid changed, so it can rebuild its top menu items
        /// for this grid.
        /// </summary>
        private void dtg_rodzina_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// czy_zgloszenie arrives as 1 or 2 from the context menu and goes unchanged to
        /// pZusDokZCNA_get. msg records the current stage, so any failure is reported as the step
        /// that was running.
        /// </summary>
        private void generuj_zus_zcna(short czy_zgloszenie)
        {
            if (dtg_rodzina.SelectedRows.Count == 0) return;
            string msg = "pobierania danych";
            string file = "";

            try
            {
                // The suggested name uses the first selected row's rodzina_id and pracownik_id
                // plus the current time. The time's culture text can contain characters such as
                // ':' that are illegal in file names. The nested loop replaces each one with '_'.
                // Reassigning file does not disturb the enumeration, because Replace returns a new
                // string.
                file = "ZUS_ZCNA-" + dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_rodzina_id.Index].Value.ToString() +
                                 "-" + dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_pracownik_id.Index].Value.ToString() +
                                 " " + System.DateTime.Now;
                foreach (char c in file)
                    foreach (char d in System.IO.Path.GetInvalidFileNameChars())
                        if (c == d) file = file.Replace(c, '_');
            }
            catch
            {
            }

            // The name has no folder part, so the dialog starts with only FileName filled in.
            // Cancelling returns before any database work.
            using (SaveFileDialog o = new SaveFileDialog())
            {
                o.DefaultExt = ".xml";
                o.InitialDirectory = System.IO.Path.GetDirectoryName(file);
                o.FileName = System.IO.Path.GetFileName(file);
                if (o.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    file = o.FileName;
                else return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = null;
                // Every selected family member is fetched, not only the first, and their rows are
                // combined into one table.
                foreach (DataGridViewRow r in dtg_rodzina.SelectedRows)
                {
                    DataTable d = PrcRodzina.pZusDokZCNA_get(RapidsBiznes.App.SQLConnection, null, (long)r.Cells[dtg_rodzina_pracownik_id.Index].Value, (long)r.Cells[dtg_rodzina_rodzina_id.Index].Value, czy_zgloszenie);
                    // Each call must return exactly one row. A result of 0 rows, for example,
                    // aborts the whole file with the message ending "- 0".
                    if (d.Rows.Count != 1)
                        throw new Exception("Procedura zwróciła nieprawidłową liczbe danych - " + d.Rows.Count);
                    // The first result table becomes the accumulator, and later ones are added to
                    // it with DataTable.Merge.
                    if (dt == null)
                        dt = d;
                    else
                        dt.Merge(d);
                }

                msg = "generowania pliku";
                // Platnik gets the program name and the application version. GenerateZCNA gets the
                // combined table and the first selected row's employee id, even when several rows
                // are selected.
                pl.gov.ZUS.Platnik Platnik = new pl.gov.ZUS.Platnik("sBiznes", RapidsBiznes.App.Wersja.ToString());
                Platnik.GenerateZCNA(dt, dtg_rodzina.SelectedRows[0].Cells[dtg_rodzina_pracownik_id.Index].Value.ToString());

                msg = "walidacji pliku";
                // The XML is generated and passed to ValidateXML before Write. If validation
                // throws, the catch reports the "walidacji pliku" stage and no file is written.
                string xml = Platnik.GenerateXML();
                Platnik.ValidateXML(xml);

                msg = "zapisu pliku";
                Platnik.Write(file);

                this.Cursor = Cursors.Default;
                MessageBox.Show("Plik został pomyślnie wygenerowany !", "Generowanie pliku", MessageBoxButtons.OK, MessageBoxIcon.Information);

                msg = "sprawdzania wygeneorwanego pliku";
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The user sees the stage text from msg followed by the exception's message.
                MessageBox.Show("Wystąpił błąd podczas " + msg + " !\n" + ex.Message, "Generowanie pliku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same dispatch as CellDoubleClick but does not move focus to the grid first.
        /// </summary>
        private void dtg_rodzina_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null) EditItemClick(sender, e);
            else if (PreViewItemClick != null) PreViewItemClick(sender, e);
        }

        #region comboboxes

        /// <summary>
        /// Fills cmb_plc_ulga through App.ComboLoad on the shared connection and then makes it
        /// read-only. A failure restores the cursor and is reported as an error loading reliefs.
        /// </summary>
        private void cmb_plc_ulga_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, this.cmb_plc_ulga);
                this.cmb_plc_ulga.ReadOnly = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania ulg", ex);
            }
        }

        #endregion

    }
}
