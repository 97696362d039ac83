/*
 * Exercises the time-and-attendance list form as the menu opens it, on employees and days created
 * in 2035. Forma hosts any form as an MDI child under a watchdog timer, and Rcp narrows it to
 * frm_rcp_lista on a chosen month. Small helpers select an employee, click grid cells through the
 * form's own MouseClick handlers, find context-menu items and capture report previews. Dialogs the
 * form opens are answered by callbacks given to TestDb.Odpowiedz or Komunikat. Parametr switches
 * module parameters for one test and restores them afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using static Personel.Tests.PpkTests;

namespace Personel.Tests
{
    /// <summary>D. Ewidencja czasu pracy through frm_rcp_lista as the menu opens it, on data in 2035.</summary>
    public class RcpFormaTests
    {
        /// <summary>
        /// Opens the list on the month, runs the test and closes every window it opened; a message box
        /// nobody answers within 3 s is closed and fails the test.
        /// </summary>
        internal static void Forma<T>(Func<T> nowa, Action<T> test) where T : Form
        {
            // The main window must be visible to host the MDI child; it is shown once and left
            // shown.
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            List<string> nieoczekiwane = new List<string>();
            // Records when each message box was first seen, so its age is measured from the first
            // tick that found it.
            Dictionary<Form, DateTime> widziane = new Dictionary<Form, DateTime>();
            // A WinForms timer: its ticks run on the UI thread whenever messages are pumped,
            // including inside a message box's modal loop.
            Timer straz = new Timer { Interval = 500 };
            straz.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(o => o.Visible && o.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // With ticks every 500 ms, a box is cancelled 3 to 3.5 s after it was first
                    // seen, and its text goes into nieoczekiwane.
                    if (!widziane.ContainsKey(m)) widziane[m] = DateTime.Now;
                    else if (DateTime.Now > widziane[m].AddSeconds(3)) { nieoczekiwane.Add(ModulTests.Tekst(m)); m.DialogResult = DialogResult.Cancel; }
                }
            };
            straz.Start();
            // The form is created after the watchdog starts, so a box raised by its constructor is
            // watched too.
            T f = nowa();
            try
            {
                App.OknoGlowne.ShowMdiChildForm(f);
                // Lets the form load and bind its data before the test acts.
                for (int i = 0; i < 10; i++) Application.DoEvents();
                test(f);
            }
            finally
            {
                straz.Stop();
                straz.Dispose();
                // Every MDI child is closed, including windows the test opened from the form, such
                // as editors, sheets and break documents.
                foreach (Form o in App.OknoGlowne.MdiChildren) { o.Close(); o.Dispose(); }
                Application.DoEvents();
            }
            // Checked after cleanup and reached only when the test did not throw; any box that had
            // to be cancelled fails the test.
            Assert.Empty(nieoczekiwane);
        }

        static void Rcp(int msc, Action<frm_rcp_lista> test)
        {
            Forma(() => new frm_rcp_lista(), f =>
            {
                // Setting the picker to the first of the month in 2035 switches the list to that
                // month, and DoEvents lets its handlers run.
                Pole<System.Windows.Forms.DateTimePicker>(f, "dtp_data").Value = new DateTime(2035, msc, 1);
                Application.DoEvents();
                test(f);
            });
        }

        /// <summary>Selects the employee in the list, which loads his days.</summary>
        static DataGridView Pracownik(frm_rcp_lista f, long prc)
        {
            DataGridView lista = Pole<DataGridView>(f, "dtg_pracownicy");
            Wybierz(lista, Wiersz(lista, "pracownik_id", prc));
            return Pole<DataGridView>(f, "dtg_rcp");
        }

        /// <summary>Clicks the grid's cell with the button through the form's MouseClick handler.</summary>
        internal static void Klik(Form f, string grid, int wiersz, int kolumna, MouseButtons przycisk)
        {
            DataGridView g = Pole<DataGridView>(f, grid);
            // Scrolling the row and the column into first place makes the cell displayed;
            // GetCellDisplayRectangle gives an empty rectangle for a cell that is not displayed.
            g.FirstDisplayedScrollingRowIndex = wiersz;
            g.FirstDisplayedScrollingColumnIndex = kolumna;
            Application.DoEvents();
            Rectangle r = g.GetCellDisplayRectangle(kolumna, wiersz, false);
            // The handler named after the grid, e.g. dtg_rcp_MouseClick, is invoked with the grid
            // as sender, a single click and a point 2 pixels inside the cell's top-left corner.
            Wywolaj(f, grid + "_MouseClick", g, new MouseEventArgs(przycisk, 1, r.X + 2, r.Y + 2, 0));
            Application.DoEvents();
        }

        /// <summary>The data of the preview the action opens; the preview is closed.</summary>
        static DataSet Podglad(Action drukuj)
        {
            drukuj();
            Application.DoEvents();
            // Exactly one preview must be open. Its DataSet is read before the using block
            // disposes the window.
            using (RaportPodglad podglad = Application.OpenForms.OfType<RaportPodglad>().Single())
            {
                podglad.Close();
                return podglad.DataSet;
            }
        }

        /// <summary>
        /// The column is found by the data property it binds, not by its name; Single fails when no
        /// column binds it or several do.
        /// </summary>
        static int Kolumna(DataGridView g, string nazwa) { return g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == nazwa).Index; }

        /// <summary>The item of a context menu on show, null when none is offered.</summary>
        internal static ToolStripItem Pozycja(string tekst)
        {
            // ToolStripManager keeps every tool strip in a non-public static list of weak
            // references, read here by reflection. References whose target is gone give null and
            // drop out at OfType.
            IList paski = (IList)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Among the visible context menus, the last matching item is returned, so with several
            // menus open the one registered last wins.
            return paski.Cast<WeakReference>().Select(w => w.Target).OfType<ContextMenuStrip>().Where(m => m.Visible)
                .SelectMany(m => m.Items.Cast<ToolStripItem>()).LastOrDefault(i => i.Text == tekst);
        }

        internal static void Parametr(string ustawienie, Action akcja)
        {
            // The text is appended to SET as given, e.g. "czy_dyzury = 1", and the module reloads
            // its parameters.
            TestDb.Sql("UPDATE dbo.PrcParametry SET " + ustawienie);
            RapidsBiznesPersonelModul.ReloadParametry();
            try { akcja(); }
            finally
            {
                // Restores fixed values for the three settings the tests change, whatever was set,
                // then reloads; this runs even when the action fails.
                TestDb.Sql("UPDATE dbo.PrcParametry SET czy_ecp_init_dnityg = 0, czy_dyzury = 0, grafik_prc_ile = 10");
                RapidsBiznesPersonelModul.ReloadParametry();
            }
        }

        [Fact]
        public void D1_MonthAndYearOfTheChosenEmployee()
        {
            // prc gets days in March and May; bez gets none, which the time-record filter below
            // relies on.
            long prc = TestDb.NowyPracownik("RcpFormaD1"), bez = TestDb.NowyPracownik("RcpFormaD1bez");
            RcpTests.Dzien(prc, new DateTime(2035, 3, 1), 8, 8);
            RcpTests.Dzien(prc, new DateTime(2035, 3, 2), 8, 6);
            RcpTests.Dzien(prc, new DateTime(2035, 5, 2), 8, 8);
            // INSERT IGNORE keeps the holiday insert from failing when the date is already stored.
            TestDb.Sql("INSERT IGNORE INTO dbo.PrcRCPKalendarzSwi (data) VALUES ('2035-03-01')");
            // A settlement period from 2035-01-01 to 2035-03-15 overlaps March.
            TestDb.Sql("INSERT INTO dbo.PracownikOkr (pracownik_id, rcpokr_id, data_od, data_do) VALUES (@p, 0, '2035-01-01', '2035-03-15')", "@p", prc);
            TestDb.Sql("INSERT INTO dbo.PrcSloKomorka (nazwa) VALUES ('Dział D1')");
            TestDb.Sql("INSERT INTO dbo.PrcSloGrupa (symbol) VALUES ('GD1')");
            // The unit and group just inserted are the newest, so MAX of their ids assigns them to
            // prc.
            TestDb.Sql("UPDATE dbo.Pracownik SET komorka_id = (SELECT MAX(komorka_id) FROM dbo.PrcSloKomorka), grupa_id = (SELECT MAX(grupa_id) FROM dbo.PrcSloGrupa) WHERE pracownik_id = @p", "@p", prc);
            Rcp(3, f =>
            {
                DataGridView dni = Pracownik(f, prc);
                // March holds two days: 2035-03-01 (8 nominal, 8 worked) and 2035-03-02 (8
                // nominal, 6 worked).
                Assert.Equal(2, dni.Rows.Count);
                // Row 0 is the holiday and carries a salmon cell; row 1, an ordinary day, has
                // none.
                Assert.Contains(dni.Rows[0].Cells.Cast<DataGridViewCell>(), c => c.Style.BackColor == Color.Salmon);
                Assert.DoesNotContain(dni.Rows[1].Cells.Cast<DataGridViewCell>(), c => c.Style.BackColor == Color.Salmon);
                // Totals: nominal 8 + 8 = 16:00 and worked 8 + 6 = 14:00. The worked box is
                // expected in red, with fewer hours worked than nominal.
                Assert.Equal("16:00", Pole<TextBox>(f, "txt_nomilgr").Text);
                Assert.Equal("14:00", Pole<TextBox>(f, "txt_prcilgr").Text);
                Assert.Equal(Color.Red, Pole<TextBox>(f, "txt_prcilgr").ForeColor);

                // Refreshed with the filter "with time records", the employee without days drops out.
                DataGridView lista = Pole<DataGridView>(f, "dtg_pracownicy");
                Assert.NotNull(Wiersz(lista, "pracownik_id", bez));
                // The settlement period covering March, the unit and the group of the employee.
                DataGridViewRow jego = Wiersz(lista, "pracownik_id", prc);
                Assert.Equal(new object[] { true, "Dział D1", "GD1" }, new[] { "czy_okrroz", "komorka", "grupa" }.Select(k => Komorka(lista, jego, k)));
                // bez has no period row, so czy_okrroz is false for him.
                Assert.Equal(false, Komorka(lista, Wiersz(lista, "pracownik_id", bez), "czy_okrroz"));
                // Checked limits the list to employees with time records. After the refresh bez is
                // gone, while prc's two days stay loaded.
                Pole<CheckBox>(f, "chb_czy_ecp").CheckState = CheckState.Checked;
                f.RefreshItemClick(f, EventArgs.Empty);
                Assert.DoesNotContain(lista.Rows.Cast<DataGridViewRow>(), r => Equals(Komorka(lista, r, "pracownik_id"), bez));
                Assert.Equal(2, dni.Rows.Count);
                // Indeterminate puts the three-state filter back before the month buttons reload
                // the list.
                Pole<CheckBox>(f, "chb_czy_ecp").CheckState = CheckState.Indeterminate;
                // The next month has no days; back again, his days return.
                Pole<Button>(f, "btn_dalej").PerformClick();
                Assert.Empty(dni.Rows);
                Pole<Button>(f, "btn_wstecz").PerformClick();
                Assert.Equal(2, dni.Rows.Count);

                Pole<Button>(f, "btn_czy_rok").PerformClick();
                Application.DoEvents();
                DataGridView rok = Pole<DataGridView>(f, "dtg_rcpr");
                Assert.True(rok.Visible);
                Assert.Equal(12, rok.Rows.Count);
                // Row 2 is March, with the 14 worked hours summed above.
                Assert.Equal(14m, Komorka(rok, rok.Rows[2], "prcil_gn"));
                // A right click on May selects May in the yearly grid.
                Klik(f, "dtg_rcpr", 4, Kolumna(rok, "prcil_gn"), MouseButtons.Right);
                Assert.Equal(new[] { 4 }, rok.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                // The time card prints the month selected in the yearly grid.
                DataSet karta = Podglad(() => f.Reports.Single(r => r.Nazwa == "Karta pracy").Drukuj(f, EventArgs.Empty));
                // okres_id is year × 100 + month: 2035 × 100 + 5 = 203505. May holds the one day
                // 2035-05-02.
                Assert.Equal(203505L, karta.Tables["KartaPracyNaglowek"].Rows.Cast<DataRow>().Single()["okres_id"]);
                Assert.Single(karta.Tables["KartaPracyPozycje"].Rows);
                // Clicks the Odśwież item of the menu the right click opened.
                KliknijMenu("Odśwież");
            });
        }

        [Fact]
        public void D2_EditorWritesTheSelectedDays()
        {
            long prc = TestDb.NowyPracownik("RcpFormaD2");
            // Code FD2 runs from 07:00 to 15:00, 8 hours.
            long kod = RcpTests.Kod("FD2", "1900-01-01 07:00", "1900-01-01 15:00", 8);
            RcpTests.Dzien(prc, new DateTime(2035, 4, 2), 0, 0);
            RcpTests.Dzien(prc, new DateTime(2035, 4, 3), 0, 0);
            bool uwagi = false;
            Rcp(4, f =>
            {
                DataGridView dni = Pracownik(f, prc);
                // Both days are selected, so one edit writes to both.
                dni.Rows[0].Selected = dni.Rows[1].Selected = true;
                Skupienie(f, dni);
                // The callback runs each time an frm_rcp_edit appears; EditItemClick opens it.
                TestDb.Odpowiedz<frm_rcp_edit>(e =>
                {
                    if (Pole<DataRow>(e, "_rcp") == null) return; // answered again once the day is loaded
                    uwagi = Pole<TextBox>(e, "txt_prcinf").ReadOnly;   // the remark is set by function keys, not saved here
                    Pole<ComboBox>(e, "cmb_prckod").SelectedValue = kod;
                    Pole<NumericUpDown>(e, "num_nomilgr").Value = 8;
                    Pole<NumericUpDown>(e, "num_prcilgr").Value = 7.5m;
                    // Standby, settlement and on-call hours have fields of their own.
                    Pole<NumericUpDown>(e, "num_prcilgp").Value = 1;
                    Pole<NumericUpDown>(e, "num_prcrozlp").Value = 1.5m;
                    Pole<NumericUpDown>(e, "num_prcrozlm").Value = 0.5m;
                    Pole<CheckBox>(e, "chb_prcrozlmp").Checked = true;
                    Pole<NumericUpDown>(e, "num_prcdyzp").Value = 3;
                    Pole<NumericUpDown>(e, "num_prcdyzm").Value = 2;
                    Pole<Button>(e, "btn_ok").PerformClick();
                }, () => f.EditItemClick(f, EventArgs.Empty));
                // Each selected day took the code, 7.5 worked hours and the prcrozlmp flag.
                Assert.All(dni.Rows.Cast<DataGridViewRow>(), r =>
                {
                    Assert.Equal("FD2", Komorka(dni, r, "prczm"));
                    Assert.Equal(7.5m, Komorka(dni, r, "godziny"));
                    Assert.Equal(true, Komorka(dni, r, "prcrozlmp"));
                });
                // Sums over both days: nominal 8 × 2 = 16:00; standby 1 × 2 = 2:00; settlement 1.5
                // × 2 = 3:00 and 0.5 × 2 = 1:00; on-call 3 × 2 = 6:00 and 2 × 2 = 4:00.
                Assert.Equal("16:00", Pole<TextBox>(f, "txt_nomilgr").Text);
                Assert.Equal(new[] { "2:00", "3:00", "1:00", "6:00", "4:00" },
                    new[] { "txt_prcilgp", "txt_prcrozlp", "txt_prcrozlm", "txt_prcdyzp", "txt_prcdyzm" }.Select(t => Pole<TextBox>(f, t).Text));
            });
            // Captured inside the callback and asserted after Rcp, once every window is closed.
            Assert.True(uwagi);
        }

        [Fact]
        public void D2_DutyShiftAddedInTheDayEditorWhenEnabled()
        {
            long prc = TestDb.NowyPracownik("RcpFormaD2d");
            long rcp = RcpTests.Dzien(prc, new DateTime(2035, 4, 10), 8, 8);
            bool panel = false; int dyzury = 0; decimal godziny = 0;
            // czy_dyzury = 1 turns on-call shifts on, which shows the grid's on-call column and
            // the editor's shift panel.
            Parametr("czy_dyzury = 1", () => Rcp(4, f =>
            {
                DataGridView dni = Pracownik(f, prc);
                Assert.True(Pole<DataGridViewColumn>(f, "dtg_rcp_prcdyzp").Visible);
                dni.Rows[0].Selected = true;
                Skupienie(f, dni);
                TestDb.Odpowiedz<frm_rcp_edit>(e =>
                {
                    if (Pole<DataRow>(e, "_rcp") == null) return; // answered again once the day is loaded
                    panel = Pole<Panel>(e, "pan_dyz").Visible;
                    // From 22:00 to 06:00: an end before the start counts into the next morning, 8
                    // hours or 480 minutes.
                    Pole<System.Windows.Forms.DateTimePicker>(e, "dtp_dyz_od").Value = DateTime.Today.AddHours(22);
                    Pole<System.Windows.Forms.DateTimePicker>(e, "dtp_dyz_do").Value = DateTime.Today.AddHours(6);
                    Pole<CheckBox>(e, "chb_dyz_100").Checked = true;
                    Pole<Button>(e, "btn_dyz_dodaj").PerformClick();
                    // One shift row after adding, and the day's on-call hours field is read after
                    // the shift is added.
                    dyzury = Pole<DataGridView>(e, "dtg_dyz").Rows.Count;
                    godziny = Pole<NumericUpDown>(e, "num_prcdyzp").Value;
                    Pole<Button>(e, "btn_ok").PerformClick();
                }, () => f.EditItemClick(f, EventArgs.Empty));
            }));
            Assert.True(panel);
            Assert.Equal(1, dyzury);
            Assert.Equal(480, PrcRCPDyz.pPrcRCP_lst_dyz(App.SQLConnection, null, 0, rcp).Rows[0]["czas"]);
            // The shift's 8 hours are the day's on-call hours, all of them the 100 % part.
            Assert.Equal(8m, godziny);
            DataRow dzien = TestDb.Sql("SELECT prcdyzp, prcdyzwp FROM dbo.PrcRCP WHERE rcp_id = @r", "@r", rcp).Rows[0];
            Assert.Equal(new[] { 8m, 8m }, new[] { (decimal)dzien["prcdyzp"], (decimal)dzien["prcdyzwp"] });
        }

        [Fact]
        public void D3_FunctionKeyOnTheDayGrid()
        {
            long prc = TestDb.NowyPracownik("RcpFormaD3");
            long kod = RcpTests.Kod("FD3", "1900-01-01 06:00", "1900-01-01 14:00", 8), abs = RcpTests.Absencja("FN");
            // Ctrl+Shift+F7 is registered as its int key code and passed as the keyData that
            // ProcessCmdKey receives.
            Keys klawisz = Keys.Control | Keys.Shift | Keys.F7;
            long klawfun_id = 0; short blad = 0; string info = null;
            // The key carries code FD3 from 06:00 to 14:00, the hour values 8 and 6, and absence
            // FN; ReloadKlawFun makes the module load it.
            RCPKlawFun.pPrcRCPKlawFun(App.SQLConnection, null, ref klawfun_id, true, true, true, "F7", (int)klawisz, "Praca 6-14",
                true, kod, new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0), TimeSpan.Zero, TimeSpan.Zero, 8, 0,
                true, kod, new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0), TimeSpan.Zero, TimeSpan.Zero, 6, 0, 0, 0, "klawisz",
                true, abs, 2, "nieobecny", ref blad, ref info);
            RapidsBiznesPersonelModul.ReloadKlawFun();
            RcpTests.Dzien(prc, new DateTime(2035, 6, 4), 0, 0);
            RcpTests.Dzien(prc, new DateTime(2035, 6, 5), 0, 0);
            Rcp(6, f =>
            {
                DataGridView dni = Pracownik(f, prc);
                dni.Rows[0].Selected = dni.Rows[1].Selected = true;
                Skupienie(f, dni);
                object[] args = { new Message(), klawisz };
                // ProcessCmdKey is protected, so it is invoked by reflection with an empty
                // Message; true means the form handled the key.
                Assert.True((bool)typeof(frm_rcp_lista).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args));
                Assert.All(dni.Rows.Cast<DataGridViewRow>(), r =>
                {
                    // Both selected days show FD3 as the nominal shift, 6 worked hours and absence
                    // FN.
                    Assert.Equal("FD3", Komorka(dni, r, "nomzm"));
                    Assert.Equal(6m, Komorka(dni, r, "godziny"));
                    Assert.Equal("FN", Komorka(dni, r, "abskod"));
                });
            });
        }

        [Fact]
        public void D4_InitialisingAsksForTheCodeOfAnEmployeeWithoutCalendar()
        {
            // This employee has no calendar assigned.
            long prc = TestDb.NowyPracownik("RcpFormaD4");
            long kod = RcpTests.Kod("FD4", "1900-01-01 08:00", "1900-01-01 16:00", 8);
            Rcp(7, f =>
            {
                Pracownik(f, prc);
                DataGridView lista = Pole<DataGridView>(f, "dtg_pracownicy");
                // A right click on the selected employee's name opens the list's context menu.
                Klik(f, "dtg_pracownicy", lista.SelectedRows[0].Index, Kolumna(lista, "pracownik"), MouseButtons.Right);
                // The question is answered Yes; frm_kalendarz_init then asks for a code and gets
                // FD4 and OK.
                Komunikat(DialogResult.Yes, () => TestDb.Odpowiedz<frm_kalendarz_init>(k =>
                {
                    if (Pole<ComboBox>(k, "cmb_kod").DataSource == null) return; // answered again once its codes are loaded
                    Pole<ComboBox>(k, "cmb_kod").SelectedValue = kod;
                    Pole<Button>(k, "btn_ok").PerformClick();
                }, () => KliknijMenu("Inicjuj okres")));
                DataGridView dni = Pole<DataGridView>(f, "dtg_rcp");
                // July 2035 has 31 days and starts on a Sunday, so it has 22 weekdays; each of
                // them gets the code's 8 nominal hours, counted the same way below.
                Assert.Equal(31, dni.Rows.Count);
                int robocze = Enumerable.Range(1, 31).Count(d => new DateTime(2035, 7, d).DayOfWeek != DayOfWeek.Saturday && new DateTime(2035, 7, d).DayOfWeek != DayOfWeek.Sunday);
                Assert.Equal(robocze, dni.Rows.Cast<DataGridViewRow>().Count(r => (decimal)Komorka(dni, r, "nomilgr") == 8m));
                // The form is enabled again once initialising has ended.
                Assert.True(f.Enabled);
            });
        }

        [Fact]
        public void D5_InitialisingFromThePreviousPeriodsWeekdays()
        {
            long prc = TestDb.NowyPracownik("RcpFormaD5");
            RcpTests.Dzien(prc, new DateTime(2035, 7, 30), 8, 8);   // a Monday
            RcpTests.Dzien(prc, new DateTime(2035, 7, 31), 4, 4);   // a Tuesday
            RcpTests.Dzien(prc, new DateTime(2035, 7, 25), 8, 8);   // a Wednesday
            TestDb.Sql("INSERT IGNORE INTO dbo.PrcRCPKalendarzSwi (data) VALUES ('2035-08-15')");   // a holiday, a Wednesday
            // czy_ecp_init_dnityg = 1 offers initialising from the previous period's weekdays.
            Parametr("czy_ecp_init_dnityg = 1", () => Rcp(8, f =>
            {
                Pracownik(f, prc);
                DataGridView lista = Pole<DataGridView>(f, "dtg_pracownicy");
                Klik(f, "dtg_pracownicy", lista.SelectedRows[0].Index, Kolumna(lista, "pracownik"), MouseButtons.Right);
                Komunikat(DialogResult.Yes, () => KliknijMenu("Inicjuj wg dni z poprzedniego okresu"));
                DataGridView dni = Pole<DataGridView>(f, "dtg_rcp");
                Assert.Equal(31, dni.Rows.Count);
                // Row index is day minus one, and August 2035 starts on a Wednesday. Row 5
                // (Monday) copies Monday 07-30, row 6 (Tuesday) the 4 hours of 07-31, row 7
                // (Wednesday) the 8 of 07-25; Thursday had no day to copy.
                Assert.Equal(8m, Komorka(dni, dni.Rows[5], "nomilgr"));   // 2035-08-06, a Monday
                Assert.Equal(4m, Komorka(dni, dni.Rows[6], "godziny"));
                Assert.Equal(0m, Komorka(dni, dni.Rows[8], "nomilgr"));   // a Thursday
                Assert.Equal(8m, Komorka(dni, dni.Rows[7], "nomilgr"));
                // Row 14 is the holiday 2035-08-15: a Wednesday, yet it gets 0 nominal and 0
                // worked hours.
                Assert.Equal(0m, Komorka(dni, dni.Rows[14], "nomilgr"));
                Assert.Equal(0m, Komorka(dni, dni.Rows[14], "godziny"));
            }));
        }

        [Fact]
        public void D6_D7_SummarySheetOfferedAndMailRefusedByTheLicence()
        {
            long prc = TestDb.NowyPracownik("RcpFormaD7");
            RcpTests.Dzien(prc, new DateTime(2035, 9, 3), 8, 8);
            RcpTests.Dzien(prc, new DateTime(2035, 9, 4), 8, 6);
            Rcp(9, f =>
            {
                Pracownik(f, prc);
                DataGridView lista = Pole<DataGridView>(f, "dtg_pracownicy");
                Klik(f, "dtg_pracownicy", lista.SelectedRows[0].Index, Kolumna(lista, "pracownik"), MouseButtons.Right);
                // The e-mail item is not offered in this menu.
                Assert.Null(Pozycja("Twórz widomości e-mail"));
                KliknijMenu("Ewidencja sumaryczna");
                // The summary opens as an MDI child sheet, which Forma closes afterwards.
                frm_sysrun_out arkusz = App.OknoGlowne.MdiChildren.OfType<frm_sysrun_out>().Single();
                DataRow r = arkusz.Dane.Rows.Cast<DataRow>().Single();
                // One row for the employee: nominal 8 + 8 = 16, worked 8 + 6 = 14, and the sheet
                // has no id column.
                Assert.Equal(16m, (decimal)r["nomilgr"]);
                Assert.Equal(14m, (decimal)r["prcilgr"]);
                Assert.False(arkusz.Dane.Columns.Contains("pracownik_id"));
            });
        }

        [Fact]
        public void D8_RemoteWorkMarksTheSelectedDays()
        {
            long prc = TestDb.NowyPracownik("RcpFormaD8");
            RcpTests.Dzien(prc, new DateTime(2035, 10, 2), 8, 8);
            RcpTests.Dzien(prc, new DateTime(2035, 10, 3), 8, 8);
            Rcp(10, f =>
            {
                DataGridView dni = Pracownik(f, prc);
                // A right click on row 1, 2035-10-03, opens the day grid's menu for that day.
                Klik(f, "dtg_rcp", 1, Kolumna(dni, "data"), MouseButtons.Right);
                ToolStripMenuItem zdalna = (ToolStripMenuItem)Pozycja("Praca zdalna");
                // The second entry of the Praca zdalna submenu marks the day PZ, while row 0 stays
                // empty.
                zdalna.DropDownItems[1].PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "", "PZ" }, dni.Rows.Cast<DataGridViewRow>().Select(r => (string)Komorka(dni, r, "prczdalna_kod")));
            });
        }

        [Fact]
        public void D9_AbsenceLinkOpensItsDocument()
        {
            long prc = TestDb.NowyPracownik("RcpFormaD9");
            // A day with 8 absence hours under FC.
            long rcp = RcpTests.Dzien(prc, new DateTime(2035, 11, 5), 8, 0, RcpTests.Absencja("FC"), 8);
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwa (pracownik_id, data_wys, data_wpl, rodzaj_id, przerwa_od, przerwa_do) VALUES (@p, '2035-11-05', '2035-11-05', 0, '2035-11-05', '2035-11-05')", "@p", prc);
            long przerwa = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            // The day points to the break through przerwa_id.
            TestDb.Sql("UPDATE dbo.PrcRCP SET przerwa_id = @z WHERE rcp_id = @r", "@z", przerwa, "@r", rcp);
            Rcp(11, f =>
            {
                DataGridView dni = Pracownik(f, prc);
                // A left click on that day's absence name opens the break's editor as an MDI
                // child.
                Klik(f, "dtg_rcp", 0, Pole<DataGridViewColumn>(f, "dtg_rcp_absnazwa").Index, MouseButtons.Left);
                Assert.Single(App.OknoGlowne.MdiChildren.OfType<frm_prc_abs_przerwa_edit>());
            });
        }

        /// <summary>An unjustified absence settled in the break editor writes its days under the code db/ ships; the day editor saves such a day.</summary>
        [Fact]
        public void D2_UnjustifiedAbsenceDaysCarryTheirCodeAndTheDayEditorSavesThem()
        {
            long prc = TestDb.NowyPracownik("RcpFormaD2n");
            using (var przerwa = new frm_prc_abs_przerwa_edit(0, prc))
            {
                // Shown through ZasilekTests.Pokaz and disposed at the end of the using block.
                ZasilekTests.Pokaz(przerwa);
                Pole<ComboBox>(przerwa, "cmb_rodzaj").SelectedValue = 4L; // nieobecność nieusprawiedliwiona
                Pole<System.Windows.Forms.DateTimePicker>(przerwa, "dtp_data_do").Value = new DateTime(2035, 9, 7);
                Pole<System.Windows.Forms.DateTimePicker>(przerwa, "dtp_data_od").Value = new DateTime(2035, 9, 3);
                // 2035-09-03 to 2035-09-07 runs Monday to Friday, and settling writes those five
                // days.
                Pole<Button>(przerwa, "btn_rozlicz").PerformClick();
                przerwa.Close();
            }
            DialogResult wynik = DialogResult.None;
            Rcp(9, f =>
            {
                DataGridView dni = Pracownik(f, prc);
                // Every listed September day carries NN.
                Assert.Equal(Enumerable.Repeat("NN", 5), dni.Rows.Cast<DataGridViewRow>().Select(r => (string)Komorka(dni, r, "abskod")));
                Wybierz(dni, dni.Rows[0]);
                Skupienie(f, dni);
                TestDb.Odpowiedz<frm_rcp_edit>(e =>
                {
                    if (Pole<DataRow>(e, "_rcp") == null) return; // answered again once the day is loaded
                    Pole<Button>(e, "btn_ok").PerformClick();
                    wynik = e.DialogResult;
                    // If OK did not close it, the editor is closed here so the test does not wait
                    // on it; the result is asserted afterwards.
                    if (wynik != DialogResult.OK) e.Close();
                }, () => f.EditItemClick(f, EventArgs.Empty));
            });
            Assert.Equal(DialogResult.OK, wynik);
            DataRow dzien = TestDb.Sql("SELECT a.kod, c.absilg FROM dbo.PrcRCP c JOIN dbo.PrcRCPAbs a ON a.abs_id = c.abs_id WHERE c.pracownik_id = @p AND c.data = '2035-09-03'", "@p", prc).Rows[0];
            Assert.Equal("NN", dzien["kod"]);
            Assert.Equal(8m, dzien["absilg"]);
        }

        [Fact]
        public void D10_PrintoutsShowTheEmployeesPeriod()
        {
            long prc = TestDb.NowyPracownik("RcpFormaD10");
            long uw = RcpTests.Absencja("UW");
            RcpTests.Dzien(prc, new DateTime(2035, 12, 3), 8, 8);
            RcpTests.Dzien(prc, new DateTime(2035, 12, 4), 8, 6);
            // Dec 3: 8 nominal / 8 worked. Dec 4: 8 / 6. Dec 5: 8 nominal, 0 worked and 8 absence
            // hours under UW.
            RcpTests.Dzien(prc, new DateTime(2035, 12, 5), 8, 0, uw, 8);
            // A leave record for Dec 5 and its split into period 203512; LAST_INSERT_ID() ties the
            // split to the leave just inserted.
            TestDb.Sql("INSERT INTO dbo.PrcAbsUrlop (pracownik_id, data, abs_id, urlop_od, urlop_do) VALUES (@p, '2035-12-05', @a, '2035-12-05', '2035-12-05')", "@p", prc, "@a", uw);
            TestDb.Sql("INSERT INTO dbo.PrcAbsUrlopRoz (urlop_id, okres_id, urlop_od, urlop_do, urlop_dni, urlop_dni_rob, urlop_godz_rob) SELECT LAST_INSERT_ID(), 203512, '2035-12-05', '2035-12-05', 1, 1, 8");
            Rcp(12, f =>
            {
                Pracownik(f, prc);
                Dictionary<string, IReports.RaportFormPoz> wydruki = f.Reports.ToDictionary(r => r.Nazwa);
                // Prints the named report, or runs the given action when a dialog must be answered
                // first, and returns the preview's data.
                Func<string, Action, DataSet> drukuj = (nazwa, odpowiedz) => Podglad(odpowiedz ?? (() => wydruki[nazwa].Drukuj(f, EventArgs.Empty)));
                DataSet karta = drukuj("Karta pracy", null);
                Assert.Equal("RcpFormaD10 Jan", karta.Tables["KartaPracyNaglowek"].Rows.Cast<DataRow>().Single()["pracownik"]);
                // Three days, and an absence total of 8 from Dec 5.
                Assert.Equal(3, karta.Tables["KartaPracyPozycje"].Rows.Count);
                Assert.Equal(8m, karta.Tables["KartaPracyPodsumowanie"].Rows[0]["absilg"]);
                // The nominal card is the blank form: the header without the days.
                karta = drukuj("Karta pracy - Nominał", null);
                Assert.Single(karta.Tables["KartaPracyNaglowek"].Rows);
                Assert.Empty(karta.Tables["KartaPracyPozycje"].Rows);
                DataSet roczna = drukuj("Karta pracy - Roczna", () => TestDb.Odpowiedz<frm_data_zakres>(d =>
                {
                    d.SetDates(new DateTime(2035, 1, 1), new DateTime(2035, 12, 31));
                    d.DialogResult = DialogResult.OK;
                }, () => wydruki["Karta pracy - Roczna"].Drukuj(f, EventArgs.Empty)));
                // Nominal hours for 2035: 8 × 3 days = 24.
                Assert.Equal(24m, roczna.Tables["KartaPracyRok"].Rows.Cast<DataRow>().Single()["nomilgr"]);
                foreach (string nazwa in new[] { "Karta pracy - Sumaryczna", "Karta pracy - Sumaryczna (R)" })
                    Assert.Equal(14m, drukuj(nazwa, null).Tables["KartaPracyMsc"].Rows[0]["prcilgr"]);
                // Only Dec 4 is expected as an error: of the three days, it alone has worked plus
                // absence hours (6 + 0) short of its nominal 8.
                Assert.Equal(new DateTime(2035, 12, 4), drukuj("Karta pracy - Spójność danych", null).Tables["KartaPracyBlad"].Rows.Cast<DataRow>().Single()["data"]);
                // The leave card's dialog is answered with OK once pending messages are handled.
                DataSet urlopowa = drukuj("Karta urlopowa", () => TestDb.Odpowiedz<RapidsBiznesPersonelModule.Raports.frm_rcp_urlop_karta_print>(u =>
                {
                    Application.DoEvents();
                    Pole<Button>(u, "btn_ok").PerformClick();
                }, () => wydruki["Karta urlopowa"].Drukuj(f, EventArgs.Empty)));
                // DG1 data exported to the spreadsheet file chosen in the save dialog.
                string plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dg1_" + Guid.NewGuid().ToString("N") + ".xls");
                TestDb.Odpowiedz<Form>(d =>
                {
                    // The save dialog's editable combo box takes the file name, and its accept
                    // button saves.
                    PlcListaPozTests.Pola(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                    ((Button)d.AcceptButton).PerformClick();
                }, () => wydruki["Dane DG1"].Drukuj(f, EventArgs.Empty), d => d.GetType().Name == "DialogForm");
                // The written file must contain the column godz_przepr; it is deleted afterwards.
                Assert.Contains("godz_przepr", System.IO.File.ReadAllText(plik));
                System.IO.File.Delete(plik);
                // The leave card lists the Dec 5 leave.
                Assert.Equal(new DateTime(2035, 12, 5), urlopowa.Tables["UrlopKarta"].Rows.Cast<DataRow>().Single()["urlop_od"]);
            });
        }
    }
}
