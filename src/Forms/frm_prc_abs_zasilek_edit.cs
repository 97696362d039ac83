/*
 * Edits one benefit record (zasiłek) for an employee, together with its list of settlement
 * entries. The constructor stores the record and employee ids, and OnShown then loads the benefit
 * kinds, followed by either the employee's name for a new record or the record and its settlements
 * for an existing one. zapisz saves the record inside a transaction and repeats the call while a
 * warning asks the user to decide. btn_rozlicz_Click always saves before it settles. Corrections
 * and cancellations run from the grid's context menu, and deletion runs through the overridden
 * DellItemClick. Values the dialog does not show are kept in fields and sent back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Forms;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Edycja zasiłku
    /// </summary>
    public partial class frm_prc_abs_zasilek_edit : RapidsBiznes.Controls.BaseForm
    {
        #region pola prywatne

        /// <summary>
        /// Zero means the record is not saved yet. It is replaced by the id the save procedure
        /// returns, and it decides what OnShown loads, whether printing is offered, and whether the
        /// employee picker is visible.
        /// </summary>
        private long _zasilek_id = 0;
        /// <summary>
        /// Zero means no employee has been chosen. The rate, basis and save actions all refuse to
        /// run while it is zero.
        /// </summary>
        private long _pracownik_id = 0;
        // Fields the dialog does not show are saved back as they were loaded.
        private short _zasilek_typ = 1;
        /// <summary>
        /// These stay null for a new record, and zapisz then sends the benefit period pickers in
        /// their place.
        /// </summary>
        private DateTime? _data_od = null;
        private DateTime? _data_do = null;
        /// <summary>
        /// These are filled only by data_load and passed to the save procedure unchanged. They stay
        /// zero for a new record.
        /// </summary>
        private short _tyg_pum, _tyg_dum, _tyg_dur, _szpital;
        /// <summary>
        /// Like the other hidden fields, these are only loaded and saved back: a new record sends
        /// null and empty strings.
        /// </summary>
        private DateTime? _pokrew_data;
        private string _pokrew = "", _pokrew_nazwa = "";

        #endregion

        #region właściwości publiczne

        /// <summary>
        /// Id zasiłku
        /// </summary>
        public long Zasilek_id { get { return _zasilek_id; } }
        /// <summary>
        /// Zdarzenie anulowania pozycji rozliczenia
        /// </summary>
        public override EventHandler DellItemClick
        {
            get
            {
                // The getter runs each time the property is read, so the delete handler is offered
                // only while exactly one row is selected and that row's czy_edit cell is true. In
                // every other case the base handler is returned.
                if ((dtg_lista.SelectedRows.Count == 1) && ((bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_edit.Index].Value))
                    return (o, e) => { dtg_lista_dell(dtg_lista.SelectedRows[0]); };
                else return base.DellItemClick;
            }
        }
        /// <summary>
        /// Wydruk rozliczenia zasiłku
        /// </summary>
        public override EventHandler PrintItemClick
        {
            get
            {
                // Printing needs a saved record, so a zero id falls back to the base handler.
                if (_zasilek_id == 0) return base.PrintItemClick;
                // The report receives a one-element list holding this record's id.
                return (o, e) => { Drukuj(o, e, new WdrPrcAbsZasilek(this, new List<long> { _zasilek_id })); };
            }
        }

        #endregion

        #region konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public frm_prc_abs_zasilek_edit(long zasilek_id, long pracownik_id)
        {
            InitializeComponent();
            // Only the designer's columns are shown, and the code reads cells by those columns'
            // Index values.
            dtg_lista.AutoGenerateColumns = false;

            _zasilek_id = zasilek_id;
            _pracownik_id = pracownik_id;

            // An existing record keeps its employee, so the employee picker is hidden.
            if (_zasilek_id > 0) btn_pracownik.Visible = false;
        }
        #endregion

        #region metody prywatne

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Processes pending window messages so the form can paint before the database queries
            // block the UI thread.
            Application.DoEvents();

            // The kinds are loaded first so that data_load can set cmb_rodzaj.SelectedValue to an
            // item that already exists.
            cmb_rodzaj_load();
            // The name lookup runs only for a new record that was opened with an employee already
            // given.
            if (_pracownik_id != 0 && _zasilek_id == 0) pracownik_load();
            if (_zasilek_id != 0) { data_load(); dtg_lista_load(); }
        }

        /// <summary>
        /// Załadowanie rodzajów zasiłku
        /// </summary>
        private void cmb_rodzaj_load()
        {
            try
            {
                RapidsBiznes.App.ComboLoad(App.SQLConnection, null, cmb_rodzaj);
                // A new record starts with no kind selected, so zapisz refuses to save until the
                // user picks one.
                cmb_rodzaj.SelectedIndex = -1;
            }
            catch (Exception err) { RapidsBiznes.App.OnError(this, "pobierania rodzajów", err); }
        }

        /// <summary>
        /// Nazwisko pracownika nowego zasiłku
        /// </summary>
        private void pracownik_load()
        {
            try
            {
                DataTable dt = RapidsBiznes.SQL.Personel.Pracownik.pPracownik_lst(App.SQLConnection, null, _pracownik_id, 0, 0);
                // The name is filled only when exactly one row comes back; otherwise the text box
                // is left as it was.
                if (dt.Rows.Count == 1) txt_pracownik.Text = dt.Rows[0]["nazwisko"] + " " + dt.Rows[0]["imie"];
            }
            catch (Exception err) { RapidsBiznes.App.OnError(this, "pobierania danych pracownika", err); }
        }

        /// <summary>
        /// Zdarzenie kliknięcia przycisku wyboru pracownika
        /// </summary>
        private void btn_pracownik_Click(object sender, EventArgs e)
        {
            // The selector opens with the current employee preselected.
            frm_pracownik_select okno_wybor = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_pracownik_select>(new frm_pracownik_select(new RapidsBiznes.SQL.Personel.Pracownik(_pracownik_id, txt_pracownik.Text, ""), ""));
            // Removing the handler before adding it keeps it from being attached twice to the same
            // form.
            okno_wybor.FormClosed -= okno_wybor_FormClosed;
            okno_wybor.FormClosed += okno_wybor_FormClosed;
            okno_wybor.Show();
            // This form stays disabled until okno_wybor_FormClosed re-enables it.
            this.Enabled = false;
        }

        private void okno_wybor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is re-enabled whatever the result, but the employee id and name change only
            // after OK, and only if this form has not been disposed in the meantime.
            this.Enabled = true;
            frm_pracownik_select frm = sender as frm_pracownik_select;
            if (!IsDisposed && frm != null && frm.DialogResult == DialogResult.OK)
            {
                _pracownik_id = frm.SelectedPracownik.Pracownik_id;
                txt_pracownik.Text = frm.SelectedPracownik.Nazwa;
                DataChenged = true;
            }
        }

        /// <summary>
        /// Załadowanie danych
        /// </summary>
        private void data_load()
        {
            // The cursor is reset in the catch block and again after it, so it ends as Default on
            // both paths.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable tabela = PrcAbsZasilek.pPrcAbsZasilek_lst(App.SQLConnection, null, _zasilek_id, 0, 0, 0, null, null, 0, 0, PS_Usr.UsrId);
                // Anything other than one row throws before any control is filled, so the catch
                // block reports the error and leaves the form unchanged.
                if (tabela.Rows.Count != 1) throw new ArgumentOutOfRangeException("Procedura pPrcAbsZasilek_lst zwróciła nieprawidłową liczbę wierszy");
                DataRow r = tabela.Rows[0];
                // These direct casts expect non-null values of exactly these types. The hospital
                // date is the one column here that is checked for null first.
                _pracownik_id = (long)r["pracownik_id"];
                txt_pracownik.Text = r["pracownik"].ToString();
                _zasilek_typ = (short)r["zasilek_typ"];
                cmb_rodzaj.SelectedValue = r["rodzaj_id"];
                txt_symbol.Text = r["symbol"].ToString();
                dtp_data_wys.Value = (DateTime)r["data_wys"];
                dtp_data_wpl.Value = (DateTime)r["data_wpl"];
                _data_od = (DateTime)r["data_od"];
                _data_do = (DateTime)r["data_do"];
                dtp_zasilek_od.Value = (DateTime)r["zasilek_od"];
                dtp_zasilek_do.Value = (DateTime)r["zasilek_do"];
                chb_czy_ciaza.Checked = (bool)r["czy_ciaza"];
                chb_czy_alkohol.Checked = (bool)r["czy_alkohol"];
                _tyg_pum = (short)r["tyg_pum"]; _tyg_dum = (short)r["tyg_dum"]; _tyg_dur = (short)r["tyg_dur"];
                _szpital = (short)r["szpital"];
                // The hospital checkbox reflects whether szpital_od is null. When it is null, the
                // two pickers keep whatever value they already had.
                chb_szpital.Checked = !r.IsNull("szpital_od");
                if (chb_szpital.Checked) { dtp_szpital_od.Value = (DateTime)r["szpital_od"]; dtp_szpital_do.Value = (DateTime)r["szpital_do"]; }
                _pokrew = r["pokrew"].ToString();
                _pokrew_data = r.IsNull("pokrew_data") ? null : (DateTime?)r["pokrew_data"];
                _pokrew_nazwa = r["pokrew_nazwa"].ToString();
                // NumericUpDown.Value throws ArgumentOutOfRangeException if the stored rate lies
                // outside the control's Minimum–Maximum range, and the catch block then reports
                // it.
                num_stawkam.Value = (decimal)r["stawkam"];
                num_stawkad.Value = (decimal)r["stawkad"];
                txt_uwagi.Text = r["opis"].ToString();
            }
            catch (Exception err) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania danych zasiłku", err); }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Załadowanie rozliczeń zasiłku
        /// </summary>
        private void dtg_lista_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The settlement list is filtered only by this record's id.
                dtg_lista.DataSource = PrcAbsZasilek.pPrcAbsZasilekRoz_lst(App.SQLConnection, null, 0, _zasilek_id, 0, 0);

                // Corrected rows are shown red, correction rows in italics.
                foreach (DataGridViewRow row in dtg_lista.Rows)
                {
                    // A corrected row is styled red and never italic, even when it is also a
                    // correction row.
                    if ((bool)row.Cells[dtg_lista_czy_skoryg.Index].Value)
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    else if ((bool)row.Cells[dtg_lista_czy_korekta.Index].Value)
                        row.DefaultCellStyle.Font = new Font(dtg_lista.Font, FontStyle.Italic);
                }
            }
            catch (Exception err) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania rozliczeń", err); }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Zdarzenie kliknięcia przycisku stawki: stawka z podstawy wymiaru
        /// </summary>
        private void btn_stawka_Click(object sender, EventArgs e)
        {
            // The rate depends on the employee, and for a new record the procedure is called with
            // a zero record id.
            if (_pracownik_id == 0) { MessageBox.Show(this, "Proszę wybrać pracownika !", "Brak wymaganych danych", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            try
            {
                // blad starts negative. After the call, a negative value or any row count other
                // than one is treated as an error, showing info if it is non-empty or a generic
                // message otherwise.
                short blad = -255; string info = "";
                // Only the date part of the benefit start picker is sent.
                DataTable dt = PrcAbsZasilek.pPrcAbsZasilekStawkaGet(App.SQLConnection, null, _pracownik_id, _zasilek_id, dtp_zasilek_od.Value.Date, ref blad, ref info);
                if (blad < 0 || dt.Rows.Count != 1) { MessageBox.Show(this, string.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas pobierania stawki !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                num_stawkam.Value = (decimal)dt.Rows[0]["stawkam"];
                num_stawkad.Value = (decimal)dt.Rows[0]["stawkad"];
                // A successful call may still return a message, which is shown as information
                // after both rates are set.
                if (!string.IsNullOrEmpty(info)) MessageBox.Show(this, info, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err) { App.OnError(this, "pobierania stawki", err); }
        }

        /// <summary>
        /// Zdarzenie kliknięcia przycisku podstawy: lista miesięcy podstawy zasiłku
        /// </summary>
        private void btn_podstawa_Click(object sender, EventArgs e)
        {
            // A benefit not yet saved opens the employee's basis balance (zasilek_id 0).
            if (_pracownik_id == 0) { MessageBox.Show(this, "Proszę wybrać pracownika !", "Brak wymaganych danych", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            // For a saved record, the basis list is reloaded once the child window closes. A new
            // record reloads nothing.
            var okno = App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_zasilek_pod_lista>(new frm_prc_abs_zasilek_pod_lista(_zasilek_id, _pracownik_id), this);
            // The basis may change the rate, so the benefit is read again.
            okno.FormClosed += (s, ee) => { if (!IsDisposed && _zasilek_id != 0) data_load(); };
        }

        /// <summary>
        /// Usunięcie pozycji rozliczenia
        /// </summary>
        private void dtg_lista_dell(DataGridViewRow row)
        {
            // Anything other than Yes cancels the delete before a transaction is opened.
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć wybrane rozliczenie zasiłku ?", "Rozliczenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            string komunikat_opis = "";
            short komunikat_nr = -255;
            SqlTransaction trans = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                trans = App.SQLConnection.BeginTransaction();
                // The entry is identified by its id, period and dates, all read from the selected
                // row's cells.
                PrcAbsZasilek.pPrcAbsZasilekRoz_del(App.SQLConnection, trans, 0,
                    (long)row.Cells[dtg_lista_zasilek_roz_id.Index].Value, _zasilek_id, (long)row.Cells[dtg_lista_okres_id.Index].Value,
                    (DateTime)row.Cells[dtg_lista_zasilek_od.Index].Value, (DateTime)row.Cells[dtg_lista_zasilek_do.Index].Value,
                    PS_Usr.Nazwa, ref komunikat_nr, ref komunikat_opis);
                this.Cursor = Cursors.Default;
                // A code of -100 or lower rolls back and shows the returned text or a generic
                // message. Any other code commits and reloads the grid.
                if (komunikat_nr <= -100) { trans.Rollback(); MessageBox.Show(this, string.IsNullOrEmpty(komunikat_opis) ? "Wystąpił nieoczekiwany błąd podczas usuwania rozliczenia !" : komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else { trans.Commit(); dtg_lista_load(); }
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } App.OnError(this, "usuwania rozliczenia", err); }
        }

        /// <summary>
        /// Korekta (id dodatnie) lub anulowanie / cofnięcie anulowania (id ujemne) rozliczenia
        /// </summary>
        private void dtg_lista_korekta(long zasilek_roz_id)
        {
            string komunikat_opis = "";
            short komunikat_nr = -255;
            SqlTransaction trans = null;
            try
            {
                long korekta_id = 0;
                this.Cursor = Cursors.WaitCursor;
                trans = App.SQLConnection.BeginTransaction();
                // The id arrives already signed, and its sign selects correction or cancellation
                // as the summary above describes. The code threshold and the rollback or commit
                // handling match the delete method.
                PrcAbsZasilek.pPrcAbsZasilekRoz_kor(App.SQLConnection, trans, 0, zasilek_roz_id, PS_Usr.Nazwa, ref korekta_id, ref komunikat_nr, ref komunikat_opis);
                this.Cursor = Cursors.Default;
                if (komunikat_nr <= -100) { trans.Rollback(); MessageBox.Show(this, string.IsNullOrEmpty(komunikat_opis) ? "Wystąpił nieoczekiwany błąd podczas korekty rozliczenia !" : komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else { trans.Commit(); dtg_lista_load(); }
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } App.OnError(this, "korekty rozliczenia", err); }
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_lista.Select();
            // A right single-click on an unselected row replaces the selection with that row. A
            // click on a row that is already selected keeps the selection, and a click outside any
            // row clears it.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hit = dtg_lista.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    if (!dtg_lista.Rows[hit.RowIndex].Selected) dtg_lista.ClearSelection();
                    dtg_lista.Rows[hit.RowIndex].Selected = true;
                }
                else dtg_lista.ClearSelection();

                ContextMenuStrip menu = PrepareContextMenu();
                // The correction items are added only when exactly one row is selected and that
                // row is not marked as corrected.
                if ((dtg_lista.SelectedRows.Count == 1) && !(bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_skoryg.Index].Value)
                {
                    // The id is copied into a local when the menu opens, so the menu actions act
                    // on that row even if the selection changes later.
                    long roz_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_zasilek_roz_id.Index].Value;
                    menu.Items.Add("Korekta rozliczenia", null, (ss, ee) => dtg_lista_korekta(roz_id));
                    // The label follows the row's czy_anuluj flag. Either choice calls
                    // dtg_lista_korekta with the negated id, so entry 42 is sent as -42.
                    menu.Items.Add((bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_anuluj.Index].Value ? "Cofnij anulowanie" : "Anulowanie rozliczenia", null, (ss, ee) => dtg_lista_korekta(-roz_id));
                }
                menu.Show(dtg_lista, e.Location);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a successful save. Otherwise it stays open so the
            // user can fix the data.
            if (zapisz()) { this.DialogResult = DialogResult.OK; this.Close(); }
        }

        /// <summary>
        /// Zapisanie danych zasiłku
        /// </summary>
        private bool zapisz()
        {
            // id is passed by ref. A value of 0 asks the procedure for an insert, and it comes
            // back holding the saved record's id.
            long id = _zasilek_id;
            string komunikat_opis = "";
            short komunikat_nr = -255;
            short ignoruj_komunikaty = 0;

            //wymagane pola
            if (_pracownik_id == 0) { MessageBox.Show(this, "Proszę wybrać pracownika !", "Brak wymaganych danych", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            // With no kind selected, SelectedValue is not a long, so the save stops here and focus
            // moves to the combo box.
            if (!(cmb_rodzaj.SelectedValue is long)) { MessageBox.Show(this, "Proszę wybrać rodzaj zasiłku !", "Brak wymaganych danych", MessageBoxButtons.OK, MessageBoxIcon.Error); cmb_rodzaj.Select(); return false; }

            SqlTransaction trans = null;
            try
            {
                // Each pass opens a new transaction. A code of -255 or lower is an unexpected
                // error. A code from -254 to -200 is a warning: the transaction is rolled back and
                // the user is asked Yes or No, and the call is repeated with the code itself on
                // Yes or its negation on No, so -210 is resent as -210 or 210. A code from -199 to
                // -100 is an error that ends the loop. Any higher code commits the save.
                do
                {
                    this.Cursor = Cursors.WaitCursor;
                    trans = App.SQLConnection.BeginTransaction();
                    PrcAbsZasilek.pPrcAbsZasilek(App.SQLConnection, trans, ignoruj_komunikaty,
                        ref id,
                        _pracownik_id,
                        _zasilek_typ,
                        txt_symbol.Text,
                        dtp_data_wys.Value.Date,
                        dtp_data_wpl.Value.Date,
                        (long)cmb_rodzaj.SelectedValue,
                        chb_czy_ciaza.Checked,
                        chb_czy_alkohol.Checked,
                        _data_od ?? dtp_zasilek_od.Value.Date,
                        _data_do ?? dtp_zasilek_do.Value.Date,
                        dtp_zasilek_od.Value.Date,
                        dtp_zasilek_do.Value.Date,
                        _tyg_pum, _tyg_dum, _tyg_dur,
                        chb_szpital.Checked ? dtp_szpital_od.Value.Date : (DateTime?)null, chb_szpital.Checked ? dtp_szpital_do.Value.Date : (DateTime?)null, _szpital,
                        _pokrew, _pokrew_data, _pokrew_nazwa,
                        num_stawkad.Value,
                        num_stawkam.Value,
                        txt_uwagi.Text,
                        PS_Usr.Nazwa,
                        ref komunikat_nr, ref komunikat_opis);
                    this.Cursor = Cursors.Default;

                    if (komunikat_nr <= -255) { trans.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                    else if (komunikat_nr <= -200) { trans.Rollback(); DialogResult wybor = MessageBox.Show(this, komunikat_opis, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning); if (wybor == DialogResult.Yes) ignoruj_komunikaty = komunikat_nr; else if (wybor == DialogResult.No) ignoruj_komunikaty = (short)(-komunikat_nr); else ignoruj_komunikaty = 0; }
                    else if (komunikat_nr <= -100) { trans.Rollback(); if (string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); else MessageBox.Show(this, komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); ignoruj_komunikaty = 0; }
                    else
                    {
                        trans.Commit();
                        if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The returned id is adopted before data_load runs, so a newly inserted
                        // record is read back under its new id.
                        _zasilek_id = id;
                        btn_pracownik.Visible = false;
                        // The procedure may have set the rate from the basis.
                        data_load();
                        return true;
                    }
                } while (ignoruj_komunikaty != 0);
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } App.OnError(this, "zapisu danych", err); }

            return false;
        }

        /// <summary>
        /// Zdarzenie kliknięcia przycisku rozlicz: rozliczenie zasiłku w okresach
        /// </summary>
        private void btn_rozlicz_Click(object sender, EventArgs e)
        {
            // Settling always saves first. After a successful save, _zasilek_id is non-zero.
            if (!zapisz()) return;

            string komunikat_opis = "";
            short komunikat_nr = -255;
            SqlTransaction trans = null;
            try
            {
                long id = 0;
                this.Cursor = Cursors.WaitCursor;
                trans = App.SQLConnection.BeginTransaction();
                // The benefit is settled over the visible benefit period, with the remaining
                // arguments passed as zero, empty or false.
                PrcAbsZasilek.pPrcAbsZasilekRoz(App.SQLConnection, trans, 0, true, ref id, _zasilek_id, 0,
                    dtp_zasilek_od.Value.Date, dtp_zasilek_do.Value.Date, 0, "", 0, false, 0, 0, 0,
                    PS_Usr.Nazwa, ref komunikat_nr, ref komunikat_opis);
                this.Cursor = Cursors.Default;
                // The commit and rollback handling matches the delete method, except that a
                // message may also be shown after a successful commit.
                if (komunikat_nr <= -100) { trans.Rollback(); MessageBox.Show(this, string.IsNullOrEmpty(komunikat_opis) ? "Wystąpił nieoczekiwany błąd podczas rozliczenia !" : komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else
                {
                    trans.Commit();
                    if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtg_lista_load();
                }
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } App.OnError(this, "rozliczenia", err); }
        }

        #endregion
    }
}
