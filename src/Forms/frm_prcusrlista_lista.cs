/*
 * Shows the current user's person sets in the upper grid and the employees of the one selected set
 * in the lower grid. Changing the selection in the upper grid reloads the lower grid. The toolbar
 * handlers are resolved each time they are read, from which grid has focus and how many rows are
 * selected. Every write goes through zapisz, which runs one PrcUsrLista call in a transaction on
 * the shared App.SQLConnection. After a write only the affected set row is reloaded by its id, and
 * PS_Usr.UsrId scopes every query to the current user.
 */
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.Forms;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Zbiory osób wybranych: the user's person sets (top grid) and the employees of the selected
    /// set (bottom grid). The sets filter the lists and reports that take a set (lista_osob_id).
    /// </summary>
    public partial class frm_prcusrlista_lista : BaseForm
    {
        #region Properties

        public override EventHandler RefreshItemClick
        {
            get
            {
                // Refresh always reloads the whole set list (id 0), not just the selected row.
                return (sender, e) => { this.dtg_lista_load(0); };
            }
        }

        public override EventHandler AddItemClick
        {
            get
            {
                // On the employee grid Add puts employees into the selected set; elsewhere it
                // creates a new set.
                if (this.GetActiveControl() == this.dtg_poz && this.dtg_lista.SelectedRows.Count == 1)
                {
                    // The set id comes from the single selected upper row; the cast assumes the id
                    // cell holds a non-null long.
                    return (sender, e) => { this.dtg_poz_add((long)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_lista_id.Index].Value); };
                }
                // Any other state, including the employee grid with zero or several sets selected,
                // creates a new set; null tells dtg_lista_edit that the set is new.
                return (sender, e) => { this.dtg_lista_edit(null); };
            }
        }

        public override EventHandler EditItemClick
        {
            get
            {
                if (this.GetActiveControl() == this.dtg_lista && this.dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) => { this.dtg_lista_edit(this.dtg_lista.SelectedRows[0]); };
                }
                // Edit applies only to the set grid; on the employee grid or with no single set
                // selected, the base handler is used.
                return base.EditItemClick;
            }
        }

        public override EventHandler DellItemClick
        {
            get
            {
                if (this.GetActiveControl() == this.dtg_lista && this.dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) => { this.dtg_lista_dell(this.dtg_lista.SelectedRows[0]); };
                }
                // Removing employees needs focus on the employee grid, at least one employee row
                // and exactly one set, so that the target lista_id is unambiguous.
                if (this.GetActiveControl() == this.dtg_poz && this.dtg_poz.SelectedRows.Count > 0 && this.dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) => { this.dtg_poz_dell((long)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_lista_id.Index].Value); };
                }
                return base.DellItemClick;
            }
        }

        #endregion Properties

        #region Constructors

        public frm_prcusrlista_lista()
        {
            InitializeComponent();
            // Columns come from the designer; without auto-generation the DataTable's other
            // columns stay hidden and indexes such as dtg_lista_lista_id.Index stay fixed.
            this.dtg_lista.AutoGenerateColumns = false;
            this.dtg_poz.AutoGenerateColumns = false;
            this.LinkLabelToDatagridview(this.dtg_lista, this.lbl_liczba, "zbiorów");
            this.LinkLabelToDatagridview(this.dtg_poz, this.lbl_liczba_poz, "osób");
        }

        #endregion Constructors

        #region Methods

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the blocking load below.
            Application.DoEvents();
            this.dtg_lista_load(0);
            this.OnTopMenuItemsChanged();
        }

        #region dtg_lista

        // Pobranie zbiorów użytkownika; lista_id 0 reloads them all, any other id merges that row
        private void dtg_lista_load(long lista_id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // With lista_id 7 after an edit, dane holds only set 7 and the merge updates or
                // adds that one row; dtg_lista_dell relies on this merge to drop a deleted set's
                // row.
                DataTable dane = PrcUsrLista.pPrcUsrLista_lst(App.SQLConnection, null, PS_Usr.UsrId, lista_id);
                if (lista_id == 0)
                    this.dtg_lista.DataSource = new BindingSource(dane, null);
                else
                    AppUtils.AddDellDataRowToDataGridView(this.dtg_lista, this.dtg_lista_lista_id, lista_id, dane, true);
                this.Cursor = Cursors.Default;
                // Called explicitly so the employee grid and the menu follow the reload even when
                // the selection itself did not change.
                this.dtg_lista_SelectionChanged(this.dtg_lista, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // The wait cursor is reset on the error path too, because the load is abandoned
                // here.
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania zbiorów osób", ex);
            }
        }

        // Otwarcie formatki zbioru (row null = nowy zbiór)
        private void dtg_lista_edit(DataGridViewRow row)
        {
            // Id 0 tells the edit form to create a new set.
            long lista_id = row == null ? 0 : (long)row.Cells[this.dtg_lista_lista_id.Index].Value;
            frm_prcusrlista_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prcusrlista_edit(lista_id), this);
            // The edit form is a non-modal MDI child, so the reload waits for FormClosed; the
            // IsDisposed check covers this list being closed first, and Lista_id carries the saved
            // set's id, including a new one.
            okno.FormClosed += new FormClosedEventHandler(delegate (object sender, FormClosedEventArgs e)
            {
                if (!this.IsDisposed && okno.DialogResult == DialogResult.OK)
                    this.dtg_lista_load(okno.Lista_id);
            });
        }

        // Usunięcie zbioru
        private void dtg_lista_dell(DataGridViewRow row)
        {
            long lista_id = (long)row.Cells[this.dtg_lista_lista_id.Index].Value;
            if (MessageBox.Show(this, "Czy usunąć zbiór osób '" + row.Cells[this.dtg_lista_nazwa.Index].Value + "' ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The grid is reloaded only when the delete committed; a rollback or exception leaves
            // the row in place.
            if (this.zapisz("usuwania zbioru osób", delegate (SqlTransaction transakcja, ref short blad, ref string komunikat)
                {
                    PrcUsrLista.pPrcUsrLista_del(App.SQLConnection, transakcja, lista_id, PS_Usr.UsrId, ref blad, ref komunikat);
                }))
                this.dtg_lista_load(lista_id);
        }

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            // Only exactly one selected set drives the lower grid; none or several clears it.
            if (this.dtg_lista.SelectedRows.Count == 1)
                this.dtg_poz_load((long)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_lista_id.Index].Value);
            else
                this.dtg_poz.DataSource = null;
            this.OnTopMenuItemsChanged();
        }

        #endregion dtg_lista

        #region dtg_poz

        // Pobranie pracowników zbioru
        private void dtg_poz_load(long lista_id)
        {
            try
            {
                this.dtg_poz.DataSource = new BindingSource(PrcUsrLista.pPrcUsrLista_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, 0, lista_id), null);
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania pracowników zbioru", ex);
            }
        }

        // Dodanie pracownika wybranego z listy pracowników do zbioru
        private void dtg_poz_add(long lista_id)
        {
            using (frm_pracownik_select okno = new frm_pracownik_select(null, ""))
            {
                // Cancelling, or confirming with no employee chosen, leaves the set unchanged; one
                // call adds at most one employee.
                if (okno.ShowDialog(this) != DialogResult.OK || okno.SelectedPracownik == null)
                    return;
                DDane pracownicy = new DDane(okno.SelectedPracownik.Pracownik_id, okno.SelectedPracownik.Nazwa);
                this.dtg_poz_zapisz(lista_id, pracownicy, 1);
            }
        }

        // Usunięcie zaznaczonych pracowników ze zbioru
        private void dtg_poz_dell(long lista_id)
        {
            if (MessageBox.Show(this, "Czy usunąć zaznaczone osoby ze zbioru ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DDane pracownicy = new DDane();
            // Every selected employee row adds its id and displayed name, so one call removes the
            // whole selection.
            foreach (DataGridViewRow r in this.dtg_poz.SelectedRows)
                pracownicy.Add((long)r.Cells[this.dtg_poz_pracownik_id.Index].Value, r.Cells[this.dtg_poz_pracownik.Index].Value.ToString());
            this.dtg_poz_zapisz(lista_id, pracownicy, 2);
        }

        // rodzaj 1 dodaje pracowników do zbioru, 2 usuwa ich ze zbioru
        private void dtg_poz_zapisz(long lista_id, DDane pracownicy, short rodzaj)
        {
            if (this.zapisz("zapisu pracowników zbioru", delegate (SqlTransaction transakcja, ref short blad, ref string komunikat)
                {
                    PrcUsrLista.pPrcUsrListaPoz(App.SQLConnection, transakcja, lista_id, PS_Usr.UsrId, pracownicy, rodzaj, ref blad, ref komunikat);
                }))
            {
                // The set row is refreshed by id first; that merge also runs
                // dtg_lista_SelectionChanged, so the explicit dtg_poz_load reloads the employees a
                // second time.
                this.dtg_lista_load(lista_id);
                this.dtg_poz_load(lista_id);
            }
        }

        #endregion dtg_poz

        /// <summary>
        /// The operation reports its outcome through blad and komunikat, which zapisz then
        /// inspects.
        /// </summary>
        private delegate void Operacja(SqlTransaction transakcja, ref short blad, ref string komunikat);

        // Runs one save in a transaction: blad -100 or below rolls back and shows the message
        private bool zapisz(string opis, Operacja operacja)
        {
            SqlTransaction transakcja = null;
            try
            {
                string komunikat = "";
                // Starting at -255 means an operation that never sets blad counts as failed and is
                // rolled back; for example, blad -100 rolls back, while -99 or 0 commits.
                short blad = -255;
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                operacja(transakcja, ref blad, ref komunikat);
                this.Cursor = Cursors.Default;
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieoczekiwany błąd podczas " + opis + " !";
                    MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                transakcja.Commit();
                // On success a non-empty komunikat is still shown, as information instead of an
                // error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // transakcja is still null if BeginTransaction threw; the empty catch absorbs that
                // and any rollback failure, so the original exception is the one reported.
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, opis, ex);
                return false;
            }
        }

        private void dtg_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Focusing the clicked grid makes the focus-dependent toolbar handlers above choose
            // this grid.
            grid.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo trafiony = grid.HitTest(e.X, e.Y);
                // A right-click on an unselected row selects only that row; a click inside an
                // existing multi-selection keeps it, so a Delete from the menu acts on all of
                // those rows.
                if (trafiony.RowIndex >= 0 && !grid.Rows[trafiony.RowIndex].Selected)
                {
                    grid.ClearSelection();
                    grid.Rows[trafiony.RowIndex].Selected = true;
                }
                this.PrepareContextMenu().Show(grid, e.Location);
            }
        }

        private void dtg_lista_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored; a double-click on a set row goes
            // through EditItemClick, so it behaves like the toolbar Edit and is skipped when that
            // handler is null.
            if (e.Button == MouseButtons.Left && this.dtg_lista.HitTest(e.X, e.Y).RowIndex >= 0 && this.EditItemClick != null)
                this.EditItemClick(sender, e);
        }

        #endregion Methods
    }
}
