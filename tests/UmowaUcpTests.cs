/*
 * Tests the civil contract register form and its editors with xUnit against a test database,
 * covering contracts, settlements, postings, printouts, transfers and insurance registration.
 * Private helpers reach into the forms by reflection: Pole reads a named private control, Wywolaj
 * calls a private method, and Komunikat answers a message box that an action opens. Umowa and
 * Rozliczenie create rows straight through the stored-procedure wrappers, so tests that are not
 * about an editor start from known data. The other tests fill the editors as a user would, then
 * read the saved rows back with the _lst wrappers. Each test makes its own employee through
 * TestDb.NowyPracownik and finds its rows by that employee or by the returned ids.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>The civil contracts register (frm_umowa_ucp_lista) and the UCP settlement rule.</summary>
    public class UmowaUcpTests
    {
        /// <summary>
        /// Reads a private instance field, which is how the tests reach a form's designer controls
        /// such as grids, combos and buttons. If the name is wrong, GetField returns null and the
        /// call throws NullReferenceException, so a renamed control fails the test at this point.
        /// </summary>
        static T Pole<T>(object o, string nazwa)
        {
            return (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Calls a private instance method by name, with the arguments in order. The tests use it
        /// to fetch the register's context menus and to open the registration editor. An exception
        /// thrown inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        static object Wywolaj(object o, string metoda, params object[] args)
        {
            return o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>The caption and every text a message box holds (Mono keeps the message in a field).</summary>
        static string Tresc(Form f)
        {
            // string.Join turns fields that hold null into empty text, so the result is always a
            // string. Assert.Contains can then search it whatever private fields the message box
            // type has.
            return f.Text + " " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(p => p.FieldType == typeof(string)).Select(p => (string)p.GetValue(f)));
        }

        /// <summary>Answers the next message box titled tytul with the given button (and hands over its text).</summary>
        static void Komunikat(string tytul, DialogResult odpowiedz, Action akcja, Action<string> tresc = null)
        {
            // The handler hands the text over before it sets DialogResult, because setting
            // DialogResult closes a modal box. The filter matches both the type name and the
            // caption, so calls can be nested. In the refused deletion, the outer call answers the
            // confirmation "Usuń" with Yes, and the inner call answers the later "Błąd" box with
            // OK and captures its text.
            TestDb.Odpowiedz<Form>(f => { tresc?.Invoke(Tresc(f)); f.DialogResult = odpowiedz; }, akcja,
                f => f.GetType().Name.Contains("MessageBox") && f.Text == tytul);
        }

        static frm_umowa_ucp_lista Lista()
        {
            // The main window is shown first so the register can open as its MDI child. DoEvents
            // then lets the register's load run, so its grids hold rows before a test selects one.
            App.OknoGlowne.Show();
            var f = App.OknoGlowne.ShowMdiChildForm(new frm_umowa_ucp_lista());
            Application.DoEvents();
            return f;
        }

        /// <summary>Focuses the grid and selects the row whose id column holds id.</summary>
        static void Wybierz(Form f, string grid, string kolumna, long id)
        {
            // The register's Add, Edit and Delete commands act on the grid that has focus. The
            // tests focus dtg_ucp to add a contract, dtg_rozliczenia to add a settlement and
            // dtg_ucp_roz_dek to add a posting line. Single throws when no row, or more than one
            // row, holds the id.
            var g = Pole<DataGridView>(f, grid);
            g.Focus();
            var row = g.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells[kolumna].Value == id);
            // WinForms refuses an invisible cell as CurrentCell, so the first visible cell of the
            // row is used. Setting CurrentCell moves the selection. ClearSelection then drops
            // everything so that only the wanted row ends up selected.
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.ClearSelection();
            row.Selected = true;
            // DoEvents lets the selection handlers run, so dependent grids such as dtg_rozliczenia
            // show the rows of the new selection before the next step.
            Application.DoEvents();
        }

        /// <summary>
        /// Creates a contract without the editor and asserts that the procedure's error code is 0.
        /// czy_ubspol true gives a contract with social insurance contributions. stawka is an
        /// hourly rate and kwota a fixed amount: with stawka 50 and 100 hours, the settlement in
        /// RateTimesHoursWithoutInsurance comes to 5000 gross. The returned id comes back through
        /// the ref argument.
        /// </summary>
        internal static long Umowa(long pracownik_id, bool czy_ubspol, decimal stawka, decimal kwota)
        {
            long id = 0; short blad = 0; string info = null;
            PrcUmowaUcp.pPrcUmowaUCP_add(App.SQLConnection, null, 0, ref id, 0, pracownik_id, 201, "", DateTime.Today, new DateTime(2049, 1, 1), null,
                new DateTime(2049, 1, 1), null, null, "", 0, czy_ubspol, "", 14, 0, stawka, 0, kwota, 0, 0, 0, "prace", "", "", "test", ref blad, ref info);
            Assert.Equal(0, blad);
            return id;
        }

        /// <summary>
        /// Saves a settlement of the contract for period okres_id, passed as both of the
        /// procedure's period arguments, and asserts error 0. kwota is the amount for a fixed
        /// contract, and ilgodzin the hours for an hourly one. Period ids read as year and month:
        /// the bill "1/2048" comes from period 204812, and the transfer title "2049-06" from period
        /// 204906.
        /// </summary>
        internal static long Rozliczenie(long umowa_id, long okres_id, decimal kwota, decimal ilgodzin)
        {
            long id = 0; short blad = 0; string info = null;
            PrcUmowaUcpRoz.pPrcUmowaUCPRoz(App.SQLConnection, null, 0, ref id, umowa_id, true, "", "", 0, okres_id, okres_id, kwota, 20, ilgodzin, 0, 0, 0, "", null, "test", ref blad, ref info);
            Assert.Equal(0, blad);
            return id;
        }

        /// <summary>
        /// Reads one settlement back by its id. Rows[0] throws when the id no longer exists, so the
        /// tests call it only for settlements that still stand.
        /// </summary>
        static DataRow Roz(long umowa_roz_id)
        {
            return PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(App.SQLConnection, null, umowa_roz_id, 0).Rows[0];
        }

        [Fact]
        public void ContractAddedEditedAndDeletedThroughTheRegister()
        {
            // Adds, edits and deletes a contract through the register's commands, filling the
            // editor as a user would. Type 202, chosen in the combo, must read back as "Umowa o
            // dzieło", and the saved symbol must start with "UCP/".
            long p = TestDb.NowyPracownik("Zleceniobiorca");
            var f = Lista();
            Pole<DataGridView>(f, "dtg_ucp").Focus();
            f.AddItemClick(f, EventArgs.Empty);
            var e = Application.OpenForms.OfType<frm_umowa_ucp_edit>().Single();
            Pole<ComboBox>(e, "cmb_pracownik").SelectedValue = p;
            Pole<ComboBox>(e, "cmb_umowa_typ").SelectedValue = 202L;
            Pole<NumericUpDown>(e, "num_kwota").Value = 3000m;
            // OK saves and closes the editor. The contract is then found by its employee, and
            // Single fails if the editor saved nothing or saved twice.
            Pole<Button>(e, "btn_ok").PerformClick();

            DataRow u = PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, 0, p, 0, 0).Rows.Cast<DataRow>().Single();
            long id = (long)u["umowa_id"];
            Assert.Equal(202L, u["umowa_typ_id"]);
            Assert.Equal("Umowa o dzieło", u["umowa"]);
            Assert.StartsWith("UCP/", (string)u["symbol"]);
            // The register must be usable again after its editor has closed, because the next
            // steps drive it.
            Assert.True(f.Enabled);

            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            f.EditItemClick(f, EventArgs.Empty);
            e = Application.OpenForms.OfType<frm_umowa_ucp_edit>().Single();
            // The edit opens the editor loaded from the saved row, so the amount reads 3000 before
            // it is changed to 3500.
            Assert.Equal(3000m, Pole<NumericUpDown>(e, "num_kwota").Value);
            Pole<NumericUpDown>(e, "num_kwota").Value = 3500m;
            Pole<Button>(e, "btn_ok").PerformClick();
            Assert.Equal(3500m, PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, id, 0, 0, 0).Rows[0]["kwota"]);

            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            // Deleting asks "Usuń" first; only the Yes answer lets the row be removed.
            Komunikat("Usuń", DialogResult.Yes, () => f.DellItemClick(f, EventArgs.Empty));
            Assert.Equal(0, PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, id, 0, 0, 0).Rows.Count);
            f.Close();
        }

        [Fact]
        public void ContractWithSettlementsIsNotDeleted()
        {
            // A contract that has a settlement in period 204901 must survive the attempt to delete
            // it.
            long p = TestDb.NowyPracownik("Rozliczony");
            long id = Umowa(p, false, 0, 1000);
            Rozliczenie(id, 204901, 1000, 0);
            var f = Lista();
            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            string blad = null;
            // The error box opens only after the confirmation has been answered, so its Komunikat
            // runs inside the confirmation's action. The captured error text must say that the
            // contract has settlements.
            Komunikat("Usuń", DialogResult.Yes, () => Komunikat("Błąd", DialogResult.OK, () => f.DellItemClick(f, EventArgs.Empty), t => blad = t));
            Assert.Contains("posiada rozliczenia", blad);
            Assert.Equal(1, PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, id, 0, 0, 0).Rows.Count);
            f.Close();
        }

        [Fact]
        public void SettlementComputedPreviewedAndDeleted()
        {
            // Insured contract of 5000. The settlement is added in the editor, so the assertions
            // also check how the editor fills its fields.
            long p = TestDb.NowyPracownik("Rachunkowy");
            long id = Umowa(p, true, 0, 5000);
            var f = Lista();
            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            // With dtg_rozliczenia focused, AddItemClick adds a settlement of the selected
            // contract instead of a new contract. The editor starts from the contract's fixed
            // amount of 5000.
            Pole<DataGridView>(f, "dtg_rozliczenia").Focus();
            f.AddItemClick(f, EventArgs.Empty);
            var e = Application.OpenForms.OfType<frm_umowa_ucp_roz_edit>().Single();
            Assert.Equal(5000m, Pole<NumericUpDown>(e, "num_kwota").Value);
            // btn_egzekucje fills a deduction of 1756.10, which is half of netto 3512.19 (1756.095
            // rounded). That leaves 1756.09 to pay out.
            Pole<Button>(e, "btn_egzekucje").PerformClick();
            Assert.Equal(1756.10m, Pole<NumericUpDown>(e, "num_egzekucje").Value);
            Pole<Button>(e, "btn_ok").PerformClick();

            DataRow r = PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(App.SQLConnection, null, 0, id).Rows.Cast<DataRow>().Single();
            long roz = (long)r["umowa_roz_id"];
            // A settlement saved from the editor lands in the application's current period,
            // App.OkresBierzacy.
            Assert.Equal(App.OkresBierzacy.Okres_id, r["okres_id"]);
            // The expected figures hang together. Contributions are 685.50 of 5000, leaving
            // 4314.50. Health is 9% of 4314.50, so 388.31. Costs are 20% of 4314.50, so 862.90.
            // Tax is 12% of the rounded base 3452, so 414. Netto is then 5000 − 685.50 − 388.31 −
            // 414 = 3512.19.
            Assert.Equal(685.50m, (decimal)r["podeme"] + (decimal)r["podren"] + (decimal)r["podcho"]);
            Assert.Equal(388.31m, r["podzdr"]);
            Assert.Equal(862.90m, r["koszty"]);
            Assert.Equal(414m, r["podatek"]);
            Assert.Equal(3512.19m, r["netto"]);
            // wyplata is netto less the deduction: 3512.19 − 1756.10 = 1756.09.
            Assert.Equal(1756.09m, r["wyplata"]);

            Wybierz(f, "dtg_rozliczenia", "dtg_rozliczenia_umowa_roz_id", roz);
            string tekst = null;
            // The menu is fetched through the register's private method, and its item is found by
            // caption. The preview text must show the payout with a comma as group separator and a
            // point before the decimals.
            var podglad = ((ContextMenuStrip)Wywolaj(f, "dtg_rozliczenia_menu")).Items.Cast<ToolStripItem>().Single(i => i.Text == "Podgląd rozliczenia");
            // The frm_tekst handler copies the text and closes the window, so the click returns.
            TestDb.Odpowiedz<frm_tekst>(t => { tekst = t.Tekst; t.Close(); }, () => podglad.PerformClick());
            Assert.Contains("Do wypłaty", tekst);
            Assert.Contains("1,756.09", tekst);

            Wybierz(f, "dtg_rozliczenia", "dtg_rozliczenia_umowa_roz_id", roz);
            // The selected settlement is deleted through the same confirmation that contracts use.
            Komunikat("Usuń", DialogResult.Yes, () => f.DellItemClick(f, EventArgs.Empty));
            Assert.Equal(0, PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(App.SQLConnection, null, 0, id).Rows.Count);
            f.Close();
        }

        [Fact]
        public void RateTimesHoursWithoutInsurance()
        {
            // Hourly contract without insurance. 50 × 100 hours gives gross 5000 with no
            // contributions. Costs are 1000 (20%) and the base is 4000. Tax is 480 (12% of 4000),
            // so netto is 5000 − 480 = 4520.
            long id = Umowa(TestDb.NowyPracownik("Godzinowy"), false, 50, 0);
            DataRow r = Roz(Rozliczenie(id, 204902, 0, 100));
            Assert.Equal(5000m, r["brutto"]);
            Assert.Equal(0m, (decimal)r["podeme"] + (decimal)r["podren"] + (decimal)r["podcho"] + (decimal)r["podzdr"]);
            Assert.Equal(1000m, r["koszty"]);
            Assert.Equal(4000m, r["podstawa"]);
            Assert.Equal(480m, r["podatek"]);
            Assert.Equal(4520m, r["netto"]);
        }

        // The person's tax settings: no tax on civil contracts; his monthly relief, unless "no relief on civil contracts";
        // a contract for a specific work has no contributions even with social insurance.
        [Fact]
        public void BillTaxAndContributionsFollowThePersonsSettings()
        {
            // The tax settings are written directly to dbo.PracownikPlc. p gets
            // czy_podatek_ucp_nie, and q gets czy_ulgap with ulga 12.
            long p = TestDb.NowyPracownik("Bezpodatkowy"), q = TestDb.NowyPracownik("Ulgowy");
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, czy_podatek_ucp_nie) VALUES (@p, 1)", "@p", p);
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, czy_ulgap, ulga) VALUES (@p, 1, 12)", "@p", q);
            // Without tax on civil contracts the base is still worked out (5000 less 1000 costs
            // gives 4000), but the tax is 0. With no insurance, netto is the whole 5000.
            DataRow r = Roz(Rozliczenie(Umowa(p, false, 0, 0), 204908, 5000, 0));
            Assert.Equal(4000m, r["podstawa"]);
            Assert.Equal(0m, r["podatek"]);
            Assert.Equal(5000m, r["netto"]);

            // The relief of the payout year 2050: 3600 a year, 300 a month.
            long umowa = Umowa(q, false, 0, 0);
            // The tax scale for 2050 is replaced by a single bracket whose podatek of 3600 sets
            // the yearly relief. The finally block removes the row even when the assertion fails,
            // so the row does not outlive this check.
            TestDb.Sql("DELETE FROM dbo.PlcPrmPod WHERE rok = 2050");
            TestDb.Sql("INSERT INTO dbo.PlcPrmPod (rok, dochod_od, dochod_do, stawka, podatek) VALUES (2050, 0, NULL, 12, 3600)");
            // Tax of 480 on the 4000 base, less the 300 monthly relief, leaves 180.
            try { Assert.Equal(180m, Roz(Rozliczenie(umowa, 205008, 5000, 0))["podatek"]); }
            finally { TestDb.Sql("DELETE FROM dbo.PlcPrmPod WHERE rok = 2050"); }
            // With czy_ulga_ucp_nie set, the settlement in the same period is taxed at the full
            // 480.
            TestDb.Sql("UPDATE dbo.PracownikPlc SET czy_ulga_ucp_nie = 1 WHERE pracownik_id = @p", "@p", q);
            Assert.Equal(480m, Roz(Rozliczenie(umowa, 205008, 5000, 0))["podatek"]);

            // The contract is created with social insurance and only then switched to type 202 in
            // the table. Any missing contributions must therefore come from the contract type
            // alone.
            long dzielo = Umowa(q, true, 0, 0);
            TestDb.Sql("UPDATE dbo.PrcUmowaUCP SET umowa_typ_id = 202 WHERE umowa_id = @u", "@u", dzielo);
            r = Roz(Rozliczenie(dzielo, 204908, 5000, 0));
            Assert.Equal(0m, (decimal)r["podeme"] + (decimal)r["podren"] + (decimal)r["podcho"] + (decimal)r["podzdr"]);
        }

        [Fact]
        public void PeriodSettlementsClosedAndNumberedAndNumberEdited()
        {
            long p = TestDb.NowyPracownik("Zamykany");
            // Two contracts of one employee are both settled in 204812. Closing with the first
            // contract selected must close only its two settlements, numbered 1 and 2 in creation
            // order, and leave the other contract's r3 as a draft.
            long id = Umowa(p, false, 0, 1000), inna = Umowa(p, false, 0, 1000);
            long r1 = Rozliczenie(id, 204812, 1000, 0), r2 = Rozliczenie(id, 204812, 2000, 0), r3 = Rozliczenie(inna, 204812, 1000, 0);
            var f = Lista();
            // The close works on the period chosen in cmb_okres.
            Pole<ComboBox>(f, "cmb_okres").SelectedValue = 204812L;
            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            string info = null;
            // Closing asks "Zamknięcie rozliczeń" first, then reports the count in an "Info" box.
            // The Info box is answered inside the confirmation's action, and its text is kept.
            Komunikat("Zamknięcie rozliczeń", DialogResult.Yes, () => Komunikat("Info", DialogResult.OK, () => f.CloseItemClick(f, EventArgs.Empty), t => info = t));
            Assert.Contains("Zamknięto rozliczeń: 2", info);
            Assert.False((bool)Roz(r1)["czy_roboczy"]);
            // The bill number joins the settlement's number and the year of the period: number 1
            // in 204812 gives "1/2048".
            Assert.Equal("1/2048", Roz(r1)["rachunek"]);
            Assert.Equal(2, Roz(r2)["numer"]);
            Assert.True((bool)Roz(r3)["czy_roboczy"]);

            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            Wybierz(f, "dtg_rozliczenia", "dtg_rozliczenia_umowa_roz_id", r2);
            // "Edytuj numer rachunku" opens frm_dokNR. Setting Numer to 15 and accepting must
            // rebuild the bill as "15/2048", keeping the period's year.
            var numer = ((ContextMenuStrip)Wywolaj(f, "dtg_rozliczenia_menu")).Items.Cast<ToolStripItem>().Single(i => i.Text == "Edytuj numer rachunku");
            TestDb.Odpowiedz<frm_dokNR>(d => { d.Numer = 15; ((Button)d.AcceptButton).PerformClick(); }, () => numer.PerformClick());
            Assert.Equal("15/2048", Roz(r2)["rachunek"]);
            f.Close();
        }

        // The contract symbol takes the year's highest number + 1: a contract made after an earlier one was deleted
        // does not repeat the symbol that stands.
        [Fact]
        public void ContractAndBillNumberedFromTheirMasks()
        {
            // Two employees, so each contract can be found by its own person. TestDb.ZParametrem
            // runs the body with the masks umowa_ucp_symbol and umowa_ucp_rachunek set.
            long p = TestDb.NowyPracownik("Maskowany"), q = TestDb.NowyPracownik("Skreślony");
            TestDb.ZParametrem("umowa_ucp_symbol", "UZ/{rok}/{numer}", () => TestDb.ZParametrem("umowa_ucp_rachunek", "R/{numer}/{miesiac}/{umowa}", () =>
            {
                var f = Lista();
                // Adds a contract through the editor for the given person, dated 2038-11-05, whose
                // year fills {rok}. It is read back by the person, so each person must have
                // exactly one contract at that moment.
                Func<long, DataRow> umowa = osoba =>
                {
                    Pole<DataGridView>(f, "dtg_ucp").Focus();
                    f.AddItemClick(f, EventArgs.Empty);
                    var e = Application.OpenForms.OfType<frm_umowa_ucp_edit>().Single();
                    Pole<ComboBox>(e, "cmb_pracownik").SelectedValue = osoba;
                    Pole<System.Windows.Forms.DateTimePicker>(e, "dtp_data").Value = new DateTime(2038, 11, 5);
                    Pole<NumericUpDown>(e, "num_kwota").Value = 2000m;
                    Pole<Button>(e, "btn_ok").PerformClick();
                    return PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, 0, osoba, 0, 0).Rows.Cast<DataRow>().Single();
                };
                DataRow skreslona = umowa(q), u = umowa(p);
                Assert.Equal("UZ/2038/1", skreslona["symbol"]);
                Assert.Equal("UZ/2038/2", u["symbol"]);
                Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", (long)skreslona["umowa_id"]);
                Komunikat("Usuń", DialogResult.Yes, () => f.DellItemClick(f, EventArgs.Empty));
                // The first contract (number 1) is deleted. The next one takes the highest
                // remaining number plus one: 2 + 1 gives UZ/2038/3. A count-based number would
                // repeat the UZ/2038/2 that still stands.
                Assert.Equal("UZ/2038/3", umowa(q)["symbol"]);

                // The bill saved by the editor without a mask is numbered from the parameters' one when its period is closed.
                long r = Rozliczenie((long)u["umowa_id"], 203811, 2000, 0);
                // The bill is filled from the mask: {numer} is 1, {miesiac} is 11 from period
                // 203811, and {umowa} is the contract symbol, giving "R/1/11/UZ/2038/2".
                Pole<ComboBox>(f, "cmb_okres").SelectedValue = 203811L;
                Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", (long)u["umowa_id"]);
                Komunikat("Zamknięcie rozliczeń", DialogResult.Yes, () => Komunikat("Info", DialogResult.OK, () => f.CloseItemClick(f, EventArgs.Empty)));
                Assert.Equal("R/1/11/UZ/2038/2", Roz(r)["rachunek"]);
                f.Close();
            }));
        }

        [Fact]
        public void BillPrintStampsThePrintDate()
        {
            // Printing "Rachunek" asks for a date in frm_rap_sw_pracy. The chosen 2049-03-31 must
            // be written to the settlement's data_wdr and appear on the bill preview.
            long p = TestDb.NowyPracownik("Drukowany");
            long id = Umowa(p, true, 0, 1000);
            long roz = Rozliczenie(id, 204903, 1000, 0);
            var f = Lista();
            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            Wybierz(f, "dtg_rozliczenia", "dtg_rozliczenia_umowa_roz_id", roz);
            var rachunek = ((ContextMenuStrip)Wywolaj(f, "PrintMenu")).Items.Cast<ToolStripItem>().Single(i => i.Text == "Rachunek");
            TestDb.Odpowiedz<frm_rap_sw_pracy>(d =>
            {
                Pole<System.Windows.Forms.DateTimePicker>(d, "dtp_data").Value = new DateTime(2049, 3, 31);
                Pole<Button>(d, "btn_ok").PerformClick();
            }, () => rachunek.PerformClick());
            Assert.Equal(new DateTime(2049, 3, 31), Roz(roz)["data_wdr"]);

            // Last takes the most recently opened preview. Its UCPRach row must carry the stamped
            // date, the settlement's wyplata, and that amount spelled out in words.
            var podglad = Application.OpenForms.OfType<RaportPodglad>().Last();
            DataRow r = podglad.DataSet.Tables["UCPRach"].Rows[0];
            Assert.Equal(new DateTime(2049, 3, 31), r["data"]);
            Assert.Equal(Roz(roz)["wyplata"], r["rwyplata"]);
            Assert.False(string.IsNullOrEmpty(r["rwyplata_slownie"] as string));
            podglad.Close();
            f.Close();
        }

        [Fact]
        public void PostingAddedCopiedToAnotherSettlementAndLineDeleted()
        {
            // Two settlements of one contract in consecutive periods. Two posting lines of the
            // variable brutto are added to r1, differing only in the debit account.
            long id = Umowa(TestDb.NowyPracownik("Dekretowany"), false, 0, 1000);
            long r1 = Rozliczenie(id, 204904, 1000, 0), r2 = Rozliczenie(id, 204905, 1000, 0);
            var f = Lista();
            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            Wybierz(f, "dtg_rozliczenia", "dtg_rozliczenia_umowa_roz_id", r1);
            foreach (string konto in new[] { "402-1", "402-2" })
            {
                // With dtg_ucp_roz_dek focused, AddItemClick opens the posting editor for the
                // selected settlement r1.
                Pole<DataGridView>(f, "dtg_ucp_roz_dek").Focus();
                f.AddItemClick(f, EventArgs.Empty);
                var e = Application.OpenForms.OfType<frm_umowa_ucp_roz_dek_edit>().Single();
                Pole<ComboBox>(e, "cmb_zmienna").SelectedValue = "brutto";
                Pole<TextBox>(e, "txt_konto_wn").Text = konto;
                Pole<TextBox>(e, "txt_konto_ma").Text = "231";
                Pole<Button>(e, "btn_ok").PerformClick();
            }
            // Both lines get plan_id 2049, the year of period 204904. Table 2 of the returned set
            // holds the lines.
            Assert.Equal(new[] { "brutto/2049", "brutto/2049" }, PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, r1).Tables[2].Rows.Cast<DataRow>()
                .Select(d => d["zmienna"] + "/" + d["plan_id"]));
            ((ContextMenuStrip)Wywolaj(f, "dtg_rozliczenia_menu")).Items.Cast<ToolStripItem>().Single(i => i.Text == "Kopiuj dekretację").PerformClick();
            // "Kopiuj dekretację" was clicked with r1 selected. Selecting r2 and clicking "Wklej
            // dekretację" asks "Dekretacja", and the Yes answer writes the copied lines to r2.
            Wybierz(f, "dtg_rozliczenia", "dtg_rozliczenia_umowa_roz_id", r2);
            var wklej = ((ContextMenuStrip)Wywolaj(f, "dtg_rozliczenia_menu")).Items.Cast<ToolStripItem>().Single(i => i.Text == "Wklej dekretację");
            Komunikat("Dekretacja", DialogResult.Yes, () => wklej.PerformClick());

            DataTable dek2 = PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, r2).Tables[2];
            // pozycja joins the debit and credit accounts with " / ", in the order the lines were
            // added.
            Assert.Equal(new[] { "402-1 / 231", "402-2 / 231" }, dek2.Rows.Cast<DataRow>().Select(d => (string)d["pozycja"]));

            // Deleting a line of r2 must leave r1's two lines untouched, which shows that the
            // paste made separate rows.
            Wybierz(f, "dtg_ucp_roz_dek", "dtg_ucp_roz_dek_umowa_roz_dek_id", (long)dek2.Rows[0]["umowa_roz_dek_id"]);
            Komunikat("Usuń", DialogResult.Yes, () => f.DellItemClick(f, EventArgs.Empty));
            Assert.Equal(1, PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, r2).Tables[2].Rows.Count);
            Assert.Equal(2, PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, r1).Tables[2].Rows.Count);
            f.Close();
        }

        [Fact]
        public void PrintoutTransferAndInsuranceRegistrationOfAContract()
        {
            // An insured contract with settlements in 204906 and 204907. The "Rozliczenie"
            // printout, run with the first settlement selected, must hold only that settlement,
            // with its netto and the employee's name in the header.
            long p = TestDb.NowyPracownik("Zgłaszany");
            long id = Umowa(p, true, 0, 2000);
            long roz = Rozliczenie(id, 204906, 2000, 0);
            Rozliczenie(id, 204907, 500, 0);
            var f = Lista();
            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            Wybierz(f, "dtg_rozliczenia", "dtg_rozliczenia_umowa_roz_id", roz);
            ((ContextMenuStrip)Wywolaj(f, "PrintMenu")).Items.Cast<ToolStripItem>().Single(i => i.Text == "Rozliczenie").PerformClick();
            var podglad = Application.OpenForms.OfType<RaportPodglad>().Last();
            Assert.Equal("Rozliczenie", podglad.Text);
            DataRow r = podglad.DataSet.Tables["UCP_rozliczenie"].Rows.Cast<DataRow>().Single();
            Assert.Equal(Roz(roz)["netto"], r["netto"]);
            Assert.Equal("Zgłaszany Jan", podglad.DataSet.Tables["UCP_naglowek"].Rows[0]["pracownik"]);
            podglad.Close();

            // The transfer: refused without the person's account number, then written to the file the user names.
            Wybierz(f, "dtg_rozliczenia", "dtg_rozliczenia_umowa_roz_id", roz);
            // "Generuj przelew" opens frm_plc_lista_przelew. While the person has no account
            // number, its OK shows a "Przelew" box naming the person, and the window is then
            // closed.
            var przelew = ((ContextMenuStrip)Wywolaj(f, "dtg_rozliczenia_menu")).Items.Cast<ToolStripItem>().Single(i => i.Text == "Generuj przelew");
            // The file name is unique, so a run never reads a file left by another run.
            string blad = null, plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "przelew_" + Guid.NewGuid() + ".csv");
            TestDb.Odpowiedz<frm_plc_lista_przelew>(d =>
            {
                if (Pole<DataGridView>(d, "dtg_przelew").DataSource == null) return; // answered again once loaded
                Komunikat("Przelew", DialogResult.OK, () => Pole<Button>(d, "btn_ok").PerformClick(), t => blad = t);
                d.Close();
            }, () => przelew.PerformClick());
            Assert.Contains("Brak numeru konta: Zgłaszany Jan", blad);

            // Once the account number is set in dbo.Pracownik, the OK asks for a file in a "Save
            // As" dialog. The dialog is filled by typing the path into its editable combo and
            // pressing Save.
            TestDb.Sql("UPDATE dbo.Pracownik SET nr_konta = '61109010140000071219812874' WHERE pracownik_id = @p", "@p", p);
            TestDb.Odpowiedz<frm_plc_lista_przelew>(d =>
            {
                if (Pole<DataGridView>(d, "dtg_przelew").DataSource == null) return; // answered again once loaded
                TestDb.Odpowiedz<Form>(x =>
                {
                    x.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                    x.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                }, () => Pole<Button>(d, "btn_ok").PerformClick(), x => x.Text == "Save As");
            }, () => przelew.PerformClick());
            // The file is deleted before the assertion, so a failing check does not leave it
            // behind. Its second line must be the name, account, wyplata in N2, and the title
            // "Rachunek za 2049-06 do umowy" followed by the contract symbol, separated by
            // semicolons.
            string[] linie = System.IO.File.ReadAllLines(plik);
            System.IO.File.Delete(plik);
            Assert.Equal("Zgłaszany Jan;61109010140000071219812874;" + ((decimal)Roz(roz)["wyplata"]).ToString("N2") + ";Rachunek za 2049-06 do umowy "
                + PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, id, 0, 0, 0).Rows[0]["symbol"], linie[1]);

            // The registration editor's lists, as the ZUS registration area defines them.
            foreach (string combo in new[] { "cmb_identyfikator", "cmb_nfz", "cmb_tytub", "cmb_tytubp", "cmb_tytubn", "cmb_zawod", "cmb_warunki", "cmb_zwua_kod", "cmb_zwua_tryb", "cmb_zwua_tryb_pp", "cmb_zwua_strona" })
                TestDb.Sql("INSERT IGNORE INTO dbo.AppCombo VALUES ('frm_zus_zua_edit', @c, 'SELECT ''P'' AS symbol, ''PESEL'' AS nazwa')", "@c", combo);
            // The registration editor's combos are filled from dbo.AppCombo rows that each hold a
            // one-row query. INSERT IGNORE skips rows that already exist. dtg_ucp_zua, given the
            // selected row, must open frm_zus_zua_edit for the contract's person, with
            // chb_czy_ubeme checked for this insured contract and the contract symbol in the
            // caption.
            Wybierz(f, "dtg_ucp", "dtg_ucp_umowa_id", id);
            Wywolaj(f, "dtg_ucp_zua", Pole<DataGridView>(f, "dtg_ucp").SelectedRows[0]);
            var zua = Application.OpenForms.OfType<frm_zus_zua_edit>().Single();
            Assert.Equal(p, zua.Pracownik_id);
            Assert.True(Pole<CheckBox>(zua, "chb_czy_ubeme").Checked);
            Assert.Contains((string)PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, id, 0, 0, 0).Rows[0]["symbol"], zua.Text);
            zua.Close();
            f.Close();
        }
    }
}
