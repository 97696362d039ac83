/*
 * Tests each editor dialog on its own rather than through the definitions form. A dialog is built
 * with an id (0 for a new record) and shown so its load code runs. Its private controls are then
 * filled through reflection and OK is clicked, with any message box answered. The saved row is
 * read back through the procedure wrappers' list calls and checked field by field. Rows the
 * dialogs need but never create, such as work codes and absences, are inserted with plain SQL and
 * their ids are fetched with LAST_INSERT_ID. A few steps call the save procedures directly, the
 * way the calling form does, to cover deletion by negated id and calendar initialisation.
 */
using System;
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
    /// <summary>G13-G30 Definicje personelu, part 2: the editors the form opens and the procedures it calls.</summary>
    public class Definicje2Tests
    {
        /// <summary>
        /// Reads a private instance field declared on the form's own runtime type and casts it to
        /// T; private fields declared only on a base class are not returned by this lookup, and a
        /// wrong T throws InvalidCastException.
        /// </summary>
        static T Pole<T>(object forma, string nazwa)
        {
            return (T)forma.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>
        /// Shows the dialog modelessly and pumps messages once so its Load handler runs and combos
        /// and grids are bound before the test writes to them; returning the same instance lets the
        /// call sit in a using block that disposes it.
        /// </summary>
        static T Pokaz<T>(T okno) where T : Form
        {
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        /// <summary>
        /// Clicks btn_ok while TestDb.Odpowiedz is given a filter on the type name MessageBoxForm;
        /// the answer lambda stores each box's text in komunikat and closes it with OK. If the
        /// dialog does not end with DialogResult.OK, that last text becomes the assertion message,
        /// so a refused save reports the procedure's own explanation.
        /// </summary>
        static void OK(Form okno)
        {
            string komunikat = null;
            TestDb.Odpowiedz<Form>(f => { komunikat = ModulTests.Tekst(f); f.DialogResult = DialogResult.OK; },
                () => Pole<Button>(okno, "btn_ok").PerformClick(), f => f.GetType().Name == "MessageBoxForm");
            Assert.True(okno.DialogResult == DialogResult.OK, komunikat);
        }

        /// <summary>Clicks OK on a dialog the procedure refuses; returns the title of the message shown.</summary>
        static string Odmowa(Form okno)
        {
            // Mirror of OK for saves that must fail: the answer lambda keeps the box's title
            // instead of its text, the dialog must not end with DialogResult.OK, and the title is
            // returned for the caller to compare.
            string tytul = null;
            TestDb.Odpowiedz<Form>(f => { tytul = f.Text; f.DialogResult = DialogResult.OK; },
                () => Pole<Button>(okno, "btn_ok").PerformClick(), f => f.GetType().Name == "MessageBoxForm");
            Assert.NotEqual(DialogResult.OK, okno.DialogResult);
            return tytul;
        }

        /// <summary>
        /// Code and name get the same text, and the hours are datetimes on 1900-01-01 so only the
        /// time of day matters. LAST_INSERT_ID is per connection in MySQL, so the returned id
        /// relies on the insert and the SELECT sharing one connection.
        /// </summary>
        static long Kod(string kod, string od, string @do, decimal ilgr)
        {
            TestDb.Sql("INSERT INTO dbo.PrcRCPKod (kod, nazwa, godz_od, godz_do, ilgr) VALUES (@k, @k, @od, @do, @g)", "@k", kod, "@od", od, "@do", @do, "@g", ilgr);
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        /// <summary>
        /// Same pattern for an absence: code and name both set to kod, id read back by the next
        /// statement.
        /// </summary>
        static long Absencja(string kod)
        {
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbs (kod, nazwa) VALUES (@k, @k)", "@k", kod);
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        [Fact]
        public void G13_CalendarInitialisedFromWorkingDaysAndDayEdited()
        {
            // An 8-hour 07:00-15:00 code for working days; the next call marks 11 Nov 2032 as a
            // holiday, and since G15 shows that call toggles, the day must not already be one.
            long kod = Kod("K8", "1900-01-01 07:00", "1900-01-01 15:00", 8);
            RCPKalendarzSwi.pPrcRCPKalendarzSwi(App.SQLConnection, null, new DateTime(2032, 11, 11));
            long kal;
            // Id 0 opens the dialog for a new calendar; the id produced by the save is read from
            // Kalendarz_id before the using block disposes the dialog.
            using (var okno = Pokaz(new frm_rcp_kalendarz_edit(0)))
            {
                Pole<TextBox>(okno, "txt_nazwa").Text = "Biuro";
                OK(okno);
                kal = okno.Kalendarz_id;
            }
            Assert.Equal("Biuro", PrcRCPKalendarz.pPrcRCPKalendarz_lst(App.SQLConnection, null, kal).Rows[0]["nazwa"]);

            // The choice made in the init dialog goes to the initialisation, as the form does when it closes.
            using (var init = Pokaz(new frm_kalendarz_init("2032.11")))
            {
                Pole<ComboBox>(init, "cmb_kod").SelectedValue = kod;
                Pole<CheckBox>(init, "chb_robocze").Checked = true;
                OK(init);
                short blad = -255; string info = null;
                // blad starts at -255 so the 0 asserted next can only come from the procedure
                // writing it back; CzyRobocze, Kod_id and CzyPominIstniejace carry the ticked box
                // and the chosen code from the closed dialog into the call.
                PrcRCPKalendarz.pPrcRCPKalendarzPozInit(App.SQLConnection, null, kal, 2032, 11, init.CzyRobocze, init.Kod_id, init.CzyPominIstniejace, ref blad, ref info);
                Assert.Equal(0, blad);
            }
            DataTable dni = PrcRCPKalendarz.pPrcRCPKalendarzPoz_lst(App.SQLConnection, null, 0, kal, 2032, 11);
            // One row for each of November's 30 days, working or not.
            Assert.Equal(30, dni.Rows.Count);
            // November 2032: 22 weekdays, less the 11th (a holiday) = 21 working days of 8 h.
            Assert.Equal(21, dni.Select("nomkod_id = " + kod).Length);
            // Summing nomilgr over all 30 days gives 21 × 8 = 168, which also shows that weekends
            // and the holiday carry zero nominal hours.
            Assert.Equal(168m, dni.Rows.Cast<DataRow>().Sum(r => (decimal)r["nomilgr"]));

            // DataTable expression dates between # signs are month/day/year, so this picks 6
            // November 2032, a Saturday.
            DataRow sobota = dni.Select("data = #11/06/2032#")[0];
            // The edit dialog takes the calendar id and the day's row id; turning the Saturday
            // into a 4-hour 08:00-12:00 day must leave it bound to the same calendar, as the
            // Kalendarz_id check confirms.
            using (var okno = Pokaz(new frm_rcp_kalendarz_poz_edit(kal, (long)sobota["kalendarz_poz_id"])))
            {
                Pole<ComboBox>(okno, "cmb_nomkod").SelectedValue = kod;
                Pole<TextBox>(okno, "txt_nomgod").Text = "08:00";
                Pole<TextBox>(okno, "txt_nomgdo").Text = "12:00";
                Pole<NumericUpDown>(okno, "num_nomilgr").Value = 4;
                OK(okno);
                Assert.Equal(kal, okno.Kalendarz_id);
            }
            // Listing by row id with year and month 0 returns just that day; nomgdo comes back as
            // a DateTime, so only its TimeOfDay is compared.
            DataRow r2 = PrcRCPKalendarz.pPrcRCPKalendarzPoz_lst(App.SQLConnection, null, (long)sobota["kalendarz_poz_id"], kal, 0, 0).Rows[0];
            Assert.Equal(4m, r2["nomilgr"]);
            Assert.Equal(new TimeSpan(12, 0, 0), ((DateTime)r2["nomgdo"]).TimeOfDay);
        }

        [Fact]
        public void G14_MonthNominalComputedThenSaved()
        {
            // Marks Tuesday 3 May 2033 as a holiday before the nominal is read, so the computed
            // figures must already exclude it.
            RCPKalendarzSwi.pPrcRCPKalendarzSwi(App.SQLConnection, null, new DateTime(2033, 5, 3));
            // The month nominals for 2033 are listed with 0 as the last argument, and May is
            // picked by its msc column.
            DataRow maj = PrcRCPKalendarz.pPrcRCPKalendarzNom_lst(App.SQLConnection, null, 2033, 0).Select("msc = 5")[0];
            // May 2033: 22 weekdays less the 3rd (Tuesday holiday).
            Assert.Equal((short)21, maj["dni"]);
            // 21 working days × 8 h = 168; dni and godz come back as short, hence the casts.
            Assert.Equal((short)168, maj["godz"]);
            // Opening month 5 with id 0 pre-fills the computed 21 days, which is checked before
            // the test overwrites them with 20 days and 160 h.
            using (var okno = Pokaz(new frm_rcp_kalendarz_nom_edit(0, 2033, 5)))
            {
                Assert.Equal(21m, Pole<NumericUpDown>(okno, "num_dni").Value);
                Pole<NumericUpDown>(okno, "num_godz").Value = 160;
                Pole<NumericUpDown>(okno, "num_dni").Value = 20;
                OK(okno);
            }
            maj = PrcRCPKalendarz.pPrcRCPKalendarzNom_lst(App.SQLConnection, null, 2033, 0).Select("msc = 5")[0];
            // A non-zero nominal_id shows the month is now stored rather than computed, and the
            // stored 160 replaces the 168 worked out from the calendar.
            Assert.NotEqual(0L, maj["nominal_id"]);
            Assert.Equal((short)160, maj["godz"]);
        }

        [Fact]
        public void G15_HolidayToggles()
        {
            DateTime d = new DateTime(2034, 8, 15);
            // Each call flips the day: the first makes 15 Aug 2034 a holiday and the second
            // removes it. The month must then list no holiday at all, so no other August 2034
            // holiday may exist in the database.
            RCPKalendarzSwi.pPrcRCPKalendarzSwi(App.SQLConnection, null, d);
            Assert.Contains(RCPKalendarzSwi.pPrcRCPKalendarzSwi_lst(App.SQLConnection, null, 2034, 8).Rows.Cast<DataRow>(), r => (DateTime)r["data"] == d);
            RCPKalendarzSwi.pPrcRCPKalendarzSwi(App.SQLConnection, null, d);
            Assert.Empty(RCPKalendarzSwi.pPrcRCPKalendarzSwi_lst(App.SQLConnection, null, 2034, 8).Rows);
        }

        [Fact]
        public void G16_SettlementPeriodAndItsDates()
        {
            long okr;
            // A new settlement period; its id comes from PrcRcpOkr_id after OK and is passed, with
            // the period's name, to each date dialog.
            using (var okno = Pokaz(new frm_prcrcpokr_edit(0)))
            {
                Pole<TextBox>(okno, "txt_nazwa").Text = "Kwartalny";
                OK(okno);
                okr = okno.PrcRcpOkr_id;
            }
            // Two start dates a quarter apart, each added through its own new-date dialog, whose
            // RcpOkr_id must stay the period's id.
            foreach (DateTime d in new[] { new DateTime(2030, 1, 1), new DateTime(2030, 4, 1) })
                using (var okno = Pokaz(new frm_prcrcpokr_poz_edit(okr, "Kwartalny", 0)))
                {
                    Pole<DateTimePicker>(okno, "dtp_data_od").Value = d;
                    OK(okno);
                    Assert.Equal(okr, okno.RcpOkr_id);
                }
            // Rows come back oldest first. The first row's data_do is the day before the next
            // start (1 Apr 2030 − 1 day = 31 Mar 2030), and the latest period has no end, so its
            // data_do is DBNull.
            DataTable daty = PrcRCPOkresPoz.pPrcRCPOkresPoz_lst(App.SQLConnection, null, okr, 0);
            Assert.Equal(new DateTime(2030, 3, 31), daty.Rows[0]["data_do"]);
            Assert.Equal(DBNull.Value, daty.Rows[1]["data_do"]);

            // The same start date twice is refused.
            using (var okno = Pokaz(new frm_prcrcpokr_poz_edit(okr, "Kwartalny", 0)))
            {
                // 1 April 2030 already starts a period, so this save must fail with the Zapis
                // danych message.
                Pole<DateTimePicker>(okno, "dtp_data_od").Value = new DateTime(2030, 4, 1);
                Assert.Equal("Zapis danych", Odmowa(okno));
            }
        }

        [Fact]
        public void G17_FunctionKeySavedWithItsKeyNumber()
        {
            // A separate code, FK, so prcnazwa can be matched against its name below.
            long kod = Kod("FK", "1900-01-01 06:00", "1900-01-01 14:00", 8);
            long id;
            using (var okno = Pokaz(new frm_prm_klawfun_edit(0)))
            {
                // The key combo's values are Keys codes as int; the Shift box is ticked
                // separately, and the save is expected to combine the two into one key number.
                Pole<ComboBox>(okno, "cmb_klawisz").SelectedValue = (int)Keys.F7;
                Pole<CheckBox>(okno, "chb_shift").Checked = true;
                Pole<TextBox>(okno, "txt_nazwa").Text = "Ranna zmiana";
                Pole<CheckBox>(okno, "chb_praca").Checked = true;
                Pole<ComboBox>(okno, "cmb_prckod").SelectedValue = kod;
                Pole<NumericUpDown>(okno, "num_prcilgr").Value = 8;
                OK(okno);
                id = okno.Klawfun_id;
            }
            DataRow r = RCPKlawFun.pPrcRCPKlawFun_lst(App.SQLConnection, null, id).Rows[0];
            // Keys.F7 is 118 and Keys.Shift is 65536, so the stored number is 65654, the key and
            // modifier OR-ed together.
            Assert.Equal((int)(Keys.F7 | Keys.Shift), r["numer"]);
            // prcnazwa holds the linked work code's name, and Kod stores the code text as the name
            // too.
            Assert.Equal("FK", r["prcnazwa"]);
            Assert.Equal(8m, r["prcilgr"]);
        }

        [Fact]
        public void G18_ComponentWithFormulaOverAmounts()
        {
            // kwo starts at 0 and goes in by ref; afterwards an amount named RYCZALT worth 250
            // exists for the formula below to reference in brackets.
            long kwo = 0; short blad = 0; string info = null;
            PlcListaSklKwo.pPlcListaSklKwo(App.SQLConnection, null, ref kwo, "RYCZALT", 250m, ref blad, ref info);
            long id;
            // Id 0 with false opens an empty component; ticking chb_dodatkowa is expected to store
            // the attribute text Dodatkowy, and chb_rada sets czy_rada while czy_zarzad stays
            // false.
            using (var okno = Pokaz(new frm_plc_lista_skl_edit(0, false)))
            {
                Pole<TextBox>(okno, "txt_nazwa").Text = "Dodatek";
                Pole<CheckBox>(okno, "chb_dodatkowa").Checked = true;
                Pole<CheckBox>(okno, "chb_formula").Checked = true;
                Pole<TextBox>(okno, "txt_formula").Text = "[RYCZALT] * 2 + 1";
                Pole<CheckBox>(okno, "chb_rada").Checked = true;
                Pole<NumericUpDown>(okno, "num_podcho_typ").Value = 3;
                string tresc = null;
                // The formula test button reports its result in a message box: with RYCZALT = 250,
                // [RYCZALT] * 2 + 1 = 501, which must appear in the text Tekst captures.
                TestDb.Odpowiedz<Form>(f => { tresc = Tekst(f); f.DialogResult = DialogResult.OK; },
                    () => Pole<Button>(okno, "btn_formula_test").PerformClick(), f => f.GetType().Name == "MessageBoxForm");
                Assert.Contains("501", tresc);
                OK(okno);
                id = okno.Skladnik_id;
            }
            // Listed with 1 as the last argument, the component is returned; listed with 3, the
            // same id must yield no rows.
            DataRow r = PlcListaSkl.pPlcListaSkl_lst(App.SQLConnection, null, id, 1).Rows[0];
            Assert.Equal("[RYCZALT] * 2 + 1", r["formula"]);
            Assert.Equal("Dodatkowy", r["atrybut"]);
            Assert.False((bool)r["czy_zarzad"]);
            Assert.True((bool)r["czy_rada"]);
            Assert.Equal(3L, r["podcho_typ_id"]);
            Assert.Empty(PlcListaSkl.pPlcListaSkl_lst(App.SQLConnection, null, id, 3).Rows);

            // A formula with an unknown name is refused on save.
            using (var okno = Pokaz(new frm_plc_lista_skl_edit(id, false)))
            {
                // Reopening by id must load the saved podcho_typ of 3 before the formula is
                // replaced by one naming an amount that does not exist.
                Assert.Equal(3m, Pole<NumericUpDown>(okno, "num_podcho_typ").Value);
                Pole<TextBox>(okno, "txt_formula").Text = "[BRAK] * 2";
                Assert.Equal("Zapis danych", Odmowa(okno));
            }
        }

        /// <summary>
        /// Takes the box's body from its private msgbox_text field when the form has one, and falls
        /// back to the window title otherwise.
        /// </summary>
        static string Tekst(Form f)
        {
            FieldInfo pole = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return pole != null ? (string)pole.GetValue(f) : f.Text;
        }

        [Fact]
        public void G19_ComponentAmountSaved()
        {
            using (var okno = Pokaz(new frm_plc_lista_skl_kwo_edit(0)))
            {
                Pole<TextBox>(okno, "txt_nazwa").Text = "STAWKA_BHP";
                Pole<NumericUpDown>(okno, "num_wartosc").Value = 12.5m;
                OK(okno);
            }
            // Listing with 0 returns all amounts; the saved one is found by name, and 12.5 must
            // come back unrounded.
            Assert.Equal(12.5m, PlcListaSklKwo.pPlcListaSklKwo_lst(App.SQLConnection, null, 0).Select("nazwa = 'STAWKA_BHP'")[0]["wartosc"]);
        }

        [Fact]
        public void G20_PostingRulesSavedWithPayoutsAndMoved()
        {
            // The payout table is created only when absent, so the statement does nothing where it
            // already exists; one payout, DEK, is added and its id kept for ticking.
            TestDb.Sql("CREATE TABLE IF NOT EXISTS dbo.PrcSloWyplata (wyplata_id bigint AUTO_INCREMENT PRIMARY KEY, symbol varchar(50) NOT NULL, nazwa varchar(250) NOT NULL DEFAULT '')");
            TestDb.Sql("INSERT INTO dbo.PrcSloWyplata (symbol, nazwa) VALUES ('DEK', 'Wypłata DEK')");
            long wyp = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            // A bare component with only a name, to which the posting rules are attached.
            TestDb.Sql("INSERT INTO dbo.PlcListaSkl (nazwa) VALUES ('Z dekretacją')");
            long skl = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            long[] dek = new long[2];
            // Rule i gets sequence (short)(i + 1), so 1 and 2, and accounts "40" + i and "23" + i,
            // so 400/230 for the first rule and 401/231 for the second.
            for (int i = 0; i < 2; i++)
                using (var okno = Pokaz(new frm_plc_lista_skl_dek_edit(0, skl, (short)(i + 1))))
                {
                    Pole<TextBox>(okno, "txt_konto_wn").Text = "40" + i;
                    Pole<TextBox>(okno, "txt_konto_ma").Text = "23" + i;
                    CheckedListBox lista = Pole<CheckedListBox>(okno, "clb_wyplata");
                    // Every item of the checked list is a DataRowView; only the one whose
                    // wyplata_id equals the DEK payout is ticked, and all others are cleared.
                    for (int j = 0; j < lista.Items.Count; j++)
                        lista.SetItemChecked(j, (long)((DataRowView)lista.Items[j])["wyplata_id"] == wyp);
                    OK(okno);
                    Assert.Equal(skl, okno.Skladnik_id);
                    dek[i] = okno.SkladnikDek_id;
                }
            // The first rule's payout list must mark DEK as chosen in its wybrany column.
            Assert.True((bool)PlcListaSklDek.pPlcListaSklDek_lst_wyplata(App.SQLConnection, null, dek[0]).Select("wyplata_id = " + wyp)[0]["wybrany"]);

            // true moves the rule up, so the second rule becomes first and the ids come back as
            // dek[1], dek[0].
            PlcListaSklDek.pPlcListaSklDekSort(App.SQLConnection, null, dek[1], true);
            DataTable reguly = PlcListaSklDek.pPlcListaSklDek_lst(App.SQLConnection, null, 0, skl);
            Assert.Equal(new[] { dek[1], dek[0] }, reguly.Rows.Cast<DataRow>().Select(r => (long)r["skladnik_dek_id"]).ToArray());
            // The first rule cannot move further up.
            PlcListaSklDek.pPlcListaSklDekSort(App.SQLConnection, null, dek[1], true);
            Assert.Equal(dek[1], PlcListaSklDek.pPlcListaSklDek_lst(App.SQLConnection, null, 0, skl).Rows[0]["skladnik_dek_id"]);
        }

        [Fact]
        public void G21_WorkCodeSavedAndDuplicateRefused()
        {
            long id;
            using (var okno = Pokaz(new frm_rcp_kod_edit(0)))
            {
                Pole<TextBox>(okno, "txt_kod").Text = "N2";
                Pole<TextBox>(okno, "txt_nazwa").Text = "Nocna";
                // 22:00 to 06:00 crosses midnight; the save must still keep 22:00 as the start and
                // leave godz_od2 empty, since only one range is filled.
                Pole<TextBox>(okno, "txt_godz_od").Text = "22:00";
                Pole<TextBox>(okno, "txt_godz_do").Text = "06:00";
                Pole<NumericUpDown>(okno, "num_zmiana").Value = 3;
                Pole<NumericUpDown>(okno, "num_ilgn").Value = 8;
                OK(okno);
                id = okno.Kod_id;
            }
            DataRow r = PrcRCPKod.pPrcRCPKod_lst(App.SQLConnection, null, id).Rows[0];
            Assert.Equal(new TimeSpan(22, 0, 0), ((DateTime)r["godz_od"]).TimeOfDay);
            Assert.Equal((short)3, r["zmiana"]);
            Assert.Equal(DBNull.Value, r["godz_od2"]);
            // A second new code with the same text N2 must be refused with Zapis danych, even
            // though its name differs.
            using (var okno = Pokaz(new frm_rcp_kod_edit(0)))
            {
                Pole<TextBox>(okno, "txt_kod").Text = "N2";
                Pole<TextBox>(okno, "txt_nazwa").Text = "Druga";
                Assert.Equal("Zapis danych", Odmowa(okno));
            }
        }

        [Fact]
        public void G22_DetailedAbsenceCodeAddedAndRemoved()
        {
            long abs = Absencja("CH");
            // The parameter row with czy_abspoz = 1 is what the absence list reports back; it is
            // checked before a detailed code is added under the absence.
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbsPrm (abs_id, czy_abspoz, czy_zasilek) VALUES (@a, 1, 1)", "@a", abs);
            DataRow a = PrcRCPAbs.pPrcRCPAbs_lst(App.SQLConnection, null, abs).Rows[0];
            Assert.True((bool)a["czy_abspoz"]);
            long poz;
            using (var okno = Pokaz(new frm_rcp_abspoz_edit(abs, 0)))
            {
                Pole<TextBox>(okno, "txt_kod").Text = "CH1";
                Pole<TextBox>(okno, "txt_nazwa").Text = "Choroba w szpitalu";
                OK(okno);
                poz = okno.AbsPoz_id;
            }
            Assert.Equal("CH1", PrcRCPAbs.pPrcRCPAbsPoz_lst(App.SQLConnection, null, abs, 0).Rows[0]["kod"]);
            // The form removes a detailed code through the save procedure with the id negated.
            long minus = -poz; short blad = -255; string info = null;
            // The negated id goes in by ref along with the absence, CH1 and an empty name;
            // afterwards the absence must list no detailed codes.
            PrcRCPAbs.pPrcRCPAbsPoz(App.SQLConnection, null, ref minus, abs, "CH1", "", ref blad, ref info);
            Assert.Empty(PrcRCPAbs.pPrcRCPAbsPoz_lst(App.SQLConnection, null, abs, 0).Rows);
        }

        [Fact]
        public void G23_LeaveTypeAndItsAbsences()
        {
            using (var okno = Pokaz(new frm_slo_urlop_typ_edit(0)))
            {
                Pole<TextBox>(okno, "txt_nazwa").Text = "Okolicznościowy";
                Pole<NumericUpDown>(okno, "num_dni_w_roku").Value = 2;
                OK(okno);
            }
            // The new type is found by name because the dialog's id is not read; dni_w_roku comes
            // back as short.
            DataRow t = PrcUrlop.pPrcUrlopTyp_lst(App.SQLConnection, null, 0).Select("nazwa = 'Okolicznościowy'")[0];
            Assert.Equal((short)2, t["dni_w_roku"]);
            long abs = Absencja("UO");
            // The absence is linked through its parameter row (czy_urlop set, urlop_typ_id
            // pointing at the new type), after which the type's absence list must show UO first.
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbsPrm (abs_id, czy_urlop, urlop_typ_id) VALUES (@a, 1, @t)", "@a", abs, "@t", t["urlop_typ_id"]);
            Assert.Equal("UO", PrcUrlop.pPrcUrlopAbs_lst(App.SQLConnection, null, (long)t["urlop_typ_id"]).Rows[0]["kod"]);
        }

        [Fact]
        public void G24_RsaCodeSavedAndEdited()
        {
            // An empty key opens a new RSA code; passing 313 later reopens it, and the saved name
            // must be loaded before the description is added.
            using (var okno = Pokaz(new frm_slo_kodrsa_edit("")))
            {
                Pole<TextBox>(okno, "txt_kod").Text = "313";
                Pole<TextBox>(okno, "txt_nazwa").Text = "Zasiłek chorobowy";
                Pole<CheckBox>(okno, "chb_zasilek").Checked = true;
                Pole<NumericUpDown>(okno, "num_zasilek_typ").Value = 1;
                OK(okno);
            }
            using (var okno = Pokaz(new frm_slo_kodrsa_edit("313")))
            {
                Assert.Equal("Zasiłek chorobowy", Pole<TextBox>(okno, "txt_nazwa").Text);
                Pole<TextBox>(okno, "txt_opis").Text = "Choroba pracownika";
                OK(okno);
            }
            DataRow r = PrcSlo.pPrcSloKodRSA_lst(App.SQLConnection, null, "313").Rows[0];
            Assert.Equal("Choroba pracownika", r["opis"]);
            Assert.True((bool)r["czy_zasilek"]);
        }

        [Fact]
        public void G25_PitStatusColourSaved()
        {
            short blad = -255; string info = null;
            // Writes status 2's colour directly; blad starts at -255 so the asserted 0 shows the
            // procedure reported success.
            PlcPitStatus.pPlcPitStatus(App.SQLConnection, null, 2, "#FF0000", ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Equal("#FF0000", PlcPitStatus.pPlcPitStatus_lst(App.SQLConnection, null, 2).Rows[0]["kolor"]);
        }

        [Fact]
        public void G26_ContractTypeSymbolEditedAndDuplicateRefused()
        {
            // Type 5 already exists and its name is only shown in a label; after changing the
            // symbol, the dialog's id must still be 5.
            using (var okno = Pokaz(new frm_prc_umowa_typ_edit(5)))
            {
                Assert.Equal("Umowa o dzieło", Pole<Label>(okno, "lbl_nazwa").Text);
                Pole<TextBox>(okno, "txt_symbol").Text = "DZ";
                OK(okno);
                Assert.Equal(5L, okno.Umowa_typ_id);
            }
            Assert.Equal("DZ", PrcUmowaTyp.pPrcUmowaTyp_lst(App.SQLConnection, null, 5).Rows[0]["symbol"]);
            // Type 4 may not take DZ while type 5 holds it.
            using (var okno = Pokaz(new frm_prc_umowa_typ_edit(4)))
            {
                Pole<TextBox>(okno, "txt_symbol").Text = "DZ";
                Assert.Equal("Zapis danych", Odmowa(okno));
            }
        }

        [Fact]
        public void G28_UserMailServerSavedWithEncryptedPassword()
        {
            long id;
            using (var okno = Pokaz(new frm_prc_mail_usr_edit(0)))
            {
                // User id 1 is expected to be listed under the name admin.
                Pole<ComboBox>(okno, "cmb_usr").SelectedValue = 1L;
                Pole<TextBox>(okno, "txt_serwer_email").Text = "kadry@firma.test";
                Pole<TextBox>(okno, "txt_serwer_user").Text = "kadry";
                Pole<TextBox>(okno, "txt_serwer_haslo").Text = "tajne";
                OK(okno);
                id = okno.Mail_usr_id;
            }
            DataRow r = PrcMailUsr.pPrcMailUsr_lst(App.SQLConnection, null, id).Rows[0];
            Assert.Equal("admin", r["uzytkownik"]);
            // The stored password must differ from the typed text, while reopening must show the
            // typed text again, so the value is stored in another form and turned back on load.
            Assert.NotEqual("tajne", r["serwer_haslo"]);
            using (var okno = Pokaz(new frm_prc_mail_usr_edit(id)))
                Assert.Equal("tajne", Pole<TextBox>(okno, "txt_serwer_haslo").Text);
            // The form deletes through the save procedure with the id negated.
            long minus = -id; short blad = -255; string info = null;
            // User 0 and empty strings accompany the negated id; afterwards no row with that id
            // may remain.
            PrcMailUsr.pPrcMailUsr(App.SQLConnection, null, ref minus, 0, "", "", "", ref blad, ref info);
            Assert.Empty(PrcMailUsr.pPrcMailUsr_lst(App.SQLConnection, null, id).Rows);
        }

        [Fact]
        public void G29_BenefitCategorySaved()
        {
            long id;
            using (var okno = Pokaz(new frm_slo_katzas_edit(0)))
            {
                Pole<TextBox>(okno, "txt_symbol").Text = "K1";
                Pole<TextBox>(okno, "txt_nazwa").Text = "Kategoria pierwsza";
                OK(okno);
                id = okno.KatZas_id;
            }
            DataRow r = PrcSloKatZas.pPrcSloKatZas_lst(App.SQLConnection, null, id).Rows[0];
            Assert.Equal("K1", r["symbol"]);
            // A category saved from a new dialog is expected to be active although the test never
            // touches an active flag.
            Assert.True((bool)r["aktywny"]);
        }

        [Fact]
        public void G30_HrNoticeSaved()
        {
            long id;
            using (var okno = Pokaz(new frm_prm_info_kadr_edit(0)))
            {
                Pole<NumericUpDown>(okno, "num_numer").Value = 3;
                Pole<TextBox>(okno, "txt_nazwa").Text = "BHP";
                Pole<TextBox>(okno, "txt_tresc").Text = "Szkolenie okresowe";
                OK(okno);
                id = okno.Info_id;
            }
            DataRow r = PrcPrmInfoKadr.pPrcPrmInfoKadr_lst(App.SQLConnection, null, id).Rows[0];
            // numer comes back as short; tresc must be stored exactly as typed.
            Assert.Equal((short)3, r["numer"]);
            Assert.Equal("Szkolenie okresowe", r["tresc"]);
        }
    }
}
