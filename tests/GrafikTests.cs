/*
 * Exercises the shift schedule editor and the plan and duty procedures directly against the test
 * database. Kod inserts a shift code with start and end times and returns its key. Grafik saves a
 * schedule header over up to two codes, and GrafikFormaTests uses both helpers as well. The plan
 * test assigns a code to employees over a range of days, reads the plan back as a day table and a
 * placement table, and then removes days again. The duty test saves duties on one time-record day
 * row.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>N8 Plan pracy: the schedule editor, the plan and duty-shift procedures.</summary>
    public class GrafikTests
    {
        static T Pole<T>(object forma, string nazwa)
        {
            // This looks only at the runtime type, unlike the base-walking version in
            // DefinicjeTests, so it finds only private fields declared on the form class itself.
            return (T)forma.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        internal static long Kod(string kod, string od, string @do)
        {
            // Times are given as datetimes on one fixed day, so only the time of day tells the
            // codes apart. The key is read afterwards with LAST_INSERT_ID().
            TestDb.Sql("INSERT INTO dbo.PrcRCPKod (kod, nazwa, godz_od, godz_do) VALUES (@k, @k, @od, @do)", "@k", kod, "@od", od, "@do", @do);
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        internal static long Grafik(string nazwa, long kod1, long kod2)
        {
            long id = 0; short blad = 0; string info = null;
            // id 0 saves a new header and returns its key. Only two codes are passed, and the
            // remaining arguments are 0 or empty. A failed save stops the calling test at the blad
            // check.
            PrcRCPGrafik.pPrcRCPGrafik(App.SQLConnection, null, ref id, nazwa, kod1, kod2, 0, 0, "", ref blad, ref info);
            Assert.Equal(0, blad);
            return id;
        }

        [Fact]
        public void ScheduleHeaderSavedAndReloadedThroughEditor()
        {
            long k1 = Kod("G1", "1900-01-01 06:00", "1900-01-01 14:00"), k2 = Kod("G2", "1900-01-01 14:00", "1900-01-01 22:00");
            long id;
            using (frm_rcp_grafik_edit okno = new frm_rcp_grafik_edit(0))
            {
                // Show and DoEvents let the editor load before the combos are set to k1 and k2.
                okno.Show();
                Application.DoEvents();
                Pole<TextBox>(okno, "txt_nazwa").Text = "Hala 1";
                Pole<ComboBox>(okno, "cmb_kod1").SelectedValue = k1;
                Pole<ComboBox>(okno, "cmb_kod2").SelectedValue = k2;
                Pole<NumericUpDown>(okno, "num_sort").Value = 3;
                Pole<TextBox>(okno, "txt_kolor").Text = "#00FF00";
                Pole<Button>(okno, "btn_ok").PerformClick();
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                id = okno.Grafik_id;
            }
            DataRow r = PrcRCPGrafik.pPrcRCPGrafik_lst(App.SQLConnection, null, id).Rows[0];
            Assert.Equal("Hala 1", r["nazwa"]);
            Assert.Equal("G1", r["kod1_nazwa"]);
            Assert.Equal("G2", r["kod2_nazwa"]);
            // No third code was chosen, so kod_id3 is stored as 0; sort comes back as a short.
            Assert.Equal(0L, r["kod_id3"]);
            Assert.Equal((short)3, r["sort"]);
            Assert.Equal("#00FF00", r["kolor"]);

            // Reopened, the editor shows the stored header and saves the change on the same row.
            using (frm_rcp_grafik_edit okno = new frm_rcp_grafik_edit(id))
            {
                okno.Show();
                Application.DoEvents();
                // The reopened editor selects the stored second code, and the save keeps the same
                // Grafik_id.
                Assert.Equal(k2, Pole<ComboBox>(okno, "cmb_kod2").SelectedValue);
                Pole<TextBox>(okno, "txt_nazwa").Text = "Hala 1A";
                Pole<Button>(okno, "btn_ok").PerformClick();
                Assert.Equal(id, okno.Grafik_id);
            }
            Assert.Equal("Hala 1A", PrcRCPGrafik.pPrcRCPGrafik_lst(App.SQLConnection, null, id).Rows[0]["nazwa"]);
        }

        [Fact]
        public void ScheduleWithoutFirstShiftRefused()
        {
            using (frm_rcp_grafik_edit okno = new frm_rcp_grafik_edit(0))
            {
                okno.Show();
                Application.DoEvents();
                Pole<TextBox>(okno, "txt_nazwa").Text = "Bez zmian";
                string tytul = null;
                // With no first shift the editor refuses to save. The box titled Zapis danych is
                // answered OK, Grafik_id stays 0 and no row carries the name.
                TestDb.Odpowiedz<Form>(f => { tytul = f.Text; f.DialogResult = DialogResult.OK; },
                    () => Pole<Button>(okno, "btn_ok").PerformClick(), f => f.GetType().Name == "MessageBoxForm");
                Assert.Equal("Zapis danych", tytul);
                Assert.Equal(0L, okno.Grafik_id);
            }
            Assert.Empty(PrcRCPGrafik.pPrcRCPGrafik_lst(App.SQLConnection, null, 0).Rows.Cast<DataRow>().Where(r => (string)r["nazwa"] == "Bez zmian"));
        }

        [Fact]
        public void PlanGivesEmployedEmployeesTheShiftOnEachDay()
        {
            long k1 = Kod("P1", "1900-01-01 06:00", "1900-01-01 14:00"), k2 = Kod("P2", "1900-01-01 14:00", "1900-01-01 22:00");
            long g = Grafik("Magazyn", k1, k2);
            long a = TestDb.NowyPracownik("Planowy"), b = TestDb.NowyPracownik("Odchodzacy");
            // b leaves on 2 May, inside the planned range of 1 to 4 May.
            TestDb.Sql("UPDATE dbo.Pracownik SET data_zwol = '2031-05-02' WHERE pracownik_id = @p", "@p", b);
            DateTime od = new DateTime(2031, 5, 1), @do = new DateTime(2031, 5, 4);
            short blad = 0; string info = null;
            DDane obaj = new DDane(a, ""); obaj.Add(b, "");

            // Both employees get k2 on each day of the range.
            PrcRCPGrafik.pPrcRCPGrafikPlan(App.SQLConnection, null, g, od, @do, k2, obaj, "test", ref blad, ref info);
            Assert.Equal(0, blad);
            DataSet plan = PrcRCPGrafik.pPrcRCPGrafikPlan_lst(App.SQLConnection, null, od, @do, g);
            Assert.Equal(4, plan.Tables[0].Rows.Count);
            Assert.Equal(4, Convert.ToInt32(plan.Tables[0].Rows[0]["dzien"]));   // 2031-05-01 is a Thursday
            // a on all four days, b only until his dismissal on the 2nd; all on the second shift.
            Assert.Equal(4, plan.Tables[1].Select("pracownik_id = " + a).Length);
            Assert.Equal(2, plan.Tables[1].Select("pracownik_id = " + b).Length);
            // zmiana is 2 because k2 is the schedule's second code.
            Assert.All(plan.Tables[1].Rows.Cast<DataRow>(), r => Assert.Equal(2, Convert.ToInt32(r["zmiana"])));

            // Planned employees are no longer offered that day, except the one a place holds.
            Assert.DoesNotContain(PrcRCPGrafik.pPracownikWyborPlan(App.SQLConnection, null, 0, od, PS_Usr.UsrId).Rows.Cast<DataRow>(), r => (long)r["pracownik_id"] == a);
            Assert.Contains(PrcRCPGrafik.pPracownikWyborPlan(App.SQLConnection, null, a, od, PS_Usr.UsrId).Rows.Cast<DataRow>(), r => (long)r["pracownik_id"] == a);

            // A code outside the schedule is refused; code 0 takes the days off the plan.
            long obcy = Kod("P9", "1900-01-01 08:00", "1900-01-01 16:00");
            PrcRCPGrafik.pPrcRCPGrafikPlan(App.SQLConnection, null, g, od, @do, obcy, new DDane(a, ""), "test", ref blad, ref info);
            Assert.True(blad < 0);
            // From 3 to 4 May, two of a's four planned days are removed, leaving 1 and 2 May.
            PrcRCPGrafik.pPrcRCPGrafikPlan(App.SQLConnection, null, g, od.AddDays(2), @do, 0, new DDane(a, ""), "test", ref blad, ref info);
            Assert.Equal(2, PrcRCPGrafik.pPrcRCPGrafikPlan_lst(App.SQLConnection, null, od, @do, g).Tables[1].Select("pracownik_id = " + a).Length);
        }

        [Fact]
        public void DutyLengthRunsPastMidnightAndOverlapIsRefused()
        {
            // The time-record day table belongs to the time-records area; a bare one serves where it is not loaded.
            TestDb.Sql("CREATE TABLE IF NOT EXISTS dbo.PrcRCP (rcp_id bigint AUTO_INCREMENT PRIMARY KEY, okres_id bigint NOT NULL, data datetime NOT NULL, pracownik_id bigint NOT NULL)");
            long p = TestDb.NowyPracownik("Dyzurny");
            TestDb.Sql("INSERT INTO dbo.PrcRCP (okres_id, data, pracownik_id) VALUES (203105, '2031-05-10', @p)", "@p", p);
            // rcp is the key of the day row that the duties attach to.
            long rcp = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            long id = 0, id2 = 0; short blad = 0; string info = null;

            // 22:00 to 06:00 ends before it starts, so the length runs past midnight: 2 hours to
            // midnight plus 6 after gives 8 hours, 480 minutes.
            PrcRCPDyz.pPrcRCPDyz(App.SQLConnection, null, ref id, rcp, new TimeSpan(22, 0, 0), new TimeSpan(6, 0, 0), true, false, 0, true, ref blad, ref info);
            Assert.Equal(0, blad);
            PrcRCPDyz d;
            // Listing by duty id with day 0 returns the one saved duty, and Parse turns it into
            // PrcRCPDyz. The employee and the date come from the day row.
            using (var rdr = PrcRCPDyz.pPrcRCP_lst_dyz(App.SQLConnection, null, id, 0).CreateDataReader())
                d = PrcRCPDyz.Parse(rdr).Single();
            Assert.Equal(480, d.Czas);
            Assert.Equal(p, d.Pracownik_id);
            Assert.Equal(new DateTime(2031, 5, 10), d.Data);
            Assert.True(d.Czy_100);
            Assert.Equal(22, d.Godzod.Hour);

            // 23:00 to 01:00 falls inside 22:00 to 06:00, so the second duty is refused. Listing
            // by day with id 0 still shows one duty.
            PrcRCPDyz.pPrcRCPDyz(App.SQLConnection, null, ref id2, rcp, new TimeSpan(23, 0, 0), new TimeSpan(1, 0, 0), false, true, 0, true, ref blad, ref info);
            Assert.True(blad < 0);
            Assert.Single(PrcRCPDyz.pPrcRCP_lst_dyz(App.SQLConnection, null, 0, rcp).Rows);
        }
    }
}
