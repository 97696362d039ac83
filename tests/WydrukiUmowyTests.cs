/*
 * Prepares contract and personnel-document reports for employees and contracts created in the test
 * database, then reads the rows they produce. Each test builds a report on the window opened in
 * the constructor and calls Przygotuj. Przygotuj runs PrepareRaport, answers the parameters dialog
 * and captures any message box text, and the test asserts that this text is empty before reading
 * the tables. Data builds the usual answer to frm_rap_sw_pracy, Umowa writes contracts and
 * annexes, and Wiersz takes a table's single row.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.Raports;
using Xunit;

namespace Personel.Tests
{
    /// <summary>B5/B37 and the contract printouts of the employee list: each report prepared on the test's data.</summary>
    public class WydrukiUmowyTests : IDisposable
    {
        /// <summary>The window asking for the reports.</summary>
        readonly Form okno = new Form();

        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a freshly shown owner
        /// window, which Dispose closes again.
        /// </summary>
        public WydrukiUmowyTests() { okno.Show(); }

        public void Dispose() { okno.Close(); }

        /// <summary>Adds an employment contract (umowa_id_nad: the contract an annex amends) and returns its id.</summary>
        internal static long Umowa(long pracownik_id, string symbol, DateTime od, long umowa_id_nad = 0, long typ = 3, string stanowisko = "Magazynier",
            short etatl = 1, short etatm = 1, decimal stawka = 4500m, long zawod_id = 0)
        {
            // All three date columns get od. A non-zero umowa_id_nad makes the row an annex of
            // that contract, and the default zawod_id of 0 links no occupation.
            TestDb.Sql(@"INSERT INTO dbo.PrcUmowaUPR (umowa_id_nad, pracownik_id, umowa_typ_id, symbol, data, data_od, umowa_od, etatl, etatm, stanowisko, stawka, zawod_id)
                VALUES (@nad, @p, @t, @s, @od, @od, @od, @l, @m, @st, @k, @z)", "@nad", umowa_id_nad, "@p", pracownik_id, "@t", typ, "@s", symbol, "@od", od,
                "@l", etatl, "@m", etatm, "@st", stanowisko, "@k", stawka, "@z", zawod_id);
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        /// <summary>Prepares the report, answering its dialog T (odpowiedz) or an error box; returns the error's text.</summary>
        string Przygotuj<T>(RaportBase rap, Action<T> odpowiedz) where T : Form
        {
            // Starts empty so that a run with no message box returns "", the value every test
            // asserts.
            string blad = "";
            TestDb.Odpowiedz<Form>(f =>
            {
                // The expected dialog is handed to the caller's action and nothing else is done to
                // it.
                if (f is T) { odpowiedz((T)f); return; }
                // Any other form caught here is a message box. Its text is read from the
                // non-public field msgbox_text by reflection, and setting DialogResult to OK
                // closes it.
                blad = Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));
                f.DialogResult = DialogResult.OK;
            }, () => rap.PrepareRaport(), f => f is T || f.GetType().Name.Contains("MessageBox"));
            return blad;
        }

        /// <summary>The print-parameters dialog answered with a date and, when asked for, a signer.</summary>
        internal static Action<frm_rap_sw_pracy> Data(DateTime data, string osoba = null)
        {
            // Sets dtp_data, types the signer only when one is given, then confirms with btn_ok. A
            // null osoba leaves txt_osoba as the dialog filled it.
            return d =>
            {
                PitTests.Pole<System.Windows.Forms.DateTimePicker>(d, "dtp_data").Value = data;
                if (osoba != null) PitTests.Pole<TextBox>(d, "txt_osoba").Text = osoba;
                PitTests.Pole<Button>(d, "btn_ok").PerformClick();
            };
        }

        /// <summary>
        /// Single() fails unless the table holds exactly one row.
        /// </summary>
        static DataRow Wiersz(DataSet ds, string tabela) { return ds.Tables[tabela].Rows.Cast<DataRow>().Single(); }

        /// <summary>The contract and its annex: the dialog's date and signer on the row, the rate in words, the annex names its contract, the pay components in force when each takes effect.</summary>
        [Fact]
        public void UmowaIAneks()
        {
            long p = TestDb.NowyPracownik("Umowny", "Adam");
            TestDb.Sql("INSERT INTO dbo.PlcListaSkl (nazwa) VALUES ('Premia umowna')");
            long skl = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            // The pay component is 300 until the end of June and 500 from July. The contract and
            // the annex must each pick the value in force on their own start day.
            TestDb.Sql("INSERT INTO dbo.PracownikSkl (pracownik_id, skladnik_id, wartosc, data_od, data_do) VALUES (@p, @s, 300, '2031-01-01', '2031-06-30'), (@p, @s, 500, '2031-07-01', NULL)", "@p", p, "@s", skl);
            // etatl 1 and etatm 2 print as "1/2".
            long u = Umowa(p, "UP/1/2031", new DateTime(2031, 1, 1), etatl: 1, etatm: 2);
            long a = Umowa(p, "AN/1/2031", new DateTime(2031, 7, 1), umowa_id_nad: u);

            var rap = new WdrPrcUmowaOPrace(okno, p, u, WdrPrcUmowaOPrace.WdrTyp.Umowa);
            // The dialog's date and signer end up in DataWdr and FirmaOsobaPodpis.
            Assert.Equal("", Przygotuj(rap, Data(new DateTime(2031, 1, 2), "Anna Kadrowa")));
            DataRow r = Wiersz(rap.DataSet, "dane");
            Assert.Equal("UP/1/2031", r["UmowaSymbol"]);
            Assert.Equal("1/2", r["UmowaEtat"]);
            // Type 3, the helper's default, prints this contract name.
            Assert.Equal("Umowa o pracę na czas nieokreślony", r["UmowaNazwa"]);
            Assert.Equal(new DateTime(2031, 1, 2), r["DataWdr"]);
            Assert.Equal("Anna Kadrowa", r["FirmaOsobaPodpis"]);
            // Only checks that the rate in words is filled; its wording is not compared.
            Assert.False(string.IsNullOrEmpty(r["UmowaStawkaSlownie"] as string));
            Assert.Equal(new[] { 300m }, rap.DataSet.Tables["skladniki"].Rows.Cast<DataRow>().Select(s => (decimal)s["Wartosc"]));

            var aneks = new WdrPrcUmowaOPrace(okno, p, a, WdrPrcUmowaOPrace.WdrTyp.Aneks);
            Assert.Equal("", Przygotuj(aneks, Data(new DateTime(2031, 7, 1), "Anna Kadrowa")));
            // The annex row shows its base contract's symbol, found through umowa_id_nad.
            Assert.Equal("UP/1/2031", Wiersz(aneks.DataSet, "dane")["UmowaNadSymbol"]);
            Assert.Equal(new[] { 500m }, aneks.DataSet.Tables["skladniki"].Rows.Cast<DataRow>().Select(s => (decimal)s["Wartosc"]));
            Assert.True(aneks.IsReadyToShow());
        }

        /// <summary>A statement printed from the employee (no contract): no signer is asked for, the parameters' signer stays.</summary>
        [Fact]
        public void OswiadczenieOPrzelewie()
        {
            long p = TestDb.NowyPracownik("Przelewowy", "Piotr");
            TestDb.Sql("UPDATE dbo.Pracownik SET bank = 'Bank Testowy', nr_konta = '11222233334444555566667777' WHERE pracownik_id = @p", "@p", p);
            // With contract id 0 the statement is built from the employee alone, and UmowaSymbol
            // ends up DBNull.
            var rap = new WdrPrcUmowaOPrace(okno, p, 0, WdrPrcUmowaOPrace.WdrTyp.KontoPrzelew);
            bool widac = true;
            // The answer first records whether txt_osoba is visible, then sends only the date.
            Assert.Equal("", Przygotuj<frm_rap_sw_pracy>(rap, d => { widac = PitTests.Pole<TextBox>(d, "txt_osoba").Visible; Data(new DateTime(2031, 2, 3))(d); }));
            Assert.False(widac);
            DataRow r = Wiersz(rap.DataSet, "dane");
            Assert.Equal("11222233334444555566667777", r["PracownikNrKonta"]);
            Assert.Equal(DBNull.Value, r["UmowaSymbol"]);
            // When no signer is asked for, the signer is taken from PrcParametry.umowa_osoba.
            Assert.Equal(TestDb.Sql("SELECT umowa_osoba FROM dbo.PrcParametry").Rows[0][0], r["FirmaOsobaPodpis"]);
            Assert.Equal(new DateTime(2031, 2, 3), r["DataWdr"]);
        }

        /// <summary>The confidentiality statement and the personal-data authorisation: the employee with the company and the date.</summary>
        [Fact]
        public void OswiadczenieIUpowaznienie()
        {
            long p = TestDb.NowyPracownik("Poufny", "Olaf", "80010112345");
            // Both reports use the same dialog and the same dane layout, so one loop checks them
            // both.
            foreach (RaportBase rap in new RaportBase[] { new WdrPrcOswiadczenie(okno, p), new WdrPrcUpowaznienie(okno, p) })
            {
                Assert.Equal("", Przygotuj(rap, Data(new DateTime(2031, 3, 4))));
                DataRow r = Wiersz(rap.DataSet, "dane");
                Assert.Equal("Poufny", r["PracownikNazwisko"]);
                Assert.Equal("80010112345", r["PracownikPesel"]);
                Assert.Equal("Firma", r["FirmaNazwa"]);
                Assert.Equal(new DateTime(2031, 3, 4), r["DataWdr"]);
            }
        }

        /// <summary>The non-compete agreement: the contract with the dialog's signer.</summary>
        [Fact]
        public void UmowaZakazKonkurencji()
        {
            long p = TestDb.NowyPracownik("Konkurent", "Karol");
            // A non-default position is passed so that UmowaStanowisko can be told apart from the
            // helper's default.
            long u = Umowa(p, "UP/2/2031", new DateTime(2031, 4, 1), stanowisko: "Handlowiec");
            var rap = new WdrPrcUmowaZakazKonkur(okno, p, u);
            Assert.Equal("", Przygotuj(rap, Data(new DateTime(2031, 4, 1), "Jan Prezes")));
            DataRow r = Wiersz(rap.DataSet, "dane");
            Assert.Equal("Handlowiec", r["UmowaStanowisko"]);
            Assert.Equal("Jan Prezes", r["FirmaOsobaPodpis"]);
        }

        /// <summary>The notice of employment terms: the paragraphs not skipped, in their order, with the contract and the date.</summary>
        [Fact]
        public void InformacjaOWarunkach()
        {
            long p = TestDb.NowyPracownik("Informowany", "Igor");
            long u = Umowa(p, "UP/3/2031", new DateTime(2031, 5, 1));
            // The three paragraphs are inserted out of order. czy_skip 1 drops the third, and the
            // rest come out ordered by numer, A before B.
            TestDb.Sql("INSERT INTO dbo.PrcPrmInfoKadr (numer, nazwa, tresc, czy_skip) VALUES (902, 'Info B', 'Urlop', 0), (901, 'Info A', 'Czas pracy', 0), (903, 'Info C', 'Pominięta', 1)");
            var rap = new WdrPrcInfoOWarunkach(okno, p, u);
            Assert.Equal("", Przygotuj(rap, Data(new DateTime(2031, 5, 2))));
            // The table can hold paragraphs already in the database, so only names starting with
            // "Info " are kept.
            DataRow[] w = rap.DataSet.Tables["rPrcInfoKadr"].Rows.Cast<DataRow>().Where(r => ((string)r["Nazwa"]).StartsWith("Info ")).ToArray();
            Assert.Equal(new[] { "Info A", "Info B" }, w.Select(r => (string)r["Nazwa"]));
            Assert.All(w, r => Assert.Equal("UP/3/2031", r["UmowaSymbol"]));
            Assert.All(w, r => Assert.Equal(new DateTime(2031, 5, 2), r["DataWdr"]));
        }

        /// <summary>The consent to e-mail: one row per selected employee with the dialog's answers.</summary>
        [Fact]
        public void ZgodaEmail()
        {
            long a = TestDb.NowyPracownik("Zgodny", "Zenon"), b = TestDb.NowyPracownik("Zgodna", "Ewa");
            // Only b has an e-mail address, and it is checked on b's row.
            TestDb.Sql("UPDATE dbo.Pracownik SET email = 'ewa@example.com' WHERE pracownik_id = @p", "@p", b);
            DDane ids = new DDane();
            ids.Add(a);
            ids.Add(b);
            var rap = new WdrPrcZgodaEmail(okno, ids);
            // The consent dialog is answered with a date, the phone box ticked, and the
            // administrator's name and e-mail, then OK. The answers are repeated on every row.
            Assert.Equal("", Przygotuj<frm_rap_zgoda_email>(rap, d =>
            {
                PitTests.Pole<System.Windows.Forms.DateTimePicker>(d, "dtp_data").Value = new DateTime(2031, 6, 1);
                PitTests.Pole<CheckBox>(d, "chb_telefon").Checked = true;
                PitTests.Pole<TextBox>(d, "txt_admin_nazwa").Text = "Firma sp. z o.o.";
                PitTests.Pole<TextBox>(d, "txt_admin_email").Text = "iod@example.com";
                PitTests.Pole<Button>(d, "btn_ok").PerformClick();
            }));
            DataRow[] w = rap.DataSet.Tables["rPrcZgodaEmail"].Rows.Cast<DataRow>().ToArray();
            // The rows do not follow the order of the Add calls; the expected order matches the
            // surnames' alphabetical order.
            Assert.Equal(new[] { "Zgodna", "Zgodny" }, w.Select(r => (string)r["PracownikNazwisko"]));
            Assert.Equal("ewa@example.com", w[0]["PracownikEmail"]);
            Assert.All(w, r =>
            {
                Assert.Equal(new DateTime(2031, 6, 1), r["UmowaDataWdr"]);
                Assert.True((bool)r["CzyZgodaEmail"] && (bool)r["CzyZgodaTelefon"]);
                Assert.Equal("iod@example.com", r["AdminEmail"]);
            });
        }

        /// <summary>The termination's notice period: by the trial period's length, else by the employment since the first contract.</summary>
        [Fact]
        public void RozwiazanieUmowyOkresWypowiedzenia()
        {
            // Looks up the contract's employee, prepares the termination report with an empty
            // answer to frm_rap_sw_pracy, and returns the single UPREnd row.
            Func<long, DataRow> rozwiazanie = umowa_id =>
            {
                long p = (long)TestDb.Sql("SELECT pracownik_id FROM dbo.PrcUmowaUPR WHERE umowa_id = @u", "@u", umowa_id).Rows[0][0];
                var rap = new WdrPrcUmowaUPREnd(okno, p, umowa_id);
                Assert.Equal("", Przygotuj<frm_rap_sw_pracy>(rap, d => { }));
                return Wiersz(rap.DataSet, "UPREnd");
            };
            Func<long, string> okres = umowa_id => (string)rozwiazanie(umowa_id)["OkresWyp"];
            // Creates an employee with a contract starting on od. The notice is recorded on
            // wypowiedzenie, with the termination one month later and a reason.
            Func<DateTime, DateTime, long> rozwiazana = (od, wypowiedzenie) =>
            {
                long u = Umowa(TestDb.NowyPracownik("Zwalniany"), "UP/9", od);
                TestDb.Sql("UPDATE dbo.PrcUmowaUPR SET data_rozw_in = @w, data_rozw = @w + INTERVAL 1 MONTH, przyczyna_rozw = 'Likwidacja' WHERE umowa_id = @u", "@w", wypowiedzenie, "@u", u);
                return u;
            };
            // Six months less a day between the contract start and the notice gives 2 weeks. A
            // notice on the six-month day gives 1 month.
            Assert.Equal("2 tygodnie", okres(rozwiazana(new DateTime(2031, 1, 1), new DateTime(2031, 6, 30))));
            Assert.Equal("1 miesiąc", okres(rozwiazana(new DateTime(2031, 1, 1), new DateTime(2031, 7, 1))));
            // Exactly three years pass between this contract's start and the notice.
            long dluga = rozwiazana(new DateTime(2028, 1, 1), new DateTime(2031, 1, 1));
            // The contract list offers the printout when czy_rozw_umowy (read as int) is 1.
            Assert.Equal(1, (int)RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.pPrcUmowaUPR_lst(RapidsBiznes.App.SQLConnection, null, 0, dluga).Rows[0]["czy_rozw_umowy"]);
            DataRow r = rozwiazanie(dluga);
            Assert.Equal("3 miesiące", r["OkresWyp"]);
            Assert.Equal("Likwidacja", r["PrzyczynaRozw"]);
            // DataRozw is the notice day plus the month added by the UPDATE.
            Assert.Equal(new DateTime(2031, 2, 1), r["DataRozw"]);

            // A type 1 contract with an end date: the notice follows the length from its start to
            // umowa_do. Each okres call prepares a new report, so every UPDATE below is read
            // again.
            long proba = Umowa(TestDb.NowyPracownik("Probny"), "UP/P", new DateTime(2031, 1, 1), typ: 1);
            TestDb.Sql("UPDATE dbo.PrcUmowaUPR SET umowa_do = '2031-03-31' WHERE umowa_id = @u", "@u", proba);
            // A three-month length gives 2 weeks.
            Assert.Equal("2 tygodnie", okres(proba));
            TestDb.Sql("UPDATE dbo.PrcUmowaUPR SET umowa_do = '2031-01-14' WHERE umowa_id = @u", "@u", proba);
            // A fourteen-day length gives 3 working days.
            Assert.Equal("3 dni robocze", okres(proba));
            TestDb.Sql("UPDATE dbo.PrcUmowaUPR SET umowa_do = '2031-01-31' WHERE umowa_id = @u", "@u", proba);
            // A thirty-one-day length gives 1 week.
            Assert.Equal("1 tydzień", okres(proba));
        }

        /// <summary>The employment certificate: a period per contract and annex, the employment to the termination, the leave used in its year; cancelled, it is not shown.</summary>
        [Fact]
        public void SwiadectwoPracy()
        {
            long p = TestDb.NowyPracownik("Swiadectwowy", "Stefan");
            TestDb.Sql("INSERT INTO dbo.PrcSloZawod (numer, symbol, nazwa) VALUES (1, '432103', 'Magazynier testowy')");
            long zawod = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            // A type 2 contract with an occupation, ended by data_do at the year end. The annex
            // below changes the position and the post and is ended by agreement.
            long u = Umowa(p, "UP/4/2030", new DateTime(2030, 1, 1), typ: 2, zawod_id: zawod);
            TestDb.Sql("UPDATE dbo.PrcUmowaUPR SET data_do = '2030-12-31' WHERE umowa_id = @u", "@u", u);
            long a = Umowa(p, "AN/4/2031", new DateTime(2031, 1, 1), umowa_id_nad: u, typ: 2, stanowisko: "Kierownik", etatl: 1, etatm: 2);
            TestDb.Sql("UPDATE dbo.PrcUmowaUPR SET data_rozw = '2031-08-31', przyczyna_rozw = 'Porozumienie stron' WHERE umowa_id = @a", "@a", a);
            // The leave row for the termination year: 12 days used out of 26.
            TestDb.Sql("INSERT INTO dbo.PrcUrlop (pracownik_id, rok, rokild, wykild) VALUES (@p, 2031, 26, 12)", "@p", p);

            // The certificate is built from the annex a, yet the expected UmowaSymbol is the base
            // contract's.
            var rap = new WdrPrcSwPracy(okno, p, a);
            Assert.Equal("", Przygotuj(rap, Data(new DateTime(2031, 8, 31), "Anna Kadrowa")));
            // okresy formats each period row as start..end plus its Opis, so whole period lists
            // can be compared as strings.
            Func<string, string[]> okresy = t => rap.DataSet.Tables[t].Rows.Cast<DataRow>()
                .Select(r => ((DateTime)r["DataOd"]).ToString("yyyy-MM-dd") + ".." + ((DateTime)r["DataDo"]).ToString("yyyy-MM-dd") + " " + r["Opis"]).ToArray();
            // There is one period per contract and annex. The first ends at data_do and the
            // annex's at data_rozw.
            Assert.Equal(new[] { "2030-01-01..2030-12-31 1/1", "2031-01-01..2031-08-31 1/2" }, okresy("etat"));
            Assert.Equal(new[] { "2030-01-01..2030-12-31 Magazynier", "2031-01-01..2031-08-31 Kierownik" }, okresy("stanowisko"));
            Assert.Equal("2030-01-01..2030-12-31 Umowa o pracę na czas określony", okresy("charakter")[0]);
            // The annex has no occupation, so its period has an empty description and does not
            // take the contract's.
            Assert.Equal(new[] { "2030-01-01..2030-12-31 Magazynier testowy", "2031-01-01..2031-08-31 " }, okresy("zajecia"));
            DataRow d = Wiersz(rap.DataSet, "dane");
            // ZatrOd is the first contract's start, and ZatrDo below is the termination date.
            Assert.Equal(new DateTime(2030, 1, 1), d["ZatrOd"]);
            Assert.Equal(new DateTime(2031, 8, 31), d["ZatrDo"]);
            // UrlopDni is a short holding wykild, the days used.
            Assert.Equal((short)12, d["UrlopDni"]);
            Assert.Equal("Porozumienie stron", d["PrzyczynaRozw"]);
            Assert.Equal("UP/4/2030", d["UmowaSymbol"]);
            Assert.Equal("Anna Kadrowa", d["FirmaOsobaPodpis"]);
            Assert.True(rap.IsReadyToShow());

            var anulowany = new WdrPrcSwPracy(okno, p, u);
            // Cancelling with btn_anuluj raises no error box, but the report is then not ready to
            // show.
            Assert.Equal("", Przygotuj<frm_rap_sw_pracy>(anulowany, f => PitTests.Pole<Button>(f, "btn_anuluj").PerformClick()));
            Assert.False(anulowany.IsReadyToShow());
        }
    }
}
