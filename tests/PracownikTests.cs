/*
 * Drives the employee-list editor dialogs end to end against the test database. Each test opens a
 * dialog as an MDI child of the main window, fills its controls by name, clicks OK and reads back
 * what the stored procedures list. A WinForms timer, started for each test instance, answers any
 * message box a dialog raises and records its text in a static list. Pokaz clears that list and Ok
 * copies it, so a test can assert on validation messages. Dialogs opened through Pokaz are
 * remembered until Dispose closes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>
    /// Employee list, part 1: the employee, contract, category, cost account, calendar, RCP period,
    /// exemption, payroll, pay component and leave editors, opened with the arguments the list passes.
    /// </summary>
    public class PracownikTests : IDisposable
    {
        /// <summary>
        /// Ticks on the UI thread only while messages are pumped. That happens in Pompuj and inside
        /// a message box's own modal loop, so the timer can answer a box that blocks PerformClick.
        /// </summary>
        readonly Timer _odpowiedzi = new Timer { Interval = 100 };
        /// <summary>
        /// Static, so the timer handler and the static helpers share one list; each Pokaz starts it
        /// empty and Ok returns a copy.
        /// </summary>
        static readonly List<string> Komunikaty = new List<string>();
        /// <summary>
        /// Every dialog opened through Pokaz, kept until Dispose.
        /// </summary>
        static readonly List<Form> Otwarte = new List<Form>();

        /// <summary>Every message box that opens during a test is answered: Yes to a question, OK otherwise.</summary>
        public PracownikTests()
        {
            _odpowiedzi.Tick += (s, e) =>
            {
                // Only a visible form whose type name contains MessageBox is treated as a message
                // box; with none open the tick does nothing.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                // The shown text is read by reflection from the box's non-public instance field
                // msgbox_text.
                Komunikaty.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)));
                // A box with a Yes button is a question and gets Yes, so a confirmation lets the
                // action go on; any other box gets OK. Setting DialogResult on the modal box
                // closes it.
                f.DialogResult = f.Controls.OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
            };
            _odpowiedzi.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first, so no tick runs while the dialogs below are being
            // closed.
            _odpowiedzi.Stop();
            _odpowiedzi.Dispose();
            // A dialog left open by a refusal is closed here, not by the finalizer.
            foreach (Form f in Otwarte.Where(f => !f.IsDisposed))
            {
                f.Close();
                f.Dispose();
            }
            Otwarte.Clear();
        }

        /// <summary>
        /// Finds the control by name anywhere under f, nested containers included. Single throws
        /// when the name matches no control or several, so a renamed control fails the test at
        /// once.
        /// </summary>
        static T K<T>(Control f, string nazwa) where T : Control { return (T)f.Controls.Find(nazwa, true).Single(); }

        static void Pompuj()
        {
            // Ten rounds of DoEvents let Load handlers, data binding and queued timer ticks run
            // before the test goes on.
            for (int i = 0; i < 10; i++) Application.DoEvents();
        }

        static T Pokaz<T>(T f) where T : Form
        {
            // Clearing here makes the messages Ok returns belong to this dialog only.
            Komunikaty.Clear();
            Otwarte.Add(f);
            // The main window is shown so it can host the dialog as an MDI child.
            App.OknoGlowne.Show();
            App.OknoGlowne.ShowMdiChildForm(f);
            Pompuj();
            return f;
        }

        /// <summary>Clicks OK; the messages shown by the dialog since it opened.</summary>
        static List<string> Ok(Form f)
        {
            // A message box raised by the click is answered by the timer inside the box's modal
            // loop; Pompuj then lets the dialog finish.
            K<Button>(f, "btn_ok").PerformClick();
            Pompuj();
            // ToList copies, so messages recorded later do not change the returned list.
            return Komunikaty.ToList();
        }

        /// <summary>Puts one dictionary item (id, name) into the dialog's pick list and picks it.</summary>
        static void Wybierz(Form f, string combo, long id)
        {
            // Builds a one-row table with the columns id and nazwa, e.g. (7, "Pozycja 7") for id
            // 7.
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(long));
            dt.Columns.Add("nazwa", typeof(string));
            dt.Rows.Add(id, "Pozycja " + id);
            ComboBox cmb = K<ComboBox>(f, combo);
            // The source is cleared first, so the new ValueMember and DisplayMember are not
            // checked against the list the dialog had bound. The new table is then bound and the
            // id selected by value.
            cmb.DataSource = null;
            cmb.ValueMember = "id";
            cmb.DisplayMember = "nazwa";
            cmb.DataSource = dt;
            cmb.SelectedValue = id;
        }

        /// <summary>
        /// All dates fall in 2030, e.g. D(3, 31) is 2030-03-31.
        /// </summary>
        static DateTime D(int m, int d) { return new DateTime(2030, m, d); }

        [Fact]
        public void B2_NowyPracownikIPoprawka()
        {
            frm_pracownik_edit okno = Pokaz(new frm_pracownik_edit(0, false));
            K<TextBox>(okno, "txt_nazwisko").Text = "Edytowany";
            // With only the surname filled, the save is refused with the message asking for
            // surname and first name, and no id is assigned.
            Assert.Contains(Ok(okno), m => m.Contains("Podaj nazwisko i imię"));
            Assert.Equal(0, okno.Pracownik_id);

            K<TextBox>(okno, "txt_imie").Text = "Adam";
            K<TextBox>(okno, "txt_pesel").Text = "80010112345";
            // Index 1 of the sex list is expected to be stored as plec = true.
            K<ComboBox>(okno, "cmb_plec").SelectedIndex = 1;
            Ok(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);

            // Reopening with the new id checks that the saved PESEL loads back before the position
            // is changed.
            frm_pracownik_edit edycja = Pokaz(new frm_pracownik_edit(okno.Pracownik_id, false));
            Assert.Equal("80010112345", K<TextBox>(edycja, "txt_pesel").Text);
            K<TextBox>(edycja, "txt_stanowisko").Text = "Księgowa";
            Ok(edycja);

            DataRow r = RapidsBiznes.SQL.Personel.Pracownik.pPracownik_lst(App.SQLConnection, null, okno.Pracownik_id, 1, 0).Rows[0];
            // The list's pracownik column joins the surname and the first name with a space.
            Assert.Equal("Edytowany Adam", r["pracownik"]);
            Assert.Equal("Księgowa", r["stanowisko"]);
            Assert.True((bool)r["plec"]);
        }

        [Fact]
        public void B3_UsunieciePracownikaZUmowaOdmowione()
        {
            long z_umowa = TestDb.NowyPracownik("Zatrudniony");
            long bez = TestDb.NowyPracownik("Kandydat");
            // One employment contract row is enough for the first employee's deletion to be
            // refused.
            TestDb.Sql("INSERT INTO dbo.PrcUmowaUPR (pracownik_id, data, data_od, umowa_od) VALUES (@p, '2030-01-01', '2030-01-01', '2030-01-01')", "@p", z_umowa);
            short blad = 0; string info = "";
            PracownikDane.pPracownik_del(App.SQLConnection, null, z_umowa, "test", ref blad, ref info);
            // blad -100, with an info text naming employment contracts, marks the refusal.
            Assert.Equal(-100, blad);
            Assert.Contains("umowy o pracę", info);
            // blad still holds -100 from the first call, so the 0 asserted next must be written by
            // this call.
            PracownikDane.pPracownik_del(App.SQLConnection, null, bez, "test", ref blad, ref info);
            Assert.Equal(0, blad);
            // The deleted employee is no longer returned by the list.
            Assert.Equal(0, RapidsBiznes.SQL.Personel.Pracownik.pPracownik_lst(App.SQLConnection, null, bez, 1, 0).Rows.Count);
        }

        [Fact]
        public void B4_UmowaIAneksKonczyUmowe()
        {
            long p = TestDb.NowyPracownik("Umowny");
            // Second argument 0: a new contract, not an annex.
            frm_prc_umowa_upr_edit umowa = Pokaz(new frm_prc_umowa_upr_edit(0, 0, p, "Umowny Jan"));
            K<TextBox>(umowa, "txt_symbol").Text = "UP/1/2030";
            K<DateTimePicker>(umowa, "dtp_data").Value = D(1, 1);
            K<DateTimePicker>(umowa, "dtp_data_od").Value = D(1, 1);
            K<DateTimePicker>(umowa, "dtp_umowa_od").Value = D(1, 1);
            K<NumericUpDown>(umowa, "num_stawka").Value = 6000;
            Ok(umowa);
            Assert.Equal(DialogResult.OK, umowa.DialogResult);

            // The annex starts as a copy of the contract it amends.
            frm_prc_umowa_upr_edit aneks = Pokaz(new frm_prc_umowa_upr_edit(0, umowa.Umowa_id, p, "Umowny Jan"));
            // The second argument is the contract's id, so the dialog opens as its annex; the rate
            // set on the contract is one of the copied values checked.
            Assert.Equal(6000, K<NumericUpDown>(aneks, "num_stawka").Value);
            K<TextBox>(aneks, "txt_symbol").Text = "A/1/2030";
            K<DateTimePicker>(aneks, "dtp_data").Value = D(4, 1);
            K<DateTimePicker>(aneks, "dtp_data_od").Value = D(4, 1);
            K<NumericUpDown>(aneks, "num_etatm").Value = 2;
            Ok(aneks);

            DataTable dt = PrcUmowaUPR.pPrcUmowaUPR_lst(App.SQLConnection, null, p, 0);
            DataRow u = dt.Select("umowa_id = " + umowa.Umowa_id).Single(), a = dt.Select("umowa_id = " + aneks.Umowa_id).Single();
            // An annex starting 2030-04-01 ends the amended contract the day before, on
            // 2030-03-31.
            Assert.Equal(D(3, 31), u["data_do"]);
            // umowa_id_nad links the annex to the contract it amends.
            Assert.Equal(umowa.Umowa_id, a["umowa_id_nad"]);
            // Setting num_etatm to 2 is expected to read back as the fraction "1/2".
            Assert.Equal("1/2", a["etat_"]);

            // A contract with an annex is not deleted.
            short blad = 0; string info = "";
            PrcUmowaUPR.pPrcUmowaUPR_del(App.SQLConnection, null, 0, p, umowa.Umowa_id, "UP/1/2030", 0, "test", ref blad, ref info);
            Assert.Equal(-100, blad);
        }

        // A contract and its annex saved without a symbol are numbered from the parameters' masks (the highest number of the
        // year's symbols made from the mask + 1: none yet from these masks).
        [Fact]
        public void B4_UmowaIAneksNumerowaneZMasek()
        {
            long p = TestDb.NowyPracownik("Maskowy");
            // The two ZParametrem calls are nested, so both masks are set while the dialogs run.
            TestDb.ZParametrem("umowa_prc_symbol", "UP/{numer}/{miesiac}/{rok}", () => TestDb.ZParametrem("aneks_prc_symbol", "A{numer}-{umowa}", () =>
            {
                frm_prc_umowa_upr_edit umowa = Pokaz(new frm_prc_umowa_upr_edit(0, 0, p, "Maskowy Jan"));
                K<DateTimePicker>(umowa, "dtp_data").Value = D(5, 4);
                K<DateTimePicker>(umowa, "dtp_data_od").Value = D(5, 4);
                K<DateTimePicker>(umowa, "dtp_umowa_od").Value = D(5, 4);
                Ok(umowa);
                frm_prc_umowa_upr_edit nowy = Pokaz(new frm_prc_umowa_upr_edit(0, umowa.Umowa_id, p, "Maskowy Jan"));
                K<DateTimePicker>(nowy, "dtp_data").Value = D(6, 1);
                K<DateTimePicker>(nowy, "dtp_data_od").Value = D(6, 1);
                Ok(nowy);
                DataTable dt = PrcUmowaUPR.pPrcUmowaUPR_lst(App.SQLConnection, null, p, 0);
                // Trace: the contract dated 2030-05-04 gets {numer} 1, {miesiac} 05 with two
                // digits and {rok} 2030, giving UP/1/05/2030. The annex gets its own number 1, and
                // {umowa} becomes the amended contract's symbol, giving A1-UP/1/05/2030.
                Assert.Equal("UP/1/05/2030", dt.Select("umowa_id = " + umowa.Umowa_id).Single()["symbol"]);
                Assert.Equal("A1-UP/1/05/2030", dt.Select("umowa_id = " + nowy.Umowa_id).Single()["symbol"]);
            }));
        }

        [Fact]
        public void B6_KategoriaPracownika()
        {
            long p = TestDb.NowyPracownik("Kategoryczny");
            frm_pracownik_kat_edit okno = Pokaz(new frm_pracownik_kat_edit(0, p));
            // Category 7 is bound into the pick list, and the saved row must carry it as a long.
            Wybierz(okno, "cmb_katzas", 7);
            K<DateTimePicker>(okno, "dtp_data_od").Value = D(2, 1);
            Ok(okno);
            // The dialog's Pracownik_id is used to read back the single category row.
            DataRow r = PracownikKat.pPracownikKat_lst(App.SQLConnection, null, okno.Pracownik_id, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal(7L, r["katzas_id"]);
            Assert.Equal(D(2, 1), r["data_od"]);
        }

        [Fact]
        public void B7_KontoKosztowe()
        {
            long p = TestDb.NowyPracownik("Kosztowny");
            // Arguments: employee id, the name shown, then 0 for a new assignment.
            frm_pracownik_kon_edit okno = Pokaz(new frm_pracownik_kon_edit(p, "Kosztowny Jan", 0));
            Wybierz(okno, "cmb_konkos", 3);
            K<DateTimePicker>(okno, "dtp_data_od").Value = D(1, 1);
            K<DateTimePicker>(okno, "dtp_data_do").Value = D(12, 31);
            K<NumericUpDown>(okno, "num_wartosc").Value = 100;
            Ok(okno);
            // Exactly one cost-account row is expected, with account 3 and the value 100 as a
            // decimal.
            DataRow r = PracownikKon.pPracownikKon_lst(App.SQLConnection, null, p, 0, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal(3L, r["konkos_id"]);
            Assert.Equal(100m, r["wartosc"]);
        }

        [Fact]
        public void B8_KalendarzeObowiazujaDoNastepnego()
        {
            long p = TestDb.NowyPracownik("Kalendarzowy");
            // Calendar 11 from 2030-01-01, then calendar 12 from 2030-07-01, each saved through a
            // fresh dialog.
            foreach (var (kalendarz, od) in new[] { (11L, D(1, 1)), (12L, D(7, 1)) })
            {
                frm_pracownik_kal_edit okno = Pokaz(new frm_pracownik_kal_edit(p, "Kalendarzowy Jan", 0));
                Wybierz(okno, "cmb_kalendarz", kalendarz);
                K<DateTimePicker>(okno, "dtp_data_od").Value = od;
                Ok(okno);
            }
            DataRow pierwszy = PracownikKal.pPracownikKal_lst(App.SQLConnection, null, p, 0).Select("kalendarz_id = 11").Single();
            // Adding the later calendar closes the earlier one the day before the later one
            // starts: 2030-07-01 minus one day is 2030-06-30.
            Assert.Equal(D(6, 30), pierwszy["data_do"]);
        }

        [Fact]
        public void B9_OkresyRozliczenioweNieNakladajaSie()
        {
            long p = TestDb.NowyPracownik("Okresowy");
            frm_pracownik_okr_edit okno = Pokaz(new frm_pracownik_okr_edit(p, "Okresowy Jan", 0));
            Wybierz(okno, "cmb_rcpokr", 5);
            K<DateTimePicker>(okno, "dtp_data_od").Value = D(1, 1);
            // An unchecked end date saves the period open-ended, and it reads back as DBNull.
            K<DateTimePicker>(okno, "dtp_data_do").Checked = false;
            Ok(okno);

            frm_pracownik_okr_edit drugi = Pokaz(new frm_pracownik_okr_edit(p, "Okresowy Jan", 0));
            Wybierz(drugi, "cmb_rcpokr", 6);
            K<DateTimePicker>(drugi, "dtp_data_od").Value = D(6, 1);
            K<DateTimePicker>(drugi, "dtp_data_do").Checked = false;
            // A second open period starting 2030-06-01 falls inside the first one, so its save is
            // refused with an overlap message.
            Assert.Contains(Ok(drugi), m => m.Contains("pokrywa się"));

            // Single: the refused period was not stored, and the first one keeps id 5 and an empty
            // end.
            DataRow r = PracownikOkr.pPracownikOkr_lst(App.SQLConnection, null, p, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal(5L, r["rcpokr_id"]);
            Assert.Equal(DBNull.Value, r["data_do"]);
        }

        [Fact]
        public void B10_ZwolnieniePodatkowe()
        {
            long p = TestDb.NowyPracownik("Zwolniony");
            frm_pracownik_pod_zwl_edit okno = Pokaz(new frm_pracownik_pod_zwl_edit(p, "Zwolniony Jan", 0));
            Wybierz(okno, "cmb_podzwl", 1);
            K<DateTimePicker>(okno, "dtp_data_od").Value = D(1, 1);
            K<DateTimePicker>(okno, "dtp_data_do").Value = D(12, 31);
            // Item 1 of the exemption list is expected to come back with the symbol checked below;
            // the amount is stored as given.
            K<NumericUpDown>(okno, "num_wartosc").Value = 85528;
            Ok(okno);
            DataRow r = PrcPodZwl.pPrcPodZwl_lst(App.SQLConnection, null, p, 0, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal("Ulga dla młodych", r["symbol"]);
            Assert.Equal(85528m, r["wartosc"]);
        }

        [Fact]
        public void B11_UstawieniaPlacowe()
        {
            long p = TestDb.NowyPracownik("Płacowy");
            frm_pracownik_plc_edit okno = Pokaz(new frm_pracownik_plc_edit(p, "Płacowy Jan"));
            K<NumericUpDown>(okno, "num_kwolzap").Value = 250;
            K<CheckBox>(okno, "chb_czy_rozl_godz").Checked = true;
            // Payday 10 reads back as the description "10. dzień miesiąca".
            K<NumericUpDown>(okno, "num_termin_wyplaty").Value = 10;
            Ok(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            DataRow r = PracownikPlc.pPracownikPlc_lst(App.SQLConnection, null, p).Rows[0];
            Assert.Equal(250m, r["kwolzap"]);
            Assert.True((bool)r["czy_rozl_godz"]);
            Assert.Equal("10. dzień miesiąca", r["termin_wyplaty_opis"]);
        }

        [Fact]
        public void B12_SkladnikIEdytorSzybki()
        {
            long p = TestDb.NowyPracownik("Składnikowy");
            // Creates a pay component in group 902; LAST_INSERT_ID() then gives its id for the
            // dialog's id field.
            TestDb.Sql("INSERT INTO dbo.PlcListaSkl (skladnik_grp_id, nazwa) VALUES (902, 'Dodatek B12')");
            frm_pracownikskl_edit okno = Pokaz(new frm_pracownikskl_edit(p, "Składnikowy Jan", 0));
            K<NumericUpDown>(okno, "num_skladnik_id").Value = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            K<NumericUpDown>(okno, "num_wartosc").Value = 300;
            // The component starts on the first day of the current period held in
            // App.OkresBierzacy.
            K<DateTimePicker>(okno, "dtp_data_od").Value = new DateTime(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc, 1);
            Ok(okno);
            // Listed by employee (second argument), the one component shows the group it was
            // created in.
            DataRow r = PracownikSkl.pPracownikSkl_lst(App.SQLConnection, null, 0, p, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal(902L, r["skladnik_grp_id"]);

            frm_pracownikskl_fast_edit szybki = Pokaz(new frm_pracownikskl_fast_edit(p, "Składnikowy Jan"));
            DataGridView grid = K<DataGridView>(szybki, "dtg_skl");
            // The quick editor shows the employee's components in a grid; the first row's value is
            // changed there and saved with OK.
            grid.Rows[0].Cells["dtg_skl_wartosc"].Value = 450m;
            Ok(szybki);
            // Listed by component id (first argument), the same component now holds 450.
            Assert.Equal(450m, PracownikSkl.pPracownikSkl_lst(App.SQLConnection, null, okno.Prcskladnik_id, 0, 0).Rows[0]["wartosc"]);
        }

        [Fact]
        public void B13_SaldaUrlopuRokIZalegly()
        {
            long p = TestDb.NowyPracownik("Urlopowy");
            // Year 2040: 26 days due, 0 carried over, 20 used.
            TestDb.Sql("INSERT INTO dbo.PrcUrlop (pracownik_id, rok, rokild, zalild, wykild) VALUES (@p, 2040, 26, 0, 20)", "@p", p);
            frm_pracownik_urlop_add nowy = Pokaz(new frm_pracownik_urlop_add(p));
            K<NumericUpDown>(nowy, "num_rok").Value = 2041;
            Ok(nowy);
            Assert.Equal(DialogResult.OK, nowy.DialogResult);

            // Carried over = what was left of 2040.
            DataRow r = PrcUrlop.pPrcUrlop_lst(App.SQLConnection, null, p, 0).Tables[2].Rows[0];
            Assert.Equal((short)2041, r["rok"]);
            // Carried over into 2041: 26 + 0 - 20 = 6. Left to use in 2041: 26 due + 6 carried =
            // 32.
            Assert.Equal((short)6, r["zalild"]);
            Assert.Equal((short)32, r["pozild"]);

            // The 2041 row is opened by its urlop_id, and its due days load as 26.
            frm_prc_urlop_edit edycja = Pokaz(new frm_prc_urlop_edit(p, (long)r["urlop_id"], false));
            Assert.Equal(26, K<NumericUpDown>(edycja, "num_rokild").Value);
            K<NumericUpDown>(edycja, "num_rokild").Value = 20;
            Ok(edycja);
            // Cutting the due days to 20 leaves 20 + 6 = 26 days to use.
            Assert.Equal((short)26, PrcUrlop.pPrcUrlop_lst(App.SQLConnection, null, p, (long)r["urlop_id"]).Tables[2].Rows[0]["pozild"]);

            frm_pracownik_urlop_add powtorny = Pokaz(new frm_pracownik_urlop_add(p));
            K<NumericUpDown>(powtorny, "num_rok").Value = 2041;
            // A second 2041 entry is refused with a message that the entries already exist.
            Assert.Contains(Ok(powtorny), m => m.Contains("już istnieją"));
        }
    }
}
