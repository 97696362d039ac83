/*
 * Loads and shows several lists on one form: function keys, a month grid of holidays, work
 * calendars with their positions for one month, pay components, amount components, and the entries
 * belonging to the selected pay component. Each list is fetched with a static list call on
 * App.SQLConnection and bound to its grid, and load errors are reported through App.OnError. The
 * holiday grid is driven by _kalendarz_swiat_data and dtp_data. The calendar positions are driven
 * by _kalendarz_data, the single selected calendar row and the _swieta set of holidays, which must
 * be refilled before each binding because the row colouring reads it. The right-click,
 * double-click, selection and focus handlers repeat one pattern per grid and refresh the top menu
 * items through OnTopMenuItemsChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznesPersonelModule.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_definicje : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Row painting is delegated to the shared VisualSettings helper, like the other grids on
        /// this form.
        /// </summary>
        private void dtg_prcrcpokrespoz_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        #region Klawisze funkcyjne
        
        /// <summary>
        /// An id of 0 rebinds the whole list through a new BindingSource. A nonzero id fetches only
        /// that record and hands it with the id column to AppUtils.AddDellDataRowToDataGridView
        /// instead of rebinding. On failure the error goes to App.OnError and the grid keeps its
        /// previous contents.
        /// </summary>
        private void dtg_klawfun_load(long klawfun_id)
        {
            try
            {
                DataTable dt = RCPKlawFun.pPrcRCPKlawFun_lst(App.SQLConnection, null, klawfun_id);
    
                if (klawfun_id == 0)
                {
                    this.dtg_klawfun.DataSource = new BindingSource(dt, null);
                }
                else
                {
                    AppUtils.AddDellDataRowToDataGridView
                        (this.dtg_klawfun, this.dtg_klawfun_klawfun_id, klawfun_id, dt, true);
                }
            }
            catch (Exception ex)
            {
                App.OnError(this, "ładowania danych klawiszy funkcyjnych", ex);
            }
        }

        /// <summary>
        /// Selection and focus changes both refresh the top menu items, so they follow whichever
        /// grid and rows are current.
        /// </summary>
        private void dtg_klawfun_SelectionChanged(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();
        }

        private void dtg_klawfun_Enter(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Right-click selects the row under the pointer: an already selected row keeps the
        /// multi-selection, any other row replaces it. A click on empty space leaves the selection
        /// unchanged and still opens the context menu.
        /// </summary>
        private void dtg_klawfun_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_klawfun.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo info = this.dtg_klawfun.HitTest(e.X, e.Y);
                if (info.RowIndex >= 0)
                {
                    if (!this.dtg_klawfun.Rows[info.RowIndex].Selected)
                    {
                        this.dtg_klawfun.ClearSelection();
                    }
                    this.dtg_klawfun.Rows[info.RowIndex].Selected = true;
                }
                this.ShowContextMenu(this.dtg_klawfun, e.Location);
            }
        }

        // obsługa uruchomienia funkcji edytuj na podwójne klikniecie na komorce
        private void dtg_klawfun_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is focused before the edit event is raised, so the edit handler works on
            // this grid and its current row.
            dtg_klawfun.Select();
            if (EditItemClick != null) EditItemClick(sender, e);
        }

        private void dtg_klawfun_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        #endregion

        #region Kalendarz swiat
        /// <summary>
        /// Builds one button per cell of a month grid with Monday as the first column. Leading and
        /// trailing padding cells are disabled, and each day button is marked as a holiday when the
        /// list for _kalendarz_swiat_data's month holds that day.
        /// </summary>
        private void KalendarzSwi_load()
        {
            // Layout is suspended while buttons are added and resumed after the try/catch, so it
            // is resumed whether or not the load fails.
            flp_KalendarzSwi.SuspendLayout();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt= RCPKalendarzSwi.pPrcRCPKalendarzSwi_lst(App.SQLConnection,null,this._kalendarz_swiat_data.Year,this._kalendarz_swiat_data.Month);
                this.flp_KalendarzSwi.Controls.Clear();
                // ile is the number of days in the month and los is the weekday of the 1st, from 1
                // (Monday) to 7 (Sunday).
                int ile = DateTime.DaysInMonth(this._kalendarz_swiat_data.Year, this._kalendarz_swiat_data.Month);
                int los = this.get_dzien_tyg(new DateTime(this._kalendarz_swiat_data.Year, this._kalendarz_swiat_data.Month, 1));
                // diff pads los + ile up to a multiple of 7. For a 31-day month starting on
                // Wednesday: los = 3, 34 % 7 = 6, diff = 1, so 35 buttons are built.
                int diff = 7 - ((los + ile) % 7);
                // When los + ile is already a multiple of 7 the formula gives 7, which is reset to
                // 0 so no full extra row is added.
                if (diff == 7) diff = 0;
                for (int i = 1; i <= los + ile + diff; i++)
                {
                    Button b = new Button();
                    b.Margin = new Padding(0);
                    // The panel width is split into seven columns. The height is split into five
                    // rows after 32 pixels are kept back.
                    b.Width = flp_KalendarzSwi.Width / 7 - (b.Margin.Horizontal);
                    b.Height = (flp_KalendarzSwi.Height - 32) / 5 - (b.Margin.Vertical) - 1;
                    // Name holds the day number i - los + 1. Padding cells get values of 0 or
                    // less, or above the month length. b_Click and setColor parse it back.
                    b.Name = (i - los + 1).ToString();
                    // Tag false means not a holiday. The loop below sets it to true on a match.
                    b.Tag = false;
                    // With los = 3 and ile = 31, i = 1 and 2 (names -1 and 0) and i >= 34 are
                    // disabled, and i = 3 becomes day 1.
                    if (los > i || los + ile <= i)
                    {
                        b.Enabled = false; 
                    }
                    else
                    {
                        b.Text = (i - los + 1).ToString();
                        // Only enabled day buttons get the click handler, so b_Click always sees a
                        // Name from 1 to the month length.
                        b.Click += new EventHandler(b_Click);
                    }
                    // Every returned row is compared by year, month and day with this cell's day
                    // number. Padding cells never match because their numbers fall outside the
                    // month.
                    foreach (DataRow r in dt.Rows)
                    {
                        DateTime d = ((DateTime)r["data"]);
                        if ((d.Year == _kalendarz_swiat_data.Year) && (d.Month == _kalendarz_swiat_data.Month) && (d.Day == (i - los + 1)))
                        {
                            b.Tag = true;
                        }
                    }
                    setColor(b);
                    // Setting Parent adds the button to the panel, so buttons appear in creation
                    // order.
                    b.Parent = this.flp_KalendarzSwi;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "ładowania świąt", ex);
            }
            flp_KalendarzSwi.ResumeLayout();
        }

        /// <summary>
        /// Sends the clicked day of the shown month to the holiday procedure, then inverts the
        /// button's Tag and repaints it without reloading the list. The red marking therefore
        /// follows each click.
        /// </summary>
        void b_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Name is parsed as the day of month. It is always valid here because only enabled
                // day buttons have this handler.
                RCPKalendarzSwi.pPrcRCPKalendarzSwi(App.SQLConnection, null, new DateTime(this._kalendarz_swiat_data.Year, this._kalendarz_swiat_data.Month, Convert.ToInt16((sender as Button).Name)));
                (sender as Button).Tag = !((bool)((sender as Button).Tag));
                setColor(sender as Button);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "zapisu święta", ex);
            }
        }

        /// <summary>
        /// Maps DayOfWeek to 1 for Monday through 7 for Sunday, the column order of the holiday
        /// grid. The default 0 is reached only for values outside the enum.
        /// </summary>
        private int get_dzien_tyg(DateTime dt)
        {
            switch (dt.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    return 1;
                case DayOfWeek.Tuesday:
                    return 2;
                case DayOfWeek.Wednesday:
                    return 3;
                case DayOfWeek.Thursday:
                    return 4;
                case DayOfWeek.Friday:
                    return 5;
                case DayOfWeek.Saturday:
                    return 6;
                case DayOfWeek.Sunday:
                    return 7;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// A holiday Tag wins and paints red. Otherwise Saturday and Sunday get their own colours
        /// and weekdays go back to the visual style colour.
        /// </summary>
        private void setColor(Button b)
        {
            if (b.Tag is bool && ((bool)b.Tag))
            {
                b.BackColor = Color.Red;
                return;
            }
            // Padding cells have day numbers of 0 or less, or past the month end. They return here
            // and keep their default colour.
            int d = Convert.ToInt32(b.Name);
            if (d <= 0) return;
            // The month comes from dtp_data rather than the field, which is the same month because
            // dtp_data_ValueChanged copies dtp_data into _kalendarz_swiat_data before loading.
            if (d > DateTime.DaysInMonth(this.dtp_data.Value.Year, this.dtp_data.Value.Month)) return;
            DateTime dt = new DateTime(this.dtp_data.Value.Year, this.dtp_data.Value.Month, d);
            if (dt.DayOfWeek == DayOfWeek.Saturday)
            {
                b.BackColor = Color.LemonChiffon;
            }
            else if (dt.DayOfWeek == DayOfWeek.Sunday)
            {
                b.BackColor = Color.Tomato;
            }
            else
            {
                b.UseVisualStyleBackColor = true; 
            }
        }

        /// <summary>
        /// AddMonths clamps the day, so the 31st moves to the 30th of a 30-day month. Setting
        /// dtp_data.Value raises ValueChanged, which reloads the grid for the new month.
        /// </summary>
        private void btn_dalej_Click(object sender, EventArgs e)
        {
            this._kalendarz_swiat_data = this._kalendarz_swiat_data.AddMonths(1);
            this.dtp_data.Value = this._kalendarz_swiat_data;
        }

        private void btn_wstecz_Click(object sender, EventArgs e)
        {
            this._kalendarz_swiat_data = this._kalendarz_swiat_data.AddMonths(-1);
            this.dtp_data.Value = this._kalendarz_swiat_data;
        }

        private void dtp_data_ValueChanged(object sender, EventArgs e)
        {
            // The time part is dropped so the field holds a plain date before the buttons are
            // rebuilt.
            this._kalendarz_swiat_data = this.dtp_data.Value.Date;
            this.KalendarzSwi_load();
        }
        #endregion

        #region Kalendarze pracy
        /// <summary>
        /// Same load pattern as the function keys: 0 rebinds the full list, and a nonzero id merges
        /// one record by the id column.
        /// </summary>
        private void dtg_kalendarz_load(long kalendarz_id)
        {
            try
            {
                DataTable dt = PrcRCPKalendarz.pPrcRCPKalendarz_lst(App.SQLConnection, null, kalendarz_id);
    
                if (kalendarz_id == 0)
                {
                    this.dtg_kalendarz.DataSource = new BindingSource(dt, null);
                }
                else
                {
                    AppUtils.AddDellDataRowToDataGridView
                        (this.dtg_kalendarz, this.dtg_kalendarz_kalendarz_id, kalendarz_id, dt, true);
                }
            }
            catch (Exception ex)
            {
                App.OnError(this, "ładowania kalendarzy", ex);
            }
        }

        /// <summary>
        /// With exactly one calendar selected, the month navigation is enabled and its positions
        /// are loaded for _kalendarz_data. Otherwise navigation is disabled and the positions grid
        /// keeps its last contents.
        /// </summary>
        private void dtg_kalendarz_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dtg_kalendarz.SelectedRows.Count == 1)
            {
                // The id cell is unboxed straight to long, so the list must return that column as
                // a 64-bit integer.
                long kalendarz_id = (long)this.dtg_kalendarz.SelectedRows[0].Cells[this.dtg_kalendarz_kalendarz_id.Index].Value;
                this.btn_kalendarz_dalej.Enabled = true;
                this.btn_kalendarz_wstecz.Enabled = true;
                this.dtp_kalendarz_data.Enabled = true;
                this.dtg_kalendarz_poz_load(0, kalendarz_id);
            }
            else
            {
                this.btn_kalendarz_dalej.Enabled = false;
                this.btn_kalendarz_wstecz.Enabled = false;
                this.dtp_kalendarz_data.Enabled = false;
            }
            // Initialisation is allowed only for a single selected calendar, the same condition
            // that btn_kalendarz_init_Click and the context menu check again.
            this.btn_kalendarz_init.Enabled = this.dtg_kalendarz.SelectedRows.Count == 1;
            this.OnTopMenuItemsChanged();
        }

        private void dtg_kalendarz_Enter(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();
        }

        private void dtg_kalendarz_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_kalendarz.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo info = this.dtg_kalendarz.HitTest(e.X, e.Y);
                if (info.RowIndex >= 0)
                {
                    if (!this.dtg_kalendarz.Rows[info.RowIndex].Selected)
                    {
                        this.dtg_kalendarz.ClearSelection();
                    }
                    this.dtg_kalendarz.Rows[info.RowIndex].Selected = true;
                }
                // The shared context menu is extended with an initialise entry only when exactly
                // one calendar is selected. The entry reads that row's id at the moment it is
                // clicked.
                var m = this.PrepareContextMenu();
                if (this.dtg_kalendarz.SelectedRows.Count == 1)
                {
                    m.Items.Add(new ToolStripSeparator());
                    m.Items.Add("Inicjuj kalendarz", null,
                        (object ss, EventArgs ee) => { this.dtg_kalendarz_poz_init((long)this.dtg_kalendarz.SelectedRows[0].Cells[this.dtg_kalendarz_kalendarz_id.Index].Value); });
                }

                m.Show(this.dtg_kalendarz, e.Location);
            }
        }

        // obsługa uruchomienia funkcji edytuj na podwójne klikniecie na komorce
        private void dtg_kalendarz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_kalendarz.Select();
            if (EditItemClick != null) EditItemClick(sender, e);
        }

        private void dtg_kalendarz_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        #endregion

        #region Kalendarz pozycje

        /// <summary>
        /// Setting the picker raises dtp_kalendarz_data_ValueChanged, which stores the date and
        /// reloads the positions.
        /// </summary>
        private void btn_kalendarz_wstecz_Click(object sender, EventArgs e)
        {
            this._kalendarz_data = this._kalendarz_data.AddMonths(-1);
            this.dtp_kalendarz_data.Value = this._kalendarz_data;
        }

        private void btn_kalendarz_dalej_Click(object sender, EventArgs e)
        {
            this._kalendarz_data = this._kalendarz_data.AddMonths(1);
            this.dtp_kalendarz_data.Value = this._kalendarz_data;
        }

        private void dtp_kalendarz_data_ValueChanged(object sender, EventArgs e)
        {
            // The positions are reloaded only when one calendar is selected. Otherwise only the
            // month is remembered.
            this._kalendarz_data = this.dtp_kalendarz_data.Value.Date;
            if (this.dtg_kalendarz.SelectedRows.Count == 1)
            {
                this.dtg_kalendarz_poz_load(0, (long)this.dtg_kalendarz.SelectedRows[0].Cells[this.dtg_kalendarz_kalendarz_id.Index].Value);
            }
        }

        /// <summary>
        /// Refills _swieta with the holidays of _kalendarz_data's month before loading the
        /// positions. Binding raises DataBindingComplete, which colours the rows from that set, so
        /// this order is required.
        /// </summary>
        private void dtg_kalendarz_poz_load(long kalendarz_poz_id, long kalendarz_id)
        {
            try
            {
                // The set is cleared first so holidays from a previously shown month do not colour
                // this month's rows.
                this._swieta.Clear();
                DataTable dts = RCPKalendarzSwi.pPrcRCPKalendarzSwi_lst(App.SQLConnection, null, this._kalendarz_data.Year, this._kalendarz_data.Month);
                foreach (DataRow r in dts.Rows)
                {
                    this._swieta.Add((DateTime)r["data"]);
                }

                DataTable dt = PrcRCPKalendarz.pPrcRCPKalendarzPoz_lst(App.SQLConnection, null, kalendarz_poz_id, kalendarz_id, this._kalendarz_data.Year, this._kalendarz_data.Month);
    
                // 0 binds all positions of the month. A nonzero id merges only that position into
                // the grid by the position id column.
                if (kalendarz_poz_id == 0)
                {
                    this.dtg_kalendarz_poz.DataSource = new BindingSource(dt, null);
                }
                else
                {
                    AppUtils.AddDellDataRowToDataGridView
                        (this.dtg_kalendarz_poz, this.dtg_kalendarz_poz_kalendarz_poz_id, kalendarz_poz_id, dt, true);
                }
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania pozycji kalendarza", ex);
            }
        }

        /// <summary>
        /// Opens the initialisation window for the shown month. The month is passed as year and
        /// month joined by a dot without zero padding, so month 3 appears as ".3".
        /// </summary>
        private void dtg_kalendarz_poz_init(long kalendarz_id)
        {
            var okno = App.OknoGlowne.ShowMdiChildForm<frm_kalendarz_init>(new frm_kalendarz_init(this._kalendarz_data.Year.ToString() + "." + this._kalendarz_data.Month.ToString()), this);

            // The work is done in FormClosing so that setting Cancel keeps the window open after a
            // validation or save failure. The handler reads _kalendarz_data at closing time, not
            // at opening time.
            okno.FormClosing += (object ss, FormClosingEventArgs ee) =>
                {
                    frm_kalendarz_init okno_dek_init = ss as frm_kalendarz_init;
                    // Runs only when the window was confirmed with OK and this form still exists.
                    if (okno_dek_init != null && okno_dek_init.DialogResult == DialogResult.OK && !this.IsDisposed)
                    {
                        long kod_id = okno_dek_init.Kod_id;

                        // Unless the working-day option is chosen, a code must be picked.
                        // Otherwise closing is cancelled.
                        if (!okno_dek_init.CzyRobocze && kod_id == 0)
                        {
                            MessageBox.Show(this, "Proszę wybrać kod !", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ee.Cancel = true;
                        }
                        else
                        {
                            SqlTransaction st = null;
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;

                                // The initialisation runs in one transaction, so a refused or
                                // failed run leaves no partial positions.
                                st = App.SQLConnection.BeginTransaction();
                                string msg = "";
                                // result starts at -255. If the call leaves it unchanged, it falls
                                // into the failure branch below.
                                short result = -255;
                                PrcRCPKalendarz.pPrcRCPKalendarzPozInit(App.SQLConnection, st, kalendarz_id, this._kalendarz_data.Year, this._kalendarz_data.Month, okno_dek_init.CzyRobocze, kod_id, okno_dek_init.CzyPominIstniejace, ref result, ref msg);
                                // Any result of -100 or lower rolls back and shows the returned
                                // message, or a generic one when it is empty. The window stays
                                // open.
                                if (result <= -100) //brak możlwiości inicjacji
                                {
                                    st.Rollback();
                                    this.Cursor = Cursors.Default;

                                    if (string.IsNullOrEmpty(msg))
                                    {
                                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas incjacji kalendarza !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    ee.Cancel = true;
                                }
                                else
                                {
                                    // Results above -100 commit. A non-empty message is then shown
                                    // as information.
                                    st.Commit();
                                    this.Cursor = Cursors.Default;

                                    if (!string.IsNullOrEmpty(msg))
                                    {
                                        MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Rollback errors are ignored so the original exception is the one
                                // reported.
                                if (st != null)
                                {
                                    try { st.Rollback(); }
                                    catch { }
                                }
                                this.Cursor = Cursors.Default;
                                App.OnError(this, "incjacji kalendarza", ex);
                                ee.Cancel = true;
                            }

                            // The positions are reloaded after success, refusal and exception
                            // alike, so the grid shows what the database now holds.
                            this.dtg_kalendarz_poz_load(0, kalendarz_id);
                        }
                    }
                };
        }
     
        /// <summary>
        /// Colours position rows by date. Holidays from _swieta are checked first, so a holiday on
        /// a weekend gets holiday colours. Saturdays and Sundays get shades derived from each
        /// column's default back colour, and weekdays change only the selection colour.
        /// </summary>
        private void dtg_kalendarz_poz_DataBindingComplete(object sender,DataGridViewBindingCompleteEventArgs e)
        {
            DateTime d = DateTime.MinValue;
            Color c = Color.Empty;
            foreach (DataGridViewRow r in this.dtg_kalendarz_poz.Rows)
            {
                // Rows with a null date are left uncoloured.
                if (r.Cells[this.dtg_kalendarz_poz_data.Index].Value != DBNull.Value)
                {
                    d = (DateTime)r.Cells[dtg_kalendarz_poz_data.Index].Value;
                    // Matching uses exact DateTime equality, so a position date and a holiday date
                    // match only when their time parts are equal too.
                    if (this._swieta.Contains(d))
                    {
                        foreach (DataGridViewCell c3 in r.Cells)
                        {
                            // Only cells whose column has its own default style are recoloured.
                            // The other columns keep the grid's look.
                            if (this.dtg_kalendarz_poz.Columns[c3.ColumnIndex].HasDefaultCellStyle)
                            {
                                c3.Style.BackColor = Color.Salmon;
                                c3.Style.SelectionBackColor = Color.Tomato;
                            }
                        }
                    }
                    else if (d.DayOfWeek == DayOfWeek.Saturday)
                    {
                        foreach (DataGridViewCell c3 in r.Cells)
                        {
                            if (this.dtg_kalendarz_poz.Columns[c3.ColumnIndex].HasDefaultCellStyle)
                            {
                                c = this.dtg_kalendarz_poz.Columns[c3.ColumnIndex].DefaultCellStyle.BackColor;
                                // Both shades are derived by subtracting fixed constants from the
                                // column back colour's ARGB integer.
                                c3.Style.BackColor = Color.FromArgb(c.ToArgb() - 2105376);
                                c3.Style.SelectionBackColor = Color.FromArgb(c.ToArgb() - 7368816);
                            }
                        }
                    }
                    else if (d.DayOfWeek == DayOfWeek.Sunday)
                    {
                        foreach (DataGridViewCell c3 in r.Cells)
                        {
                            if (this.dtg_kalendarz_poz.Columns[c3.ColumnIndex].HasDefaultCellStyle)
                            {
                                c = this.dtg_kalendarz_poz.Columns[c3.ColumnIndex].DefaultCellStyle.BackColor;
                                c3.Style.BackColor = Color.FromArgb(c.ToArgb() - 4210752);
                                c3.Style.SelectionBackColor = Color.FromArgb(c.ToArgb() - 7368816);
                            }
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell c3 in r.Cells)
                        {
                            if (this.dtg_kalendarz_poz.Columns[c3.ColumnIndex].HasDefaultCellStyle)
                            {
                                c = this.dtg_kalendarz_poz.Columns[c3.ColumnIndex].DefaultCellStyle.BackColor;
                                // Weekday rows keep their back colour. Only the selection colour
                                // is derived, with the same constant used for weekends.
                                c3.Style.SelectionBackColor = Color.FromArgb(c.ToArgb() - 7368816);
                            }
                        }
                    }                    
                }
            }
        }

        private void dtg_kalendarz_poz_SelectionChanged(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();
        }

        private void dtg_kalendarz_poz_Enter(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();
        }

        private void dtg_kalendarz_poz_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the function key grid, a right-click outside any row clears the selection
            // before the menu opens.
            this.dtg_kalendarz_poz.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo info = this.dtg_kalendarz_poz.HitTest(e.X, e.Y);
                if (info.RowIndex >= 0)
                {
                    if (!this.dtg_kalendarz_poz.Rows[info.RowIndex].Selected)
                    {
                        this.dtg_kalendarz_poz.ClearSelection();
                    }
                    this.dtg_kalendarz_poz.Rows[info.RowIndex].Selected = true;
                }
                else { this.dtg_kalendarz_poz.ClearSelection(); }
                this.ShowContextMenu(this.dtg_kalendarz_poz, e.Location);
            }
        }

        // obsługa uruchomienia funkcji edytuj na podwójne klikniecie na komorce
        private void dtg_kalendarz_poz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (EditItemClick != null) EditItemClick(sender, e);
        }

        private void btn_kalendarz_init_Click(object sender, EventArgs e)
        {
            // Checks the selection again because the button state may lag behind the grid.
            if (this.dtg_kalendarz.SelectedRows.Count == 1)
            {
                this.dtg_kalendarz_poz_init((long)this.dtg_kalendarz.SelectedRows[0].Cells[this.dtg_kalendarz_kalendarz_id.Index].Value);
            }
        }

        #endregion

        #region SKLADNIKI WYNAGRODZEŃ
        /// <summary>
        /// Fills the attribute combo through App.ComboLoad. The wait cursor is reset on both the
        /// success and the error path.
        /// </summary>
        private void cmb_skl_atrybut_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, this.cmb_skl_atrybut);                

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania atrybutów składników", ex);
            }
        }

        /// <summary>
        /// A committed attribute choice reloads the whole component list with that attribute.
        /// </summary>
        private void cmb_skl_atrybut_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.dtg_PlcListaSkl_load(0);
        }

        /// <summary>
        /// Combines the column filter boxes and the system checkbox into one BindingSource.Filter.
        /// An indeterminate checkbox adds no condition. Any exception is swallowed.
        /// </summary>
        private void dtg_PlcListaSkl_FiltrChenged(object sender, EventArgs e)
        {
            if (this.dtg_PlcListaSkl.DataSource is BindingSource)
            {
                try
                {
                    string FilterStr = GridFiltrTextBox.ComputeFilter(new RapidsBiznes.Controls.IGridFiltrControl[]{
                        this.filtr_plclistaskl_grupa,
                        this.filtr_plclistaskl_nazwa,
                        this.filtr_plclistaskl_atrybut});

                    // Every part is given a leading " AND " so parts can be joined freely. The
                    // first five characters are then removed.
                    if (!string.IsNullOrEmpty(FilterStr)) FilterStr = " AND " + FilterStr;

                    if (this.chb_plclstskl_czy_system.CheckState != CheckState.Indeterminate)
                    {
                        // A checked box adds "=1" and an unchecked one "=0" on the system column.
                        // With no text filter this gives " AND col=1", which is trimmed to
                        // "col=1".
                        FilterStr += " AND " + this.dtg_PlcListaSkl_czy_system.DataPropertyName + "=" + (this.chb_plclstskl_czy_system.CheckState == CheckState.Checked ? 1 : 0);
                    }

                    // Removing 5 characters strips exactly the first " AND ". An empty string
                    // stays empty, which clears the filter.
                    if (!string.IsNullOrEmpty(FilterStr)) FilterStr = FilterStr.Remove(0, 5);

                    (this.dtg_PlcListaSkl.DataSource as BindingSource).Filter = FilterStr;
                    // The id column is hidden again after each filter change.
                    dtg_PlcListaSkl_skladnik_id.Visible = false;
                }
                catch { }
            }
        }

        /// <summary>
        /// Loads components for the attribute chosen in the combo. Then it reapplies the current
        /// filters, because a freshly created BindingSource starts without a filter.
        /// </summary>
        public void dtg_PlcListaSkl_load(long skladnik_id)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // If the combo holds no long value (nothing selected), 0 is passed as the
                // attribute.
                long atrybut_skl_id = 0;
                if (this.cmb_skl_atrybut.SelectedValue is long)
                {
                    atrybut_skl_id = (long)this.cmb_skl_atrybut.SelectedValue;
                }

                DataTable dt = PlcListaSkl.pPlcListaSkl_lst(App.SQLConnection, null, skladnik_id, atrybut_skl_id);
    
                // A full rebind happens for id 0 or when the grid has no data source yet.
                // Otherwise the single record is merged with the last flag false, unlike the
                // calendar grids.
                if (skladnik_id == 0 || this.dtg_PlcListaSkl.DataSource == null)
                {
                    this.dtg_PlcListaSkl.DataSource = new BindingSource(dt, null);
                }
                else
                {
                    AppUtils.AddDellDataRowToDataGridView
                        (this.dtg_PlcListaSkl, this.dtg_PlcListaSkl_skladnik_id, skladnik_id, dt, false);
                }

                this.dtg_PlcListaSkl_FiltrChenged(this.dtg_PlcListaSkl, EventArgs.Empty);

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania skladników wynagrodzeń", ex);
            }
        }
               
        private void dtg_PlcListaSkl_SelectionChanged(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();

            long skladnik_id = 0;
            if (this.dtg_PlcListaSkl.SelectedRows.Count == 1)
            {
                // Not exactly one selected component passes id 0, so the entries grid below
                // follows the selection.
                skladnik_id = (long)this.dtg_PlcListaSkl.SelectedRows[0].Cells[this.dtg_PlcListaSkl_skladnik_id.Index].Value;
            }
            this.dtg_PlcListaSklDek_load(skladnik_id, 0);
        }

        private void dtg_PlcListaSkl_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_PlcListaSkl.Focus();
            this.OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo info = this.dtg_PlcListaSkl.HitTest(e.X, e.Y);
                if (info.RowIndex >= 0)
                {
                    if (!this.dtg_PlcListaSkl.Rows[info.RowIndex].Selected)
                    {
                        this.dtg_PlcListaSkl.ClearSelection();
                    }
                    this.dtg_PlcListaSkl.Rows[info.RowIndex].Selected = true;
                }
                else { this.dtg_PlcListaSkl.ClearSelection(); }

                // Right-click here shows only the shared menu. Clicking outside rows clears the
                // selection first.
                var m = this.PrepareContextMenu();

                m.Show(this.dtg_PlcListaSkl, e.Location);
            }
        }

        // obsługa uruchomienia funkcji edytuj na podwójne klikniecie na komorce
        private void dtg_PlcListaSkl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.dtg_PlcListaSkl.Focus();
            this.OnTopMenuItemsChanged();
            // Edit is preferred. Preview is raised only when nothing handles edit.
            if (EditItemClick != null) EditItemClick(sender, e);
            else if (PreViewItemClick != null) PreViewItemClick(sender, e);
        }

        private void dtg_PlcListaSkl_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {            
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
            if (e.RowIndex >= 0)
            {
                // The system flag is unboxed as bool for each painted row, and system components
                // are drawn in dark blue.
                if ((bool)dtg_PlcListaSkl[this.dtg_PlcListaSkl_czy_system.Index, e.RowIndex].Value)
                {
                    this.dtg_PlcListaSkl.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.DarkBlue;
                }
            }
        }
        #endregion

        #region SKLADNIKI WYNAGRODZEŃ KWOTY
        public void dtg_PlcListaSklKwo_load()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The full list (id 0) is bound directly as a DataTable, without a BindingSource,
                // so this grid has no filter handling.
                this.dtg_PlcListaSklKwo.DataSource = PlcListaSklKwo.pPlcListaSklKwo_lst(App.SQLConnection, null, 0);
                
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania składników kwotowych", ex);
            }
        }

        private void dtg_PlcListaSklKwo_SelectionChanged(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();
        }

        private void dtg_PlcListaSklKwo_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_PlcListaSklKwo.Focus();
            this.OnTopMenuItemsChanged();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo info = this.dtg_PlcListaSklKwo.HitTest(e.X, e.Y);
                if (info.RowIndex >= 0)
                {
                    if (!this.dtg_PlcListaSklKwo.Rows[info.RowIndex].Selected)
                    {
                        this.dtg_PlcListaSklKwo.ClearSelection();
                    }
                    this.dtg_PlcListaSklKwo.Rows[info.RowIndex].Selected = true;
                }
                else { this.dtg_PlcListaSklKwo.ClearSelection(); }

                var m = this.PrepareContextMenu();

                m.Show(this.dtg_PlcListaSklKwo, e.Location);
            }
        }

        // obsługa uruchomienia funkcji edytuj na podwójne klikniecie na komorce
        private void dtg_PlcListaSklKwo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.dtg_PlcListaSklKwo.Focus();
            this.OnTopMenuItemsChanged();
            if (EditItemClick != null) EditItemClick(sender, e);
        }
        
        #endregion

        #region SKLADNIKI WYNAGRODZEŃ DEKLEN
        /// <summary>
        /// A null row opens the editor for a new entry (id 0) under the given component. Otherwise
        /// the id is read from the row.
        /// </summary>
        private void dtg_PlcListaSklDek_edit(DataGridViewRow row, long skladnik_id, short sort, bool czy_podglad)
        {
            long skladnik_dek_id = 0;

            if (row != null)
            {
                skladnik_dek_id = (long)row.Cells[dtg_PlcListaSklDek_skladnik_dek_id.Index].Value;
            }

            var okno = App.OknoGlowne.ShowMdiChildForm<frm_plc_lista_skl_dek_edit>
                (new frm_plc_lista_skl_dek_edit(skladnik_dek_id, skladnik_id, sort), this);

            // Closing re-enables this form. When the editor was confirmed and this form still
            // exists, the entries are reloaded using the ids the editor reports.
            okno.FormClosed += (object ss, FormClosedEventArgs ee) =>
                {
                    this.Enabled = true;
                    if (!this.IsDisposed)
                    {
                        if (okno.DialogResult == DialogResult.OK)
                        {
                            this.dtg_PlcListaSklDek_load(okno.Skladnik_id, okno.SkladnikDek_id);
                        }
                    }
                };
            // Disabled after the handler is attached, so this form stays blocked until the editor
            // closes.
            this.Enabled = false;
        }
        #endregion

    }
}
