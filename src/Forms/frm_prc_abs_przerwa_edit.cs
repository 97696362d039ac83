/*
 * Edits one absence break for an employee and manages the settlement rows listed under it. The
 * constructor stores the break and employee ids, and OnShown fills both combos, then loads the
 * record and the settlement grid when the break id is non-zero. zapisz writes the header fields in
 * a transaction and stores the returned id in _przerwa_id. Every settlement action (add, edit,
 * settle, correct, cancel, delete) needs that id, so a new break is saved first. Each database
 * write repeats its call while the user answers warning prompts, then refreshes the grid through
 * dtg_lista_load, either fully or for one row id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using RapidsBiznes.Forms;

using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Edycja przerwy
    /// </summary>
    public partial class frm_prc_abs_przerwa_edit : RapidsBiznes.Controls.BaseForm
    {
        #region pola prywatne

        /// <summary>
        /// Id przerwy
        /// </summary>
        private long _przerwa_id = 0;

        /// <summary>
        /// Id pracownika
        /// </summary>
        private long _pracownik_id = 0;

        #endregion

        #region właściwości publiczne

        /// <summary>
        /// Id przerwy
        /// </summary>
        public long Przerwa_id { get { return _przerwa_id; } }
        /// <summary>
        /// Zdarzenie utworzenia pozycji rozliczenia
        /// </summary>
        public override EventHandler AddItemClick { get { return (o, e) => { dtg_lista_edit(0, 0, _pracownik_id, dtp_data_od.Value, dtp_data_do.Value); }; } }
        /// <summary>
        /// Zdarzenie edycji pozycji rozliczenia
        /// </summary>
        public override EventHandler EditItemClick
        {
            // The host reads this getter to decide what its edit command does. It returns a
            // handler that opens the settlement editor for the selected row only when exactly one
            // row is selected and that row's czy_edit flag is true. In every other case it falls
            // back to the base handler.
            get
            {
                // The cells are cast directly to bool and long. The bound table must therefore
                // supply czy_edit as bit, and przerwa_roz_id and okres_id as bigint, without
                // nulls, or the cast throws here.
                if ((dtg_lista.SelectedRows.Count == 1) && ((bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_edit.Index].Value))
                    return (o, e) => { dtg_lista_edit((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_przerwa_roz_id.Index].Value, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_okres_id.Index].Value, _pracownik_id, dtp_data_od.Value, dtp_data_do.Value); };
                else return base.EditItemClick;
            }
        }
        /// <summary>
        /// Zdarzenie anulowania pozycji rozliczenia
        /// </summary>
        public override EventHandler DellItemClick
        {
            // Deletion follows the same rule as editing. The dtg_lista_dell handler is offered
            // only for a single selected row whose czy_edit flag is true; otherwise the base
            // handler is returned.
            get
            {
                // The row passed to dtg_lista_dell is the same SelectedRows[0] that dtg_lista_dell
                // reads its ids from, so both refer to one row.
                if ((dtg_lista.SelectedRows.Count == 1) && ((bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_edit.Index].Value))
                    return (o, e) => { dtg_lista_dell(dtg_lista.SelectedRows[0]); };
                else return base.DellItemClick;
            }
        }

        #endregion

        #region konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="przerwa_id">Id przerwy</param>
        public frm_prc_abs_przerwa_edit(long przerwa_id, long pracownik_id)
        {
            // AutoGenerateColumns is switched off so only the designer's columns appear. They bind
            // to the loaded table by DataPropertyName, and the code below reads their cells
            // through each column's Index.
            InitializeComponent();
            dtg_lista.AutoGenerateColumns = false;

            // A zero break id means a new record. It stays zero until zapisz commits and stores
            // the id returned by the database.
            _przerwa_id = przerwa_id;
            _pracownik_id = pracownik_id;

            // For an existing break the employee is fixed, so the picker button is hidden. For a
            // new break the user must pick the employee with it.
            if (_przerwa_id > 0) btn_pracownik.Visible = false;
        }
        #endregion

        #region metody prywatne

        /// <summary>
        /// Zdarzenie wykonywane po otwarciu okna
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            // The base handler runs first. DoEvents then lets the window paint before the
            // synchronous database loads below block the UI thread.
            base.OnShown(e);
            Application.DoEvents();

            // załadowanie pozycji comboboxów
            cmb_kod_pokrewienstwa_load();
            // Both combos are filled before data_load. Its SelectedValue assignments for the
            // kinship code and the kind can only match items that are already present.
            cmb_rodzaj_load();

            // załadowanie danych
            if (_przerwa_id != 0) { data_load(); dtg_lista_load(0); }
        }

        /// <summary>
        /// Załadowanie kodów pokrewieństwa
        /// </summary>
        private void cmb_kod_pokrewienstwa_load()
        {
            // The wait cursor is reset inside the catch as well as after it, so the error dialog
            // shown by OnError does not appear under a busy cursor.
            this.Cursor = Cursors.WaitCursor;

            // załadowanie kodów
            try
            {
                // załadowanie kodów pokrewieństwa
                RapidsBiznes.App.ComboLoad(App.SQLConnection, null, cmb_kod_pokrewienstwa);
            }
            catch (Exception err) { this.Cursor = Cursors.Default; RapidsBiznes.App.OnError(this, "pobierania kodów NFZ", err); }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Załadowanie pozycji rodzaju zasiłku
        /// </summary>
        private void cmb_rodzaj_load()
        {
            // Loading follows the same cursor pattern as the kinship combo: wait cursor around the
            // query, reset on both the error path and the normal path.
            this.Cursor = Cursors.WaitCursor;

            // załadowanie kodów
            try
            {
                // załadowanie pozycji rodzajów
                RapidsBiznes.App.ComboLoad(App.SQLConnection, null, cmb_rodzaj);
                // After the items are loaded, the selection is set to value 0. The kind combo
                // therefore starts from a fixed state rather than whatever item the control picks
                // by default.
                cmb_rodzaj.SelectedValue = 0;
            }
            catch (Exception err) { this.Cursor = Cursors.Default; RapidsBiznes.App.OnError(this, "pobierania rodzajów", err); }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Zdarzenie zmiany wybranej pozycji rodzaju zasiłku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_rodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only bound rows carry the czy_pokrew and przerwa_typ flags. Any other item type,
            // including no selection, leaves the dependent controls as they are.
            if (cmb_rodzaj.SelectedItem is DataRowView)
            {
                DataRowView row = cmb_rodzaj.SelectedItem as DataRowView;
                if (row != null)
                {
                    // pokrewieństwo
                    if (row.Row.Table.Columns.Contains("czy_pokrew") && row["czy_pokrew"] is int)
                    {
                        // A czy_pokrew value of 0 turns off the kinship section. Its code is reset
                        // to 0 and the name is cleared, so zapisz sends no stale family data for a
                        // kind that takes none.
                        if ((int)row["czy_pokrew"] == 0)
                        {
                            cmb_kod_pokrewienstwa.Enabled = false;
                            dtp_data_ur_czl.Enabled = false;
                            cmb_kod_pokrewienstwa.SelectedValue = 0;
                            txt_pokrew_nazwa.Enabled = false;
                            txt_pokrew_nazwa.Text = "";
                        }
                        else
                        {
                            // Enabling the fields keeps their current values. Data already loaded
                            // or typed into them survives a switch back to a kind that uses them.
                            cmb_kod_pokrewienstwa.Enabled = true;
                            dtp_data_ur_czl.Enabled = true;
                            txt_pokrew_nazwa.Enabled = true;
                        }
                    }
                    // podstawa
                    if (row.Row.Table.Columns.Contains("przerwa_typ") && row["przerwa_typ"] is int)
                    {
                        // Only przerwa_typ 2 shows the basis amount. When it is hidden, zapisz
                        // sends 0 instead of the control's value. For example, a typed 150.00 is
                        // dropped if the kind is changed to type 1.
                        lbl_podstawa.Visible = ((int)row["przerwa_typ"] == 2);
                        num_poderwych.Visible = ((int)row["przerwa_typ"] == 2);
                    }
                }
            }
        }
        /// <summary>
        /// Zdarzenie kliknięcia przycisku wyboru pracownika
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pracownik_Click(object sender, EventArgs e)
        {
            // The selection window is opened as an MDI child and seeded with the current employee
            // id and name, so it can start from the existing choice.
            RapidsBiznes.Forms.frm_pracownik_select okno_wybor = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<RapidsBiznes.Forms.frm_pracownik_select>(new RapidsBiznes.Forms.frm_pracownik_select(new RapidsBiznes.SQL.Personel.Pracownik(_pracownik_id, txt_pracownik.Text, ""), ""));
            okno_wybor.ShowSensitiveData = true;

            // Removing the handler before adding it guarantees exactly one subscription, even if
            // this instance is reused.
            okno_wybor.FormClosed -= okno_wybor_FormClosed;
            okno_wybor.FormClosed += okno_wybor_FormClosed;
            // The picker is placed at the button's screen position. This form is then disabled
            // until okno_wybor_FormClosed re-enables it.
            App.OknoGlowne.UstawForme(okno_wybor, btn_pracownik.PointToScreen(System.Drawing.Point.Empty));
            okno_wybor.Show();
            this.Enabled = false;
        }
        /// <summary>
        /// Zdarzenie zamknięcia okna wyboru pracownika
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okno_wybor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is re-enabled first, whatever the dialog result, so it never stays locked
            // after the picker closes.
            this.Enabled = true;
            frm_pracownik_select frm = sender as frm_pracownik_select;
            // The IsDisposed guard skips the updates if this form was closed while the picker was
            // open.
            if (!IsDisposed && frm != null)
            {
                // Only an OK result copies the selected employee. The id goes to _pracownik_id,
                // which zapisz and dtg_lista_load use.
                if (frm.DialogResult == DialogResult.OK)
                {
                    _pracownik_id = frm.SelectedPracownik.Pracownik_id;
                    txt_pracownik.Text = frm.SelectedPracownik.Nazwa;

                    // Setting DataChenged marks the form as having unsaved changes for the base
                    // form.
                    DataChenged = true;
                }
                else
                {
                    // Any result other than OK clears the employee, including a previous valid
                    // choice. A later save then passes employee id 0.
                    _pracownik_id = 0;
                    txt_pracownik.Text = "";
                }
            }
        }
        /// <summary>
        /// Załadowanie danych
        /// </summary>
        private void data_load()
        {
            // The date clamp handlers are detached while loading. Otherwise setting przerwa_od
            // while the other picker still holds its old value could pull the stored start back to
            // that old end date.
            dtp_data_od.ValueChanged -= dtp_data_od_ValueChanged; dtp_data_do.ValueChanged -= dtp_data_od_ValueChanged;
            this.Cursor = Cursors.WaitCursor;
            // The break is fetched by id alone, with every other filter zeroed or null. Exactly
            // one row must come back; any other count is turned into an exception and reported
            // through OnError.
            try
            {
                // załadowanie danych 
                DataTable tabela = PrcAbsPrzerwa.pPrcAbsPrzerwa_lst(App.SQLConnection, null, _przerwa_id, 0, 0, 0, null, null, 0, 0, PS_Usr.UsrId);
                // sprawdzenie poprawności danych
                if (tabela.Rows.Count != 1) throw new ArgumentOutOfRangeException("Procedura pPrcAbsPrzerwa_lst zwróciła nieprawidłową liczbę wierszy");
                //  wypełnienie pozostałych pól
                DataRow r = tabela.Rows[0];
                // The employee id is cast directly to long, so the column must be a non-null
                // bigint.
                _pracownik_id = (long)tabela.Rows[0].ItemArray[tabela.Columns["pracownik_id"].Ordinal];
                txt_pracownik.Text = tabela.Rows[0].ItemArray[tabela.Columns["pracownik"].Ordinal].ToString();
                // The basis amount is applied only when the column holds a decimal. A DBNull
                // leaves the control at its designer value of 0.
                if (tabela.Rows[0].ItemArray[tabela.Columns["poderwych"].Ordinal] is decimal) num_poderwych.Value = (decimal)tabela.Rows[0].ItemArray[tabela.Columns["poderwych"].Ordinal];

                // The alcohol flag is cast straight to bool and must not be null.
                chb_czy_alkohol.Checked = (bool)r["czy_alkohol"];

                // Kinship data is restored only when a family member name is stored. The code in
                // pokrew is converted through its string form to an int, so the combo can match an
                // int value.
                if (!string.IsNullOrEmpty(tabela.Rows[0].ItemArray[tabela.Columns["pokrew_nazwa"].Ordinal].ToString()))
                {
                    // Convert.ToInt32 parses the string form of pokrew. A non-numeric code throws,
                    // and the whole load ends in the catch below.
                    cmb_kod_pokrewienstwa.SelectedValue = Convert.ToInt32(tabela.Rows[0].ItemArray[tabela.Columns["pokrew"].Ordinal].ToString());
                    txt_pokrew_nazwa.Text = tabela.Rows[0].ItemArray[tabela.Columns["pokrew_nazwa"].Ordinal].ToString();
                    // A null birth date is mapped to a null picker value, because this picker's
                    // Value takes a nullable DateTime.
                    if (tabela.Rows[0].IsNull(tabela.Columns["pokrew_data"].Ordinal))
                        dtp_data_ur_czl.Value = null;
                    else dtp_data_ur_czl.Value = (DateTime?)tabela.Rows[0].ItemArray[tabela.Columns["pokrew_data"].Ordinal];
                }
                // The kind is set after the kinship fields. Through
                // cmb_rodzaj_SelectedIndexChanged, the czy_pokrew flag of the restored kind then
                // decides whether those fields stay enabled or are cleared.
                cmb_rodzaj.SelectedValue = tabela.Rows[0].ItemArray[tabela.Columns["rodzaj_id"].Ordinal];
                // Start and end are set while the clamp handlers are detached. An end date earlier
                // than the start is therefore loaded exactly as stored.
                dtp_data_od.Value = (DateTime)tabela.Rows[0].ItemArray[tabela.Columns["przerwa_od"].Ordinal];
                dtp_data_do.Value = (DateTime)tabela.Rows[0].ItemArray[tabela.Columns["przerwa_do"].Ordinal];
                txt_symbol.Text = tabela.Rows[0].ItemArray[tabela.Columns["symbol"].Ordinal].ToString();
                txt_uwagi.Text = tabela.Rows[0].ItemArray[tabela.Columns["opis"].Ordinal].ToString();
                dtp_data_wys.Value = (DateTime)tabela.Rows[0].ItemArray[tabela.Columns["data_wys"].Ordinal];
                dtp_data_wply.Value = (DateTime)tabela.Rows[0].ItemArray[tabela.Columns["data_wpl"].Ordinal];
            }
            catch (Exception err) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania danych pracownika", err); }
            // The cursor reset and the reattachment follow the catch. The date handlers are
            // therefore restored on both the success path and the error path.
            this.Cursor = Cursors.Default;
            dtp_data_od.ValueChanged += dtp_data_od_ValueChanged; dtp_data_do.ValueChanged += dtp_data_od_ValueChanged;
        }
        /// <summary>
        /// Edycja rozliczenia przerwy
        /// </summary>
        /// <param name="przerwa_roz_id"></param>
        /// <param name="okres_id"></param>
        private void dtg_lista_edit(long przerwa_roz_id, long okres_id, long pracownik_id, DateTime przerwa_od, DateTime przerwa_do)
        {
            // Settlement rows need a saved break. A new break is saved first, and the editor does
            // not open if the save fails or still yields id 0.
            if (_przerwa_id == 0)
                if (!zapisz() || _przerwa_id == 0) return;

            // A settlement id of 0 opens the editor for a new row. This form is passed as the
            // owner, and the employee and period dates come from the caller.
            var okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_przerwa_edit_roz>(new frm_prc_abs_przerwa_edit_roz(przerwa_roz_id, _przerwa_id, okres_id, pracownik_id, przerwa_od, przerwa_do), this);
            // Removing the handler before adding it keeps a single subscription. This form stays
            // disabled until okno_edit_FormClosed runs.
            okno.FormClosed -= okno_edit_FormClosed; okno.FormClosed += okno_edit_FormClosed;
            this.Enabled = false;
            okno.Show();
        }
        /// <summary>
        /// Zdarzenie zamknięcia okna rozrachunku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okno_edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
            var okno = sender as frm_prc_abs_przerwa_edit_roz;

            // After the IsDisposed and type checks, only an OK result refreshes the grid. A
            // cancelled editor leaves the list untouched.
            if (!IsDisposed && (okno != null) && (okno.DialogResult == System.Windows.Forms.DialogResult.OK))
            {
                // Only the returned settlement id is reloaded. With a non-zero id and a bound
                // grid, dtg_lista_load merges that one row and does not rebind the whole list.
                dtg_lista_load(okno.Przerwa_roz_id);
            }
        }
        /// <summary>
        /// Anulowanie pozycji rozliczenia
        /// </summary>
        /// <param name="row"></param>
        private void dtg_lista_dell(DataGridViewRow row)
        {
            // Nothing is sent to the database unless the user confirms with Yes.
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć wybrane rozliczenie przerwy ?", "Rozliczenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;

            string komunikat_opis = "";
            // The result code starts at -255. If the call leaves it unchanged, the first branch
            // below treats the result as an unexpected error.
            short komunikat_nr = -255;
            // ignoruj_komunikaty is 0 on the first call. It becomes non-zero only after the user
            // answers a warning, and that is what makes the loop run again.
            short ignoruj_komunikaty = 0;
            SqlTransaction trans = null;

            try
            {
                // Each pass opens a new transaction and repeats the call. For example,
                // komunikat_nr -210 rolls back and prompts: Yes retries with -210, No retries with
                // 210, and any other answer ends the loop.
                do
                {
                    this.Cursor = Cursors.WaitCursor;
                    trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                    // The ids and dates are read from the grid's current SelectedRows[0], not from
                    // the row argument. The dates are cast from the przerwa_od and przerwa_do
                    // cells.
                    PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_del(App.SQLConnection, trans, ignoruj_komunikaty,
                        (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_przerwa_roz_id.Index].Value, _przerwa_id, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_okres_id.Index].Value, (DateTime)dtg_lista.SelectedRows[0].Cells[dtg_lista_przerwa_od.Index].Value, (DateTime)dtg_lista.SelectedRows[0].Cells[dtg_lista_przerwa_do.Index].Value,
                        PS_Usr.Nazwa,
                        ref komunikat_nr, ref komunikat_opis);
                    this.Cursor = Cursors.Default;

                    // Result codes map to outcomes: -255 and below is an unexpected error, -254 to
                    // -200 is a warning with a prompt, -199 to -100 is an error with its text
                    // shown. Anything above -100 commits.
                    if (komunikat_nr <= -255) { trans.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                    else if (komunikat_nr <= -200) { trans.Rollback(); DialogResult wybor = MessageBox.Show(this, komunikat_opis, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning); if (wybor == System.Windows.Forms.DialogResult.Yes) ignoruj_komunikaty = komunikat_nr; else if (wybor == System.Windows.Forms.DialogResult.No) ignoruj_komunikaty = (short)(-komunikat_nr); else ignoruj_komunikaty = 0; }
                    else if (komunikat_nr <= -100) { trans.Rollback(); if (string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); else MessageBox.Show(this, komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                    else
                    {
                        // Only this branch commits. Any message returned with a success code is
                        // shown as information.
                        trans.Commit();
                        if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ignoruj_komunikaty = 0;
                        // The deleted row's id is reloaded, so dtg_lista_load hands the grid
                        // helper the fresh result for that id instead of rebinding the whole list.
                        dtg_lista_load((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_przerwa_roz_id.Index].Value);
                    }
                } while (ignoruj_komunikaty != 0);
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } RapidsBiznes.App.OnError(this, "usuwania rozliczenia", err); }
        }
        /// <summary>
        /// Załadowanie rozrachunków pracownika
        /// </summary>
        private void dtg_lista_load(long przerwa_roz_id)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // załadowanie danych rozliczeń
                DataTable table = PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_lst(App.SQLConnection, null, przerwa_roz_id, _przerwa_id, _pracownik_id, 0);

                // dodanie i zaznaczenie wiersza
                if (przerwa_roz_id == 0 || dtg_lista.DataSource == null) dtg_lista.DataSource = table;
                else RapidsBiznes.AppUtils.AddDellDataRowToDataGridView(dtg_lista, dtg_lista_przerwa_roz_id, przerwa_roz_id, table, true);

                // Row styles are reset before restyling. Rows kept from an earlier load would
                // otherwise keep red text or italics after their flags change.
                foreach (DataGridViewRow row in dtg_lista.Rows)
                {
                    row.DefaultCellStyle.ForeColor = Color.Empty;
                    row.DefaultCellStyle.SelectionForeColor = Color.Empty;
                    row.DefaultCellStyle.Font = dtg_lista.RowTemplate.DefaultCellStyle.Font;

                    // A corrected row (czy_skoryg) is shown red, and this takes precedence. Only
                    // rows that are not corrected but are themselves corrections (czy_korekta) get
                    // italics.
                    if ((bool)row.Cells[dtg_lista_czy_skoryg.Index].Value)
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                        row.DefaultCellStyle.SelectionForeColor = Color.Red;
                    }
                    else if ((bool)row.Cells[dtg_lista_czy_korekta.Index].Value)
                        row.DefaultCellStyle.Font = new Font(dtg_lista.Font, FontStyle.Italic);
                }
            }
            catch (Exception err) { this.Cursor = Cursors.Default; RapidsBiznes.App.OnError(this, "pobierania rozliczeń", err); }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Zdarzenie zmiany zaznaczenia w gridzie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and delete availability depend on the selection through the EditItemClick and
            // DellItemClick getters, so the host is told to re-read its menu items.
            OnTopMenuItemsChanged();
        }
        /// <summary>
        /// Zdarzenie kliknięcia w gridzie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            // Focus moves to the grid on any click, before the right-click handling below.
            dtg_lista.Select();
            // Only a single right-click builds the context menu. Other clicks only move the focus.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                // zaznaczenie wiersza na którym się otworzyło menu
                DataGridView.HitTestInfo hit = dtg_lista.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    // Right-clicking a row outside the current selection makes it the only
                    // selected row. Right-clicking inside the selection keeps the existing
                    // multi-selection.
                    if (!dtg_lista.Rows[hit.RowIndex].Selected) dtg_lista.ClearSelection();
                    dtg_lista.Rows[hit.RowIndex].Selected = true;
                }
                else dtg_lista.ClearSelection();

                // utworzenie popupa
                ContextMenuStrip menu = PrepareContextMenu();

                // Correction is offered for a single row that has not already been corrected. It
                // is enabled only when czy_edit is false, so editable rows show it greyed out.
                if ((dtg_lista.SelectedRows.Count == 1) && !(bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_skoryg.Index].Value)
                {
                    menu.Items.Add("Korekta przerwy", null, (ss, ee) =>
                    {
                        if (MessageBox.Show(this, "Czy na pewno chcesz utworzyć KOREKTĘ rozliczenia przerwy ?", "Korekta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

                        SqlTransaction trans = null;
                        try
                        {
                            string komunikat_opis = "";
                            short komunikat_nr = -255;
                            short ignoruj_komunikaty = 0;
                            do
                            {
                                this.Cursor = Cursors.WaitCursor;
                                trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                                // The settlement id is read again on every pass of the warning
                                // loop from the current selection.
                                long roz_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_przerwa_roz_id.Index].Value;
                                long korekta_id = 0;
                                // A positive settlement id asks pPrcAbsPrzerwaRoz_kor for a
                                // correction. The new correction's id comes back through
                                // korekta_id.
                                PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_kor(App.SQLConnection, trans, ignoruj_komunikaty,
                                    roz_id,
                                    PS_Usr.Nazwa,
                                    ref korekta_id,
                                    ref komunikat_nr, ref komunikat_opis);
                                this.Cursor = Cursors.Default;

                                if (komunikat_nr <= -255) { trans.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas tworzenia korekty !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                                else if (komunikat_nr <= -200) { trans.Rollback(); DialogResult wybor = MessageBox.Show(this, komunikat_opis, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning); if (wybor == System.Windows.Forms.DialogResult.Yes) ignoruj_komunikaty = komunikat_nr; else if (wybor == System.Windows.Forms.DialogResult.No) ignoruj_komunikaty = (short)(komunikat_nr * -1); else ignoruj_komunikaty = 0; }
                                else if (komunikat_nr <= -100) { trans.Rollback(); if (string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas tworzenia korekty !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); else MessageBox.Show(this, komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                                else
                                {
                                    trans.Commit();
                                    if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ignoruj_komunikaty = 0;
                                    // Both the original and its correction are reloaded. If
                                    // korekta_id is still 0, the second call rebinds the whole
                                    // list, because dtg_lista_load treats id 0 as a full load.
                                    dtg_lista_load(roz_id);
                                    dtg_lista_load(korekta_id);
                                }
                            } while (ignoruj_komunikaty != 0);
                        }
                        catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } RapidsBiznes.App.OnError(this, "tworzenia korekty", err); }
                    }).Enabled = !(bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_edit.Index].Value;
                }
                // Cancellation uses the same visibility and enabled rule as correction: one
                // selected row, not corrected, and enabled only when czy_edit is false.
                if ((dtg_lista.SelectedRows.Count == 1) && !(bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_skoryg.Index].Value)
                {
                    menu.Items.Add("Anulowanie przerwy", null, (ss, ee) =>
                    {
                        if (MessageBox.Show(this, "Czy na pewno chcesz ANULOWAĆ rozliczenie przerwy ?\n\nAnulowanie spowoduje usunięcie zapisów z ewidencji czasu pracy.", "Anulowanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

                        SqlTransaction trans = null;
                        try
                        {
                            string komunikat_opis = "";
                            short komunikat_nr = -255;
                            short ignoruj_komunikaty = 0;
                            do
                            {
                                this.Cursor = Cursors.WaitCursor;
                                trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                                long roz_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_przerwa_roz_id.Index].Value;
                                long korekta_id = 0;
                                // The same procedure is called with the settlement id negated, for
                                // example 42 becomes -42. Only the sign separates this request
                                // from the correction above.
                                PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_kor(App.SQLConnection, trans, ignoruj_komunikaty,
                                    -roz_id,
                                    PS_Usr.Nazwa,
                                    ref korekta_id,
                                    ref komunikat_nr, ref komunikat_opis);
                                this.Cursor = Cursors.Default;

                                if (komunikat_nr <= -255) { trans.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas anulowania rozliczenia przerwy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                                else if (komunikat_nr <= -200) { trans.Rollback(); DialogResult wybor = MessageBox.Show(this, komunikat_opis, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning); if (wybor == System.Windows.Forms.DialogResult.Yes) ignoruj_komunikaty = komunikat_nr; else if (wybor == System.Windows.Forms.DialogResult.No) ignoruj_komunikaty = (short)(komunikat_nr * -1); else ignoruj_komunikaty = 0; }
                                else if (komunikat_nr <= -100) { trans.Rollback(); if (string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas anulowania rozliczenia przerwy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); else MessageBox.Show(this, komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                                else
                                {
                                    trans.Commit();
                                    if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ignoruj_komunikaty = 0;
                                    // The cancelled row and any row returned in korekta_id are
                                    // refreshed. A zero korekta_id triggers a full reload.
                                    dtg_lista_load(roz_id);
                                    dtg_lista_load(korekta_id);
                                }
                            } while (ignoruj_komunikaty != 0);
                        }
                        catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } RapidsBiznes.App.OnError(this, "anulowania rozliczenia przerwy", err); }
                    }).Enabled = !(bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_edit.Index].Value;
                }
                // Undoing a cancellation is offered only for a row flagged czy_anuluj, and it is
                // enabled only when czy_edit is false.
                if ((dtg_lista.SelectedRows.Count == 1) && (bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_anuluj.Index].Value)
                {
                    menu.Items.Add("Cofnij anulowanie", null, (ss, ee) =>
                    {
                        if (MessageBox.Show(this, "Czy na pewno chcesz wycofać anulowanie rozliczenia przerwy ?", "Cofnięcie anulowania", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

                        SqlTransaction trans = null;
                        try
                        {
                            string komunikat_opis = "";
                            short komunikat_nr = -255;
                            short ignoruj_komunikaty = 0;
                            do
                            {
                                this.Cursor = Cursors.WaitCursor;
                                trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                                long roz_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_przerwa_roz_id.Index].Value;
                                long korekta_id = 0;
                                // This is called exactly like the cancellation above: same
                                // procedure, negated settlement id, same warning loop. Its error
                                // texts also name cancellation.
                                PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_kor(App.SQLConnection, trans, ignoruj_komunikaty,
                                    -roz_id,
                                    PS_Usr.Nazwa,
                                    ref korekta_id,
                                    ref komunikat_nr, ref komunikat_opis);
                                this.Cursor = Cursors.Default;

                                if (komunikat_nr <= -255) { trans.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas anulowania rozliczenia przerwy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                                else if (komunikat_nr <= -200) { trans.Rollback(); DialogResult wybor = MessageBox.Show(this, komunikat_opis, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning); if (wybor == System.Windows.Forms.DialogResult.Yes) ignoruj_komunikaty = komunikat_nr; else if (wybor == System.Windows.Forms.DialogResult.No) ignoruj_komunikaty = (short)(komunikat_nr * -1); else ignoruj_komunikaty = 0; }
                                else if (komunikat_nr <= -100) { trans.Rollback(); if (string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas anulowania rozliczenia przerwy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); else MessageBox.Show(this, komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                                else
                                {
                                    trans.Commit();
                                    if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ignoruj_komunikaty = 0;
                                    dtg_lista_load(roz_id);
                                    dtg_lista_load(korekta_id);
                                }
                            } while (ignoruj_komunikaty != 0);
                        }
                        catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } RapidsBiznes.App.OnError(this, "anulowania rozliczenia przerwy", err); }
                    }).Enabled = !(bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_edit.Index].Value;
                }
                // The menu opens at the click point in grid coordinates. It always has the items
                // from PrepareContextMenu, with the settlement items added only when their
                // conditions hold.
                menu.Show(dtg_lista, e.Location);
            }
        }
        /// <summary>
        /// Zdarzenie dwukliknięcia w gridzie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtg_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The getter returns the settlement handler for one editable row, or the base handler
            // otherwise. The base one may be null, hence the check.
            if (EditItemClick != null) EditItemClick(sender, e);
        }
        /// <summary>
        /// Zdarzenie wejścia w box od
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtp_data_od_Enter(object sender, EventArgs e)
        {
            // The start picker's maximum is tied to the current end date, so the start cannot be
            // picked later than the end.
            dtp_data_od.MaxDate = dtp_data_do.Value; dtp_data_od.Refresh();
        }
        /// <summary>
        /// Zdarzenie wejścia w box do
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtp_data_do_Enter(object sender, EventArgs e)
        {
            // Likewise the end picker's minimum is tied to the current start date.
            dtp_data_do.MinDate = dtp_data_od.Value; dtp_data_do.Refresh();
        }
        /// <summary>
        /// Zdarzenie kliknięcia przycisku anuluj
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // Closing here sets no DialogResult, so a caller waiting for OK sees no success. Any
            // changes not already saved by a settlement action are dropped.
            this.Close();
        }

        /// <summary>
        /// Zdarzenie kliknięcia przycisku ok
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // zapisanie danych
            if (zapisz()) { this.DialogResult = System.Windows.Forms.DialogResult.OK; this.Close(); }
        }
        /// <summary>
        /// Zapisanie danych przerwy
        /// </summary>
        private bool zapisz()
        {
            // The save works on a copy of the id. _przerwa_id changes only after commit, so a
            // rolled-back insert leaves the form in new-record state.
            long id = _przerwa_id;
            string komunikat_opis = "";
            short komunikat_nr = -255;
            short ignoruj_komunikaty = 0;
            long rodzaj_id = 0;

            //wymagane pola
            if (cmb_rodzaj.SelectedValue is long && cmb_rodzaj.SelectedItem is DataRowView && (cmb_rodzaj.SelectedItem as DataRowView)[cmb_rodzaj.ParentMember] is long)
                rodzaj_id = (long)cmb_rodzaj.SelectedValue;
            else { MessageBox.Show(this, "Prosze wybrać rodzaj zasiłku !", "Brak wymaganych danych", MessageBoxButtons.OK, MessageBoxIcon.Error); cmb_rodzaj.Select(); return false; }

            SqlTransaction trans = null;
            try
            {
                do
                {
                    this.Cursor = Cursors.WaitCursor;
                    trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                    // Passing id 0 asks for an insert, and the procedure writes the new id back
                    // through the ref parameter. The kinship code goes as the string form of the
                    // combo value.
                    PrcAbsPrzerwa.pPrcAbsPrzerwa(App.SQLConnection, trans, ignoruj_komunikaty,
                        ref id,
                        _pracownik_id,
                        txt_symbol.Text,
                        dtp_data_wys.Value,
                        dtp_data_wply.Value,
                        rodzaj_id,
                        dtp_data_od.Value,
                        dtp_data_do.Value,
                        cmb_kod_pokrewienstwa.SelectedValue.ToString(),
                        dtp_data_ur_czl.Value,
                        txt_pokrew_nazwa.Text,
                        num_poderwych.Visible ? num_poderwych.Value : 0,
                        chb_czy_alkohol.Checked,
                        txt_uwagi.Text,
                        PS_Usr.Nazwa,
                        ref komunikat_nr, ref komunikat_opis);
                    this.Cursor = Cursors.Default;

                    // The same result-code ladder and warning retry loop as in deletion decide
                    // between rollback, another pass and commit.
                    if (komunikat_nr <= -255) { trans.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                    else if (komunikat_nr <= -200) { trans.Rollback(); DialogResult wybor = MessageBox.Show(this, komunikat_opis, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning); if (wybor == System.Windows.Forms.DialogResult.Yes) ignoruj_komunikaty = komunikat_nr; else if (wybor == System.Windows.Forms.DialogResult.No) ignoruj_komunikaty = (short)(-komunikat_nr); else ignoruj_komunikaty = 0; }
                    else if (komunikat_nr <= -100) { trans.Rollback(); if (string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); else MessageBox.Show(this, komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                    else
                    {
                        trans.Commit();
                        if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ignoruj_komunikaty = 0;
                        // The id is copied back only after a successful commit. This is what lets
                        // dtg_lista_edit and btn_rozlicz_Click go ahead after an automatic save.
                        _przerwa_id = id;
                        return true;
                    }
                } while (ignoruj_komunikaty != 0);
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } RapidsBiznes.App.OnError(this, "zapisu danych", err); }

            // This is reached after an error code, a declined warning or an exception. Callers use
            // false to stop their follow-up action.
            return false;
        }
        /// <summary>
        /// Zdarzenie kliknięcia przycisku rozlicz
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_rozlicz_Click(object sender, System.EventArgs e)
        {
            // Settling always saves the current header first, so the break exists and the
            // settlement uses the dates just stored.
            if (!zapisz()) return;

            SqlTransaction trans = null;
            try
            {
                // A settlement id of 0 asks the procedure to create new settlement rows for this
                // break.
                long id = 0;
                string komunikat_opis = "";
                short komunikat_nr = -255;
                short ignoruj_komunikaty = 0;

                do
                {
                    this.Cursor = Cursors.WaitCursor;
                    trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                    // The period is sent as .Date, dropping any time part, so the whole first and
                    // last day are covered.
                    PrcAbsPrzerwa.pPrcAbsPrzerwaRoz(App.SQLConnection, trans, ignoruj_komunikaty,
                        true,
                        ref id,
                        _przerwa_id,
                        0,
                        dtp_data_od.Value.Date,
                        dtp_data_do.Value.Date,
                        0,
                        "",
                        PS_Usr.Nazwa,
                        ref komunikat_nr, ref komunikat_opis);
                    this.Cursor = Cursors.Default;

                    if (komunikat_nr <= -255) { trans.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                    else if (komunikat_nr <= -200) { trans.Rollback(); DialogResult wybor = MessageBox.Show(this, komunikat_opis, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning); if (wybor == System.Windows.Forms.DialogResult.Yes) ignoruj_komunikaty = komunikat_nr; else if (wybor == System.Windows.Forms.DialogResult.No) ignoruj_komunikaty = (short)(-1 * komunikat_nr); else ignoruj_komunikaty = 0; }
                    else if (komunikat_nr <= -100) { trans.Rollback(); if (string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); else MessageBox.Show(this, komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                    else
                    {
                        trans.Commit();
                        if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ignoruj_komunikaty = 0;
                        // The settle call can add rows for several periods, so the whole list is
                        // reloaded instead of a single row.
                        dtg_lista_load(0);
                    }
                } while (ignoruj_komunikaty != 0);
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } RapidsBiznes.App.OnError(this, "rozliczenia", err); }
        }
        /// <summary>
        /// Zdarzenie zmiany daty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtp_data_od_ValueChanged(object sender, System.EventArgs e)
        {
            // Both pickers share this handler, which keeps start no later than end. For example,
            // moving the start past the end sets the start equal to the end. The re-raised event
            // then finds them equal and stops.
            if (sender == dtp_data_od) { if (dtp_data_od.Value > dtp_data_do.Value) dtp_data_od.Value = dtp_data_do.Value; }
            else if (sender == dtp_data_do) { if (dtp_data_do.Value < dtp_data_od.Value) dtp_data_do.Value = dtp_data_od.Value; }
        }
        #endregion

        #region " mini klasy wewnętrzne "
        /// <summary>
        /// A display item pairing a caption with any value.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            /// <summary>
            /// Returning Text makes list controls that call ToString show the caption rather than
            /// the type name.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        #endregion
    }
}
