/*
 * Lists the rows of ObiektFile in a read-only grid and drives them from the base form's menu. Each
 * menu property returns a handler built for the current selection, and SelectionChanged calls
 * OnTopMenuItemsChanged so the menu asks again. Saving and deleting run one stored procedure
 * inside a transaction on App.SQLConnection, then refresh only the touched id through
 * dtg_lista_load. Preview pulls the bytes back with plik_pobierz into the temporary folder.
 */
using RapidsBiznes;
using RapidsBiznes.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Kwestionariusze: the files kept in table ObiektFile. Add stores a chosen file, edit
    /// replaces the selected file's content, preview opens it, delete removes it.
    /// </summary>
    public partial class frm_obiekt_file_lista : BaseForm
    {
        #region Properties

        public override EventHandler RefreshItemClick
        {
            get
            {
                // Id 0 makes dtg_lista_load rebind the grid to the full list rather than merge one
                // row.
                return (sender, e) => { this.dtg_lista_load(0); };
            }
        }

        public override EventHandler AddItemClick
        {
            get
            {
                return (sender, e) =>
                {
                    // Id 0 asks plik_zapisz to add a record; the name is the file name without
                    // extension, so picking ankieta.pdf stores name ankieta and file ankieta.pdf.
                    if (this.ofd_plik.ShowDialog(this) == DialogResult.OK)
                        this.plik_zapisz(0, Path.GetFileNameWithoutExtension(this.ofd_plik.FileName), this.ofd_plik.FileName);
                };
            }
        }

        public override EventHandler EditItemClick
        {
            get
            {
                // Editing replaces the file of the one selected row; its name stays.
                if (this.GetActiveControl() == this.dtg_lista && this.dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        // The row is read when the handler runs, and the unboxing cast requires
                        // the hidden dane_id cell to hold a long.
                        DataGridViewRow row = this.dtg_lista.SelectedRows[0];
                        if (this.ofd_plik.ShowDialog(this) == DialogResult.OK)
                            this.plik_zapisz((long)row.Cells[this.dtg_lista_dane_id.Index].Value, row.Cells[this.dtg_lista_nazwa.Index].Value.ToString(), this.ofd_plik.FileName);
                    };
                }
                // Without focus on the grid or with other than one selected row, the menu gets
                // whatever the base form offers.
                return base.EditItemClick;
            }
        }

        public override EventHandler DellItemClick
        {
            get
            {
                // Same rule as editing: a handler only while the grid is focused and exactly one
                // row is selected.
                if (this.GetActiveControl() == this.dtg_lista && this.dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) => { this.dtg_lista_dell(this.dtg_lista.SelectedRows[0]); };
                }
                return base.DellItemClick;
            }
        }

        public override EventHandler PreViewItemClick
        {
            get
            {
                // Unlike edit and delete, preview does not require the grid to have focus, so the
                // double-click handler can reach it.
                if (this.dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        DataGridViewRow row = this.dtg_lista.SelectedRows[0];
                        // The file is written to the temporary folder under its own name and opened
                        // with the program the system assigns to it.
                        string sciezka = Path.Combine(Path.GetTempPath(), row.Cells[this.dtg_lista_plik.Index].Value.ToString());
                        // Opening is attempted only when plik_pobierz wrote the file; its failures
                        // are already reported there.
                        if (this.plik_pobierz((long)row.Cells[this.dtg_lista_dane_id.Index].Value, sciezka))
                        {
                            try { Process.Start(sciezka); }
                            catch (Exception ex) { App.OnError(this, "otwierania pliku", ex); }
                        }
                    };
                }
                return base.PreViewItemClick;
            }
        }

        #endregion Properties

        #region Constructors

        public frm_obiekt_file_lista()
        {
            InitializeComponent();
            // Only the designer columns are shown; they bind to the table by DataPropertyName.
            this.dtg_lista.AutoGenerateColumns = false;
            this.LinkLabelToDatagridview(this.dtg_lista, this.lbl_liczba, "plików");
        }

        #endregion Constructors

        #region Methods

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // DoEvents lets the form finish painting before the list query blocks the UI thread,
            // and the menu is refreshed once the data is in.
            Application.DoEvents();
            this.dtg_lista_load(0);
            this.OnTopMenuItemsChanged();
        }

        // Pobranie listy plików; dane_id 0 reloads the whole list, any other id merges that row
        private void dtg_lista_load(long dane_id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dane = global::SQL.ObiektFile.pObiektFile_lst(App.SQLConnection, null, dane_id);
                // The whole list replaces the binding source; for a single id the returned rows go
                // to AddDellDataRowToDataGridView keyed on the dane_id column, so the rest of the
                // grid is not reloaded.
                if (dane_id == 0)
                    this.dtg_lista.DataSource = new BindingSource(dane, null);
                else
                    AppUtils.AddDellDataRowToDataGridView(this.dtg_lista, this.dtg_lista_dane_id, dane_id, dane, true);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania listy plików", ex);
            }
        }

        // Zapis pliku: dane_id 0 adds a new file, any other id replaces that file's content
        private void plik_zapisz(long dane_id, string nazwa, string sciezka)
        {
            SqlTransaction transakcja = null;
            try
            {
                string komunikat = "";
                // blad starts at -255 so that, unless the procedure sets it higher, the result
                // counts as an error under the -100 threshold below.
                short blad = -255;
                this.Cursor = Cursors.WaitCursor;
                // The file is read before the transaction begins, so a read failure reaches the
                // catch with no transaction open.
                byte[] dane = File.ReadAllBytes(sciezka);
                transakcja = App.SQLConnection.BeginTransaction();
                // dane_id goes by ref; whatever it holds afterwards is the id passed to
                // dtg_lista_load after the commit.
                global::SQL.ObiektFile.pObiektFile(App.SQLConnection, transakcja, ref dane_id, 0, nazwa, Path.GetFileName(sciezka), dane, PS_Usr.Nazwa, ref blad, ref komunikat);
                this.Cursor = Cursors.Default;
                // Any blad of -100 or less rolls back and shows the procedure's message or a
                // default one; higher values commit, and a message then is shown as information.
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu pliku !";
                    MessageBox.Show(this, komunikat, "Zapis pliku", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis pliku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.dtg_lista_load(dane_id);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // transakcja is still null if the read or BeginTransaction failed; the empty catch
                // absorbs that and any failure of the rollback itself.
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "zapisu pliku", ex);
            }
        }

        // Zapisanie zawartości pliku na dysku
        private bool plik_pobierz(long dane_id, string sciezka)
        {
            try
            {
                DataTable dane = global::SQL.ObiektFile.pObiektFile_lst(App.SQLConnection, null, dane_id);
                // Anything but exactly one row is turned into an exception so it reaches the same
                // error report and false result.
                if (dane.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pObiektFile_lst zwróciła nieprawidłową liczbę wierszy (" + dane.Rows.Count.ToString() + ")");
                // A null content column writes an empty file instead of failing; an existing file
                // at the path is overwritten.
                File.WriteAllBytes(sciezka, dane.Rows[0]["dane"] as byte[] ?? new byte[0]);
                return true;
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania pliku", ex);
                return false;
            }
        }

        // Usunięcie pliku
        private void dtg_lista_dell(DataGridViewRow row)
        {
            long dane_id = (long)row.Cells[this.dtg_lista_dane_id.Index].Value;
            string nazwa = row.Cells[this.dtg_lista_nazwa.Index].Value.ToString();
            // Nothing is sent to the database unless the user answers Yes.
            if (MessageBox.Show(this, "Czy usunąć plik '" + nazwa + "' ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SqlTransaction transakcja = null;
            try
            {
                string komunikat = "";
                short blad = -255;
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                // Name and user go with the id to the procedure; blad uses the same -255 start and
                // -100 threshold as in plik_zapisz.
                global::SQL.ObiektFile.pObiektFile_del(App.SQLConnection, transakcja, dane_id, nazwa, PS_Usr.Nazwa, ref blad, ref komunikat);
                this.Cursor = Cursors.Default;
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieoczekiwany błąd podczas usuwania pliku !";
                    MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The deleted id is passed to dtg_lista_load, so only that id is merged, not the
                // whole list.
                this.dtg_lista_load(dane_id);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "usuwania pliku", ex);
            }
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            // Select gives the grid focus, which the edit and delete properties check through
            // GetActiveControl.
            this.dtg_lista.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo trafiony = this.dtg_lista.HitTest(e.X, e.Y);
                // A right-click on a row moves the selection to it before the menu is built, so
                // the menu items act on that row; off rows the selection stays as it was.
                if (trafiony.RowIndex >= 0)
                {
                    this.dtg_lista.ClearSelection();
                    this.dtg_lista.Rows[trafiony.RowIndex].Selected = true;
                }
                this.PrepareContextMenu().Show(this.dtg_lista, e.Location);
            }
        }

        private void dtg_lista_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Header and empty-area double-clicks give RowIndex -1 and are ignored; the null check
            // covers a base property that returns no handler.
            if (e.Button == MouseButtons.Left && this.dtg_lista.HitTest(e.X, e.Y).RowIndex >= 0 && this.PreViewItemClick != null)
                this.PreViewItemClick(sender, e);
        }

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes alter which handlers the menu properties return, so the menu is
            // asked to rebuild.
            this.OnTopMenuItemsChanged();
        }

        #endregion Methods
    }
}
