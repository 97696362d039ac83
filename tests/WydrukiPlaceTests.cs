/*
 * Builds payroll data directly in the database and prints it through the earnings certificate, pay
 * record and payroll list print forms, checking the preview data. Lista inserts a list header,
 * Pozycja a position on a list and Linia a line under a position. Each of them uses ids returned
 * by LAST_INSERT_ID, so they are called in that order. Drukuj shows a print form, lets the test
 * set its controls, clicks btn_drukuj and returns the data set from ZasilekTests.Podglad. The
 * summary test also calls PlcLista's report queries directly with a ds_lista_wyplat.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>B39 (earnings certificates, pay record) and C9 (the payroll list's other printouts), on stored list rows.</summary>
    public class WydrukiPlaceTests
    {
        /// <summary>A list of period okres (paid in okres_wyp) with a position per amounts row: pracownik, brutto, netto, potrin.</summary>
        internal static long Lista(long okres, bool zamknieta, long okres_wyp = 0, string nazwa = "Lista")
        {
            // An okres_wyp of 0 stores the list's own period as its payout period. zamknieta marks
            // the list approved; the certificate and pay record tests expect lists that are not
            // approved to be left out.
            TestDb.Sql("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp, symbol, nazwa, czy_zamknieta) VALUES (@o, @w, 'LP', @n, @z)",
                "@o", okres, "@w", okres_wyp == 0 ? okres : okres_wyp, "@n", nazwa, "@z", zamknieta);
            // LAST_INSERT_ID returns the id of the list just inserted.
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        internal static long Pozycja(long lista, long prc, decimal brutto, decimal netto, decimal potrin = 0m, decimal wyplatag = 0m)
        {
            // wyplata is stored as netto minus potrin, for example 3000 − 100 = 2900; wyplatag is
            // stored as given.
            TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, brutto, netto, potrin, wyplata, wyplatag) VALUES (@l, @p, @b, @n, @t, @n - @t, @g)",
                "@l", lista, "@p", prc, "@b", brutto, "@n", netto, "@t", potrin, "@g", wyplatag);
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        internal static void Linia(long lista, long poz, long prc, decimal wartosc, decimal wartosc_nom)
        {
            // Every line uses skladnik_id 1. wartosc and wartosc_nom may differ, and that
            // difference is what the changed-lines printout reports.
            TestDb.Sql("INSERT INTO dbo.PlcListaPozSkl (lista_id, lista_poz_id, pracownik_id, skladnik_id, wartosc, wartosc_nom, usr_ins) VALUES (@l, @z, @p, 1, @w, @n, 'test')",
                "@l", lista, "@z", poz, "@p", prc, "@w", wartosc, "@n", wartosc_nom);
        }

        /// <summary>
        /// DataTable.Select with a filter expression, for example "lista_id = 5".
        /// </summary>
        static DataRow[] Wiersze(DataSet ds, string tabela, string warunek) { return ds.Tables[tabela].Select(warunek); }

        /// <summary>Opens the form, runs the action on it, clicks Drukuj and returns the preview's data.</summary>
        static DataSet Drukuj(Form f, Action ustaw)
        {
            // The using block disposes the form after the preview data has been taken.
            using (f)
            {
                ZasilekTests.Pokaz(f);
                ustaw();
                ZasilekTests.Pole<Button>(f, "btn_drukuj").PerformClick();
                f.Close();
                return ZasilekTests.Podglad();
            }
        }

        // B39: the certificate averages the approved lists of the months; netto left out on request.
        [Fact]
        public void B39_ZaswiadczenieZarobki()
        {
            long a = TestDb.NowyPracownik("Zaświadczany");
            // Three approved months with brutto 4000, 5000 and 6000 average to 5000, and a potrin
            // of 100 in each gives a WynEgzekucje of 100.
            Pozycja(Lista(202401, true), a, 4000m, 3000m, 100m);
            Pozycja(Lista(202402, true), a, 5000m, 3700m, 100m);
            Pozycja(Lista(202403, true), a, 6000m, 4400m, 100m);
            Pozycja(Lista(202403, false), a, 9000m, 7000m);   // not approved
            Pozycja(Lista(202312, true), a, 9000m, 7000m);    // before the range
            var f = new frm_zaswiadczenie_zarobki_print("Zaświadczenie", a, frm_zaswiadczenie_zarobki_print.WdrTyp.ZaswZatrud);
            DataSet ds = Drukuj(f, () =>
            {
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_data_od").Value = new DateTime(2024, 1, 1);
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_data_do").Value = new DateTime(2024, 3, 31);
                ZasilekTests.Pole<CheckBox>(f, "chb_netto").Checked = false;
                ZasilekTests.Pole<TextBox>(f, "txt_uwagi").Text = "Do banku";
            });
            DataRow r = ds.Tables["zaswiadczenie"].Rows.Cast<DataRow>().Single();
            // ilosc_msc counts only the three approved lists of January to March 2024.
            Assert.Equal(3L, r["ilosc_msc"]);
            Assert.Equal(5000m, r["WynKwota01"]);
            // With chb_netto unticked, the netto amount is 0.
            Assert.Equal(0m, r["WynKwota02"]);
            Assert.Equal(100m, r["WynEgzekucje"]);
            Assert.Equal("Do banku", r["Uwagi"]);
            Assert.False(string.IsNullOrEmpty((string)r["WynKwota01Slownie"]));
        }

        // B39: the monthly certificate by payout date puts the March list paid in April outside the range.
        [Fact]
        public void B39_ZaswiadczenieMiesieczneWgWyplaty()
        {
            long a = TestDb.NowyPracownik("Miesięczny");
            Pozycja(Lista(202401, true), a, 4000m, 3000m);
            Pozycja(Lista(202402, true), a, 5000m, 3700m);
            // This list is for period 202403 but is paid in 202404, which falls outside a range
            // ending 31 March.
            Pozycja(Lista(202403, true, 202404), a, 6000m, 4400m);
            foreach (var typ in new[] { frm_zaswiadczenie_zarobki_print.WdrTyp.ZaswZatrudMsc, frm_zaswiadczenie_zarobki_print.WdrTyp.ZaswZatrudMscUmz })
            {
                var f = new frm_zaswiadczenie_zarobki_print("Zaświadczenie", a, typ);
                DataSet ds = Drukuj(f, () =>
                {
                    ZasilekTests.Pole<DateTimePicker>(f, "dtp_data_od").Value = new DateTime(2024, 1, 1);
                    ZasilekTests.Pole<DateTimePicker>(f, "dtp_data_do").Value = new DateTime(2024, 3, 31);
                });
                Assert.Equal(new[] { "2024-01", "2024-02" }, ds.Tables["zaswiadczenieMsc"].Rows.Cast<DataRow>().Select(r => (string)r["okres"]));
                // (4000 + 5000) / 2 = 4500 brutto and (3000 + 3700) / 2 = 3350 netto, without the
                // March list.
                Assert.Equal(4500m, ds.Tables["zaswiadczenie"].Rows[0]["WynKwota01"]);
                Assert.Equal(3350m, ds.Tables["zaswiadczenie"].Rows[0]["WynKwota02"]);
            }
        }

        // B39: the pay record of the chosen employee: a row per line of each approved position, and his total.
        [Fact]
        public void B39_KartotekaWynagrodzen()
        {
            long a = TestDb.NowyPracownik("Kartotekowy"), b = TestDb.NowyPracownik("Pominięty");
            long l1 = Lista(202405, true), l2 = Lista(202406, true);
            long p1 = Pozycja(l1, a, 4000m, 3000m);
            Linia(l1, p1, a, 3500m, 3500m);
            Linia(l1, p1, a, 500m, 500m);
            Linia(l2, Pozycja(l2, a, 5000m, 3700m), a, 5000m, 5000m);
            // The position of employee b and the open July list of employee a must not appear in
            // a's pay record.
            Pozycja(l1, b, 7000m, 5000m);
            Pozycja(Lista(202407, false), a, 9000m, 7000m);
            var f = new frm_kartoteka_print(new DDane(a, null));
            DataSet ds = Drukuj(f, () =>
            {
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_od").Value = new DateTime(2024, 1, 1);
                ZasilekTests.Pole<DateTimePicker>(f, "dtp_okres_do").Value = new DateTime(2024, 12, 31);
                ZasilekTests.Pole<CheckBox>(f, "chb_szczegoly").Checked = true;
                ZasilekTests.Pole<CheckBox>(f, "chb_suma_prac").Checked = true;
            });
            DataRow[] w = ds.Tables["kartoteka_all"].Rows.Cast<DataRow>().ToArray();
            Assert.All(w, r => Assert.Equal(a, (long)r["pracownik_id"]));
            // Line rows come first, in list order, and a total row with lista_id 0 closes the
            // employee.
            Assert.Equal(new[] { l1, l1, l2, 0L }, w.Select(r => (long)r["lista_id"]));
            // The line values are sorted because their order within a position is not asserted.
            Assert.Equal(new[] { 500m, 3500m, 5000m }, w.Take(3).Select(r => (decimal)r["wartosc"]).OrderBy(x => x));
            // The total is 4000 + 5000 = 9000 brutto and 3000 + 3700 = 6700 netto, without the
            // 9000 of the open July list.
            Assert.Equal(9000m, w[3]["brutto"]);
            Assert.Equal(6700m, w[3]["netto"]);
        }

        static DataSet DrukujListe(long lista, string opcja, DDane poz = null, string komorka = "")
        {
            // The radio button named by opcja picks which printout btn_drukuj produces. komorka
            // comes back in the naglowek or opis table.
            var f = new frm_plc_lista_wyplat_print(lista, false, poz, null, komorka);
            return Drukuj(f, () => ZasilekTests.Pole<RadioButton>(f, opcja).Checked = true);
        }

        // C9: the payout order takes the positions paid in cash; the lines printout the chosen position's lines.
        [Fact]
        public void C9_PolecenieWyplatyISkladnikiPozycji()
        {
            long a = TestDb.NowyPracownik("Kasowy"), b = TestDb.NowyPracownik("Przelewowy");
            long l = Lista(202409, false);
            // Only a's position has a wyplatag, 1200.50, and the payout order must contain that
            // position alone.
            long pa = Pozycja(l, a, 4000m, 3000m, 0m, 1200.50m), pb = Pozycja(l, b, 5000m, 3700m);
            Linia(l, pa, a, 4000m, 4000m);
            Linia(l, pb, b, 5000m, 5000m);
            DataSet ds = DrukujListe(l, "rb_polecenie", null, "Biuro");
            Assert.Equal(a, (long)ds.Tables["pozycje"].Rows.Cast<DataRow>().Single()["pracownik_id"]);
            Assert.Equal(1200.50m, ds.Tables["pozycje_suma"].Rows[0]["do_wyplaty"]);
            Assert.Equal("Biuro", ds.Tables["naglowek"].Rows[0]["komorka"]);

            // With position pb passed in, the lines printout lists only its single 5000 line.
            ds = DrukujListe(l, "rb_pozycje", new DDane(pb, null), "Biuro");
            Assert.Equal(5000m, ds.Tables["ListaPlc"].Rows.Cast<DataRow>().Single()["wartosc"]);
            Assert.Equal(l, (long)ds.Tables["ListaPlcNaglowek"].Rows[0]["lista_id"]);
            Assert.Equal("Biuro", ds.Tables["opis"].Rows[0]["opis"]);
        }

        // C9: changed lines, apprentices (under 18), staff missing from the list, positions without PPK tax.
        [Fact]
        public void C9_ZmianyUczniowieBrakiBezPPK()
        {
            long a = TestDb.NowyPracownik("Zmieniany"), u = TestDb.NowyPracownik("Uczeń"), c = TestDb.NowyPracownik("Nieobecny");
            // Born in 2008, u is under 18 on the 2024 list, while a, born in 1990, is not.
            TestDb.Sql("UPDATE dbo.Pracownik SET urodzd = '2008-01-01' WHERE pracownik_id = @id", "@id", u);
            TestDb.Sql("UPDATE dbo.Pracownik SET urodzd = '1990-01-01' WHERE pracownik_id = @id", "@id", a);
            long l = Lista(202410, false);
            long pa = Pozycja(l, a, 4000m, 3000m);
            // This line has 4200 against a nominal 4000, a difference of 200. The 300 line is
            // unchanged, so only one row is expected.
            Linia(l, pa, a, 4200m, 4000m);
            Linia(l, pa, a, 300m, 300m);
            Pozycja(l, u, 1000m, 900m);
            // a's position gets a ppkszp of 60 with a podatek of 0, and the list must then appear
            // in listy_bez_ppk with that 60.
            TestDb.Sql("UPDATE dbo.PlcListaPoz SET ppkszp = 60, podatek = 0 WHERE lista_poz_id = @id", "@id", pa);

            DataRow zm = DrukujListe(l, "rb_skl_edit").Tables["rPlcListaPozSklEdit"].Rows.Cast<DataRow>().Single();
            Assert.Equal(200m, zm["roznica"]);
            Assert.Equal(u, (long)DrukujListe(l, "rb_uczen").Tables["uczen_pozycje"].Rows.Cast<DataRow>().Single()["pracownik_id"]);
            // The filter narrows the rows to this test's three employees. Of those, only c has no
            // position on the list.
            DataRow[] braki = Wiersze(DrukujListe(l, "rb_prc_brak"), "rPlcListaPrcBrak", "pracownik_id IN (" + a + "," + u + "," + c + ")");
            Assert.Equal(c, (long)braki.Single()["pracownik_id"]);
            DataRow bez = Wiersze(DrukujListe(l, "rb_bez_ppk"), "listy_bez_ppk", "lista_id = " + l).Single();
            Assert.Equal(60m, bez["ppkszp"]);
        }

        // C9: the summary of lists; with czy_lpkor_rozn a correction that changes nothing is left out.
        [Fact]
        public void C9_Zbiorowka()
        {
            long a = TestDb.NowyPracownik("Zbiorczy"), b = TestDb.NowyPracownik("Korygowany");
            long l = Lista(202411, true);
            Linia(l, Pozycja(l, a, 4000m, 3000m), a, 4000m, 4000m);
            Pozycja(l, b, 5000m, 3700m);
            // Summary of the approved list alone: two positions and a single line of 4000 in
            // zasadnicza_sz.
            DataSet ds = DrukujListe(l, "rb_zb_grp", null, "Wszystkie");
            Assert.Equal(2, ds.Tables["pozycje"].Rows.Count);
            Assert.Equal(4000m, ds.Tables["zasadnicza_sz"].Rows.Cast<DataRow>().Single()["wartosc"]);
            Assert.Equal("Wszystkie", ds.Tables["opis"].Rows[0]["opis"]);

            long k = Lista(202411, false);
            // k becomes a correction of l through lista_id_kor.
            TestDb.Sql("UPDATE dbo.PlcLista SET lista_id_kor = @l WHERE lista_id = @k", "@l", l, "@k", k);
            // a's correction repeats 4000/3000 unchanged, while b's rises from 5000 to 5500.
            Pozycja(k, a, 4000m, 3000m);
            Pozycja(k, b, 5500m, 4000m);
            DDane listy = new DDane(l, null);
            listy.Add(k);
            var zb = new ds_lista_wyplat();
            // With true, a's unchanged correction is dropped: the 2 original positions plus b's
            // correction give 3 rows and a brutto of 4000 + 5000 + 5500 = 14500.
            PlcLista.rPlcListaZb(App.SQLConnection, listy, true, zb);
            PlcLista.rPlcListaZbSuma(App.SQLConnection, listy, true, zb);
            Assert.Equal(3, zb.pozycje.Count);
            Assert.Equal(14500m, zb.pozycje_suma[0]["brutto"]);
            // With false, all four positions count: 4000 + 5000 + 4000 + 5500 = 18500.
            PlcLista.rPlcListaZbSuma(App.SQLConnection, listy, false, zb = new ds_lista_wyplat());
            Assert.Equal(18500m, zb.pozycje_suma[0]["brutto"]);
        }
    }
}
