/*
 * Loads, for the year set in nud_rok, the employees with their yearly income, and keeps two lower
 * panes in step with the employee selection. The first pane holds the tax forms and the second the
 * payroll ledger. Generating, editing and deleting forms each call stored procedures inside a
 * transaction on the shared App.SQLConnection. A returned blad of -100 or lower counts as failure
 * and leads to rollback. After a change the grids are reloaded. The overridden menu handler
 * properties return this form's own action only while the grid they act on has a suitable
 * selection, and otherwise fall back to the base handler.
 */
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Tax ledger: the employees with their income of the year, their yearly tax forms (PIT-11, and
    /// the employer's PIT-4R / PIT-8AR) and the ledger of the closed payroll lists behind them.
    /// </summary>
    public partial class frm_plcpit_lista : RapidsBiznes.Controls.FormList
    {
        #region Properties

        /// <summary>
        /// This always returns a new handler that reloads the employee list, and that reload also
        /// refreshes the forms and ledger grids.
        /// </summary>
        public override System.EventHandler RefreshItemClick
        {
            get
            {
                return new EventHandler(delegate (Object sender, EventArgs e)
                {
                    this.dtg_lista_load();
                });
            }
        }

        // Dodanie = wygenerowanie PIT-11 zaznaczonym pracownikom
        public override System.EventHandler AddItemClick
        {
            get
            {
                // Availability is decided when the property is read: with no employee selected the
                // base class handler is returned instead of generating forms.
                if (this.dtg_lista.SelectedRows.Count > 0)
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.pit_generuj(false);
                    });
                }
                return base.AddItemClick;
            }
        }

        // Edycja XML-a deklaracji
        public override System.EventHandler EditItemClick
        {
            get
            {
                // Editing needs exactly one selected form, because dtg_pit_edit opens the XML of a
                // single row.
                if (this.dtg_pit.SelectedRows.Count == 1)
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_pit_edit(this.dtg_pit.SelectedRows[0]);
                    });
                }
                return base.EditItemClick;
            }
        }

        public override System.EventHandler DellItemClick
        {
            get
            {
                // Every selected form is passed on, and dtg_pit_dell deletes them all in one
                // transaction.
                if (this.dtg_pit.SelectedRows.Count > 0)
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_pit_dell();
                    });
                }
                return base.DellItemClick;
            }
        }

        // Podgląd wydruku zaznaczonych deklaracji
        public override System.EventHandler PreViewItemClick
        {
            get
            {
                // The preview gets the selected form ids from pit_ids, which lists them in grid
                // row order.
                if (this.dtg_pit.SelectedRows.Count > 0)
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.Drukuj(sender, e, new WdrPIT_11(this, pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT11, this.pit_ids()));
                    });
                }
                return base.PreViewItemClick;
            }
        }

        public override System.EventHandler PrintItemClick
        {
            get
            {
                // Printing shows the cms_drukuj menu at the point the base class computes, and its
                // items lead to the tsmi_ click handlers below.
                return new EventHandler(delegate (Object sender, EventArgs e)
                {
                    this.cms_drukuj.Show(this.GetPrintContextMenuShowPoint(sender, this.cms_drukuj));
                });
            }
        }

        #endregion Properties

        #region Constructors

        public frm_plcpit_lista()
        {
            InitializeComponent();

            // Only designer columns are shown, and the code reads cells through their indexes,
            // such as dtg_lista_pracownik_id.Index, so those columns must be bound to the
            // procedure's result columns.
            this.dtg_lista.AutoGenerateColumns = false;
            this.dtg_pit.AutoGenerateColumns = false;
            this.dtg_kartoteka.AutoGenerateColumns = false;
            this.dtg_kartoteka_poz.AutoGenerateColumns = false;

            // Deklaracje roczne składa się za rok ubiegły
            this.nud_rok.Value = App.BierzacaDataDok.Year - 1;

            this.LinkLabelToDatagridview(this.dtg_lista, this.lbl_liczba, "pracowników");
        }

        #endregion Constructors

        #region Methods

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Pumping pending messages lets the form paint before the combo and the list, which
            // both query the database, are loaded.
            Application.DoEvents();
            App.ComboLoad(App.SQLConnection, null, this.cmb_lista_osob);
            // The handler is attached only after ComboLoad has filled the combo, so filling it
            // does not start a reload, and the first load is then made explicitly.
            this.cmb_lista_osob.SelectedIndexChanged += this.filtr_Changed;
            this.dtg_lista_load();
        }

        private void filtr_Changed(object sender, EventArgs e)
        {
            // Changes made before the form is visible are ignored, since OnShown performs the
            // first load itself.
            if (this.Visible) this.dtg_lista_load();
        }

        /// <summary>The ticked employees as a set for the reports (empty = all).</summary>
        private DDane pracownicy()
        {
            DDane dane = new DDane();
            // Each selected employee is added with its id and display name. The id cell must hold
            // an Int64, or the cast throws.
            foreach (DataGridViewRow row in this.dtg_lista.SelectedRows)
                dane.Add((Int64)row.Cells[this.dtg_lista_pracownik_id.Index].Value, row.Cells[this.dtg_lista_pracownik.Index].Value.ToString());
            return dane;
        }

        private DDane pit_ids()
        {
            DDane dane = new DDane();
            // The rows are ordered by Index because SelectedRows does not follow the displayed
            // order, so printouts match the grid from top to bottom.
            foreach (DataGridViewRow row in this.dtg_pit.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
                dane.Add((Int64)row.Cells[this.dtg_pit_pit_id.Index].Value);
            return dane;
        }

        // Kolor wiersza wg statusu deklaracji
        private static void koloruj(DataGridView grid, DataGridViewColumn kolor)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                string nazwa = row.Cells[kolor.Index].Value as string;
                // The colour column holds HTML colour text, so "#FF0000" paints the row red, and
                // null or empty text resets it to the default. Text that FromHtml cannot read
                // throws into the caller's catch.
                row.DefaultCellStyle.ForeColor = String.IsNullOrEmpty(nazwa) ? Color.Empty : ColorTranslator.FromHtml(nazwa);
            }
        }

        #region dtg_lista

        private void dtg_lista_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Zaznaczenie pracowników przetrwa odświeżenie listy
                List<Int64> zaznaczeni = this.dtg_lista.SelectedRows.Cast<DataGridViewRow>().Select(r => (Int64)r.Cells[this.dtg_lista_pracownik_id.Index].Value).ToList();
                // The income checkbox passes true when ticked and null, not false, when clear, and
                // an empty person combo passes 0.
                DataTable dane = PlcPit.pPlcPitPracownik_lst(App.SQLConnection, null, 0, (Int32)this.nud_rok.Value,
                    this.chb_przychod.Checked ? true : (Boolean?)null, 0, 0, 0, Convert.ToInt64(this.cmb_lista_osob.SelectedValue ?? 0L), PS_Usr.UsrId);
                this.dtg_lista.DataSource = new BindingSource(dane, null);
                // Binding usually leaves the first row selected, so the selection is cleared
                // before the saved one is restored.
                this.dtg_lista.ClearSelection();
                foreach (DataGridViewRow row in this.dtg_lista.Rows)
                    if (zaznaczeni.Contains((Int64)row.Cells[this.dtg_lista_pracownik_id.Index].Value)) row.Selected = true;
                koloruj(this.dtg_lista, this.dtg_lista_kolor);
                // This call is explicit so the dependent grids reload for a new year or filter
                // even when the selection ended up unchanged and no event fired.
                this.dtg_lista_SelectionChanged(this.dtg_lista, EventArgs.Empty);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania danych", ex);
            }
        }

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            // The menu is refreshed because the handler properties above depend on what is
            // selected.
            this.OnTopMenuItemsChanged();

            Int64 pracownik_id = 0;
            // Only a single selected employee gives a real id. With none or several, 0 is passed:
            // the forms grid is loaded with 0 and the ledger is cleared.
            if (this.dtg_lista.SelectedRows.Count == 1) pracownik_id = (Int64)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_pracownik_id.Index].Value;

            this.dtg_pit_load(pracownik_id);
            this.dtg_kartoteka_load(pracownik_id);
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            // Focus moves to this grid first, so the menu and handlers act on it.
            this.dtg_lista.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo trafiony = this.dtg_lista.HitTest(e.X, e.Y);
                if (trafiony.RowIndex >= 0)
                {
                    // A right click on an unselected row replaces the selection with that row. A
                    // right click on a row that is already selected keeps the whole
                    // multi-selection, so three selected rows stay three.
                    if (!this.dtg_lista.Rows[trafiony.RowIndex].Selected) this.dtg_lista.ClearSelection();
                    this.dtg_lista.Rows[trafiony.RowIndex].Selected = true;
                }

                ContextMenuStrip menu = base.PrepareContextMenu();
                // The separator is added only when the base menu has items, so the menu never
                // starts with a separator.
                if (menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                // A correction is offered only with employees selected, while the employer's
                // annual forms are always offered because they do not depend on the selection.
                if (this.dtg_lista.SelectedRows.Count > 0)
                    menu.Items.Add("Generuj korektę PIT-11", null, delegate { this.pit_generuj(true); });
                menu.Items.Add("Generuj PIT-4R", null, delegate { this.pit_generuj_roczna(false); });
                menu.Items.Add("Generuj PIT-8AR", null, delegate { this.pit_generuj_roczna(true); });
                menu.Show(this.dtg_lista, e.Location);
            }
        }

        // Generowanie PIT-11 (lub jego korekty) zaznaczonym pracownikom: procedura liczy deklarację,
        // a zapis dodaje ją do kartoteki, każdego pracownika w osobnej transakcji
        private void pit_generuj(Boolean czy_korekta)
        {
            String przyczyna = "";
            // A cancelled dialog or a reason that is blank after trimming stops the correction
            // before any database work starts.
            if (czy_korekta)
            {
                using (frm_tekst okno = new frm_tekst("Przyczyna korekty", "", 250))
                {
                    if (okno.ShowDialog(this) != DialogResult.OK) return;
                    przyczyna = okno.Tekst.Trim();
                }
                if (String.IsNullOrEmpty(przyczyna))
                {
                    MessageBox.Show(this, "Proszę podać przyczynę korekty.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            Int32 rok = (Int32)this.nud_rok.Value;
            List<String> komunikaty = new List<String>();
            this.Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow row in this.dtg_lista.SelectedRows)
            {
                Int64 pracownik_id = (Int64)row.Cells[this.dtg_lista_pracownik_id.Index].Value;
                String pit = "", wersja_schemy = "", info = "";
                // blad starts at a failure value, so a status the procedures never set is still
                // treated as an error.
                Int16 blad = -255;
                SqlTransaction transakcja = null;
                try
                {
                    // Each employee gets a separate transaction, so one failure rolls back only
                    // that employee while the others still commit. Messages are collected and
                    // shown together at the end.
                    transakcja = App.SQLConnection.BeginTransaction();
                    DataTable dt = PlcPit.pPlcPitGeneruj(App.SQLConnection, transakcja, pracownik_id, rok, czy_korekta, przyczyna, ref pit, ref wersja_schemy, ref blad, ref info);
                    // Above -100 the procedure succeeded, and the first row of its result is
                    // saved. That row must exist and its amount columns must hold decimals, or the
                    // casts throw into the catch below.
                    if (blad > -100)
                    {
                        DataRow r = dt.Rows[0];
                        String danexml = r["danexml"].ToString();
                        // Malformed XML throws here and rolls the employee back. A non-empty
                        // checkinfo does not block saving; it is stored as a flag together with
                        // its text.
                        String checkinfo = xml_sprawdz(danexml);
                        Int64 pit_id = 0;
                        PlcPit.pPlcPit(App.SQLConnection, transakcja, ref pit_id, rok, czy_korekta, przyczyna, 0, pracownik_id, pit, wersja_schemy, danexml,
                            (Decimal)r["przychod"], (Decimal)r["koszty"], (Decimal)r["dochod"], (Decimal)r["zaliczka"], (Decimal)r["sklspol"], (Decimal)r["sklzdro"],
                            PS_Usr.Nazwa, false, !String.IsNullOrEmpty(checkinfo), checkinfo, ref blad, ref info);
                    }
                    // blad is checked again because pPlcPit can also report failure through the
                    // same variable.
                    if (blad <= -100)
                    {
                        transakcja.Rollback();
                        komunikaty.Add(row.Cells[this.dtg_lista_pracownik.Index].Value + ": " + (String.IsNullOrEmpty(info) ? "Wystąpił nieznany błąd podczas generowania deklaracji !" : info));
                    }
                    else
                        transakcja.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback is wrapped because transakcja is null if BeginTransaction
                    // itself failed, or it may already be finished, and neither case may hide the
                    // collected message.
                    try { transakcja.Rollback(); }
                    catch { }
                    komunikaty.Add(row.Cells[this.dtg_lista_pracownik.Index].Value + ": " + ex.Message);
                }
            }
            this.Cursor = Cursors.Default;
            if (komunikaty.Count > 0)
                MessageBox.Show(this, String.Join(Environment.NewLine, komunikaty), "Generowanie deklaracji", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The list is reloaded once after all employees, and the earlier selection is restored
            // by dtg_lista_load.
            this.dtg_lista_load();
        }

        // Deklaracje roczne płatnika: procedura liczy je i zapisuje
        private void pit_generuj_roczna(Boolean czy_ryczalt)
        {
            Int64 rok = (Int64)this.nud_rok.Value;
            String pit = "", wersja_schemy = "", info = "";
            Int16 blad = -255;
            SqlTransaction transakcja = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                if (czy_ryczalt)
                    PlcPit.pPlcPitGenerujPIT8AR(App.SQLConnection, transakcja, rok, false, "", ref pit, ref wersja_schemy, PS_Usr.Nazwa, ref blad, ref info);
                else
                    PlcPit.pPlcPitGenerujPIT4R(App.SQLConnection, transakcja, rok, false, "", ref pit, ref wersja_schemy, PS_Usr.Nazwa, ref blad, ref info);
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(info)) info = "Wystąpił nieznany błąd podczas generowania deklaracji !";
                    MessageBox.Show(this, info, "Generowanie deklaracji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                this.Cursor = Cursors.Default;
                // Deklaracje płatnika nie należą do pracownika - pokazuję wszystkie deklaracje roku
                this.dtg_lista.ClearSelection();
                this.dtg_pit_load(0);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "generowania deklaracji", ex);
            }
        }

        #endregion dtg_lista

        #region dtg_pit

        private void dtg_pit_load(Int64 pracownik_id)
        {
            try
            {
                // With pracownik_id 0 the procedure receives 0 in place of an employee, and the
                // year comes from nud_rok.
                DataTable dane = PlcPit.pPlcPitPracownik_lst_pit(App.SQLConnection, null, pracownik_id, (Int32)this.nud_rok.Value, 0, 0, 0);
                this.dtg_pit.DataSource = new BindingSource(dane, null);
                koloruj(this.dtg_pit, this.dtg_pit_kolor);
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania deklaracji", ex);
            }
        }

        /// <summary>
        /// Checks the form's XML: an empty text means it is fine; otherwise what is wrong. XML that is
        /// not well formed throws.
        /// </summary>
        private static String xml_sprawdz(String danexml)
        {
            // Parse throws on text that is not well formed. The element is matched by local name
            // only, so any XML namespace is accepted as long as a KodFormularza element exists at
            // any depth.
            XElement xml = XElement.Parse(danexml);
            if (!xml.Descendants().Any(x => x.Name.LocalName == "KodFormularza"))
                return "Brak kodu formularza (KodFormularza).";
            return "";
        }

        // Edycja XML-a deklaracji w oknie tekstowym; zapis dopiero po poprawnym sprawdzeniu
        private void dtg_pit_edit(DataGridViewRow row)
        {
            Int64 pit_id = (Int64)row.Cells[this.dtg_pit_pit_id.Index].Value;
            DataTable dt;
            try
            {
                dt = PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, null, pit_id);
                // Exactly one row is required, because the dialog reads the symbol and danexml
                // columns from row 0.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcPitPaczka_lst_pit_xml zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania deklaracji", ex);
                return;
            }

            using (frm_tekst okno = new frm_tekst("Deklaracja " + dt.Rows[0]["symbol"], dt.Rows[0]["danexml"].ToString(), ESqlDataType.Text, false))
            {
                // The save runs inside the dialog's OK handler, and a failed save cancels closing,
                // so the user keeps the edited text and can correct it.
                okno.OKClick += delegate (object sender, System.ComponentModel.CancelEventArgs e)
                {
                    e.Cancel = !this.pit_zapisz_xml(okno, pit_id, okno.Tekst);
                };
                if (okno.ShowDialog(this) == DialogResult.OK)
                    this.dtg_pit_load(this.dtg_lista.SelectedRows.Count == 1 ? (Int64)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_pracownik_id.Index].Value : 0);
            }
        }

        private Boolean pit_zapisz_xml(Form okno, Int64 pit_id, String danexml)
        {
            String checkinfo;
            try
            {
                // XML that is not well formed is rejected before the database is touched. A
                // missing form code is still saved, only with the check flag set.
                checkinfo = xml_sprawdz(danexml);
            }
            catch (Exception ex)
            {
                MessageBox.Show(okno, "Nieprawidłowy XML deklaracji !" + Environment.NewLine + ex.Message, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            String komunikat = "";
            Int16 blad = -255;
            SqlTransaction transakcja = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                PlcPit.pPlcPit_edit(App.SQLConnection, transakcja, pit_id, danexml, !String.IsNullOrEmpty(checkinfo), checkinfo, PS_Usr.Nazwa, ref blad, ref komunikat);
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(okno, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                transakcja.Commit();
                this.Cursor = Cursors.Default;
                // After a commit the procedure may still return text, which is shown as
                // information rather than as an error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(okno, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(okno, "zapisu danych", ex);
                return false;
            }
        }

        private void dtg_pit_dell()
        {
            if (MessageBox.Show(this, "Czy usunąć zaznaczone deklaracje (" + this.dtg_pit.SelectedRows.Count + ") ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SqlTransaction transakcja = null;
            try
            {
                String komunikat = "";
                Int16 blad = -255;
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                // The loop stops at the first failure and the whole batch is rolled back. So if
                // the second of three forms fails, none of the three is deleted.
                foreach (DDane.Poz poz in this.pit_ids())
                {
                    PlcPit.pPlcPit_del(App.SQLConnection, transakcja, 1, poz.Dane_id, PS_Usr.Nazwa, ref blad, ref komunikat);
                    if (blad <= -100) break;
                }
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieoczekiwany błąd podczas usuwania dokumentu !";
                    MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                this.Cursor = Cursors.Default;
                // A full reload of the employee list refreshes both the totals and the forms grid.
                this.dtg_lista_load();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "usuwania dokumentu", ex);
            }
        }

        private void dtg_pit_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo trafiony = this.dtg_pit.HitTest(e.X, e.Y);
            // Header clicks give RowIndex -1 and are ignored. The edit action runs only when
            // EditItemClick returns this form's handler, which happens when exactly one form is
            // selected.
            if (trafiony.RowIndex >= 0 && this.EditItemClick != null)
                this.EditItemClick(this, e);
        }

        private void dtg_pit_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_pit.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo trafiony = this.dtg_pit.HitTest(e.X, e.Y);
                if (trafiony.RowIndex >= 0)
                {
                    if (!this.dtg_pit.Rows[trafiony.RowIndex].Selected) this.dtg_pit.ClearSelection();
                    this.dtg_pit.Rows[trafiony.RowIndex].Selected = true;
                }
                // The forms grid shows only the base menu items, with no form-specific entries.
                base.PrepareContextMenu().Show(this.dtg_pit, e.Location);
            }
        }

        #endregion dtg_pit

        #region dtg_kartoteka

        private void dtg_kartoteka_load(Int64 pracownik_id)
        {
            try
            {
                // With id 0 both ledger grids are cleared without querying, because the ledger
                // belongs to a single employee.
                if (pracownik_id == 0)
                {
                    this.dtg_kartoteka.DataSource = null;
                    this.dtg_kartoteka_poz.DataSource = null;
                    return;
                }
                // Both ledger queries take the first table of the returned DataSet, for the
                // employee and the year in nud_rok.
                this.dtg_kartoteka.DataSource = new BindingSource(PlcPit.pPlcPitKartoteka_lst(App.SQLConnection, null, pracownik_id, (Int32)this.nud_rok.Value).Tables[0], null);
                this.dtg_kartoteka_poz.DataSource = new BindingSource(PlcPit.pPlcPitKartoteka_lst_poz(App.SQLConnection, null, pracownik_id, (Int32)this.nud_rok.Value).Tables[0], null);
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania kartoteki", ex);
            }
        }

        #endregion dtg_kartoteka

        #region Drukowanie

        private void tsmi_kartoteka_Click(object sender, EventArgs e)
        {
            // Every ledger printout takes the year from nud_rok and the selected employees from
            // pracownicy(). The Msc and Zb variants also pass an extra true argument.
            this.Drukuj(sender, e, new WdrPrcKartotekaPit(this, WdrPrcKartotekaPit.Rodzaj.Normal, (Int32)this.nud_rok.Value, this.pracownicy()));
        }

        private void tsmi_kartoteka_msc_Click(object sender, EventArgs e)
        {
            this.Drukuj(sender, e, new WdrPrcKartotekaPit(this, WdrPrcKartotekaPit.Rodzaj.Msc, (Int32)this.nud_rok.Value, this.pracownicy(), true));
        }

        private void tsmi_kartoteka_zb_Click(object sender, EventArgs e)
        {
            this.Drukuj(sender, e, new WdrPrcKartotekaPit(this, WdrPrcKartotekaPit.Rodzaj.Zb, (Int32)this.nud_rok.Value, this.pracownicy(), true));
        }

        private void tsmi_kartoteka_sum_Click(object sender, EventArgs e)
        {
            this.Drukuj(sender, e, new WdrPrcKartotekaPit(this, WdrPrcKartotekaPit.Rodzaj.Sum, (Int32)this.nud_rok.Value, this.pracownicy()));
        }

        // Zestawienie podatku za okres wypłaty wskazany datą
        private void tsmi_pit4_Click(object sender, EventArgs e)
        {
            using (frm_data okno = new frm_data("Okres wypłaty", App.BierzacaDataDok, "Zestawienie podatku za miesiąc wypłaty"))
            {
                if (okno.ShowDialog(this) != DialogResult.OK) return;
                // The pay period is passed as year times 100 plus month, so a date in month 7
                // gives a number ending in 07, and months 1 to 12 always fill the last two digits.
                this.Drukuj(sender, e, new WdrPIT4(this, okno.SelectedData.Year * 100 + okno.SelectedData.Month));
            }
        }

        #endregion Drukowanie

        #endregion Methods
    }
}
