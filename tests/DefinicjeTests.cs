/*
 * Drives the personnel dictionary edit dialogs and their save, list and delete procedures against
 * the test database. Each test fills a dialog's private controls, presses OK and reads the stored
 * row back through the list procedure. Pole reaches the controls by reflection, and Zatwierdz
 * shows, fills and confirms a dialog while turning any unexpected message box into a failed
 * assertion. Wiersz picks the one row whose column matches a value. Tests that expect a refusal
 * wrap Zatwierdz in their own TestDb.Odpowiedz handler and pass true, so the box reaches that
 * handler. Procedures report through ref blad and info, with 0 for success and refusals at -100 or
 * lower.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>
    /// Definicje personelu, part 1: the dictionaries' edit dialogs and the procedures behind the
    /// lists of frm_prc_definicje (G1-G12).
    /// </summary>
    public class DefinicjeTests
    {
        /// <summary>
        /// Reads a private instance field by name, walking up from the runtime type through its
        /// base types. GetField with NonPublic does not return private fields declared on a base
        /// class, so the walk is needed to reach them. The loop stops at the first type that
        /// declares the name.
        /// </summary>
        static T Pole<T>(object forma, string nazwa)
        {
            Type t = forma.GetType();
            FieldInfo f = null;
            for (; f == null && t != null; t = t.BaseType)
                f = t.GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance);
            return (T)f.GetValue(forma);
        }

        /// <summary>Shows the dialog, lets the test fill it, clicks OK and returns its DialogResult.</summary>
        static DialogResult Zatwierdz(Form okno, Action<Form> wypelnij, bool oczekiwanyKomunikat = false)
        {
            // Show runs the dialog's load handling and DoEvents lets queued messages finish, so
            // the controls hold their loaded values before wypelnij changes them.
            okno.Show();
            Application.DoEvents();
            wypelnij(okno);
            // The click goes through btn_ok, so the dialog's own validation and save run exactly
            // as they do for a user.
            Action klik = () => Pole<Button>(okno, "btn_ok").PerformClick();
            // When the caller expects a message, the click runs bare so that the caller's outer
            // TestDb.Odpowiedz handler answers the box.
            if (oczekiwanyKomunikat)
                klik();
            else
            {
                // An unexpected message fails the test with its text instead of waiting for an answer.
                string komunikat = null;
                TestDb.Odpowiedz<Form>(f => { komunikat = ModulTests.Tekst(f); f.DialogResult = DialogResult.OK; }, klik, f => f.GetType().Name == "MessageBoxForm");
                // Assert.True takes the kept text as its failure message, so a failing test
                // reports what the dialog complained about; null means no box appeared.
                Assert.True(komunikat == null, komunikat);
            }
            // OK here means the dialog accepted and saved; a refused save leaves another result,
            // which the refusal tests check with NotEqual.
            return okno.DialogResult;
        }

        static DataRow Wiersz(DataTable dt, string kolumna, object wartosc)
        {
            // Object.Equals compares boxed values including their type, so the value must match
            // the column's type: 2031L finds a row in a bigint column while 2031 would not. Single
            // throws when no row or more than one row matches, so a duplicate also fails the test.
            return dt.Rows.Cast<DataRow>().Single(r => Equals(r[kolumna], wartosc));
        }

        [Fact]
        public void GroupAddedAndEditedThroughEditor()
        {
            long id;
            // Id 0 opens the dialog for a new entry. The new key is then found by symbol among all
            // rows, which the list procedure returns for id 0.
            using (frm_slo_grupa_edit okno = new frm_slo_grupa_edit(0))
            {
                Assert.Equal(DialogResult.OK, Zatwierdz(okno, f => { Pole<TextBox>(f, "txt_symbol").Text = "G-ADM"; Pole<TextBox>(f, "txt_nazwa").Text = "Administracja"; }));
                id = (long)Wiersz(RapidsBiznes.SQL.PrcSloGrupa.pPrcSloGrupa_lst(App.SQLConnection, null, 0), "symbol", "G-ADM")["grupa_id"];
            }
            // Reopening with the key checks that the dialog loads the stored name before the
            // change is saved over the same row.
            using (frm_slo_grupa_edit okno = new frm_slo_grupa_edit(id))
                Zatwierdz(okno, f => { Assert.Equal("Administracja", Pole<TextBox>(f, "txt_nazwa").Text); Pole<TextBox>(f, "txt_nazwa").Text = "Administracja biura"; });
            Assert.Equal("Administracja biura", RapidsBiznes.SQL.PrcSloGrupa.pPrcSloGrupa_lst(App.SQLConnection, null, id).Rows[0]["nazwa"]);

            // blad starts at -255, so a delete that never writes it cannot pass the check for 0.
            short blad = -255; string info = null;
            RapidsBiznes.SQL.PrcSloGrupa.pPrcSloGrupa_del(App.SQLConnection, null, id, "G-ADM", PS_Usr.Nazwa, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Empty(RapidsBiznes.SQL.PrcSloGrupa.pPrcSloGrupa_lst(App.SQLConnection, null, id).Rows);
        }

        [Fact]
        public void GroupWithTakenSymbolRefused()
        {
            // The first save creates the symbol; the second dialog reuses it and must be refused.
            using (frm_slo_grupa_edit okno = new frm_slo_grupa_edit(0))
                Zatwierdz(okno, f => Pole<TextBox>(f, "txt_symbol").Text = "G-DUP");
            using (frm_slo_grupa_edit okno = new frm_slo_grupa_edit(0))
            {
                string tytul = null;
                // The outer handler answers the refusal box and keeps its title. Zatwierdz gets
                // true, so it does not answer the box itself.
                TestDb.Odpowiedz<Form>(f => { tytul = f.Text; f.DialogResult = DialogResult.OK; },
                    () => Assert.NotEqual(DialogResult.OK, Zatwierdz(okno, f => Pole<TextBox>(f, "txt_symbol").Text = "G-DUP", true)),
                    f => f.GetType().Name == "MessageBoxForm");
                Assert.Equal("Zapis danych", tytul);
            }
            // Exactly one G-DUP row shows the refused save wrote nothing.
            Assert.Single(RapidsBiznes.SQL.PrcSloGrupa.pPrcSloGrupa_lst(App.SQLConnection, null, 0).Rows.Cast<DataRow>(), r => (string)r["symbol"] == "G-DUP");
        }

        [Fact]
        public void CostCentreSavedThroughEditor()
        {
            using (frm_slo_konkos_edit okno = new frm_slo_konkos_edit(0))
            {
                Zatwierdz(okno, f =>
                {
                    Pole<TextBox>(f, "txt_symbol").Text = "K-501";
                    Pole<TextBox>(f, "txt_nazwa").Text = "Produkcja";
                    Pole<TextBox>(f, "txt_konkos1").Text = "501-01";
                    Pole<CheckBox>(f, "chb_aktywny").Checked = false;
                });
                // KonKos_id holds the key of the row the dialog just saved, so the row is read
                // back without a search.
                DataRow r = PrcSlo.pPrcSloKonKos_lst(App.SQLConnection, null, okno.KonKos_id).Rows[0];
                Assert.Equal("K-501", r["symbol"]);
                Assert.Equal("501-01", r["konkos1"]);
                // The unchecked box must be stored as false rather than as an active default.
                Assert.False((bool)r["aktywny"]);
            }
        }

        [Fact]
        public void PayoutDefinitionKeepsListKindAndCannotGoWhileListed()
        {
            using (frm_slo_wyplata_edit okno = new frm_slo_wyplata_edit(0))
                Zatwierdz(okno, f =>
                {
                    Pole<TextBox>(f, "txt_symbol").Text = "W-UC";
                    Pole<TextBox>(f, "txt_nazwa").Text = "Umowy zlecenia";
                    // The combo takes the list kind as a long. The list procedure returns kind 102
                    // as rodzaj UC, and it returns the number length as a short.
                    Pole<ComboBox>(f, "cmb_rodzaj").SelectedValue = 102L;
                    Pole<TextBox>(f, "txt_maska").Text = "UC/{numer}/{rok}";
                    Pole<NumericUpDown>(f, "num_numer_dl").Value = 4;
                    Pole<TextBox>(f, "txt_numer_zn").Text = "0";
                });
            DataRow w = Wiersz(RapidsBiznes.SQL.PrcSloWyplata.pPrcSloWyplata_lst(App.SQLConnection, null, 0), "symbol", "W-UC");
            Assert.Equal("UC", w["rodzaj"]);
            Assert.Equal((short)4, w["numer_dl"]);

            // A payroll list that uses the definition makes it referenced, so the delete below
            // must be refused.
            TestDb.Sql("INSERT INTO dbo.PlcLista (wyplata_id, okres_id, okres_id_wyp) VALUES (@w, 203101, 203101)", "@w", w["wyplata_id"]);
            // blad starts at 0 here, so the check passes only if the procedure sets it to -100 or
            // lower.
            short blad = 0; string info = null;
            RapidsBiznes.SQL.PrcSloWyplata.pPrcSloWyplata_del(App.SQLConnection, null, (long)w["wyplata_id"], "W-UC", PS_Usr.Nazwa, ref blad, ref info);
            Assert.True(blad <= -100);
            Assert.Single(RapidsBiznes.SQL.PrcSloWyplata.pPrcSloWyplata_lst(App.SQLConnection, null, (long)w["wyplata_id"]).Rows);
        }

        [Fact]
        public void ListKindFlagChangesOnlyOnEmployeesList()
        {
            short blad = 0; string info = null;
            // Kind 101 accepts the flag and returns blad 0.
            PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 101, true, PS_Usr.Nazwa, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.True((bool)PlcListaRodz.pPlcListaRodz_lst(App.SQLConnection, null, 101).Rows[0]["czy_prc_funcocjal"]);
            // Kind 102 refuses the flag, and the value read back stays false, showing the refusal
            // wrote nothing. blad is still 0 from the first call, so the check depends on the
            // procedure writing it.
            PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 102, true, PS_Usr.Nazwa, ref blad, ref info);
            Assert.True(blad <= -100);
            Assert.False((bool)PlcListaRodz.pPlcListaRodz_lst(App.SQLConnection, null, 102).Rows[0]["czy_prc_funcocjal"]);
            // Clears kind 101's flag again after the checks; the result of this call is not
            // asserted.
            PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 101, false, PS_Usr.Nazwa, ref blad, ref info);
        }

        [Fact]
        public void MunicipalitySavedThroughEditor()
        {
            using (frm_slo_gmina_edit okno = new frm_slo_gmina_edit(0))
                Zatwierdz(okno, f =>
                {
                    Pole<TextBox>(f, "txt_symbol").Text = "1465011";
                    Pole<TextBox>(f, "txt_gmina").Text = "Warszawa";
                    Pole<TextBox>(f, "txt_powiat").Text = "Warszawa";
                    Pole<TextBox>(f, "txt_wojewodztwo").Text = "mazowieckie";
                    Pole<CheckBox>(f, "chb_czy_miejska").Checked = true;
                });
            DataRow g = Wiersz(PrcSlo.pPrcSloGmina_lst(App.SQLConnection, null, 0), "symbol", "1465011");
            Assert.Equal("mazowieckie", g["wojewodztwo"]);
            Assert.True((bool)g["czy_miejska"]);
            // aktywny was never touched in the dialog, so true comes from the dialog's default for
            // a new entry.
            Assert.True((bool)g["aktywny"]);
        }

        [Fact]
        public void OrgUnitAddedUnderParentWhichThenCannotGo()
        {
            // Adds a unit through the host's edit dialog and returns its key, found by name.
            // rodzic is the parent key, and podrzedny set to true creates the unit under it.
            Func<long, long, bool, string, long> dodaj = (id, rodzic, podrzedny, nazwa) =>
            {
                using (RapidsBiznes.Forms.frm_slo_komorka_edit okno = new RapidsBiznes.Forms.frm_slo_komorka_edit(id, rodzic, podrzedny))
                {
                    okno.Show();
                    Application.DoEvents();
                    Pole<TextBox>(okno, "txt_nazwa").Text = nazwa;
                    ((Button)okno.AcceptButton).PerformClick();
                    Assert.Equal(DialogResult.OK, okno.DialogResult);
                }
                return (long)Wiersz(RapidsBiznes.SQL.PrcSloKomorka.pPrcSloKomorka_lst(App.SQLConnection, null, 0), "nazwa", nazwa)["komorka_id"];
            };
            // The second unit is created with the first as its parent, and the list then reports
            // that parent as nad_id.
            long zarzad = dodaj(0, 0, false, "Zarząd K"), ksiegowosc = dodaj(0, zarzad, true, "Księgowość K");
            Assert.Equal(zarzad, (long)RapidsBiznes.SQL.PrcSloKomorka.pPrcSloKomorka_lst(App.SQLConnection, null, ksiegowosc).Rows[0]["nad_id"]);

            short blad = 0; string info = null;
            // A unit that still has a child is refused with blad at -100 or lower. The child then
            // deletes with blad 0, which also shows the procedure rewrote blad after the refusal.
            RapidsBiznes.SQL.PrcSloKomorka.pPrcSloKomorka_del(App.SQLConnection, null, zarzad, "Zarząd K", PS_Usr.Nazwa, ref blad, ref info);
            Assert.True(blad <= -100);
            RapidsBiznes.SQL.PrcSloKomorka.pPrcSloKomorka_del(App.SQLConnection, null, ksiegowosc, "Księgowość K", PS_Usr.Nazwa, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Empty(RapidsBiznes.SQL.PrcSloKomorka.pPrcSloKomorka_lst(App.SQLConnection, null, ksiegowosc).Rows);
        }

        [Fact]
        public void OccupationSubPositionGoesOneLevelDown()
        {
            // Each entry's symbol is the first three letters of its name, so all three entries
            // here share the symbol Spe; that is why the lookup goes by name.
            Func<long, long, int, bool, string, long> dodaj = (id, rodzic, numer, podrzedny, nazwa) =>
            {
                using (frm_slo_zawod_edit okno = new frm_slo_zawod_edit(id, rodzic, numer, podrzedny))
                    Zatwierdz(okno, f => { Pole<TextBox>(f, "txt_symbol").Text = nazwa.Substring(0, 3); Pole<TextBox>(f, "txt_nazwa").Text = nazwa; });
                return (long)Wiersz(PrcSlo.pPrcSloZawod_lst(App.SQLConnection, null, 0), "nazwa", nazwa)["zawod_id"];
            };
            // Trace: grupa is top level with numer 1. pod is added under it as a child and is
            // stored with numer 2, although 1 was passed. obok is added beside pod (podrzedny
            // false), so it takes pod's parent grupa as zawod_id_nad and keeps numer 2.
            long grupa = dodaj(0, 0, 1, false, "Specjaliści Z");
            long pod = dodaj(0, grupa, 1, true, "Specjaliści nauk Z");
            long obok = dodaj(0, pod, 2, false, "Specjaliści zdrowia Z");
            DataTable z = PrcSlo.pPrcSloZawod_lst(App.SQLConnection, null, 0);
            Assert.Equal((short)1, Wiersz(z, "zawod_id", grupa)["numer"]);
            Assert.Equal((short)2, Wiersz(z, "zawod_id", pod)["numer"]);
            Assert.Equal(grupa, (long)Wiersz(z, "zawod_id", obok)["zawod_id_nad"]);
            Assert.Equal((short)2, Wiersz(z, "zawod_id", obok)["numer"]);
        }

        // Save rules of G8/G9 through the wrappers their editors call (the editors: DefinicjePodatekTests).
        static dTabPod Skala(decimal od)
        {
            // Builds a one-bracket scale starting at od with no upper bound, rate 12 and amount 0.
            // With od above zero, the scale breaks the rule that it must start at zero.
            dTabPod skala = new dTabPod();
            skala.Add(0, 2031, od, null, 12m, 0m);
            return skala;
        }

        [Fact]
        public void TaxScaleBracketsCloseAtNextAndMustStartAtZero()
        {
            // blad starts at -255, so only a save that writes 0 passes.
            short blad = -255; string info = null;
            dTabPod skala = new dTabPod();
            // The brackets are given out of order. The stored year is sorted by start, and each
            // bracket's dochod_do is the next start: 0 ends at 30000, 30000 ends at 120000, and
            // the last stays open as DBNull.
            skala.Add(0, 2031, 120000m, null, 32m, 10800m);
            skala.Add(0, 2031, 0m, null, 12m, 0m);
            skala.Add(0, 2031, 30000m, null, 12m, 0m);
            PlcPrmPod.pPlcPrmPod(App.SQLConnection, null, 2031, skala, ref blad, ref info);
            Assert.Equal(0, blad);
            DataTable rok = PlcPrmPod.pPlcPrmPod_lst(App.SQLConnection, null, 2031);
            Assert.Equal(3, rok.Rows.Count);
            Assert.Equal(30000m, rok.Rows[0]["dochod_do"]);
            Assert.Equal(120000m, rok.Rows[1]["dochod_do"]);
            Assert.Equal(DBNull.Value, rok.Rows[2]["dochod_do"]);
            // The form's tree: the year row (no nad_id) above its brackets.
            DataTable drzewo = PlcPrmPod.pPlcPrmPod_lst(App.SQLConnection, null, 0);
            Assert.Equal(DBNull.Value, Wiersz(drzewo, "rok", 2031L)["nad_id"]);
            Assert.Equal(3, drzewo.Select("nad_id = 2031").Length);

            // Replacing the year with a scale that starts at 1000 is refused. The three stored
            // brackets remain, so a refused save does not clear the year.
            PlcPrmPod.pPlcPrmPod(App.SQLConnection, null, 2031, Skala(1000m), ref blad, ref info);
            Assert.True(blad <= -100);
            Assert.Equal(3, PlcPrmPod.pPlcPrmPod_lst(App.SQLConnection, null, 2031).Rows.Count);
        }

        [Fact]
        public void TaxReliefYearReplacedAndListedUnderItsYear()
        {
            short blad = -255; string info = null;
            dTabPod ulga = new dTabPod();
            // One relief row with both bounds given; przychod_do keeps the explicit upper bound
            // 85528 and kwota keeps the amount.
            ulga.Add(0, 2031, 68412m, 85528m, 6.68m, 4566.51m);
            PlcPrmPodUks.pPlcPrmPodUks(App.SQLConnection, null, 2031, ulga, ref blad, ref info);
            Assert.Equal(0, blad);
            DataRow p = PlcPrmPodUks.pPlcPrmPodUks_lst(App.SQLConnection, null, 2031).Rows.Cast<DataRow>().Single();
            Assert.Equal(85528m, p["przychod_do"]);
            Assert.Equal(4566.51m, p["kwota"]);
            // In the tree the year row is keyed by dane_id 2031, and its single relief row sits
            // under it.
            DataTable drzewo = PlcPrmPodUks.pPlcPrmPodUks_lst(App.SQLConnection, null, 0);
            Assert.Equal(DBNull.Value, Wiersz(drzewo, "dane_id", 2031L)["nad_id"]);
            Assert.Single(drzewo.Select("nad_id = 2031"));
        }

        [Fact]
        public void PayerWageMonthSavedThroughEditor()
        {
            long p = TestDb.NowyPracownik("Platnik");
            // The list has okres_id 203203 and okres_id_wyp 203204. The tree then reports the 5000
            // gross as wyppod under 203204 and as wypzus under 203203, so wyppod follows the
            // payout period and wypzus follows the list's own period.
            TestDb.Sql("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp) VALUES (203203, 203204)");
            // LAST_INSERT_ID() takes the key of the list inserted by the previous statement.
            TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, brutto) VALUES (LAST_INSERT_ID(), @p, 5000)", "@p", p);
            DataTable drzewo = PlcWynPlat.pPlcWynPlat_lst(App.SQLConnection, null, 0);
            // The year row for 2032 carries its year as the text dane.
            Assert.Equal("2032", Wiersz(drzewo, "dane_id", 2032L)["dane"]);
            Assert.Equal(5000m, Wiersz(drzewo, "dane_id", 203204L)["wyppod"]);
            Assert.Equal(5000m, Wiersz(drzewo, "dane_id", 203203L)["wypzus"]);

            // The editor opens with the payout period key and its label. It must show the computed
            // 5000 before the test overrides it with 5200 and sets czy_kwwynp.
            using (frm_plc_pit_podatek_edit okno = new frm_plc_pit_podatek_edit(203204, "2032-04"))
                Zatwierdz(okno, f =>
                {
                    Assert.Equal(5000m, Pole<NumericUpDown>(f, "num_kwwynp").Value);
                    Pole<NumericUpDown>(f, "num_kwwynp").Value = 5200m;
                    Pole<CheckBox>(f, "chb_czy_kwwynp").Checked = true;
                    Pole<CheckBox>(f, "chb_czy_closep").Checked = true;
                });
            DataRow m = PlcWynPlat.pPlcWynPlat_lst(App.SQLConnection, null, 203204).Rows[0];
            Assert.Equal(5200m, m["kwwynp"]);
            Assert.True((bool)m["czy_kwwynp"]);
            Assert.True((bool)m["czy_closep"]);
            // czy_closez was never touched, so it stays false while czy_closep is set.
            Assert.False((bool)m["czy_closez"]);
        }

        [Fact]
        public void GeneralParameterValueAddedAndEarlierDateRefused()
        {
            // Id 0 adds a new value for parameter 2; Numer reports the parameter the dialog saved
            // under.
            using (frm_plc_prm_zmi_edit okno = new frm_plc_prm_zmi_edit(0, 2))
            {
                Assert.Equal(DialogResult.OK, Zatwierdz(okno, f =>
                {
                    Pole<DateTimePicker>(f, "dtp_data_od").Value = new DateTime(2030, 1, 1);
                    Pole<NumericUpDown>(f, "num_wartosc").Value = 9000m;
                }));
                Assert.Equal(2, okno.Numer);
            }
            // A second value dated before the stored 2030-01-01 must be refused through a message
            // box, which the outer handler answers with OK.
            using (frm_plc_prm_zmi_edit okno = new frm_plc_prm_zmi_edit(0, 2))
                TestDb.Odpowiedz<Form>(f => f.DialogResult = DialogResult.OK,
                    () => Assert.NotEqual(DialogResult.OK, Zatwierdz(okno, f => Pole<DateTimePicker>(f, "dtp_data_od").Value = new DateTime(2029, 6, 1), true)),
                    f => f.GetType().Name == "MessageBoxForm");

            // Only the 2030 value exists for parameter 2, and as the latest value it has no end
            // date.
            DataTable wartosci = PlcPrmZmi.pPlcPrmZmi_lst(App.SQLConnection, null, 2, 0);
            DataRow r = wartosci.Rows.Cast<DataRow>().Single();
            Assert.Equal(9000m, r["wartosc"]);
            Assert.Equal(DBNull.Value, r["data_do"]);
            // The value of 1 July 2024 closes the one of January on 30 June.
            Assert.Equal(new DateTime(2024, 6, 30), PlcPrmZmi.pPlcPrmZmi_lst(App.SQLConnection, null, 1, 0).Rows[0]["data_do"]);
        }

        [Fact]
        public void CodeDictionaryEntrySavedThroughEditor()
        {
            // The Wykształcenie dictionary is looked up by name, and its slo_id is passed to the
            // entry dialog as the owning dictionary.
            long slownik = (long)Wiersz(PrcSlo.pPrcSloKod_lst(App.SQLConnection, null, 0), "nazwa", "Wykształcenie")["slo_id"];
            using (frm_slo_kod_poz_edit okno = new frm_slo_kod_poz_edit(0, slownik))
                Zatwierdz(okno, f => { Pole<TextBox>(f, "txt_kod").Text = "WYZ"; Pole<TextBox>(f, "txt_opis").Text = "Wyższe"; });
            DataRow r = Wiersz(PrcSlo.pPrcSloKodPoz_lst(App.SQLConnection, null, 0, slownik), "kod", "WYZ");
            Assert.Equal("Wyższe", r["opis"]);
            // aktywny is true for a new entry although the test never set it.
            Assert.True((bool)r["aktywny"]);
        }
    }
}
