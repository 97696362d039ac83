/*
 * Exercises the panels of the payroll list form against a test database. Each test builds an
 * employee with a 5000 salary component on a fresh list through Lista, then opens the form on that
 * list's only position via P.Forma. It drives the panel buttons and text boxes, then checks both
 * the saved position row (read back by L.Pozycja) and the controls. Panel buttons work as toggles:
 * the first click makes the field editable, the second saves it and locks it again. Some tests
 * call the recompute or close procedures directly between form steps, so the order of those calls
 * decides what is asserted.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using L = Personel.Tests.PlcListaTests;
using P = Personel.Tests.PlcListaPozTests;

namespace Personel.Tests
{
    /// <summary>The position panels of the payroll list form (C13): overtime, costs, cash payout, list messages, PPK, reliefs.</summary>
    public class PlcListaPanelTests
    {
        /// <summary>
        /// Delegates to ZasilekTests.Pole to fetch the named control of type T from the form.
        /// </summary>
        static T Pole<T>(Form f, string nazwa) { return ZasilekTests.Pole<T>(f, nazwa); }

        /// <summary>
        /// Creates the employee, gives them component 1 worth 5000 from the given date, creates a
        /// list for the period and adds the employee to it. prc returns the employee id and the
        /// result is the list id; each test passes its own period.
        /// </summary>
        static long Lista(string nazwisko, long okres, out long prc)
        {
            prc = TestDb.NowyPracownik(nazwisko);
            L.Skladnik(prc, 1, 5000m, "2024-01-01");
            long lista = L.NowaLista("Lista " + nazwisko, okres);
            L.Dodaj(lista, prc);
            return lista;
        }

        // The overtime hours typed after the edit button and saved by it again, with their flags.
        [Fact]
        public void C13_GodzinyNadliczbowe()
        {
            long a, lista = Lista("Nadgodzinowy", 202505, out a);
            // Forma opens the form with this list's only position selected.
            using (var f = P.Forma(lista))
            {
                var btn = Pole<Button>(f, "btn_godz_n");
                // The first click switches the overtime fields into editing, which the assert
                // below checks through ReadOnly.
                btn.PerformClick();
                Assert.False(Pole<TextBox>(f, "txt_godz_n050").ReadOnly);
                // Typed with a comma decimal separator and saved as 8.5.
                Pole<TextBox>(f, "txt_godz_n050").Text = "8,5";
                Pole<TextBox>(f, "txt_godz_noc").Text = "4";
                Pole<BiznesCheckBox>(f, "chb_godz_n050b").Checked = true;
                // The second click saves the typed values and locks the fields again.
                btn.PerformClick();
                DataRow p = L.Pozycja(lista, a);
                // Only the typed fields and the ticked flag change: godz_n100 stays 0 and
                // godz_nocb stays false although night hours were typed.
                Assert.Equal(new object[] { 8.5m, true, 0m, 4m, false }, new[] { p["godz_n050"], p["godz_n050b"], p["godz_n100"], p["godz_noc"], p["godz_nocb"] });
                Assert.True(Pole<TextBox>(f, "txt_godz_n050").ReadOnly);
                // After saving, the box shows the stored value reformatted with two decimals in
                // the current culture.
                Assert.Equal(8.5m.ToString("N2"), Pole<TextBox>(f, "txt_godz_n050").Text);
                Assert.True(Pole<BiznesCheckBox>(f, "chb_godz_n050b").Checked);
                f.Close();
            }
        }

        // Costs typed on a position set its tax base and are kept when the list is computed again; refused once approved.
        [Fact]
        public void C13_Koszty()
        {
            long a, lista = Lista("Kosztowy", 202506, out a);
            using (var f = P.Forma(lista))
            {
                var btn = Pole<Button>(f, "btn_koszty");
                btn.PerformClick();
                Pole<TextBox>(f, "txt_koszty").Text = "300";
                btn.PerformClick();
                // kod and info are ref outputs of the procedure wrappers; the tests don't check
                // them.
                short kod = -255; string info = "";
                // Recomputing after the save must not overwrite the typed costs.
                PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, 0, "test", ref kod, ref info);
                DataRow p = L.Pozycja(lista, a);
                Assert.Equal(300m, p["koszty"]);
                // The tax base is the health base minus the costs, rounded to whole units away
                // from zero; for example a podzdr of 4315.50 would give 4016.
                Assert.Equal(Math.Round((decimal)p["podzdr"] - 300m, MidpointRounding.AwayFromZero), p["podpod"]);
                Assert.Equal(300m.ToString("N2"), Pole<TextBox>(f, "txt_koszty").Text);

                // Closes the list with 1; from here on saving the position is refused.
                PlcLista.pPlcLista_close(App.SQLConnection, null, 0, lista, 1, ref kod, ref info);
                // Entering edit mode still works on the approved list; the refusal only comes when
                // saving.
                btn.PerformClick();
                Pole<TextBox>(f, "txt_koszty").Text = "100";
                string tekst = null;
                // While the save click runs, the message box picked by L.Pytanie with caption Błąd
                // is answered: its text is recorded and it is closed with OK.
                TestDb.Odpowiedz<Form>(m => { tekst = ModulTests.Tekst(m); m.DialogResult = DialogResult.OK; }, () => btn.PerformClick(), m => L.Pytanie(m, "Błąd"));
                Assert.Equal("Lista płac jest zatwierdzona !", tekst);
                // The refused save leaves the earlier 300 in place.
                Assert.Equal(300m, L.Pozycja(lista, a)["koszty"]);
                f.Close();
            }
        }

        // The cash part of the payout typed on a position; the rest is paid by transfer.
        [Fact]
        public void C13_WyplataGotowka()
        {
            long a, lista = Lista("Gotówkowy", 202507, out a);
            using (var f = P.Forma(lista))
            {
                var btn = Pole<Button>(f, "btn_wyplatag");
                btn.PerformClick();
                // Typed with a dot separator, which the field also accepts.
                Pole<TextBox>(f, "txt_wyplatag").Text = "1000.00";
                btn.PerformClick();
                DataRow p = L.Pozycja(lista, a);
                Assert.Equal(1000m, p["wyplatag"]);
                // The transfer part is the payout minus the cash part, so a wyplata of 3600 would
                // leave 2600 in wyplatap.
                Assert.Equal((decimal)p["wyplata"] - 1000m, p["wyplatap"]);
                Assert.Equal(((decimal)p["wyplatap"]).ToString("N2"), Pole<TextBox>(f, "txt_wyplatap").Text);
                f.Close();
            }
        }

        // The list's messages: a position without components, a position whose deductions exceed netto.
        [Fact]
        public void C13_KomunikatyListy()
        {
            // A deduction component: employee a gets 1000 of pay and 2000 of this deduction, so
            // deductions exceed netto, while b gets no component at all.
            long potr = P.Definicja(9201, "Potrącenie C13 info", true);
            long a = TestDb.NowyPracownik("Zadłużony"), b = TestDb.NowyPracownik("Bezskładnikowy");
            L.Skladnik(a, 1, 1000m, "2024-01-01");
            L.Skladnik(a, potr, 2000m, "2024-01-01");
            long lista = L.NowaLista("Lista komunikaty", 202508);
            L.Dodaj(lista, a, b);
            using (var f = P.Forma(lista))
            {
                string tekst = null;
                TestDb.Odpowiedz<Form>(m => { tekst = ModulTests.Tekst(m); m.DialogResult = DialogResult.OK; },
                    () => Pole<Button>(f, "btn_lista_info").PerformClick(), m => L.Pytanie(m, "Komunikaty"));
                // One line per position, each ending in a newline; the employee added second is
                // listed first.
                Assert.Equal("Bezskładnikowy Jan: brak składników płacowych\nZadłużony Jan: potrącenia przekraczają netto\n", tekst);
                f.Close();
            }
        }

        // PPK amounts and the employee's reliefs in force shown by their info buttons; the social fund benefits of the position.
        [Fact]
        public void C13_PpkUlgiFunduszSocjalny()
        {
            long a, lista = Lista("Ulgowy", 202509, out a);
            // Component 9202 is marked as a social fund benefit; the panel below shows the 300
            // given to the employee.
            TestDb.Sql("INSERT INTO dbo.PlcListaSkl (skladnik_id, nazwa, czy_funsocjal) VALUES (9202, 'Zapomoga C13', 1)");
            L.Skladnik(a, 9202, 300m, "2024-01-01");
            // Two reliefs, the first dated within 2025 and the second within 2026; the reliefs
            // panel below is expected to show only the first.
            TestDb.Sql("INSERT INTO dbo.PrcPodZwl (pracownik_id, podzwl_id, data_od, data_do, wartosc) VALUES (@p, 1, '2025-01-01', '2025-12-31', 85528), " +
                "(@p, 2, '2026-01-01', '2026-12-31', 1)", "@p", a);
            short kod = -255; string info = "";
            // the employees' list takes the social fund components with its "Fundusz socjalny" set
            PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 101, true, "test", ref kod, ref info);
            // The setting is switched back in finally, so even a failing recompute leaves 101 set
            // to false for the other tests.
            try { PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, 0, "test", ref kod, ref info); }
            finally { PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 101, false, "test", ref kod, ref info); }
            using (var f = P.Forma(lista))
            {
                Assert.Equal(300m.ToString("N2"), Pole<TextBox>(f, "txt_kwolfss").Text);
                // Calls the private click handler through reflection with the form as sender; it
                // fills and shows the detail panel.
                f.GetType().GetMethod("btn_ppkppod_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                Assert.True(Pole<Panel>(f, "pan_szczegoly").Visible);
                // The five PPK lines must come in exactly this order.
                Assert.Equal(new object[] { "PPK podstawowa pracownika", "PPK dodatkowa pracownika", "PPK podstawowa pracodawcy", "PPK dodatkowa pracodawcy",
                    "Podstawa PPK" }, P.Linie(f).Select(r => P.Pole(r, "nazwa")).ToArray());
                f.GetType().GetMethod("btn_ulgazwl_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                // Single fails if the 2026 relief were listed as well.
                DataGridViewRow ulga = P.Linie(f).Single();
                Assert.Equal("Ulga dla młodych 2025-01-01 - 2025-12-31", P.Pole(ulga, "nazwa"));
                Assert.Equal(85528m, P.Pole(ulga, "wartosc"));
                f.Close();
            }
        }
    
        // A computed position's panels: the tax before the relief at the list's rate, the contribution sums and the hours of its time records.
        [Fact]
        public void C13_PodatekSkladkiGodziny()
        {
            long a, lista = Lista("Nadliczbowy", 202511, out a);
            // Two days of time records. Per column they sum to prcilgn50 3.5, prcilgn100 1,
            // prcilgn 3, prcilgp 1.5, prcrozlp 2 and prcrozlm 0.5. Below these show as godz_n050,
            // godz_n100, godz_noc, godz_pos, godz_rozl and godz_rozl_n; prcilgr is not shown.
            TestDb.Sql("INSERT INTO dbo.PrcRCP (okres_id, data, pracownik_id, prcilgr, prcilgp, prcilgn, prcilgn50, prcilgn100, prcrozlp, prcrozlm) VALUES " +
                "(202511, '2025-11-03', @p, 10, 1.5, 3, 2, 1, 2, 0), (202511, '2025-11-04', @p, 8, 0, 0, 1.5, 0, 0, 0.5)", "@p", a);
            // The list is flagged before it is recomputed; the hours asserted below come from the
            // records inserted above.
            TestDb.Sql("UPDATE dbo.PlcLista SET czy_generowac = 1 WHERE lista_id = @l", "@l", lista);
            short kod = -255; string info = "";
            PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, 0, "test", ref kod, ref info);
            using (var f = P.Forma(lista))
            {
                // 5000 gross: 4065 * 12 % before the relief of 300; contributions 488.00 + 75.00 + 122.50, the employer's
                // 488.00 + 325.00 + 83.50 and with the Labour Fund's 122.50 and FGŚP's 5.00; the hours taken from the records.
                Assert.Equal(new[] { 487.80m, 685.50m, 896.50m, 1024.00m, 3.5m, 1m, 3m, 1.5m, 2m, 0.5m }.Select(k => k.ToString("N2")),
                    new[] { "podnal", "suma_skl", "suma_skl_zak", "suma_sklfp_zak", "godz_n050", "godz_n100", "godz_noc", "godz_pos", "godz_rozl", "godz_rozl_n" }
                    .Select(n => Pole<TextBox>(f, "txt_" + n).Text));
                // The label shows the list's tax rate, the 12 % used in the tax figure.
                Assert.Equal("12%", Pole<Label>(f, "lbl_podprc").Text);
                f.Close();
            }
        }
}
}
