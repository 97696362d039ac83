/*
 * Runs the payroll-list procedures and forms against the database behind App.SQLConnection.
 * Helpers create list headers, add employees as positions, insert pay components and component
 * definitions with plain SQL, and read the list and position rows back. Adding a position also
 * computes it, so most tests assert amounts right after Dodaj and call pPlcLista_przelicz only to
 * recompute. Every procedure reports through ref blad/info, set to -255 beforehand so that an
 * unwritten code never passes; 0 means success and -100 means a refused operation. Form tests show
 * the real forms and answer their dialogs through the TestDb and ZasilekTests helpers.
 */
using System;
using System.Data;
using System.Linq;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using System.Windows.Forms;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>Payroll lists (menu "Listy wypłat wynagrodzeń"): lifecycle and computation through the wrappers.</summary>
    public class PlcListaTests
    {
        /// <summary>
        /// Creates a list header for one period and returns its new id. Every other test builds its
        /// lists through this method, so a header the procedure refuses stops the test here, before
        /// any computation.
        /// </summary>
        internal static long NowaLista(string nazwa, long okres)
        {
            long lista = 0; short blad = -255; string info = "";
            // With lista at 0 the call adds a header and writes the new id back through ref lista.
            // The period is passed twice, all four dates are today, every option flag is false,
            // and the name is the only caller-chosen text.
            PlcLista.pPlcLista(App.SQLConnection, null, 0, ref lista, 0, okres, okres, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today,
                "LP", nazwa, false, "", false, false, false, false, false, false, false, false, false, false, false, false, false, 1, "test", ref blad, ref info);
            // A blank name makes the procedure answer -100 (see
            // C2_ListaNaglowek_ZapisIOdmowaBezNazwy), so NowaLista must always get a real name.
            Assert.Equal(0, blad);
            return lista;
        }

        /// <summary>
        /// Adds all given employees to a list in one call. The procedure computes each new position
        /// straight away, which is why callers read brutto, netto and wyplata without recomputing.
        /// An employee already on the list is skipped and is not an error (C3_PozycjeDodajUsun).
        /// </summary>
        internal static void Dodaj(long lista, params long[] pracownicy)
        {
            // DDane collects the employee ids that are sent to pPlcListaPoz as one set.
            DDane d = new DDane();
            foreach (long p in pracownicy) d.Add(p);
            short blad = -255; string info = "";
            PlcListaPoz.pPlcListaPoz(App.SQLConnection, null, lista, d, "test", ref blad, ref info);
            Assert.Equal(0, blad);
        }

        /// <summary>
        /// Inserts one pay component for an employee, valid from od to doo. Both dates are parsed
        /// with DateTime.Parse, so the tests pass them in year-month-day form.
        /// </summary>
        internal static void Skladnik(long prc, long skladnik, decimal wartosc, string od, string doo = null)
        {
            // A null doo is stored as a database NULL, which leaves the component open-ended. The
            // (object) cast lets the conditional yield either a DateTime or null.
            TestDb.Sql("INSERT INTO dbo.PracownikSkl (pracownik_id, skladnik_id, wartosc, data_od, data_do) VALUES (@p, @s, @w, @od, @do)",
                "@p", prc, "@s", skladnik, "@w", wartosc, "@od", DateTime.Parse(od), "@do", doo == null ? (object)null : DateTime.Parse(doo));
        }

        /// <summary>
        /// Defines a new list component (potracenie true marks it as a deduction) and returns its
        /// id. Fresh definitions keep one test's component ids apart from the ids other tests use.
        /// </summary>
        internal static long Definicja(string nazwa, bool potracenie)
        {
            TestDb.Sql("INSERT INTO dbo.PlcListaSkl (nazwa, czy_potracenie) VALUES (@n, @p)", "@n", nazwa, "@p", potracenie);
            // LAST_INSERT_ID returns the id of the preceding insert only when both statements run
            // on the same connection.
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        static DataRow Lista(long lista)
        {
            return PlcLista.pPlcLista_lst(App.SQLConnection, null, lista, 0, 0, 0, null, null, null, 1, 0, null, null, null).Rows[0];
        }

        /// <summary>
        /// Reads the position of one employee on one list. Rows[0] throws if the employee is not on
        /// the list.
        /// </summary>
        internal static DataRow Pozycja(long lista, long prc)
        {
            return PlcListaPoz.pPlcListaPoz_lst(App.SQLConnection, null, 0, lista, prc, 0, false, false, false, 1).Rows[0];
        }

        [Fact]
        public void C2_ListaNaglowek_ZapisIOdmowaBezNazwy()
        {
            // The period id 202401 comes back both as okres_id and as the text "2024-01" in okres.
            long lista = NowaLista("Lista styczeń", 202401);
            DataRow r = Lista(lista);
            Assert.Equal("Lista styczeń", r["nazwa"]);
            Assert.Equal(202401L, r["okres_id"]);
            Assert.Equal("2024-01", r["okres"]);

            // Passing the existing id turns the same call into an edit. The name " " is refused
            // with -100, and the stored name stays as it was.
            long id = lista; short blad = -255; string info = "";
            PlcLista.pPlcLista(App.SQLConnection, null, 0, ref id, 0, 202401, 202401, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today,
                "LP", " ", false, "", false, false, false, false, false, false, false, false, false, false, false, false, false, 1, "test", ref blad, ref info);
            Assert.Equal(-100, blad);
            Assert.Equal("Lista styczeń", Lista(lista)["nazwa"]);
        }

        [Fact]
        public void C6_C7_C8_C5_Zatwierdz_Ksieguj_Wyplac_Usun()
        {
            long prc = TestDb.NowyPracownik("Listowy");
            Skladnik(prc, 1, 4000m, "2024-01-01");
            long lista = NowaLista("Lista luty", 202402);
            Dodaj(lista, prc);
            // blad is not reset between calls, so each assert below relies on the procedure
            // writing its own code. A refused call leaves -100 and the next successful one must
            // overwrite it with 0.
            short blad = -255; string info = "";

            // Booking is refused until the list is approved. pPlcLista_close is the approval call,
            // as czy_zamknieta and the status "Zatwierdzona" show.
            PlcLista.pPlcLista_ksi(App.SQLConnection, null, lista, 1, ref blad, ref info);
            Assert.Equal(-100, blad); // not approved yet
            PlcLista.pPlcLista_close(App.SQLConnection, null, 0, lista, 1, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.True((bool)Lista(lista)["czy_zamknieta"]);
            Assert.Equal("Zatwierdzona", Lista(lista)["status"]);

            // While the list is approved it can neither be deleted nor recomputed. Both calls
            // return -100 and leave it unchanged.
            PlcLista.pPlcLista_del(App.SQLConnection, null, 0, lista, 1, "test", ref blad, ref info);
            Assert.Equal(-100, blad); // an approved list is not deleted
            PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, 0, "test", ref blad, ref info);
            Assert.Equal(-100, blad);

            // After approval, booking sets czy_ksi and the payout sets data_wyp to the date given.
            PlcLista.pPlcLista_ksi(App.SQLConnection, null, lista, 1, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.True((bool)Lista(lista)["czy_ksi"]);
            PlcLista.pPlcLista_wyplata(App.SQLConnection, null, 0, lista, new DateTime(2024, 3, 10), 1, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Equal(new DateTime(2024, 3, 10), Lista(lista)["data_wyp"]);
            PlcLista.pPlcLista_close_undo(App.SQLConnection, null, 0, lista, 1, ref blad, ref info);
            Assert.Equal(-100, blad); // booked and paid

            // The undo steps run in reverse order: booking and payout are undone first, and only
            // then can the approval be withdrawn. Undoing the payout clears data_wyp back to
            // DBNull.
            PlcLista.pPlcLista_ksi_undo(App.SQLConnection, null, lista, 1, ref blad, ref info);
            Assert.Equal(0, blad);
            PlcLista.pPlcLista_wyplata_undo(App.SQLConnection, null, 0, lista, 1, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Equal(DBNull.Value, Lista(lista)["data_wyp"]);
            PlcLista.pPlcLista_close_undo(App.SQLConnection, null, 0, lista, 1, ref blad, ref info);
            Assert.Equal(0, blad);

            // Deleting the list also removes its rows in PlcListaPoz, which is checked with direct
            // SQL because Lista would throw on the missing header.
            PlcLista.pPlcLista_del(App.SQLConnection, null, 0, lista, 1, "test", ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Equal(0, TestDb.Sql("SELECT * FROM dbo.PlcListaPoz WHERE lista_id = @l", "@l", lista).Rows.Count);
            Assert.Equal(0, PlcLista.pPlcLista_lst(App.SQLConnection, null, lista, 0, 0, 0, null, null, null, 1, 0, null, null, null).Rows.Count);
        }

        [Fact]
        public void C15_DataPpkIUwagi()
        {
            long prc = TestDb.NowyPracownik("Uwagowy");
            long lista = NowaLista("Lista PPK", 202404);
            Dodaj(lista, prc);
            short blad = -255; string info = "";
            // pPlcLista_dppk stores the date passed to it in the header's data_ppk.
            PlcLista.pPlcLista_dppk(App.SQLConnection, null, 0, lista, new DateTime(2024, 5, 15), 1, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Equal(new DateTime(2024, 5, 15), Lista(lista)["data_ppk"]);
            DataRow poz = Pozycja(lista, prc);
            // The remark is saved on the position, which is found by its lista_poz_id and employee
            // id.
            PlcLista.pPlcListaPozUwagi(App.SQLConnection, null, lista, (long)poz["lista_poz_id"], prc, "Premia w marcu", ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Equal("Premia w marcu", Pozycja(lista, prc)["uwagi"]);
        }

        [Fact]
        public void C3_PozycjeDodajUsun()
        {
            long a = TestDb.NowyPracownik("Pozycyjny"), b = TestDb.NowyPracownik("Pozycyjna", "Anna");
            long lista = NowaLista("Lista pozycje", 202405);
            Dodaj(lista, a, b);
            Dodaj(lista, a); // already on the list: skipped
            // Only two positions exist after the second Dodaj, because the repeated employee is
            // skipped without an error code.
            Assert.Equal(2, PlcListaPoz.pPlcListaPoz_lst(App.SQLConnection, null, 0, lista, 0, 0, false, false, false, 1).Rows.Count);
            short blad = -255; string info = "";
            // Deleting a position needs its lista_poz_id, read here through Pozycja. The remaining
            // single row must belong to the other employee.
            PlcListaPoz.pPlcListaPoz_del(App.SQLConnection, null, 0, lista, (long)Pozycja(lista, a)["lista_poz_id"], 1, "test", ref blad, ref info);
            Assert.Equal(0, blad);
            DataTable poz = PlcListaPoz.pPlcListaPoz_lst(App.SQLConnection, null, 0, lista, 0, 0, false, false, false, 1);
            Assert.Equal(b, (long)poz.Rows.Cast<DataRow>().Single()["pracownik_id"]);
        }

        // Two employees with different components, list of March 2024 (tax scale 2024: 12 %, 3600 a year).
        [Fact]
        public void Przelicz_DwochPracownikow()
        {
            // Three fresh definitions: two earnings and one deduction, whose czy_potracenie is
            // true.
            long placa = Definicja("Płaca zasadnicza L", false), premia = Definicja("Premia L", false), potr = Definicja("Potrącenie L", true);
            long a = TestDb.NowyPracownik("Obliczany"), b = TestDb.NowyPracownik("Obliczana", "Ewa");
            Skladnik(a, placa, 5000m, "2024-01-01");
            // The premium's end date falls before the list's period 202403, so the computation
            // must leave it out.
            Skladnik(a, premia, 700m, "2023-01-01", "2024-02-29"); // no longer in force in March
            Skladnik(b, placa, 3000m, "2024-03-01");
            Skladnik(b, premia, 1000m, "2024-03-01", "2024-03-31");
            Skladnik(b, potr, 200m, "2024-01-01");
            long lista = NowaLista("Lista marzec", 202403);
            Dodaj(lista, a, b);
            short blad = -255; string info = "";
            // Recomputes every position, because the position id argument is 0. The positions were
            // already computed once by Dodaj.
            PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, 0, "test", ref blad, ref info);
            Assert.Equal(0, blad);

            // a: 5000 gross; contributions 488.00 + 75.00 + 122.50; health 9 % of 4314.50 = 388.31;
            // tax base 4314.50 - 250 = 4065; tax 4065 * 12 % - 300 = 187.80 -> 188.
            DataRow pa = Pozycja(lista, a);
            Assert.Equal(5000m, pa["brutto"]);
            // The employee contributions are 9.76 %, 1.5 % and 2.45 % of the 5000 gross: 488.00,
            // 75.00 and 122.50. Together they are 685.50, and 5000 - 685.50 = 4314.50 is the
            // health base.
            Assert.Equal(488.00m, pa["skleme"]); Assert.Equal(75.00m, pa["sklren"]); Assert.Equal(122.50m, pa["sklcho"]);
            Assert.Equal(4314.50m, pa["podzdr"]); Assert.Equal(388.31m, pa["sklzdrz"]);
            Assert.Equal(250m, pa["koszty"]); Assert.Equal(4065m, pa["podpod"]); Assert.Equal(188m, pa["podatek"]);
            // netto = 5000 - 685.50 - 388.31 - 188 = 3738.19. With no deductions, wyplata equals
            // netto.
            Assert.Equal(3738.19m, pa["netto"]); Assert.Equal(3738.19m, pa["wyplata"]);
            // The employer's shares are 6.5 %, 1.67 % and 2.45 % of 5000: 325.00, 83.50 and
            // 122.50.
            Assert.Equal(325.00m, pa["sklren_zak"]); Assert.Equal(83.50m, pa["sklwyp_zak"]); Assert.Equal(122.50m, pa["sklfp_zak"]);

            // b: 3000 + 1000 gross, 200 deducted; contributions 390.40 + 60.00 + 98.00; health 9 % of 3451.60 = 310.64;
            // tax base 3201.60 -> 3202; tax 384.24 - 300 -> 84.
            DataRow pb = Pozycja(lista, b);
            // The 200 deduction component appears as potrin and does not reduce brutto.
            Assert.Equal(4000m, pb["brutto"]); Assert.Equal(200m, pb["potrin"]);
            Assert.Equal(548.40m, (decimal)pb["skleme"] + (decimal)pb["sklren"] + (decimal)pb["sklcho"]);
            Assert.Equal(310.64m, pb["sklzdrz"]); Assert.Equal(3202m, pb["podpod"]); Assert.Equal(84m, pb["podatek"]);
            // netto = 4000 - 548.40 - 310.64 - 84 = 3056.96, and wyplata takes away the 200
            // deduction: 2856.96.
            Assert.Equal(3056.96m, pb["netto"]); Assert.Equal(2856.96m, pb["wyplata"]);

            // C4: the component lines of each position.
            DataTable la = PlcListaPoz.pPlcListaPozSkl_lst(App.SQLConnection, null, (long)pa["lista_poz_id"], 0, 0).Tables[0];
            // The first employee has only the base-pay line, because the premium expired before
            // the period.
            Assert.Equal(new[] { placa }, la.Rows.Cast<DataRow>().Select(r => (long)r["skladnik_id"]).ToArray());
            DataTable lb = PlcListaPoz.pPlcListaPozSkl_lst(App.SQLConnection, null, (long)pb["lista_poz_id"], 0, 0).Tables[0];
            // The second employee has three lines (3000, 1000 and the deduction of 200), and their
            // values sum to 4200 because the deduction line is stored as a positive amount.
            Assert.Equal(4200m, lb.Rows.Cast<DataRow>().Sum(r => (decimal)r["wartosc"]));
            Assert.Equal(3, lb.Rows.Count);

            // A changed component is taken on the next computation of that position only.
            TestDb.Sql("UPDATE dbo.PracownikSkl SET wartosc = 6000 WHERE pracownik_id = @p AND skladnik_id = @s", "@p", a, "@s", placa);
            // Passing the position id recomputes only that position, so the new 6000 reaches the
            // first employee while the second keeps the 2856.96 from the earlier run.
            PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, (long)pa["lista_poz_id"], "test", ref blad, ref info);
            Assert.Equal(6000m, Pozycja(lista, a)["brutto"]);
            Assert.Equal(2856.96m, Pozycja(lista, b)["wyplata"]);
        }

        // An employee taxed at his own rate (czy_podprc, podprc): 20 % of the tax base 4065 = 813.00, less the relief of 300.
        [Fact]
        public void Przelicz_StawkaPracownika()
        {
            long a = TestDb.NowyPracownik("Stawkowy");
            Skladnik(a, 1, 5000m, "2024-01-01");
            // A PracownikPlc row with czy_podprc = 1 and podprc = 20 gives this employee his own
            // tax rate. Dodaj computes with it at once.
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, czy_podprc, podprc) VALUES (@p, 1, 20)", "@p", a);
            long lista = NowaLista("Lista stawka", 202406);
            Dodaj(lista, a);
            DataRow p = Pozycja(lista, a);
            // 4065 × 20 % = 813.00 (podnal), and 813.00 - 300 = 513 (podatek).
            Assert.Equal(new object[] { 20m, 813.00m, 513m }, new[] { p["podprc"], p["podnal"], p["podatek"] });
        }

        // Deductions (November 2024, 5000 pay and a 300.00 benefit: netto 3975.19): alimony first, 1000 of its 3/5 limit 2385.11;
        // the older other garnishment what is left of 3/5 of netto for all (2385.11 - 1000, within half netto 1987.60); the later
        // one nothing, the stopped one nothing. With 5000 pay (netto 3738.19) and alimony of 100 the other takes half netto 1869.10.
        // A loan takes no more than its balance (50 of the installment 100); a loan not yet due (okres1), a stopped KZP loan and a
        // member without czy_kzp take none. Another list of the month takes nothing the first took, and without czy_egzekucje and
        // czy_kzp deducts nothing. A system line is not deleted by hand; the position removed gives everything back.
        [Fact]
        public void Przelicz_PotraceniaIZwrot()
        {
            long a = TestDb.NowyPracownik("Potrącany"), b = TestDb.NowyPracownik("Potrącany", "Adam");
            Skladnik(a, 1, 5000m, "2024-01-01");
            Skladnik(b, 1, 5000m, "2024-01-01");
            // A 300 benefit paid in period 202411. The next insert links its period row to it
            // through LAST_INSERT_ID, so the two inserts must stay in this order.
            TestDb.Sql("INSERT INTO dbo.PrcAbsZasilek (pracownik_id, data_wys, data_wpl, rodzaj_id, data_od, data_do, zasilek_od, zasilek_do) VALUES (@p, '2024-11-04', '2024-11-04', 0, '2024-11-04', '2024-11-05', '2024-11-04', '2024-11-05')", "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcAbsZasilekRoz (zasilek_id, okres_id, zasilek_od, zasilek_do, zasilek_dni, kwota) VALUES (LAST_INSERT_ID(), 202411, '2024-11-04', '2024-11-05', 2, 300)");
            // The first employee gets two ordinary garnishments, G1 older and G3 later, an active
            // alimony G2 and a stopped alimony G4. The second gets alimony H1 of 100 and an
            // ordinary H2.
            TestDb.Sql("INSERT INTO dbo.PrcEgzekucje (pracownik_id, czy_alimenty, symbol, data, wartosc, saldo, czy_stop) VALUES " +
                "(@p, 0, 'G1', '2024-01-01', 5000, 5000, 0), (@p, 1, 'G2', '2024-06-01', 1000, 1000, 0), (@p, 0, 'G3', '2024-03-01', 5000, 5000, 0), (@p, 1, 'G4', '2024-01-01', 500, 500, 1), " +
                "(@b, 1, 'H1', '2024-01-01', 100, 100, 0), (@b, 0, 'H2', '2024-01-01', 5000, 5000, 0)", "@p", a, "@b", b);
            // P1 is due now. P2 has okres1 in the next year, so it is not yet due on this list.
            TestDb.Sql("INSERT INTO dbo.PrcPozyczka (pracownik_id, symbol, data_od, data_do, wartosc, rata, okres1) VALUES (@p, 'P1', '2024-01-01', '2024-12-31', 1000, 100, NULL), (@p, 'P2', '2024-10-01', '2025-12-31', 1000, 100, '2025-01-01')", "@p", a);
            // A repayment of 950 on P1 leaves a balance of 50, which caps the installment of 100.
            TestDb.Sql("INSERT INTO dbo.PrcPozyczkaOpe (pozyczka_id, pracownik_id, kwota, data) SELECT pozyczka_id, pracownik_id, 950, '2024-10-31' FROM dbo.PrcPozyczka WHERE pracownik_id = @p AND symbol = 'P1'", "@p", a);
            // A KZP loan whose installments are stopped. The PrcKZPPrc row with czy_kzp = 0 makes
            // the employee a member who is not charged, so PrcKZPOpe must stay empty.
            TestDb.Sql("INSERT INTO dbo.PrcKZP (pracownik_id, data_od, data_do, wartosc, rata, czy_rata_stop) VALUES (@p, '2024-01-01', '2024-12-31', 1000, 100, 1)", "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcKZPPrc (pracownik_id, czy_kzp, wrt_skladka) VALUES (@p, 0, 50)", "@p", a);
            // Builds a snapshot such as "G1:1385.11 G2:1000.00 G3:0.00 G4:0.00 1 0": each
            // garnishment's symbol with the sum taken from it in symbol order, then the number of
            // loan operations tied to a list, then the number of KZP operations.
            Func<long, string> pobrane = prc => string.Join(" ", TestDb.Sql("SELECT CONCAT(e.symbol, ':', IFNULL(SUM(p.kwota), 0)) FROM dbo.PrcEgzekucje e LEFT JOIN dbo.PrcEgzekucjePoz p ON p.egzekucje_id = e.egzekucje_id " +
                "WHERE e.pracownik_id = @p GROUP BY e.egzekucje_id, e.symbol ORDER BY e.symbol", "@p", prc).Rows.Cast<DataRow>().Select(r => r[0])) + " " +
                TestDb.Sql("SELECT COUNT(*) FROM dbo.PrcPozyczkaOpe o WHERE o.pracownik_id = @p AND o.lista_id IS NOT NULL", "@p", prc).Rows[0][0] + " " +
                TestDb.Sql("SELECT COUNT(*) FROM dbo.PrcKZPOpe o WHERE o.pracownik_id = @p", "@p", prc).Rows[0][0];

            // Two lists for the same month. Only the first gets czy_kzp and czy_egzekucje, so the
            // second must deduct nothing.
            long lista = NowaLista("Lista potrącenia", 202411), druga = NowaLista("Lista druga", 202411);
            TestDb.Sql("UPDATE dbo.PlcLista SET czy_kzp = 1, czy_egzekucje = 1 WHERE lista_id = @l", "@l", lista);
            Dodaj(lista, a, b);
            Dodaj(druga, a);
            DataRow p1 = Pozycja(lista, a);
            // brutto = 5000 + 300 benefit. potrin 2435.11 = 1000 alimony + 1385.11 garnishment +
            // 50 loan balance, and wyplata = 3975.19 - 2435.11 = 1540.08.
            Assert.Equal(new object[] { 5300m, 3975.19m, 2435.11m, 1540.08m }, new[] { p1["brutto"], p1["netto"], p1["potrin"], p1["wyplata"] });
            Assert.Equal("G1:1385.11 G2:1000.00 G3:0.00 G4:0.00 1 0", pobrane(a));
            // H2 gets half the netto 3738.19, which is 1869.095 rounded to 1869.10. Together with
            // H1 (100) that stays under 3/5 of netto, 2242.91.
            Assert.Equal("H1:100.00 H2:1869.10 0 0", pobrane(b));
            DataRow p2 = Pozycja(druga, a);
            // The benefit and the deductions were already taken by the first list, so the second
            // position is the plain 5000 pay with a wyplata of 3738.19.
            Assert.Equal(new object[] { 5000m, 0m, 3738.19m }, new[] { p2["brutto"], p2["potrin"], p2["wyplata"] });

            long poz = (long)p1["lista_poz_id"];
            // Picks the position's line with skladnik_id 104 from the lines that
            // pPlcListaPozSkl_lst returns.
            long linia = (long)PlcListaPoz.pPlcListaPozSkl_lst(App.SQLConnection, null, poz, 0, 0).Tables[0].Select("skladnik_id = 104")[0]["lista_skl_id"];
            short kod = -255; string info = "";
            PlcListaPoz.pPlcListaPozSkl_del(App.SQLConnection, null, linia, lista, poz, "test", ref kod, ref info);
            // Deleting that line by hand is refused with -100.
            Assert.Equal(-100, kod);
            // Removing the whole position gives back everything it took: the garnishment sums
            // return to 0.00, the loan operation is removed, and the benefit's lista_id returns to
            // 0.
            PlcListaPoz.pPlcListaPoz_del(App.SQLConnection, null, 0, lista, poz, 1, "test", ref kod, ref info);
            Assert.Equal(0, kod);
            Assert.Equal("G1:0.00 G2:0.00 G3:0.00 G4:0.00 0 0", pobrane(a));
            Assert.Equal(0L, PrcAbsZasilek.pPrcAbsZasilekRoz_lst(App.SQLConnection, null, 0, 0, 0, a).Rows[0]["lista_id"]);
        }

        // A benefit and the mileage taken by an approved list: the tax ledger counts the benefit as income but not the
        // tax-free mileage; the basis of a later benefit takes the pay under sickness insurance, neither of them.
        [Fact]
        public void Przelicz_ZasilekIKilometrowkaWPitIPodstawie()
        {
            long a = TestDb.NowyPracownik("Kilometrowy");
            Skladnik(a, 1, 5000m, "2024-01-01");
            // A 300 benefit and, in the next insert, its period row for 202409.
            TestDb.Sql("INSERT INTO dbo.PrcAbsZasilek (pracownik_id, data_wys, data_wpl, rodzaj_id, data_od, data_do, zasilek_od, zasilek_do) VALUES (@p, '2024-09-02', '2024-09-02', 0, '2024-09-02', '2024-09-03', '2024-09-02', '2024-09-03')", "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcAbsZasilekRoz (zasilek_id, okres_id, zasilek_od, zasilek_do, zasilek_dni, kwota) VALUES (LAST_INSERT_ID(), 202409, '2024-09-02', '2024-09-03', 2, 300)");
            // A mileage entry of 250 for the same period.
            TestDb.Sql("INSERT INTO dbo.PrcSamochod (pracownik_id, okres_id, samochod, ilosc, stawka, kwota) VALUES (@p, 202409, 'WX 2', 250, 1, 250)", "@p", a);
            long lista = NowaLista("Lista kilometrówka", 202409);
            Dodaj(lista, a);
            // The list is approved by setting czy_zamknieta directly. The ledger check below
            // depends on that approval.
            TestDb.Sql("UPDATE dbo.PlcLista SET czy_zamknieta = 1 WHERE lista_id = @l", "@l", lista);
            DataRow p = Pozycja(lista, a);

            // brutto holds the pay, the 300 benefit and the 250 mileage. The ledger's przychod
            // leaves out only the tax-free mileage.
            Assert.Equal((decimal)p["brutto"] - 250m, PlcPit.pPlcPitKartoteka_lst(App.SQLConnection, null, a, 2024).Tables[0].Rows[0]["przychod"]);
            short blad = -255; string info = "";
            // Builds the benefit basis for the employee's month from the approved list.
            PrcAbsZasilek.pPrcAbsZasilekPodInit(App.SQLConnection, null, a, new DateTime(2024, 9, 1), new DateTime(2024, 9, 30), "test", ref blad, ref info);
            // kwota_msc removes both the 300 benefit and the 250 mileage (550) and the three
            // employee contributions from brutto.
            Assert.Equal((decimal)p["brutto"] - 550m - (decimal)p["skleme"] - (decimal)p["sklren"] - (decimal)p["sklcho"],
                PrcAbsZasilek.pPrcAbsZasilekPod_lst(App.SQLConnection, null, 0, 0, a).Rows[0]["kwota_msc"]);
        }

        /// <summary>
        /// Returns a position's lines as "skladnik_id:value" pairs joined by spaces, for example
        /// "108:150.00 109:100.00". Rows with lista_skl_id 0 are dropped, and values are printed in
        /// InvariantCulture so that the decimal separator is always a dot.
        /// </summary>
        static string Linie(long lista, long prc)
        {
            return string.Join(" ", PlcListaPoz.pPlcListaPozSkl_lst(App.SQLConnection, null, (long)Pozycja(lista, prc)["lista_poz_id"], 0, 1).Tables[0].Rows
                .Cast<DataRow>().Where(r => (long)r["lista_skl_id"] != 0).Select(r => r["skladnik_id"] + ":" + ((decimal)r["wartosc"]).ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        // The employer's funds, March 2024, 5000 gross: FGŚP 0.10 % (5.00), FEP 1.50 % (75.00) for work in special conditions
        // in the month; none of FEP for a period ended before it, no FGŚP from the exemption date.
        [Fact]
        public void Przelicz_FgspIFep()
        {
            long a = TestDb.NowyPracownik("Funduszowy"), b = TestDb.NowyPracownik("Zwolniony z FGŚP");
            Skladnik(a, 1, 5000m, "2024-01-01");
            Skladnik(b, 1, 5000m, "2024-01-01");
            // The first employee's special-conditions period starts within the list's month. The
            // second employee's period ended before the month.
            TestDb.Sql("INSERT INTO dbo.PracownikFEP (pracownik_id, warunki, warunki_od, warunki_do) VALUES (@a, '1', '2024-03-10', '2024-12-31'), " +
                "(@b, '1', '2023-01-01', '2024-02-29')", "@a", a, "@b", b);
            // skl_fgsp_brak sets the date from which the second employee pays no FGŚP. It is the
            // list month's first day, so the whole month is exempt.
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, skl_fgsp_brak) VALUES (@b, '2024-03-01')", "@b", b);
            long lista = NowaLista("Lista fundusze", 202403);
            Dodaj(lista, a, b);
            DataRow pa = Pozycja(lista, a), pb = Pozycja(lista, b);
            // 5.00 is 0.10 % and 75.00 is 1.5 % of 5000. Both enter suma_sklfp_zak together with
            // the other employer shares.
            Assert.Equal(new object[] { 122.50m, 5.00m, 75.00m, 1099.00m }, new[] { pa["sklfp_zak"], pa["sklfgsp_zak"], pa["sklfep_zak"], pa["suma_sklfp_zak"] });
            // The exempt employee still pays FP (122.50) but gets 0 for FGŚP and for FEP.
            Assert.Equal(new object[] { 122.50m, 0m, 0m }, new[] { pb["sklfp_zak"], pb["sklfgsp_zak"], pb["sklfep_zak"] });
        }

        // The yearly limit of the pension and disability base, 234720 in 2024: 100000 a month reaches it in March (34720 left after
        // January and February; sickness base from the whole, FP 2.45 % and FGŚP 0.10 % from the 34720); another payer's 150000 leaves
        // 84720 in January, and after ZUS's notice (from 15 March) none is charged, neither FP nor FGŚP. Computed again, January keeps
        // its whole base.
        [Fact]
        public void Przelicz_RocznyLimitPodstawy()
        {
            long a = TestDb.NowyPracownik("Limitowy"), b = TestDb.NowyPracownik("Dwuetatowy");
            Skladnik(a, 1, 100000m, "2024-01-01");
            Skladnik(b, 1, 100000m, "2024-01-01");
            // The second employee declares 150000 already earned elsewhere this year, plus the
            // notice from ZUS that takes effect within March.
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, podemer_rok, podemer_kwota, zus_infoprzekrocz, zus_infoprzekrocz_od) VALUES (@b, 2024, 150000, '1', '2024-03-15')", "@b", b);
            // Three months of lists, so the limit is used up month by month. The second employee
            // is not on the February list.
            long sty = NowaLista("Lista limit styczeń", 202401), lut = NowaLista("Lista limit luty", 202402), mar = NowaLista("Lista limit marzec", 202403);
            Dodaj(sty, a, b);
            Dodaj(lut, a);
            Dodaj(mar, a, b);
            DataRow p = Pozycja(mar, a);
            // March gets the rest of the limit, 234720 - 2 × 100000 = 34720, as the pension and
            // disability base, while podch keeps the full 100000. skleme is 9.76 % of 34720 =
            // 3388.67, and sklren_zak is 6.5 % = 2256.80.
            Assert.Equal(new object[] { 34720m, 34720m, 100000m, 3388.67m, 2256.80m, 850.64m, 34.72m },
                new[] { p["podem"], p["podre"], p["podch"], p["skleme"], p["sklren_zak"], p["sklfp_zak"], p["sklfgsp_zak"] });
            DataRow pb = Pozycja(mar, b);
            // January gives the second employee 234720 - 150000 = 84720. In March the notice sets
            // the base and both funds to 0.
            Assert.Equal(new object[] { 84720m, 0m, 0m, 0m }, new[] { Pozycja(sty, b)["podem"], pb["podem"], pb["sklfp_zak"], pb["sklfgsp_zak"] });
            short blad = -255; string info = "";
            // Recomputing January must count only the months before it, not the February and March
            // lists already made, so the first employee keeps the full 100000.
            PlcLista.pPlcLista_przelicz(App.SQLConnection, null, sty, 0, "test", ref blad, ref info);
            Assert.Equal(100000m, Pozycja(sty, a)["podem"]);
        }

        // PPK, May 2024, 5000 gross, enrolled with 2 % + 0 % of his own (1 % additional declared in April, a lowered basic declared
        // only in June) and 1.5 % + 0.5 % of the employer's: 100 + 50 and 75 + 25; the employer's 100 raises the tax base to 4165
        // (tax 200), his own 150 is taken off the payout. An enrolment ended before the month, or a list without PPK, takes none.
        [Fact]
        public void Przelicz_Ppk()
        {
            long a = TestDb.NowyPracownik("Oszczędzający"), b = TestDb.NowyPracownik("Wypisany z PPK");
            Skladnik(a, 1, 5000m, "2024-01-01");
            Skladnik(b, 1, 5000m, "2024-01-01");
            // The first employee's enrolment is open-ended. The second employee's ends before the
            // month of list 202405.
            TestDb.Sql("INSERT INTO dbo.PracownikPPK (pracownik_id, tfi_id, data_od, data_do, sklpodprc, skldodprc, sklpodzak, skldodzak) VALUES " +
                "(@a, 1, '2024-01-01', NULL, 2, 0, 1.5, 0.5), (@b, 1, '2023-01-01', '2024-04-30', 2, 0, 1.5, 0)", "@a", a, "@b", b);
            // The typdek_id 3 declaration (1 %) applies from a date before May. The typdek_id 4
            // declaration starts in June, after the period, so May uses 2 % + 1 %.
            TestDb.Sql("INSERT INTO dbo.PrcPPKDekPrc (pracownik_id, data, typdek_id, procent) VALUES (@a, '2024-04-01', 3, 1), (@a, '2024-06-01', 4, 0.5)", "@a", a);
            long lista = NowaLista("Lista PPK maj", 202405), bez = NowaLista("Lista bez PPK", 202405);
            // czy_ppk_skl_nie turns off PPK for the second list of the same month.
            TestDb.Sql("UPDATE dbo.PlcLista SET czy_ppk_skl_nie = 1 WHERE lista_id = @l", "@l", bez);
            Dodaj(lista, a, b);
            Dodaj(bez, a);
            DataRow p = Pozycja(lista, a);
            // The employee pays 2 % and 1 % of 5000, which is 100 + 50. The employer pays 1.5 %
            // and 0.5 %, which is 75 + 25. The tax base becomes 4065 + 100 = 4165, and 4165 × 12 %
            // - 300 = 199.80, rounded to 200. netto is 3738.19 - 12 = 3726.19, and wyplata is
            // 3726.19 - 150 = 3576.19.
            Assert.Equal(new object[] { 5000m, 100m, 50m, 75m, 25m, 4165m, 200m, 3726.19m, 3576.19m },
                new[] { p["ppkppod"], p["ppkspp"], p["ppkspd"], p["ppkszp"], p["ppkszd"], p["podpod"], p["podatek"], p["netto"], p["wyplata"] });
            DataRow pb = Pozycja(lista, b), pz = Pozycja(bez, a);
            // The employee whose enrolment has ended, and the list with czy_ppk_skl_nie set, show
            // all PPK amounts at 0 and the plain wyplata of 3738.19.
            Assert.Equal(new object[] { 0m, 0m, 3738.19m, 0m, 0m, 3738.19m }, new[] { pb["ppkspp"], pb["ppkszp"], pb["wyplata"], pz["ppkppod"], pz["ppkspp"], pz["wyplata"] });
        }

        // The list's options from its editor, February 2049 (160 nominal hours, minimum wage 4300): base pay 4000 (25.00 an hour), its
        // overtime from the records paid 4 h x 1.5 = 150.00 and 2 h x 2 = 100.00, night hours 5 h x 20 % of 4300 / 160 = 26.88, the
        // base made up to the minimum wage (300.00); the relief only for a position paid out. A list without the options takes
        // no hours, makes none of those lines and gives the relief to both.
        [Fact]
        public void Przelicz_OpcjeListyZEdytora()
        {
            // The second employee gets no component, so his position has nothing paid out.
            long placa = Definicja("Płaca opcje", false), a = TestDb.NowyPracownik("Nadliczbowy"), b = TestDb.NowyPracownik("Niewypłacany");
            // czy_zasadnicza marks the new component as the base pay. The hourly rate and the
            // minimum-wage make-up are derived from it.
            TestDb.Sql("UPDATE dbo.PlcListaSkl SET czy_zasadnicza = 1 WHERE skladnik_id = @s", "@s", placa);
            Skladnik(a, placa, 4000m, "2049-01-01");
            // A PrcRCP row for the first employee in period 204902, carrying the hours the list
            // options read.
            TestDb.Sql("INSERT INTO dbo.PrcRCP (okres_id, data, pracownik_id, prcilgr, prcilgn, prcilgn50, prcilgn100) VALUES (204902, '2049-02-01', @p, 8, 5, 4, 2)", "@p", a);
            long lista;
            // Opening the editor with id 0 creates a new header. Lista_id holds its id after OK.
            using (var f = new frm_plc_listaplac_edit(0, false))
            {
                ZasilekTests.Pokaz(f);
                ZasilekTests.Pole<TextBox>(f, "txt_nazwa").Text = "Lista opcje";
                ZasilekTests.Pole<ComboBox>(f, "cmb_okres").SelectedValue = 204902L;
                // Switches on each option checkbox, named chb_czy_ plus the option name.
                foreach (string o in new[] { "generowac", "wypgnadl", "wypgnoc", "wypgrown", "ulgap" })
                    ZasilekTests.Pole<CheckBox>(f, "chb_czy_" + o).Checked = true;
                ZasilekTests.Pole<Button>(f, "btn_ok").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                lista = f.Lista_id;
            }
            long bez = NowaLista("Lista bez opcji", 204902);
            // The relief of 2049 (300 a month) of its own: other tests change the earlier years' scales.
            TestDb.Sql("INSERT INTO dbo.PlcPrmPod (rok, dochod_od, dochod_do, stawka, podatek) VALUES (2049, 0, NULL, 12, 3600)");
            try { Dodaj(lista, a, b); Dodaj(bez, a, b); }
            finally { TestDb.Sql("DELETE FROM dbo.PlcPrmPod WHERE rok = 2049"); }
            // The hourly rate is 4000 / 160 = 25.00. Overtime is 4 × 25 × 1.5 = 150.00 and 2 × 25
            // × 2 = 100.00. Night work is 5 × 20 % × 4300 / 160 = 26.875, rounded to 26.88. The
            // make-up is 4300 - 4000 = 300.00.
            Assert.Equal("108:150.00 109:100.00 110:26.88 111:300.00 " + placa + ":4000.00", Linie(lista, a));
            // brutto = 4000 + 150 + 100 + 26.88 + 300 = 4576.88. The employee with no pay gets
            // ulgap 0 on the list with the options.
            Assert.Equal(new object[] { 4576.88m, 4m, 300m, 0m }, new[] { Pozycja(lista, a)["brutto"], Pozycja(lista, a)["godz_n050"], Pozycja(lista, a)["ulgap"], Pozycja(lista, b)["ulgap"] });
            Assert.Equal(placa + ":4000.00", Linie(bez, a));
            // Without the options the hours are not read (godz_n050 is 0), and the employee with
            // no pay still gets the relief of 300.
            Assert.Equal(new object[] { 0m, 300m }, new[] { Pozycja(bez, a)["godz_n050"], Pozycja(bez, b)["ulgap"] });
        }

        // The list's kind (of its payout) chooses the components: the employees' list takes the base pay and a social-fund
        // component only while its "Fundusz socjalny" is set, the board's list only the board component.
        [Fact]
        public void Przelicz_RodzajListy()
        {
            long placa = Definicja("Płaca rodzaj", false), fs = Definicja("Zapomoga rodzaj", false), zarz = Definicja("Wynagrodzenie zarządu rodzaj", false);
            // The comparisons evaluate to 1 or 0, so each of the two definitions gets exactly one
            // of the flags czy_funsocjal and czy_zarzad.
            TestDb.Sql("UPDATE dbo.PlcListaSkl SET czy_funsocjal = (skladnik_id = @f), czy_zarzad = (skladnik_id = @z) WHERE skladnik_id IN (@f, @z)", "@f", fs, "@z", zarz);
            long a = TestDb.NowyPracownik("Rodzajowy");
            Skladnik(a, placa, 4000m, "2024-01-01");
            Skladnik(a, fs, 500m, "2024-01-01");
            Skladnik(a, zarz, 3000m, "2024-01-01");
            long lp = NowaLista("Lista rodzaj LP", 202407), za = NowaLista("Lista rodzaj ZA", 202407);
            // Two payout kinds, with rodzaj_id 101 and 103. The next update joins on their symbols
            // to point each list's wyplata_id at one of them.
            TestDb.Sql("INSERT INTO dbo.PrcSloWyplata (symbol, rodzaj_id) VALUES ('LP rodzaj', 101), ('ZA rodzaj', 103)");
            TestDb.Sql("UPDATE dbo.PlcLista l JOIN dbo.PrcSloWyplata w ON w.symbol = IF(l.lista_id = @lp, 'LP rodzaj', 'ZA rodzaj') SET l.wyplata_id = w.wyplata_id " +
                "WHERE l.lista_id IN (@lp, @za)", "@lp", lp, "@za", za);
            Dodaj(lp, a);
            Dodaj(za, a);
            Assert.Equal(placa + ":4000.00", Linie(lp, a));
            Assert.Equal(zarz + ":3000.00", Linie(za, a));
            short blad = -255; string info = "";
            // The setting for kind 101 is switched on only around this recomputation, and finally
            // sets it back to false so the other tests run without it.
            PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 101, true, "test", ref blad, ref info);
            try { PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lp, 0, "test", ref blad, ref info); }
            finally { PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 101, false, "test", ref blad, ref info); }
            // With the setting on, the list of kind 101 also takes the social-fund line, but still
            // not the board component.
            Assert.Equal(placa + ":4000.00 " + fs + ":500.00", Linie(lp, a));
        }

        // A percent component with a component amount (5200), the employee's value 15: the list pays 780.00, as his Components tab shows.
        [Fact]
        public void Przelicz_SkladnikZKwotaSkladnika()
        {
            // A component amount of 5200. Its id is read back through LAST_INSERT_ID on the same
            // connection.
            TestDb.Sql("INSERT INTO dbo.PlcListaSklKwo (nazwa, wartosc) VALUES ('Kwota procentowa L', 5200)");
            long kwo = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            long proc = Definicja("Dodatek procentowy L", false), a = TestDb.NowyPracownik("Procentowy");
            // skladnik_typ 3 together with skladnik_kwo_id makes the employee's value of 15 apply
            // to the 5200 amount.
            TestDb.Sql("UPDATE dbo.PlcListaSkl SET skladnik_typ = 3, skladnik_kwo_id = @k WHERE skladnik_id = @s", "@k", kwo, "@s", proc);
            Skladnik(a, proc, 15m, "2024-01-01");
            long lista = NowaLista("Lista kwota składnika", 202408);
            Dodaj(lista, a);
            // 15 % of 5200 = 780.00, the same value that pPracownikSkl_lst returns as wartosc_nal.
            Assert.Equal(proc + ":780.00", Linie(lista, a));
            Assert.Equal(new object[] { 780m, 780m }, new[] { Pozycja(lista, a)["brutto"],
                PracownikSkl.pPracownikSkl_lst(App.SQLConnection, null, 0, a, 202408).Rows[0]["wartosc_nal"] });
        }

        // The social-fund free amount, 1000 a year (Kwota wolna FSC): a social-fund line of 700 on the March list is free of tax
        // within it, on the April list only the 300 left; a social-fund line the panel does not count (czy_funsocjal_kwota) is
        // taxed. 4000 + 700 + 200 gross, health base 4228.21: tax base 4228.21 - 700 - 250 -> 3278, then 4228.21 - 300 - 250 -> 3678.
        // The payroll tab shows the 1000 used; the tax ledger counts the income less the free part.
        [Fact]
        public void Przelicz_KwotaWolnaFsc()
        {
            long fs = Definicja("Zapomoga FSC L", false), bon = Definicja("Bon FSC L", false), a = TestDb.NowyPracownik("Socjalny");
            // Both definitions count as social fund, but czy_funsocjal_kwota is 1 only for the
            // voucher, so the voucher does not use the free amount.
            TestDb.Sql("UPDATE dbo.PlcListaSkl SET czy_funsocjal = 1, czy_funsocjal_kwota = (skladnik_id = @b) WHERE skladnik_id IN (@f, @b)", "@f", fs, "@b", bon);
            Skladnik(a, 1, 4000m, "2000-01-01");
            Skladnik(a, fs, 700m, "2000-01-01");
            Skladnik(a, bon, 200m, "2000-01-01");
            // kwolfsc sets the yearly free amount of 1000 for this employee.
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, kwolfsc) VALUES (@p, 1000)", "@p", a);
            // In the current year, whose payout months the payroll tab sums.
            int rok = App.OkresBierzacy.Rok;
            long mar = NowaLista("Lista FSC marzec", rok * 100 + 3), kwi = NowaLista("Lista FSC kwiecień", rok * 100 + 4);
            short blad = -255; string info = "";
            PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 101, true, "test", ref blad, ref info);
            // The April list is added first and recomputed after the March one. The asserts
            // therefore show that March keeps its 700 and April takes only the 300 left, whatever
            // order the lists were computed in.
            try { Dodaj(kwi, a); Dodaj(mar, a); PlcLista.pPlcLista_przelicz(App.SQLConnection, null, kwi, 0, "test", ref blad, ref info); }
            finally { PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 101, false, "test", ref blad, ref info); }
            DataRow pm = Pozycja(mar, a), pk = Pozycja(kwi, a);
            // March: 4228.21 - 700 - 250 = 3278.21, rounded to 3278. April: 4228.21 - 300 - 250 =
            // 3678.21, rounded to 3678.
            Assert.Equal(new object[] { 4900m, 700m, 3278m, 300m, 3678m }, new[] { pm["brutto"], pm["kwolfsc"], pm["podpod"], pk["kwolfsc"], pk["podpod"] });
            Assert.Equal(1000m, PracownikPlc.pPracownikPlc_lst(App.SQLConnection, null, a).Rows[0]["kwolfscw"]);
            // The ledger counts only approved lists, so both lists are approved directly in the
            // table first.
            TestDb.Sql("UPDATE dbo.PlcLista SET czy_zamknieta = 1 WHERE lista_id IN (@m, @k)", "@m", mar, "@k", kwi);
            // przychod is 4900 - 700 = 4200 for March and 4900 - 300 = 4600 for April. The 200
            // voucher stays taxed.
            Assert.Equal(new[] { 4200m, 4600m }, PlcPit.pPlcPitKartoteka_lst(App.SQLConnection, null, a, rok).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["przychod"]));
        }

        // C14: the correction list of an approved list, made in frm_plc_lista_korekta for one of its two employees.
        [Fact]
        public void C14_ListaKorygujaca()
        {
            long a = TestDb.NowyPracownik("Korygowany"), b = TestDb.NowyPracownik("Niekorygowany");
            Skladnik(a, 1, 3000m, "2024-01-01");
            long lista = NowaLista("Lista czerwiec", 202406);
            Dodaj(lista, a, b);
            long kor = 0; short blad = -255; string info = "";
            // A correction list can only be made from an approved list, so this call is refused
            // with -100.
            PlcLista.pPlcLista_kor(App.SQLConnection, null, 0, lista, "Korekta", false, "", 1, "test", new DDane(a, null), ref kor, ref blad, ref info);
            Assert.Equal(-100, blad); // the list is not approved
            PlcLista.pPlcLista_close(App.SQLConnection, null, 0, lista, 1, ref blad, ref info);
            // A component added after approval. The correction list must pick it up.
            Skladnik(a, 2, 500m, "2024-06-01");

            using (var f = new frm_plc_lista_korekta(lista, "Lista czerwiec", "2024-06"))
            {
                ZasilekTests.Pokaz(f);
                var grid = ZasilekTests.Pole<DataGridView>(f, "dtg_lista");
                // The form's employees are read from the DataTable behind the grid's
                // BindingSource. Setting "wybrany" on a row selects that employee for the
                // correction.
                DataTable dt = (DataTable)((BindingSource)grid.DataSource).DataSource;
                Assert.Equal(2, dt.Rows.Count);
                dt.Select("pracownik_id = " + a)[0]["wybrany"] = true;
                ZasilekTests.Pole<TextBox>(f, "txt_nazwa").Text = "Korekta czerwca";
                ZasilekTests.Pole<Button>(f, "btn_ok").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                kor = f.Lista_kor_id;
            }
            DataRow r = Lista(kor);
            Assert.Equal("Korekta czerwca", r["nazwa"]);
            // The correction list points back to the approved list through lista_id_kor, shows its
            // name in korekta, and keeps its period.
            Assert.Equal(lista, (long)r["lista_id_kor"]);
            Assert.Equal("Lista czerwiec", r["korekta"]);
            Assert.Equal(202406L, r["okres_id"]);
            DataTable poz = PlcListaPoz.pPlcListaPoz_lst(App.SQLConnection, null, 0, kor, 0, 0, false, false, false, 1);
            Assert.Equal(a, (long)poz.Rows.Cast<DataRow>().Single()["pracownik_id"]);
            // The correction list computes the current components: 3000 + 500 = 3500.
            Assert.Equal(3500m, poz.Rows[0]["brutto"]);
            // pPlcLista_kor_pracownik, called for the approved list, names the correction list
            // that covers the employee.
            Assert.Equal("Korekta czerwca", PlcLista.pPlcLista_kor_pracownik(App.SQLConnection, null, lista).Select("pracownik_id = " + a)[0]["korekta"]);
        }

        // C2: a list header added and then edited in frm_plc_listaplac_edit.
        [Fact]
        public void C2_NaglowekWFormie()
        {
            long lista;
            using (var f = new frm_plc_listaplac_edit(0, false))
            {
                ZasilekTests.Pokaz(f);
                ZasilekTests.Pole<TextBox>(f, "txt_nazwa").Text = "Lista lipiec";
                ZasilekTests.Pole<TextBox>(f, "txt_symbol").Text = "LP/07";
                ZasilekTests.Pole<ComboBox>(f, "cmb_okres").SelectedValue = 202407L;
                // The payout period can differ from the list's period, and each is saved to its
                // own column.
                ZasilekTests.Pole<ComboBox>(f, "cmb_okres_wyp").SelectedValue = 202408L;
                ZasilekTests.Pole<Button>(f, "btn_ok").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                lista = f.Lista_id;
            }
            DataRow r = Lista(lista);
            Assert.Equal("Lista lipiec", r["nazwa"]); Assert.Equal("LP/07", r["symbol"]);
            Assert.Equal(202407L, r["okres_id"]); Assert.Equal(202408L, r["okres_id_wyp"]);

            // Reopening the editor with the id loads the stored values. Changing only txt_opis
            // must leave the name as it was.
            using (var f = new frm_plc_listaplac_edit(lista, false))
            {
                ZasilekTests.Pokaz(f);
                Assert.Equal("Lista lipiec", ZasilekTests.Pole<TextBox>(f, "txt_nazwa").Text);
                Assert.Equal(202407L, ZasilekTests.Pole<ComboBox>(f, "cmb_okres").SelectedValue);
                ZasilekTests.Pole<TextBox>(f, "txt_opis").Text = "premie";
                ZasilekTests.Pole<Button>(f, "btn_ok").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal("premie", Lista(lista)["opis"]);
            Assert.Equal("Lista lipiec", Lista(lista)["nazwa"]);
        }

        // C9: the payroll list printout (WdrPlcListaWyplat) shows the computed positions and their totals.
        [Fact]
        public void C9_WydrukListy()
        {
            long a = TestDb.NowyPracownik("Drukowany"), b = TestDb.NowyPracownik("Drukowana", "Ola");
            Skladnik(a, 1, 5000m, "2024-01-01");
            Skladnik(b, 1, 4000m, "2024-01-01");
            long lista = NowaLista("Lista wrzesień", 202409);
            Dodaj(lista, a, b);
            using (var okno = new Form())
            {
                // Builds the report for the whole list under the unit text "Wszystkie".
                // ZasilekTests.Podglad then gives the DataSet of the preview shown.
                var wdr = new RapidsBiznesPersonelModule.Raports.WdrPlcListaWyplat(okno, lista, false, null, null, "Wszystkie", false, false, new DateTime(2024, 10, 1));
                wdr.PrepareRaport();
                wdr.Show();
                DataSet ds = ZasilekTests.Podglad();
                Assert.Equal("Lista wrzesień", ds.Tables["naglowek"].Rows[0]["nazwa"]);
                Assert.Equal("Wszystkie", ds.Tables["naglowek"].Rows[0]["komorka"]);
                Assert.Equal(2, ds.Tables["pozycje"].Rows.Count);
                Assert.Equal(3738.19m, ds.Tables["pozycje"].Select("pracownik_id = " + a)[0]["wyplata"]);
                // The total brutto is 5000 + 4000 = 9000. The base-pay breakdown has one row per
                // employee and sums to the same 9000.
                Assert.Equal(9000m, ds.Tables["pozycje_suma"].Rows[0]["brutto"]);
                Assert.Equal(9000m, ds.Tables["zasadnicza_sz_suma"].Rows[0]["wartosc"]);
                Assert.Equal(2, ds.Tables["zasadnicza_sz"].Rows.Count);
            }
        }

        // C1: the list form shows the lists, the positions of the chosen list and the lines of the chosen position.
        [Fact]
        public void C1_FormaListPlac()
        {
            long a = TestDb.NowyPracownik("Przeglądany"), b = TestDb.NowyPracownik("Przeglądana", "Iza");
            Skladnik(a, 1, 5000m, "2024-01-01");
            Skladnik(b, 1, 4000m, "2024-01-01");
            Skladnik(b, 2, 300m, "2024-01-01");
            long lista = NowaLista("Lista październik", 202410);
            Dodaj(lista, a, b);
            using (var f = new frm_plc_listaplac_lista())
            {
                ZasilekTests.Pokaz(f);
                var dtg_lista = ZasilekTests.Pole<DataGridView>(f, "dtg_lista");
                // Single throws unless the new list appears exactly once in the grid. The DoEvents
                // calls let the selection handlers fill the dependent grid before it is read.
                var wiersz = dtg_lista.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["lista_id"].Equals(lista));
                dtg_lista.ClearSelection();
                wiersz.Selected = true;
                Application.DoEvents();
                var dtg_poz = ZasilekTests.Pole<DataGridView>(f, "dtg_poz");
                Assert.Equal(2, dtg_poz.Rows.Count);
                var poz = dtg_poz.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["pracownik_id"].Equals(b));
                dtg_poz.ClearSelection();
                poz.Selected = true;
                Application.DoEvents();
                // The second employee's position shows his two component lines, from components 1
                // and 2.
                Assert.Equal(2, ZasilekTests.Pole<DataGridView>(f, "dtg_szczegoly_poz").Rows.Count);

                // The employee filter keeps the lists he is on.
                long c = TestDb.NowyPracownik("Nieobecny");
                var filtr = ZasilekTests.Pole<ComboBox>(f, "filtr_cmb_pracownik");
                // The private DropDown handler is invoked through reflection, which fills the
                // employee filter so that SelectedValue can be set.
                f.GetType().GetMethod("filtr_cmb_pracownik_DropDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { filtr, EventArgs.Empty });
                filtr.SelectedValue = c;
                Application.DoEvents();
                // The new employee is on no list, so the filter leaves the list grid empty. The
                // first employee's filter keeps the test list.
                Assert.Equal(0, dtg_lista.Rows.Count);
                filtr.SelectedValue = a;
                Application.DoEvents();
                Assert.Contains(dtg_lista.Rows.Cast<DataGridViewRow>(), r => ((DataRowView)r.DataBoundItem)["lista_id"].Equals(lista));
                f.Close();
            }
        }

        /// <summary>
        /// Selects the row of the given list in the form's dtg_lista and processes events, so
        /// handlers that depend on the current row have run before the row is returned.
        /// </summary>
        internal static DataGridViewRow WierszListy(Form f, long lista)
        {
            var dtg_lista = ZasilekTests.Pole<DataGridView>(f, "dtg_lista");
            var wiersz = dtg_lista.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["lista_id"].Equals(lista));
            dtg_lista.ClearSelection();
            wiersz.Selected = true;
            Application.DoEvents();
            return wiersz;
        }

        /// <summary>
        /// Calls a private instance handler of the form that takes a DataGridViewRow. GetMethod
        /// returns null when no such method exists, and the Invoke call then throws.
        /// </summary>
        internal static void Wywolaj(Form f, string metoda, DataGridViewRow wiersz)
        {
            f.GetType().GetMethod(metoda, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(DataGridViewRow) }, null)
                .Invoke(f, new object[] { wiersz });
        }

        /// <summary>
        /// Recognises a message dialog by its form type name and its title. The Odpowiedz calls use
        /// it to pick which dialog to answer.
        /// </summary>
        internal static bool Pytanie(Form f, string tytul) { return f.GetType().Name == "MessageBoxForm" && f.Text == tytul; }

        // C6 and C5 through the list form: approving, then deleting the approved list is refused; un-approved it is deleted.
        [Fact]
        public void C6_C5_ZatwierdzIUsunWFormie()
        {
            long a = TestDb.NowyPracownik("Zatwierdzany");
            long lista = NowaLista("Lista listopad", 202411);
            Dodaj(lista, a);
            using (var f = new frm_plc_listaplac_lista())
            {
                ZasilekTests.Pokaz(f);
                // Answers Yes to the "Zatwierdzenie" question raised by the form's Close handler,
                // which approves the selected list.
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Wywolaj(f, "Close", WierszListy(f, lista)), m => Pytanie(m, "Zatwierdzenie"));
                Assert.True((bool)Lista(lista)["czy_zamknieta"]);

                string blad = null;
                // Nested answers: the outer one confirms "Usuń", and the inner one records the
                // "Błąd" dialog's title and closes it with OK. The approved list must still exist
                // afterwards.
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes,
                    () => TestDb.Odpowiedz<Form>(m => { blad = m.Text; m.DialogResult = DialogResult.OK; },
                        () => Wywolaj(f, "dtg_lista_dell", WierszListy(f, lista)), m => Pytanie(m, "Błąd")),
                    m => Pytanie(m, "Usuń"));
                Assert.Equal("Błąd", blad);
                Assert.Equal(1, PlcLista.pPlcLista_lst(App.SQLConnection, null, lista, 0, 0, 0, null, null, null, 1, 0, null, null, null).Rows.Count);

                short kod = -255; string info = "";
                // Once the approval is withdrawn through the procedure, the same delete handler
                // removes the list.
                PlcLista.pPlcLista_close_undo(App.SQLConnection, null, 0, lista, 1, ref kod, ref info);
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Wywolaj(f, "dtg_lista_dell", WierszListy(f, lista)), m => Pytanie(m, "Usuń"));
                Assert.Equal(0, PlcLista.pPlcLista_lst(App.SQLConnection, null, lista, 0, 0, 0, null, null, null, 1, 0, null, null, null).Rows.Count);
                f.Close();
            }
        }

        // C9 through the print dialog: only the chosen position is printed, under the unit's name.
        [Fact]
        public void C9_WydrukZOknaWydruku()
        {
            long a = TestDb.NowyPracownik("Wybrany"), b = TestDb.NowyPracownik("Pominięty");
            Skladnik(a, 1, 5000m, "2024-01-01");
            Skladnik(b, 1, 4000m, "2024-01-01");
            long lista = NowaLista("Lista do wydruku", 202408);
            Dodaj(lista, a, b);
            long poz = (long)Pozycja(lista, a)["lista_poz_id"];
            // Only the one position passed in DDane is printed, under the unit text "Biuro".
            using (var f = new frm_plc_lista_wyplat_print(lista, false, new DDane(poz, null), null, "Biuro"))
            {
                ZasilekTests.Pokaz(f);
                ZasilekTests.Pole<Button>(f, "btn_drukuj").PerformClick();
                DataSet ds = ZasilekTests.Podglad();
                Assert.Equal("Biuro", ds.Tables["naglowek"].Rows[0]["komorka"]);
                Assert.Equal(a, (long)ds.Tables["pozycje"].Rows.Cast<DataRow>().Single()["pracownik_id"]);
                Assert.Equal(5000m, ds.Tables["pozycje_suma"].Rows[0]["brutto"]);
                f.Close();
            }
        }

        // C3 through the list form: an employee chosen in the employee list is added (and computed), then removed.
        [Fact]
        public void C3_PozycjaDodajUsunWFormie()
        {
            long a = TestDb.NowyPracownik("Dodawany");
            Skladnik(a, 1, 5000m, "2024-01-01");
            long lista = NowaLista("Lista maj", 202405);
            using (var f = new frm_plc_listaplac_lista())
            {
                ZasilekTests.Pokaz(f);
                WierszListy(f, lista);
                // dtg_poz_edit is private and takes a position, the list id and a flag. Here it is
                // invoked with a null position to add one.
                var edit = f.GetType().GetMethod("dtg_poz_edit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Answers the employee picker by setting the chosen employee and clicking its
                // accept button. The position is then added and computed, which the wyplata of
                // 3738.19 confirms.
                TestDb.Odpowiedz<RapidsBiznes.Forms.frm_pracownik_select>(w =>
                {
                    w.SelectedPracownik = new RapidsBiznes.SQL.Personel.Pracownik(a, "", "");
                    w.AcceptButton.PerformClick();
                }, () => edit.Invoke(f, new object[] { null, lista, false }));
                Assert.Equal(3738.19m, Pozycja(lista, a)["wyplata"]);

                WierszListy(f, lista);
                var dtg_poz = ZasilekTests.Pole<DataGridView>(f, "dtg_poz");
                Assert.Equal(1, dtg_poz.Rows.Count);
                // Deletes the only position through the form's private dtg_poz_dell after
                // answering Yes to "Usuń".
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Wywolaj(f, "dtg_poz_dell", dtg_poz.Rows[0]), m => Pytanie(m, "Usuń"));
                Assert.Equal(0, PlcListaPoz.pPlcListaPoz_lst(App.SQLConnection, null, 0, lista, 0, 0, false, false, false, 1).Rows.Count);
                f.Close();
            }
        }

        // C9: the cash payout list takes the positions paid in cash, with the total in words.
        [Fact]
        public void C9_WyplataWKasie()
        {
            long a = TestDb.NowyPracownik("Gotówkowy"), b = TestDb.NowyPracownik("Przelewowy");
            Skladnik(a, 1, 5000m, "2024-01-01");
            Skladnik(b, 1, 4000m, "2024-01-01");
            long lista = NowaLista("Lista kasa", 202407);
            Dodaj(lista, a, b);
            short kod = -255; string info = "";
            // 5000 in cash is more than the position's payout of 3738.19, so the call is refused
            // with -100.
            PlcListaPoz.pPlcListaPozGotowka(App.SQLConnection, null, lista, (long)Pozycja(lista, a)["lista_poz_id"], a, 5000m, ref kod, ref info);
            Assert.Equal(-100, kod); // more than the payout
            PlcListaPoz.pPlcListaPozGotowka(App.SQLConnection, null, lista, (long)Pozycja(lista, a)["lista_poz_id"], a, 1000m, ref kod, ref info);
            Assert.Equal(0, kod);
            // After 1000 is paid in cash, wyplatap holds the rest: 3738.19 - 1000 = 2738.19.
            Assert.Equal(2738.19m, Pozycja(lista, a)["wyplatap"]);
            using (var f = new frm_plc_lista_wyplat_print(lista, false, null, null, ""))
            {
                ZasilekTests.Pokaz(f);
                // The cash option prints only positions with a cash amount, so the second employee
                // is left out and do_wyplaty sums the 1000.
                ZasilekTests.Pole<RadioButton>(f, "rb_kasa").Checked = true;
                ZasilekTests.Pole<Button>(f, "btn_drukuj").PerformClick();
                DataSet ds = ZasilekTests.Podglad();
                Assert.Equal(a, (long)ds.Tables["pozycje"].Rows.Cast<DataRow>().Single()["pracownik_id"]);
                Assert.Equal(1000m, ds.Tables["pozycje_suma"].Rows[0]["do_wyplaty"]);
                // zaplata_slownie holds the total written out in words and must not be empty.
                Assert.False(string.IsNullOrEmpty((string)ds.Tables["pozycje_suma"].Rows[0]["zaplata_slownie"]));
                f.Close();
            }
        }
    }
}
