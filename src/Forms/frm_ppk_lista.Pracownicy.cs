/*
 * Employee-list part of the PPK form. The constructor builds a twelve-row month table for the
 * ledger grid. OnShown reads the periods, copies the current one into _okres, dtp_data and
 * num_poz_rok, and then opens the employees' tab. The employee grid is read for the last day of
 * the chosen month. Its selection sets _pracownik_id and reloads the lower tab, which the year box
 * also reloads after it rewrites every month row's year. Right click selects the row under the
 * mouse and shows a context menu. Double click opens the employee's first PPK row, or a new one
 * when there is none.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_ppk_lista : BaseForm
    {
        /// <summary>
        /// Replaced as a whole on each okresy_load with the periods parsed from pOkres_lst.
        /// </summary>
        private List<Okres> _okresy = new List<Okres>();

        /// <summary>
        /// Indexed by month minus one, so months 1 to 12 need exactly these twelve entries.
        /// </summary>
        private static readonly string[] _miesiace = { "Styczeń", "Luty", "Marzec", "Kwiecień", "Maj", "Czerwiec", "Lipiec", "Sierpień", "Wrzesień", "Październik", "Listopad", "Grudzień" };

        public frm_ppk_lista()
        {
            InitializeComponent();
            // Only the columns defined on each grid are shown when a procedure result becomes its
            // DataSource.
            dtg_lista.AutoGenerateColumns = false;
            dtg_ppk.AutoGenerateColumns = false;
            dtg_dekprc.AutoGenerateColumns = false;
            dtg_pliki_xml.AutoGenerateColumns = false;
            dtg_poz.AutoGenerateColumns = false;
            dtg_poz_sum.AutoGenerateColumns = false;
            dtg_okres.AutoGenerateColumns = false;
            dtg_pliki.AutoGenerateColumns = false;
            dtg_pliki_poz.AutoGenerateColumns = false;

            LinkLabelToDatagridview(dtg_lista, lbl_liczba, "pracowników");
            LinkLabelToDatagridview(dtg_pliki_poz, lbl_uczestnicy, "pracowników");

            // The ledger's months: one row per month of the year chosen in num_poz_rok.
            DataTable okresy = new DataTable();
            okresy.Columns.Add("rok", typeof(int));
            okresy.Columns.Add("msc", typeof(int));
            okresy.Columns.Add("miesiac", typeof(string));
            for (int msc = 1; msc <= 12; msc++)
                okresy.Rows.Add((int)num_poz_rok.Value, msc, _miesiace[msc - 1]);
            dtg_okres.DataSource = okresy;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();
            // Runs first so that _okres is set before the tab handler loads lists for that period.
            okresy_load();

            // The employees' tab is the one shown first; the handler is detached while it is
            // selected and run once afterwards.
            tab_gora.SelectedIndexChanged -= tab_gora_SelectedIndexChanged;
            tab_gora.SelectedTab = tabp_pracownicy;
            tab_gora.SelectedIndexChanged += tab_gora_SelectedIndexChanged;
            tab_gora_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void okresy_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _okresy = Okres.Parse(Okres.pOkres_lst(App.SQLConnection, null, 0, 0).Tables[0].CreateDataReader());
                // The chosen period is the application's current one, not an entry picked from
                // _okresy.
                _okres = App.OkresBierzacy;
                // Set with the handlers detached, so nothing is loaded before OnShown loads the
                // tab itself.
                dtp_data.ValueChanged -= dtp_data_ValueChanged;
                dtp_data.Value = new DateTime(_okres.Rok, _okres.Msc, 1);
                dtp_data.ValueChanged += dtp_data_ValueChanged;
                num_poz_rok.ValueChanged -= num_poz_rok_ValueChanged;
                num_poz_rok.Value = _okres.Rok;
                num_poz_rok.ValueChanged += num_poz_rok_ValueChanged;
                // num_poz_rok's handler is detached above, so the month rows get the year here
                // directly.
                foreach (DataRow row in ((DataTable)dtg_okres.DataSource).Rows)
                    row["rok"] = _okres.Rok;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // On failure _okres keeps its earlier value. If that is null, dtg_lista_load falls
                // back to dtp_data's date.
                App.OnError(this, "pobierania okresów", ex);
            }
        }

        /// <summary>
        /// Pobranie listy pracowników na ostatni dzień wybranego miesiąca
        /// </summary>
        private void dtg_lista_load(long pracownik_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Uses the last day of the period's month. For example, Msc 2 in a leap year gives
                // DaysInMonth 29, so the list is read for the 29th.
                DateTime data = _okres != null
                    ? new DateTime(_okres.Rok, _okres.Msc, DateTime.DaysInMonth(_okres.Rok, _okres.Msc))
                    : dtp_data.Value.Date;
                DataTable lista = PrcPPK.pPrcPPK_lst_pracownik(App.SQLConnection, null, pracownik_id, PS_Usr.UsrId, data);
                // pracownik_id 0 reloads the whole list; otherwise only that employee's row.
                if (pracownik_id == 0)
                    dtg_lista.DataSource = new BindingSource(lista, null);
                else
                    AppUtils.AddDellDataRowToDataGridView(dtg_lista, dtg_lista_pracownik_id, pracownik_id, lista, false);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania pracowników", ex);
            }
        }

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            // The grid clears its selection when the form is disposed.
            if (Disposing || IsDisposed) return;
            OnTopMenuItemsChanged();
            // Reset first, so the id stays 0 when no row or several rows are selected. Only a
            // single selected row sets it.
            _pracownik_id = 0;
            if (dtg_lista.SelectedRows.Count == 1)
                _pracownik_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;
            // The lower tab follows the selected employee(s).
            tab_dol_SelectedIndexChanged(sender, e);
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_lista.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hit = dtg_lista.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    // Right-clicking a row outside the selection reduces the selection to that
                    // row. Right-clicking inside a multi-row selection keeps the whole selection
                    // for the menu. A click outside any row leaves the selection unchanged.
                    if (dtg_lista.Rows[hit.RowIndex].Selected == false)
                        dtg_lista.ClearSelection();
                    dtg_lista.Rows[hit.RowIndex].Selected = true;
                }
                ContextMenuStrip menu = PrepareContextMenu();
                menu.Show(dtg_lista, e.Location);
            }
        }

        /// <summary>
        /// Podwójne kliknięcie pracownika otwiera jego ostatnie PPK (lub nowe, gdy go nie ma)
        /// </summary>
        private void dtg_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            long pracownik_id = (long)dtg_lista.Rows[e.RowIndex].Cells[dtg_lista_pracownik_id.Index].Value;
            tab_dol.SelectedTab = tabp_ppk;
            dtg_ppk_load(pracownik_id, 0);
            // After the PPK grid is reloaded for this employee, its first row is edited. When the
            // grid is empty, null is passed so a new entry is created for the employee.
            dtg_ppk_edit(dtg_ppk.Rows.Count > 0 ? dtg_ppk.Rows[0] : null, new DDane(pracownik_id, ""));
        }

        private void num_poz_rok_ValueChanged(object sender, EventArgs e)
        {
            // Every month row gets the new year before the lower tab is reloaded for it.
            foreach (DataRow row in ((DataTable)dtg_okres.DataSource).Rows)
                row["rok"] = (int)num_poz_rok.Value;
            tab_dol_SelectedIndexChanged(sender, e);
        }
    }
}
