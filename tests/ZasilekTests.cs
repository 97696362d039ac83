/*
 * Drives the module's sickness-benefit and RSA-break forms and procedures against a test database,
 * then checks what lands in the tables and grids. Helpers seed data: an employee with twelve
 * closed payroll lists for 2023 plus one open list, and a filled benefit editor. Other helpers
 * read private form controls by reflection, show a form and pump messages until its Shown event
 * fires, and select grid rows by id. Each test then works a form the way a user would: buttons,
 * context menus, and modal dialogs answered through TestDb.Odpowiedz. It then reads the stored
 * benefits, breaks, settlements, basis months, linked time-record days and printout data sets back
 * through the module's list procedures or plain SQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RaportPodglad = RapidsBiznes.Controls.RaportPodglad;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>Sickness benefits and RSA breaks (menu "Lista zasiłków i przerw RSA") through their forms.</summary>
    public class ZasilekTests
    {
        // Net pay of the basis months: Jan-Jun 2023 gross 4000, Jul-Dec 6000, less 13.71 % social contributions.
        const decimal Netto1 = 4000m - 548.40m, Netto2 = 6000m - 822.60m;
        const decimal Podstawa = 4314.50m; // (6 * 3451.60 + 6 * 5177.40) / 12

        /// <summary>
        /// Reads a private instance field, such as a designer control, by its name. The field must
        /// be declared on the object's own runtime type, because reflection does not return private
        /// fields declared on base classes. A wrong name makes GetField return null and the call
        /// fails with NullReferenceException. A wrong T fails the cast.
        /// </summary>
        internal static T Pole<T>(object forma, string nazwa)
        {
            return (T)forma.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(forma);
        }

        /// <summary>Shows the form and waits until its OnShown (which loads the data) has run.</summary>
        internal static void Pokaz(Form forma)
        {
            // The flag is set by the Shown handler, which is attached before Show so that the
            // event cannot be missed.
            bool pokazana = false;
            forma.Shown += (s, e) => pokazana = true;
            forma.Show();
            // Pumps messages for at most 200 × 10 ms, about two seconds, and goes on even if Shown
            // never fired. The last DoEvents runs any messages that OnShown queued, such as grid
            // binding.
            for (int i = 0; i < 200 && !pokazana; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Application.DoEvents();
        }

        /// <summary>An employee with closed payroll lists for 2023 and an open one that does not count.</summary>
        internal static long PracownikZPlacami(string nazwisko, string pesel = "")
        {
            // The basis months are 2023: January to June gross 4000, July to December 6000.
            // Contributions are rounded to cents. For 4000 that is 390.40 + 60.00 + 98.00 =
            // 548.40, the Netto1 deduction.
            long prc = TestDb.NowyPracownik(nazwisko, "Jan", pesel);
            for (int m = 1; m <= 12; m++)
            {
                decimal brutto = m <= 6 ? 4000m : 6000m;
                DodajListe(prc, 202300 + m, true, brutto, Math.Round(brutto * 0.0976m, 2), Math.Round(brutto * 0.015m, 2), Math.Round(brutto * 0.0245m, 2));
            }
            // A second December 2023 list, left open, with gross 9000 and no contributions. The
            // tests that expect Podstawa and twelve basis months rely on it being left out, since
            // only closed lists count.
            DodajListe(prc, 202312, false, 9000m, 0m, 0m, 0m);
            return prc;
        }

        internal static void DodajListe(long prc, long okres, bool zamknieta, decimal brutto, decimal skleme, decimal sklren, decimal sklcho)
        {
            // Both inserts share the host connection. The position's lista_id comes from
            // LAST_INSERT_ID(), so the list insert must run directly before the position insert.
            // Any insert in between would link the position to the wrong row. podcho is stored as
            // the gross amount.
            TestDb.Sql("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp, nazwa, czy_zamknieta) VALUES (@o, @o, 'Lista', @z)", "@o", okres, "@z", zamknieta);
            TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, brutto, podcho, skleme, sklren, sklcho) VALUES (LAST_INSERT_ID(), @p, @b, @b, @e, @r, @c)",
                "@p", prc, "@b", brutto, "@e", skleme, "@r", sklren, "@c", sklcho);
        }

        internal static long KodAbs(string kod)
        {
            // Looks up the absence code's id. Rows[0] throws if the code is not in PrcRCPAbs, and
            // the cast needs the column to come back as a 64-bit integer.
            return (long)TestDb.Sql("SELECT abs_id FROM dbo.PrcRCPAbs WHERE kod = @k", "@k", kod).Rows[0][0];
        }

        /// <summary>Fills the benefit editor: sickness benefit (80 %) over the dates.</summary>
        static frm_prc_abs_zasilek_edit Zasilek(long prc, DateTime od, DateTime @do)
        {
            // Id 0 opens the editor for a new benefit of employee prc. Nothing is saved here; the
            // caller saves it with btn_ok or btn_rozlicz.
            var frm = new frm_prc_abs_zasilek_edit(0, prc);
            Pokaz(frm);
            Pole<ComboBox>(frm, "cmb_rodzaj").SelectedValue = KodAbs("ZC");
            Pole<DateTimePicker>(frm, "dtp_zasilek_od").Value = od;
            Pole<DateTimePicker>(frm, "dtp_zasilek_do").Value = @do;
            return frm;
        }

        internal static DataTable Zasilki(long prc)
        {
            // Reads the employee's benefits through the module's list procedure as the current
            // user. The tests use it to count the stored benefits and to read stawkam and
            // zasilek_id.
            return PrcAbsZasilek.pPrcAbsZasilek_lst(App.SQLConnection, null, 0, prc, 0, 0, null, null, 0, 0, PS_Usr.UsrId);
        }

        /// <summary>The employee's time-record days linked to a benefit or a break.</summary>
        static DataTable DniDokumentow(long prc)
        {
            // Returns only days tied to a benefit or a break, ordered by date. With a continuous
            // run of dates, a row's index is its day offset from the first day, which the absilg
            // check relies on.
            return TestDb.Sql("SELECT data, abs_id, absilg, zasilek_id, przerwa_id FROM dbo.PrcRCP WHERE pracownik_id = @p AND (zasilek_id IS NOT NULL OR przerwa_id IS NOT NULL) ORDER BY data", "@p", prc);
        }

        internal static void Zaznacz(DataGridView dtg, long id)
        {
            // Clears first, so only the row with the given id stays selected. The printout test
            // then adds a second row on purpose.
            dtg.ClearSelection();
            // Single throws if no row, or more than one row, has this id in the first cell. That
            // cell must hold a boxed long.
            dtg.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells[0].Value == id).Selected = true;
        }

        [Fact]
        public void ZasilekRozliczonyZPodstawyZamknietychListIUsunietyZListy()
        {
            long prc = PracownikZPlacami("Chorowity");
            // A time-record day on the benefit's first day. It gives that day planned hours of its
            // own, so the check can tell them from the default 8.
            RcpTests.Dzien(prc, new DateTime(2024, 1, 15), 6, 0);
            var frm = Zasilek(prc, new DateTime(2024, 1, 15), new DateTime(2024, 2, 10));

            // Computes the rates. The monthly rate is the average of the twelve net basis months,
            // 4314.50. The daily rate is that divided by 30: 4314.50 / 30 = 143.8167, rounded to
            // 143.82.
            Pole<Button>(frm, "btn_stawka").PerformClick();
            Assert.Equal(Podstawa, Pole<NumericUpDown>(frm, "num_stawkam").Value);
            Assert.Equal(143.82m, Pole<NumericUpDown>(frm, "num_stawkad").Value);

            // Saves the benefit and splits it into monthly settlements.
            Pole<Button>(frm, "btn_rozlicz").PerformClick();
            DataRow z = Zasilki(prc).Rows.Cast<DataRow>().Single();
            Assert.Equal(Podstawa, (decimal)z["stawkam"]);
            // Twelve basis months, one for each closed 2023 list. The open December list adds no
            // row.
            Assert.Equal(12, PrcAbsZasilek.pPrcAbsZasilekPod_lst(App.SQLConnection, null, 0, (long)z["zasilek_id"], 0).Rows.Count);
            // basis / 30 x days x 80 %: January 17 days, February 10 days
            DataTable roz = PrcAbsZasilek.pPrcAbsZasilekRoz_lst(App.SQLConnection, null, 0, (long)z["zasilek_id"], 0, 0);
            // January 15 to 31 is 17 days and February 1 to 10 is 10 days. The amount is computed
            // from the monthly rate, not the rounded daily rate: 4314.50 × 17 × 0.8 / 30 =
            // 1955.907, so 1955.91; 4314.50 × 10 × 0.8 / 30 = 1150.53.
            Assert.Equal(new[] { 202401L, 202402L }, roz.Rows.Cast<DataRow>().Select(r => (long)r["okres_id"]));
            Assert.Equal(new[] { (short)17, (short)10 }, roz.Rows.Cast<DataRow>().Select(r => (short)r["zasilek_dni"]));
            Assert.Equal(new[] { 1955.91m, 1150.53m }, roz.Rows.Cast<DataRow>().Select(r => (decimal)r["kwota"]));
            Assert.Equal("313", roz.Rows[0]["kodrsa"]);
            // Its days in the time records: the code, the planned hours (a day with a record keeps its 6 h, a Saturday none).
            DataTable dni = DniDokumentow(prc);
            // 17 + 10 = 27 calendar days, each carrying the benefit's absence code and id.
            Assert.Equal(27, dni.Rows.Count);
            Assert.All(dni.Rows.Cast<DataRow>(), r => { Assert.Equal(KodAbs("ZC"), r["abs_id"]); Assert.Equal(z["zasilek_id"], r["zasilek_id"]); });
            // Index 0 is January 15, which had its own record of 6 h. January 16 is a Tuesday with
            // 8 h, and January 20 is a Saturday with 0 h.
            Assert.Equal(new[] { 6m, 8m, 0m }, new[] { 15, 16, 20 }.Select(d => (decimal)dni.Rows[d - 15]["absilg"]));
            // The January settlement cancelled through the grid's menu: its days leave the time records.
            DataGridView dtg = Pole<DataGridView>(frm, "dtg_lista");
            // A right click on row 0, the January settlement, opens the grid's context menu. The
            // first visible column is used because a click has to land on a shown cell.
            RcpFormaTests.Klik(frm, "dtg_lista", 0, dtg.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, MouseButtons.Right);
            RcpFormaTests.Pozycja("Anulowanie rozliczenia").PerformClick();
            // Lets the cancellation's effects reach the database and grid before the days are read
            // back.
            Application.DoEvents();
            Assert.Equal(new DateTime(2024, 2, 1), DniDokumentow(prc).Rows.Cast<DataRow>().Min(r => (DateTime)r["data"]));
            frm.Close();

            var lista = new frm_prc_abs_zasilek_przerwa();
            Pokaz(lista);
            Pole<DateTimePicker>(lista, "dtp_filtr_data_od").Value = new DateTime(2024, 1, 1);
            Zaznacz(Pole<DataGridView>(lista, "dtg_zasilki"), (long)z["zasilek_id"]);
            // DellItemClick shows a confirmation titled "Usuwanie". Setting DialogResult to Yes on
            // that modal box closes it and lets the deletion go ahead.
            TestDb.Odpowiedz<Form>(mb => mb.DialogResult = DialogResult.Yes, () => lista.DellItemClick(lista, EventArgs.Empty), f => f.Text == "Usuwanie");
            // Deleting from the list form removes the benefit, its settlements and its links in
            // the time records: all three reads come back empty.
            Assert.Equal(0, Zasilki(prc).Rows.Count);
            Assert.Equal(0, PrcAbsZasilek.pPrcAbsZasilekRoz_lst(App.SQLConnection, null, 0, (long)z["zasilek_id"], 0, 0).Rows.Count);
            Assert.Empty(DniDokumentow(prc).Rows);
            lista.Close();
        }

        [Fact]
        public void ZasilekNachodzacyNaInnyOdrzucony()
        {
            long prc = PracownikZPlacami("Podwojny");
            var frm = Zasilek(prc, new DateTime(2024, 3, 1), new DateTime(2024, 3, 10));
            Pole<Button>(frm, "btn_ok").PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            // March 5 to 20 overlaps the saved March 1 to 10 benefit on days 5 to 10.
            var drugi = Zasilek(prc, new DateTime(2024, 3, 5), new DateTime(2024, 3, 20));
            string komunikat = null;
            // The save is refused with a box titled "Błąd". The answer records the title and
            // closes the box. The editor's DialogResult stays unset, so it is not OK.
            TestDb.Odpowiedz<Form>(mb => { komunikat = mb.Text; mb.Close(); }, () => Pole<Button>(drugi, "btn_ok").PerformClick(), f => f.Text == "Błąd");
            Assert.Equal("Błąd", komunikat);
            Assert.NotEqual(DialogResult.OK, drugi.DialogResult);
            Assert.Equal(1, Zasilki(prc).Rows.Count);
            drugi.Close();
        }

        [Fact]
        public void PodstawaZmienionaINaliczonaPonownie()
        {
            long prc = PracownikZPlacami("Podstawowy");
            // Saved with btn_ok only, so the basis is built without a settlement. zasilek_id is
            // read back from the stored row.
            var frm = Zasilek(prc, new DateTime(2024, 1, 2), new DateTime(2024, 1, 14));
            Pole<Button>(frm, "btn_ok").PerformClick();
            long zas = (long)Zasilki(prc).Rows[0]["zasilek_id"];

            var lista = new frm_prc_abs_zasilek_pod_lista(zas, prc);
            Pokaz(lista);
            // The basis list form reads the saved twelve months, and its StawkaMsc shows the same
            // average as the editor.
            Assert.Equal(12, Pole<DataGridView>(lista, "dtg_lista").Rows.Count);
            Assert.Equal(Podstawa, lista.StawkaMsc);

            // January 2023 left out of the basis: the rate is the average of the other 11 months.
            DataTable pod = PrcAbsZasilek.pPrcAbsZasilekPod_lst(App.SQLConnection, null, 0, zas, 0);
            // The basis row of January 2023 is found by its period, and the edit form is opened on
            // it.
            long styczen = (long)pod.Select("okres_id = 202301")[0]["zasilek_pod_id"];
            var edit = new frm_prc_abs_zasilek_pod_edit(styczen, zas, prc);
            Pokaz(edit);
            Assert.Equal(Netto1, Pole<NumericUpDown>(edit, "num_kwota_msc").Value);
            // Unchecking the flag takes the month out of the average. The rate becomes (5 ×
            // 3451.60 + 6 × 5177.40) / 11 = 48322.40 / 11, about 4392.95.
            Pole<CheckBox>(edit, "chb_czy_get").Checked = false;
            Pole<Button>(edit, "btn_ok").PerformClick();
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            Assert.Equal(Math.Round((5 * Netto1 + 6 * Netto2) / 11, 2), (decimal)Zasilki(prc).Rows[0]["stawkam"]);

            var szczegoly = new frm_prc_abs_zasilek_szczegoly(styczen);
            Pokaz(szczegoly);
            DataGridView poz = Pole<DataGridView>(szczegoly, "dtg_lista");
            // The January detail shows its single closed list, with the net value 3451.60, even
            // though podcho was stored as the gross 4000.
            Assert.Equal(Netto1, (decimal)((DataRowView)poz.Rows.Cast<DataGridViewRow>().Single().DataBoundItem)["podcho_wrt"]);
            szczegoly.Close();

            // After this recount the rate is Podstawa again, so the month left out by the edit
            // counts again.
            var nalicz = new frm_prc_abs_zasilek_nalicz(zas, true);
            Pokaz(nalicz);
            Pole<Button>(nalicz, "btn_ok").PerformClick();
            Assert.Equal(DialogResult.OK, nalicz.DialogResult);
            Assert.Equal(Podstawa, (decimal)Zasilki(prc).Rows[0]["stawkam"]);
            lista.Close();
        }

        [Fact]
        public void PrzerwaRozliczonaZKodemRsaIUsunietaZListy()
        {
            long prc = TestDb.NowyPracownik("Bezplatny");
            // The absence code of unpaid leave breaks: a code of leave type 6 flagged czy_przerwa (added when none is kept).
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbs (kod, nazwa) SELECT 'UB', 'Urlop bezpłatny' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM dbo.PrcRCPAbsPrm m WHERE m.czy_przerwa AND m.urlop_typ_id = 6)");
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbsPrm (abs_id, czy_przerwa, urlop_typ_id) SELECT LAST_INSERT_ID(), 1, 6 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM dbo.PrcRCPAbsPrm m WHERE m.czy_przerwa AND m.urlop_typ_id = 6)");
            // If several codes fit, the one with the lowest id is the one the days are expected to
            // carry.
            object kod = TestDb.Sql("SELECT MIN(abs_id) FROM dbo.PrcRCPAbsPrm WHERE czy_przerwa AND urlop_typ_id = 6").Rows[0][0];
            var frm = new frm_prc_abs_przerwa_edit(0, prc);
            Pokaz(frm);
            Pole<ComboBox>(frm, "cmb_rodzaj").SelectedValue = 2L; // urlop bezpłatny
            Pole<DateTimePicker>(frm, "dtp_data_od").Value = new DateTime(2024, 3, 10);
            Pole<DateTimePicker>(frm, "dtp_data_do").Value = new DateTime(2024, 4, 5);
            // btn_rozlicz saves the break and settles it by month. Przerwa_id then holds the new
            // id.
            Pole<Button>(frm, "btn_rozlicz").PerformClick();
            long przerwa = frm.Przerwa_id;
            DataTable roz = PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_lst(App.SQLConnection, null, 0, przerwa, 0, 0);
            // March 10 to 31 is 22 calendar days and April 1 to 5 is 5 days.
            Assert.Equal(new[] { (short)22, (short)5 }, roz.Rows.Cast<DataRow>().Select(r => (short)r["przerwa_dni"]));
            Assert.All(roz.Rows.Cast<DataRow>(), r => Assert.Equal("111", r["kodrsa"]));
            // The editor's grid: each settlement's working days and hours (Monday to Friday, 8 h a day).
            DataGridView grid = Pole<DataGridView>(frm, "dtg_lista");
            // March 10, 2024 is a Sunday, which leaves 15 weekdays in March and 5 in April. At 8 h
            // a day that gives 120 h and 40 h.
            Assert.Equal(new[] { 15, 5 }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["dtg_lista_przerwa_dni_rob"].Value)));
            Assert.Equal(new[] { 120m, 40m }, grid.Rows.Cast<DataGridViewRow>().Select(r => (decimal)r.Cells["dtg_lista_przerwa_godz_rob"].Value));
            DataTable dni = DniDokumentow(prc);
            Assert.Equal(27, dni.Rows.Count);
            Assert.All(dni.Rows.Cast<DataRow>(), r => { Assert.Equal(przerwa, r["przerwa_id"]); Assert.Equal(kod, r["abs_id"]); });
            frm.Close();

            // The RSA code of the April settlement picked from the list of codes.
            DataRow kwiecien = roz.Rows[1];
            // Edits the April settlement, period 202404, April 1 to 5, of the saved break.
            var edit = new frm_prc_abs_przerwa_edit_roz((long)kwiecien["przerwa_roz_id"], przerwa, 202404, prc, new DateTime(2024, 4, 1), new DateTime(2024, 4, 5));
            Pokaz(edit);
            // The condition waits until the code list has loaded rows. Without it, the answer
            // could run on an empty grid, and Single would throw.
            TestDb.Odpowiedz<frm_rsa_select>(rsa =>
            {
                DataGridView dtg = Pole<DataGridView>(rsa, "dtg_lista");
                dtg.ClearSelection();
                dtg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dtg_lista_kod_rsa"].Value == "151").Selected = true;
                Pole<Button>(rsa, "btn_ok").PerformClick();
            }, () => Pole<Button>(edit, "btn_kodrsa").PerformClick(), rsa => Pole<DataGridView>(rsa, "dtg_lista").Rows.Count > 0);
            Pole<Button>(edit, "btn_ok").PerformClick();
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            // Read back by the settlement's id: the chosen code is stored and the day count stays
            // 5.
            DataRow r2 = PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_lst(App.SQLConnection, null, (long)kwiecien["przerwa_roz_id"], przerwa, 0, 0).Rows[0];
            Assert.Equal("151", r2["kodrsa"]);
            Assert.Equal((short)5, r2["przerwa_dni"]);

            var lista = new frm_prc_abs_zasilek_przerwa();
            Pokaz(lista);
            Pole<DateTimePicker>(lista, "dtp_filtr_data_od").Value = new DateTime(2024, 1, 1);
            // Switches to the breaks tab before a break row is selected and deleted.
            Pole<TabControl>(lista, "tab_lista").SelectedIndex = 1;
            Zaznacz(Pole<DataGridView>(lista, "dtg_przerwy"), przerwa);
            TestDb.Odpowiedz<Form>(mb => mb.DialogResult = DialogResult.Yes, () => lista.DellItemClick(lista, EventArgs.Empty), f => f.Text == "Usuwanie");
            Assert.Equal(0, PrcAbsPrzerwa.pPrcAbsPrzerwa_lst(App.SQLConnection, null, 0, prc, 0, 0, null, null, 0, 0, PS_Usr.UsrId).Rows.Count);
            Assert.Empty(DniDokumentow(prc).Rows);
            lista.Close();
        }

        /// <summary>A paid break's settlement corrected, another cancelled and the cancellation undone, through the editor's menu.</summary>
        [Fact]
        public void PrzerwaKorygowanaAnulowanaICofnietaZMenu()
        {
            long prc = TestDb.NowyPracownik("Korygowana");
            var frm = new frm_prc_abs_przerwa_edit(0, prc);
            Pokaz(frm);
            Pole<ComboBox>(frm, "cmb_rodzaj").SelectedValue = 2L; // urlop bezpłatny
            Pole<DateTimePicker>(frm, "dtp_data_od").Value = new DateTime(2024, 6, 10);
            Pole<DateTimePicker>(frm, "dtp_data_do").Value = new DateTime(2024, 7, 5);
            Pole<Button>(frm, "btn_rozlicz").PerformClick();
            long przerwa = frm.Przerwa_id;
            frm.Close();
            // Every settlement of the break is given list id 1. The editor is then opened anew so
            // that it loads the settlements in that state.
            TestDb.Sql("UPDATE dbo.PrcAbsPrzerwaRoz SET lista_id = 1 WHERE przerwa_id = @p", "@p", przerwa);
            frm = new frm_prc_abs_przerwa_edit(przerwa, prc);
            Pokaz(frm);
            DataGridView dtg = Pole<DataGridView>(frm, "dtg_lista");
            // Finds the grid row whose settlement, reloaded by its own id, matches the
            // DataTable.Select filter. Single throws unless exactly one row matches.
            Func<string, int> wiersz = warunek => dtg.Rows.Cast<DataGridViewRow>().Single(r => PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_lst(App.SQLConnection, null,
                (long)r.Cells["dtg_lista_przerwa_roz_id"].Value, przerwa, 0, 0).Select(warunek).Length == 1).Index;
            // The steps run in this order. First June is corrected, which adds a correction row
            // and marks the original as corrected. Then the July row is cancelled. Then that
            // cancellation is undone: the third filter finds the row that step two flagged. Each
            // step right-clicks the row, clicks the menu item and answers Yes to the box of the
            // given title.
            foreach (var krok in new[] { Tuple.Create("okres_id = 202406", "Korekta przerwy", "Korekta"), Tuple.Create("okres_id = 202407 AND czy_skoryg = 0", "Anulowanie przerwy", "Anulowanie"),
                Tuple.Create("czy_anuluj = 1", "Cofnij anulowanie", "Cofnięcie anulowania") })
            {
                RcpFormaTests.Klik(frm, "dtg_lista", wiersz(krok.Item1), dtg.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, MouseButtons.Right);
                TestDb.Odpowiedz<Form>(mb => mb.DialogResult = DialogResult.Yes, () => RcpFormaTests.Pozycja(krok.Item2).PerformClick(), f => f.Text == krok.Item3);
                Application.DoEvents();
            }
            DataTable roz = PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_lst(App.SQLConnection, null, 0, przerwa, 0, 0);
            // The corrected June original, its correction, and July back to not cancelled, sorted
            // as text.
            Assert.Equal(new[] { "202406 0 1 0", "202406 1 0 0", "202407 0 0 0" }, roz.Rows.Cast<DataRow>().Select(r => r["okres_id"] + " " + Convert.ToInt32(r["czy_skoryg"]) + " " + Convert.ToInt32(r["czy_korekta"]) + " " + Convert.ToInt32(r["czy_anuluj"])).OrderBy(x => x));
            Assert.Equal(3, dtg.Rows.Count);
            // June 10 to 30 is 21 days and July 1 to 5 is 5 days. Once the cancellation is undone,
            // all 26 days are linked again.
            Assert.Equal(26, DniDokumentow(prc).Rows.Count);
            frm.Close();
        }

        [Fact]
        public void PrzerwaWychowawczaZCzlonkiemRodzinyEdytowanaIZapisanaDwaRazy()
        {
            long prc = TestDb.NowyPracownik("Wychowawczy");
            var frm = new frm_prc_abs_przerwa_edit(0, prc);
            Pokaz(frm);
            Pole<ComboBox>(frm, "cmb_rodzaj").SelectedValue = 3L; // urlop wychowawczy
            // Index 1 of the relationship list is the item whose text is checked after each
            // reload.
            Pole<ComboBox>(frm, "cmb_kod_pokrewienstwa").SelectedIndex = 1; // 11 - syn, córka
            Pole<TextBox>(frm, "txt_pokrew_nazwa").Text = "Ola";
            Pole<TextBox>(frm, "txt_uwagi").Text = "Uwagi";
            Pole<DateTimePicker>(frm, "dtp_data_od").Value = new DateTime(2024, 5, 1);
            Pole<DateTimePicker>(frm, "dtp_data_do").Value = new DateTime(2024, 5, 31);
            Pole<Button>(frm, "btn_ok").PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // Two edits in turn. Each one reloads the saved break and must still show the
            // relationship code. The stored name is the one from the last save, and the remark
            // entered at creation is kept.
            foreach (string nazwa in new[] { "Ola Nowak", "Ola Kowalska" })
                using (var edit = new frm_prc_abs_przerwa_edit(frm.Przerwa_id, prc))
                {
                    Pokaz(edit);
                    Assert.Equal("11 - syn, córka", Pole<ComboBox>(edit, "cmb_kod_pokrewienstwa").Text);
                    Pole<TextBox>(edit, "txt_pokrew_nazwa").Text = nazwa;
                    Pole<Button>(edit, "btn_ok").PerformClick();
                    Assert.Equal(DialogResult.OK, edit.DialogResult);
                }
            DataRow r = PrcAbsPrzerwa.pPrcAbsPrzerwa_lst(App.SQLConnection, null, frm.Przerwa_id, 0, 0, 0, null, null, 0, 0, PS_Usr.UsrId).Rows[0];
            Assert.Equal("11", r["pokrew"]);
            Assert.Equal("Ola Kowalska", r["pokrew_nazwa"]);
            Assert.Equal("Uwagi", r["opis"]);
            frm.Dispose();
        }

        [Fact]
        public void StawkaCiazySzpitalaIAlkoholu()
        {
            long prc = PracownikZPlacami("Stawkowy");
            // During pregnancy the sickness benefit is paid at 100 %.
            var frm = Zasilek(prc, new DateTime(2024, 4, 1), new DateTime(2024, 4, 10));
            // Pregnancy sets the rate to 100 %. April 1 to 10 is one settlement of 10 days. With a
            // rate of 4314.50 the amount would be 4314.50 / 30 × 10 = 1438.17.
            Pole<CheckBox>(frm, "chb_czy_ciaza").Checked = true;
            Pole<Button>(frm, "btn_rozlicz").PerformClick();
            DataRow r = PrcAbsZasilek.pPrcAbsZasilekRoz_lst(App.SQLConnection, null, 0, frm.Zasilek_id, 0, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal(100m, r["procent"]);
            Assert.Equal(Math.Round((decimal)r["stawkam"] / 30 * 10, 2), r["kwota"]);
            frm.Close();

            // Caused by alcohol, with hospital days May 8-9: nothing for May 1-5, 70 % in hospital, 80 % otherwise.
            frm = Zasilek(prc, new DateTime(2024, 5, 1), new DateTime(2024, 5, 12));
            Pole<CheckBox>(frm, "chb_czy_alkohol").Checked = true;
            Pole<CheckBox>(frm, "chb_szpital").Checked = true;
            Pole<DateTimePicker>(frm, "dtp_szpital_od").Value = new DateTime(2024, 5, 8);
            Pole<DateTimePicker>(frm, "dtp_szpital_do").Value = new DateTime(2024, 5, 9);
            Pole<Button>(frm, "btn_rozlicz").PerformClick();
            long zas = frm.Zasilek_id;
            DataRow[] roz = PrcAbsZasilek.pPrcAbsZasilekRoz_lst(App.SQLConnection, null, 0, zas, 0, 0).Rows.Cast<DataRow>().ToArray();
            // May 1 to 5 is 5 days at 0 %. May 6 to 7 is 2 days at 80 %, May 8 to 9 is 2 hospital
            // days at 70 %, and May 10 to 12 is 3 days at 80 %, each span in its own row.
            Assert.Equal(new[] { 0m, 80m, 70m, 80m }, roz.Select(x => (decimal)x["procent"]));
            Assert.Equal(new short[] { 5, 2, 2, 3 }, roz.Select(x => (short)x["zasilek_dni"]));
            // Only the 0 % and hospital rows are checked. With 4314.50, the hospital row is
            // 4314.50 / 30 × 2 × 0.7 = 201.34.
            Assert.Equal(new[] { 0m, Math.Round((decimal)roz[2]["stawkam"] / 30 * 2 * 0.7m, 2) }, new[] { roz[0], roz[2] }.Select(x => (decimal)x["kwota"]));
            frm.Close();
        }

        [Fact]
        public void ListaZasilkowIPrzerwZbioruOsobIOkresu()
        {
            long w = TestDb.NowyPracownik("Zbiorowy"), poza = TestDb.NowyPracownik("Pozazbiorowy");
            DateTime od = new DateTime(2025, 3, 10), @do = new DateTime(2025, 3, 20);
            foreach (long prc in new[] { w, poza })
            {
                long zas = 0, przerwa = 0; short blad = 0; string info = "";
                // A benefit and a break for March 10 to 20, 2025 are saved for each employee
                // straight through the procedures, with no form.
                PrcAbsZasilek.pPrcAbsZasilek(App.SQLConnection, null, 0, ref zas, prc, 1, "", od, od, KodAbs("ZC"), false, false, od, @do, od, @do,
                    0, 0, 0, null, null, 0, "", null, "", 0, 0, "", "test", ref blad, ref info);
                PrcAbsPrzerwa.pPrcAbsPrzerwa(App.SQLConnection, null, 0, ref przerwa, prc, "P1", od, od, 2, od, @do, "", null, "", 0m, false, "", "test", ref blad, ref info);
            }
            TestDb.Sql("INSERT INTO dbo.PrcUsrLista (nazwa, usr_id) VALUES ('Zbiór zasiłków', @u)", "@u", PS_Usr.UsrId);
            long zbior = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            // The person set holds only employee w, so only w's documents may pass the set filter.
            TestDb.Sql("INSERT INTO dbo.PrcUsrListaPoz (lista_id, pracownik_id) VALUES (@l, @p)", "@l", zbior, "@p", w);

            var lista = new frm_prc_abs_zasilek_przerwa();
            Pokaz(lista);
            Pole<DateTimePicker>(lista, "dtp_filtr_data_od").Value = new DateTime(2025, 1, 1);
            Pole<DateTimePicker>(lista, "dtp_filtr_data_do").Value = new DateTime(2025, 12, 31);
            Pole<ComboBox>(lista, "cmb_lista_osob").SelectedValue = zbior;
            // Reads column 1 of each grid row as the employee id.
            Func<string, long[]> osoby = grid => Pole<DataGridView>(lista, grid).Rows.Cast<DataGridViewRow>().Select(r => (long)r.Cells[1].Value).ToArray();
            Pole<ComboBox>(lista, "cmb_okres").SelectedValue = 202503L;
            Assert.Equal(new[] { w }, osoby("dtg_zasilki"));
            Assert.Equal(new[] { w }, osoby("dtg_przerwy"));
            // Both documents end on March 20, so filtering on April leaves both grids empty.
            Pole<ComboBox>(lista, "cmb_okres").SelectedValue = 202504L;
            Assert.Empty(osoby("dtg_zasilki"));
            Assert.Empty(osoby("dtg_przerwy"));
            lista.Close();
        }

        [Fact]
        public void WydrukiZasilkuIPrzerwyZBazy()
        {
            long prc = PracownikZPlacami("Drukowany");
            // January 1 to 30 is one settlement of 30 days. The amount is 4314.50 / 30 × 30 × 80 /
            // 100 = 3451.60.
            var frm = Zasilek(prc, new DateTime(2024, 1, 1), new DateTime(2024, 1, 30));
            Pole<Button>(frm, "btn_rozlicz").PerformClick();
            long zas = frm.Zasilek_id;
            frm.Close();
            // January 15 to February 10 gives two settlements, against one for the first benefit.
            frm = Zasilek(PracownikZPlacami("Współdrukowany"), new DateTime(2024, 1, 15), new DateTime(2024, 2, 10));
            Pole<Button>(frm, "btn_rozlicz").PerformClick();
            long zas2 = frm.Zasilek_id;
            frm.Close();
            long przerwa = 0; short blad = 0; string info = "";
            // A break of July 1 to 10 for the same employee, saved through the procedure for the
            // breaks tab's printouts.
            PrcAbsPrzerwa.pPrcAbsPrzerwa(App.SQLConnection, null, 0, ref przerwa, prc, "P1", new DateTime(2024, 7, 1), new DateTime(2024, 7, 1), 2,
                new DateTime(2024, 7, 1), new DateTime(2024, 7, 10), "", null, "", 0m, false, "", "test", ref blad, ref info);

            var lista = new frm_prc_abs_zasilek_przerwa();
            Pokaz(lista);
            Pole<DateTimePicker>(lista, "dtp_filtr_data_od").Value = new DateTime(2024, 1, 1);
            Zaznacz(Pole<DataGridView>(lista, "dtg_zasilki"), zas);
            decimal kwota = Math.Round(Podstawa / 30 * 30 * 80 / 100, 2);

            ds_zasilek ds = (ds_zasilek)Drukuj(lista, "mi_drukuj_dokument");
            Assert.Equal(zas, ds.naglowek.Rows[0]["zasilek_id"]);
            Assert.Equal(kwota, ds.rozliczenie.Rows.Cast<DataRow>().Single()["kwota"]);
            Assert.Equal(12, ds.podstawa.Rows.Count);

            ds = (ds_zasilek)Drukuj(lista, "mi_drukuj_lista");
            DataRow poz = ds.zasilek_lista.Select("zasilek_id = " + zas).Single();
            Assert.Equal(30, poz["dni"]);
            Assert.Equal(kwota, poz["kwota"]);
            // The sum row of the list printout must equal the total of its rows.
            Assert.Equal(ds.zasilek_lista.Rows.Cast<DataRow>().Sum(r => (decimal)r["kwota"]), ds.zasilek_lista_suma.Rows[0]["kwota"]);

            ds_kartoteka karta = (ds_kartoteka)Drukuj(lista, "mi_drukuj_karta");
            Assert.Equal(prc, karta.naglowek_karty.Rows[0]["pracownik_id"]);
            Assert.Equal(kwota, karta.pozycje_karty.Rows.Cast<DataRow>().Single()["kwota"]);

            // Two benefits printed together: every settlement row (1 + 2) and basis month (12 + 12) of each.
            DataGridView zasilki = Pole<DataGridView>(lista, "dtg_zasilki");
            Zaznacz(zasilki, zas2);
            // Adds the first benefit to the selection that Zaznacz left on the second, so both
            // benefits are printed.
            zasilki.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells[0].Value == zas).Selected = true;
            ds = (ds_zasilek)Drukuj(lista, "mi_drukuj_dokument");
            Assert.Equal(3, ds.rozliczenie.Rows.Count);
            Assert.Equal(24, ds.podstawa.Rows.Count);

            Pole<TabControl>(lista, "tab_lista").SelectedIndex = 1;
            Zaznacz(Pole<DataGridView>(lista, "dtg_przerwy"), przerwa);
            ds = (ds_zasilek)Drukuj(lista, "mi_drukuj_dokument");
            // The employee name is printed as surname and then first name.
            Assert.Equal("Drukowany Jan", ds.przerwa.Rows[0]["pracownik"]);
            ds = (ds_zasilek)Drukuj(lista, "mi_drukuj_lista");
            // July 1 to 10 counts as 10 days in the breaks list.
            Assert.Equal(10, ds.przerwy_lista.Select("przerwa_id = " + przerwa).Single()["dni"]);
            lista.Close();
        }

        /// <summary>Clicks a printout of the list form's print menu and returns the data set of the preview it opens.</summary>
        static DataSet Drukuj(Form lista, string pozycja)
        {
            // The menu item opens the report preview. Podglad then picks up that preview.
            Pole<ToolStripMenuItem>(lista, pozycja).PerformClick();
            return Podglad();
        }

        /// <summary>Closes the last report preview and returns its data set.</summary>
        internal static DataSet Podglad()
        {
            // The preview opened last is the one used. Last throws if no preview is open. The data
            // set is read after Close, so the test never leaves the preview open.
            RaportPodglad podglad = Application.OpenForms.OfType<RaportPodglad>().Last();
            podglad.Close();
            return podglad.DataSet;
        }
    }
}
