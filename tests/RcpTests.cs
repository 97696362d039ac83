/*
 * Tests the time-record stored procedures wrapped by PrcRCP, the day editor form, function keys,
 * initialisation from calendars and the printouts, all against the test database. The helpers Kod,
 * Absencja and Dzien create shift codes, absence kinds and day rows. Dni and Pracownik read those
 * rows back through the list procedures. Periods are passed as year times 100 plus month, so March
 * 2032 is 203203. Forms are shown for real, their private controls are reached through Pole, and
 * their modal dialogs are answered by TestDb.Odpowiedz; each test makes its own employee, so its
 * day rows and assertions stay its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>D. Ewidencja czasu pracy: the day rows behind frm_rcp_lista, the day editor and the printouts.</summary>
    public class RcpTests
    {
        /// <summary>
        /// Reads a private instance field of a form by name through reflection; a wrong name makes
        /// GetField return null and the call throw, and a wrong T fails the cast.
        /// </summary>
        static T Pole<T>(object forma, string nazwa)
        {
            return (T)forma.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>
        /// The work calendars, their days, the employees' calendars and the holidays belong to the
        /// definitions area; a bare copy with the columns the time records read serves where they are not loaded.
        /// </summary>
        static void Kalendarze()
        {
            // IF NOT EXISTS lets every test that needs calendars call this again without failing
            // on tables already made by an earlier test.
            TestDb.Sql("CREATE TABLE IF NOT EXISTS dbo.PrcRCPKalendarzPoz (kalendarz_poz_id bigint AUTO_INCREMENT PRIMARY KEY, kalendarz_id bigint NOT NULL, data datetime NOT NULL, nomkod_id bigint NOT NULL DEFAULT 0, nomgod datetime NULL, nomgdo datetime NULL, nomilgr decimal(9,2) NOT NULL DEFAULT 0, nomilgn decimal(9,2) NOT NULL DEFAULT 0)");
            TestDb.Sql("CREATE TABLE IF NOT EXISTS dbo.PracownikKal (prckal_id bigint AUTO_INCREMENT PRIMARY KEY, pracownik_id bigint NOT NULL, kalendarz_id bigint NOT NULL, data_od datetime NOT NULL)");
            TestDb.Sql("CREATE TABLE IF NOT EXISTS dbo.PrcRCPKalendarzSwi (data datetime NOT NULL PRIMARY KEY)");
        }

        /// <summary>
        /// The code text doubles as its name; the times are strings on the 1900-01-01 date, so only
        /// their time of day carries meaning.
        /// </summary>
        internal static long Kod(string kod, string od, string @do, decimal ilgr)
        {
            TestDb.Sql("INSERT INTO dbo.PrcRCPKod (kod, nazwa, godz_od, godz_do, ilgr) VALUES (@k, @k, @od, @do, @g)", "@k", kod, "@od", od, "@do", @do, "@g", ilgr);
            // LAST_INSERT_ID is kept per connection, so this read must go through the same
            // connection as the insert above to get the new code's id.
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        internal static long Absencja(string kod)
        {
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbs (kod, nazwa) VALUES (@k, @k)", "@k", kod);
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        /// <summary>Saves a day through pPrcRCP (as the day editor does) and returns its id.</summary>
        internal static long Dzien(long prc, DateTime data, decimal nomilgr, decimal prcilgr, long abs_id = 0, decimal absilg = 0)
        {
            long rcp_id = 0; short blad = 0; string info = null;
            // rcp_id goes in as 0 so a new day is created, and comes back as its id; the period is
            // derived from the date, e.g. 2 March 2032 gives 2032*100+3 = 203203.
            PrcRCP.pPrcRCP(App.SQLConnection, null, 0, ref rcp_id, PS_Usr.UsrId, data.Year * 100 + data.Month, data, prc, 0, TimeSpan.Zero, TimeSpan.Zero, null, null,
                nomilgr, 0, 0, 0, TimeSpan.Zero, TimeSpan.Zero, null, null, prcilgr, 0, 0, 0, 0, 0, 0, false, 0, 0, false, 0, abs_id, 0, absilg, "", data, data, false, ref blad, ref info);
            // Any non-zero error code from the procedure fails the calling test at once, rather
            // than leaving a missing day to surface later.
            Assert.Equal(0, blad);
            return rcp_id;
        }

        internal static DataTable Dni(long prc, long okres_id)
        {
            return PrcRCP.pPrcRCP_lst(App.SQLConnection, null, prc, okres_id, null, 0, PS_Usr.UsrId);
        }

        static DataRow Pracownik(long prc, long okres_id)
        {
            // Single throws unless the employee list for the period holds exactly one row for this
            // employee.
            return PrcRCP.pPrcRCP_lst_prc(App.SQLConnection, null, okres_id, prc, false, null, 0, 0, 0, PS_Usr.UsrId).Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void BrowseShowsEmployeeDaysAndYearWithMismatchMarked()
        {
            long prc = TestDb.NowyPracownik("Przegladany");
            long uw = Absencja("UW");
            // March gets one matching day (8 nominal, 8 worked) and one short day (8 nominal, 6
            // worked); April gets one day whose 8 missing hours are covered by a UW absence.
            Dzien(prc, new DateTime(2032, 3, 1), 8, 8);
            Dzien(prc, new DateTime(2032, 3, 2), 8, 6);
            Dzien(prc, new DateTime(2032, 4, 1), 8, 0, uw, 8);

            DataRow r = Pracownik(prc, 203203);
            // The short day on 2 March is what flags the employee with rcp_blad for March.
            Assert.True((bool)r["rcp_blad"]);
            Assert.Contains("1", (string)r["rcp_blad_info"]);
            Assert.True((bool)r["czy_zatr"]);
            // April has no mismatch, because the absence hours make up the nominal 8.
            Assert.False((bool)Pracownik(prc, 203204)["rcp_blad"]);
            // Filtered to those with day rows, an employee without any in the period drops out.
            long bez = TestDb.NowyPracownik("Bezdniowy");
            // The sixth argument set to true is what applies the filter to employees with day
            // rows.
            Assert.Empty(PrcRCP.pPrcRCP_lst_prc(App.SQLConnection, null, 203203, bez, false, true, 0, 0, 0, PS_Usr.UsrId).Rows);

            DataTable dni = Dni(prc, 203203);
            Assert.Equal(new[] { new DateTime(2032, 3, 1), new DateTime(2032, 3, 2) }, dni.Rows.Cast<DataRow>().Select(d => (DateTime)d["data"]));
            Assert.Equal(6m, (decimal)dni.Rows[1]["godziny"]);
            // The short day, 6 of 8 hours, is the one coloured "1Red".
            Assert.Equal("1Red", dni.Rows[1]["kolor"]);

            DataTable rok = PrcRCP.pPrcRCP_lst_rok(App.SQLConnection, null, prc, 2032, PS_Usr.UsrId);
            Assert.Equal(12, rok.Rows.Count);
            // The year list has one row per month, so index 2 is March and its period id is
            // 203203.
            Assert.Equal(203203L, rok.Rows[2]["okres_id"]);
            // March nominal hours are 8 + 8 = 16, and worked hours at the next line are 8 + 6 =
            // 14.
            Assert.Equal(16m, (decimal)rok.Rows[2]["nomil_gn"]);
            Assert.Equal(14m, (decimal)rok.Rows[2]["prcil_gn"]);
            // Index 3 is April, where the single UW day counts as one absence day.
            Assert.Equal(1m, (decimal)rok.Rows[3]["absUw"]);
        }

        [Fact]
        public void EditorWritesItsValuesIntoEverySelectedDay()
        {
            long prc = TestDb.NowyPracownik("Edytowany");
            long kod = Kod("E1", "1900-01-01 07:00", "1900-01-01 15:00", 8);
            var dni = new Dictionary<long, DateTime>();
            // The editor takes a map of day id to date; both empty days are created first so their
            // ids can be keys.
            foreach (DateTime d in new[] { new DateTime(2032, 5, 3), new DateTime(2032, 5, 4) }) dni.Add(Dzien(prc, d, 0, 0), d);

            // The last argument false opens the editor for saving; the preview further down passes
            // true.
            using (frm_rcp_edit okno = new frm_rcp_edit(dni, prc, 203205, false))
            {
                okno.Show();
                // DoEvents lets the form finish loading before its controls are set, so the values
                // below are not overwritten by the load.
                Application.DoEvents();
                Pole<ComboBox>(okno, "cmb_prckod").SelectedValue = kod;
                // The picker must be checked for its time to be saved; the nominal start picker is
                // never checked, which is why nomgod stays null.
                Pole<DateTimePicker>(okno, "dtp_prcgod").Checked = true;
                Pole<DateTimePicker>(okno, "dtp_prcgod").Value = DateTime.Today.AddHours(7);
                Pole<NumericUpDown>(okno, "num_nomilgr").Value = 8;
                Pole<NumericUpDown>(okno, "num_prcilgr").Value = 7.5m;
                Pole<NumericUpDown>(okno, "num_prcilgn50").Value = 1;
                // Absence hours without an absence code are refused before anything is saved.
                Pole<NumericUpDown>(okno, "num_absilg").Value = 2;
                string tytul = null;
                // The handler is applied only to a form of type MessageBoxForm; it records the
                // title and closes the box with OK so the click returns.
                TestDb.Odpowiedz<Form>(f => { tytul = f.Text; f.DialogResult = DialogResult.OK; },
                    () => Pole<Button>(okno, "btn_ok").PerformClick(), f => f.GetType().Name == "MessageBoxForm");
                Assert.Equal("Brak wymaganego pola", tytul);
                Pole<NumericUpDown>(okno, "num_absilg").Value = 0;
                // With the absence hours cleared, the same click passes the check and saves.
                Pole<Button>(okno, "btn_ok").PerformClick();
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal(prc, okno.PracownikId);
            }
            // Every selected day, not only the first, must carry the editor's values.
            Assert.All(Dni(prc, 203205).Rows.Cast<DataRow>(), d =>
            {
                Assert.Equal("E1", d["prczm"]);
                Assert.Equal(7.5m, (decimal)d["godziny"]);
                Assert.Equal(1m, (decimal)d["prcilgn50"]);
                Assert.Equal(8m, (decimal)d["nomilgr"]);
                Assert.Equal(7, ((DateTime)d["prcgod"]).Hour);
                Assert.Equal(DBNull.Value, d["nomgod"]);
            });

            // The preview shows the day and offers no save.
            using (frm_rcp_edit okno = new frm_rcp_edit(new Dictionary<long, DateTime> { { dni.Keys.First(), dni.Values.First() } }, prc, 203205, true))
            {
                okno.Show();
                Application.DoEvents();
                Assert.False(Pole<Button>(okno, "btn_ok").Visible);
                Assert.Equal(7.5m, Pole<NumericUpDown>(okno, "num_prcilgr").Value);
            }
        }

        [Fact]
        public void FunctionKeyWritesItsWorkAndAbsenceIntoTheDay()
        {
            long a = TestDb.NowyPracownik("Klawiszowy"), b = TestDb.NowyPracownik("Klawiszowa");
            long kod = Kod("K1", "1900-01-01 06:00", "1900-01-01 14:00", 8), abs = Absencja("NN");
            long klawfun_id = 0; short blad = 0; string info = null;
            // Defines the key Ctrl+Shift+F9 with three blocks: nominal work on code K1, 6 to 14, 8
            // hours; worked time on the same code, 6 hours, with info "klawisz"; and absence NN
            // for 2 hours.
            RCPKlawFun.pPrcRCPKlawFun(App.SQLConnection, null, ref klawfun_id, true, true, true, "F9", (int)(Keys.Control | Keys.Shift | Keys.F9), "Praca 6-14",
                true, kod, new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0), TimeSpan.Zero, TimeSpan.Zero, 8, 0,
                true, kod, new TimeSpan(6, 0, 0), new TimeSpan(14, 0, 0), TimeSpan.Zero, TimeSpan.Zero, 6, 0, 0, 0, "klawisz",
                true, abs, 2, "nieobecny", ref blad, ref info);
            Assert.Equal(0, blad);
            // Only a gets a day beforehand, so the key is checked both on an existing day and on a
            // day it must create for b.
            Dzien(a, new DateTime(2032, 6, 7), 0, 0);

            DDane obaj = new DDane(a, ""); obaj.Add(b, "");
            // Applies the key to every employee in the list on the one given date.
            PrcRCP.pPrcRCPZb(App.SQLConnection, null, PS_Usr.UsrId, 203206, new DateTime(2032, 6, 7), klawfun_id, obaj, 0, ref blad, ref info);
            Assert.Equal(0, blad);
            foreach (long p in new[] { a, b })
            {
                DataRow d = Dni(p, 203206).Rows.Cast<DataRow>().Single();
                Assert.Equal("K1", d["nomzm"]);
                Assert.Equal(8m, (decimal)d["nomilgr"]);
                Assert.Equal(6m, (decimal)d["godziny"]);
                Assert.Equal(6, ((DateTime)d["prcgod"]).Hour);
                Assert.Equal("NN", d["abskod"]);
                Assert.Equal(2m, (decimal)d["absilg"]);
                Assert.Equal("klawisz", d["prcinf"]);
            }

            // A day outside the period is refused under the form's -100 threshold.
            PrcRCP.pPrcRCPZb(App.SQLConnection, null, PS_Usr.UsrId, 203206, new DateTime(2032, 7, 1), klawfun_id, obaj, 0, ref blad, ref info);
            // 1 July lies outside period 203206, so the call is refused with a code at or below
            // -100.
            Assert.True(blad <= -100);
        }

        [Fact]
        public void InitialisingFillsDaysFromTheCalendarAndAsksBeforeReplacing()
        {
            Kalendarze();
            long prc = TestDb.NowyPracownik("Kalendarzowy"), bez = TestDb.NowyPracownik("Bezkalendarzowy");
            long kod = Kod("I1", "1900-01-01 08:00", "1900-01-01 16:00", 8);
            // The calendar id is derived from the employee id, e.g. employee 41 gets calendar
            // 9041, so calendars made by different tests do not collide.
            long kal = 9000 + prc;
            TestDb.Sql("INSERT INTO dbo.PracownikKal (pracownik_id, kalendarz_id, data_od) VALUES (@p, @k, '2020-01-01')", "@p", prc, "@k", kal);
            // Only 2 August (8 to 16, 8 hours) and 3 August (8 to 13, 5 hours) have calendar
            // entries.
            TestDb.Sql("INSERT INTO dbo.PrcRCPKalendarzPoz (kalendarz_id, data, nomkod_id, nomgod, nomgdo, nomilgr) VALUES (@k, '2032-08-02', @kod, '1900-01-01 08:00', '1900-01-01 16:00', 8), (@k, '2032-08-03', @kod, '1900-01-01 08:00', '1900-01-01 13:00', 5)", "@k", kal, "@kod", kod);
            short blad = 0; string info = null;
            DDane jeden = new DDane(prc, "Kalendarzowy Jan");

            // The first argument 0 means no answer to an earlier question is given yet.
            DataTable uwagi = PrcRCP.pPrcRCPInit(App.SQLConnection, null, 0, 203208, "test", jeden, 0, false, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Empty(uwagi.Rows);
            DataTable dni = Dni(prc, 203208);
            // Initialising creates one row for each of August's 31 days, whether or not the
            // calendar has an entry for it.
            Assert.Equal(31, dni.Rows.Count);
            Assert.Equal(8m, (decimal)dni.Rows[1]["nomilgr"]);
            // Rows[2] is 3 August: the calendar's 5 hours are copied into the worked hours too,
            // not only the nominal ones.
            Assert.Equal(5m, (decimal)dni.Rows[2]["godziny"]);
            // Rows[0] is 1 August, which has no calendar entry and so gets 0 nominal hours.
            Assert.Equal(0m, (decimal)dni.Rows[0]["nomilgr"]);

            // Existing days: asked first (-201); -201 keeps them, 201 replaces them.
            TestDb.Sql("UPDATE dbo.PrcRCP SET nomilgr = 3 WHERE pracownik_id = @p AND data = '2032-08-02'", "@p", prc);
            PrcRCP.pPrcRCPInit(App.SQLConnection, null, 0, 203208, "test", jeden, 0, false, ref blad, ref info);
            Assert.Equal(-201, blad);
            PrcRCP.pPrcRCPInit(App.SQLConnection, null, -201, 203208, "test", jeden, 0, false, ref blad, ref info);
            Assert.Equal(3m, (decimal)Dni(prc, 203208).Rows[1]["nomilgr"]);
            PrcRCP.pPrcRCPInit(App.SQLConnection, null, 201, 203208, "test", jeden, 0, false, ref blad, ref info);
            Assert.Equal(8m, (decimal)Dni(prc, 203208).Rows[1]["nomilgr"]);

            // Alone without a calendar he is asked for a code (-202), whose hours go to the working days.
            DDane drugi = new DDane(bez, "Bezkalendarzowy Jan");
            PrcRCP.pPrcRCPInit(App.SQLConnection, null, 0, 203208, "test", drugi, 0, false, ref blad, ref info);
            Assert.Equal(-202, blad);
            PrcRCP.pPrcRCPInit(App.SQLConnection, null, 202, 203208, "test", drugi, kod, false, ref blad, ref info);
            DataTable kodem = Dni(bez, 203208);
            Assert.Equal(22, kodem.Rows.Cast<DataRow>().Count(d => (decimal)d["nomilgr"] == 8m));   // August 2032: 22 weekdays
            // Rows[1] is Monday 2 August, one of the working days that received the chosen code.
            Assert.Equal("I1", kodem.Rows[1]["nomzm"]);

            // Among several, he is left out and named in the result.
            DDane obaj = new DDane(prc, ""); obaj.Add(bez, "");
            // Removing both employees' days first keeps the existing-days question (-201) from
            // stopping this run.
            TestDb.Sql("DELETE FROM dbo.PrcRCP WHERE pracownik_id IN (@a, @b)", "@a", prc, "@b", bez);
            uwagi = PrcRCP.pPrcRCPInit(App.SQLConnection, null, 0, 203208, "test", obaj, 0, false, ref blad, ref info);
            Assert.Equal("Bezkalendarzowy Jan", uwagi.Rows.Cast<DataRow>().Single()["pracownik"]);
            // The employee without a calendar gets no day rows at all when initialised in a group.
            Assert.Empty(Dni(bez, 203208).Rows);
        }

        [Fact]
        public void InitialisingFromPreviousPeriodCopiesTheSameWeekday()
        {
            long prc = TestDb.NowyPracownik("Tygodniowy");
            // September 2032: Monday the 27th has 8 hours, Tuesday the 28th 4 hours.
            Dzien(prc, new DateTime(2032, 9, 27), 8, 8);
            Dzien(prc, new DateTime(2032, 9, 28), 4, 4);
            // The last Friday, the 24th, is a holiday: the Friday before it is the pattern.
            Dzien(prc, new DateTime(2032, 9, 17), 8, 8);
            // The holiday Friday has a row with 0 hours, so it must be skipped as a pattern rather
            // than copied.
            Dzien(prc, new DateTime(2032, 9, 24), 0, 0);
            // INSERT IGNORE keeps the insert from failing when the holiday is already stored.
            TestDb.Sql("INSERT IGNORE INTO dbo.PrcRCPKalendarzSwi (data) VALUES ('2032-09-24')");
            short blad = 0; string info = null;

            PrcRCP.pPrcRCPInitDniTyg(App.SQLConnection, null, 0, 203210, "test", new DDane(prc, ""), ref blad, ref info);
            Assert.Equal(0, blad);
            DataTable dni = Dni(prc, 203210);
            Assert.Equal(31, dni.Rows.Count);
            Assert.Equal(8m, (decimal)dni.Select("data = #2032-10-04#")[0]["nomilgr"]);   // a Monday
            Assert.Equal(4m, (decimal)dni.Select("data = #2032-10-05#")[0]["godziny"]);   // a Tuesday
            // Wednesday 6 October gets 0, because September has no Wednesday row to copy.
            Assert.Equal(0m, (decimal)dni.Select("data = #2032-10-06#")[0]["nomilgr"]);
            // Friday 29 October takes 8 hours from 17 September, not 0 from the holiday on the
            // 24th.
            Assert.Equal(8m, (decimal)dni.Select("data = #2032-10-29#")[0]["godziny"]);   // a Friday
        }

        [Fact]
        public void RemoteWorkMarksTheChosenDays()
        {
            long prc = TestDb.NowyPracownik("Zdalny");
            long d1 = Dzien(prc, new DateTime(2032, 11, 2), 8, 8), d2 = Dzien(prc, new DateTime(2032, 11, 3), 8, 8);
            DataTable rodzaje = App.pAppCombo(App.SQLConnection, null, "frm_rcp_lista", "praca_zdalna", PS_Usr.UsrId);
            // Checking the id's type first makes the cast to long in the call below safe to rely
            // on.
            Assert.IsType<long>(rodzaje.Rows[1][0]);
            short blad = 0; string info = null;

            // Only the second day's id is passed, so 2 November should stay unmarked.
            PrcRCP.pPrcRCPZdalna(App.SQLConnection, null, prc, (long)rodzaje.Rows[1][0], new DDane(d2, ""), ref blad, ref info);
            Assert.Equal(0, blad);
            DataTable dni = Dni(prc, 203211);
            // Rows come back in date order: 2 November without a remote-work code, 3 November with
            // PZ.
            Assert.Equal(new[] { "", "PZ" }, dni.Rows.Cast<DataRow>().Select(d => (string)d["prczdalna_kod"]));
        }

        [Fact]
        public void SummaryAndPrintoutsShowThePeriodsHours()
        {
            long prc = TestDb.NowyPracownik("Drukowany");
            long uw = Absencja("UW");
            Dzien(prc, new DateTime(2032, 12, 1), 8, 8);
            Dzien(prc, new DateTime(2032, 12, 2), 8, 6);
            Dzien(prc, new DateTime(2032, 12, 3), 8, 0, uw, 8);
            DDane id = new DDane(prc, "");

            // The summary sheet.
            DataRow s = PrcRCP.rPrcKartaPracyMscXLS(App.SQLConnection, 203212, PS_Usr.UsrId, id).Rows.Cast<DataRow>().Single();
            // Nominal hours are 8 × 3 = 24; worked hours on the next line are 8 + 6 + 0 = 14; the
            // UW day is the single absence day.
            Assert.Equal(24m, (decimal)s["nomilgr"]);
            Assert.Equal(14m, (decimal)s["prcilgr"]);
            Assert.Equal(1, Convert.ToInt32(s["absdni"]));

            // The time card (its report reads the module's parameters, so its data are read here).
            DataSet karta = PrcRCP.rPrcKartaPracy(App.SQLConnection, id, 203212, PS_Usr.UsrId, false, false);
            Assert.Equal("Drukowany Jan", karta.Tables[0].Rows[0]["pracownik"]);
            // Table 1 holds the three day rows and table 2 the absences, where the UW day carries
            // its 8 hours.
            Assert.Equal(3, karta.Tables[1].Rows.Count);
            Assert.Equal(8m, (decimal)karta.Tables[2].Rows[0]["absilg"]);

            // The DG1 data (exported to a spreadsheet by ExportDG1): hours worked in the month.
            Assert.Equal(14m, (decimal)PrcZbDG1.rPrcZbDG1(App.SQLConnection, null, new DateTime(2032, 12, 1), new DateTime(2032, 12, 31)).Tables[0].Rows[0]["godz_przepr"]);

            using (Form okno = new Form())
            {
                okno.Show();
                var bledy = new WdrPrcKartaPracyBlad(okno, 203212, id);
                var msc = new WdrPrcKartaPracyMsc(okno, 203212, id, WdrPrcKartaPracyMsc.WdrTyp.KartaPracyMsc);
                // Each report's data are prepared before the report is shown; the assertions below
                // read those data.
                foreach (RapidsBiznes.Controls.RaportBase r in new RapidsBiznes.Controls.RaportBase[] { bledy, msc }) { r.PrepareRaport(); r.Show(); }
                // Only 2 December, 6 of 8 hours, is listed as an error; 3 December is not, as its
                // absence covers the nominal hours.
                Assert.Equal(new DateTime(2032, 12, 2), ((ds_personel)bledy.DataSet).KartaPracyBlad[0]["data"]);
                Assert.Single(((ds_personel)bledy.DataSet).KartaPracyBlad.Rows);
                Assert.Equal(14m, ((ds_personel)msc.DataSet).KartaPracyMsc[0]["prcilgr"]);

                var rok = new WdrPrcKartaPracyRok(okno, id);
                // The year report asks for a date range in a modal dialog, answered here with all
                // of 2032.
                TestDb.Odpowiedz<RapidsBiznes.frm_data_zakres>(f =>
                {
                    f.SetDates(new DateTime(2032, 1, 1), new DateTime(2032, 12, 31));
                    f.DialogResult = DialogResult.OK;
                }, () => rok.PrepareRaport());
                DataRow m = ((ds_personel)rok.DataSet).KartaPracyRok.Rows.Cast<DataRow>().Single();
                Assert.Equal(1, m["absdni"]);
                Assert.Equal(24m, m["nomilgr"]);
                // ToList copies the open previews first, since closing a form changes
                // Application.OpenForms while it is being looped over.
                foreach (Form f in Application.OpenForms.OfType<RapidsBiznes.Controls.RaportPodglad>().ToList()) f.Close();
            }
        }
    }
}
