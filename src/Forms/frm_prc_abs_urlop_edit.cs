/*
 * Edits one leave record for an employee and manages the settlement rows in its grid. The
 * constructor stores the record and employee keys, and OnShown fills the absence combo. For an
 * existing record, OnShown then loads the header fields and every settlement row. Saving goes
 * through zapisz, and btn_rozlicz_Click runs zapisz before it settles. Each database change runs
 * in its own transaction and is retried with a reperkusja value while the call reports a warning
 * that the user answers. These changes are the save, the settlement, the delete and the
 * context-menu actions. After a change, dtg_roz_load either rebinds the whole grid or merges one
 * row by its urlop_roz_id, then restyles every row from its flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using RapidsBiznes.Forms;
using RapidsBiznes.SQL.Personel;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_abs_urlop_edit : RapidsBiznes.Controls.BaseForm
    {

        /// <summary>
        /// Key of the leave record being edited, or 0 for a new one. A committed zapisz replaces it
        /// with the key the save call leaves in its ref argument, and every later settlement call
        /// uses it.
        /// </summary>
        long _urlop_id;
        /// <summary>
        /// Read-only access to the record key, so a caller can pick up the key of a newly saved
        /// record after the form closes with DialogResult.OK.
        /// </summary>
        public long Urlop_id
        {
            get { return _urlop_id; }
        }

        /// <summary>
        /// Employee key. It starts from the constructor and is overwritten by data_load for an
        /// existing record. The employee picker sets it, or resets it to 0 when the picker is not
        /// confirmed.
        /// </summary>
        long _pracownik_id;

        /// <summary>
        /// The Add action is always returned. It opens the settlement editor with no row key and an
        /// okres_id of 0, for this record and employee, over the range currently in the two
        /// pickers.
        /// </summary>
        public override EventHandler AddItemClick
        {
            get
            {
                return (o, e) =>
                {
                    dtg_roz_edit(0, _urlop_id, 0, _pracownik_id, dtp_data_od.Value, dtp_data_do.Value);
                };
            }
        }
        /// <summary>
        /// Edit is offered only when exactly one row is selected and its czy_edit cell is true;
        /// otherwise the base getter's value is returned. The returned handler reads the selected
        /// row again when it runs, not when the getter is evaluated.
        /// </summary>
        public override EventHandler EditItemClick
        {
            get
            {
                if (dtg_roz.SelectedRows.Count == 1 && (bool)dtg_roz.SelectedRows[0].Cells[dtg_roz_czy_edit.Index].Value)
                {
                    return (o, e) =>
                    {
                        // The row key and okres_id come from hidden grid columns, and the casts
                        // require the bound table to hold them as 64-bit integers.
                        dtg_roz_edit((long)dtg_roz.SelectedRows[0].Cells[dtg_roz_urlop_roz_id.Index].Value, _urlop_id, (long)dtg_roz.SelectedRows[0].Cells[dtg_roz_okres_id.Index].Value, _pracownik_id, dtp_data_od.Value, dtp_data_do.Value);
                    };
                }
                else
                    return base.EditItemClick;
            }
        }
        /// <summary>
        /// Delete follows the same rule as Edit: one selected row with czy_edit true, else the base
        /// getter's value.
        /// </summary>
        public override EventHandler DellItemClick
        {
            get
            {
                if (dtg_roz.SelectedRows.Count == 1 && (bool)dtg_roz.SelectedRows[0].Cells[dtg_roz_czy_edit.Index].Value)
                {
                    return (o, e) =>
                    {
                        dtg_roz_del(dtg_roz.SelectedRows[0]);
                    };
                }
                else
                    return base.DellItemClick;
            }
        }


        /// <summary>
        /// Only stores the keys and prepares the controls; nothing is read from the database until
        /// OnShown.
        /// </summary>
        public frm_prc_abs_urlop_edit(long urlop_id, long pracownik_id)
            : base()
        {

            InitializeComponent();

            // Columns are defined in the designer and bound by DataPropertyName, so
            // auto-generation is off and extra columns in the query result stay out of the grid.
            dtg_roz.AutoGenerateColumns = false;

            _urlop_id = urlop_id;
            _pracownik_id = pracownik_id;
            // For an existing record the picker button is hidden, so its employee cannot be
            // changed here. For a new record the button stays and txt_pracownik starts empty.
            if (_urlop_id > 0)
            {
                btn_pracownik.Visible = false;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Lets pending window messages run so the form is drawn before the blocking database
            // loads below.
            System.Windows.Forms.Application.DoEvents();

            // The combo is filled before data_load because data_load sets cmb_abs.SelectedValue
            // from the record, and that needs the items to exist.
            cmb_abs_load();

            if (_urlop_id != 0)
            {
                data_load();
                // Passing 0 binds a fresh table holding the query's full result for this record
                // and employee.
                dtg_roz_load(0);
            }
        }

        #region metody do obsługi formatki


        /// <summary>
        /// pobranie listy rodzajów absencji
        /// </summary>
        private void cmb_abs_load()
        {
            try
            {

                this.Cursor = Cursors.WaitCursor;

                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_abs);

                // For a new record this value stays until the user picks an item; zapisz later
                // checks the type of whatever is selected.
                cmb_abs.SelectedValue = 0;

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;

                // A failure restores the cursor and is reported through OnError, and the form
                // stays open with whatever the combo holds.
                RapidsBiznes.App.OnError(this, "pobierania rodzajów absencji", ex);
            }
        }

        private void btn_pracownik_Click(object sender, EventArgs e)
        {
            // Opens the employee picker as an MDI child, seeded with the current key and displayed
            // name.
            frm_pracownik_select frm = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_select(new Pracownik(_pracownik_id, txt_pracownik.Text, ""), ""));

            frm.ShowSensitiveData = true;

            // Unsubscribing first keeps a single handler attached even if the same form instance
            // is handed back again.
            frm.FormClosed -= okno_wybor_FormClosed;
            frm.FormClosed += okno_wybor_FormClosed;

            RapidsBiznes.App.OknoGlowne.UstawForme(frm, btn_pracownik.PointToScreen(Point.Empty));

            frm.Show();
            // This form stays disabled until okno_wybor_FormClosed re-enables it.
            Enabled = false;
        }

        private void okno_wybor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Re-enabled before the IsDisposed check, so the form is usable again whichever way
            // the picker closed.
            Enabled = true;
            frm_pracownik_select frm = sender as frm_pracownik_select;
            // Skips the update if this form was disposed while the picker was open, or if the
            // sender is not the picker.
            if (!IsDisposed && frm != null)
            {
                if (frm.DialogResult == DialogResult.OK)
                {
                    // Only a confirmed pick sets the key and name and marks the form as changed
                    // through DataChenged.
                    _pracownik_id = frm.SelectedPracownik.Pracownik_id;

                    txt_pracownik.Text = frm.SelectedPracownik.Nazwa;

                    DataChenged = true;
                }
                else
                {
                    // Any other close clears the employee, so cancelling the picker also drops an
                    // earlier choice: the key becomes 0 and the text empty.
                    _pracownik_id = 0;
                    txt_pracownik.Text = "";
                }
            }

        }

        private void data_load()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Looks up the record by _urlop_id; the remaining arguments are passed as 0 or
                // null.
                DataTable dt = SQL.PrcAbsUrlop.pPrcAbsUrlop_lst(RapidsBiznes.App.SQLConnection, null, _urlop_id, 0, 0, null, null, 0);

                // Exactly one row is expected. Zero or several rows raise an exception that the
                // catch hands to OnError before any field is touched.
                if (dt.Rows.Count != 1) throw new ArgumentOutOfRangeException("Procedura pPrcAbsUrlop_lst zwróciła nieprawidłową liczbę wierszy");


                // Values are read by column ordinal. The casts to long and DateTime throw on
                // DBNull or another type, which also ends in OnError, with the fields before that
                // point already filled.
                _pracownik_id = (long)dt.Rows[0].ItemArray[dt.Columns["pracownik_id"].Ordinal];
                txt_pracownik.Text = dt.Rows[0].ItemArray[dt.Columns["pracownik"].Ordinal].ToString();


                cmb_abs.SelectedValue = dt.Rows[0].ItemArray[dt.Columns["abs_id"].Ordinal];
                // The end is moved out of the way first, so the start is not clamped to it.
                dtp_data_do.Value = dtp_data_do.MaxDate;
                // For a stored range from day 20 to day 25, suppose the end picker still shows day
                // 10. Setting the start first would let dtp_data_od_ValueChanged clamp it to day
                // 10. With the end at MaxDate the start keeps day 20, and then the end is set to
                // day 25.
                dtp_data_od.Value = (DateTime)dt.Rows[0].ItemArray[dt.Columns["urlop_od"].Ordinal];
                dtp_data_do.Value = (DateTime)dt.Rows[0].ItemArray[dt.Columns["urlop_do"].Ordinal];
                txt_symbol.Text = dt.Rows[0].ItemArray[dt.Columns["symbol"].Ordinal].ToString();
                txt_opis.Text = dt.Rows[0].ItemArray[dt.Columns["opis"].Ordinal].ToString();
                dtp_data.Value = (DateTime)dt.Rows[0].ItemArray[dt.Columns["data"].Ordinal];
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;

                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }

            // The cursor is restored here on both paths; the catch restores it early so it is
            // normal while the error is shown.
            this.Cursor = Cursors.Default;
        }

        private void dtg_roz_edit(long urlop_roz_id, long urlop_id, long okres_id, long pracownik_id, DateTime urlop_od, DateTime urlop_do)
        {
            // Opens the settlement editor as an MDI child owned by this form, and the handler
            // below is attached to that new instance only.
            frm_prc_abs_urlop_edit_roz frm = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm(new frm_prc_abs_urlop_edit_roz(urlop_roz_id, urlop_id, okres_id, pracownik_id, urlop_od, urlop_do), this);

            frm.FormClosed += (sender, e) =>
            {
                Enabled = true;
                frm_prc_abs_urlop_edit_roz fromx = sender as frm_prc_abs_urlop_edit_roz;
                // On OK, only the row with the editor's Urlop_roz_id is re-read. dtg_roz_load then
                // updates, adds or removes that single row.
                if (!IsDisposed && fromx != null && fromx.DialogResult == DialogResult.OK)
                {
                    dtg_roz_load(fromx.Urlop_roz_id);
                }
            };
            // Disabled before Show, so no second editor or save can start while one is open.
            Enabled = false;

            frm.Show();
        }

        private void dtg_roz_del(DataGridViewRow row)
        {
            // Nothing happens unless the user answers Yes.
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć wybrane rozliczenie urlopu ?", "Rozliczenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;

            string kw = ""; // komunikat błędu lub ostrzeżenia z procedury
            short lp = -255; // wartość zwrócona przez procedurę
            short reperkusja = 0; // reperkusja na ostrzeżenie
            SqlTransaction t = null;
            try
            {
                // Each pass opens a new transaction, runs the call and sorts lp into bands. At
                // -255 or below it is an unexpected failure; from -254 to -200 a warning; from
                // -199 to -100 an error with text in kw; above -100 a success. Only a warning
                // repeats the loop, and the warned pass is always rolled back. For lp -210, Yes
                // sends reperkusja -210 and No sends 210 on the next pass.
                do
                {

                    this.Cursor = Cursors.WaitCursor;

                    t = RapidsBiznes.App.SQLConnection.BeginTransaction();

                    // The keys and dates are read from dtg_roz.SelectedRows[0] each time the call
                    // runs, and the cells must hold long and DateTime values.
                    SQL.PrcAbsUrlop.pPrcAbsUrlopRoz_del(
                        RapidsBiznes.App.SQLConnection,
                        t,
                        reperkusja,
                        (long)dtg_roz.SelectedRows[0].Cells[dtg_roz_urlop_roz_id.Index].Value,
                        _urlop_id,
                        (long)dtg_roz.SelectedRows[0].Cells[dtg_roz_okres_id.Index].Value,
                        (DateTime)dtg_roz.SelectedRows[0].Cells[dtg_roz_urlop_od.Index].Value,
                        (DateTime)dtg_roz.SelectedRows[0].Cells[dtg_roz_urlop_do.Index].Value,
                        RapidsBiznes.PS_Usr.Nazwa,
                        ref lp,
                        ref kw
                    );

                    this.Cursor = Cursors.Default;

                    if (lp <= -255)
                    {
                        t.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        reperkusja = 0;
                    }
                    else if (lp <= -200)
                    {
                        t.Rollback();
                        // reperkusja na ostrzeżenia
                        DialogResult result = MessageBox.Show(this, kw, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        // The answer becomes the reperkusja value sent on the retry, with its sign
                        // showing whether the user answered Yes or No.
                        if (result == System.Windows.Forms.DialogResult.Yes)
                            reperkusja = lp;
                        else if (result == System.Windows.Forms.DialogResult.No)
                            reperkusja = (short)(-lp);
                        else
                            reperkusja = 0;
                    }
                    else if (lp <= -100)
                    {
                        t.Rollback();
                        if (string.IsNullOrEmpty(kw))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, kw, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        reperkusja = 0;
                    }
                    else
                    {
                        // Only this branch keeps the changes, and an info text in kw is still
                        // shown after the commit.
                        t.Commit();
                        if (!string.IsNullOrEmpty(kw))
                            MessageBox.Show(this, kw, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        reperkusja = 0;

                        // The key is read from the selection after the commit. If the query
                        // returns no row for it, dtg_roz_load removes the row from the grid; if it
                        // still returns one, the row is refreshed.
                        dtg_roz_load((long)dtg_roz.SelectedRows[0].Cells[dtg_roz_urlop_roz_id.Index].Value);
                    }

                } while (reperkusja != 0);

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Rollback may itself throw, for example when t is null or already finished. That
                // exception is dropped so the original one reaches OnError.
                try { t.Rollback(); }
                catch { }

                RapidsBiznes.App.OnError(this, "usuwania rozliczenia", ex);
            }
        }

        private void dtg_roz_load(long urlop_roz_id)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {

                // The same query serves both modes: with urlop_roz_id 0 its whole result is bound,
                // otherwise only its first row is used.
                DataTable dt = SQL.PrcAbsUrlop.pPrcAbsUrlopRoz_lst(RapidsBiznes.App.SQLConnection, null, urlop_roz_id, _urlop_id, _pracownik_id, 0);

                if (urlop_roz_id == 0)
                    dtg_roz.DataSource = dt;
                else
                {
                    // Merge mode needs the grid already bound to a DataTable from a full load. The
                    // matching row is found by a linear search on urlop_roz_id.
                    DataRow dr = null;

                    DataTable dtx = dtg_roz.DataSource as DataTable;

                    foreach (DataRow row in dtx.Rows)
                    {
                        if ((long)row.ItemArray[dtx.Columns["urlop_roz_id"].Ordinal] == urlop_roz_id)
                        {
                            dr = row;
                            break;
                        }
                    }

                    // A found row is overwritten with the first result row, or removed when the
                    // result is empty. A missing row is appended from the first result row, and an
                    // empty result then changes nothing. For example, after a correction returns
                    // key 57, loading 57 finds no grid row and appends the one the query returns.
                    if (dr != null)
                    {
                        if (dt.Rows.Count > 0)
                            dr.ItemArray = dt.Rows[0].ItemArray;
                        else
                            dtx.Rows.Remove(dr);
                    }
                    else if (dr == null && dt.Rows.Count > 0)
                    {
                        dtx.Rows.Add(dt.Rows[0].ItemArray);
                    }
                }

                // Every row is reset and restyled on each load, so a row whose flags changed loses
                // its old look.
                foreach (DataGridViewRow row in dtg_roz.Rows)
                {
                    row.DefaultCellStyle.ForeColor = Color.Empty;
                    row.DefaultCellStyle.SelectionForeColor = Color.Empty;
                    row.DefaultCellStyle.Font = dtg_roz.RowTemplate.DefaultCellStyle.Font;

                    // czy_skoryg takes precedence over czy_korekta, so a row with both set is red,
                    // not italic. Both cells are cast to bool and must not be DBNull.
                    if ((bool)row.Cells[dtg_roz_czy_skoryg.Index].Value)
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                        row.DefaultCellStyle.SelectionForeColor = Color.Red;
                    }
                    else if ((bool)row.Cells[dtg_roz_czy_korekta.Index].Value)
                    {
                        // The italic font is built from the grid's own font, so it keeps the
                        // family and size of the regular rows.
                        row.DefaultCellStyle.Font = new Font(dtg_roz.Font, FontStyle.Italic);
                    }
                }

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;

                RapidsBiznes.App.OnError(this, "pobierania pozycji", ex);
            }

            this.Cursor = Cursors.Default;
        }

        private void dtg_roz_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and Dell depend on the selection, so the base form is told that the menu items
            // changed.
            OnTopMenuItemsChanged();
        }

        private void dtg_roz_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_roz.Select();

            // Only a single right click builds the context menu.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo info = dtg_roz.HitTest(e.X, e.Y);

                if (info.RowIndex >= 0)
                {
                    // Right-clicking an unselected row replaces the selection with that row.
                    // Right-clicking inside a multi-row selection keeps it, and then no row action
                    // below is added, because each needs exactly one selected row. A click outside
                    // any row clears the selection.
                    if (!dtg_roz.Rows[info.RowIndex].Selected)
                        dtg_roz.ClearSelection();

                    dtg_roz.Rows[info.RowIndex].Selected = true;
                }
                else
                {
                    dtg_roz.ClearSelection();
                }


                // Starts from the base form's menu and appends the row actions to it.
                ContextMenuStrip cms = PrepareContextMenu();

                // Korekta is listed for a single row not marked czy_skoryg. It is enabled only
                // when that row's czy_edit is false, the opposite of the Edit and Delete rule.
                if (dtg_roz.SelectedRows.Count == 1 && !(bool)dtg_roz.SelectedRows[0].Cells[dtg_roz_czy_skoryg.Index].Value)
                {
                    cms.Items.Add("Korekta urlopu", null, (ss, ee) =>
                    {
                        #region korekta

                        if (MessageBox.Show(this, "Czy na pewno chcesz utworzyć KOREKTĘ rozliczenia urlopu ?", "Korekta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

                        SqlTransaction t = null;
                        try
                        {
                            string kw = ""; // komunikat błędu lub ostrzeżenia z procedury
                            short lp = -255; // wartość zwrócona przez procedurę
                            short reperkusja = 0; // reperkusja na ostrzeżenie
                            // Same lp bands and reperkusja retry as dtg_roz_del, with a new
                            // transaction on each pass.
                            do
                            {

                                this.Cursor = Cursors.WaitCursor;

                                t = RapidsBiznes.App.SQLConnection.BeginTransaction();

                                // The key is read again on each pass, and urlop_roz_id_x receives
                                // whatever the call leaves in its ref argument.
                                long urlop_roz_id = (long)dtg_roz.SelectedRows[0].Cells[dtg_roz_urlop_roz_id.Index].Value;
                                long urlop_roz_id_x = 0;

                                SQL.PrcAbsUrlop.pPrcAbsUrlopRoz_kor(
                                    RapidsBiznes.App.SQLConnection,
                                    t,
                                    reperkusja,
                                    urlop_roz_id,
                                    RapidsBiznes.PS_Usr.Nazwa,
                                    ref urlop_roz_id_x,
                                    ref lp,
                                    ref kw
                                );

                                this.Cursor = Cursors.Default;

                                if (lp <= -255)
                                {
                                    t.Rollback();
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas tworzenia korekty !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    reperkusja = 0;
                                }
                                else if (lp <= -200)
                                {
                                    t.Rollback();
                                    // reperkusja na ostrzeżenia
                                    DialogResult result = MessageBox.Show(this, kw, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                    if (result == System.Windows.Forms.DialogResult.Yes)
                                        reperkusja = lp;
                                    else if (result == System.Windows.Forms.DialogResult.No)
                                        reperkusja = (short)(lp * -1);
                                    else
                                        reperkusja = 0;
                                }
                                else if (lp <= -100)
                                {
                                    t.Rollback();
                                    if (string.IsNullOrEmpty(kw))
                                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas tworzenia korekty !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    else
                                        MessageBox.Show(this, kw, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    reperkusja = 0;
                                }
                                else
                                {
                                    t.Commit();
                                    if (!string.IsNullOrEmpty(kw))
                                        MessageBox.Show(this, kw, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    reperkusja = 0;
                                    // Both keys are reloaded: the source row is refreshed from the
                                    // database, and the row for urlop_roz_id_x is added or
                                    // refreshed. If urlop_roz_id_x stayed 0, the second call
                                    // rebinds the whole grid.
                                    dtg_roz_load(urlop_roz_id);
                                    dtg_roz_load(urlop_roz_id_x);
                                }

                            } while (reperkusja != 0);
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Default;
                            try { t.Rollback(); }
                            catch { }
                            RapidsBiznes.App.OnError(this, "tworzenia korekty", ex);
                        }
                        #endregion
                    }).Enabled = !(bool)dtg_roz.SelectedRows[0].Cells[dtg_roz_czy_edit.Index].Value;
                }

                // Anulowanie uses the same visibility and enabled rule as Korekta.
                if (dtg_roz.SelectedRows.Count == 1 && !(bool)dtg_roz.SelectedRows[0].Cells[dtg_roz_czy_skoryg.Index].Value)
                {
                    cms.Items.Add("Anulowanie urlopu", null, (ss, ee) =>
                    {
                        #region anulowanie

                        if (MessageBox.Show(this, "Czy na pewno chcesz ANULOWAĆ rozliczenie urlopu ?\n\nAnulowanie spowoduje usunięcie zapisów z ewidencji czasu pracy.", "Anulowanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

                        SqlTransaction t = null;
                        try
                        {
                            string kw = ""; // komunikat błędu lub ostrzeżenia z procedury
                            short lp = -255; // wartość zwrócona przez procedurę
                            short reperkusja = 0; // reperkusja na ostrzeżenie
                            do
                            {

                                this.Cursor = Cursors.WaitCursor;

                                t = RapidsBiznes.App.SQLConnection.BeginTransaction();

                                long urlop_roz_id = (long)dtg_roz.SelectedRows[0].Cells[dtg_roz_urlop_roz_id.Index].Value;
                                long urlop_roz_id_x = 0;

                                // Same call as Korekta, but with the row key negated, so row 42 is
                                // sent as -42. The outcome bands and both reloads work the same
                                // way.
                                SQL.PrcAbsUrlop.pPrcAbsUrlopRoz_kor(
                                    RapidsBiznes.App.SQLConnection,
                                    t,
                                    reperkusja,
                                    -urlop_roz_id,
                                    RapidsBiznes.PS_Usr.Nazwa,
                                    ref urlop_roz_id_x,
                                    ref lp,
                                    ref kw
                                );

                                this.Cursor = Cursors.Default;

                                if (lp <= -255)
                                {
                                    t.Rollback();
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas anulowania rozliczenia urlopu !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    reperkusja = 0;
                                }
                                else if (lp <= -200)
                                {
                                    t.Rollback();
                                    // reperkusja na ostrzeżenia
                                    DialogResult result = MessageBox.Show(this, kw, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                    if (result == System.Windows.Forms.DialogResult.Yes)
                                        reperkusja = lp;
                                    else if (result == System.Windows.Forms.DialogResult.No)
                                        reperkusja = (short)(lp * -1);
                                    else
                                        reperkusja = 0;
                                }
                                else if (lp <= -100)
                                {
                                    t.Rollback();
                                    if (string.IsNullOrEmpty(kw))
                                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas anulowania rozliczenia urlopu !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    else
                                        MessageBox.Show(this, kw, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    reperkusja = 0;
                                }
                                else
                                {
                                    t.Commit();
                                    if (!string.IsNullOrEmpty(kw))
                                        MessageBox.Show(this, kw, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    reperkusja = 0;
                                    dtg_roz_load(urlop_roz_id);
                                    dtg_roz_load(urlop_roz_id_x);
                                }

                            } while (reperkusja != 0);
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Default;
                            try { t.Rollback(); }
                            catch { }
                            RapidsBiznes.App.OnError(this, "anulowania rozliczenia urlopu ", ex);
                        }
                        #endregion
                    }).Enabled = !(bool)dtg_roz.SelectedRows[0].Cells[dtg_roz_czy_edit.Index].Value;
                }

                // Listed for a single row whose czy_anuluj is true, regardless of czy_skoryg, and
                // enabled under the same czy_edit rule as the other two actions.
                if (dtg_roz.SelectedRows.Count == 1 && (bool)dtg_roz.SelectedRows[0].Cells[dtg_roz_czy_anuluj.Index].Value)
                {
                    cms.Items.Add("Cofnij anulowanie", null, (ss, ee) =>
                    {
                        #region cofnięcie anulowania

                        if (MessageBox.Show(this, "Czy na pewno chcesz wycofać anulowanie rozliczenia urlopu ?", "Cofnięcie anulowania", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

                        SqlTransaction t = null;
                        try
                        {
                            string kw = ""; // komunikat błędu lub ostrzeżenia z procedury
                            short lp = -255; // wartość zwrócona przez procedurę
                            short reperkusja = 0; // reperkusja na ostrzeżenie
                            do
                            {

                                this.Cursor = Cursors.WaitCursor;

                                t = RapidsBiznes.App.SQLConnection.BeginTransaction();

                                long urlop_roz_id = (long)dtg_roz.SelectedRows[0].Cells[dtg_roz_urlop_roz_id.Index].Value;
                                long urlop_roz_id_x = 0;

                                // Sends the negated key to pPrcAbsUrlopRoz_kor exactly as
                                // Anulowanie does and shows the same messages on failure.
                                SQL.PrcAbsUrlop.pPrcAbsUrlopRoz_kor(
                                    RapidsBiznes.App.SQLConnection,
                                    t,
                                    reperkusja,
                                    -urlop_roz_id,
                                    RapidsBiznes.PS_Usr.Nazwa,
                                    ref urlop_roz_id_x,
                                    ref lp,
                                    ref kw
                                );

                                this.Cursor = Cursors.Default;

                                if (lp <= -255)
                                {
                                    t.Rollback();
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas anulowania rozliczenia urlopu !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    reperkusja = 0;
                                }
                                else if (lp <= -200)
                                {
                                    t.Rollback();
                                    // reperkusja na ostrzeżenia
                                    DialogResult result = MessageBox.Show(this, kw, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                    if (result == System.Windows.Forms.DialogResult.Yes)
                                        reperkusja = lp;
                                    else if (result == System.Windows.Forms.DialogResult.No)
                                        reperkusja = (short)(lp * -1);
                                    else
                                        reperkusja = 0;
                                }
                                else if (lp <= -100)
                                {
                                    t.Rollback();
                                    if (string.IsNullOrEmpty(kw))
                                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas anulowania rozliczenia urlopu !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    else
                                        MessageBox.Show(this, kw, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    reperkusja = 0;
                                }
                                else
                                {
                                    t.Commit();
                                    if (!string.IsNullOrEmpty(kw))
                                        MessageBox.Show(this, kw, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    reperkusja = 0;
                                    dtg_roz_load(urlop_roz_id);
                                    dtg_roz_load(urlop_roz_id_x);
                                }

                            } while (reperkusja != 0);
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Default;
                            try { t.Rollback(); }
                            catch { }
                            RapidsBiznes.App.OnError(this, "anulowania rozliczenia urlopu", ex);
                        }

                        #endregion
                    }).Enabled = !(bool)dtg_roz.SelectedRows[0].Cells[dtg_roz_czy_edit.Index].Value;
                }

                // The menu opens at the click point, relative to the grid.
                cms.Show(dtg_roz, e.Location);
            }
        }

        private void dtg_roz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click runs whatever the Edit getter returns at that moment. For a row that
            // fails the Edit rule, that is the base getter's value, and nothing runs if it is
            // null.
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        private void dtp_data_od_Enter(object sender, EventArgs e)
        {
            // Caps the start picker at the current end when it gets focus.
            dtp_data_od.MaxDate = dtp_data_do.Value;
            dtp_data_od.Refresh();
        }

        private void dtp_data_do_Enter(object sender, EventArgs e)
        {
            // Puts the end picker's lower limit at the current start when it gets focus.
            dtp_data_do.MinDate = dtp_data_od.Value;
            dtp_data_do.Refresh();
        }

        #endregion metody do obsługi formatki

        #region Zapis danych

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a committed save; on failure it stays open with
            // the user's input.
            if (zapisz())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private bool zapisz()
        {
            // id starts as the current key and is passed by ref. Its value after the call becomes
            // _urlop_id only when the save is committed.
            long id = _urlop_id;
            string kw = ""; // komunikat błędu lub ostrzeżenia z procedury
            short lp = -255; // wartość zwrócona przez procedurę
            short reperkusja = 0; // reperkusja na ostrzeżenie

            long abs_id = 0;
            // The absence type must be a long SelectedValue on a DataRowView item whose
            // ParentMember column also holds a long. Otherwise the user is asked to choose, focus
            // moves to the combo, and nothing is saved.
            if (cmb_abs.SelectedValue is long && cmb_abs.SelectedItem is DataRowView && (cmb_abs.SelectedItem as DataRowView)[cmb_abs.ParentMember] is long)
                abs_id = (long)cmb_abs.SelectedValue;
            else
            {
                MessageBox.Show(this, "Prosze wybrać rodzaj absencji !", "Brak wymaganych danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_abs.Select();
                return false;
            }

            SqlTransaction t = null;
            try
            {
                // Same lp bands and reperkusja retry as the other calls. Here success returns true
                // from inside the loop, and every other path ends at return false.
                do
                {

                    this.Cursor = Cursors.WaitCursor;

                    t = RapidsBiznes.App.SQLConnection.BeginTransaction();

                    // The pickers' full DateTime values are passed here, while btn_rozlicz_Click
                    // passes only their Date parts.
                    SQL.PrcAbsUrlop.pPrcAbsUrlop(
                        RapidsBiznes.App.SQLConnection,
                        t,
                        reperkusja,
                        ref id,
                        _pracownik_id,
                        txt_symbol.Text,
                        dtp_data.Value,
                        abs_id,
                        dtp_data_od.Value, dtp_data_do.Value,
                        txt_opis.Text,
                        RapidsBiznes.PS_Usr.Nazwa,
                        ref lp,
                        ref kw
                    );

                    this.Cursor = Cursors.Default;

                    if (lp <= -255)
                    {
                        t.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        reperkusja = 0;
                    }
                    else if (lp <= -200)
                    {
                        t.Rollback();
                        // reperkusja na ostrzeżenia
                        DialogResult result = MessageBox.Show(this, kw, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                            reperkusja = lp;
                        else if (result == System.Windows.Forms.DialogResult.No)
                            reperkusja = (short)(-lp);
                        else
                            reperkusja = 0;
                    }
                    else if (lp <= -100)
                    {
                        t.Rollback();
                        if (string.IsNullOrEmpty(kw))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, kw, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        reperkusja = 0;
                    }
                    else
                    {
                        t.Commit();
                        if (!string.IsNullOrEmpty(kw))
                            MessageBox.Show(this, kw, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        reperkusja = 0;
                        // From here on, Rozlicz and the settlement actions use the saved key.
                        _urlop_id = id;
                        return true;
                    }

                } while (reperkusja != 0);

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { t.Rollback(); }
                catch { }

                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }

            return false;
        }

        #endregion Zapis danych

        #region rozliczenie

        private void btn_rozlicz_Click(object sender, EventArgs e)
        {
            // The header is saved first, so a new record has its key before settling and edits to
            // the header are stored; a failed save stops here.
            if (!zapisz())
                return;

            SqlTransaction t = null;
            try
            {
                long urlop_roz_id = 0;
                string kw = ""; // komunikat błędu lub ostrzeżenia z procedury
                short lp = -255; // wartość zwrócona przez procedurę
                short reperkusja = 0; // reperkusja na ostrzeżenie
                do
                {

                    this.Cursor = Cursors.WaitCursor;

                    t = RapidsBiznes.App.SQLConnection.BeginTransaction();

                    // urlop_roz_id starts at 0 and is passed by ref. The range comes from the
                    // pickers cut to midnight with .Date.
                    SQL.PrcAbsUrlop.pPrcAbsUrlopRoz(
                        RapidsBiznes.App.SQLConnection,
                        t,
                        reperkusja,
                        true,
                        ref urlop_roz_id,
                        _urlop_id,
                        0,
                        dtp_data_od.Value.Date, dtp_data_do.Value.Date,
                        0,
                        RapidsBiznes.PS_Usr.Nazwa,
                        ref lp,
                        ref kw
                    );

                    this.Cursor = Cursors.Default;

                    if (lp <= -255)
                    {
                        t.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        reperkusja = 0;
                    }
                    else if (lp <= -200)
                    {
                        t.Rollback();
                        // reperkusja na ostrzeżenia
                        DialogResult result = MessageBox.Show(this, kw, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                            reperkusja = lp;
                        else if (result == System.Windows.Forms.DialogResult.No)
                            reperkusja = (short)(-1 * lp);
                        else
                            reperkusja = 0;
                    }
                    else if (lp <= -100)
                    {
                        t.Rollback();
                        if (string.IsNullOrEmpty(kw))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, kw, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        reperkusja = 0;
                    }
                    else
                    {
                        t.Commit();
                        if (!string.IsNullOrEmpty(kw))
                            MessageBox.Show(this, kw, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        reperkusja = 0;
                        // Success rebinds the whole grid instead of merging by the returned
                        // urlop_roz_id.
                        dtg_roz_load(0);
                    }

                } while (reperkusja != 0);

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { t.Rollback(); }
                catch { }

                RapidsBiznes.App.OnError(this, "rozliczenia", ex);
            }
        }

        #endregion rozliczenie

        /// <summary>
        /// Both pickers share this handler, and the one that changed is clamped to the other. A
        /// start moved to day 20 with the end on day 15 becomes day 15. An end moved to day 10 with
        /// the start on day 12 becomes day 12. The clamping assignment raises ValueChanged once
        /// more, and that pass finds the pair in order.
        /// </summary>
        private void dtp_data_od_ValueChanged(object sender, EventArgs e)
        {
            if (sender == dtp_data_od)
            {
                if (dtp_data_od.Value > dtp_data_do.Value)
                    dtp_data_od.Value = dtp_data_do.Value;
            }
            else if (sender == dtp_data_do)
            {
                if (dtp_data_do.Value < dtp_data_od.Value)
                    dtp_data_do.Value = dtp_data_od.Value;
            }
        }
    }
}
