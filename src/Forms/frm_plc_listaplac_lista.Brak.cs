/*
 * Drives a payroll screen with three linked grids: the lists, the positions (employees) of the
 * list selected alone, and the lines of the chosen position, which a details panel shows for one
 * group at a time. Every load cascades downward. dtg_lista_load fetches the lists with the current
 * filters and then calls dtg_poz_load, which refreshes the totals and the positions and calls
 * dtg_szczegoly_poz_load, which fills the amount fields and the line grid for _grupa. Each write
 * runs a wrapper on the shared App.SQLConnection inside a transaction, and a blad at or below -100
 * counts as a refusal, reported with info. Afterwards the screen reloads from the list level down
 * and reselects the list and position ids, so the user stays on the same rows.
 */
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.Forms;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    // The members of frm_plc_listaplac_lista that its other files call or its designer wires:
    // the constructor, Dispose, the loading of the three grids, the computation of a list, the
    // position editors and the position panels.
    public partial class frm_plc_listaplac_lista
    {
        /// <summary>The document type of a payroll list (postings, files and notes of a list).</summary>
        private RapidsBiznes.SQL.Obiekt _obiekt = (RapidsBiznes.SQL.Obiekt)2200;

        /// <summary>
        /// Columns come from the designer, so automatic generation is turned off before any table
        /// is bound; otherwise each bound table would add its own columns beside the designed ones.
        /// lbl_liczba is handed to LinkLabelToDatagridview together with dtg_lista and the noun
        /// used for the counted rows.
        /// </summary>
        public frm_plc_listaplac_lista()
        {
            InitializeComponent();
            dtg_lista.AutoGenerateColumns = false;
            dtg_poz.AutoGenerateColumns = false;
            dtg_szczegoly.AutoGenerateColumns = false;
            dtg_szczegoly_poz.AutoGenerateColumns = false;
            LinkLabelToDatagridview(dtg_lista, lbl_liczba, "dokumentów");
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base call runs in
            // both cases.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void frm_plc_listaplac_lista_Shown(object sender, EventArgs e)
        {
            // Loading starts on Shown rather than in the constructor, so the window is painted
            // first. DoEvents lets that painting finish before the blocking queries run.
            Application.DoEvents();
            // Filters are filled before the first load because pPlcLista_lst reads their values; 0
            // then leaves the grid's own first selection in place.
            filtry_load();
            dtg_lista_load(0);
        }

        /// <summary>Fills the list filters; a changed filter loads the lists again.</summary>
        private void filtry_load()
        {
            // If filling one combo fails, the combos after it are not filled or hooked, but the
            // checkbox filters below are still hooked.
            try
            {
                foreach (ComboBox c in new ComboBox[] { cmb_filtr_okres, cmb_filtr_okres_wyp, cmb_filtr_lista_osob, cmb_filtr_wyplata, cmb_filtr_rodzaj, cmb_filtr_komorka })
                {
                    App.ComboLoad(App.SQLConnection, null, c);
                    // A checked combo starts with nothing checked; its text shows the checked items.
                    if (c is SoftinControls.CheckedComboBox)
                    {
                        // Handlers are attached only after the combo is filled and cleared, so
                        // filling it does not start a reload before the form's first
                        // dtg_lista_load.
                        c.SelectedIndex = -1;
                        // Changes to the checked items are followed through TextChanged as well as
                        // SelectedIndexChanged. Each handler reloads and keeps the list that is
                        // selected alone, through wybrana_lista_id.
                        c.TextChanged += delegate { dtg_lista_load(wybrana_lista_id()); };
                    }
                    c.SelectedIndexChanged += delegate { dtg_lista_load(wybrana_lista_id()); };
                }
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania filtrów", ex);
            }
            // Each state change of a three-state checkbox reloads the lists.
            foreach (CheckBox c in new[] { filtr_czy_zasadnicza, filtr_czy_korekta, filtr_czy_skor })
                c.CheckStateChanged += delegate { dtg_lista_load(wybrana_lista_id()); };
        }

        /// <summary>
        /// Returns 0 when nothing is selected or the selected value is not a long, for example
        /// while the combo has no items.
        /// </summary>
        private static long filtr(ComboBox c)
        {
            return c.SelectedValue is long ? (long)c.SelectedValue : 0;
        }

        /// <summary>A three-state filter: not set (null), checked or unchecked.</summary>
        private static bool? filtr(CheckBox c)
        {
            // Unchecked gives false and Checked gives true; only Indeterminate gives null.
            return c.CheckState == CheckState.Indeterminate ? (bool?)null : c.Checked;
        }

        /// <summary>The checked items of a filter (none = no filter).</summary>
        private static DDane filtr(SoftinControls.CheckedComboBox c)
        {
            // Checked values that are not long are skipped. An empty DDane therefore results both
            // when nothing is checked and when no checked value is a long.
            DDane d = new DDane();
            foreach (object v in c.SelectedValues)
                if (v is long) d.Add((long)v);
            return d;
        }

        #region Listy
        /// <summary>Loads the lists and selects lista_id (0 = keeps the first row).</summary>
        private void dtg_lista_load(long lista_id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each filter goes in its own form: plain combos as long, checkboxes as bool?,
                // checked combos as DDane (each field's declared type picks the filtr overload),
                // plus _filtr_pracownik_id and the user's id.
                DataTable dt = PlcLista.pPlcLista_lst(App.SQLConnection, null, 0, filtr(cmb_filtr_okres), filtr(cmb_filtr_okres_wyp), _filtr_pracownik_id,
                    filtr(filtr_czy_zasadnicza), filtr(filtr_czy_korekta), filtr(filtr_czy_skor), PS_Usr.UsrId, filtr(cmb_filtr_lista_osob),
                    filtr(cmb_filtr_wyplata), filtr(cmb_filtr_rodzaj), filtr(cmb_filtr_komorka));
                // A BindingSource sits between the table and the grid so that the text filters can
                // set its Filter string.
                dtg_lista.DataSource = new BindingSource(dt, null);
                // The column text filters are applied again, because the new BindingSource starts
                // without a filter.
                dtg_lista_FilterChange(null, EventArgs.Empty);
                // With 0, the selection the grid made after binding is kept.
                if (lista_id != 0)
                    AppUtils.SelectDataGridViewRowById(dtg_lista, dtg_lista_lista_id, lista_id);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, so a failed query does not leave the wait
                // cursor showing.
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania list płac", ex);
            }
            // Runs even after a failed load, so the positions and totals follow whatever is
            // selected now.
            dtg_poz_load();
        }

        private void dtg_lista_FilterChange(object sender, EventArgs e)
        {
            // Before the first load the DataSource is not a BindingSource, so there is nothing to
            // filter.
            BindingSource bs = dtg_lista.DataSource as BindingSource;
            if (bs == null)
                return;
            try
            {
                // An exception while setting Filter is swallowed, so a half-typed filter text does
                // not stop the grid.
                bs.Filter = GridFiltrTextBox.ComputeFilter(filtr_nazwa, filtr_symbol, filtr_data_wyp, filtr_okres, filtr_usr_ins, filtr_korekta, filtr_lista_status, filtr_data_ins);
            }
            catch { }
        }

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            // When several lists or none are selected, the positions grid empties, because
            // wybrana_lista_id then gives 0.
            dtg_poz_load();
        }

        private void dtg_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double clicks on the header row (RowIndex -1) are ignored.
            if (e.RowIndex >= 0)
                dtg_lista_edit(dtg_lista.Rows[e.RowIndex], false);
        }

        /// <summary>A list is drawn in the colour of its state (kolor: approved, booked, paid; none when open).</summary>
        private void dtg_lista_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // kolor is read as an HTML colour string. The index check skips rows outside the
            // grid's rows. A null or empty kolor passes the flag false with Color.Empty.
            string kolor = e.RowIndex >= 0 && e.RowIndex < dtg_lista.Rows.Count ? dtg_lista.Rows[e.RowIndex].Cells[dtg_lista_kolor.Index].Value as string : null;
            VisualSettings.ExtendedGridRowPrePaint(sender, e, !String.IsNullOrEmpty(kolor),
                String.IsNullOrEmpty(kolor) ? System.Drawing.Color.Empty : System.Drawing.ColorTranslator.FromHtml(kolor));
        }

        private void dtg_lista_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// The context menu of the lists: the form's actions, then for one list its payout (and its undo), PPK
        /// transfer date, correction list and, with the mail licence feature, its payslips by e-mail.
        /// </summary>
        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_lista.Focus();
            if (e.Button != MouseButtons.Right || e.Clicks != 1)
                return;
            DataGridView.HitTestInfo hit = dtg_lista.HitTest(e.X, e.Y);
            // A right click on a row that is not selected replaces the selection with that row. On
            // a row that is already selected, a multi-row selection is kept. Clicks outside the
            // rows leave the selection as it is.
            if (hit.RowIndex >= 0)
            {
                if (!dtg_lista.Rows[hit.RowIndex].Selected)
                    dtg_lista.ClearSelection();
                dtg_lista.Rows[hit.RowIndex].Selected = true;
            }
            ContextMenuStrip menu = PrepareContextMenu();
            // The single-list items appear only when exactly one list is selected. row and
            // lista_id are captured now, so the items act on this list even if the selection
            // changes before the click.
            if (dtg_lista.SelectedRows.Count == 1)
            {
                DataGridViewRow row = dtg_lista.SelectedRows[0];
                long lista_id = (long)row.Cells[dtg_lista_lista_id.Index].Value;
                // A separator is added only after existing items, so the menu never starts with
                // one.
                if (menu.Items.Count > 0)
                    menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add("Wypłać listę", null, delegate { Wyplac(row); });
                menu.Items.Add("Cofnij wypłatę", null, delegate
                {
                    // The undo goes through zapisz_liste. A refusal from pPlcLista_wyplata_undo is
                    // rolled back and shown with info, and the list is reloaded either way.
                    if (MessageBox.Show(this, "Czy cofnąć wypłatę listy " + row.Cells[dtg_lista_nazwa.Index].Value + " ?", "Wypłata", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        zapisz_liste(lista_id, (SqlTransaction t, ref short b, ref string i) => PlcLista.pPlcLista_wyplata_undo(App.SQLConnection, t, 0, lista_id, PS_Usr.UsrId, ref b, ref i));
                });
                menu.Items.Add("Data przelewu PPK", null, delegate
                {
                    // The dialog opens at today's date. fd.SelectedData is read inside the lambda,
                    // which zapisz_liste calls while still inside this using block, so the dialog
                    // is not yet disposed.
                    using (frm_data fd = new frm_data("Data przelewu PPK dla listy : " + row.Cells[dtg_lista_nazwa.Index].Value, DateTime.Today, null))
                    {
                        if (fd.ShowDialog() == DialogResult.OK)
                            zapisz_liste(lista_id, (SqlTransaction t, ref short b, ref string i) => PlcLista.pPlcLista_dppk(App.SQLConnection, t, 0, lista_id, fd.SelectedData, PS_Usr.UsrId, ref b, ref i));
                    }
                });
                menu.Items.Add("Utwórz listę korygującą", null, delegate
                {
                    // After a correction list is created, the lists reload with the id the dialog
                    // returns in Lista_kor_id selected.
                    using (frm_plc_lista_korekta fk = new frm_plc_lista_korekta(lista_id, row.Cells[dtg_lista_nazwa.Index].Value.ToString(), row.Cells[dtg_lista_okres.Index].Value.ToString()))
                    {
                        if (fk.ShowDialog(this) == DialogResult.OK)
                            dtg_lista_load(fk.Lista_kor_id);
                    }
                });
                // E-mail needs the mail licence feature, as the module's other mailings do
                if (App.License.FunkcPrcMail)
                    menu.Items.Add("Wyślij paski e-mailem", null, delegate { App.OknoGlowne.ShowMdiChildForm<frm_prc_mail_create>(new frm_prc_mail_create(0, lista_id, 0, null), this); });
            }
            // The menu opens at the click point in grid coordinates, also when no list or several
            // lists are selected.
            menu.Show(dtg_lista, e.Location);
        }

        /// <summary>
        /// A write step gets the open transaction and reports its outcome through blad and info by
        /// reference.
        /// </summary>
        private delegate void ZapisListy(SqlTransaction transakcja, ref short blad, ref string info);

        /// <summary>Runs zapis on list lista_id in a transaction (blad -100 or lower refuses, with info) and reloads the list.</summary>
        private void zapisz_liste(long lista_id, ZapisListy zapis)
        {
            // blad starts at -255, so a zapis that never assigns it counts as a refusal and is
            // rolled back.
            short blad = -255;
            string info = "";
            SqlTransaction transakcja = App.SQLConnection.BeginTransaction();
            try
            {
                zapis(transakcja, ref blad, ref info);
                // Example: blad 0 or -1 commits; -100 or -255 rolls back and shows info, or a
                // general message when info is empty.
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas zapisu danych !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    transakcja.Commit();
            }
            catch (Exception ex)
            {
                // Rollback can throw on its own, for example when the transaction has already
                // ended. That exception is swallowed so the original error is the one reported.
                try { transakcja.Rollback(); } catch { }
                App.OnError(this, "zapisu listy płac", ex);
            }
            // The reload runs after a commit, a refusal or an exception alike, and reselects
            // lista_id.
            dtg_lista_load(lista_id);
        }

        /// <summary>
        /// Computes the list (lista_poz_id 0 = all its positions) with pPlcLista_przelicz and reloads it.
        /// </summary>
        private void przelicz(long lista_id, long lista_poz_id)
        {
            short blad = -255;
            string info = "";
            // The transaction is begun inside the try, so a failure to begin it is reported like
            // any other error. That is why rollback checks for null.
            SqlTransaction transakcja = null;
            try
            {
                // The wait cursor covers only the computation and is reset before any message box
                // appears.
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                // lista_poz_id 0 computes every position. Like the other position writes, this
                // passes the user's name rather than UsrId.
                PlcLista.pPlcLista_przelicz(App.SQLConnection, transakcja, lista_id, lista_poz_id, PS_Usr.Nazwa, ref blad, ref info);
                this.Cursor = Cursors.Default;
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas przeliczania listy !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    transakcja.Commit();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { if (transakcja != null) transakcja.Rollback(); } catch { }
                App.OnError(this, "przeliczania listy płac", ex);
            }
            // The list is reloaded and reselected whether the computation committed, was refused
            // or failed.
            dtg_lista_load(lista_id);
        }
        #endregion

        #region Pozycje
        /// <summary>The list selected alone (0 = none, several, or a row the filter is taking away).</summary>
        private long wybrana_lista_id()
        {
            // The cell is cast with as long?, so a DBNull or a value that is not long also gives
            // 0. Example: two selected rows give 0.
            return dtg_lista.SelectedRows.Count == 1 ? dtg_lista.SelectedRows[0].Cells[dtg_lista_lista_id.Index].Value as long? ?? 0 : 0;
        }

        private void dtg_poz_load()
        {
            // Totals are computed first from all selected list rows, so they still cover several
            // lists while the positions grid is emptied.
            pokaz_sumy();
            try
            {
                long lista_id = wybrana_lista_id();
                // With no single list the grid is unbound. dtg_szczegoly_poz_load then finds no
                // selected position and clears the amount fields.
                dtg_poz.DataSource = lista_id == 0 ? null
                    : new BindingSource(PlcListaPoz.pPlcListaPoz_lst(App.SQLConnection, null, 0, lista_id, 0, 0, false, false, false, PS_Usr.UsrId), null);
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania pozycji listy płac", ex);
            }
            // Called outside the try, so the lines panel follows even after a failed fetch of
            // positions.
            dtg_szczegoly_poz_load();
        }

        /// <summary>The summary under the lists: the persons and the payout (in cash, by transfer) of the chosen lists.</summary>
        private void pokaz_sumy()
        {
            decimal zlicz = 0, wyplata = 0, wyplatag = 0, wyplatap = 0;
            // Sums over every selected row. Example: two lists with 12 and 8 persons show 20. N0
            // shows whole numbers and N2 two decimals, both in the current culture.
            foreach (DataGridViewRow r in dtg_lista.SelectedRows)
            {
                zlicz += Convert.ToDecimal(r.Cells[dtg_lista_zlicz.Index].Value);
                wyplata += Convert.ToDecimal(r.Cells[dtg_lista_wyplata.Index].Value);
                wyplatag += Convert.ToDecimal(r.Cells[dtg_lista_wyplatag.Index].Value);
                wyplatap += Convert.ToDecimal(r.Cells[dtg_lista_wyplatap.Index].Value);
            }
            lbl_zlicz.Text = zlicz.ToString("N0");
            lbl_wyplata.Text = wyplata.ToString("N2");
            lbl_wyplatag.Text = wyplatag.ToString("N2");
            lbl_wyplatap.Text = wyplatap.ToString("N2");
        }

        private void dtg_poz_filtr_FilterChange(object sender, GridFiltrChangedEventArgs e)
        {
            BindingSource bs = dtg_poz.DataSource as BindingSource;
            if (bs == null)
                return;
            // An invalid filter expression is swallowed, like in the list grid.
            try { bs.Filter = e.Filtr; } catch { }
        }

        private void dtg_poz_SelectionChanged(object sender, EventArgs e)
        {
            dtg_szczegoly_poz_load();
        }

        private void dtg_poz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks are ignored. The position is opened for editing within the list that
            // is selected alone.
            if (e.RowIndex >= 0)
                dtg_poz_edit(dtg_poz.Rows[e.RowIndex], wybrana_lista_id(), false);
        }

        private void dtg_poz_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        private void dtg_poz_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        /// <summary>The context menu of the positions: the form's actions, then the remarks of one position.</summary>
        private void dtg_poz_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_poz.Focus();
            if (e.Button != MouseButtons.Right || e.Clicks != 1)
                return;
            DataGridView.HitTestInfo hit = dtg_poz.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0)
            {
                if (!dtg_poz.Rows[hit.RowIndex].Selected)
                    dtg_poz.ClearSelection();
                dtg_poz.Rows[hit.RowIndex].Selected = true;
            }
            ContextMenuStrip menu = PrepareContextMenu();
            // Remarks are offered only for exactly one selected position. The list and position
            // ids are captured now; the employee id is read from the row when saving.
            if (dtg_poz.SelectedRows.Count == 1)
            {
                DataGridViewRow row = dtg_poz.SelectedRows[0];
                long lista_id = wybrana_lista_id(), lista_poz_id = (long)row.Cells[dtg_poz_lista_poz_id.Index].Value;
                if (menu.Items.Count > 0)
                    menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add("Uwagi", null, delegate
                {
                    // The dialog starts with the position's current remarks.
                    using (frm_tekst ft = new frm_tekst("Uwagi : " + row.Cells[dtg_poz_pracownik.Index].Value, row.Cells[dtg_poz_uwagi.Index].Value.ToString(), 1000))
                    {
                        if (ft.ShowDialog() == DialogResult.OK)
                            zapisz_liste(lista_id, (SqlTransaction t, ref short b, ref string i) =>
                                PlcLista.pPlcListaPozUwagi(App.SQLConnection, t, lista_id, lista_poz_id, (long)row.Cells[dtg_poz_pracownik_id.Index].Value, ft.Tekst, ref b, ref i));
                    }
                    // Runs after the dialog, whether the remarks were saved or not. It selects the
                    // right-clicked position again, because zapisz_liste's reload rebinds the
                    // grid.
                    AppUtils.SelectDataGridViewRowById(dtg_poz, dtg_poz_lista_poz_id, lista_poz_id);
                });
            }
            menu.Show(dtg_poz, e.Location);
        }

        private void dtg_poz_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>The position's remarks are its tool tip.</summary>
        private void dtg_poz_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Rows without remarks get no tool tip. A DBNull remark passes the null check but
            // yields empty text.
            if (e.RowIndex >= 0 && dtg_poz.Rows[e.RowIndex].Cells[dtg_poz_uwagi.Index].Value != null)
                e.ToolTipText = dtg_poz.Rows[e.RowIndex].Cells[dtg_poz_uwagi.Index].Value.ToString();
        }

        /// <summary>
        /// row null adds employees chosen in the employee list to list lista_id (pPlcListaPoz, which
        /// computes them); a row's amounts are edited in frm_plc_listaplac_poz_edit.
        /// </summary>
        private void dtg_poz_edit(DataGridViewRow row, long lista_id, bool czy_podglad)
        {
            // Editing an existing position: OK reloads and keeps both the list and the position
            // selected; Cancel changes nothing.
            if (row != null)
            {
                long lista_poz_id = (long)row.Cells[dtg_poz_lista_poz_id.Index].Value;
                using (frm_plc_listaplac_poz_edit okno = new frm_plc_listaplac_poz_edit(lista_id, lista_poz_id, czy_podglad))
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        przeladuj(lista_id, lista_poz_id);
                return;
            }
            // Preview mode never adds employees.
            if (czy_podglad)
                return;
            using (frm_pracownik_select okno = new frm_pracownik_select(null, ""))
            {
                // Cancelling, or confirming without choosing anyone, ends without a reload.
                if (okno.ShowDialog(this) != DialogResult.OK || okno.SelectedPracownik == null)
                    return;
                // The one chosen employee is wrapped in a DDane of id and name, which is the form
                // pPlcListaPoz takes.
                DDane pracownicy = new DDane(okno.SelectedPracownik.Pracownik_id, okno.SelectedPracownik.Nazwa);
                short blad = -255;
                string info = "";
                SqlTransaction transakcja = App.SQLConnection.BeginTransaction();
                try
                {
                    PlcListaPoz.pPlcListaPoz(App.SQLConnection, transakcja, lista_id, pracownicy, PS_Usr.Nazwa, ref blad, ref info);
                    if (blad <= -100)
                    {
                        transakcja.Rollback();
                        MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas zapisu danych !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Unlike zapisz_liste, a refusal returns before the reload. An exception
                        // still reaches the reload below.
                        return;
                    }
                    transakcja.Commit();
                }
                catch (Exception ex)
                {
                    try { transakcja.Rollback(); } catch { }
                    App.OnError(this, "dodawania pracownika do listy", ex);
                }
            }
            // The list is reloaded and reselected, which also rebinds its positions so the added
            // employees show.
            dtg_lista_load(lista_id);
        }

        private void dtg_poz_dell(DataGridViewRow row)
        {
            if (MessageBox.Show(this, "Czy usunąć pracownika z listy płac ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The list id comes from the list grid; the position comes from the row passed in.
            long lista_id = wybrana_lista_id();
            short blad = -255;
            string info = "";
            SqlTransaction transakcja = App.SQLConnection.BeginTransaction();
            try
            {
                PlcListaPoz.pPlcListaPoz_del(App.SQLConnection, transakcja, 0, lista_id, (long)row.Cells[dtg_poz_lista_poz_id.Index].Value, PS_Usr.UsrId, PS_Usr.Nazwa, ref blad, ref info);
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas usuwania !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A refusal skips the reload, so the grids stay as they were.
                    return;
                }
                transakcja.Commit();
            }
            catch (Exception ex)
            {
                try { transakcja.Rollback(); } catch { }
                App.OnError(this, "usuwania pozycji listy", ex);
            }
            // After a deletion the list is reloaded and reselected, so its positions and totals
            // refresh.
            dtg_lista_load(lista_id);
        }

        private void txt_godz_n050_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, both decimal separators and control keys such as Backspace. A minus
            // is rejected here, although kwota would accept it.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>The employees are loaded when the filter is first opened.</summary>
        private void filtr_cmb_pracownik_DropDown(object sender, EventArgs e)
        {
            // Once a DataSource is set, later openings skip the load. If the load fails, the next
            // opening tries again.
            if (filtr_cmb_pracownik.DataSource != null) return;
            try
            {
                App.ComboLoad(App.SQLConnection, null, filtr_cmb_pracownik);
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania pracowników", ex);
            }
        }

        /// <summary>A chosen employee limits the lists to his; an empty filter shows them all.</summary>
        private void filtr_cmb_pracownik_TextChanged(object sender, EventArgs e)
        {
            // Empty text counts as no employee even if SelectedValue still holds one. Example:
            // Escape clears the text, pracownik_id becomes 0 and, if it differs from the stored
            // id, all lists load again.
            long pracownik_id = String.IsNullOrEmpty(filtr_cmb_pracownik.Text) || !(filtr_cmb_pracownik.SelectedValue is long) ? 0 : (long)filtr_cmb_pracownik.SelectedValue;
            // Reloads only on a real change, since TextChanged fires on every typed character.
            if (pracownik_id != _filtr_pracownik_id)
            {
                _filtr_pracownik_id = pracownik_id;
                dtg_lista_load(wybrana_lista_id());
            }
        }

        private void filtr_cmb_pracownik_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the employee filter, and the TextChanged handler then reloads all
            // lists.
            if (e.KeyCode == Keys.Escape)
                filtr_cmb_pracownik.Text = "";
        }

        /// <summary>Reloads list lista_id and selects its position lista_poz_id.</summary>
        private void przeladuj(long lista_id, long lista_poz_id)
        {
            // The list reload rebinds dtg_poz, so the position can only be selected after it.
            dtg_lista_load(lista_id);
            AppUtils.SelectDataGridViewRowById(dtg_poz, dtg_poz_lista_poz_id, lista_poz_id);
        }
        #endregion

        #region Składniki pozycji
        private void dtg_szczegoly_poz_load()
        {
            // With several positions selected, the row at SelectedRows[0] is used.
            DataRowView poz = dtg_poz.SelectedRows.Count > 0 ? dtg_poz.SelectedRows[0].DataBoundItem as DataRowView : null;
            // The amount fields are filled from the bound row before any query, so they show even
            // if loading the lines fails.
            pokaz_kwoty(this, poz);
            // podprc is shown with at most two decimals in the current culture. Example: 12.50
            // gives 12.5% and 17 gives 17%.
            lbl_podprc.Text = poz != null ? String.Format("{0:0.##}%", poz["podprc"]) : "";
            try
            {
                long lista_poz_id = poz != null ? (long)poz["lista_poz_id"] : 0, pracownik_id = poz != null ? (long)poz["pracownik_id"] : 0;
                // get_kwfscbw is fetched separately for each position; it is not a column of the
                // row.
                txt_kwolfss.Text = poz != null ? PlcListaPoz.get_kwfscbw(App.SQLConnection, null, lista_poz_id).ToString("N2") : "";
                // Groups 7 and 8 have their own procedures, keyed by list, position and employee.
                // Every other group reads the first table of pPlcListaPozSkl_lst for _grupa; a
                // result without tables yields null and unbinds the grid.
                DataTable dt = _grupa == 7 ? PlcListaPoz.pPlcListaPoz_lst_ppk(App.SQLConnection, null, wybrana_lista_id(), lista_poz_id, pracownik_id)
                    : _grupa == 8 ? PlcListaPoz.pPlcListaPoz_lst_zwl(App.SQLConnection, null, wybrana_lista_id(), lista_poz_id, pracownik_id)
                    : PlcListaPoz.pPlcListaPozSkl_lst(App.SQLConnection, null, lista_poz_id, 0, _grupa).Tables.Cast<DataTable>().FirstOrDefault();
                dtg_szczegoly_poz.DataSource = dt != null ? new BindingSource(dt, null) : null;
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania składników pozycji", ex);
            }
        }

        private void dtg_szczegoly_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_szczegoly_poz_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_szczegoly_poz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only lines whose czy_edit cell is true open the editor on double click.
            if (e.RowIndex >= 0 && (bool)dtg_szczegoly_poz.Rows[e.RowIndex].Cells[dtg_szczegoly_poz_czy_edit.Index].Value)
                dtg_szczegoly_poz_edit(dtg_szczegoly_poz.Rows[e.RowIndex]);
        }

        private void dtg_szczegoly_poz_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        private void dtg_szczegoly_poz_Enter(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_szczegoly_poz_MouseClick(object sender, MouseEventArgs e)
        {
            // Any right click shows the form's actions. Unlike the other grids, it neither changes
            // the selection nor adds items for a single row.
            if (e.Button == MouseButtons.Right)
                PrepareContextMenu().Show(dtg_szczegoly_poz, e.Location);
        }

        private void dtg_szczegoly_poz_edit(DataGridViewRow row)
        {
            // The line's own id is passed, so skl_edit edits this line; 0 is reserved for adding
            // one.
            skl_edit((long)row.Cells[dtg_szczegoly_poz_lista_skl_id.Index].Value);
        }

        /// <summary>
        /// Edits line lista_skl_id (0 = adds a line of the shown panel) of the chosen position in
        /// frm_plc_listaplac_poz_skl_edit, which recomputes the position.
        /// </summary>
        private void skl_edit(long lista_skl_id)
        {
            // Needs exactly one selected position. _grupa tells the editor which group the line
            // belongs to.
            if (dtg_poz.SelectedRows.Count != 1)
                return;
            long lista_id = wybrana_lista_id();
            long lista_poz_id = (long)dtg_poz.SelectedRows[0].Cells[dtg_poz_lista_poz_id.Index].Value;
            using (frm_plc_listaplac_poz_skl_edit okno = new frm_plc_listaplac_poz_skl_edit(lista_id, lista_poz_id,
                (long)dtg_poz.SelectedRows[0].Cells[dtg_poz_pracownik_id.Index].Value, lista_skl_id, _grupa))
                if (okno.ShowDialog(this) == DialogResult.OK)
                    przeladuj(lista_id, lista_poz_id);
        }

        private void dtg_szczegoly_poz_dell(DataGridViewRow row)
        {
            if (MessageBox.Show(this, "Czy usunąć składnik pozycji ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            long lista_id = wybrana_lista_id();
            // The position id comes from the line's own row, not from the positions grid.
            long lista_poz_id = (long)row.Cells[dtg_szczegoly_poz_lista_poz_id.Index].Value;
            short blad = -255;
            string info = "";
            SqlTransaction transakcja = App.SQLConnection.BeginTransaction();
            try
            {
                PlcListaPoz.pPlcListaPozSkl_del(App.SQLConnection, transakcja, (long)row.Cells[dtg_szczegoly_poz_lista_skl_id.Index].Value, lista_id,
                    lista_poz_id, PS_Usr.Nazwa, ref blad, ref info);
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas usuwania !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
            }
            catch (Exception ex)
            {
                try { transakcja.Rollback(); } catch { }
                App.OnError(this, "usuwania składnika", ex);
            }
            // The reload reselects the position, so its lines show again.
            przeladuj(lista_id, lista_poz_id);
        }
        #endregion

        #region Panele rozbicia pozycji
        // Each button shows the position's lines of its group (_grupa) in the details panel; the same
        // button again hides the panel.
        private void pokaz_grupe(short grupa)
        {
            // Example: the panel shows group 1; clicking group 1 hides it, while clicking group 3
            // keeps it shown and switches to group 3. When the panel is hidden, any button shows
            // it.
            pan_szczegoly.Visible = !(pan_szczegoly.Visible && _grupa == grupa);
            // The panel is raised in z-order above its sibling controls.
            pan_szczegoly.BringToFront();
            _grupa = grupa;
            // Lines are reloaded even when the panel is hidden, so they already match _grupa the
            // next time it is shown.
            dtg_szczegoly_poz_load();
        }

        /// <summary>Each txt_X of the position panels shows the amount X of the chosen position.</summary>
        private void pokaz_kwoty(Control rodzic, DataRowView poz)
        {
            // Only GroupBox children are searched recursively. Example: txt_koszty shows column
            // koszty as N2, chb_godz_nocb is checked only when godz_nocb holds true, and a DBNull
            // or missing column gives empty text or an unchecked box.
            foreach (Control c in rodzic.Controls)
            {
                if (c is GlassTextBox && c.Name.StartsWith("txt_"))
                    c.Text = poz != null && poz.Row.Table.Columns.Contains(c.Name.Substring(4)) ? String.Format("{0:N2}", poz[c.Name.Substring(4)]) : "";
                else if (c is BiznesCheckBox && c.Name.StartsWith("chb_"))
                    ((BiznesCheckBox)c).Checked = poz != null && poz.Row.Table.Columns.Contains(c.Name.Substring(4)) && true.Equals(poz[c.Name.Substring(4)]);
                else if (c is GroupBox)
                    pokaz_kwoty(c, poz);
            }
        }

        private void btn_brutto_Click(object sender, EventArgs e) { pokaz_grupe(1); }
        private void btn_netto_Click(object sender, EventArgs e) { pokaz_grupe(2); }
        private void btn_potracenia_Click(object sender, EventArgs e) { pokaz_grupe(3); }
        private void btn_narzuty_Click(object sender, EventArgs e) { pokaz_grupe(4); }
        private void btn_ppkppod_Click(object sender, EventArgs e) { pokaz_grupe(7); }
        private void btn_ulgazwl_Click(object sender, EventArgs e) { pokaz_grupe(8); }
        private void btn_podnal_info_Click(object sender, EventArgs e) { pokaz_grupe(9); }
        private void btn_dni_godz_Click(object sender, EventArgs e) { pokaz_grupe(11); }
        private void btn_skl_add_Click(object sender, EventArgs e) { skl_edit(0); }

        private delegate void ZapisPanelu(SqlTransaction transakcja, long lista_id, long lista_poz_id, long pracownik_id, ref short blad, ref string info);

        /// <summary>
        /// The edit button of a panel: the first click opens its fields (pola) for typing, the second saves them
        /// with zapis (which recomputes the position) and closes them.
        /// </summary>
        private void edytuj_panel(ZapisPanelu zapis, params Control[] pola)
        {
            if (dtg_poz.SelectedRows.Count != 1)
                return;
            // The ReadOnly state of the first field is the mode: read-only means the panel is
            // closed, and this click opens it.
            bool otworz = ((TextBoxBase)pola[0]).ReadOnly;
            // On the saving click every text field must parse through kwota. One unreadable field
            // stops the save and keeps the fields open.
            if (!otworz && pola.OfType<TextBoxBase>().Any(t => kwota(t) == null))
            {
                MessageBox.Show(this, "Proszę podać kwotę.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Text fields and checkboxes switch together. Any control that is not a TextBoxBase is
            // treated as a BiznesCheckBox.
            foreach (Control c in pola)
                if (c is TextBoxBase) ((TextBoxBase)c).ReadOnly = !otworz; else ((BiznesCheckBox)c).ReadOnly = !otworz;
            if (otworz)
            {
                // Opening focuses the first field and writes nothing.
                pola[0].Select();
                return;
            }
            long lista_id = wybrana_lista_id();
            long lista_poz_id = (long)dtg_poz.SelectedRows[0].Cells[dtg_poz_lista_poz_id.Index].Value;
            short blad = -255;
            string info = "";
            SqlTransaction transakcja = App.SQLConnection.BeginTransaction();
            try
            {
                // The employee id is read from the selected position row at save time.
                zapis(transakcja, lista_id, lista_poz_id, (long)dtg_poz.SelectedRows[0].Cells[dtg_poz_pracownik_id.Index].Value, ref blad, ref info);
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas zapisu danych !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    transakcja.Commit();
            }
            catch (Exception ex)
            {
                try { transakcja.Rollback(); } catch { }
                App.OnError(this, "zapisu pozycji listy", ex);
            }
            // The reload runs after a commit, a refusal or an error alike. It refills the fields
            // from the database, so after a refusal the typed values are replaced.
            przeladuj(lista_id, lista_poz_id);
        }

        /// <summary>
        /// An amount as shown (N2) or typed: its last dot or comma followed by at most two digits is the decimal
        /// point, other separators are dropped (null when it is no amount).
        /// </summary>
        private static decimal? kwota(Control pole)
        {
            decimal wartosc;
            // Every character other than digits, comma, dot and minus is dropped, including spaces
            // and the culture's group separators.
            string t = new string(pole.Text.Where(z => char.IsDigit(z) || z == ',' || z == '.' || z == '-').ToArray());
            int i = t.LastIndexOfAny(new[] { ',', '.' });
            // Example: "12 345,67" becomes "12345,67"; the comma has two digits after it, so the
            // result is "12345.67". "1.234" has three digits after its dot, so all separators are
            // dropped, giving 1234.
            t = i >= 0 && t.Length - i <= 3 ? t.Substring(0, i).Replace(",", "").Replace(".", "") + "." + t.Substring(i + 1) : t.Replace(",", "").Replace(".", "");
            // Invariant culture is used because the decimal point has already been normalised to a
            // dot. Empty or unparsable text gives null.
            return decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out wartosc) ? wartosc : (decimal?)null;
        }

        private void btn_koszty_Click(object sender, EventArgs e)
        {
            // kwota(...).Value is read only inside zapis, after edytuj_panel has checked that
            // every text field parses.
            edytuj_panel((SqlTransaction t, long l, long p, long prc, ref short b, ref string i) =>
                PlcListaPoz.pPlcListaPozKoszty(App.SQLConnection, t, l, p, prc, kwota(txt_koszty).Value, ref b, ref i), txt_koszty);
        }

        private void btn_wyplatag_Click(object sender, EventArgs e)
        {
            // Same pattern for the cash payout: one amount field opened and saved through
            // pPlcListaPozGotowka.
            edytuj_panel((SqlTransaction t, long l, long p, long prc, ref short b, ref string i) =>
                PlcListaPoz.pPlcListaPozGotowka(App.SQLConnection, t, l, p, prc, kwota(txt_wyplatag).Value, ref b, ref i), txt_wyplatag);
        }

        private void btn_godz_n_Click(object sender, EventArgs e)
        {
            // The three overtime amounts and their three checkboxes open and close together. All
            // three amounts must parse before the save.
            edytuj_panel((SqlTransaction t, long l, long p, long prc, ref short b, ref string i) =>
                PlcListaPoz.pPlcListaPozGodzNadl(App.SQLConnection, t, l, p, prc, kwota(txt_godz_n050).Value, chb_godz_n050b.Checked, kwota(txt_godz_n100).Value,
                    chb_godz_n100b.Checked, kwota(txt_godz_noc).Value, chb_godz_nocb.Checked, PS_Usr.Nazwa, ref b, ref i),
                txt_godz_n050, txt_godz_n100, txt_godz_noc, chb_godz_n050b, chb_godz_n100b, chb_godz_nocb);
        }

        private void btn_lista_info_Click(object sender, EventArgs e)
        {
            // The messages of the list selected alone, one per row, are taken from the first
            // column and joined with newlines.
            DataTable dt = PlcLista.pPlcListaInfo_lst(App.SQLConnection, null, wybrana_lista_id(), 0);
            string tekst = "";
            foreach (DataRow r in dt.Rows)
                tekst += r[0].ToString() + "\n";
            MessageBox.Show(this, String.IsNullOrEmpty(tekst) ? "Brak komunikatów." : tekst, "Komunikaty", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
