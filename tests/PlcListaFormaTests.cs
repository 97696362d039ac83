/*
 * Drives the payroll list form the way the host's toolbar does and checks what lands in the
 * database and in the form's grids and labels. Each action test opens the form on one list,
 * focuses a grid and asks the form for the matching handler property by reflection, granting the
 * rights in Prawa while the getter runs. Dialogs raised by a handler are answered through
 * TestDb.Odpowiedz, and results are read back with the stored list procedures, so the form and the
 * data layer are checked together. The remaining tests cover new-list dates and numbering, the
 * period, unit, correction and name filters, the summary labels and a printout limited to one
 * unit.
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
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using L = Personel.Tests.PlcListaTests;
using P = Personel.Tests.PlcListaPozTests;

namespace Personel.Tests
{
    /// <summary>Payroll list actions as the host's toolbar starts them (the form's handlers, read with a grid focused), the list filters and summary.</summary>
    public class PlcListaFormaTests
    {
        /// <summary>
        /// Rights granted while a handler is read: approving and un-approving a list and editing
        /// its positions, which the approve, un-approve and position-edit tests need.
        /// </summary>
        const string Prawa = "ListaPlac_Zatwierdz,ListaPlac_Odtwierdz,PLC_Naliczenie_EdycjaPozyc";

        /// <summary>Focuses the grid, reads the form's handler (with the rights) and runs it.</summary>
        static void Obsluga(Form f, string siatka, string obsluga)
        {
            // The grid named by siatka must be the focused one before the handler is read, because
            // the same property serves several grids.
            DataGridView g = ZasilekTests.Pole<DataGridView>(f, siatka);
            f.Activate();
            g.Focus();
            // Pumps pending messages so focus has really moved before it is asserted; without this
            // the assert can fail on a form that has not yet processed the activation.
            DefinicjeFormaTests.Pompuj();
            Assert.True(g.Focused, siatka);
            EventHandler h = null;
            // Only the property getter runs inside ZPrawami; the handler it returns is called
            // afterwards, outside that scope.
            PpkTests.ZPrawami(Prawa, () => h = (EventHandler)f.GetType().GetProperty(obsluga).GetValue(f));
            Assert.NotNull(h);
            h(f, EventArgs.Empty);
            // Lets dialogs, refreshes and grid reloads started by the handler finish before the
            // caller asserts anything.
            DefinicjeFormaTests.Pompuj();
        }

        /// <summary>
        /// Reads one list header by id; SingleOrDefault yields null once the list has been deleted,
        /// which the deletion tests rely on, and throws if the query ever returned two rows.
        /// </summary>
        static DataRow Lista(long lista)
        {
            return PlcLista.pPlcLista_lst(App.SQLConnection, null, lista, 0, 0, 0, null, null, null, 1, 0, null, null, null).Rows.Cast<DataRow>().SingleOrDefault();
        }

        /// <summary>
        /// Opens the list form and selects the given list's row, so handlers that act on the
        /// current list start from it.
        /// </summary>
        static frm_plc_listaplac_lista Forma(long lista)
        {
            var f = new frm_plc_listaplac_lista();
            ZasilekTests.Pokaz(f);
            L.WierszListy(f, lista);
            return f;
        }

        /// <summary>Checks unit komorka (named nazwa) alone in the form's unit filter.</summary>
        internal static void Komorka(Form f, long komorka, string nazwa)
        {
            // Reaches the combo's private checked list through reflection because the filter reads
            // its checks from there rather than from Items.
            var kom = ZasilekTests.Pole<SoftinControls.CheckedComboBox>(f, "cmb_filtr_komorka");
            var pozycje = (CheckedListBox)typeof(SoftinControls.CheckedComboBox).GetField("_lista", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kom);
            foreach (object item in kom.Items)
                pozycje.Items.Add(item, ((DataRowView)item)["komorka_id"].Equals(komorka));
            kom.Text = nazwa; // as the drop-down closes
        }

        static void Wybierz(DataGridView g, string kolumna, object wartosc)
        {
            // Clears any previous selection first so exactly one row is selected when the handler
            // runs.
            g.ClearSelection();
            // Single throws when no row or more than one row has that value in the column, so a
            // missing or duplicated line fails here instead of in the handler.
            g.Rows.Cast<DataGridViewRow>().Single(r => P.Pole(r, kolumna).Equals(wartosc)).Selected = true;
            // Lets the form react to the selection change, e.g. refreshing the panels bound to the
            // selected line.
            Application.DoEvents();
        }

        // C2: the list header edited from EditItemClick in frm_plc_listaplac_edit; the booking and ZUS dates and a flag from their own fields.
        [Fact]
        public void C2_EdycjaListyZObslugi()
        {
            long lista = L.NowaLista("Lista C2 forma", 202601);
            // The edit window opens as an MDI child of the main window, so that window must be
            // shown before the handler runs.
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            using (var f = Forma(lista))
            {
                Obsluga(f, "dtg_lista", "EditItemClick");
                // The newest edit window is taken, in case earlier tests left others open.
                var e = App.OknoGlowne.MdiChildren.OfType<frm_plc_listaplac_edit>().Last();
                DefinicjeFormaTests.Pompuj();
                Assert.Equal("Lista C2 forma", ZasilekTests.Pole<TextBox>(e, "txt_nazwa").Text);
                ZasilekTests.Pole<TextBox>(e, "txt_nazwa").Text = "Lista C2 zmieniona";
                // Clearing the booking date is expected to store NULL, checked below as DBNull.
                ZasilekTests.Pole<DataPickerHiden>(e, "dtp_data_ksi").Value = null;
                ZasilekTests.Pole<DataPickerHiden>(e, "dtp_data_zus").Value = new DateTime(2026, 2, 15);
                ZasilekTests.Pole<CheckBox>(e, "chb_czy_kzp").Checked = true;
                ZasilekTests.Pole<Button>(e, "btn_ok").PerformClick();
                DefinicjeFormaTests.Pompuj();
                // The form's list row must show the new name right after OK, without reopening the
                // form.
                Assert.Equal("Lista C2 zmieniona", P.Pole(L.WierszListy(f, lista), "nazwa"));
                f.Close();
            }
            DataRow r = Lista(lista);
            Assert.Equal(DBNull.Value, r["data_ksi"]);
            Assert.Equal(new DateTime(2026, 2, 15), r["data_zus"]);
            // The PPK date field is left untouched here and is expected to hold today's date after
            // saving.
            Assert.Equal(DateTime.Today, r["data_ppk"]);
            Assert.True((bool)r["czy_kzp"]);
            // The garnishments flag was not touched and must stay false, while the KZP flag set
            // above is true.
            Assert.False((bool)r["czy_egzekucje"]);
        }

        // A new list takes only the dates given: the payout date is not its booking, ZUS or PPK date.
        [Fact]
        public void C2_NowaListaDatyOsobno()
        {
            long lista;
            // Disposing the edit form at the end of the block is safe because Lista_id is read
            // before it.
            using (var e = new frm_plc_listaplac_edit(0, false))
            {
                ZasilekTests.Pokaz(e);
                ZasilekTests.Pole<TextBox>(e, "txt_nazwa").Text = "Lista daty";
                ZasilekTests.Pole<ComboBox>(e, "cmb_okres").SelectedValue = 202602L;
                ZasilekTests.Pole<DataPickerHiden>(e, "dtp_data_wyp").Value = new DateTime(2026, 3, 10);
                ZasilekTests.Pole<DataPickerHiden>(e, "dtp_data_ppk").Value = new DateTime(2026, 3, 15);
                ZasilekTests.Pole<CheckBox>(e, "chb_czy_egzekucje").Checked = true;
                ZasilekTests.Pole<Button>(e, "btn_ok").PerformClick();
                // OK is expected only when the save succeeded; Lista_id is read after that.
                Assert.Equal(DialogResult.OK, e.DialogResult);
                lista = e.Lista_id;
            }
            DataRow r = Lista(lista);
            // The payout date is stored in data_wyp_ and must not be copied into the booking or
            // ZUS dates, which stay NULL.
            Assert.Equal(new DateTime(2026, 3, 10), r["data_wyp_"]);
            Assert.Equal(DBNull.Value, r["data_ksi"]);
            Assert.Equal(DBNull.Value, r["data_zus"]);
            Assert.Equal(new DateTime(2026, 3, 15), r["data_ppk"]);
            Assert.True((bool)r["czy_egzekucje"]);
            Assert.False((bool)r["czy_kzp"]);
        }

        // A new list left without a symbol is numbered from the mask of its payout definition (number padded as it says).
        [Fact]
        public void C2_NowaListaNumerowanaZMaskiWyplaty()
        {
            // The out parameters start at sentinel values so the assert proves the procedure set
            // them.
            long wyplata = 0; short blad = -255; string info = "";
            // Creates a payout definition with the symbol mask "LP/{numer}/{miesiac}/{rok}"; the
            // generated id comes back through wyplata.
            RapidsBiznes.SQL.PrcSloWyplata.pPrcSloWyplata(App.SQLConnection, null, ref wyplata, "WMASKA", "Wypłata z maską", "LP/{numer}/{miesiac}/{rok}", 101, 3, "0", ref blad, ref info);
            Assert.Equal(0, blad);
            using (var e = new frm_plc_listaplac_edit(0, false))
            {
                ZasilekTests.Pokaz(e);
                ZasilekTests.Pole<TextBox>(e, "txt_nazwa").Text = "Lista z maską";
                ZasilekTests.Pole<ComboBox>(e, "cmb_okres").SelectedValue = 203605L;
                ZasilekTests.Pole<ComboBox>(e, "cmb_wyplata").SelectedValue = wyplata;
                ZasilekTests.Pole<Button>(e, "btn_ok").PerformClick();
                // For period 203605 with no symbol typed, the mask gives LP/001/05/2036: {numer}
                // becomes 001, {miesiac} 05 and {rok} 2036.
                Assert.Equal("LP/001/05/2036", Lista(e.Lista_id)["symbol"]);
            }
        }

        // C3: a position's amounts edited from EditItemClick, then the position removed from DellItemClick (the position grid focused).
        [Fact]
        public void C3_PozycjaZObslugi()
        {
            long a = TestDb.NowyPracownik("Obsługowy");
            L.Skladnik(a, 1, 5000m, "2024-01-01");
            long lista = L.NowaLista("Lista C3 forma", 202603);
            L.Dodaj(lista, a);
            using (var f = P.Forma(lista))
            {
                // The callback can fire before the edit window has loaded its amounts, so it
                // returns and waits to be called again.
                TestDb.Odpowiedz<frm_plc_listaplac_poz_edit>(w =>
                {
                    DataTable dt = (DataTable)ZasilekTests.Pole<DataGridView>(w, "dtg_kwoty").DataSource;
                    if (dt == null) return; // answered again once loaded
                    // Sets the tax amount ("podatek") row to 150 in the grid's table, which OK
                    // then saves to the position.
                    dt.Select("kwota = 'podatek'")[0]["wartosc"] = 150m;
                    ZasilekTests.Pole<SoftinControls.SoftinPanelButton>(w, "btn_ok").PerformClick();
                    // Closes the window only if OK left it open, so the test does not hang on a
                    // modal dialog.
                    if (w.Visible) w.Close();
                }, () => Obsluga(f, "dtg_poz", "EditItemClick"));
                Assert.Equal(150m, L.Pozycja(lista, a)["podatek"]);

                // The third lambda picks only the confirmation whose text contains "Usuń", and Yes
                // confirms the removal.
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_poz", "DellItemClick"), m => L.Pytanie(m, "Usuń"));
                // No positions left for the list proves the removal reached the database, not only
                // the grid.
                Assert.Equal(0, PlcListaPoz.pPlcListaPoz_lst(App.SQLConnection, null, 0, lista, 0, 0, false, false, false, 1).Rows.Count);
                f.Close();
            }
        }

        // C4: a line of the BRUTTO panel edited from EditItemClick and another deleted from DellItemClick (the lines grid focused).
        [Fact]
        public void C4_LinieZObslugi()
        {
            // Two components on one position: base pay 4000 and a bonus 500, so brutto starts at
            // 4500.
            long placa = L.Definicja("Płaca C4 forma", false), premia = L.Definicja("Premia C4 forma", false);
            long a = TestDb.NowyPracownik("Liniowy");
            L.Skladnik(a, placa, 4000m, "2024-01-01");
            L.Skladnik(a, premia, 500m, "2024-01-01");
            long lista = L.NowaLista("Lista C4 forma", 202604);
            L.Dodaj(lista, a);
            using (var f = P.Forma(lista))
            {
                // Opens the BRUTTO panel so its lines grid is filled for the position.
                ZasilekTests.Pole<Button>(f, "btn_brutto").PerformClick();
                var linie = ZasilekTests.Pole<DataGridView>(f, "dtg_szczegoly_poz");
                Wybierz(linie, "skladnik_id", placa);
                TestDb.Odpowiedz<frm_plc_listaplac_poz_skl_edit>(w =>
                {
                    // An empty value field means the line has not loaded yet; the callback waits
                    // to be called again.
                    if (ZasilekTests.Pole<TextBox>(w, "txt_wartosc").Text == "") return; // answered again once loaded
                    ZasilekTests.Pole<TextBox>(w, "txt_wartosc").Text = "4200";
                    ZasilekTests.Pole<SoftinControls.SoftinPanelButton>(w, "btn_ok").PerformClick();
                }, () => Obsluga(f, "dtg_szczegoly_poz", "EditItemClick"));
                // Base pay raised from 4000 to 4200 while the bonus stays 500: 4200 + 500 = 4700.
                Assert.Equal(4700m, L.Pozycja(lista, a)["brutto"]);

                Wybierz(linie, "skladnik_id", premia);
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_szczegoly_poz", "DellItemClick"), m => L.Pytanie(m, "Usuń"));
                // With the bonus line deleted only the edited base pay remains, so brutto is 4200.
                Assert.Equal(4200m, L.Pozycja(lista, a)["brutto"]);
                f.Close();
            }
        }

        // C3 and C5: an employee added from AddItemClick (positions grid focused) to a December 2024 list with KZP and garnishments
        // takes what the module settles for the month: base pay 6000 less 5 benefit days (1000.00) and a 2-day break (16 of 176 h:
        // 545.45); the sickness benefit 700.00 (free of social contributions) and the car mileage 250.00 (free of all of them and of
        // tax) on lines of their own; then 3/5 of netto for alimony, the KZP deposit and installment, the loan's first installment.
        // Computed again nothing doubles; the list deleted from DellItemClick gives everything back.
        [Fact]
        public void C3_C5_ListaBierzeRozliczeniaOkresu()
        {
            long placa = L.Definicja("Płaca rozliczana", false), a = TestDb.NowyPracownik("Rozliczany");
            // Marks the component as base pay; the expected amounts below depend on the benefit
            // days and the break reducing it.
            TestDb.Sql("UPDATE dbo.PlcListaSkl SET czy_zasadnicza = 1 WHERE skladnik_id = @s", "@s", placa);
            L.Skladnik(a, placa, 6000m, "2024-01-01");
            TestDb.Sql("INSERT INTO dbo.PrcAbsZasilek (pracownik_id, data_wys, data_wpl, rodzaj_id, data_od, data_do, zasilek_od, zasilek_do) VALUES (@p, '2024-12-02', '2024-12-02', 0, '2024-12-02', '2024-12-06', '2024-12-02', '2024-12-06')", "@p", a);
            // LAST_INSERT_ID ties each settlement row to the row inserted just before it on the
            // same connection.
            TestDb.Sql("INSERT INTO dbo.PrcAbsZasilekRoz (zasilek_id, okres_id, zasilek_od, zasilek_do, zasilek_dni, kwota) VALUES (LAST_INSERT_ID(), 202412, '2024-12-02', '2024-12-06', 5, 700)");
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwa (pracownik_id, data_wys, data_wpl, rodzaj_id, przerwa_od, przerwa_do) VALUES (@p, '2024-12-09', '2024-12-09', 2, '2024-12-09', '2024-12-10')", "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwaRoz (przerwa_id, okres_id, przerwa_od, przerwa_do, przerwa_dni) VALUES (LAST_INSERT_ID(), 202412, '2024-12-09', '2024-12-10', 2)");
            TestDb.Sql("INSERT INTO dbo.PrcAbsUrlop (pracownik_id, data, abs_id, urlop_od, urlop_do) VALUES (@p, '2024-12-16', 0, '2024-12-16', '2024-12-17')", "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcAbsUrlopRoz (urlop_id, okres_id, urlop_od, urlop_do) VALUES (LAST_INSERT_ID(), 202412, '2024-12-16', '2024-12-17')");
            TestDb.Sql("INSERT INTO dbo.PrcSamochod (pracownik_id, okres_id, samochod, ilosc, stawka, kwota) VALUES (@p, 202412, 'WX 1', 250, 1, 250)", "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcEgzekucje (pracownik_id, czy_alimenty, symbol, data, wartosc, saldo) VALUES (@p, 1, 'KM 1/24', '2024-11-01', 3000, 3000)", "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcKZPPrc (pracownik_id, czy_kzp, wrt_skladka) VALUES (@p, 1, 50)", "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcKZP (pracownik_id, data_od, data_do, wartosc, rata) VALUES (@p, '2024-11-01', '2025-10-31', 1000, 100)", "@p", a);
            TestDb.Sql("INSERT INTO dbo.PrcPozyczka (pracownik_id, data_od, data_do, wartosc, rata, rata1) VALUES (@p, '2024-11-01', '2025-10-31', 2000, 200, 300)", "@p", a);
            // The KZP loan id is kept for reading its operations and balance in the snapshot.
            long kzp = (long)PrcKZP.pPrcKZP_lst(App.SQLConnection, null, a, 0).Rows[0]["kzp_id"];
            // benefit and break settlements' list, leave settlement's position, mileage's list, garnishment collected and left,
            // KZP loan operations and balance, company loan balance, member's deposit
            Func<object[]> stan = () => new object[] {
                PrcAbsZasilek.pPrcAbsZasilekRoz_lst(App.SQLConnection, null, 0, 0, 0, a).Rows[0]["lista_id"],
                PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_lst(App.SQLConnection, null, 0, 0, a, 0).Rows[0]["lista_id"],
                PrcAbsUrlop.pPrcAbsUrlopRoz_lst(App.SQLConnection, null, 0, 0, a, 0).Rows[0]["lista_poz_id"],
                PrcSamochod.pPrcSamochod_lst(App.SQLConnection, null, a, 0).Rows[0]["lista"],
                PrcEgzekucje.pPrcEgzekucje_lst(App.SQLConnection, null, a, 0).Rows[0]["pobrano"], PrcEgzekucje.pPrcEgzekucje_lst(App.SQLConnection, null, a, 0).Rows[0]["saldo"],
                PrcKZPOpe.pPrcKZPOpe_lst(App.SQLConnection, null, 0, kzp).Rows.Count, PrcKZP.pPrcKZP_lst(App.SQLConnection, null, a, kzp).Rows[0]["saldo"],
                PrcPozyczka.pPrcPozyczka_lst(App.SQLConnection, null, a, 0).Rows[0]["saldo"], PrcKZPPrc.pPrcKZPPrc_lst(App.SQLConnection, null, a).Rows[0]["wklad"] };
            // Snapshot of the settlements before any list uses them; the same values must come
            // back once the list is deleted.
            object[] wolne = stan();

            long lista = L.NowaLista("Lista C3 rozliczenia", 202412);
            // The list is opened to KZP and garnishments directly in the table, so deductions from
            // both are taken when the employee is added.
            TestDb.Sql("UPDATE dbo.PlcLista SET czy_kzp = 1, czy_egzekucje = 1 WHERE lista_id = @l", "@l", lista);
            using (var f = Forma(lista))
            {
                TestDb.Odpowiedz<RapidsBiznes.Forms.frm_pracownik_select>(w =>
                {
                    // Choosing the employee by id is enough for the selection window; the name
                    // parts are left empty.
                    w.SelectedPracownik = new RapidsBiznes.SQL.Personel.Pracownik(a, "", "");
                    w.AcceptButton.PerformClick();
                }, () => Obsluga(f, "dtg_poz", "AddItemClick"));
                DataRow p = L.Pozycja(lista, a);
                // The position id is needed to list the position's lines.
                long poz = (long)p["lista_poz_id"];
                // social base 4454.55: contributions 610.72; health 9 % of 5404.55 - 250 - 610.72 = 4543.83; tax 4294 * 12 % - 300 -> 215
                Assert.Equal(new object[] { 5404.55m, 4454.55m, 610.72m, 250m, 4543.83m, 408.94m, 4294m, 215m, 4169.89m, 2951.93m, 1217.96m, 700m },
                    new[] { p["brutto"], p["podeme"], (decimal)p["skleme"] + (decimal)p["sklren"] + (decimal)p["sklcho"], p["przych_zwl"], p["podzdr"],
                        p["sklzdrz"], p["podpod"], p["podatek"], p["netto"], p["potrin"], p["wyplata"], p["grpzus"] });
                // Each line as component:value, with s added when the line cannot be edited.
                Func<string> linie = () => string.Join(" ", PlcListaPoz.pPlcListaPozSkl_lst(App.SQLConnection, null, poz, 0, 0).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => r["skladnik_id"] + ":" + ((decimal)r["wartosc"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ((bool)r["czy_edit"] ? "" : "s")));
                // system lines (s: not editable) first
                string oczekiwane = "101:700.00s 103:250.00s 104:2501.93s 105:50.00s 106:100.00s 107:300.00s " + placa + ":4454.55";
                Assert.Equal(oczekiwane, linie());
                // After adding, every settlement points at this list or position; alimony 2501.93
                // is 3/5 of 4169.89, leaving 3000 - 2501.93 = 498.07; one KZP operation brings
                // 1000 - 100 = 900; the loan's first installment 300 brings 2000 to 1700; the
                // deposit is 50; the mileage row holds LP.
                object[] wziete = { lista, lista, poz, "LP", 2501.93m, 498.07m, 1, 900m, 1700m, 50m };
                Assert.Equal(wziete, stan());

                short kod = -255; string info = "";
                // Computing the list again must not take any settlement twice: lines, snapshot and
                // payout stay exactly as after adding.
                PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, 0, "test", ref kod, ref info);
                Assert.Equal(oczekiwane, linie());
                Assert.Equal(wziete, stan());
                Assert.Equal(1217.96m, L.Pozycja(lista, a)["wyplata"]);
                // Deleting a mileage entry already paid on a list is refused with kod -100.
                PrcSamochod.pPrcSamochod_del(App.SQLConnection, null, (long)PrcSamochod.pPrcSamochod_lst(App.SQLConnection, null, a, 0).Rows[0]["ryczsam_id"], a, "test", ref kod, ref info);
                Assert.Equal(-100, kod); // paid on the list

                // The list row is selected again before deleting, since the earlier steps may have
                // moved the grid's current row.
                L.WierszListy(f, lista);
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_lista", "DellItemClick"), m => L.Pytanie(m, "Usuń"));
                Assert.Null(Lista(lista));
                f.Close();
            }
            // Deleting the list must release every settlement, returning the snapshot taken before
            // the list existed.
            Assert.Equal(wolne, stan());
        }

        // C6 and C5: the list approved from CloseItemClick, un-approved from CloseUndoItemClick, then deleted from DellItemClick.
        [Fact]
        public void C6_C5_ZatwierdzOdtwierdzUsunZObslugi()
        {
            long a = TestDb.NowyPracownik("Zatwierdzany z menu");
            long lista = L.NowaLista("Lista C6 forma", 202605);
            L.Dodaj(lista, a);
            using (var f = Forma(lista))
            {
                // Approving sets status_id to 1 and un-approving returns it to 0; the row is
                // selected again after each step so the next handler sees the refreshed list.
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_lista", "CloseItemClick"), m => L.Pytanie(m, "Zatwierdzenie"));
                Assert.Equal(1L, Lista(lista)["status_id"]);
                L.WierszListy(f, lista);
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_lista", "CloseUndoItemClick"), m => L.Pytanie(m, "Odtwierdź"));
                Assert.Equal(0L, Lista(lista)["status_id"]);
                L.WierszListy(f, lista);
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_lista", "DellItemClick"), m => L.Pytanie(m, "Usuń"));
                Assert.Null(Lista(lista));
                f.Close();
            }
        }

        // C1: the period filter (a year takes its months), the unit filter and the correction check limit the lists; the
        // summary shows the chosen list's persons and payout.
        [Fact]
        public void C1_FiltryISuma()
        {
            // A fresh unit, so only employee a belongs to it and the unit filter can tell the two
            // lists apart.
            TestDb.Sql("INSERT INTO dbo.PrcSloKomorka (nazwa) VALUES ('Dział filtrowany')");
            long komorka = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            long a = TestDb.NowyPracownik("Filtrowany"), b = TestDb.NowyPracownik("Niefiltrowany");
            TestDb.Sql("UPDATE dbo.Pracownik SET komorka_id = @k WHERE pracownik_id = @p", "@k", komorka, "@p", a);
            L.Skladnik(a, 1, 5000m, "2012-01-01");
            long styczen = L.NowaLista("Lista filtr styczeń", 201201), luty = L.NowaLista("Lista filtr luty", 201202);
            L.Dodaj(styczen, a);
            L.Dodaj(luty, b);
            using (var f = Forma(styczen))
            {
                Func<long[]> listy = () => ZasilekTests.Pole<DataGridView>(f, "dtg_lista").Rows.Cast<DataGridViewRow>().Select(r => (long)P.Pole(r, "lista_id")).ToArray();
                // The summary counts persons on the selected list: the January list has one.
                Assert.Equal("1", ZasilekTests.Pole<Label>(f, "lbl_zlicz").Text);
                // The payout label uses the current culture's N2 format, so the expected text is
                // built the same way.
                Assert.Equal(((decimal)L.Pozycja(styczen, a)["wyplata"]).ToString("N2"), ZasilekTests.Pole<Label>(f, "lbl_wyplata").Text);

                var okres = ZasilekTests.Pole<ComboBox>(f, "cmb_filtr_okres");
                // A month value keeps only that month's lists; the year value 2012 below keeps
                // every month of 2012, here January and February.
                okres.SelectedValue = 201201L;
                Assert.Equal(new[] { styczen }, listy());
                okres.SelectedValue = 2012L;
                Assert.Equal(new[] { styczen, luty }, listy().OrderBy(x => x).ToArray());
                // The count label reads selected rows over shown lists, e.g. "( liczba dokumentów
                // : 1 / 2 )" with one of two selected.
                Func<int, string> liczba = n => "( liczba dokumentów : " + ZasilekTests.Pole<DataGridView>(f, "dtg_lista").SelectedRows.Count + " / " + n + " )";
                Assert.Equal(liczba(2), ZasilekTests.Pole<Label>(f, "lbl_liczba").Text);

                // Only employee a is in the unit, so the February list holding employee b drops
                // out and the total becomes 1.
                Komorka(f, komorka, "Dział filtrowany");
                Assert.Equal(new[] { styczen }, listy());
                Assert.Equal(liczba(1), ZasilekTests.Pole<Label>(f, "lbl_liczba").Text);

                // Neither list is a correction, so checking the correction filter leaves the grid
                // empty.
                ZasilekTests.Pole<CheckBox>(f, "filtr_czy_korekta").CheckState = CheckState.Checked;
                Assert.Empty(listy());
                f.Close();
            }
        }
    
        // C1: four lists selected, then the name filter keeps one: no error box; several lists show no positions, the one
        // selected afterwards its own.
        [Fact]
        public void C1_FiltrNazwyPrzyKilkuListach()
        {
            long[] listy = new long[4], prc = new long[4];
            for (int i = 0; i < 4; i++)
            {
                prc[i] = TestDb.NowyPracownik("Wielolistowy" + i);
                // Only the fourth list's name starts with "Korekta wielu list", so the name filter
                // below keeps it alone.
                listy[i] = L.NowaLista((i == 3 ? "Korekta wielu list " : "Lista wielu list ") + i, 201303);
                L.Dodaj(listy[i], prc[i]);
            }
            var bledy = new List<string>();
            // A 100 ms timer closes any message box that appears and records its text, so an error
            // box cannot block the test and is caught by the empty-list assert.
            using (var czas = new Timer { Interval = 100 })
            using (var f = Forma(listy[0]))
            {
                czas.Tick += (s, e) =>
                {
                    Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name == "MessageBoxForm");
                    if (m != null) { bledy.Add(ModulTests.Tekst(m)); m.DialogResult = DialogResult.OK; }
                };
                czas.Start();
                DataGridView dtg_lista = ZasilekTests.Pole<DataGridView>(f, "dtg_lista"), dtg_poz = ZasilekTests.Pole<DataGridView>(f, "dtg_poz");
                dtg_lista.ClearSelection();
                foreach (DataGridViewRow r in dtg_lista.Rows)
                    r.Selected = listy.Contains((long)P.Pole(r, "lista_id"));
                DefinicjeFormaTests.Pompuj();
                Assert.Equal(0, dtg_poz.Rows.Count);
                ZasilekTests.Pole<TextBox>(f, "filtr_nazwa").Text = "Korekta wielu list";
                DefinicjeFormaTests.Pompuj();
                // Filtering away selected rows must not raise any message box.
                Assert.Empty(bledy);
                L.WierszListy(f, listy[3]);
                // Selecting the remaining list afterwards shows only its own employee's position.
                Assert.Equal(new[] { prc[3] }, dtg_poz.Rows.Cast<DataGridViewRow>().Select(r => (long)P.Pole(r, "pracownik_id")));
                f.Close();
            }
        }

        // C9 from the toolbar with a unit chosen in the filter, "only the chosen units" answered Yes: the printout holds that unit's positions.
        [Fact]
        public void C9_WydrukWybranejKomorki()
        {
            TestDb.Sql("INSERT INTO dbo.PrcSloKomorka (nazwa) VALUES ('Dział drukowany')");
            long komorka = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            long a = TestDb.NowyPracownik("Drukowany w dziale"), b = TestDb.NowyPracownik("Drukowany poza działem");
            TestDb.Sql("UPDATE dbo.Pracownik SET komorka_id = @k WHERE pracownik_id = @p", "@k", komorka, "@p", a);
            L.Skladnik(a, 1, 5000m, "2024-01-01");
            L.Skladnik(b, 1, 4000m, "2024-01-01");
            long lista = L.NowaLista("Lista C9 komórka", 204203);
            // Employee a, in the unit, earns 5000; employee b, outside it, 4000, so the totals
            // show which positions were printed.
            L.Dodaj(lista, a, b);
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            using (var f = Forma(lista))
            {
                // The unit filter is set first and the list row selected afterwards, so the print
                // handler sees both.
                Komorka(f, komorka, "Dział drukowany");
                L.WierszListy(f, lista);
                // Yes answers the print question (the one containing "Wydruk listy płac"), so the
                // printout takes only the chosen units.
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_lista", "PrintItemClick"), m => L.Pytanie(m, "Wydruk listy płac"));
                var druk = App.OknoGlowne.MdiChildren.OfType<frm_plc_lista_wyplat_print>().Last();
                ZasilekTests.Pole<Button>(druk, "btn_drukuj").PerformClick();
                // The printout's data set is read from the preview rather than from the printer.
                DataSet ds = ZasilekTests.Podglad();
                druk.Close();
                Assert.Equal(new[] { a }, ds.Tables["pozycje"].Rows.Cast<DataRow>().Select(r => (long)r["pracownik_id"]).ToArray());
                // The sum table must hold a's 5000 alone, without b's 4000.
                Assert.Equal(5000m, ds.Tables["pozycje_suma"].Rows[0]["brutto"]);
                f.Close();
            }
        }
}
}
