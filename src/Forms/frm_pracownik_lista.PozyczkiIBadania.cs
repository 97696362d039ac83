/*
 * Loads, filters, deletes and edits rows of the pozyczka, pozyczka_ope, badania, szkolenia,
 * uprawnienia, egzekucje, samochod and hiszatr grids on the employee list form. Each loader
 * fetches rows through a stored-procedure wrapper on the shared App.SQLConnection. A loader takes
 * an employee id and a record id: both zero clears the grid, a zero record id rebinds the whole
 * list, and a nonzero one hands the fetched table to AddDellDataRowToDataGridView instead of
 * rebinding. Deletes run one procedure inside a transaction and commit or roll back according to
 * the returned result code. The pozyczka grid's selection drives the pozyczka_ope grid, while
 * badania, szkolenia and uprawnienia list the same rows and tell them apart by BindingSource
 * filters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RapidsBiznes;

using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista : RapidsBiznes.Controls.BaseForm, IReports.IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {
        #region  POŻYCZKI

        /// <summary>
        /// Deletes the loan in the given row after a Yes/No confirmation. The procedure reports
        /// through result and note, which the ladder below reads: -255 or lower is an unexpected
        /// error, -254 to -200 is a warning, -199 to -100 is an error, and anything above -100 is
        /// success. Only the success band commits. For example, -150 rolls back and shows the note
        /// (or a generic message if the note is empty), while 0 commits and reloads the row.
        /// </summary>
        private void dtg_pozyczka_dell(System.Windows.Forms.DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć pożyczkę " + row.Cells[dtg_pozyczka_symbol.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Declared outside the try so the catch block can reach it for the rollback.
                SqlTransaction sqlTran = null;

                try
                {
                    string note = "";
                    // Starts in the unexpected-error band, so the first branch is taken if the
                    // procedure never assigns the value.
                    short result = -255;

                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // The delete runs inside its own transaction on the shared connection, and
                    // every branch below either commits or rolls it back.
                    sqlTran = App.SQLConnection.BeginTransaction();
                    // Both ids are unboxed straight from the row's cells, so those cells must hold
                    // long values; a DBNull cell throws InvalidCastException and ends up in the
                    // catch block.
                    PrcPozyczka.pPrcPozyczka_del(App.SQLConnection, sqlTran, (long)row.Cells[dtg_pozyczka_pozyczka_id.Index].Value, (long)row.Cells[dtg_pozyczka_pracownik_id.Index].Value, PS_Usr.Nazwa, ref result, ref note);
                    // The cursor is reset here because the message boxes below wait for the user;
                    // the catch block resets it again for the case where this line is skipped.
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    if (result <= -255)
                    {
                        sqlTran.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pożyczki !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        result = 0;
                    }
                    else if (result <= -200)
                    {
                        sqlTran.Rollback();
                        // The transaction is already rolled back before the warning is shown, so
                        // no answer the user gives brings the delete back in this method.
                        DialogResult answer = MessageBox.Show(this, note, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (answer == System.Windows.Forms.DialogResult.Yes)
                            result = (short)(-result);
                        else if (answer == System.Windows.Forms.DialogResult.No)
                            result = result;
                        else
                            result = 0;
                    }
                    else if (result <= -100)
                    {
                        sqlTran.Rollback();
                        // An empty note from the procedure falls back to a fixed generic error
                        // text.
                        if (String.IsNullOrEmpty(note))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pożyczki !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            
                        }
                        else
                        {
                            MessageBox.Show(this, note, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        result = 0;
                    }
                    else
                    {
                        // Only results above -100 are committed. A non-empty note is still shown,
                        // but as information.
                        sqlTran.Commit();

                        if (!String.IsNullOrEmpty(note))
                        {
                            MessageBox.Show(this, note, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }

                        result = 0;
                        // Reloads just this loan by its id rather than the whole list, which sends
                        // the fetched table through the single-row path in dtg_pozyczka_load.
                        dtg_pozyczka_load((long)row.Cells[dtg_pozyczka_pracownik_id.Index].Value, (long)row.Cells[dtg_pozyczka_pozyczka_id.Index].Value);
                    }
                }

                catch (Exception error)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    
                    try
                    {
                        // The rollback sits in its own swallowed try, so a second failure does not
                        // hide the original error passed to App.OnError. This includes a null
                        // sqlTran when BeginTransaction itself threw.
                        sqlTran.Rollback();
                    }
                    catch { }

                    App.OnError(this, "usuwania pożyczki", error);
                }
            }
        }

        /// <summary>
        /// Fills the loan grid. When both ids are 0 the grid is cleared. When only pozyczka_id is
        /// 0, every loan of the employee is bound. Otherwise the single fetched loan goes to
        /// AddDellDataRowToDataGridView, keyed on the dtg_pozyczka_pozyczka_id column.
        /// </summary>
        private void dtg_pozyczka_load(long pracownik_id, long pozyczka_id)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && pozyczka_id == 0)
                {
                    dtg_pozyczka.DataSource = null;
                }
                else
                {
                    // The null argument passes no transaction, so the list is read outside any
                    // delete transaction.
                    DataTable dt = PrcPozyczka.pPrcPozyczka_lst(App.SQLConnection, null, pracownik_id, pozyczka_id);
                    if (pozyczka_id == 0)
                    {
                        dtg_pozyczka.DataSource = dt;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_pozyczka, dtg_pozyczka_pozyczka_id, pozyczka_id, dt, false);
                        // After a single-row update, the selection handler is called explicitly so
                        // the operations grid is reloaded for whichever loan is now selected.
                        dtg_pozyczka_SelectionChanged(this, EventArgs.Empty);
                    }
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception _err)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.OnError(this, "pobierania pożyczek", _err);
            }
        }

        /// <summary>
        /// Refreshes the top menu, then reloads the operations grid for the selected loan. With
        /// zero or several rows selected the id stays 0, and dtg_pozyczka_ope_load(0, 0) clears the
        /// operations grid.
        /// </summary>
        private void dtg_pozyczka_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();

            long pozyczka_id = 0;

            if (dtg_pozyczka.SelectedRows.Count == 1)
            {
                // The cast unboxes the id cell, so it must contain a long.
                pozyczka_id = (long)dtg_pozyczka.SelectedRows[0].Cells[dtg_pozyczka_pozyczka_id.Index].Value;
            }

            dtg_pozyczka_ope_load(0, pozyczka_id);
        }

        private void dtg_pozyczka_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// The grid takes focus on any click. Only a single right click shows the menu from
        /// PrepareContextMenu, placed at the click point relative to the grid.
        /// </summary>
        private void dtg_pozyczka_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_pozyczka.Focus();

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                dtg_pozyczka.HitTest(e.X, e.Y);

                ContextMenuStrip cms = PrepareContextMenu();

                cms.Show(dtg_pozyczka, e.Location);
            }
        }

        /// <summary>
        /// Forwards the double click to the edit handler if one is subscribed, otherwise to the
        /// preview handler; with neither subscribed nothing happens. Unlike the badania and later
        /// grids, this handler does not move focus first.
        /// </summary>
        private void dtg_pozyczka_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null)
                EditItemClick(sender, e);
            else
                if (PreViewItemClick != null)
                    PreViewItemClick(sender, e);
        }

        /// <summary>
        /// Opens the operation editor as an MDI child. A null row means a new operation with id 0,
        /// tied to the given loan and employee. This form is disabled while the editor is open, and
        /// the editor's close handler re-enables it.
        /// </summary>
        private void dtg_pozyczka_ope_edit(System.Windows.Forms.DataGridViewRow row, long pozyczka_id, long pracownik_id)
        {
            long pozyczka_ope_id = 0;

            if (row != null)
            {
                pozyczka_ope_id = (long)row.Cells[dtg_pozyczka_ope_pozyczka_ope_id.Index].Value;
            }

            frm_prc_pozyczka_ope_edit okno = App.OknoGlowne.ShowMdiChildForm<frm_prc_pozyczka_ope_edit>(new frm_prc_pozyczka_ope_edit(pozyczka_ope_id, pozyczka_id, pracownik_id), this);
            // The closure captures okno, pracownik_id and this form, so the refresh after OK uses
            // the editor's own Pozyczka_id and Pozyczka_ope_id, which may differ from the ids
            // passed in.
            okno.FormClosed += delegate(object ss, FormClosedEventArgs ee)
            {
                this.Enabled = true;
                // IsDisposed guards against the list form being closed while the editor was still
                // open. Only OK triggers a refresh.
                if (!this.IsDisposed && okno != null && okno.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Reloading the loan runs dtg_pozyczka_SelectionChanged, which refills the
                    // operations grid. Because of that order, the edited operation row exists
                    // before the next line tries to select it.
                    dtg_pozyczka_load(pracownik_id, okno.Pozyczka_id);
                    RapidsBiznes.AppUtils.SelectDataGridViewRowById(dtg_pozyczka_ope, dtg_pozyczka_ope_pozyczka_ope_id, okno.Pozyczka_ope_id);
                }
            };
            // Disabled only after the close handler is attached, so any close path re-enables the
            // form.
            this.Enabled = false;
        }

        /// <summary>
        /// Deletes one loan operation using the same transaction and result-code ladder as
        /// dtg_pozyczka_dell. Here the procedure also receives the operation's loan id and employee
        /// id taken from the row.
        /// </summary>
        private void dtg_pozyczka_ope_dell(System.Windows.Forms.DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć operację " + row.Cells[dtg_pozyczka_ope_okres.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SqlTransaction sqlTran = null;

                try
                {
                    string note = "";
                    short result = -255;

                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    sqlTran = App.SQLConnection.BeginTransaction();
                    PrcPozyczkaOpe.pPrcPozyczkaOpe_del(App.SQLConnection, sqlTran, (long)row.Cells[dtg_pozyczka_ope_pozyczka_ope_id.Index].Value, (long)row.Cells[dtg_pozyczka_ope_pozyczka_id.Index].Value, (long)row.Cells[dtg_pozyczka_ope_pracownik_id.Index].Value, PS_Usr.Nazwa, ref result, ref note);
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    if (result <= -255)
                    {
                        sqlTran.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania operacji !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        result = 0;
                    }
                    else if (result <= -200)
                    {
                        sqlTran.Rollback();
                        DialogResult answer = MessageBox.Show(this, note, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                        if (answer == System.Windows.Forms.DialogResult.Yes)
                            result = (short)(-result);
                        else if (answer == System.Windows.Forms.DialogResult.No)
                            result = result;
                        else
                            result = 0;
                    }
                    else if (result <= -100)
                    {
                        sqlTran.Rollback();
                        if (String.IsNullOrEmpty(note))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania operacji !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            
                        }
                        else
                        {
                            MessageBox.Show(this, note, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        result = 0;
                    }
                    else
                    {
                        sqlTran.Commit();

                        if (!String.IsNullOrEmpty(note))
                        {
                            MessageBox.Show(this, note, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }

                        result = 0;
                        // After a commit, the parent loan is reloaded rather than the operations
                        // grid directly. That reload re-runs the loan selection handler, which
                        // refills the operations grid for the selected loan.
                        dtg_pozyczka_load((long)row.Cells[dtg_pozyczka_ope_pracownik_id.Index].Value, (long)row.Cells[dtg_pozyczka_ope_pozyczka_id.Index].Value);
                        
                    }
                }

                catch (Exception error)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    
                    try
                    {
                        sqlTran.Rollback();
                    }
                    catch { }

                    App.OnError(this, "usuwania operacji", error);
                }
            }
        }

        /// <summary>
        /// Fills the operations grid. Both ids 0 clears it; a zero operation id binds all
        /// operations of the loan; a nonzero id sends the single row to
        /// AddDellDataRowToDataGridView. The last argument passed here is true, whereas the other
        /// grids in this file pass false.
        /// </summary>
        private void dtg_pozyczka_ope_load(long pozyczka_ope_id, long pozyczka_id)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (pozyczka_ope_id == 0 && pozyczka_id == 0)
                {
                    dtg_pozyczka_ope.DataSource = null;
                }
                else
                {
                    DataTable dt = PrcPozyczkaOpe.pPrcPozyczkaOpe_lst(App.SQLConnection, null, pozyczka_ope_id, pozyczka_id);
                    if (pozyczka_ope_id == 0)
                    {
                        dtg_pozyczka_ope.DataSource = dt;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_pozyczka_ope, dtg_pozyczka_ope_pozyczka_ope_id, pozyczka_ope_id, dt, true);
                    }

                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception _err)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.OnError(this, "pobierania operacji pożyczki", _err);
            }
        }

        private void dtg_pozyczka_ope_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Behaves like the loan grid's click handler, but the menu is shown over the operations
        /// grid.
        /// </summary>
        private void dtg_pozyczka_ope_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_pozyczka_ope.Focus();

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                dtg_pozyczka_ope.HitTest(e.X, e.Y);

                ContextMenuStrip cms = PrepareContextMenu();

                cms.Show(dtg_pozyczka_ope, e.Location);
            }
        }

        /// <summary>
        /// Double click prefers the edit handler and falls back to preview, as in the loan grid.
        /// </summary>
        private void dtg_pozyczka_ope_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null)
                EditItemClick(sender, e);
            else
                if (PreViewItemClick != null)
                    PreViewItemClick(sender, e);
        }

        #endregion
        #region BADANIA

        /// <summary>
        /// Rebuilds the row filter of the badania BindingSource. Only rows with czy_badanie=1 are
        /// ever shown. When the checkbox is cleared, rows whose column named by
        /// dtg_badania_badanie_id_pod.DataPropertyName holds a non-null, non-zero value are also
        /// hidden. For a column named P, the unchecked filter reads "czy_badanie=1 AND ISNULL(P,
        /// 0)=0".
        /// </summary>
        private void chb_badania_all_CheckedChanged(object sender, EventArgs e)
        {
            string Filter = "czy_badanie=1";

            if (!chb_badania_all.Checked)
            {
                Filter = Filter + " AND ISNULL(" + this.dtg_badania_badanie_id_pod.DataPropertyName + ", 0)=0";
            }

            // The empty catch swallows every exception. That covers a DataSource that is null or
            // not a BindingSource, where the as cast gives null, so the filter just stays as it
            // was.
            try
            {
                (this.dtg_badania.DataSource as BindingSource).Filter = Filter;
            }
            catch { }
        }

        /// <summary>
        /// Fills the badania grid from the pPrcBadanie_lst list, wrapped in a BindingSource so a
        /// row filter can be applied. The whole list is rebound when badanie_id is 0 or no source
        /// exists yet; otherwise the single row is handed to AddDellDataRowToDataGridView.
        /// </summary>
        private void dtg_badania_load(long pracownik_id, long badanie_id)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && badanie_id == 0)
                {
                    this.dtg_badania.DataSource = null;
                }
                else
                {
                    DataTable dt = PrcBadanie.pPrcBadanie_lst(App.SQLConnection, null, pracownik_id, badanie_id);
                    // The null-DataSource check makes a first load with a nonzero badanie_id still
                    // build the BindingSource, so the single-row path never runs on an empty grid.
                    if (badanie_id == 0 || this.dtg_badania.DataSource == null)
                    {
                        BindingSource bs = new BindingSource(dt, null);
                        this.dtg_badania.DataSource = bs;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(this.dtg_badania, this.dtg_badania_badanie_id, badanie_id, dt, false);
                    }

                    // The filter is reapplied after every load because a freshly created
                    // BindingSource starts with none.
                    chb_badania_all_CheckedChanged(this, EventArgs.Empty);
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception _err)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.OnError(this, "pobierania badań", _err);
            }
        }

        /// <summary>
        /// The grid's only selection reaction is to refresh the top menu items.
        /// </summary>
        private void dtg_badania_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_badania_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Besides the shared menu, adds a separator and a print item. The print item opens the
        /// WdrPrcBadaniaSkier report for the employee selected in dtg_lista, not for a row of this
        /// grid, and passes 0 when dtg_lista does not have exactly one selected row.
        /// </summary>
        private void dtg_badania_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_badania.Focus();

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                this.dtg_badania.HitTest(e.X, e.Y);

                ContextMenuStrip cms = PrepareContextMenu();
                cms.Items.Add(new ToolStripSeparator());
                // The delegate reads dtg_lista's selection only when the item is clicked, not when
                // the menu is built.
                cms.Items.Add("Drukuj skierowanie", RapidsBiznes.Controls.Images.Print, delegate(object ss, EventArgs ee)
                    {
                        RapidsBiznesPersonelModule.Raports.WdrPrcBadaniaSkier raport = null;

                        if (dtg_lista.SelectedRows.Count == 1)
                        {
                            raport = new RapidsBiznesPersonelModule.Raports.WdrPrcBadaniaSkier(this, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
                        }
                        else
                        {
                            raport = new RapidsBiznesPersonelModule.Raports.WdrPrcBadaniaSkier(this, 0);
                        }
                        this.Drukuj(ss, ee, raport, false);
                    });
                cms.Show(this.dtg_badania, e.Location);
            }
        }

        /// <summary>
        /// Takes focus first, then forwards to the edit handler or, failing that, to preview.
        /// </summary>
        private void dtg_badania_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.dtg_badania.Focus();

            if (EditItemClick != null)
                EditItemClick(sender, e);
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }

        #endregion
        #region SZKOLENIA

        /// <summary>
        /// Same filter scheme as the badania checkbox, keyed on czy_szkolenie and the column behind
        /// dtg_szkolenia_badanie_id_pod. When the checkbox is cleared, rows with a non-zero value
        /// there are hidden.
        /// </summary>
        private void chb_szkolenia_all_CheckedChanged(object sender, EventArgs e)
        {
            string Filter = "czy_szkolenie=1";

            if (!chb_szkolenia_all.Checked)
            {
                Filter = Filter + " AND ISNULL(" + this.dtg_szkolenia_badanie_id_pod.DataPropertyName + ", 0)=0";
            }

            try
            {
                (this.dtg_szkolenia.DataSource as BindingSource).Filter = Filter;
            }
            catch { }
        }

        /// <summary>
        /// Uses the same pPrcBadanie_lst call as the badania grid, so both grids hold the same rows
        /// and differ only in their filters. The rebind and single-row rules match
        /// dtg_badania_load.
        /// </summary>
        private void dtg_szkolenia_load(long pracownik_id, long badanie_id)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && badanie_id == 0)
                {
                    this.dtg_szkolenia.DataSource = null;
                }
                else
                {
                    DataTable dt = PrcBadanie.pPrcBadanie_lst(App.SQLConnection, null, pracownik_id, badanie_id);
                    if (badanie_id == 0 || this.dtg_szkolenia.DataSource == null)
                    {
                        BindingSource bs = new BindingSource(dt, null);
                        this.dtg_szkolenia.DataSource = bs;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(this.dtg_szkolenia, this.dtg_szkolenia_badanie_id, badanie_id, dt, false);
                    }

                    // Reapplies the czy_szkolenie filter to the new or updated source.
                    chb_szkolenia_all_CheckedChanged(this, EventArgs.Empty);
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception _err)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.OnError(this, "pobierania szkoleń", _err);
            }
        }

        private void dtg_szkolenia_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_szkolenia_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Shows only the shared context menu, without the print item that the badania grid adds.
        /// </summary>
        private void dtg_szkolenia_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_szkolenia.Focus();

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                this.dtg_szkolenia.HitTest(e.X, e.Y);

                ContextMenuStrip cms = PrepareContextMenu();

                cms.Show(this.dtg_szkolenia, e.Location);
            }
        }

        /// <summary>
        /// Takes focus, then forwards to the edit handler or, failing that, to preview.
        /// </summary>
        private void dtg_szkolenia_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.dtg_szkolenia.Focus();

            if (EditItemClick != null)
                EditItemClick(sender, e);
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }

        #endregion
        #region UPRAWNIENIA

        /// <summary>
        /// Filters the shared list to czy_uprawnienie=1. When the checkbox is cleared, it also
        /// hides rows whose column behind dtg_uprawnienia_badanie_id_pod is non-zero.
        /// </summary>
        private void chb_uprawnienia_all_CheckedChanged(object sender, EventArgs e)
        {
            string Filter = "czy_uprawnienie=1";

            if (!chb_uprawnienia_all.Checked)
            {
                Filter = Filter + " AND ISNULL(" + this.dtg_uprawnienia_badanie_id_pod.DataPropertyName + ", 0)=0";
            }

            try
            {
                (this.dtg_uprawnienia.DataSource as BindingSource).Filter = Filter;
            }
            catch { }
        }

        /// <summary>
        /// Same loading rules as the other two grids fed by pPrcBadanie_lst.
        /// </summary>
        private void dtg_uprawnienia_load(long pracownik_id, long badanie_id)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && badanie_id == 0)
                {
                    dtg_uprawnienia.DataSource = null;
                }
                else
                {
                    DataTable dt = PrcBadanie.pPrcBadanie_lst(App.SQLConnection, null, pracownik_id, badanie_id);
                    if (badanie_id == 0 || this.dtg_uprawnienia.DataSource == null)
                    {
                        BindingSource bs = new BindingSource(dt, null);
                        // This initial filter is overwritten a few lines later when the checkbox
                        // handler reapplies the full filter.
                        bs.Filter = "czy_uprawnienie=1";
                        this.dtg_uprawnienia.DataSource = bs;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(this.dtg_uprawnienia, this.dtg_uprawnienia_badanie_id, badanie_id, dt, false);
                    }

                    // Reapplies the filter, including the checkbox condition, after every load.
                    chb_uprawnienia_all_CheckedChanged(this, EventArgs.Empty);
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception _err)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.OnError(this, "pobierania uprawnień", _err);
            }
        }

        private void dtg_uprawnienia_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_uprawnienia_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Focus, then the shared context menu on a single right click.
        /// </summary>
        private void dtg_uprawnienia_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_uprawnienia.Focus();

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                this.dtg_uprawnienia.HitTest(e.X, e.Y);

                ContextMenuStrip cms = PrepareContextMenu();

                cms.Show(this.dtg_uprawnienia, e.Location);
            }
        }

        /// <summary>
        /// Takes focus, then forwards to the edit handler or, failing that, to preview.
        /// </summary>
        private void dtg_uprawnienia_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.dtg_uprawnienia.Focus();

            if (EditItemClick != null)
                EditItemClick(sender, e);
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }

        #endregion

        #region EGZEKUCJE

        /// <summary>
        /// Same three-way loading rule as the loan grid: clear, bind the full list, or hand the
        /// single row to AddDellDataRowToDataGridView.
        /// </summary>
        private void dtg_egzekucje_load(long pracownik_id, long egzekucje_id)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && egzekucje_id == 0)
                {
                    dtg_egzekucje.DataSource = null;
                }
                else
                {
                    DataTable dt = PrcEgzekucje.pPrcEgzekucje_lst(App.SQLConnection, null, pracownik_id, egzekucje_id);
                    if (egzekucje_id == 0)
                    {
                        dtg_egzekucje.DataSource = dt;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_egzekucje, dtg_egzekucje_egzekucje_id, egzekucje_id, dt, false);

                    }
                }
                // Called after every path, including the clear, so the account and description
                // text boxes always match the current selection. When the grid was cleared, they
                // are emptied.
                dtg_egzekucje_SelectionChanged(dtg_egzekucje, null);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception _err)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.OnError(this, "pobierania pożyczek KZP", _err);
            }
        }

        /// <summary>
        /// Copies the account number and description of the single selected row into the text
        /// boxes. With zero or several rows selected, both boxes are emptied.
        /// </summary>
        private void dtg_egzekucje_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();

            if (this.dtg_egzekucje.SelectedRows.Count == 1)
            {
                // ToString on a DBNull cell gives an empty string, so a missing value shows as a
                // blank box.
                txt_nrkonta.Text = this.dtg_egzekucje.SelectedRows[0].Cells[dtg_egzekucje_nrkonta.Index].Value.ToString();
                txt_e_opis.Text = this.dtg_egzekucje.SelectedRows[0].Cells[dtg_egzekucje_opis.Index].Value.ToString();
            }
            else
            {
                txt_nrkonta.Text = "";
                txt_e_opis.Text = "";
            }
        }

        private void dtg_egzekucje_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Focus, then the shared context menu on a single right click.
        /// </summary>
        private void dtg_egzekucje_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_egzekucje.Focus();

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                dtg_egzekucje.HitTest(e.X, e.Y);

                ContextMenuStrip cms = PrepareContextMenu();

                cms.Show(dtg_egzekucje, e.Location);
            }
        }

        /// <summary>
        /// Takes focus, then forwards to the edit handler or, failing that, to preview.
        /// </summary>
        private void dtg_egzekucje_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.dtg_egzekucje.Focus();

            if (EditItemClick != null)
                EditItemClick(sender, e);
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }

        #endregion
        #region SAMOCHOD

        /// <summary>
        /// Same three-way loading rule, keyed on ryczsam_id and the dtg_samochod_ryczsam_id column.
        /// </summary>
        private void dtg_samochod_load(long pracownik_id, long ryczsam_id)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && ryczsam_id == 0)
                {
                    dtg_samochod.DataSource = null;
                }
                else
                {
                    DataTable dt = PrcSamochod.pPrcSamochod_lst(App.SQLConnection, null, pracownik_id, ryczsam_id);
                    if (ryczsam_id == 0)
                    {
                        dtg_samochod.DataSource = dt;
                    }
                    else
                    {
                        RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_samochod, dtg_samochod_ryczsam_id, ryczsam_id, dt, false);

                    }
                }
                // Runs the selection handler after every load so the top menu reflects the new
                // rows.
                dtg_samochod_SelectionChanged(dtg_samochod, null);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception _err)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                App.OnError(this, "pobierania ryczałtów samochodowych", _err);
            }
        }

        private void dtg_samochod_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Entering the grid also refreshes the top menu, not only a selection change.
        /// </summary>
        private void dtg_samochod_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_samochod_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            RapidsBiznes.VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        /// <summary>
        /// Focus, then the shared context menu on a single right click.
        /// </summary>
        private void dtg_samochod_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_samochod.Focus();

            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                dtg_samochod.HitTest(e.X, e.Y);

                ContextMenuStrip cms = PrepareContextMenu();

                cms.Show(dtg_samochod, e.Location);
            }
        }

        /// <summary>
        /// Takes focus, then forwards to the edit handler or, failing that, to preview.
        /// </summary>
        private void dtg_samochod_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            dtg_samochod.Focus();

            if (EditItemClick != null)
                EditItemClick(sender, e);
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }

        #endregion
        #region HISTORIA ATRYBUTÓW
        /// <summary>
        /// Opens the attribute-history editor as an MDI child. A null row means id 0, a new entry
        /// for the employee. This form is disabled until the editor closes.
        /// </summary>
        private void dtg_hiszatr_edit(System.Windows.Forms.DataGridViewRow row, long pracownik_id)
        {
            long hiszatr_id = 0;

            if (row != null)
            {
                hiszatr_id = (long)row.Cells[dtg_hiszatr_hiszatr_id.Index].Value;
            }

            frm_pracownik_hiszatr_edit okno = App.OknoGlowne.ShowMdiChildForm<frm_pracownik_hiszatr_edit>(new frm_pracownik_hiszatr_edit(hiszatr_id, pracownik_id), this);
            okno.FormClosed += delegate(object sender, FormClosedEventArgs e)
            {
                this.Enabled = true;
                // The editor is read back from the event sender rather than the captured variable.
                // A sender of any other type gives null and skips the refresh.
                frm_pracownik_hiszatr_edit okno_1 = sender as frm_pracownik_hiszatr_edit;
                if (!this.IsDisposed && okno_1 != null && okno_1.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Reloads using the ids the editor reports after saving, so a newly created
                    // entry is fetched by its new id.
                    dtg_hiszatr_load(okno_1.Pracownik_id, okno_1.Hiszatr_id);
                }
            };
            // Disabled only after the close handler is attached, so closing the editor always
            // re-enables the form.
            this.Enabled = false;
        }
        #endregion
    }
}
