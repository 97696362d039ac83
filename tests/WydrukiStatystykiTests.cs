/*
 * Builds small sets of employees, contracts and daily time rows directly in the test database,
 * drives the statistics print dialogs or report objects the way a user would, and checks the rows
 * of the data set that reaches the preview. Pracownik, Umowa and Dzien write the fixture rows.
 * Zbior groups ids into a saved person list, which Drukuj selects in the dialog's cmb_lista_osob.
 * Zaznacz ticks checked-list entries by id, and BezBledu turns any message box raised while
 * printing into a failed assertion. Each dialog is shown with ZasilekTests.Pokaz before its fields
 * are set and is closed before disposal. Reports that read over all employees are narrowed to the
 * test's own ids, or, as in DG1, compared with a count taken from the database first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.Raports;
using Xunit;

namespace Personel.Tests
{
    /// <summary>B38: the HR statistics printouts of the employee list, through their print dialogs or reports.</summary>
    public class WydrukiStatystykiTests
    {
        /// <summary>
        /// Creates an employee through TestDb.NowyPracownik, then overwrites its position, sex,
        /// hire date and optional dismissal date. The dates are parsed from strings with
        /// DateTime.Parse, and a null zwol stores a database NULL, which means no dismissal date.
        /// </summary>
        internal static long Pracownik(string nazwisko, string stanowisko, bool kobieta, string zatr, string zwol = null)
        {
            long id = TestDb.NowyPracownik(nazwisko);
            // The (object) cast lets the conditional yield either null or a boxed DateTime. plec
            // takes the bool directly, and true is counted in the kobiety columns the tests
            // expect.
            TestDb.Sql("UPDATE dbo.Pracownik SET stanowisko = @s, plec = @p, data_zatr = @z, data_zwol = @w WHERE pracownik_id = @id",
                "@s", stanowisko, "@p", kobieta, "@z", DateTime.Parse(zatr), "@w", zwol == null ? (object)null : DateTime.Parse(zwol), "@id", id);
            return id;
        }

        /// <summary>
        /// Saves a person list owned by the current user (PS_Usr.UsrId) and adds one position row
        /// for each id given. The returned list id is the value Drukuj puts into cmb_lista_osob. A
        /// repeated id gets a repeated row.
        /// </summary>
        internal static long Zbior(params long[] pracownicy)
        {
            TestDb.Sql("INSERT INTO dbo.PrcUsrLista (nazwa, usr_id) VALUES ('Statystyka', @u)", "@u", PS_Usr.UsrId);
            // LAST_INSERT_ID() returns the id generated by the INSERT just before it, so no other
            // insert may run between the two statements on that connection.
            long lista = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            foreach (long p in pracownicy)
                TestDb.Sql("INSERT INTO dbo.PrcUsrListaPoz (lista_id, pracownik_id) VALUES (@l, @p)", "@l", lista, "@p", p);
            return lista;
        }

        /// <summary>
        /// Writes a single contract whose signing date, start and contract start are all od. etatl
        /// and etatm are the numerator and denominator of the post, so 1 and 2 give half a post.
        /// The default zawod of 0 links no occupation.
        /// </summary>
        internal static void Umowa(long pracownik, long typ, string od, short etatl, short etatm, long zawod = 0)
        {
            TestDb.Sql("INSERT INTO dbo.PrcUmowaUPR (pracownik_id, umowa_typ_id, data, data_od, umowa_od, etatl, etatm, zawod_id) VALUES (@p, @t, @o, @o, @o, @l, @m, @z)",
                "@p", pracownik, "@t", typ, "@o", DateTime.Parse(od), "@l", etatl, "@m", etatm, "@z", zawod);
        }

        /// <summary>
        /// Adds one day of time recording with okres_id 0. nom, prc, abs_id, absilg and n50 go to
        /// nomilgr, prcilgr, abs_id, absilg and prcilgn50. RozliczenieCzasuPracy sums these per
        /// column and reads prcilgn50 back as nadgodz.
        /// </summary>
        internal static void Dzien(long pracownik, string data, decimal nom, decimal prc, long abs_id = 0, decimal absilg = 0, decimal n50 = 0)
        {
            TestDb.Sql("INSERT INTO dbo.PrcRCP (okres_id, data, pracownik_id, nomilgr, prcilgr, abs_id, absilg, prcilgn50) VALUES (0, @d, @p, @n, @r, @a, @ag, @n50)",
                "@d", DateTime.Parse(data), "@p", pracownik, "@n", nom, "@r", prc, "@a", abs_id, "@ag", absilg, "@n50", n50);
        }

        /// <summary>
        /// Finds the named CheckedListBox on the form and ticks every item whose first column
        /// equals id. Items must be DataRowView. An id with no matching item ticks nothing and does
        /// not fail.
        /// </summary>
        internal static void Zaznacz(object forma, string lista, long id)
        {
            var clb = ZasilekTests.Pole<CheckedListBox>(forma, lista);
            for (int i = 0; i < clb.Items.Count; i++)
                if (Convert.ToInt64(((DataRowView)clb.Items[i])[0]) == id)
                    clb.SetItemChecked(i, true);
        }

        /// <summary>Runs the action; a message box (the report's error) fails the test instead of hanging it.</summary>
        private static void BezBledu(Action akcja)
        {
            // null means no box appeared. Any box replaces it with its controls' texts joined by
            // spaces, so the assertion below shows the report's error in the failure message.
            string blad = null;
            // The predicate limits the handler to forms whose type name is MessageBoxForm, and
            // each such box is closed once its text has been read.
            TestDb.Odpowiedz<Form>(f => { blad = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)); f.Close(); }, akcja,
                f => f.GetType().Name == "MessageBoxForm");
            Assert.Null(blad);
        }

        /// <summary>Prints from the dialog with the chosen person set and kind and returns the preview's data.</summary>
        private static DataSet Drukuj(Form f, long lista, object rodzaj)
        {
            // The list is chosen before the kind. A null rodzaj keeps the kind the dialog already
            // shows, which the Z-05 test relies on.
            ZasilekTests.Pole<ComboBox>(f, "cmb_lista_osob").SelectedValue = lista;
            if (rodzaj != null)
                ZasilekTests.Pole<ComboBox>(f, "cmb_rodzaj").SelectedValue = rodzaj;
            DataSet ds = null;
            // The click and the preview read run together inside BezBledu, so a box raised by
            // either one fails the test.
            BezBledu(() => { ZasilekTests.Pole<Button>(f, "btn_drukuj").PerformClick(); ds = ZasilekTests.Podglad(); });
            return ds;
        }

        /// <summary>Headcount on a day per position and per employee: the dismissed and those absent with a chosen code are left out, posts follow the contract.</summary>
        [Fact]
        public void StanZatrudnieniaNaDzien()
        {
            // The absence id is looked up by its code rather than written as a number. Rows[0]
            // throws if no 'ZC' row exists.
            long abs = Convert.ToInt64(TestDb.Sql("SELECT abs_id FROM dbo.PrcRCPAbs WHERE kod = 'ZC'").Rows[0][0]);
            long a = Pracownik("Dzienna", "StatTokarz", true, "2030-01-01");
            long b = Pracownik("Dzienny", "StatTokarz", false, "2030-01-01");
            // c is dismissed before the report day and must be missing from both outputs. d stays
            // out only because of the absence recorded on that day, whose code is ticked below.
            long c = Pracownik("Zwolniony", "StatTokarz", false, "2030-01-01", "2030-05-31");
            long d = Pracownik("Chory", "StatSpawacz", false, "2030-01-01");
            long e = Pracownik("Spawacz", "StatSpawacz", false, "2030-01-01");
            // Only b gets a contract, for half a post. a and e have none, and the expected etaty
            // count each of them as one full post.
            Umowa(b, 3, "2030-01-01", 1, 2);
            // d's day row carries the absence code ticked in clb_absencja, which removes d from
            // the count.
            Dzien(d, "2030-06-15", 8, 0, abs, 8);
            long lista = Zbior(a, b, c, d, e);
            using (var f = new frm_prc_zb_stan_zatr_print(frm_prc_zb_stan_zatr_print.WdrTyp.ZbStanZatrDnia))
            {
                ZasilekTests.Pokaz(f);
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_do").Value = new DateTime(2030, 6, 15);
                Zaznacz(f, "clb_absencja", abs);
                // Kind 11 fills the grouped table, with one row per position ordered StatSpawacz
                // before StatTokarz.
                DataRow[] grupy = Drukuj(f, lista, 11).Tables["ZbStanZatrDnia"].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "StatSpawacz", "StatTokarz" }, grupy.Select(r => (string)r["grupa"]));
                // Boxed values are compared, so the column types must match as well: liczba and
                // kobiety as int, etaty as decimal. StatSpawacz counts only e: one person, no
                // women, one post.
                Assert.Equal(new object[] { 1, 0, 1m, new DateTime(2030, 6, 15) }, new[] { "liczba", "kobiety", "etaty", "okres_do" }.Select(k => grupy[0][k]));
                // StatTokarz holds a and b: two people, one woman (a), and posts 1 + 1/2 = 1.5.
                Assert.Equal(new object[] { 2, 1, 1.5m }, new[] { "liczba", "kobiety", "etaty" }.Select(k => grupy[1][k]));
                // Kind 21 fills a per-employee table under the same filters. The expected ids a,
                // b, e leave out the dismissed c and the absent d.
                DataTable prc = Drukuj(f, lista, 21).Tables["ZbStanZatrDnia_pracownikow"];
                Assert.Equal(new[] { a, b, e }, prc.Rows.Cast<DataRow>().Select(r => (long)r["pracownik_id"]));
                f.Close();
            }
        }

        /// <summary>Headcount in a period per day (the hire day counts from that day) and monthly average; disability degrees per day.</summary>
        [Fact]
        public void StanZatrudnieniaWOkresie()
        {
            long a = Pracownik("Okresowa", "StatOkres", true, "2030-01-01");
            long b = Pracownik("Nowy", "StatOkres", false, "2030-02-27");
            // a's disability entry, with degree '2', is dated before the period. Every one of the
            // six days therefore counts one person in npn_umiark.
            TestDb.Sql("INSERT INTO dbo.PracownikNpn (pracownik_id, data, stopien) VALUES (@p, '2030-01-01', '2')", "@p", a);
            long lista = Zbior(a, b);
            using (var f = new frm_prc_zb_stan_zatr_print(frm_prc_zb_stan_zatr_print.WdrTyp.ZbStanZatr))
            {
                ZasilekTests.Pokaz(f);
                // The period crosses a month end in a non-leap year: four February days and two
                // March days, giving six daily rows for kind 11.
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_od").Value = new DateTime(2030, 2, 25);
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_do").Value = new DateTime(2030, 3, 2);
                DataRow[] dni = Drukuj(f, lista, 11).Tables["ZbStanZatr"].Rows.Cast<DataRow>().ToArray();
                // b is hired on the period's third day and counts from that day on, so the counts
                // are 1, 1 and then 2 for the remaining four days.
                Assert.Equal(new[] { 1m, 1m, 2m, 2m, 2m, 2m }, dni.Select(r => (decimal)r["liczba"]));
                Assert.All(dni, r => Assert.Equal(1m, r["npn_umiark"]));
                // The first daily row repeats the chosen kind and the period start as filter
                // values.
                Assert.Equal(new object[] { 11, new DateTime(2030, 2, 25) }, new[] { "rodzaj", "okres_od" }.Select(k => dni[0][k]));
                // Kind 12 gives one row per month, averaging the daily counts that fall inside the
                // period. February is (1 + 1 + 2 + 2) / 4 = 1.5 and March is (2 + 2) / 2 = 2.
                DataRow[] msc = Drukuj(f, lista, 12).Tables["ZbStanZatr"].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { 1.5m, 2m }, msc.Select(r => (decimal)r["liczba"]));
                f.Close();
            }
        }

        /// <summary>Z-05: only employees with a contract of the chosen type, per major occupation group; the quarter's hires and dismissals.</summary>
        [Fact]
        public void Z05()
        {
            // The symbol starts with 7 while numer is 5. The expected grupa_zawodu of "7" shows
            // the group is taken from the symbol.
            TestDb.Sql("INSERT INTO dbo.PrcSloZawod (symbol, nazwa, numer) VALUES ('721201', 'Spawacz', 5)");
            long zawod = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            // a is hired inside the quarter and has a contract of the ticked type with this
            // occupation. b has no contract, and c leaves in the quarter's first month.
            long a = Pracownik("Zetpiec", "StatZ05", true, "2030-08-15");
            long b = Pracownik("Bezumowy", "StatZ05", false, "2030-01-01");
            long c = Pracownik("Odszedl", "StatZ05", false, "2030-01-01", "2030-07-31");
            Umowa(a, 3, "2030-08-15", 1, 1, zawod);
            long lista = Zbior(a, b, c);
            using (var f = new frm_prc_zb_stan_zatr_print(frm_prc_zb_stan_zatr_print.WdrTyp.ZbZ05))
            {
                ZasilekTests.Pokaz(f);
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_do").Value = new DateTime(2030, 9, 30);
                // Ticks contract type 3. Only employees holding such a contract enter the group
                // and person tables.
                Zaznacz(f, "clb_umowa_typ", 3);
                // A null kind prints the Z-05 dialog without touching cmb_rodzaj.
                DataSet ds = Drukuj(f, lista, null);
                DataRow grupa = ds.Tables["ZbZ05_1"].Rows.Cast<DataRow>().Single();
                // Single() fails if b or c also formed a group. Only a appears, in group "7".
                Assert.Equal(new object[] { "7", 1 }, new[] { "grupa_zawodu", "liczba" }.Select(k => grupa[k]));
                DataRow suma = ds.Tables["ZbZ05_2"].Rows[0];
                // liczba, kobiety and przyjeci all come from a. zwolnieni is 1 because of c, even
                // though c has no contract and is absent from the other two tables.
                Assert.Equal(new object[] { 1, 1, 1, 1, new DateTime(2030, 9, 30) }, new[] { "liczba", "kobiety", "przyjeci", "zwolnieni", "okres_do" }.Select(k => suma[k]));
                Assert.Equal(a, (long)ds.Tables["ZbZ05_3"].Rows.Cast<DataRow>().Single()["pracownik_id"]);
                f.Close();
            }
        }

        /// <summary>Days employed within the period, kept within the day range, of the chosen position and sex.</summary>
        [Fact]
        public void DniZatrudnienia()
        {
            // a works 10 inclusive days inside March. The male employee created next has the same
            // dates and is removed only by the sex filter. The woman employed since January is
            // removed by the day limit.
            long a = Pracownik("Krotka", "StatDni", true, "2031-03-10", "2031-03-19");
            Pracownik("Krotki", "StatDni", false, "2031-03-10", "2031-03-19");
            Pracownik("Dluga", "StatDni", true, "2031-01-01");
            using (var f = new frm_prc_zatr_dni_pracy_print())
            {
                ZasilekTests.Pokaz(f);
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_od").Value = new DateTime(2031, 3, 1);
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_do").Value = new DateTime(2031, 3, 31);
                // The cap of 20 days removes the employee with all 31 March days and keeps the one
                // with 10.
                ZasilekTests.Pole<NumericUpDown>(f, "num_ilosc_dni_do").Value = 20;
                ZasilekTests.Pole<ComboBox>(f, "cmb_plec").SelectedItem = "K";
                // Unticking "all positions" makes the report use only the ticked entries of
                // clb_stanowiska.
                ZasilekTests.Pole<CheckBox>(f, "chb_stanowiska_all").Checked = false;
                var clb = ZasilekTests.Pole<CheckedListBox>(f, "clb_stanowiska");
                // The position list's second column holds the name. FindIndex returns -1 if
                // StatDni is missing, and SetItemChecked then throws, so the test fails at this
                // point.
                clb.SetItemChecked(clb.Items.Cast<DataRowView>().ToList().FindIndex(r => (string)r[1] == "StatDni"), true);
                DataSet ds = null;
                BezBledu(() => { ZasilekTests.Pole<Button>(f, "btn_drukuj").PerformClick(); ds = ZasilekTests.Podglad(); });
                DataRow r0 = ds.Tables["ZatrDniPracy"].Rows.Cast<DataRow>().Single();
                // ilosc_dni is an int: the hire day through the dismissal day inclusive gives 10.
                Assert.Equal(new object[] { a, 10, "K" }, new[] { "pracownik_id", "ilosc_dni", "plec" }.Select(k => r0[k]));
                // The filter table shows the ticked positions as text.
                Assert.Equal("StatDni", ds.Tables["ZatrDniPracy_filtry"].Rows[0]["stanowiska"]);
                f.Close();
            }
        }

        /// <summary>Hires and dismissals in the period of the chosen unit; "Zwolnieni" keeps only the dismissed.</summary>
        [Fact]
        public void ZatrudnieniZwolnieni()
        {
            // The unit is created by the test. Only a and b are moved into it, so c, hired in the
            // same month, is left out by the unit filter.
            TestDb.Sql("INSERT INTO dbo.PrcSloKomorka (nazwa) VALUES ('StatDzial')");
            long kom = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            long a = Pracownik("Przyjety", "", false, "2032-04-05");
            // b was hired long before the period and is listed because of the dismissal inside it.
            long b = Pracownik("Odchodzacy", "", false, "2020-01-01", "2032-04-20");
            long c = Pracownik("Inny", "", false, "2032-04-06");
            TestDb.Sql("UPDATE dbo.Pracownik SET komorka_id = @k WHERE pracownik_id IN (@a, @b)", "@k", kom, "@a", a, "@b", b);
            using (var f = new frm_prc_zatr_zwol_print())
            {
                ZasilekTests.Pokaz(f);
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_od").Value = new DateTime(2032, 4, 1);
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_do").Value = new DateTime(2032, 4, 30);
                Zaznacz(f, "clb_komorka", kom);
                DataSet ds = null;
                BezBledu(() => { ZasilekTests.Pole<Button>(f, "btn_drukuj").PerformClick(); ds = ZasilekTests.Podglad(); });
                // The default kind lists both hires and dismissals, and the expected order puts b
                // before a.
                Assert.Equal(new[] { b, a }, ds.Tables["ZatrZwol"].Rows.Cast<DataRow>().Select(r => (long)r["pracownik_id"]));
                Assert.Equal("StatDzial", ds.Tables["ZatrZwol"].Rows[0]["komorka"]);
                // SelectedValue is set as a long. Kind 2 keeps only the dismissal and is echoed as
                // a long in the filter table.
                ZasilekTests.Pole<ComboBox>(f, "cmb_rodzaj").SelectedValue = 2L;
                BezBledu(() => { ZasilekTests.Pole<Button>(f, "btn_drukuj").PerformClick(); ds = ZasilekTests.Podglad(); });
                Assert.Equal(new[] { b }, ds.Tables["ZatrZwol"].Rows.Cast<DataRow>().Select(r => (long)r["pracownik_id"]));
                Assert.Equal(2L, ds.Tables["ZatrZwol_filtry"].Rows[0]["rodzaj"]);
                f.Close();
            }
        }

        /// <summary>Accident insurance: the insured employee's part of the year and its days; the uninsured one is not listed.</summary>
        [Fact]
        public void UbezpieczenieWypadkowe()
        {
            long a = Pracownik("Ubezpieczony", "", false, "2033-07-01");
            long b = Pracownik("Nieubezpieczony", "", false, "2033-07-01");
            // One PracownikZUA row each: czy_ubwyp is 1 for a and 0 for b, so b must not appear.
            TestDb.Sql("INSERT INTO dbo.PracownikZUA (pracownik_id, czy_ubwyp) VALUES (@a, 1), (@b, 0)", "@a", a, "@b", b);
            using (Form okno = new Form())
            {
                okno.Show();
                // The report takes the owner window and the year. PrepareRaport fills rap.DataSet.
                var rap = new WdrPrcUbWypadkowe(okno, 2033);
                BezBledu(rap.PrepareRaport);
                var ds = (ds_personel)rap.DataSet;
                // The rows are narrowed to this test's two ids, since the table can also hold
                // other employees' rows.
                DataRow[] r = ds.UbWypadkowe.Rows.Cast<DataRow>().Where(x => new[] { a, b }.Contains((long)x["pracownik_id"])).ToArray();
                // r.Single() fails if both ids or neither appear. a is covered from the hire day
                // to the year end: 31 + 31 + 30 + 31 + 30 + 31 = 184 days.
                Assert.Equal(new object[] { a, new DateTime(2033, 7, 1), new DateTime(2033, 12, 31), 184 }, new[] { "pracownik_id", "data_od", "data_do", "dni" }.Select(k => r.Single()[k]));
                // rok is compared as a boxed int.
                Assert.Equal(2033, ds.UbWypadkowe_filtry.Rows[0]["rok"]);
            }
        }

        /// <summary>Disabled staff: a decision in force within the range is listed, one that ended before it is not.</summary>
        [Fact]
        public void Niepelnosprawni()
        {
            long a = Pracownik("Npn", "", false, "2020-01-01");
            // N1 starts before the range and has no end, so it is in force in March. N0 ends on
            // the last day of the previous year, before the range starts.
            TestDb.Sql("INSERT INTO dbo.PracownikNpn (pracownik_id, symbol, data, stopien, npn_od, okres_do) VALUES (@a, 'N1', '2034-01-01', '1', '2034-02-01', NULL), (@a, 'N0', '2030-01-01', '3', NULL, '2033-12-31')", "@a", a);
            using (Form okno = new Form())
            {
                okno.Show();
                var rap = new WdrPrcNPN(okno, new DateTime(2034, 3, 1), new DateTime(2034, 3, 31));
                BezBledu(rap.PrepareRaport);
                var ds = (ds_personel)rap.DataSet;
                // Single fails if both decisions produced a row for a, or if neither did.
                DataRow r = ds.NPN.Rows.Cast<DataRow>().Single(x => (long)x["pracownik_id"] == a);
                // The listed row carries N1's symbol, degree and start date, not N0's.
                Assert.Equal(new object[] { "N1", "1", new DateTime(2034, 2, 1) }, new[] { "symbol", "stopien", "npn_od" }.Select(k => r[k]));
                Assert.Equal(new DateTime(2034, 3, 1), ds.NPN_filtry.Rows[0]["data_od"]);
            }
        }

        /// <summary>Working-time settlement through frm_rcp_godz_rown_print: sums of the range's day rows and the balance; only employees settled by hours.</summary>
        [Fact]
        public void RozliczenieCzasuPracy()
        {
            long a = Pracownik("Godzinowy", "", false, "2020-01-01");
            long b = Pracownik("Etatowy", "", false, "2020-01-01");
            // Only a is settled by hours. b is passed to the report as well and must be dropped.
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, czy_rozl_godz) VALUES (@a, 1), (@b, 0)", "@a", a, "@b", b);
            Dzien(a, "2035-05-06", 8, 10, 0, 0, 2);
            Dzien(a, "2035-05-07", 8, 4, 0, 0);
            Dzien(a, "2035-05-08", 8, 0, 1, 8);
            // The June row lies outside the May range entered in the dialog and is not summed.
            Dzien(a, "2035-06-03", 8, 8);
            using (Form okno = new Form())
            {
                okno.Show();
                DDane prc = new DDane(a, null);
                prc.Add(b);
                // The report receives both ids. The date range comes from frm_rcp_godz_rown_print,
                // which is answered below with May and confirmed with btn_ok.
                var rap = new WdrPrcRCPGodzRown(okno, prc);
                // The handler fills the dialog that PrepareRaport opens, and BezBledu around the
                // call still fails the test on an error box.
                TestDb.Odpowiedz<frm_rcp_godz_rown_print>(f =>
                {
                    ZasilekTests.Pole<DateTimePicker>(f, "dtp_od").Value = new DateTime(2035, 5, 1);
                    ZasilekTests.Pole<DateTimePicker>(f, "dtp_do").Value = new DateTime(2035, 5, 31);
                    ZasilekTests.Pole<Button>(f, "btn_ok").PerformClick();
                }, () => BezBledu(rap.PrepareRaport));
                var ds = (ds_personel)rap.DataSet;
                DataRow r = ds.RCPGodzRown.Rows.Cast<DataRow>().Single();
                // These are sums over the three May days. nomilgr is 8 + 8 + 8 = 24, prcilgr is 10
                // + 4 + 0 = 14, absilg is 8, and nadgodz is 2 from prcilgn50. saldo is −2, which
                // equals 14 + 8 − 24.
                Assert.Equal(new object[] { a, 24m, 14m, 8m, 2m, -2m }, new[] { "pracownik_id", "nomilgr", "prcilgr", "absilg", "nadgodz", "saldo" }.Select(k => r[k]));
                Assert.Equal(new DateTime(2035, 5, 31), ds.RCPGodzRown_filtry.Rows[0]["okres_do"]);
                // The report is ready to show once the dialog was confirmed and the data prepared.
                Assert.True(rap.IsReadyToShow());
            }
        }

        /// <summary>DG-1 (WdrPrcZbDG1, no caller in the module): the range asked in frm_data_zakres (not across a year), employed at its end, hours worked and posts.</summary>
        [Fact]
        public void DG1()
        {
            long a = Pracownik("Dgjeden", "", false, "2020-01-01");
            Dzien(a, "2036-02-02", 8, 6);
            Dzien(a, "2036-02-03", 8, 6, 1, 2);
            // The expected headcount is counted straight from the table: rows flagged
            // czy_pracownik, hired by the range's last day and not dismissed before it. Rows left
            // by other tests are therefore on both sides of the comparison.
            int zatr = Convert.ToInt32(TestDb.Sql("SELECT COUNT(*) FROM dbo.Pracownik WHERE czy_pracownik = 1 AND data_zatr <= '2036-02-29' AND (data_zwol IS NULL OR data_zwol >= '2036-02-29')").Rows[0][0]);
            using (Form okno = new Form())
            {
                okno.Show();
                var rap = new WdrPrcZbDG1(okno);
                bool jedenDzien = false;
                TestDb.Odpowiedz<frm_data_zakres>(f =>
                {
                    // A range that crosses a year end is not kept. After SetDates the dialog's two
                    // dates come back equal, and jedenDzien records that.
                    f.SetDates(new DateTime(2036, 12, 30), new DateTime(2037, 1, 2));
                    jedenDzien = f.DataOd == f.DataDo;
                    // The accepted range is the whole of February in a leap year.
                    f.SetDates(new DateTime(2036, 2, 1), new DateTime(2036, 2, 29));
                    f.AcceptButton.PerformClick();
                }, () => BezBledu(rap.PrepareRaport));
                Assert.True(jedenDzien);
                DataRow r = ((ds_personel)rap.DataSet).ZbDG1.Rows[0];
                // liczba_zatr is compared as a long. godz_przepr is 6 + 6 = 12 from a's two day
                // rows; the 2 absence hours are not added.
                Assert.Equal(new object[] { (long)zatr, 0.88m, 12m }, new[] { "liczba_zatr", "zatr_etaty", "godz_przepr" }.Select(k => r[k]));
            }
        }
    }
}
