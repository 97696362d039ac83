/*
 * Lists employees for a chosen month or year and lets the user edit or preview their time-record
 * rows, or apply a key-mapped code to the selected rows inside one SQL transaction. On first show
 * the form fills the absence and schedule combos, the cached period set, the holiday set and then
 * the employee grid. After that, moving the date picker resolves a period from the cache and
 * reloads the holidays and employees. The current period in _okres is shared by every loader and
 * is null when no cached period matches, which disables key-driven saves. After an edit or save,
 * only the affected record rows are reloaded through dtg_rcp_load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL;
using RapidsBiznes.SQL.Typy;
using IReports;
using RapidsBiznes.Controls;
using SoftinControls;
using App = RapidsBiznes.App;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_rcp_lista : BaseForm, IReports.IRaportForm
    {
        /// <summary>
        /// Current period, or null when the picker date matches no cached period; then
        /// ProcessCmdKey ignores code keys and the employee query is sent period id 0.
        /// </summary>
        private Okres _okres = null;
        /// <summary>
        /// Holiday dates for the current period's year and month, cleared and refilled by
        /// swieta_load.
        /// </summary>
        HashSet<DateTime> _swieta = new HashSet<DateTime>();
        /// <summary>
        /// Periods read once in okresy_load; dtp_data_ValueChanged searches them, so any period
        /// missing here can never become current.
        /// </summary>
        HashSet<Okres> _okresy = new HashSet<Okres>();

        
        /// <summary>
        /// Passing 0 to dtg_pracownicy_load reloads the whole employee list instead of a single
        /// row.
        /// </summary>
        public override EventHandler RefreshItemClick { get { return delegate { dtg_pracownicy_load(0); dtg_pracownicy.Select(); }; } }
        public override EventHandler EditItemClick
        {
            get
            {
                // The employee and period ids are read from the first selected row, while every
                // selected row's record id and date are handed to the editor.
                if (dtg_rcp.Focused && dtg_rcp.SelectedRows.Count > 0)
                {
                    return delegate { Edytuj(this.dtg_rcp.SelectedRows, (long)dtg_rcp.SelectedRows[0].Cells[dtg_rcp_pracownik_id.Index].Value, (long)dtg_rcp.SelectedRows[0].Cells[dtg_rcp_okres_id.Index].Value, false); };
                }
                return base.EditItemClick;
            }
        }
        public override EventHandler PreViewItemClick
        {
            get
            {
                // Preview needs exactly one selected row, whereas edit accepts several; in other
                // cases the base handler is used.
                if (dtg_rcp.Focused && dtg_rcp.SelectedRows.Count == 1)
                {
                    return delegate { Edytuj(this.dtg_rcp.SelectedRows, (long)dtg_rcp.SelectedRows[0].Cells[dtg_rcp_pracownik_id.Index].Value, (long)dtg_rcp.SelectedRows[0].Cells[dtg_rcp_okres_id.Index].Value, true); };
                }
                return base.PreViewItemClick;
            }
        }
        /// <summary>
        /// Builds a map from record id to date for the selected rows; Dictionary.Add throws if two
        /// rows carry the same record id. After the dialog closes with OK, only the records of
        /// edit.PracownikId are reloaded, passing record id 0 and no date.
        /// </summary>
        private void Edytuj(DataGridViewSelectedRowCollection rows, long pracownik_id, long okres_id, bool czy_podglad)
        {
            Dictionary<long, DateTime> rcp_ids = new Dictionary<long, DateTime>();
            if (rows != null)
            {
                foreach (DataGridViewRow row in rows) { rcp_ids.Add((long)row.Cells[dtg_rcp_rcp_id.Index].Value, (DateTime)row.Cells[dtg_rcp_data.Index].Value); }
            }
            using (frm_rcp_edit edit = new frm_rcp_edit(rcp_ids, pracownik_id, okres_id, czy_podglad))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    dtg_rcp_load(edit.PracownikId, 0, null);
                }
            }
        }

        public frm_rcp_lista()
        {
            InitializeComponent();
            // Columns are defined with fixed DataPropertyName bindings, so automatic column
            // generation is turned off to avoid duplicates from the bound tables.
            this.dtg_pracownicy.AutoGenerateColumns = false;
            this.dtg_rcp.AutoGenerateColumns = false;
            this.dtg_rcpr.AutoGenerateColumns = false;

            this.dtg_rcp.ColumnHeadersDefaultCellStyle.Font = new Font(dtg_rcp.Font.FontFamily, 8f);
            // A header such as "A/B" is shown on two lines.
            foreach (DataGridViewColumn c in this.dtg_rcpr.Columns) { c.HeaderText = c.HeaderText.Replace("/", Environment.NewLine); }

            // The Tag holds the yearly-mode flag, with false meaning monthly; the date handlers
            // cast it to bool, so it must be set before any of them run.
            this.btn_czy_rok.Tag = false;

            this.dtg_rcp_prcdyzm.Visible = RapidsBiznesPersonelModul.Parametry.Czy_dyzury;
            this.dtg_rcp_prcdyzp.Visible = RapidsBiznesPersonelModul.Parametry.Czy_dyzury;
            // The column is shown only when that parameter is non-zero.
            this.dtg_pracownicy_czy_okrroz.Visible = RapidsBiznesPersonelModul.Parametry.Gnadl_sred_tyg != 0;

            this.lbl_dyzur.Visible = RapidsBiznesPersonelModul.Parametry.Czy_dyzury;
        }
        /// <summary>
        /// The order matters: the combos are filled first because dtg_pracownicy_load reads their
        /// selected values, and okresy_load sets _okres before swieta_load needs it. DoEvents lets
        /// the form paint before these blocking loads. The checkbox filter on the employment column
        /// is set to Checked only after the grid has been filled.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();
            cmb_filtr_absencja_load();
            cmb_filtr_grafik_load();
            okresy_load();
            swieta_load();
            dtg_pracownicy_load(0);
            foreach (IGridFiltrControl c in dtg_pracownicy_filtr.Filters)
            {
                if (c.DataGridViewColumn == dtg_pracownicy_czy_zatr && c is GridFiltrCheckBox)
                {
                    (c as GridFiltrCheckBox).CheckState = CheckState.Checked;
                }
            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.dtg_rcp_SetFilterWidth();
            this.dtg_rcpr_SetFilterWidth();
        }
        /// <summary>
        /// KlawFun maps the pressed key to a code, and only a positive code is handled here. Each
        /// selected row is sent separately with a one-element id list, all inside one transaction.
        /// A result of -100 or lower rolls back every row and stops. Because komunikat is passed by
        /// ref across all the calls, the info box shows whatever text the calls left in it. The
        /// method returns true whenever a code was handled, even after an error, so the key goes no
        /// further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.dtg_rcp.Visible && this.dtg_rcp.SelectedRows.Count > 0 && _okres != null)
            {
                long kod = RapidsBiznesPersonelModul.KlawFun(keyData);
                if (kod > 0)
                {
                    SqlTransaction transaction = null;
                    try
                    {
                        transaction = App.SQLConnection.BeginTransaction();
                        string komunikat = "";
                        // Starting value before the first call; the procedure writes the real
                        // result through the ref.
                        short result = -255;
                        foreach (DataGridViewRow row in dtg_rcp.SelectedRows)
                        {
                            DDane pracownik_ids = new DDane();
                            pracownik_ids.Add((long)row.Cells[dtg_rcp_pracownik_id.Index].Value);
                            DateTime data = (DateTime)row.Cells[dtg_rcp_data.Index].Value;
                            RapidsBiznesPersonelModule.SQL.PrcRCP.pPrcRCPZb(App.SQLConnection, transaction, PS_Usr.UsrId, _okres.Okres_id, data, kod, pracownik_ids, 0, ref result, ref komunikat);
                            if (result <= -100)
                            {
                                transaction.Rollback();
                                if (string.IsNullOrEmpty(komunikat))
                                {
                                    MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                return true;
                            }
                        }
                        transaction.Commit();
                        if (!string.IsNullOrEmpty(komunikat)) { MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        // Each saved row is reloaded by employee, record id and date so that only
                        // those rows refresh.
                        foreach (DataGridViewRow row in dtg_rcp.SelectedRows)
                        {
                            dtg_rcp_load((long)row.Cells[dtg_rcp_pracownik_id.Index].Value, (long)row.Cells[dtg_rcp_rcp_id.Index].Value, (DateTime)row.Cells[dtg_rcp_data.Index].Value);
                        }
                    }
                    catch (Exception e)
                    {
                        // The rollback is wrapped because it can fail too, for example when
                        // BeginTransaction threw and transaction is still null.
                        try { transaction.Rollback(); } catch { }
                        App.OnError(this, "zapisu danych", e);
                    }
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Fills the period cache and then takes the application's current period directly, rather
        /// than looking it up in the cache.
        /// </summary>
        private void okresy_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (Okres row in Okres.Parse(RapidsBiznes.App.pAppCombo(App.SQLConnection, null, this.Name, "cmb_filtr_okres", PS_Usr.UsrId).CreateDataReader())) { _okresy.Add(row); }
                _okres = App.OkresBierzacy;
                // The handler is detached while the picker is set to the first day of the period's
                // month, so this assignment does not trigger a second reload; OnShown does the
                // loading next.
                dtp_data.ValueChanged -= dtp_data_ValueChanged;
                dtp_data.Value = new DateTime(_okres.Rok, _okres.Msc, 1);
                dtp_data.ValueChanged += dtp_data_ValueChanged;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania okresów", ex); }
        }
        private void cmb_filtr_absencja_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                App.ComboLoad(App.SQLConnection, null, cmb_filtr_absencja);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania absencji", ex); }
        }
        private void cmb_filtr_grafik_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                App.ComboLoad(App.SQLConnection, null, this.cmb_filtr_grafik);
                // With one entry or none, the schedule filter has nothing to choose from, so its
                // label, combo and grid column are hidden.
                if (this.cmb_filtr_grafik.Items.Count <= 1)
                {
                    this.lbl_filtr_grafik.Visible = false;
                    this.cmb_filtr_grafik.Visible = false;
                    this.dtg_rcp_grafik.Visible = false;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania grafików", ex); }
        }

        /// <summary>
        /// Flips the mode; the button text names the mode it will switch to next. The handler is
        /// called directly because the picker value itself does not change and would not raise
        /// ValueChanged.
        /// </summary>
        private void btn_czy_rok_Click(object sender, EventArgs e)
        {
            btn_czy_rok.Tag = !(bool)btn_czy_rok.Tag;
            if ((bool)btn_czy_rok.Tag)
            {
                this.btn_czy_rok.Text = "Miesięczny";
                dtp_data.CustomFormat = "yyyy";
            }
            else
            {
                this.btn_czy_rok.Text = "Roczny";
                dtp_data.CustomFormat = "yyyy-MM";
            }
            dtp_data_ValueChanged(sender, e);
        }
        private void btn_dalej_Click(object sender, EventArgs e)
        {
            // Assigning Value raises ValueChanged, which re-resolves the period and reloads the
            // data.
            if ((bool)btn_czy_rok.Tag) { dtp_data.Value = dtp_data.Value.AddYears(1); }
            else { dtp_data.Value = dtp_data.Value.AddMonths(1); }
        }
        private void btn_wstecz_Click(object sender, EventArgs e)
        {
            if ((bool)btn_czy_rok.Tag) { dtp_data.Value = dtp_data.Value.AddYears(-1); }
            else { dtp_data.Value = dtp_data.Value.AddMonths(-1); }
        }
        /// <summary>
        /// In yearly mode the first cached period with a matching year is taken, whichever the set
        /// enumerates first; in monthly mode both the year and the month must match. With no match,
        /// _okres stays null, swieta_load keeps the old holidays, and employees load with period 0.
        /// </summary>
        private void dtp_data_ValueChanged(object sender, EventArgs e)
        {
            _okres = null;
            foreach (Okres row in _okresy)
            {
                if ((bool)btn_czy_rok.Tag) { if (row.Rok == dtp_data.Value.Year) { _okres = row; break; } }
                else { if (row.Rok == dtp_data.Value.Year && row.Msc == dtp_data.Value.Month) { _okres = row; break; } }
            }
            swieta_load();
            dtg_pracownicy_load(0);
        }

        /// <summary>
        /// Does nothing without a period. If the query fails partway, the set can be left partly
        /// filled.
        /// </summary>
        private void swieta_load()
        {
            if (_okres != null)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    _swieta.Clear();
                    foreach (DataRow dr in RCPKalendarzSwi.pPrcRCPKalendarzSwi_lst(App.SQLConnection, null, _okres.Rok, _okres.Msc).Rows) { _swieta.Add((DateTime)dr["data"]); }
                }
                catch (Exception ex) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania dni świątecznych", ex); }
                this.Cursor = Cursors.Default;
            }
        }
        #region dtg_pracownicy
        /// <summary>
        /// With pracownik_id 0, the whole grid is rebound and the previous sort column and
        /// direction are applied again. With a non-zero id, only that employee's row in the bound
        /// DataTable is updated, or added if it is missing. The selection is captured before the
        /// reload and restored by employee id afterwards.
        /// </summary>
        private void dtg_pracownicy_load(long pracownik_id)
        {
            this.Cursor = Cursors.WaitCursor;
            DataGridViewColumn sort_kolumna = this.dtg_pracownicy.SortedColumn;
            System.Windows.Forms.SortOrder sort_order = this.dtg_pracownicy.SortOrder;

            try
            {
                long pracownik_id_bierz = 0;
                if (this.dtg_pracownicy.SelectedRows.Count == 1)
                {
                    pracownik_id_bierz = (long)this.dtg_pracownicy.SelectedRows[0].Cells[dtg_pracownicy_pracownik_id.Index].Value;
                }
                long grafik_id = 0;
                if (this.cmb_filtr_grafik.SelectedValue is long) { grafik_id = (long)cmb_filtr_grafik.SelectedValue; }

                // A tri-state ECP box in the indeterminate state sends null, meaning no filter; no
                // chosen absence sends 0.
                DataTable dtb_pracownicy = PrcRCP.pPrcRCP_lst_prc(App.SQLConnection, null, (_okres == null ? 0 : _okres.Okres_id), pracownik_id, chb_czy_prcrozl.Checked, (chb_czy_ecp.CheckState == CheckState.Indeterminate ? null : new bool?(chb_czy_ecp.CheckState == CheckState.Checked)), (cmb_filtr_absencja.SelectedValue is long ? (long)cmb_filtr_absencja.SelectedValue : 0), 0, grafik_id, PS_Usr.UsrId);

                // A single-employee refresh requires exactly one returned row.
                if (pracownik_id != 0 && dtb_pracownicy.Rows.Count != 1) { throw new ArgumentOutOfRangeException("Procedura pPrcRCP_lst_prc zwróciła nieprawidłową liczbę wierszy"); }

                if (pracownik_id == 0)
                {
                    this.dtg_pracownicy.DataSource = new BindingSource(dtb_pracownicy, null);
                    if (sort_kolumna != null)
                    {
                        this.dtg_pracownicy.Sort(sort_kolumna, sort_order == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
                    }
                }
                else
                {
                    DataRow row_bierz = null;
                    DataTable dt = ((this.dtg_pracownicy.DataSource as BindingSource).DataSource as DataTable);
                    // Finds the bound row by the pracownik_id column value.
                    foreach (DataRow r in dt.Rows) { if ((long)r.ItemArray[dt.Columns["pracownik_id"].Ordinal] == pracownik_id) { row_bierz = r; break; } }
                    if (row_bierz != null)
                    {
                        if (dtb_pracownicy.Rows.Count > 0)
                        {
                            row_bierz.ItemArray = dtb_pracownicy.Rows[0].ItemArray;
                        }
                        else
                        {
                            dt.Rows.Remove(row_bierz);
                        }
                    }
                    else if (row_bierz == null && dtb_pracownicy.Rows.Count > 0)
                    {
                        dt.Rows.Add(dtb_pracownicy.Rows[0].ItemArray);
                    }
                }
                if (pracownik_id_bierz > 0)
                {
                    foreach (DataGridViewRow row in dtg_pracownicy.Rows)
                    {
                        row.Selected = pracownik_id_bierz.Equals(row.Cells[dtg_pracownicy_pracownik_id.Index].Value);
                    }
                }
                if (this.dtg_pracownicy.SelectedRows.Count == 1)
                {
                    // Keeps the selected row two rows below the top: at index 5, the first
                    // displayed row is 3; at index 0 or 1, it is 0.
                    if (this.dtg_pracownicy.SelectedRows[0].Index > 1) { this.dtg_pracownicy.FirstDisplayedScrollingRowIndex = this.dtg_pracownicy.SelectedRows[0].Index - 2; }
                    else { this.dtg_pracownicy.FirstDisplayedScrollingRowIndex = 0; }
                }
            }
            catch (Exception ex) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania pracowników", ex); }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Builds a row filter such as "name=1" for Checked or "name=0" for Unchecked; the
        /// indeterminate state clears the filter.
        /// </summary>
        private void dtg_pracownicy_filtr_rcp_blad_FilterChange(object sender, EventArgs e)
        {
            string filtr = "";
            if (dtg_pracownicy_filtr_rcp_blad.CheckState != CheckState.Indeterminate) { filtr = dtg_pracownicy_rcp_blad.DataPropertyName + "=" + (dtg_pracownicy_filtr_rcp_blad.CheckState == CheckState.Checked ? "1" : "0"); }
            this.dtg_pracownicy_filtr.CustomFilterString = filtr;
        }
        private void dtg_pracownicy_filtr_AllocateFilter(object sender, GridFiltrEventArgs e)
        {
            if (e.Control.DataGridViewColumn == dtg_pracownicy_nrewid || e.Control.DataGridViewColumn == dtg_pracownicy_pracownik)
            {
                // Removing the handler before adding it keeps it from being attached twice if the
                // same control is allocated again.
                e.Control.FilterChange -= dtg_pracownicy_filtr_control_FilterChange;
                e.Control.FilterChange += dtg_pracownicy_filtr_control_FilterChange;
            }
            else if (e.Control == this.dtg_pracownicy_filtr_rcp_blad)
            {
                this.dtg_pracownicy_filtr_rcp_blad.Visible = true;
            }
        }
        /// <summary>
        /// Editing the number or name filter sorts the grid ascending by that column; a failure to
        /// sort is ignored.
        /// </summary>
        private void dtg_pracownicy_filtr_control_FilterChange(object sender, EventArgs e)
        {
            IGridFiltrControl control = sender as IGridFiltrControl;
            if (control == null) { return; }
            try
            {
                this.dtg_pracownicy.Sort(control.DataGridViewColumn, ListSortDirection.Ascending);
            }
            catch { }
        }
        #endregion
    }
}
