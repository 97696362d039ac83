/*
 * Checks the HR printouts by preparing each report against a throwaway owner Form and reading the
 * typed data set it fills, not the rendered page. Each test seeds its own employees and rows
 * through TestDb and then calls PrepareRaport. Any dialog a report opens is answered through
 * TestDb.Odpowiedz while the triggering call runs. Wiersze narrows a table to one employee, so the
 * asserts ignore rows of other employees left in the shared tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>B27/B28/B37/B38: the statements, referral and lists printed from the employee list, read from their data sets.</summary>
    public class WydrukiKadryTests
    {
        /// <summary>
        /// Reuses the reflection helper from ZasilekTests to read private controls.
        /// </summary>
        static T Pole<T>(object forma, string nazwa) { return ZasilekTests.Pole<T>(forma, nazwa); }

        static DataRow[] Wiersze(DataTable t, long pracownik_id)
        {
            // The (long) cast needs pracownik_id to be held as Int64, and it throws on any other
            // boxed type.
            return t.Rows.Cast<DataRow>().Where(r => (long)r["pracownik_id"] == pracownik_id).ToArray();
        }

        /// <summary>PIT-2 and PIT-12: the employee, his tax-reducing amount or tax office, and the payer.</summary>
        [Fact]
        public void Pit2Pit12()
        {
            long a = TestDb.NowyPracownik("Pitowski", "Adam", "80010112345");
            long b = TestDb.NowyPracownik("Pitowska", "Beata");
            // Only employee a gets an amount and a tax office, so PIT-12 is checked both with and
            // without an office.
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, kwolzap) VALUES (@id, 25)", "@id", a);
            TestDb.Sql("INSERT INTO dbo.PracownikUSkarbowy (pracownik_id, uskarbowy_id) SELECT @id, uskarbowy_id FROM dbo.USkarbowy WHERE symbol = '1471'", "@id", a);
            using (Form okno = new Form())
            {
                okno.Show();
                var pit2 = new WdrPIT2(okno, a);
                pit2.PrepareRaport();
                DataRow d = ((ds_umowy)pit2.DataSet).dane.Rows.Cast<DataRow>().Single();
                Assert.Equal("80010112345", d["pesel"]);
                Assert.Equal(25m, d["kwolzap"]);
                Assert.Equal("5260250274", d["platnik_nip"]);

                // DDane starts with a, and Add appends b, so one PIT-12 run yields two rows.
                DDane obaj = new DDane(a, null);
                obaj.Add(b);
                var pit12 = new WdrPIT12(okno, obaj);
                pit12.PrepareRaport();
                var t = ((ds_pit)pit12.DataSet).PIT_12;
                Assert.Equal(2, t.Count);
                Assert.Equal("1471", Wiersze(t, a).Single()["KodUrzedu"]);
                // With no tax office row, KodUrzedu is an empty string, not DBNull. Rok comes from
                // the current period.
                Assert.Equal("", Wiersze(t, b).Single()["KodUrzedu"]);
                Assert.Equal(App.OkresBierzacy.Rok, Wiersze(t, b).Single()["Rok"]);
            }
        }

        /// <summary>The advance request takes date and place from its dialog (place proposed from the latest contract); cancelled, it is not shown.</summary>
        [Fact]
        public void PrzesZalNie()
        {
            long p = TestDb.NowyPracownik("Zaliczkowy", "Piotr");
            // Two contracts with different places. The later one, "Radom", must be the proposed
            // place.
            TestDb.Sql("INSERT INTO dbo.PrcUmowaUPR (pracownik_id, data, data_od, umowa_od, miejsce_wdr) VALUES (@id, '2020-01-01', '2020-01-01', '2020-01-01', 'Kraków'), (@id, '2022-01-01', '2022-01-01', '2022-01-01', 'Radom')", "@id", p);
            using (Form okno = new Form())
            {
                okno.Show();
                var rap = new WdrPrcPrzesZalNie(okno, p);
                string proponowane = null;
                // PrepareRaport opens the dialog. The answer first records the proposed Miejsce,
                // then overwrites place and date before OK, so the data set must carry the typed
                // values rather than the proposal.
                TestDb.Odpowiedz<frm_rap_przes_zal_nie>(f =>
                {
                    proponowane = f.Miejsce;
                    Pole<TextBox>(f, "txt_miejsce").Text = "Gdańsk";
                    Pole<RapidsBiznes.Controls.DateTimePicker>(f, "dtp_data").Value = new DateTime(2031, 5, 6);
                    Pole<Button>(f, "btn_ok").PerformClick();
                }, rap.PrepareRaport);
                Assert.Equal("Radom", proponowane);
                Assert.True(rap.IsReadyToShow());
                var w = ((ds_personel)rap.DataSet).PrcPrzesZalNie[0];
                Assert.Equal("Gdańsk", w.WdrMiejsce);
                Assert.Equal(new DateTime(2031, 5, 6), w.WdrData);
                // The pracownik column joins surname and first name with a space.
                Assert.Equal("Zaliczkowy Piotr", w["pracownik"]);

                var anulowany = new WdrPrcPrzesZalNie(okno, p);
                // Cancelling leaves IsReadyToShow false, so a caller knows not to show the
                // preview.
                TestDb.Odpowiedz<frm_rap_przes_zal_nie>(f => Pole<Button>(f, "btn_anuluj").PerformClick(), anulowany.PrepareRaport);
                Assert.False(anulowany.IsReadyToShow());
            }
        }

        /// <summary>The travel order prints the names and position it is given.</summary>
        [Fact]
        public void PolecenieWyjazdu()
        {
            using (Form okno = new Form())
            {
                okno.Show();
                // The names and position are passed in directly, with no lookup, and come out as a
                // single row.
                var rap = new WdrPrcPolecenieWyj(okno, "Wyjazdowy Jan", "", "Kierowca");
                rap.PrepareRaport();
                DataRow w = ((ds_personel)rap.DataSet).PolecenieWyj.Rows.Cast<DataRow>().Single();
                Assert.Equal("Wyjazdowy Jan", w["nazwisko"]);
                Assert.Equal("Kierowca", w["stanowisko"]);
            }
        }

        /// <summary>ERP-7: the employee with the extra text, his contracts (to the termination date) and the monthly pension base of closed lists only.</summary>
        [Fact]
        public void Erp7()
        {
            long p = TestDb.NowyPracownik("Emerytalny", "Edward");
            // data_rozw is earlier than umowa_do, and the printed data_do must be the termination
            // date.
            TestDb.Sql("INSERT INTO dbo.PrcUmowaUPR (pracownik_id, data, data_od, umowa_od, umowa_do, data_rozw, stanowisko) VALUES (@id, '2030-01-01', '2030-01-01', '2030-01-01', '2031-12-31', '2031-06-30', 'Magazynier')", "@id", p);
            // Two closed lists in period 203101, with 3000 and 500, and one open list in 203102,
            // with 4000. Only closed lists count, so there is one month row: msc 1 with 3000 + 500
            // = 3500.
            foreach (var (okres, zamknieta, podeme) in new[] { (203101L, 1, 3000m), (203101L, 1, 500m), (203102L, 0, 4000m) })
            {
                TestDb.Sql("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp, czy_zamknieta) VALUES (@o, @o, @z)", "@o", okres, "@z", zamknieta);
                // LAST_INSERT_ID links the item to the list inserted just before it, so these two
                // statements must stay in this order.
                TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, podeme) VALUES (LAST_INSERT_ID(), @id, @k)", "@id", p, "@k", podeme);
            }
            // rPrcRP7 returns three tables in this order. Merging with MissingSchemaAction.Add
            // keeps columns that the typed tables lack.
            DataSet wynik = PrcRP7.rPrcRP7(App.SQLConnection, null, p, "Informacja");
            var ds = new ds_personel();
            ds.PrcRP7_1.Merge(wynik.Tables[0], false, MissingSchemaAction.Add);
            ds.PrcRP7_2.Merge(wynik.Tables[1], false, MissingSchemaAction.Add);
            ds.PrcRP7_3.Merge(wynik.Tables[2], false, MissingSchemaAction.Add);
            Assert.Equal("Informacja", ds.PrcRP7_1[0]["dodinfo"]);
            Assert.Equal(new DateTime(2031, 6, 30), ds.PrcRP7_2.Rows.Cast<DataRow>().Single()["data_do"]);
            DataRow m = ds.PrcRP7_3.Rows.Cast<DataRow>().Single();
            Assert.Equal(1, m["msc"]);
            Assert.Equal(3500m, m["podstawa"]);
        }

        /// <summary>The referral shows the employee's latest medical check; the checks list those of the chosen kinds ending in the range.</summary>
        [Fact]
        public void BadaniaISkierowanie()
        {
            long p = TestDb.NowyPracownik("Badany", "Bartosz");
            const string sql = "INSERT INTO dbo.PrcBadanie (pracownik_id, czy_badanie, czy_szkolenie, nazwa, data_od, data_do) VALUES (@id, @b, @s, @n, @od, @do)";
            // Two checks and one training: "Okresowe 2031" starts latest and is valid until 2033,
            // "Wstępne" ends in 2031, and "BHP" is a training that also ends in 2031.
            TestDb.Sql(sql, "@id", p, "@b", true, "@s", false, "@n", "Okresowe 2031", "@od", new DateTime(2031, 2, 1), "@do", new DateTime(2033, 2, 1));
            TestDb.Sql(sql, "@id", p, "@b", true, "@s", false, "@n", "Wstępne", "@od", new DateTime(2029, 2, 1), "@do", new DateTime(2031, 2, 1));
            TestDb.Sql(sql, "@id", p, "@b", false, "@s", true, "@n", "BHP", "@od", new DateTime(2030, 3, 1), "@do", new DateTime(2031, 3, 1));

            var ds = new ds_personel();
            // The referral takes the check with the latest start, and data_waznosci is that
            // check's data_do.
            PrcBadanie.rPrcBadanieSkier(App.SQLConnection, null, p, ds);
            Assert.Equal("Okresowe 2031", ds.badanie_skier[0]["badanie"]);
            Assert.Equal(new DateTime(2033, 2, 1), ds.badanie_skier[0]["data_waznosci"]);

            using (Form okno = new Form())
            {
                okno.Show();
                // Checks only, over the year 2031. Only "Wstępne" ends in that range: "Okresowe"
                // ends in 2033 and "BHP" is a training. The title goes to tytul_badania.
                var rap = new WdrPrcBadania(okno, true, false, false, new DateTime(2031, 1, 1), new DateTime(2031, 12, 31), "Badania do odnowienia");
                rap.PrepareRaport();
                var lista = (ds_personel)rap.DataSet;
                Assert.Equal(new[] { "Wstępne" }, Wiersze(lista.badanie, p).Select(r => (string)r["nazwa"]));
                Assert.Equal("Badania do odnowienia", lista.tytul_badania[0]["tytul"]);
                var obie = new WdrPrcBadania(okno, true, true, false, new DateTime(2031, 1, 1), new DateTime(2031, 12, 31), "");
                obie.PrepareRaport();
                // With trainings included, "BHP" is added with rodzaj "Szkolenie". Sequence
                // equality also fixes the row order.
                Assert.Equal(new[] { "Badanie", "Szkolenie" }, Wiersze(((ds_personel)obie.DataSet).badanie, p).Select(r => (string)r["rodzaj"]));
            }
        }

        /// <summary>The attendance list has every day of the month, the day's absence where recorded, and the month's totals.</summary>
        [Fact]
        public void ListaObecnosci()
        {
            long p = TestDb.NowyPracownik("Obecny", "Olaf");
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbs (kod, nazwa) VALUES ('LO', 'Nieobecność listy')");
            // The code is looked up with MAX(abs_id) to find the row just inserted. One day is
            // worked for 8 hours and one day is absent for 8 hours.
            TestDb.Sql("INSERT INTO dbo.PrcRCP (okres_id, data, pracownik_id, nomilgr, prcilgr, abs_id, absilg) VALUES (203102, '2031-02-03', @id, 8, 8, 0, 0), (203102, '2031-02-04', @id, 8, 0, (SELECT MAX(abs_id) FROM dbo.PrcRCPAbs), 8)", "@id", p);
            using (Form okno = new Form())
            {
                okno.Show();
                var rap = new WdrPrcListaObecnosci(okno, 203102, new DDane(p, null));
                rap.PrepareRaport();
                var ds = (ds_personel)rap.DataSet;
                Assert.Equal("PODPIS", ds.KartaPracyNaglowek[0].kolumna_tekst);
                DataRow[] dni = ds.KartaPracyPozycje.Rows.Cast<DataRow>().ToArray();
                // February 2031 has 28 days, and every day appears even without a record.
                Assert.Equal(28, dni.Length);
                Assert.Equal("LO", dni.Single(d => (DateTime)d["data"] == new DateTime(2031, 2, 4))["abskod"]);
                // Planned hours total 8 + 8 = 16. Absence hours, 8, come only from the absent day.
                Assert.Equal(16m, ds.KartaPracyPodsumowanie[0]["nomilgr"]);
                Assert.Equal(8m, ds.KartaPracyPodsumowanie[0]["absilg"]);
            }
        }

        /// <summary>
        /// Leave balances per leave type (annual leave: the year's balance; others: the type's days) less the days of
        /// its absence codes up to the chosen day (annual leave also those of on-demand leave); the yearly absence card adds the absence days and hours per month.
        /// </summary>
        [Fact]
        public void SaldaUrlopowIKartotekaAbsencji()
        {
            int rok = App.OkresBierzacy.Rok;
            long p = TestDb.NowyPracownik("Urlopowy", "Ulryk");
            TestDb.Sql("INSERT INTO dbo.PrcUrlopTyp (nazwa, dni_w_roku, czy_wypoczynkowy) VALUES ('Opieka K', 2, 0)");
            // The annual entitlement is rokild 26 plus zalild 4, which the balance shows as wymiar
            // 30.
            TestDb.Sql("INSERT INTO dbo.PrcUrlop (pracownik_id, rok, rokild, zalild) VALUES (@id, @r, 26, 4)", "@id", p, "@r", rok);
            // Two days under the annual leave code that db/ ships, one under the on-demand code (part of the annual leave).
            TestDb.Sql("INSERT INTO dbo.PrcRCP (okres_id, data, pracownik_id, abs_id, absilg) VALUES (@o, @d1, @id, @a, 8), (@o, @d2, @id, @a, 6), (@o, @d3, @id, @z, 8)",
                "@o", rok * 100 + 3, "@d1", new DateTime(rok, 3, 4), "@d2", new DateTime(rok, 3, 5), "@d3", new DateTime(rok, 3, 6), "@id", p, "@a", UrlopTests.Kod(1), "@z", UrlopTests.Kod(2));

            DateTime? naDzien = null;
            // The picker is set to 4 March before ShowDialog. Odpowiedz clicks OK while ShowDialog
            // blocks, and Data returns the chosen day.
            using (var f = new frm_urlop_saldo_data_select("Salda urlopów", new DateTime(rok, 12, 31)))
            {
                Pole<RapidsBiznes.Controls.DateTimePicker>(f, "dtp_data").Value = new DateTime(rok, 3, 4);
                TestDb.Odpowiedz<frm_urlop_saldo_data_select>(o => Pole<Button>(o, "btn_ok").PerformClick(), () => Assert.Equal(DialogResult.OK, f.ShowDialog()));
                naDzien = f.Data;
            }
            Assert.Equal(new DateTime(rok, 3, 4), naDzien);
            using (Form okno = new Form())
            {
                okno.Show();
                // true limits the list to annual leave, which is why "Opieka K" is absent here.
                // The second DDane value appears as komorka. As of 4 March only one annual day
                // counts, so 30 - 1 = 29.
                var wyp = new WdrPrcUrlopWypSaldoLista(okno, true, naDzien) { Pracownik_id = new DDane(p, "Biuro") };
                wyp.PrepareRaport();
                DataRow s = Wiersze(((ds_zasilek)wyp.DataSet).urlop, p).Single(r => (string)r["urlop_typ"] == "Wypoczynkowy");
                Assert.Equal(30, s["wymiar"]);
                Assert.Equal(1L, s["wykorzystano"]);
                Assert.Equal(29L, s["pozostalo"]);
                Assert.Equal("Biuro", s["komorka"]);
                Assert.Equal(naDzien, s["na_dzien"]);
                Assert.DoesNotContain(Wiersze(((ds_zasilek)wyp.DataSet).urlop, p), r => (string)r["urlop_typ"] == "Opieka K");

                var wszystkie = new WdrPrcUrlopWypSaldoLista(okno, false, null) { Pracownik_id = new DDane(p, "Biuro") };
                wszystkie.PrepareRaport();
                // Without a day, all three days count against annual leave, 30 - 3 = 27, because
                // the on-demand day is part of it. "Opieka K" keeps both of its days.
                Assert.Equal(2L, Wiersze(((ds_zasilek)wszystkie.DataSet).urlop, p).Single(r => (string)r["urlop_typ"] == "Opieka K")["pozostalo"]);
                Assert.Equal(27L, Wiersze(((ds_zasilek)wszystkie.DataSet).urlop, p).Single(r => (string)r["urlop_typ"] == "Wypoczynkowy")["pozostalo"]);

                var karta = new WdrPrcKartotekaRocznaAbs(okno) { Pracownik_id = new DDane(p, "Biuro") };
                karta.PrepareRaport();
                var ds = (ds_zasilek)karta.DataSet;
                Assert.Equal(27L, Wiersze(ds.urlop, p).Single(r => (string)r["urlop_typ"] == "Wypoczynkowy")["pozostalo"]);
                // The UW row gathers the two days logged under the annual code: month 3, 2 days, 8
                // + 6 = 14 hours.
                DataRow abs = Wiersze(ds.absencja_podsum, p).Single(r => (string)r["abs_kod"] == "UW");
                Assert.Equal(3, abs["msc"]);
                Assert.Equal(2L, abs["dni"]);
                Assert.Equal(14m, abs["godz"]);
            }
        }

        /// <summary>The employee list print form prints the rows it was given under the title and headers typed in.</summary>
        [Fact]
        public void ListaPracownikowDoDruku()
        {
            var tbl = new ds_personel.PrcListaDataTable();
            tbl.AddPrcListaRow("K1", "Drukowany Jan", "", "", "", "");
            using (var f = new frm_prc_lista_print(tbl))
            {
                f.Show();
                Pole<TextBox>(f, "txt_tytul").Text = "Szkolenie BHP";
                Pole<TextBox>(f, "txt_kolumna1").Text = "Podpis";
                // Printing opens a RaportPodglad without blocking. DoEvents lets it appear, and
                // Last takes the newest preview.
                Pole<SoftinControls.SoftinPanelButton>(f, "btn_drukuj").PerformClick();
                Application.DoEvents();
                RaportPodglad podglad = Application.OpenForms.OfType<RaportPodglad>().Last();
                DataRow w = podglad.DataSet.Tables["PrcLista"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Szkolenie BHP", podglad.Text);
                // The typed header is copied into kolumna1 of each printed row, and the title
                // becomes the preview's caption.
                Assert.Equal("Podpis", w["kolumna1"]);
                // Closed here so the preview does not stay open for other tests.
                podglad.Close();
            }
        }
    }
}
