/*
 * Manages a chain of linked grids on the employee list form: dtg_kat, dtg_ucp, dtg_rozliczenia,
 * dtg_ucp_roz_dek_grp and dtg_ucp_roz_dek. Every loader follows one rule. When both ids are zero
 * it clears the grid. When the item id is zero it loads the whole list. Otherwise it adds or
 * updates one row through AppUtils.AddDellDataRowToDataGridView. Selecting a row in dtg_ucp
 * reloads dtg_rozliczenia, selecting one there reloads the dtg_ucp_roz_dek data, and selecting
 * groups in dtg_ucp_roz_dek_grp filters dtg_ucp_roz_dek through its BindingSource. Changes run
 * stored procedures on App.SQLConnection inside a transaction, which is committed or rolled back
 * according to the returned code.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;
using RapidsBiznesPersonelModule.SQL;
using IReports;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista : RapidsBiznes.Controls.BaseForm, IReports.IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {

        /// <summary>
        /// Opens the edit form for the given row, or with id 0 when row is null. The form is shown
        /// as an MDI child, and this form stays disabled until that child closes.
        /// </summary>
        private void dtg_kat_edit(DataGridViewRow row, long pracownik_id)
        {
            // Stays zero when no row is passed, so the edit form receives 0 instead of an existing
            // dtg_kat_prckat_id value.
            var umowa_id = Convert.ToInt64(0);
            if (row != null)
                umowa_id = Convert.ToInt64(row.Cells[dtg_kat_prckat_id.Index].Value);

            //otwieramy okno edycji
            var oknoEdit = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_kat_edit(umowa_id, pracownik_id), this);
            // Subscribed before the form is disabled, so the handler that re-enables it is already
            // attached. It re-enables the form whatever the dialog result is.
            oknoEdit.FormClosed += (sender, e) =>
            {
                Enabled = true;

                // The IsDisposed check stops the reload from touching grid controls if this form
                // was closed first. On OK, the whole list is reloaded for the Pracownik_id
                // reported by the edit form, with prckat_id 0.
                if (!this.IsDisposed && oknoEdit != null && oknoEdit.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    //odczyt kategorii
                    dtg_kat_load(oknoEdit.Pracownik_id, 0);
                }
            };

            // The form is disabled last, so if ShowMdiChildForm throws, the form stays usable.
            Enabled = false;
        }

        /// <summary>
        /// Asks for confirmation, then deletes the row's dtg_kat_prckat_id through
        /// pPracownikKat_del in a transaction, passing the current user's id and name.
        /// </summary>
        private void dtg_kat_dell(DataGridViewRow row)
        {
            //potwierdzenie usunięcia
            if (MessageBox.Show("Czy usunąć kategorię " + row.Cells[dtg_kat_kategoria.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Declared outside the try so the catch block can roll back. If BeginTransaction
            // itself throws, trans is still null, and the rollback attempt is absorbed by its
            // empty catch.
            SqlTransaction trans = null;
            try
            {
                // ret starts at -255, the value the first branch below treats as an unexpected
                // error. msg_sql receives any text returned by the procedure.
                string msg_sql = ""; short ret = -255;

                //rozpoczęcie transakcji
                Cursor = Cursors.WaitCursor;
                trans = App.SQLConnection.BeginTransaction();

                //wykonanie procedury
                RapidsBiznesPersonelModule.SQL.PracownikKat.pPracownikKat_del(App.SQLConnection, trans, (long)(row.Cells[dtg_kat_prckat_id.Index].Value), PS_Usr.UsrId, PS_Usr.Nazwa, ref ret, ref msg_sql);
                Cursor = Cursors.Default;

                // Return codes fall into three bands. At or below -255 the code rolls back and
                // shows a fixed message. From -254 to -100 it rolls back and shows msg_sql, or the
                // fixed message if msg_sql is empty. Above -100 it commits. For example, ret -150
                // with empty msg_sql shows the fixed message, while ret 0 commits and shows
                // msg_sql as information only if it is non-empty.
                if (ret <= -255)
                {
                    trans.Rollback();
                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kategorii !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (ret <= -100)
                {
                    trans.Rollback();
                    if (string.IsNullOrEmpty(msg_sql))
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kategorii !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(this, msg_sql, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    trans.Commit();
                    if (!string.IsNullOrEmpty(msg_sql))
                        MessageBox.Show(this, msg_sql, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //odświeżenie danych
                    dtg_kat_load(0, (long)(row.Cells[dtg_kat_prckat_id.Index].Value));
                }
            }
            catch (Exception ex)
            {
                // Resets the cursor here because an exception can skip the reset that follows the
                // procedure call.
                Cursor = Cursors.Default;
                try { trans.Rollback(); }
                catch { }
                App.OnError(this, "usuwania kategorii", ex);
            }
        }

        /// <summary>
        /// Shared loader for dtg_kat. Zero ids clear the grid, prckat_id 0 loads every row for
        /// pracownik_id, and a nonzero prckat_id refreshes just that row.
        /// </summary>
        private void dtg_kat_load(long pracownik_id, long prckat_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {

                // With both ids zero, no query is sent and the grid is simply unbound.
                if (pracownik_id == 0 && prckat_id == 0)
                {
                    dtg_kat.DataSource = null;
                }
                else
                {
                    // Both ids are passed to the list procedure. When prckat_id is nonzero, the
                    // result is matched to a single grid row below.
                    var dt = PracownikKat.pPracownikKat_lst(App.SQLConnection, null, pracownik_id, prckat_id);

                    //odczyt całej listy lub odczyt po 1 pozycji
                    if (prckat_id == 0)
                    {
                        dtg_kat.DataSource = null;
                        dtg_kat.DataSource = dt;
                    }
                    else
                    {
                        //dodanie pozycji do listy lub jej aktualizacja
                        AppUtils.AddDellDataRowToDataGridView(dtg_kat, dtg_kat_prckat_id, prckat_id, dt, false);

                        //odświeżenie zaznaczonej
                        dtg_kat_SelectionChanged(dtg_kat, null);
                    }

                }
                // Resets the cursor on the success path; the catch block handles it when loading
                // fails.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania kategorii", ex);
            }
        }


        /// <summary>
        /// Also called directly, with a null EventArgs, after single-row refreshes so menu
        /// availability follows the updated row.
        /// </summary>
        private void dtg_kat_SelectionChanged(object sender, EventArgs e)
        {
            //zmiana dostępnych opcji w menu
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// A single right-click selects the row under the pointer before showing the menu. If that
        /// row is already selected, the existing multi-row selection is kept.
        /// </summary>
        private void dtg_kat_MouseClick(object sender, MouseEventArgs e)
        {
            //wyświetlenie kontekstowego menu
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                dtg_kat.Focus();

                //wyszukanie indeksu zaznaczonego wiersza
                DataGridView.HitTestInfo HTI = dtg_kat.HitTest(e.X, e.Y);
                // HitTest gives RowIndex -1 over headers or empty space. Then the selection is
                // left as it is, but the menu is still shown.
                if (HTI.RowIndex >= 0)
                {
                    //zaznaczenie w DataGridView
                    if (!dtg_kat.Rows[HTI.RowIndex].Selected)
                        dtg_kat.ClearSelection();

                    dtg_kat.Rows[HTI.RowIndex].Selected = true;
                }

                //wyświetlenie kontekstowego menu
                var contextMenuStrip = PrepareContextMenu();
                // The menu is built fresh by PrepareContextMenu on every right-click and opened at
                // the click position relative to dtg_kat.
                contextMenuStrip.Show(dtg_kat, e.Location);
            }
        }

        /// <summary>
        /// Header double-clicks (RowIndex below 0) do nothing. Otherwise the grid is focused and
        /// the row selected before the handler runs.
        /// </summary>
        private void dtg_kat_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_kat.Focus();

            if (e.RowIndex >= 0)
            {
                dtg_kat.Rows[e.RowIndex].Selected = true;

                //edycja wiersza na 2 kliki
                if (EditItemClick != null)
                {
                    // Edit takes priority over preview. If neither event has subscribers, a
                    // double-click has no effect.
                    EditItemClick(sender, e);
                }
                else if (PreViewItemClick != null)
                    PreViewItemClick(sender, e);
            }
        }

        private void dtg_kat_Enter(object sender, EventArgs e)
        {
            //zmiana dostępnych opcji w menu
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Same three-way loader as dtg_kat_load, for dtg_ucp. The query also receives the current
        /// user's id and an optional period id.
        /// </summary>
        private void dtg_ucp_load(long pracownik_id, long umowa_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {

                if (pracownik_id == 0 && umowa_id == 0)
                {
                    dtg_ucp.DataSource = null;
                }
                else
                {
                    // The period id is App.OkresBierzacy.Okres_id only while chb_ucp_okres is
                    // checked; otherwise 0 is passed.
                    var dt = PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, umowa_id, pracownik_id, (chb_ucp_okres.Checked ? App.OkresBierzacy.Okres_id : 0), PS_Usr.UsrId);

                    //odczyt całej listy lub odczyt po 1 pozycji
                    if (umowa_id == 0)
                    {
                        // Unlike dtg_kat_load, the data source is replaced directly, without
                        // clearing it first.
                        dtg_ucp.DataSource = dt;
                    }
                    else
                    {
                        //dodanie pozycji do listy lub jej aktualizacja
                        AppUtils.AddDellDataRowToDataGridView(dtg_ucp, dtg_ucp_umowa_id, umowa_id, dt, false);
                        //odświeżenie zaznaczonej
                        dtg_ucp_SelectionChanged(dtg_ucp, null);
                    }

                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania umów cywilno-prawnych", ex);
            }
        }

        /// <summary>
        /// Exactly one selected row loads its settlements by umowa_id. Zero rows or several rows go
        /// through the (0, 0) path of dtg_rozliczenia_load, which unbinds dtg_rozliczenia.
        /// </summary>
        private void dtg_ucp_SelectionChanged(object sender, EventArgs e)
        {
            //załadowanie rozliczeń
            if (dtg_ucp.SelectedRows.Count == 1)
                dtg_rozliczenia_load(Convert.ToInt64(dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_id.Index].Value), 0);
            else
                dtg_rozliczenia_load(0, 0);

            //zmiana dostępnych opcji w menu
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Unlike dtg_kat, this grid takes focus on every click, not only on right-clicks. The menu
        /// is opened through ShowContextMenu rather than PrepareContextMenu.
        /// </summary>
        private void dtg_ucp_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_ucp.Focus();

            //wyświetlenie kontekstowego menu
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                //wyszukanie indeksu zaznaczonego wiersza
                DataGridView.HitTestInfo HTI = dtg_ucp.HitTest(e.X, e.Y);
                if (HTI.RowIndex >= 0)
                {
                    //zaznaczenie w DataGridView
                    if (!dtg_ucp.Rows[HTI.RowIndex].Selected)
                        dtg_ucp.ClearSelection();

                    dtg_ucp.Rows[HTI.RowIndex].Selected = true;
                }

                //wyświetlenie kontekstowego menu
                ShowContextMenu(dtg_ucp, e.Location);
            }
        }

        /// <summary>
        /// There is no RowIndex check here, so a double-click on a header also raises the edit or
        /// preview event.
        /// </summary>
        private void dtg_ucp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_ucp.Focus();

            //edycja wiersza na 2 kliki
            if (EditItemClick != null)
            {
                EditItemClick(sender, e);
            }
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }

        private void dtg_ucp_Enter(object sender, EventArgs e)
        {
            //zmiana dostępnych opcji w menu
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Row painting is handed entirely to VisualSettings.ExtendedGridRowPrePaint.
        /// </summary>
        private void dtg_ucp_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Toggling the period box re-runs tabc_dane_SelectedIndexChanged with this checkbox as
        /// sender, rather than reloading dtg_ucp directly.
        /// </summary>
        private void chb_ucp_okres_CheckedChanged(object sender, EventArgs e)
        {
            tabc_dane_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Applies the period filter to the BindingSource behind dtg_rozliczenia. When the grid has
        /// been unbound, the as cast yields null, and the resulting exception is absorbed by the
        /// empty catch, so the call does nothing.
        /// </summary>
        private void dtg_rozliczenia_FiltrChanged()
        {
            try
            {
                // An empty filter shows all rows. With the box checked and Okres_id 12, the filter
                // is "okres_id=12".
                string filtr = "";
                //filtrowanie rozliczeń bieżącego okresu
                if (chb_rozliczenia_okres.Checked)
                    filtr = "okres_id=" + App.OkresBierzacy.Okres_id;

                (dtg_rozliczenia.DataSource as BindingSource).Filter = filtr;
            }
            catch { }
        }

        /// <summary>
        /// Loader for dtg_rozliczenia, with the same zero-id rules as the other loaders. Full lists
        /// are wrapped in a BindingSource so that the period filter can be applied.
        /// </summary>
        private void dtg_rozliczenia_load(long umowa_id, long umowa_roz_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {

                if (umowa_id == 0 && umowa_roz_id == 0)
                {
                    dtg_rozliczenia.DataSource = null;
                }
                else
                {
                    // The query uses only the two ids; period filtering is done on the client side
                    // afterwards.
                    var dt = PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(App.SQLConnection, null, umowa_roz_id, umowa_id);

                    //odczyt całej listy lub odczyt po 1 pozycji
                    if (umowa_roz_id == 0)
                    {
                        // A new BindingSource is created on every full load and starts unfiltered,
                        // so the filter must be applied again straight away.
                        dtg_rozliczenia.DataSource = new BindingSource(dt, null);
                        dtg_rozliczenia_FiltrChanged();
                    }
                    else
                    {
                        //dodanie pozycji do listy lub jej aktualizacja
                        AppUtils.AddDellDataRowToDataGridView(dtg_rozliczenia, dtg_rozliczenia_umowa_roz_id, umowa_roz_id, dt, false);

                        //odświeżenie zaznaczonej
                        dtg_rozliczenia_SelectionChanged(dtg_rozliczenia, null);
                    }

                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania rozliczeń", ex);
            }
        }

        /// <summary>
        /// Runs after every binding. Rows whose dtg_rozliczenia_czy_roboczy cell is true get green
        /// text; all other rows are reset. The unboxing cast requires that column to hold a bool in
        /// every row.
        /// </summary>
        private void dtg_rozliczenia_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //oznaczenie roboczych rozliczeń na zielono
            foreach (DataGridViewRow item in dtg_rozliczenia.Rows)
            {
                // Color.Empty restores the default colour, so rows no longer flagged do not keep
                // green from an earlier binding.
                var color = Color.Empty;

                if ((bool)item.Cells[dtg_rozliczenia_czy_roboczy.Index].Value)
                    color = Color.Green;

                item.DefaultCellStyle.ForeColor = color;
                // Setting the selection colour too keeps selected rows the same colour as
                // unselected ones.
                item.DefaultCellStyle.SelectionForeColor = color;

            }
        }

        /// <summary>
        /// Updates menu items, fills the two detail labels from the selected settlement, and
        /// reloads its decretation data.
        /// </summary>
        private void dtg_rozliczenia_SelectionChanged(object sender, EventArgs e)
        {
            //zmiana dostępnych opcji w menu
            OnTopMenuItemsChanged();

            // Stays 0 unless exactly one row is selected, so dtg_ucp_roz_dek_load then receives
            // (0, 0).
            long umowa_roz_id = 0;

            //pobranie id zaznaczonego rozliczenia
            if (dtg_rozliczenia.SelectedRows.Count == 1)
            {
                // Unboxed directly to long, so the id column must hold Int64 values.
                umowa_roz_id = (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value;
                lbl_rozliczenia_okres_wyp.Text = dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_okres_wyp.Index].Value.ToString();
                // The type check lets empty dates, such as DBNull, blank the label instead of
                // throwing.
                if (dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_data_wdr.Index].Value is DateTime)
                {
                    DateTime dt = (DateTime)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_data_wdr.Index].Value;
                lbl_rozliczenia_data_wdr.Text = dt.ToShortDateString();
                }
                else
                    lbl_rozliczenia_data_wdr.Text = "";

            }
            else
            {
                lbl_rozliczenia_okres_wyp.Text = "";
                lbl_rozliczenia_data_wdr.Text = "";
            }


            //załadowanie dekretacji rozliczenia
            dtg_ucp_roz_dek_load(0, umowa_roz_id);
        }

        /// <summary>
        /// Starts from PrepareContextMenu and adds settlement actions only when exactly one row is
        /// selected. The editing actions further depend on the PS_Usr.Prawo check below.
        /// </summary>
        private void dtg_rozliczenia_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_rozliczenia.Focus();

            //wyświetlenie kontekstowego menu
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                //wyszukanie indeksu zaznaczonego wiersza
                DataGridView.HitTestInfo HTI = dtg_rozliczenia.HitTest(e.X, e.Y);
                if (HTI.RowIndex >= 0)
                {
                    //zaznaczenie w DataGridView
                    if (!dtg_rozliczenia.Rows[HTI.RowIndex].Selected)
                        dtg_rozliczenia.ClearSelection();

                    dtg_rozliczenia.Rows[HTI.RowIndex].Selected = true;
                }

                //wyświetlenie kontekstowego menu

                var Conmenu = PrepareContextMenu();
                if (dtg_rozliczenia.SelectedRows.Count == 1)
                {
                    // A separator is added only when earlier items exist, so the menu never begins
                    // with one.
                    if (Conmenu.Items.Count > 0) Conmenu.Items.Add(new ToolStripSeparator());
                    // The preview item runs pPrcUmowaUCPRozRach for the selected employee,
                    // contract and settlement. It shows the text returned in err in a read-only
                    // text window.
                    Conmenu.Items.Add("Podgląd rozliczenia", RapidsBiznes.Properties.Resources.Text_preview, (ss, ee) =>
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            var err = "";
                            // The employee id is read from the first selected row of dtg_lista, so
                            // that grid must have a selection when this item is clicked.
                            PrcUmowaUcpRoz.pPrcUmowaUCPRozRach(App.SQLConnection, null, Convert.ToInt64(dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value),
                                Convert.ToInt64(dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_id.Index].Value),
                                Convert.ToInt64(dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value), ref err);
                            Cursor = Cursors.Default;

                            // Consolas at size 10 gives a fixed-width font, so column-aligned text
                            // in err lines up in the 400 by 400 window.
                            using (RapidsBiznes.frm_tekst frm = new RapidsBiznes.frm_tekst("Rozliczenie umowy", err, 8000, true))
                            {
                                frm.Width = 400;
                                frm.Height = 400;
                                frm.Font = new System.Drawing.Font("Consolas", 10);
                                frm.ShowDialog();
                            }
                        }
                        catch (Exception ex)
                        {
                            Cursor = Cursors.Default;
                            RapidsBiznes.App.OnError(this, "generowania podglądu rozliczenia", ex);
                        }

                    });

                    // The copy, paste, delete, number and transfer items are added only when
                    // PS_Usr.Prawo returns false for Upr_PrcUmowaUcpRoz_Lst.
                    if (!PS_Usr.Prawo(RapidsBiznesPersonelModule.Tables.PrcLiczenie.Upr_PrcUmowaUcpRoz_Lst))
                    {
                        if (Conmenu.Items.Count > 0) Conmenu.Items.Add(new ToolStripSeparator());
                        Conmenu.Items.Add("Kopiuj dekretację", RapidsBiznes.Properties.Resources.Copy, (ss, ee) =>
                        {
                            // The copied id is kept in the _umowa_roz_id_copy field, so it lasts
                            // across menu openings and row changes until the next copy.
                            _umowa_roz_id_copy = (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value;
                        });
                        // This is checked when the menu is built. After copying, the menu must be
                        // reopened before the paste item appears, and it appears only if the
                        // stored id is positive.
                        if (_umowa_roz_id_copy > 0)
                            Conmenu.Items.Add("Wklej dekretację", RapidsBiznes.Properties.Resources.Paste, (ss, ee) =>
                            {
                                // When dtg_ucp_roz_dek_grp already has rows, a warning is added to
                                // the question, because the target settlement already has
                                // decretation.
                                if (MessageBox.Show(this, "Czy wkopiować zapamiętaną dekretację do rozliczenia ?" + (dtg_ucp_roz_dek_grp.Rows.Count > 0 ?
                                            Environment.NewLine + Environment.NewLine + "Uwaga !" + Environment.NewLine + "\tRozliczenie posiada już dekretację !" : ""), "Dekretacja",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                                    return;

                                // Follows the same transaction pattern as dtg_kat_dell. Here,
                                // though, every code at or below -100 is one error band, with no
                                // separate -255 case.
                                SqlTransaction trans = null;
                                try
                                {
                                    Cursor = Cursors.WaitCursor;
                                    trans = App.SQLConnection.BeginTransaction();

                                    var msg = ""; short ret = -255;
                                    // The source is the stored _umowa_roz_id_copy and the target
                                    // is the currently selected settlement. Only the user name is
                                    // passed, not the user id.
                                    PrcUmowaUcpRozDek.pPrcUmowaUCPRozDekCopy(App.SQLConnection, trans, _umowa_roz_id_copy,
                                            Convert.ToInt64(dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value),
                                            PS_Usr.Nazwa, ref ret, ref msg);

                                    if (ret <= -100)
                                    {
                                        trans.Rollback();
                                        Cursor = Cursors.Default;

                                        if (string.IsNullOrEmpty(msg))
                                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas kopiowania dekretacji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        else
                                            MessageBox.Show(this, msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        // After commit, the selection handler is re-run to reload
                                        // labels and decretation for the same settlement, which
                                        // shows the pasted data.
                                        trans.Commit();
                                        Cursor = Cursors.Default;

                                        if (!string.IsNullOrEmpty(msg))
                                            MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                        //odświeżenie rozliczeń
                                        dtg_rozliczenia_SelectionChanged(dtg_rozliczenia, EventArgs.Empty);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The rollback is attempted in its own try because trans can
                                    // be null, or already finished, when the exception occurs.
                                    try { (trans as SqlTransaction).Rollback(); }
                                    catch { }

                                    Cursor = Cursors.Default;
                                    App.OnError(this, "kopiowania dekretacji", ex);
                                }
                            });

                        // The row is read from SelectedRows when the item is clicked, not when the
                        // menu was built.
                        Conmenu.Items.Add("Usuń dekretację", RapidsBiznes.Controls.Images.Del, (ss, ee) =>
                        {

                            dtg_rozliczenia_dell_dek(dtg_rozliczenia.SelectedRows[0]);
                        });

                        // The number-edit item exists only for settlements whose numer is greater
                        // than 0. The cast requires that column to hold Int32.
                        if ((int)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_numer.Index].Value > 0)
                        {
                            if (Conmenu.Items.Count > 0) Conmenu.Items.Add(new ToolStripSeparator());
                            // Opens frm_dokNR with the object type, settlement id, current account
                            // text and numer.
                            Conmenu.Items.Add("Edytuj numer rachunku", null, (ss, ee) =>
                            {
                                //edycja numeru dokumentu
                                using (frm_dokNR frm = new frm_dokNR(Obiekt.pPrcUmowaUCPRoz, Convert.ToInt64(dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value),
                                        dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_rachunek.Index].Value.ToString(),
                                            Convert.ToInt32(dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_numer.Index].Value)))
                                {
                                    // On OK, only the edited settlement row is refreshed, through
                                    // the single-row path of dtg_rozliczenia_load.
                                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        dtg_rozliczenia_load(0, (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value);
                                    }
                                }
                            });
                        }
                        if (Conmenu.Items.Count > 0) Conmenu.Items.Add(new ToolStripSeparator());
                        // Opens the transfer dialog in RachunekUCP mode for the selected
                        // settlement id. Nothing is reloaded afterwards.
                        Conmenu.Items.Add("Generuj przelew", RapidsBiznes.Properties.Resources.przelew, (ss, ee) =>
                        {
                            //generowanie przelewów
                            using (frm_plc_lista_przelew frm = new frm_plc_lista_przelew(frm_plc_lista_przelew.PrzelewTyp.RachunekUCP,
                                    Convert.ToInt64(dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value), null))
                            {
                                frm.ShowDialog();
                            }

                        });
                    }
                }
                // The menu is shown even with no or several selected rows. In that case it holds
                // only the PrepareContextMenu items.
                Conmenu.Show(dtg_rozliczenia, e.Location);
            }
        }

        /// <summary>
        /// As with dtg_ucp, there is no RowIndex check, so header double-clicks also raise edit or
        /// preview.
        /// </summary>
        private void dtg_rozliczenia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_rozliczenia.Focus();

            //edycja wiersza na 2 kliki
            if (EditItemClick != null)
            {
                EditItemClick(sender, e);
            }
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }

        private void dtg_rozliczenia_Enter(object sender, EventArgs e)
        {
            //zmiana dostępnych opcji w menu
            OnTopMenuItemsChanged();
        }

        private void dtg_rozliczenia_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            //ustawienie odpowiednich kolorów zaznaczenia
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Only re-filters the current BindingSource; no query is sent.
        /// </summary>
        private void chb_rozliczenia_okres_CheckedChanged(object sender, EventArgs e)
        {
            //filtrowanie rozliczeń
            dtg_rozliczenia_FiltrChanged();
        }

        /// <summary>
        /// Each change in group selection rebuilds the filter on dtg_ucp_roz_dek.
        /// </summary>
        private void dtg_ucp_roz_dek_grp_SelectionChanged(object sender, EventArgs e)
        {
            //filtrowanie dekretacji
            dtg_ucp_roz_dek_FiltrChanged(sender, e);
        }

        private void dtg_ucp_roz_dek_grp_Enter(object sender, EventArgs e)
        {
            //zmiana dostępnych opcji w menu
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// The right-click handling matches dtg_rozliczenia. The only extra item is the duplicate
        /// action, shown under the same PS_Usr.Prawo condition.
        /// </summary>
        private void dtg_ucp_roz_dek_grp_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_ucp_roz_dek_grp.Focus();

            //wyświetlenie kontekstowego menu
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                //wyszukanie indeksu zaznaczonego wiersza
                DataGridView.HitTestInfo HTI = dtg_ucp_roz_dek_grp.HitTest(e.X, e.Y);
                if (HTI.RowIndex >= 0)
                {
                    //zaznaczenie w DataGridView
                    if (!dtg_ucp_roz_dek_grp.Rows[HTI.RowIndex].Selected)
                        dtg_ucp_roz_dek_grp.ClearSelection();

                    dtg_ucp_roz_dek_grp.Rows[HTI.RowIndex].Selected = true;
                }

                //wyświetlenie kontekstowego menu

                var Conmenu = PrepareContextMenu();
                // Both grids need exactly one selected row, because the action reads ids from each
                // of them.
                if (dtg_ucp_roz_dek_grp.SelectedRows.Count == 1 && dtg_rozliczenia.SelectedRows.Count == 1)
                {
                    if (!PS_Usr.Prawo(RapidsBiznesPersonelModule.Tables.PrcLiczenie.Upr_PrcUmowaUcpRoz_Lst))
                    {
                        if (Conmenu.Items.Count > 0) Conmenu.Items.Add(new ToolStripSeparator());
                        Conmenu.Items.Add("Powiel", RapidsBiznes.Properties.Resources.Copy, (ss, ee) =>
                        {
                            // Passes a null row to the edit method, together with the settlement
                            // id, contract id and plan id from dtg_rozliczenia and the selected
                            // group id.
                            dtg_ucp_roz_dek_grp_edit(null, (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value,
                                    (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_id.Index].Value,
                                        (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_plan_id.Index].Value, (long)dtg_ucp_roz_dek_grp.SelectedRows[0].Cells[dtg_ucp_roz_dek_grp_grupa_id.Index].Value);
                        });
                    }
                }
                Conmenu.Show(dtg_ucp_roz_dek_grp, e.Location);
            }
        }

        private void dtg_ucp_roz_dek_grp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_ucp_roz_dek_grp.Focus();

            //edycja wiersza na 2 kliki
            if (EditItemClick != null)
            {
                EditItemClick(sender, e);
            }
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }

        /// <summary>
        /// Zero integer quantities are shown as blank cells. Setting FormattingApplied stops the
        /// grid from formatting the value further.
        /// </summary>
        private void dtg_ucp_roz_dek_grp_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //ukrycie zerowej ilości
            if (e.RowIndex >= 0 && e.ColumnIndex == dtg_ucp_roz_dek_grp_ilosc.Index
                    && e.Value is int && (int)e.Value == 0)
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Builds a filter on dtg_ucp_roz_dek from the group ids selected in dtg_ucp_roz_dek_grp,
        /// using the column's DataPropertyName. With no selection, the -1 filter matches only rows
        /// whose id is -1.
        /// </summary>
        private void dtg_ucp_roz_dek_FiltrChanged(object sender, EventArgs e)
        {
            try
            {
                string filtr = "";
                if (dtg_ucp_roz_dek_grp.SelectedRows.Count == 1)
                {
                    // With one selected group of id 5, the filter becomes "<DataPropertyName>=5".
                    filtr = dtg_ucp_roz_dek_grp_grupa_id.DataPropertyName + "=" + dtg_ucp_roz_dek_grp.SelectedRows[0].Cells[dtg_ucp_roz_dek_grp_grupa_id.Index].Value;
                }
                else if (dtg_ucp_roz_dek_grp.SelectedRows.Count > 0)
                {
                    var tab_ids = new string[dtg_ucp_roz_dek_grp.SelectedRows.Count];
                    for (int i = 0; i < dtg_ucp_roz_dek_grp.SelectedRows.Count; i++)
                    {
                        // Ids are joined without quotes, which suits numeric ids. Groups 3 and 7
                        // give "<DataPropertyName> IN (3,7)".
                        tab_ids[i] = dtg_ucp_roz_dek_grp.SelectedRows[i].Cells[dtg_ucp_roz_dek_grp_grupa_id.Index].Value.ToString();
                    }

                    filtr = dtg_ucp_roz_dek_grp_grupa_id.DataPropertyName + " IN (" + string.Join(",", tab_ids) + ")";
                }
                else
                {
                    filtr = dtg_ucp_roz_dek_grp_grupa_id.DataPropertyName + "=-1";
                }

                (dtg_ucp_roz_dek.DataSource as BindingSource).Filter = filtr;
            }
            catch { }
        }
    }
}
