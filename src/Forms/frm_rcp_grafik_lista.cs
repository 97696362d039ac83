/*
 * Shows and edits the work plan of the schedule picked in the combo for the period set by the two
 * date pickers. Any change of those filters calls dtg_plan_load, which rebuilds the shift columns
 * and fills their cells. It leaves lookup data in the grid's Tags: the row holds the day, the
 * column holds the shift number and a filled cell holds the employee id. zmiana, data and
 * pracownik_id read these back, so every later action depends on a finished load. The toolbar
 * properties pick a handler from the focused grid and current cell, and each write runs in its own
 * transaction and then reloads.
 */
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Plan pracy: the days of a period (rows) and, for each shift of the chosen schedule, as many
    /// employee places as the parameter Grafik_prc_ile says (columns). A place is filled by
    /// choosing an employee available that day; with the Czy_dyzury parameter the duty shifts of
    /// the chosen employee's day are shown below.
    /// </summary>
    public partial class frm_rcp_grafik_lista : BaseForm
    {
        #region Fields

        // The schedule's shift codes (kod_id1..3) and the planned days of the shown period
        private long[] _kody = new long[3];
        /// <summary>
        /// Second table of the plan query, replaced on every load and null until a load succeeds;
        /// dtg_dyz_add searches it for the planned shift hours.
        /// </summary>
        private DataTable _plan;

        #endregion Fields

        #region Properties

        public override EventHandler RefreshItemClick
        {
            get
            {
                // Refresh rebuilds the whole grid from the database using the current filters.
                return (sender, e) => { this.dtg_plan_load(); };
            }
        }

        public override EventHandler AddItemClick
        {
            get
            {
                // The getter is read again after each cell change (OnTopMenuItemsChanged), so the
                // handler matches the current cell: a filled place plans its shift over a period,
                // a filled place with the duty grid focused adds a duty, and anything else opens a
                // new schedule (id 0).
                if (this.GetActiveControl() == this.dtg_plan && this.pracownik_id(this.dtg_plan.CurrentCell) > 0)
                {
                    return (sender, e) => { this.dtg_plan_okres(this.dtg_plan.CurrentCell); };
                }
                if (this.GetActiveControl() == this.dtg_dyz && this.dtg_plan.CurrentCell != null && this.pracownik_id(this.dtg_plan.CurrentCell) > 0)
                {
                    return (sender, e) => { this.dtg_dyz_add(this.dtg_plan.CurrentCell); };
                }
                return (sender, e) => { this.grafik_edit(0); };
            }
        }

        public override EventHandler EditItemClick
        {
            get
            {
                // An empty place column still gives a choice of employee; outside place columns
                // the selected schedule is edited, or the base action runs when none is selected.
                if (this.GetActiveControl() == this.dtg_plan && this.zmiana(this.dtg_plan.CurrentCell) > 0)
                {
                    return (sender, e) => { this.dtg_plan_wybor(this.dtg_plan.CurrentCell); };
                }
                if (this.cmb_grafik.SelectedValue is long)
                {
                    return (sender, e) => { this.grafik_edit((long)this.cmb_grafik.SelectedValue); };
                }
                return base.EditItemClick;
            }
        }

        public override EventHandler DellItemClick
        {
            get
            {
                if (this.GetActiveControl() == this.dtg_plan && this.pracownik_id(this.dtg_plan.CurrentCell) > 0)
                {
                    return (sender, e) =>
                    {
                        DataGridViewCell cell = this.dtg_plan.CurrentCell;
                        // Removal is done for that single day by planning shift code 0 for the
                        // cell's employee.
                        if (MessageBox.Show(this, "Czy usunąć z planu " + cell.Value + " ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            this.planuj(this.data(cell), this.data(cell), 0, this.pracownik_id(cell));
                    };
                }
                return base.DellItemClick;
            }
        }

        #endregion Properties

        #region Constructors

        public frm_rcp_grafik_lista()
        {
            InitializeComponent();
            // Only the designer's columns show, each bound through its DataPropertyName.
            this.dtg_dyz.AutoGenerateColumns = false;
        }

        #endregion Constructors

        #region Methods

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Processes pending window messages so the form is drawn before the queries below run.
            Application.DoEvents();

            // The period shown at first is the current month.
            RapidsBiznes.SQL.Okres okres = App.OkresBierzacy;
            this.dtp_data_od.Value = new DateTime(okres.Rok, okres.Msc, 1);
            // Example: a current period of month 2 of 2024 gives 1 Feb 2024 to 29 Feb 2024 (1 Mar
            // minus one day). Each assignment raises filtr_Changed, which may start a load before
            // the combo is filled.
            this.dtp_data_do.Value = this.dtp_data_od.Value.AddMonths(1).AddDays(-1);
            this.grp_dyz.Visible = RapidsBiznesPersonelModul.Parametry.Czy_dyzury;

            // Zero keeps whatever selection the combo has after filling.
            this.cmb_grafik_load(0);
            this.OnTopMenuItemsChanged();
        }

        private void cmb_grafik_load(long grafik_id)
        {
            try
            {
                // The handler is detached while items are filled and selected, so these changes
                // don't start a load each; the single load below runs even if filling failed.
                this.cmb_grafik.SelectedIndexChanged -= this.filtr_Changed;
                App.ComboLoad(App.SQLConnection, null, this.cmb_grafik);
                if (grafik_id > 0)
                    this.cmb_grafik.SelectedValue = grafik_id;
                this.cmb_grafik.SelectedIndexChanged += this.filtr_Changed;
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania grafików", ex);
            }
            this.dtg_plan_load();
        }

        private void filtr_Changed(object sender, EventArgs e)
        {
            this.dtg_plan_load();
        }

        // Otwarcie formatki grafiku (0 = nowy grafik)
        private void grafik_edit(long grafik_id)
        {
            frm_rcp_grafik_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_rcp_grafik_edit(grafik_id), this);
            // On OK the combo is refilled and the saved schedule selected; the IsDisposed check
            // covers this list being closed before the edit window.
            okno.FormClosed += (sender, e) =>
            {
                if (!this.IsDisposed && okno.DialogResult == DialogResult.OK)
                    this.cmb_grafik_load(okno.Grafik_id);
            };
        }

        #region dtg_plan

        /// <summary>
        /// Builds the plan grid: a row per day, and per shift of the schedule Grafik_prc_ile
        /// columns in which the employees planned on that shift are written in name order.
        /// </summary>
        private void dtg_plan_load()
        {
            this.dtg_plan.Rows.Clear();
            // Keeps the two frozen date and day columns and drops the place columns of the
            // previous load.
            while (this.dtg_plan.Columns.Count > 2)
                this.dtg_plan.Columns.RemoveAt(2);
            if (!(this.cmb_grafik.SelectedValue is long))
                return;
            long grafik_id = (long)this.cmb_grafik.SelectedValue;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable grafik = PrcRCPGrafik.pPrcRCPGrafik_lst(App.SQLConnection, null, grafik_id);
                DataSet dane = PrcRCPGrafik.pPrcRCPGrafikPlan_lst(App.SQLConnection, null, this.dtp_data_od.Value.Date, this.dtp_data_do.Value.Date, grafik_id);
                this._plan = dane.Tables[1];

                // At least one place per shift, even when the parameter is zero or negative.
                int ile = Math.Max(1, (int)RapidsBiznesPersonelModul.Parametry.Grafik_prc_ile);
                for (int z = 1; z <= 3; z++)
                {
                    // Only the schedule's first row is read, and a code of 0 means the shift is
                    // unused and gets no columns. Example: kod_id1=5, kod_id2=0, kod_id3=7 with
                    // ile=2 gives columns zm1_1, zm1_2, zm3_1 and zm3_2, headed with the shift
                    // name plus " 1" or " 2".
                    this._kody[z - 1] = (long)grafik.Rows[0]["kod_id" + z];
                    if (this._kody[z - 1] == 0)
                        continue;
                    for (int i = 1; i <= ile; i++)
                    {
                        DataGridViewTextBoxColumn kolumna = new DataGridViewTextBoxColumn();
                        kolumna.Name = "dtg_plan_zm" + z + "_" + i;
                        kolumna.HeaderText = grafik.Rows[0]["kod" + z + "_nazwa"] + (ile > 1 ? " " + i : "");
                        // The boxed shift number lets zmiana and the cell filter below tell place
                        // columns from the untagged date columns.
                        kolumna.Tag = z;
                        kolumna.ReadOnly = true;
                        kolumna.Width = 120;
                        this.dtg_plan.Columns.Add(kolumna);
                    }
                }

                foreach (DataRow dzien in dane.Tables[0].Rows)
                {
                    DateTime data = (DateTime)dzien["data"];
                    // Add returns the new row index; the row Tag keeps the date for data().
                    DataGridViewRow row = this.dtg_plan.Rows[this.dtg_plan.Rows.Add(data, dzien_nazwa(Convert.ToInt32(dzien["dzien"])))];
                    row.Tag = data;
                    for (int z = 1; z <= 3; z++)
                    {
                        DataGridViewCell[] miejsca = row.Cells.Cast<DataGridViewCell>().Where(c => (this.dtg_plan.Columns[c.ColumnIndex].Tag as int?) == z).ToArray();
                        // The date literal uses the #MM/dd/yyyy# form of DataTable.Select. Rows
                        // come sorted by employee name; people beyond the number of places are not
                        // shown, and unused places stay empty with a null Tag.
                        DataRow[] osoby = this._plan.Select("zmiana = " + z + " AND data = #" + data.ToString("MM/dd/yyyy") + "#", "pracownik");
                        for (int i = 0; i < miejsca.Length && i < osoby.Length; i++)
                        {
                            miejsca[i].Value = osoby[i]["pracownik"];
                            // Only filled places carry a Tag, so pracownik_id() is above 0 only on
                            // them.
                            miejsca[i].Tag = (long)osoby[i]["pracownik_id"];
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania planu pracy", ex);
            }
        }

        private static string dzien_nazwa(int dzien)
        {
            // Values 1..7 map Monday to Sunday; any other value throws, and the load's catch
            // reports it.
            return new string[] { "pn", "wt", "śr", "cz", "pt", "so", "nd" }[dzien - 1];
        }

        // The shift (1..3) of a place column, 0 for the date columns
        private int zmiana(DataGridViewCell cell)
        {
            return cell == null ? 0 : (this.dtg_plan.Columns[cell.ColumnIndex].Tag as int?) ?? 0;
        }

        private long pracownik_id(DataGridViewCell cell)
        {
            return cell != null && cell.Tag is long ? (long)cell.Tag : 0;
        }

        private DateTime data(DataGridViewCell cell)
        {
            // Holds for every row, since each row gets its date Tag when it is added.
            return (DateTime)this.dtg_plan.Rows[cell.RowIndex].Tag;
        }

        /// <summary>
        /// Offers the employees available on the cell's day (pPracownikWyborPlan); the chosen one
        /// takes the place, and the one who held it is taken off that day.
        /// </summary>
        private void dtg_plan_wybor(DataGridViewCell cell)
        {
            long poprzedni = this.pracownik_id(cell);
            DateTime dzien = this.data(cell);
            // Callers pass only place cells (zmiana above 0), and those exist only for shifts with
            // a non-zero code.
            long kod_id = this._kody[this.zmiana(cell) - 1];
            try
            {
                DataTable osoby = PrcRCPGrafik.pPracownikWyborPlan(App.SQLConnection, null, poprzedni, dzien, PS_Usr.UsrId);
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (DataRow osoba in osoby.Rows)
                {
                    // Declared inside the loop, so each menu item's closure keeps its own
                    // employee.
                    long wybrany = (long)osoba["pracownik_id"];
                    menu.Items.Add(osoba["pracownik"].ToString(), null, (sender, e) =>
                    {
                        // Picking a different person first removes the previous one from the day;
                        // picking the same person only plans again. Each planuj call commits and
                        // reloads on its own.
                        if (poprzedni > 0 && poprzedni != wybrany)
                            this.planuj(dzien, dzien, 0, poprzedni);
                        this.planuj(dzien, dzien, kod_id, wybrany);
                    });
                }
                // The menu opens under the cell; an empty result gives an empty menu.
                menu_show(menu, cell);
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania pracowników", ex);
            }
        }

        private void menu_show(ContextMenuStrip menu, DataGridViewCell cell)
        {
            System.Drawing.Rectangle rec = this.dtg_plan.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            menu.Show(this.dtg_plan, rec.Left, rec.Bottom);
        }

        // Zaplanowanie zmiany komórki pracownikowi na wybrany okres
        private void dtg_plan_okres(DataGridViewCell cell)
        {
            // The range starts at the cell's day and by default ends on the last day shown.
            using (frm_data_zakres okno = new frm_data_zakres("Zaplanuj zmianę w okresie", this.data(cell), this.dtp_data_do.Value.Date))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    this.planuj(okno.DataOd, okno.DataDo, this._kody[this.zmiana(cell) - 1], this.pracownik_id(cell));
            }
        }

        // Zapis planu: kod zmiany nomkod_id (0 = usunięcie z planu) dla pracownika w dniach data_od..data_do
        private void planuj(DateTime data_od, DateTime data_do, long nomkod_id, long pracownik_id)
        {
            SqlTransaction transakcja = null;
            try
            {
                string komunikat = "";
                // Starts at -255, which the check below treats as a failure unless the procedure
                // sets a higher value.
                short blad = -255;
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                PrcRCPGrafik.pPrcRCPGrafikPlan(App.SQLConnection, transakcja, (long)this.cmb_grafik.SelectedValue, data_od, data_do, nomkod_id,
                    new DDane(pracownik_id, ""), PS_Usr.Nazwa, ref blad, ref komunikat);
                this.Cursor = Cursors.Default;
                // Values at or below -100 mean failure: roll back and show the message or a
                // default text. Higher values commit, and a non-empty message is shown as
                // information.
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieoczekiwany błąd podczas zapisu planu !";
                    MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.dtg_plan_load();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Errors from this rollback are ignored, so the original exception is the one
                // reported.
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "zapisu planu", ex);
            }
        }

        private void dtg_plan_CurrentCellChanged(object sender, EventArgs e)
        {
            // Duties reload only when the panel is enabled by the parameter; the menu refresh
            // re-reads the Add/Edit/Delete properties for the new cell.
            if (this.grp_dyz.Visible)
                this.dtg_dyz_load();
            this.OnTopMenuItemsChanged();
        }

        private void dtg_plan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header rows and the date columns (zmiana 0) are ignored.
            if (e.RowIndex >= 0 && this.zmiana(this.dtg_plan.CurrentCell) > 0)
                this.dtg_plan_wybor(this.dtg_plan.CurrentCell);
        }

        private void dtg_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Focusing the grid makes GetActiveControl return it when the menu properties are
            // read. A right-click first moves the current cell to the clicked cell, so the menu
            // acts on it.
            grid.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo trafiony = grid.HitTest(e.X, e.Y);
                if (trafiony.RowIndex >= 0 && trafiony.ColumnIndex >= 0)
                    grid.CurrentCell = grid.Rows[trafiony.RowIndex].Cells[trafiony.ColumnIndex];
                this.PrepareContextMenu().Show(grid, e.Location);
            }
        }

        #endregion dtg_plan

        #region dtg_dyz

        // The time-record day (rcp_id) of the cell's employee and day, 0 when there is none yet
        private long rcp_id(DataGridViewCell cell)
        {
            DateTime dzien = this.data(cell);
            // The month goes as year*100+month, e.g. 15 Mar 2024 gives 202403; the row whose date
            // equals the day exactly is used.
            DataTable dt = PrcRCP.pPrcRCP_lst(App.SQLConnection, null, this.pracownik_id(cell), dzien.Year * 100 + dzien.Month, dzien, 0, PS_Usr.UsrId);
            DataRow row = dt.Rows.Cast<DataRow>().FirstOrDefault(r => (DateTime)r["data"] == dzien);
            return row == null ? 0 : (long)row["rcp_id"];
        }

        // Dyżury dnia pracownika z wybranej komórki planu
        private void dtg_dyz_load()
        {
            // Cleared first, so an empty place or a day without a time record leaves the duty grid
            // empty.
            this.dtg_dyz.DataSource = null;
            DataGridViewCell cell = this.dtg_plan.CurrentCell;
            if (cell == null || this.pracownik_id(cell) == 0)
                return;
            try
            {
                long rcp = this.rcp_id(cell);
                if (rcp > 0)
                    this.dtg_dyz.DataSource = new BindingSource(PrcRCPDyz.pPrcRCP_lst_dyz(App.SQLConnection, null, 0, rcp), null);
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania dyżurów", ex);
            }
        }

        // Dodanie dyżuru w godzinach zmiany komórki planu
        private void dtg_dyz_add(DataGridViewCell cell)
        {
            // The first plan row for this employee and day supplies the shift's start and end.
            DataRow plan = this._plan.Select("pracownik_id = " + this.pracownik_id(cell) + " AND data = #" + this.data(cell).ToString("MM/dd/yyyy") + "#").FirstOrDefault();
            long rcp = this.rcp_id(cell);
            if (rcp == 0 || plan == null || plan.IsNull("godz_od") || plan.IsNull("godz_do"))
            {
                MessageBox.Show(this, "Dzień nie ma ewidencji czasu pracy albo zmiana nie ma godzin.", "Dyżur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SqlTransaction transakcja = null;
            try
            {
                string komunikat = "";
                short blad = -255;
                long rcpdyz_id = 0;
                transakcja = App.SQLConnection.BeginTransaction();
                // The duty covers the shift hours, using only the time-of-day part of the stored
                // values.
                PrcRCPDyz.pPrcRCPDyz(App.SQLConnection, transakcja, ref rcpdyz_id, rcp, ((DateTime)plan["godz_od"]).TimeOfDay, ((DateTime)plan["godz_do"]).TimeOfDay,
                    false, true, 0, true, ref blad, ref komunikat);
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    MessageBox.Show(this, String.IsNullOrEmpty(komunikat) ? "Wystąpił nieoczekiwany błąd podczas zapisu dyżuru !" : komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                // Only the duty grid is reloaded; the plan itself is unchanged.
                this.dtg_dyz_load();
            }
            catch (Exception ex)
            {
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "zapisu dyżuru", ex);
            }
        }

        #endregion dtg_dyz

        #endregion Methods
    }
}
