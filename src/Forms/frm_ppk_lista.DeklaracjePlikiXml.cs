/*
 * Drives the lower tabs of the PPK list form: a grid of PPK declarations and a grid of stored XML
 * files for the chosen employee, plus tab switching and month navigation. Switching a lower tab
 * reads the employee id from the single selected row of dtg_lista and calls the matching load
 * method with id 0, which rebinds the whole grid. Editing and deleting call the load method with
 * one record id instead, so only that record's rows are handed to
 * AppUtils.AddDellDataRowToDataGridView. While a declaration edit window is open this form stays
 * disabled, and it is re-enabled from that window's FormClosed handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RapidsBiznes;

using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using System.Data.SqlClient;
using System.Xml;
using System.IO;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_ppk_lista : BaseForm
    {
        #region tabp_dekprc
        #region funkcje edycji/usuwania
        /// <summary>
        /// Otwarcie nowego okna do edycji lub dodania nowego dekretu PPK
        /// </summary>
        /// <param name="row">Podane wiersze</param>
        /// <param name="pracownik_id">ID pracownika</param>
        private void dtg_dekprc_edit(DataGridViewRow row, long pracownik_id)
        {
            // A null row leaves the id at 0, and 0 is what the edit form gets in the add case.
            long ppkdek_id = 0;

            if (row != null)
                ppkdek_id = (long)row.Cells[dtg_dekprc_ppkdek_id.Index].Value;

            // The edit window is an MDI child rather than a modal dialog, so this call returns at
            // once and the result is handled in the FormClosed handler below.
            frm_ppk_dekprc_edit okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_ppk_dekprc_edit>(new frm_ppk_dekprc_edit(ppkdek_id, pracownik_id, true), this);
            okno.FormClosed += (s, e) =>
            {
                Enabled = true;
                // The grid is refreshed only when the window closes with OK, using okno.PpkDek_id
                // so that a newly added record's id is known.
                if (!IsDisposed)
                    if (okno.DialogResult == DialogResult.OK)
                        dtg_dekprc_load(pracownik_id, okno.PpkDek_id);
            };
            // The form is disabled only after the close handler is attached, so closing the child
            // always re-enables it.
            Enabled = false;
        }

        /// <summary>
        /// Usuwanie wiersza deklaracji PPK
        /// </summary>
        /// <param name="row">Podane wiersze</param>
        private void dtg_dekprc_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć deklarację PPK? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction transakcja = null;
                try
                {
                    string msg = "";
                    // Starting below every threshold, the loop repeats while ret is non-zero, and
                    // every branch except the warning-confirmed one sets it back to 0.
                    short ret = -255;
                    do
                    {
                        Cursor = Cursors.WaitCursor;
                        // Each pass opens its own transaction, because every branch ends the
                        // previous one with Commit or Rollback.
                        transakcja = RapidsBiznes.App.SQLConnection.BeginTransaction();
                        // The procedure reports its outcome through ret and msg by reference, so
                        // the value of ret from the previous pass is also what it receives on the
                        // next pass.
                        PrcPpkDek.pPrcPPKDekPrc_del(RapidsBiznes.App.SQLConnection, transakcja,
                            (long)row.Cells[dtg_dekprc_ppkdek_id.Index].Value,
                            (long)row.Cells[dtg_dekprc_pracownik_id.Index].Value,
                            RapidsBiznes.PS_Usr.Nazwa, ref ret, ref msg);
                        Cursor = Cursors.Default;
                        // Ranges of ret, checked from the lowest: -255 and below is an unexpected
                        // error, -254 to -200 is a warning, -199 to -100 is an error, and anything
                        // above -100 is success.
                        if (ret <= -255)
                        {
                            transakcja.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania deklaracji PPK !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ret = 0;
                        }
                        else if (ret <= -200)
                        {
                            transakcja.Rollback();
                            // If the user confirms, the code changes sign. For example, -201
                            // becomes 201 and the loop calls the procedure again with 201 instead
                            // of -255; if they decline, the loop ends.
                            DialogResult dr = MessageBox.Show(this, msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (dr == DialogResult.Yes)
                                ret = (short)(-ret);
                            else
                                ret = 0;
                        }
                        else if (ret <= -100)
                        {
                            transakcja.Rollback();
                            // An error code with no message falls back to the generic text.
                            if (string.IsNullOrEmpty(msg))
                                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania deklaracji PPK !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(this, msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ret = 0;
                        }
                        else
                        {
                            transakcja.Commit();
                            if (!string.IsNullOrEmpty(msg))
                                MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ret = 0;
                            // After committing, the grid is reloaded for just the deleted
                            // declaration's id rather than being rebound.
                            dtg_dekprc_load((long)row.Cells[dtg_dekprc_pracownik_id.Index].Value, (long)row.Cells[dtg_dekprc_ppkdek_id.Index].Value);
                        }
                    }
                    while (ret != 0);
                }
                catch (Exception ex)
                {
                    // The transaction may be null if BeginTransaction itself threw, or may already
                    // be finished. The empty catch keeps that second failure from hiding the
                    // original exception passed to OnError.
                    try { transakcja.Rollback(); }
                    catch { }
                    Cursor = Cursors.Default;
                    RapidsBiznes.App.OnError(this, "usuwania deklaracji PPK", ex);
                }
            }
        }
        /// <summary>
        /// Załadowanie wiersza deklaracji PPK
        /// </summary>
        /// <param name="pracownik_id">ID pracownika</param>
        /// <param name="ppkdek_id">ID deklaracji PPK</param>
        private void dtg_dekprc_load(long pracownik_id, long ppkdek_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The grid is cleared only when both ids are 0; an employee id of 0 with a
                // declaration id still queries the database.
                if (pracownik_id == 0 && ppkdek_id == 0)
                {
                    dtg_dekprc.DataSource = null;
                }
                else
                {
                    DataTable data = PrcPpkDek.pPrcPPKDekPrc_lst(RapidsBiznes.App.SQLConnection, null, pracownik_id, ppkdek_id, true);
                    // With no declaration id the result replaces the data source; otherwise only
                    // that record is passed to the helper.
                    if (ppkdek_id == 0)
                        dtg_dekprc.DataSource = data;
                    else
                        AppUtils.AddDellDataRowToDataGridView(dtg_dekprc, dtg_dekprc_ppkdek_id, ppkdek_id, data);
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania deklaracji", ex);
            }
        }
        #endregion funkcje edycji/usuwania

        #region DataGridView i DataGridViewColumn events
        private void dtg_dekprc_SelectionChanged(object sender, EventArgs e)
        {
            // The top menu items are rebuilt whenever the selection changes, because they depend
            // on the selected rows.
            base.OnTopMenuItemsChanged();
        }
        private void dtg_dekprc_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        private void dtg_dekprc_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_dekprc.Focus();
            // Only a single right click opens the menu, built fresh each time by
            // PrepareContextMenu.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                dtg_dekprc.HitTest(e.X, e.Y);
                ContextMenuStrip cms = PrepareContextMenu();
                cms.Show(dtg_dekprc, e.Location);
            }
        }


        private void dtg_dekprc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click runs the edit handler if one is attached, otherwise the preview
            // handler, and does nothing if neither is set.
            if (EditItemClick != null)
                EditItemClick(sender, e);
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }
#endregion DataGridView i DataGridViewColumn events
        #endregion tabp_dekprc


        #region tabp_pliki_xml

        private void dtg_pliki_xml_load(long pracownik_id, long plik_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Unlike the declaration grid, this grid is cleared whenever the employee id is 0,
                // even if a file id is given.
                if (pracownik_id == 0)
                {
                    dtg_pliki_xml.DataSource = null;

                }
                else
                {

                    // The current user's id is passed along with the file and employee ids.
                    DataTable data = PrcPPK.pPrcPPKPlik_lst(RapidsBiznes.App.SQLConnection, null, plik_id, pracownik_id, RapidsBiznes.PS_Usr.UsrId);


                    if (plik_id == 0)
                        dtg_pliki_xml.DataSource = data;
                    else
                        AppUtils.AddDellDataRowToDataGridView(dtg_pliki_xml, dtg_pliki_xml_plik_id, plik_id, data);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania plików XML", ex);
            }
        }

        private void dtg_pliki_xml_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        private void dtg_pliki_xml_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_pliki_xml.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo GridHitTest = dtg_pliki_xml.HitTest(e.X, e.Y);
                // A right click on a row that is not selected replaces the selection with that
                // row. A right click inside an existing multi-selection keeps it, and a click
                // outside any row (RowIndex -1) leaves the selection unchanged.
                if (GridHitTest.RowIndex >= 0)
                {
                    if (!dtg_pliki_xml.Rows[GridHitTest.RowIndex].Selected)
                    {
                        dtg_pliki_xml.ClearSelection();
                    }
                    dtg_pliki_xml.Rows[GridHitTest.RowIndex].Selected = true;
                }
                ContextMenuStrip cms = PrepareContextMenu();
                // The preview entry is added only when exactly one row is selected.
                if (dtg_pliki_xml.SelectedRows.Count == 1)
                {
                    // A separator is added only if PrepareContextMenu returned items, so the menu
                    // never starts with one.
                    if (cms.Items.Count > 0)
                        cms.Items.Add(new ToolStripSeparator());
                    cms.Items.Add("Podgląd pliku XML", RapidsBiznes.Controls.Images.Preview, delegate (object ss, EventArgs ee)
                    {
                        string dane = "";
                        long plik_id = 0;
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            // The file id comes from the selected row, but the employee id comes
                            // from the form field _pracownik_id.
                            plik_id = (long)dtg_pliki_xml.SelectedRows[0].Cells[dtg_pliki_xml_plik_id.Index].Value;
                            DataTable data = RapidsBiznesPersonelModule.SQL.PrcPPK.pPrcPPKPlikGetDane
                               (RapidsBiznes.App.SQLConnection, null, plik_id, _pracownik_id);

                            // Anything other than exactly one row, including zero, is treated as
                            // an error and reported below.
                            if (data.Rows.Count != 1)
                                throw new Exception("Procedura pPrcPPKPlikGetDane zwróciła nieprawidłową liczbę wierszy -" + data.Rows.Count + ".");

                            dane = convertXML(data.Rows[0]["dane"].ToString());
                            this.Cursor = Cursors.Default;
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Default;
                            RapidsBiznes.App.OnError(this, "pobieranie danych xml", ex);
                            // On any failure, including malformed XML rejected by convertXML, the
                            // viewer is not opened.
                            return;
                        }
                        // The third argument evaluates to 32758. The window is shown modally and
                        // disposed when the using block ends.
                        using (frm_tekst okno = new frm_tekst("Podgląd pliku XML", dane, (1 << 15) - 10, true))
                        {
                            okno.Skladnia = RapidsBiznes.Controls.SyntaxHighlightBox.HighlightSkladnia.xml;
                            okno.Size = new Size(800, 600);
                            okno.OKClick += delegate (object sss, CancelEventArgs eee)
                            {
                                // OK simply closes the viewer; there is nothing to save.
                                okno.Close();
                            };
                            okno.ShowDialog();
                        }
                    });
                }

                cms.Show(dtg_pliki_xml, e.Location);
            }
        }

        /// <summary>
        /// Re-parses the stored text and writes it back out indented by two spaces. Text that is
        /// not well-formed XML makes LoadXml throw, and the preview handler reports that exception.
        /// </summary>
        private string convertXML(string dane)
        {
            //Ustawianie odstępów tekstu pliku XML
            XmlDocument document = new XmlDocument();
            // With no resolver, external resources referenced by the document are not fetched
            // while loading.
            document.XmlResolver = null;
            document.PreserveWhitespace = true;
            document.LoadXml(dane);

            using (MemoryStream stringWriter = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings
                {
                    Indent = true,
                    IndentChars = "  ",
                    NewLineChars = "\r\n",
                    NewLineHandling = NewLineHandling.Replace,
                    Encoding = Encoding.UTF8

                };
                // The writer is disposed before reading back, which flushes all of its output into
                // the stream.
                using (XmlWriter writer = XmlWriter.Create(stringWriter, settings))
                {
                    document.Save(writer);
                }

                // The stream is rewound because writing left the position at the end.
                stringWriter.Seek(0, SeekOrigin.Begin);
                // StreamReader's default byte-order-mark detection consumes the preamble that
                // Encoding.UTF8 writes, so the returned string starts with the XML itself.
                using (StreamReader r = new StreamReader(stringWriter))
                {
                    return r.ReadToEnd();
                }
            } 
        }
        /// <summary>
        /// Wyświetla uwagi podświetlonego pliku XML
        /// </summary>
        private void dtg_pliki_xml_SelectionChanged(object sender, EventArgs e)
        {
            // The label is cleared first, so it stays empty when no rows or several rows are
            // selected.
            lbl_pliki_uwagi.Text = "";
            if(dtg_pliki_xml.SelectedRows.Count == 1)
            {
                lbl_pliki_uwagi.Text = dtg_pliki_xml.SelectedRows[0].Cells[dtg_pliki_xml_uwagi.Index].Value.ToString();
            }
        }

        #endregion

        #region Ogólnie
        /// <summary>
        /// Zmiana zakładek w górnej cześci okna - warunki ich pojawienia się
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab_gora_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
            long pracownik_id = 0;
            // The employee id stays 0 unless exactly one row is selected.
            if (dtg_lista.SelectedRows.Count == 1)
            {
                pracownik_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;
            }
            if (tab_gora.SelectedTab == tabp_pracownicy)
            {
                // The employee tab reloads its list and enables the date picker and the month
                // buttons.
                dtg_lista_load(0);
                dtp_data.Enabled = true;
                btn_wstecz.Enabled = true;
                btn_dalej.Enabled = true;

            }
            else if (tab_gora.SelectedTab == tabp_pliki)     //dtg_pliki
            {
                // The files tab loads with both ids 0 and disables the date picker and the month
                // buttons.
                dtg_pliki_load(0,0);
                dtp_data.Enabled = false;
                btn_wstecz.Enabled = false;
                btn_dalej.Enabled = false;
            }



        }

        /// <summary>
        /// Zmiana zakładek w dolnej cześci okna - warunki ich pojawienia się
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab_dol_SelectedIndexChanged(object sender, EventArgs e)
        {
            long pracownik_id = 0;
            // Selecting no rows or several rows leaves the id at 0, and the declaration and file
            // load methods then clear their grids.
            if (dtg_lista.SelectedRows.Count == 1)
            {
                pracownik_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;
            }
            if (tab_dol.SelectedTab == tabp_ppk)
            {
                dtg_ppk_load(pracownik_id, 0);
            }
            else if (tab_dol.SelectedTab == tabp_dekprc)
            {
                dtg_dekprc_load(pracownik_id, 0);
            }
            else if (tab_dol.SelectedTab == tabp_pliki_xml)
            {
                dtg_pliki_xml_load(pracownik_id, 0);
            }
            else if (tab_dol.SelectedTab == tabp_kartoteka)
            {
                // The record card tab uses every selected employee, not just one, collecting each
                // id with its displayed name.
                RapidsBiznes.SQL.Typy.DDane pracownicy = new RapidsBiznes.SQL.Typy.DDane();
                foreach (DataGridViewRow row in dtg_lista.SelectedRows)
                {
                    pracownicy.Add((long)row.Cells[dtg_lista_pracownik_id.Index].Value, row.Cells[dtg_lista_pracownik.Index].Value.ToString());
                }
                dtg_poz_load(pracownicy);
                // Column widths of the summary grid are set after the record card rows are loaded.
                dtg_poz_sum_setColumnsWidth();
            }
        }

        #endregion

        #region tabp_kartoteka
        private void btn_wstecz_Click(object sender, EventArgs e)
        {
            // AddMonths clamps the day, so 31 March becomes the last day of February. Setting
            // Value raises ValueChanged, which reloads the list.
            dtp_data.Value = dtp_data.Value.AddMonths(-1);
        }

        private void btn_dalej_Click(object sender, EventArgs e)
        {
            dtp_data.Value = dtp_data.Value.AddMonths(1);
        }


        private void dtp_data_ValueChanged(object sender, EventArgs e)
        {
            // The period is reset first, so it stays null when no entry in _okresy matches the
            // picked year and month. The list is reloaded either way.
            _okres = null;
            foreach (var item in _okresy)
            {
                if (item.Rok == dtp_data.Value.Year)
                    if (item.Msc == dtp_data.Value.Month)
                    {
                        _okres = item;
                        break;
                    }
            }
            dtg_lista_load(0);
        }
        #endregion tabp_kartoteka

        

        /// <summary>
        /// Czyszczenie zasobów używanych przez formularz
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

      
    }
}
