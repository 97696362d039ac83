/*
 * Lists sick-pay benefits and breaks in two grids on separate tabs, filtered by a shared date
 * range, a period combo and a person combo. The constructor sets the grids and the default dates,
 * and OnShown fills the combos and both grids before it attaches the filter handlers. Toolbar
 * actions work on the grid of the open tab through dtg_aktywny. Editing opens an MDI window and
 * reloads a grid when that window closes with OK. Deleting uses one transaction per selected row,
 * and the print menu picks the report for the open tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Lista zasiłków i przerw RSA
    /// </summary>
    public partial class frm_prc_abs_zasilek_przerwa : RapidsBiznes.Controls.FormList
    {
        #region Konstruktor

        public frm_prc_abs_zasilek_przerwa()
        {
            InitializeComponent();
            // Only the designer columns are shown. Other code reads the document id from cell 0
            // and the person id from cell 1, so the column order must stay as it is.
            dtg_zasilki.AutoGenerateColumns = false;
            dtg_przerwy.AutoGenerateColumns = false;

            // The list starts with the current year.
            dtp_filtr_data_od.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtp_filtr_data_do.Value = new DateTime(DateTime.Today.Year, 12, 31);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the combo and grid loads, which can be slow.
            Application.DoEvents();

            App.ComboLoad(App.SQLConnection, null, cmb_okres);
            App.ComboLoad(App.SQLConnection, null, cmb_lista_osob);
            dtg_zasilki_load();
            dtg_przerwy_load();
            // The filter handlers are attached only after the combos and grids are loaded, so
            // filling the combos does not set off extra reloads.
            dtp_filtr_data_od.ValueChanged += filtr_Changed;
            dtp_filtr_data_do.ValueChanged += filtr_Changed;
            cmb_okres.SelectedIndexChanged += filtr_Changed;
            cmb_lista_osob.SelectedIndexChanged += filtr_Changed;
        }

        #endregion

        #region Obsługa zdarzeń menu

        /// <summary>
        /// The grid of the open tab: benefits or breaks.
        /// </summary>
        private DataGridView dtg_aktywny { get { return tab_lista.SelectedTab == tp_zasilki ? (DataGridView)dtg_zasilki : dtg_przerwy; } }

        public override EventHandler RefreshItemClick
        {
            // Both grids are reloaded because they share the same filter.
            get { return (o, e) => { dtg_zasilki_load(); dtg_przerwy_load(); }; }
        }

        public override EventHandler AddItemClick
        {
            // An id of 0 and a person of 0 open an empty document of the type shown on the open
            // tab.
            get { return (o, e) => { Edytuj(0, 0); }; }
        }

        public override EventHandler EditItemClick
        {
            get
            {
                // The getter is evaluated each time the menu asks for it. Editing needs exactly
                // one selected row, and the cell values are cast to long, so they must hold Int64.
                if (dtg_aktywny.SelectedRows.Count == 1)
                    return (o, e) => { Edytuj((long)dtg_aktywny.SelectedRows[0].Cells[0].Value, (long)dtg_aktywny.SelectedRows[0].Cells[1].Value); };
                else return base.EditItemClick;
            }
        }

        public override EventHandler DellItemClick
        {
            get
            {
                // Deleting is offered when at least one row is selected, and each selected row is
                // removed in Usun.
                if (dtg_aktywny.SelectedRows.Count > 0)
                    return (o, e) => { Usun(); };
                else return base.DellItemClick;
            }
        }

        public override EventHandler PrintItemClick
        {
            get
            {
                return (o, e) =>
                {
                    mi_drukuj_dokument.Enabled = dtg_aktywny.SelectedRows.Count > 0;
                    // The card report is enabled only on the benefits tab with exactly one row
                    // selected, the same condition that mi_drukuj_karta_Click checks again.
                    mi_drukuj_karta.Enabled = tab_lista.SelectedTab == tp_zasilki && dtg_zasilki.SelectedRows.Count == 1;
                    menu_drukuj.Show(GetPrintContextMenuShowPoint(o, menu_drukuj));
                };
            }
        }

        #endregion

        #region Lista

        /// <summary>
        /// Every filter change reloads both grids, so the two tabs always show the same filter.
        /// </summary>
        private void filtr_Changed(object sender, EventArgs e)
        {
            dtg_zasilki_load();
            dtg_przerwy_load();
        }

        private void dtg_zasilki_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Only the date part of the pickers is used. A combo with no selection passes 0
                // through the ?? 0L fallback, and the four leading ids are passed as 0.
                dtg_zasilki.DataSource = PrcAbsZasilek.pPrcAbsZasilek_lst(App.SQLConnection, null, 0, 0, 0, 0,
                    dtp_filtr_data_od.Value.Date, dtp_filtr_data_do.Value.Date, Convert.ToInt64(cmb_okres.SelectedValue ?? 0L),
                    Convert.ToInt64(cmb_lista_osob.SelectedValue ?? 0L), PS_Usr.UsrId);
            }
            catch (Exception err) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania zasiłków", err); }
            // The cursor is reset both in the catch and here. After an error the grid keeps its
            // previous DataSource.
            this.Cursor = Cursors.Default;
        }

        private void dtg_przerwy_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                dtg_przerwy.DataSource = PrcAbsPrzerwa.pPrcAbsPrzerwa_lst(App.SQLConnection, null, 0, 0, 0, 0,
                    dtp_filtr_data_od.Value.Date, dtp_filtr_data_do.Value.Date, Convert.ToInt64(cmb_okres.SelectedValue ?? 0L),
                    Convert.ToInt64(cmb_lista_osob.SelectedValue ?? 0L), PS_Usr.UsrId);
            }
            catch (Exception err) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania przerw", err); }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Otwarcie dokumentu zasiłku lub przerwy (id 0 = nowy)
        /// </summary>
        private void Edytuj(long id, long pracownik_id)
        {
            // The type of window to open is chosen by the tab that is open at the time of the
            // call.
            Form okno;
            if (tab_lista.SelectedTab == tp_zasilki)
                okno = App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_zasilek_edit>(new frm_prc_abs_zasilek_edit(id, pracownik_id), this);
            else
                okno = App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_przerwa_edit>(new frm_prc_abs_przerwa_edit(id, pracownik_id), this);
            // Subscribing here lets the list refresh after the edit window saves.
            okno.FormClosed += okno_FormClosed;
        }

        private void okno_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The list may already be closed when the edit window closes, so IsDisposed is checked
            // first. The grid to reload is chosen by the type of the window, not by the tab that
            // is open now.
            if (!IsDisposed && (sender as Form).DialogResult == DialogResult.OK)
            {
                if (sender is frm_prc_abs_zasilek_edit) dtg_zasilki_load(); else dtg_przerwy_load();
            }
        }

        /// <summary>
        /// Usunięcie zaznaczonych dokumentów
        /// </summary>
        private void Usun()
        {
            // The tab is read once, before the confirmation, so the reload at the end matches the
            // rows that were deleted.
            bool czy_zasilki = tab_lista.SelectedTab == tp_zasilki;
            if (MessageBox.Show(this, czy_zasilki ? "Czy na pewno chcesz usunąć zaznaczone zasiłki ?" : "Czy na pewno chcesz usunąć zaznaczone przerwy ?",
                "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Each row has its own transaction. A failing row is rolled back alone, and rows
            // deleted before it stay committed.
            foreach (DataGridViewRow row in dtg_aktywny.SelectedRows)
            {
                string komunikat_opis = "";
                // -255 counts as a failure under the <= -100 check below. If the procedure leaves
                // the code unchanged, the row is rolled back and a message is shown. A code of 0
                // commits.
                short komunikat_nr = -255;
                SqlTransaction trans = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    trans = App.SQLConnection.BeginTransaction();
                    if (czy_zasilki)
                        PrcAbsZasilek.pPrcAbsZasilek_del(App.SQLConnection, trans, 0, (long)row.Cells[0].Value, PS_Usr.Nazwa, ref komunikat_nr, ref komunikat_opis);
                    else
                        PrcAbsPrzerwa.pPrcAbsPrzerwa_del(App.SQLConnection, trans, 0, (long)row.Cells[0].Value, PS_Usr.Nazwa, ref komunikat_nr, ref komunikat_opis);
                    this.Cursor = Cursors.Default;
                    // A code of -100 or lower rolls back and shows the procedure's text, or a
                    // generic message when that text is empty.
                    if (komunikat_nr <= -100) { trans.Rollback(); MessageBox.Show(this, string.IsNullOrEmpty(komunikat_opis) ? "Wystąpił nieoczekiwany błąd podczas usuwania !" : komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    else trans.Commit();
                }
                catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } App.OnError(this, "usuwania", err); }
            }
            // The grid is reloaded once after all rows are processed, including when some of them
            // failed.
            if (czy_zasilki) dtg_zasilki_load(); else dtg_przerwy_load();
        }

        private void dtg_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header. Because the getter is evaluated again here, a
            // double-click edits only when exactly one row is selected.
            if (e.RowIndex >= 0 && EditItemClick != null) EditItemClick(sender, e);
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dtg = sender as DataGridView;
            // A right click on a row that is not selected clears the selection so the menu acts on
            // that row alone. A right click on a row that is already selected keeps a multi-row
            // selection. A click outside the rows clears the selection.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hit = dtg.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    if (!dtg.Rows[hit.RowIndex].Selected) dtg.ClearSelection();
                    dtg.Rows[hit.RowIndex].Selected = true;
                }
                else dtg.ClearSelection();
                ShowContextMenu(dtg, e.Location);
            }
        }

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            // The Edit and Delete getters depend on the selection count, so the toolbar state is
            // refreshed after each selection change.
            OnTopMenuItemsChanged();
        }

        #endregion

        #region Wydruki

        private void mi_drukuj_dokument_Click(object sender, EventArgs e)
        {
            // The ids come from cell 0 of the selected rows of the open tab.
            List<long> id = new List<long>();
            foreach (DataGridViewRow row in dtg_aktywny.SelectedRows) id.Add((long)row.Cells[0].Value);
            if (tab_lista.SelectedTab == tp_zasilki) Drukuj(sender, e, new WdrPrcAbsZasilek(this, id));
            else Drukuj(sender, e, new WdrPrcAbsPrzerwa(this, id));
        }

        private void mi_drukuj_lista_Click(object sender, EventArgs e)
        {
            if (tab_lista.SelectedTab == tp_zasilki)
            {
                WdrPrcAbsZasilekLista raport = new WdrPrcAbsZasilekLista(this);
                // The list report takes every row now in the grid, that is the current filter
                // result, together with the filter dates.
                foreach (DataGridViewRow row in dtg_zasilki.Rows) raport.Zasilek_id.Add((long)row.Cells[0].Value);
                raport.Okres_zas_od = dtp_filtr_data_od.Value.Date;
                raport.Okres_zas_do = dtp_filtr_data_do.Value.Date;
                Drukuj(sender, e, raport);
            }
            else
            {
                WdrPrcAbsPrzerwaLista raport = new WdrPrcAbsPrzerwaLista(this);
                foreach (DataGridViewRow row in dtg_przerwy.Rows) raport.Przerwa_id.Add((long)row.Cells[0].Value);
                raport.Okres_zas_od = dtp_filtr_data_od.Value.Date;
                raport.Okres_zas_do = dtp_filtr_data_do.Value.Date;
                Drukuj(sender, e, raport);
            }
        }

        private void mi_drukuj_karta_Click(object sender, EventArgs e)
        {
            // The card needs exactly one benefit row. It uses the person id from cell 1 and the
            // filter date range.
            if (dtg_zasilki.SelectedRows.Count != 1) return;
            Drukuj(sender, e, new WdrPrcAbsKartaZas(this, (long)dtg_zasilki.SelectedRows[0].Cells[1].Value,
                dtp_filtr_data_od.Value.Date, dtp_filtr_data_do.Value.Date));
        }

        #endregion
    }
}
