/*
 * Covers the garnishment and company car mileage editors through the same UI route as the other
 * employee tests, and checks the ZUS document and education procedures by calling their wrappers
 * directly. The static import gives access to Pracownik2Tests' K, Pokaz and Ok. A private
 * Pracownik2Tests instance starts their message-box timer and is disposed with this class, which
 * also closes the forms. Rows the editors do not create, such as a payroll deduction, ZUS entries
 * and family members, are inserted with plain SQL through TestDb and their ids are read with
 * LAST_INSERT_ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using static Personel.Tests.Pracownik2Tests;

namespace Personel.Tests
{
    /// <summary>
    /// Employee list, part 4: the garnishment and car mileage editors opened as the list opens them,
    /// and the procedures of the list's ZUS documents and education tab through their wrappers.
    /// </summary>
    public class Pracownik4Tests : IDisposable
    {
        // Answers message boxes and closes the dialogs (Pracownik2Tests' helpers).
        readonly Pracownik2Tests _okna = new Pracownik2Tests();

        /// <summary>
        /// Stops the shared timer and closes every form opened through Pokaz.
        /// </summary>
        public void Dispose() { _okna.Dispose(); }

        [Fact]
        public void B29_EgzekucjaSaldoPoPobraniach()
        {
            long pracownik_id = TestDb.NowyPracownik("Dłużnik");
            frm_prc_egzekucje_edit okno = Pokaz(new frm_prc_egzekucje_edit(0, pracownik_id));
            K<TextBox>(okno, "txt_komornik").Text = "Komornik Sądowy Jan Nowak";
            // With only the bailiff filled in, OK is refused with a message asking for the
            // signature and the amount.
            Assert.Contains(Ok(okno), m => m.Contains("sygnaturę i kwotę"));
            K<CheckBox>(okno, "chb_czy_alimenty").Checked = true;
            K<TextBox>(okno, "txt_symbol").Text = "KM 123/26";
            K<NumericUpDown>(okno, "num_wartosc").Value = 5000m;
            K<NumericUpDown>(okno, "num_saldo").Value = 4000m;
            Ok(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);

            // Collected 750 (a payroll deduction): the balance drops to 3250; the editor keeps the entered 4000.
            TestDb.Sql("INSERT INTO dbo.PrcEgzekucjePoz (egzekucje_id, data, kwota) VALUES (@e, '2026-01-31', 750)", "@e", okno.Egzekucje_id);
            DataRow r = PrcEgzekucje.pPrcEgzekucje_lst(App.SQLConnection, null, pracownik_id, 0).Rows[0];
            Assert.Equal(okno.Egzekucje_id, (long)r["egzekucje_id"]);
            Assert.True((bool)r["czy_alimenty"]);
            Assert.Equal(750m, (decimal)r["pobrano"]);
            // 4000 entered minus 750 collected gives the listed balance of 3250.
            Assert.Equal(3250m, (decimal)r["saldo"]);
            frm_prc_egzekucje_edit edycja = Pokaz(new frm_prc_egzekucje_edit(okno.Egzekucje_id, pracownik_id));
            Assert.Equal(4000m, K<NumericUpDown>(edycja, "num_saldo").Value);
            // The grid lists the one deduction inserted above.
            Assert.Equal(1, K<DataGridView>(edycja, "dtg_poz").Rows.Count);
        }

        [Fact]
        public void B30_SamochodStawkaOkresuIKwota()
        {
            long pracownik_id = TestDb.NowyPracownik("Kierowca");
            frm_prc_samochod_edit okno = Pokaz(new frm_prc_samochod_edit(0, pracownik_id));
            K<TextBox>(okno, "txt_samochod").Text = "Skoda KR 12345";
            K<NumericUpDown>(okno, "num_pojemnosc").Value = 1400;
            // Entering the engine size of 1400 fills the rate of 1.15 without any further input.
            Assert.Equal(1.15m, K<NumericUpDown>(okno, "num_stawka").Value);
            // Without a kilometre count OK is refused even though the rate is already filled.
            Assert.Contains(Ok(okno), m => m.Contains("liczbę kilometrów i stawkę"));
            K<NumericUpDown>(okno, "num_ilosc").Value = 300;
            Ok(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);

            DataRow r = PrcSamochod.pPrcSamochod_lst(App.SQLConnection, null, pracownik_id, 0).Rows[0];
            Assert.Equal(okno.Ryczsam_id, (long)r["ryczsam_id"]);
            // 300 km times the rate of 1.15 gives 345.00.
            Assert.Equal(345.00m, (decimal)r["kwota"]);
            Assert.Equal((short)1400, (short)r["pojemnosc"]);
            // The entry is stored under the current period from App.OkresBierzacy.
            Assert.Equal(App.OkresBierzacy.Okres_id, (long)r["okres_id"]);
            // Looks up the rates for period 202001 directly and compares its stawka_do900 column.
            Assert.Equal(0.5214m, (decimal)PrcSamochod.pPrcSamochodStawkaGet(App.SQLConnection, null, 202001).Rows[0]["stawka_do900"]);
        }

        [Fact]
        public void B19_ZuaZzaZwuaWedlugRodzajuZgloszenia()
        {
            long pracownik_id = TestDb.NowyPracownik("Zgłaszany", "Jan", "80010112345");
            // The three flags fill czy_ubeme, czy_ubzdr and czy_zwua in that order, so this row is
            // a registration with both flags set, the next one has only czy_ubzdr set and the last
            // one only czy_zwua set.
            long zua = Zua(pracownik_id, "1, 1, 0, '0110 - pracownik', '07R - mazowiecki'");
            long zza = Zua(pracownik_id, "0, 1, 0, '0411 - zleceniobiorca', '06R - małopolski'");
            long zwua = Zua(pracownik_id, "0, 0, 1, '0110 - pracownik', ''");

            DataTable dt = PracownikZUA.pZusDokZUA_get(App.SQLConnection, null, zua);
            // Only the code before " - " of "0110 - pracownik" comes back as kod_tytulu, and the
            // same holds for the NFZ value.
            Assert.Equal("0110", dt.Rows[0]["kod_tytulu"]);
            Assert.Equal("07R", dt.Rows[0]["nfz"]);
            Assert.Equal("80010112345", dt.Rows[0]["identyfikator"]);
            pl.gov.ZUS.Platnik plik = new pl.gov.ZUS.Platnik("sBiznes", "1");
            // The ZUA document rows are turned into a Platnik document whose XML is then passed to
            // ValidateXML.
            plik.GenerateZUA(dt, zua.ToString());
            plik.ValidateXML(plik.GenerateXML());
            // Each document procedure returns rows only for entries of its own kind, so the ZUA
            // entry gives no ZZA rows.
            Assert.Empty(PracownikZUA.pZusDokZZA_get(App.SQLConnection, null, zua).Rows);
            Assert.Equal("06R", PracownikZUA.pZusDokZZA_get(App.SQLConnection, null, zza).Rows[0]["nfz"]);
            Assert.Empty(PracownikZUA.pZusDokZUA_get(App.SQLConnection, null, zza).Rows);
            // The deregistration reason is the zwua_kod '100' written by Zua for every row.
            Assert.Equal("100", PracownikZUA.pZusDokZWUA_get(App.SQLConnection, null, zwua).Rows[0]["kod_przyczyny"]);
            Assert.Empty(PracownikZUA.pZusDokZWUA_get(App.SQLConnection, null, zua).Rows);
        }

        static long Zua(long pracownik_id, string wartosci)
        {
            // The value list is pasted into the statement text while the employee id is passed as
            // @p; the start date, the deregistration code and its date are fixed.
            TestDb.Sql("INSERT INTO dbo.PracownikZUA (pracownik_id, czy_ubeme, czy_ubzdr, czy_zwua, tytub, nfz, ubzd_od, zwua_kod, zwua_data) " +
                "VALUES (@p, " + wartosci + ", '2026-01-01', '100', '2026-02-28')", "@p", pracownik_id);
            // LAST_INSERT_ID returns the id created by the insert just run, which the test uses as
            // the entry id.
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        [Fact]
        public void B24_ZcnaZgloszenieIWyrejestrowanie()
        {
            long pracownik_id = TestDb.NowyPracownik("Ubezpieczony");
            TestDb.Sql("INSERT INTO dbo.PrcRodzina (pracownik_id, kod_pokrew, nazwisko, imie, pesel, data_zus_od, data_zus_do) " +
                "VALUES (@p, '11 - dziecko', 'Ubezpieczony', 'Ola', '15230412345', '2026-01-01', '2026-06-30')", "@p", pracownik_id);
            long rodzina_id = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);

            // With 1 as the last argument the date comes from data_zus_od; with 2, below, it comes
            // from data_zus_do.
            DataRow r = PrcRodzina.pZusDokZCNA_get(App.SQLConnection, null, pracownik_id, rodzina_id, 1).Rows[0];
            // Only the leading code of '11 - dziecko' is returned.
            Assert.Equal("11", r["kod_pokrewienstwa"]);
            Assert.Equal(new DateTime(2026, 1, 1), (DateTime)r["data"]);
            Assert.Equal(new DateTime(2026, 6, 30), (DateTime)PrcRodzina.pZusDokZCNA_get(App.SQLConnection, null, pracownik_id, rodzina_id, 2).Rows[0]["data"]);
            // The same family member asked for under another employee id gives no rows.
            Assert.Empty(PrcRodzina.pZusDokZCNA_get(App.SQLConnection, null, pracownik_id + 1, rodzina_id, 1).Rows);
        }

        [Fact]
        public void B35_WyksztalcenieZapisIZmiana()
        {
            long pracownik_id = TestDb.NowyPracownik("Wykształcony");
            // The dictionary entry lets symbol 263401 resolve to the name asserted below.
            TestDb.Sql("INSERT INTO dbo.PrcSloZawod (symbol, nazwa) VALUES ('263401', 'Psycholog')");
            // blad starts at -255, so reading 0 afterwards shows that the procedure set it.
            short blad = -255;
            string info = "";
            PracownikWyk.pPracownikWyk(App.SQLConnection, null, pracownik_id, "SZ", "Technikum", 2010, 5, "technik", "", ref blad, ref info);
            // The second call, with a different kod, leaves a single stored row, as the list
            // shows; the year is passed as null.
            PracownikWyk.pPracownikWyk(App.SQLConnection, null, pracownik_id, "W", "Uniwersytet", null, 8, "psycholog", "263401", ref blad, ref info);
            Assert.Equal(0, blad);

            DataTable dt = PracownikWyk.pPracownikWyk_lst(App.SQLConnection, null, pracownik_id);
            Assert.Single(dt.Rows);
            Assert.Equal("W", dt.Rows[0]["kod"]);
            Assert.Equal((short)8, (short)dt.Rows[0]["uw_lata"]);
            Assert.Equal("Psycholog", dt.Rows[0]["zawod_kod_nazwa"]);
            // The null year is returned as DBNull.
            Assert.IsType<DBNull>(dt.Rows[0]["rok"]);
        }
    }
}
