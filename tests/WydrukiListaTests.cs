/*
 * Drives the employee list window through its print menus and checks the data set behind each
 * report preview. A timer started in the constructor answers every message box with Yes and stores
 * its text in komunikaty, so each test ends by asserting that list is empty or holds one expected
 * question. Otworz opens the list and selects employees, and Wybierz selects rows in another grid
 * of the same window. Drukuj clicks a menu item, fills any dialog or new MDI window with an
 * Action<Form> built by Data or Ok, and returns the single preview. Each test first builds its
 * rows with TestDb, and Dispose closes the previews and the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Forms;
using Xunit;
using DateTimePicker = System.Windows.Forms.DateTimePicker;

namespace Personel.Tests
{
    /// <summary>B5/B17/B28/B37-B39: every printout of the employee list (frm_pracownik_lista), through its print menus.</summary>
    public class WydrukiListaTests : IDisposable
    {
        /// <summary>The texts of the message boxes shown (each answered Yes).</summary>
        readonly List<string> komunikaty = new List<string>();
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and only while a message
        /// loop is pumping. A modal message box runs its own loop, so the timer still fires while
        /// the test code is blocked inside the box.
        /// </summary>
        readonly Timer skrzynki = new Timer { Interval = 100 };
        /// <summary>
        /// Set by Otworz and used by Wybierz and Drukuj, so Otworz must run first in every test.
        /// </summary>
        frm_pracownik_lista lista;
        /// <summary>
        /// The grid chosen last by Wybierz; Drukuj focuses it together with the list before it
        /// opens the menu.
        /// </summary>
        DataGridView siatka;

        static T Pole<T>(object o, string nazwa) { return ZasilekTests.Pole<T>(o, nazwa); }

        public WydrukiListaTests()
        {
            // Each tick takes the first visible form whose type name contains "MessageBox" and
            // does nothing if there is none. Setting DialogResult on a modal form closes it, so
            // the code that showed the box goes on as if Yes had been clicked.
            skrzynki.Tick += (s, e) =>
            {
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (m == null) return;
                // The text is stored before the box closes, so tests can assert on it and a
                // failing Drukuj can report it.
                komunikaty.Add(ModulTests.Tekst(m));
                m.DialogResult = DialogResult.Yes;
            };
            skrzynki.Start();
        }

        public void Dispose()
        {
            skrzynki.Stop();
            skrzynki.Dispose();
            // ToList copies the previews first, because closing a form changes
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.OfType<RaportPodglad>().ToList()) f.Close();
            // Null-conditional because a test can fail before Otworz assigns the list.
            lista?.Close();
            lista?.Dispose();
        }

        /// <summary>Opens the list as the module's menu does and selects the employees.</summary>
        void Otworz(params long[] ids)
        {
            // The list is opened as an MDI child of the main window, which is shown first if it is
            // hidden.
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            lista = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_lista());
            // Twenty passes of the message queue let the form's queued load work run before rows
            // are looked up in dtg_lista.
            for (int i = 0; i < 20; i++) Application.DoEvents();
            Wybierz("dtg_lista", "pracownik_id", ids);
        }

        /// <summary>Opens the tab holding the grid and selects its rows whose column holds the ids.</summary>
        void Wybierz(string grid, string kolumna, params long[] ids)
        {
            siatka = Pole<DataGridView>(lista, grid);
            // A grid that sits on a TabPage has its page selected in tabc_dane first, so its cells
            // are visible and one can become current.
            if (siatka.Parent is TabPage) Pole<TabControl>(lista, "tabc_dane").SelectedTab = (TabPage)siatka.Parent;
            Application.DoEvents();
            // Rows are matched in the order of ids, so rows[0] belongs to the first id; an empty
            // ids array makes rows[0] throw.
            DataGridViewRow[] rows = ids.Select(id => PpkTests.Wiersz(siatka, kolumna, id)).ToArray();
            // DataGridView refuses an invisible cell as current, so the first visible cell of the
            // first row is used. Setting it also moves the selection there before the remaining
            // rows are added to it.
            siatka.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            foreach (DataGridViewRow r in rows) r.Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the print menu (or the given menu), clicks the item, answers the modal dialog it shows or
        /// the window it opens (which prints), and returns the closed preview.
        /// </summary>
        RaportPodglad Drukuj(string pozycja, Action<Form> dialog = null, Action menu = null)
        {
            // Earlier previews are closed first, so the SingleOrDefault after the click can only
            // find the preview this print made.
            foreach (RaportPodglad s in Application.OpenForms.OfType<RaportPodglad>().ToList()) s.Close();
            PpkTests.Skupienie(lista, siatka);
            (menu ?? (() => lista.PrintItemClick(lista, EventArgs.Empty)))();
            Application.DoEvents();
            // Snapshot of the MDI children before the click. Any child that appears afterwards and
            // is not a preview is the window the item opened.
            Form[] byly = App.OknoGlowne.MdiChildren;
            Action klik = () => PpkTests.KliknijMenu(pozycja);
            // Without a dialog action the item is clicked directly. Otherwise TestDb.Odpowiedz
            // gets the action, the click and a filter that keeps only modal forms that are not
            // message boxes, which leaves message boxes to the timer.
            if (dialog == null) klik();
            else TestDb.Odpowiedz(dialog, klik, f => f.Modal && !f.GetType().Name.Contains("MessageBox"));
            Form okno = App.OknoGlowne.MdiChildren.Except(byly).FirstOrDefault(f => !(f is RaportPodglad));
            if (okno != null)
                using (okno)
                {
                    // Ten message passes let the new window load before the action fills it and
                    // prints. Close and the using block then release the window.
                    for (int i = 0; i < 10; i++) Application.DoEvents();
                    dialog(okno);
                    okno.Close();
                }
            // SingleOrDefault gives null when no preview opened and throws
            // InvalidOperationException when more than one is open.
            RaportPodglad p = Application.OpenForms.OfType<RaportPodglad>().SingleOrDefault();
            // The failure text holds the item name and every message box text captured so far in
            // the test.
            Assert.True(p != null, pozycja + ": " + string.Join("; ", komunikaty));
            // The preview is closed before it is returned. Callers still read Text and DataSet
            // from the closed form object.
            p.Close();
            return p;
        }

        static DataRow[] Wiersze(RaportPodglad p, string tabela, long pracownik_id)
        {
            // The cast to long needs pracownik_id to hold Int64 values; any other type throws
            // InvalidCastException.
            return p.DataSet.Tables[tabela].Rows.Cast<DataRow>().Where(r => (long)r["pracownik_id"] == pracownik_id).ToArray();
        }

        /// <summary>
        /// Casts the dialog to frm_rap_sw_pracy, so Data only suits items whose dialog is that
        /// form. The date handling is left to WydrukiUmowyTests.Data.
        /// </summary>
        static Action<Form> Data(DateTime data) { return f => WydrukiUmowyTests.Data(data)((frm_rap_sw_pracy)f); }

        /// <summary>Fills the dialog's fields (name, value pairs) and prints or confirms it.</summary>
        static Action<Form> Ok(params object[] pola)
        {
            return f =>
            {
                // pola alternates field names and values, so an odd length makes pola[i + 1]
                // throw. With no pairs, as in Ok(), the dialog is only confirmed.
                for (int i = 0; i < pola.Length; i += 2)
                {
                    object c = Pole<object>(f, (string)pola[i]);
                    // The kind of value follows the control: a DateTimePicker takes a DateTime, a
                    // list control a SelectedValue such as the zbior id, and any other control a
                    // string as Text.
                    if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)pola[i + 1];
                    else if (c is ListControl) ((ListControl)c).SelectedValue = pola[i + 1];
                    else ((Control)c).Text = (string)pola[i + 1];
                }
                // The button is looked up as the private field btn_drukuj, then btn_ok; when
                // neither exists, the form's AcceptButton is clicked.
                FieldInfo b = f.GetType().GetField("btn_drukuj", BindingFlags.Instance | BindingFlags.NonPublic) ?? f.GetType().GetField("btn_ok", BindingFlags.Instance | BindingFlags.NonPublic);
                ((IButtonControl)b?.GetValue(f) ?? f.AcceptButton).PerformClick();
            };
        }

        /// <summary>B37: the statements and forms printed for the selected employee.</summary>
        [Fact]
        public void B37_OswiadczeniaPracownika()
        {
            long p = TestDb.NowyPracownik("Listowy", "Oskar", "80010112345");
            // The account number and position set here are read back by the transfer statement and
            // the business trip order below.
            TestDb.Sql("UPDATE dbo.Pracownik SET bank = 'Bank L', nr_konta = '11222233334444555566667777', stanowisko = 'Kierowca' WHERE pracownik_id = @p", "@p", p);
            // kwolzap 25 is the value the PIT-2 preview must show in dane.
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, kwolzap) VALUES (@p, 25)", "@p", p);
            // miejsce_wdr of this contract comes back as WdrMiejsce in the request about advance
            // payments.
            TestDb.Sql("INSERT INTO dbo.PrcUmowaUPR (pracownik_id, data, data_od, umowa_od, miejsce_wdr) VALUES (@p, '2031-01-01', '2031-01-01', '2031-01-01', 'Radom')", "@p", p);
            Otworz(p);
            RaportPodglad pit2 = Drukuj("Oświadczenie podatkowe PIT-2");
            Assert.Equal("Oświadczenie podatkowe PIT-2", pit2.Text);
            Assert.Equal(25m, pit2.DataSet.Tables["dane"].Rows[0]["kwolzap"]);
            // Wiersze counts only this employee's PIT_12 rows, and exactly one is expected.
            Assert.Single(Wiersze(Drukuj("Oświadczenie podatkowe PIT-12"), "PIT_12", p));
            foreach (string s in new[] { "Oświadczenie pracownika o poufności danych", "Oświadczenie o przelewie wynagrodzenia", "Oświadczenie o miejscu zamieszkania", "Upoważnienie do przetwarzania danych osobowych" })
            {
                // These four items open the frm_rap_sw_pracy dialog, and the date entered through
                // Data must come back as DataWdr.
                DataRow r = Drukuj(s, Data(new DateTime(2031, 3, 4))).DataSet.Tables["dane"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Listowy", r["PracownikNazwisko"]);
                Assert.Equal(new DateTime(2031, 3, 4), r["DataWdr"]);
                // The account number is checked only in the transfer statement.
                if (s.Contains("przelewie")) Assert.Equal("11222233334444555566667777", r["PracownikNrKonta"]);
            }
            Assert.Equal("Radom", Drukuj("Wniosek o nieprzedłużanie terminów poboru zaliczek na podatek", Ok()).DataSet.Tables["PrcPrzesZalNie"].Rows[0]["WdrMiejsce"]);
            Assert.Equal("Listowy", Drukuj("Zgoda pracownika na elektroniczną wysyłkę dokumentów", Ok()).DataSet.Tables["rPrcZgodaEmail"].Rows.Cast<DataRow>().Single()["PracownikNazwisko"]);
            DataRow w = Drukuj("Polecenie wyjazdu służbowego").DataSet.Tables["PolecenieWyj"].Rows.Cast<DataRow>().Single();
            // The trip order's nazwisko joins the surname and the first name with a space.
            Assert.Equal("Listowy Oskar", w["nazwisko"]);
            Assert.Equal("Kierowca", w["stanowisko"]);
            // None of these prints may show a message box.
            Assert.Empty(komunikaty);
        }
        /// <summary>B38: the HR lists of the selected employees; the jubilee list asks whether for all.</summary>
        [Fact]
        public void B38_ListyKadrowe()
        {
            // Years are taken from App.OkresBierzacy, so the expected month length and jubilee
            // years match the program's current period.
            int rok = App.OkresBierzacy.Rok;
            long a = TestDb.NowyPracownik("Kadrowy", "Adam"), b = TestDb.NowyPracownik("Kadrowa", "Beata");
            // A hire date of 1 January in rok - 20 gives employee a exactly 20 years in the
            // current year, the lata value the jubilee list must show.
            TestDb.Sql("UPDATE dbo.Pracownik SET data_zatr = @d WHERE pracownik_id = @p", "@d", new DateTime(rok - 20, 1, 1), "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcUrlopTyp (nazwa, dni_w_roku, czy_wypoczynkowy) VALUES ('Wypoczynkowy L', 0, 1)");
            // The entitlements, 26 days for a and 20 for b, come back as wymiar in the absence
            // record and in both leave balance printouts.
            TestDb.Sql("INSERT INTO dbo.PrcUrlop (pracownik_id, rok, rokild) VALUES (@a, @r, 26), (@b, @r, 20)", "@a", a, "@b", b, "@r", rok);
            Otworz(a, b);
            // The attendance list has one KartaPracyPozycje row per day of the current month for
            // each employee, for example 30 rows for b in a 30-day month.
            Assert.Equal(DateTime.DaysInMonth(rok, App.OkresBierzacy.Msc), Wiersze(Drukuj("Lista obecności"), "KartaPracyPozycje", b).Length);
            Assert.Contains(Wiersze(Drukuj("Kartoteka roczna absencji"), "urlop", a), r => (int)r["wymiar"] == 26);
            RaportPodglad l = Drukuj("Lista pracowników", Ok("txt_tytul", "Lista BHP"));
            Assert.Equal("Lista BHP", l.Text);
            // The names are sorted before the comparison, so the report's row order is not part of
            // the check.
            Assert.Equal(new[] { "Kadrowa Beata", "Kadrowy Adam" }, l.DataSet.Tables["PrcLista"].Rows.Cast<DataRow>().Select(r => (string)r["pracownik"]).OrderBy(n => n));
            Assert.Equal(20, Wiersze(Drukuj("Lista pracowników do nagrody jubileuszowej"), "Jubileusz", a).Single()["lata"]);
            // The jubilee item is the only one here that asks a question. Its text must contain
            // "jubileusz", and the timer's Yes lets the print go on.
            Assert.Contains("jubileusz", Assert.Single(komunikaty));
            Assert.Contains(Wiersze(Drukuj("Salda urlopów", Ok()), "urlop", b), r => (int)r["wymiar"] == 20);
            Assert.Contains(Wiersze(Drukuj("Salda urlopów wypoczynkowych", Ok()), "urlop", a), r => (int)r["wymiar"] == 26);
        }

        /// <summary>B38: the statistics of the list's print menu, on the test's person set in the current year.</summary>
        [Fact]
        public void B38_Statystyki()
        {
            int rok = App.OkresBierzacy.Rok;
            // d builds a date in the current period's year from a month and a day.
            Func<int, int, DateTime> d = (m, dz) => new DateTime(rok, m, dz);
            TestDb.Sql("INSERT INTO dbo.PrcSloZawod (symbol, nazwa, numer) VALUES ('721202', 'Spawacz L', 5)");
            // LAST_INSERT_ID returns the id of the occupation row just inserted, which is passed
            // to the contract below.
            long zawod = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            long a = WydrukiStatystykiTests.Pracownik("Statystyczna", "StatLista", true, d(1, 10).ToString("yyyy-MM-dd"));
            WydrukiStatystykiTests.Umowa(a, 3, d(1, 10).ToString("yyyy-MM-dd"), 1, 1, zawod);
            WydrukiStatystykiTests.Dzien(a, d(1, 12).ToString("yyyy-MM-dd"), 8, 10, 0, 0, 2);
            TestDb.Sql("INSERT INTO dbo.PracownikZUA (pracownik_id, czy_ubwyp) VALUES (@a, 1)", "@a", a);
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, czy_rozl_godz) VALUES (@a, 1)", "@a", a);
            TestDb.Sql("INSERT INTO dbo.PracownikNpn (pracownik_id, symbol, data, stopien, npn_od) VALUES (@a, 'NL', @d, '1', @d)", "@a", a, "@d", d(1, 10));
            // zbior is the person set holding employee a; the dialogs below choose it in
            // cmb_lista_osob.
            long zbior = WydrukiStatystykiTests.Zbior(a);
            Otworz(a);
            RaportPodglad z05 = Drukuj("Dane do sprawozdania \"Z-05 Badanie popytu na pracę\"", f =>
            {
                // Ticks contract type 3 in clb_umowa_typ, matching the contract created above. Ok
                // then fills the person set and the end date and prints.
                WydrukiStatystykiTests.Zaznacz(f, "clb_umowa_typ", 3);
                Ok("cmb_lista_osob", zbior, "dtp_okres_do", d(3, 31))(f);
            });
            Assert.Single(Wiersze(z05, "ZbZ05_3", a));
            // Employment is counted from 10 January to 31 January inclusive: 31 − 10 + 1 = 22
            // days.
            Assert.Equal(22, Wiersze(Drukuj("Ilość dni zatrudnienia w okresie", Ok("dtp_okres_od", d(1, 1), "dtp_okres_do", d(1, 31))), "ZatrDniPracy", a).Single()["ilosc_dni"]);
            Assert.Equal(d(1, 10), Wiersze(Drukuj("Osoby podlegające ubezpieczeniu wypadkowemu w roku"), "UbWypadkowe", a).Single()["data_od"]);
            Assert.Single(Wiersze(Drukuj("Stan zatrudnienia na dzień", Ok("cmb_lista_osob", zbior, "dtp_okres_do", d(2, 1), "cmb_rodzaj", 21)), "ZbStanZatrDnia_pracownikow", a));
            RaportPodglad okres = Drukuj("Stan zatrudnienia w okresie", Ok("cmb_lista_osob", zbior, "dtp_okres_od", d(1, 9), "dtp_okres_do", d(1, 11), "cmb_rodzaj", 11));
            // Over 9–11 January, with the hire on the 10th, the daily counts are 0, 1, 1.
            Assert.Equal(new[] { 0m, 1m, 1m }, okres.DataSet.Tables["ZbStanZatr"].Rows.Cast<DataRow>().Select(r => (decimal)r["liczba"]));
            // This item's dialog is frm_data_zakres, filled through SetDates. The disability entry
            // starting 10 January still covers February.
            Assert.Equal("NL", Wiersze(Drukuj("Zestawienie osób niepełnosprawnych w okresie", f => { ((frm_data_zakres)f).SetDates(d(2, 1), d(2, 28)); f.AcceptButton.PerformClick(); }), "NPN", a).Single()["symbol"]);
            Assert.Single(Wiersze(Drukuj("Zestawienie osób zwolnionych i zatrudnionych w okresie", Ok("dtp_okres_od", d(1, 1), "dtp_okres_do", d(1, 31))), "ZatrZwol", a));
            // nadgodz for January must be 2, coming from the work day stored for 12 January.
            Assert.Equal(2m, Wiersze(Drukuj("Rozliczenie czasu pracy za okres", Ok("dtp_od", d(1, 1), "dtp_do", d(1, 31))), "RCPGodzRown", a).Single()["nadgodz"]);
            Assert.Empty(komunikaty);
        }

        /// <summary>B39: the pay certificates, ERP-7 and the pay record need the main pay right; without it they are not offered.</summary>
        [Fact]
        public void B39_ZaswiadczeniaIKartoteka()
        {
            long a = TestDb.NowyPracownik("Zarobkowy", "Zenon");
            TestDb.Sql("INSERT INTO dbo.PrcUmowaUPR (pracownik_id, data, data_od, umowa_od, stanowisko) VALUES (@a, '2038-01-01', '2038-01-01', '2038-01-01', 'Magazynier')", "@a", a);
            // Two closed lists, for January and February 2038, with brutto 4000 and 5000 and netto
            // 3000. The podeme of each position is then set to 1000 for ERP-7.
            foreach (long okres in new[] { 203801L, 203802L })
                TestDb.Sql("UPDATE dbo.PlcListaPoz SET podeme = 1000 WHERE lista_poz_id = @p", "@p", WydrukiPlaceTests.Pozycja(WydrukiPlaceTests.Lista(okres, true), a, okres == 203801L ? 4000m : 5000m, 3000m));
            Otworz(a);
            // Without the WynagrodzeniaWgladGlowny right the pay record item is not offered, so
            // Drukuj is expected to throw.
            Assert.Throws<InvalidOperationException>(() => Drukuj("Kartoteka wynagrodzeń"));
            PpkTests.ZPrawami("WynagrodzeniaWgladGlowny", () =>
            {
                Action<Form> okres = Ok("dtp_data_od", new DateTime(2038, 1, 1), "dtp_data_do", new DateTime(2038, 2, 28));
                // The average of 4000 and 5000 gives a WynKwota01 of 4500.
                Assert.Equal(4500m, Drukuj("Zaświadczenie o zatrudnieniu i zarobkach", okres).DataSet.Tables["zaswiadczenie"].Rows[0]["WynKwota01"]);
                foreach (string s in new[] { "Zaświadczenie o zatrudnieniu i zarobkach miesięcznie", "Zaświadczenie o zatrudnieniu i zarobkach miesięcznie UMZ" })
                    Assert.Equal(new[] { "2038-01", "2038-02" }, Drukuj(s, okres).DataSet.Tables["zaswiadczenieMsc"].Rows.Cast<DataRow>().Select(r => (string)r["okres"]));
                RaportPodglad erp = Drukuj("ERP-7 Zaświadczenie o zatrudnieniu i wynagrodzeniu", f => { ((frm_tekst)f).Tekst = "Do ZUS"; f.AcceptButton.PerformClick(); });
                Assert.Equal("Do ZUS", erp.DataSet.Tables["PrcRP7_1"].Rows[0]["dodinfo"]);
                // One PrcRP7_3 row per month, each carrying podeme 1000 as podstawa.
                Assert.Equal(new[] { 1000m, 1000m }, erp.DataSet.Tables["PrcRP7_3"].Rows.Cast<DataRow>().Select(r => (decimal)r["podstawa"]));
                // Two kartoteka_all rows are expected for this employee, one for each list of
                // 2038.
                Assert.Equal(2, Wiersze(Drukuj("Kartoteka wynagrodzeń", Ok("dtp_okres_od", new DateTime(2038, 1, 1), "dtp_okres_do", new DateTime(2038, 12, 31))), "kartoteka_all", a).Length);
            });
            Assert.Empty(komunikaty);
        }

        /// <summary>B5: the documents of the selected employment contract or annex (the termination only for a terminated one).</summary>
        [Fact]
        public void B5_DokumentyUmowy()
        {
            PpkTests.ZPrawami("Pra_Prcrcpdat_d1", () =>
            {
                long p = TestDb.NowyPracownik("Etatowy", "Edward");
                // u is the contract and an is its annex, linked through umowa_id_nad; only the
                // annex receives termination data.
                long u = WydrukiUmowyTests.Umowa(p, "UP/8/2031", new DateTime(2031, 1, 1), stanowisko: "Handlowiec");
                long an = WydrukiUmowyTests.Umowa(p, "AN/8/2031", new DateTime(2031, 7, 1), umowa_id_nad: u);
                TestDb.Sql("UPDATE dbo.PrcUmowaUPR SET data_rozw_in = '2031-08-01', data_rozw = '2031-08-31', przyczyna_rozw = 'Likwidacja' WHERE umowa_id = @u", "@u", an);
                TestDb.Sql("INSERT INTO dbo.PrcPrmInfoKadr (numer, nazwa, tresc, czy_skip) VALUES (951, 'Warunki L', 'Czas pracy', 0)");
                Otworz(p);
                // The contract is selected in dtg_umowy, and the documents below are printed for
                // the selected contract.
                Wybierz("dtg_umowy", "umowa_id", u);
                Action<Form> data = Data(new DateTime(2031, 1, 2));
                foreach (string s in new[] { "Umowa o pracę", "Informacja kadrowa do umowy o pracę", "Świadectwo Pracy" })
                    Assert.Equal("UP/8/2031", Drukuj(s, data).DataSet.Tables["dane"].Rows[0]["UmowaSymbol"]);
                Assert.Equal("Handlowiec", Drukuj("Umowa o zakazie konkurencji", data).DataSet.Tables["dane"].Rows[0]["UmowaStanowisko"]);
                Assert.Contains(Drukuj("Informacja o warunkach zatrudnienia", data).DataSet.Tables["rPrcInfoKadr"].Rows.Cast<DataRow>(), r => (string)r["Nazwa"] == "Warunki L" && (string)r["UmowaSymbol"] == "UP/8/2031");
                // The base contract has no termination, so the termination item is not available
                // and Drukuj throws.
                Assert.Throws<InvalidOperationException>(() => Drukuj("Rozwiązanie umowy o pracę", data));
                Wybierz("dtg_umowy", "umowa_id", an);
                // The annex's dane row carries the symbol of the contract it amends.
                Assert.Equal("UP/8/2031", Drukuj("Aneks do umowy", data).DataSet.Tables["dane"].Rows[0]["UmowaNadSymbol"]);
                Assert.Equal("Likwidacja", Drukuj("Rozwiązanie umowy o pracę", data).DataSet.Tables["UPREnd"].Rows[0]["PrzyczynaRozw"]);
            });
            Assert.Empty(komunikaty);
        }

        /// <summary>B17: the civil contract's data and contract, then its settlement and bill from the settlements grid.</summary>
        [Fact]
        public void B17_DokumentyUmowyCywilnej()
        {
            PpkTests.ZPrawami("Pra_Prcrcpskl_d3", () =>
            {
                long p = TestDb.NowyPracownik("Zleceniobiorca", "Zbigniew");
                long u = UmowaUcpTests.Umowa(p, true, 0, 1000);
                long roz = UmowaUcpTests.Rozliczenie(u, 204908, 1000, 0);
                Otworz(p);
                // The civil contract is selected in dtg_ucp for its data and contract printouts.
                Wybierz("dtg_ucp", "umowa_id", u);
                Action<Form> data = Data(new DateTime(2049, 8, 31));
                RaportPodglad dane = Drukuj("Dane umowy cywilno-prawnej", data), zl = Drukuj("Umowa cywilno-prawna", data);
                // The two items print the same contract under different preview titles.
                Assert.Equal(new[] { "Umowa cywilno prawna", "Umowa zlecenie" }, new[] { dane.Text, zl.Text });
                Assert.All(new[] { dane, zl }, r => Assert.Equal("Zleceniobiorca Zbigniew", r.DataSet.Tables["UCP_naglowek"].Rows[0]["pracownik"]));
                // The settlement and the bill are printed from the selected row of
                // dtg_rozliczenia.
                Wybierz("dtg_rozliczenia", "umowa_roz_id", roz);
                Assert.Single(Drukuj("Rozliczenie", data).DataSet.Tables["UCP_rozliczenie"].Rows);
                // The bill's data column takes the date entered in the dialog.
                Assert.Equal(new DateTime(2049, 8, 31), Drukuj("Rachunek", data).DataSet.Tables["UCPRach"].Rows[0]["data"]);
            });
            Assert.Empty(komunikaty);
        }

        /// <summary>B28: the referral for the selected employee from the checks grid's context menu.</summary>
        [Fact]
        public void B28_SkierowanieNaBadania()
        {
            PpkTests.ZPrawami("Pra_Prcrcp_alm", () =>
            {
                long p = TestDb.NowyPracownik("Skierowany", "Stefan");
                TestDb.Sql("INSERT INTO dbo.PrcBadanie (pracownik_id, czy_badanie, czy_szkolenie, nazwa, data_od, data_do) VALUES (@p, 1, 0, 'Okresowe L', '2031-02-01', '2033-02-01')", "@p", p);
                Otworz(p);
                // The id of the check is read back with MAX for this employee, because the insert
                // does not return it.
                long badanie = Convert.ToInt64(TestDb.Sql("SELECT MAX(badanie_id) FROM dbo.PrcBadanie WHERE pracownik_id = @p", "@p", p).Rows[0][0]);
                Wybierz("dtg_badania", "badanie_id", badanie);
                RaportPodglad r = Drukuj("Drukuj skierowanie", Data(new DateTime(2031, 2, 3)),
                    () => PpkTests.Wywolaj(lista, "dtg_badania_MouseClick", siatka, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                DataRow s = r.DataSet.Tables["badanie_skier"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Okresowe L", s["badanie"]);
                Assert.Equal(new DateTime(2031, 2, 3), s["DataWdr"]);
            });
            Assert.Empty(komunikaty);
        }

        /// <summary>B22: the four PPK forms printed for the selected employee from the PPK tab.</summary>
        [Fact]
        public void B22_FormularzePPK()
        {
            PpkTests.ZPrawami("Pra_Prcrcp_ppk", () =>
            {
                long p = TestDb.NowyPracownik("Oszczedny", "Piotr");
                Otworz(p);
                // Drukuj is not used in this test, so earlier previews are closed by hand before
                // the new ones are counted.
                foreach (RaportPodglad s in Application.OpenForms.OfType<RaportPodglad>().ToList()) s.Close();
                Pole<TabControl>(lista, "tabc_dane").SelectedTab = Pole<TabPage>(lista, "tabp_ppk");
                // The fourth form (resumption) asks for its date first.
                TestDb.Odpowiedz<frm_ppk_wznowienie_print>(w => Pole<Button>(w, "btn_ok").PerformClick(), () => Pole<Button>(lista, "btn_ppk_print").PerformClick());
                // One more pass of the message queue lets the previews open before they are
                // counted.
                Application.DoEvents();
                RaportPodglad[] podglady = Application.OpenForms.OfType<RaportPodglad>().ToArray();
                try
                {
                    // All four forms must open as previews, each with the employee's first name in
                    // its single naglowek row. The finally block closes them even when a check
                    // fails.
                    Assert.Equal(4, podglady.Length);
                    Assert.All(podglady, r => Assert.Equal("Piotr", r.DataSet.Tables["naglowek"].Rows.Cast<DataRow>().Single()["imie"]));
                }
                finally { foreach (RaportPodglad r in podglady) r.Close(); }
            });
            Assert.Empty(komunikaty);
        }
    }
}
