/*
 * Tests the yearly tax forms of the payroll module through frm_plcpit_lista and related editors,
 * and holds helpers shared by the PIT mail and package tests. Data is written straight into the
 * test database: an employee with a tax office, plus payroll lists of chosen periods, where a
 * period is year × 100 + month. Forms are driven through their public click handlers, or through
 * private fields and methods reached by reflection, while message boxes are answered by a timer.
 * Results are read back through the PlcPit and PlcPitPaczka procedures. Printouts are checked
 * through the data sets of the RaportPodglad window they open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pl.gov.crd.PIT;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>The tax ledger (frm_plcpit_lista): yearly forms from the closed payroll lists, their XML and printouts.</summary>
    public class PitTests
    {
        internal static T Pole<T>(object o, string nazwa)
        {
            // Reads a non-public instance field declared on the object's runtime type; private
            // fields of a base class aren't found. A wrong name leaves a null FieldInfo, and the
            // call then throws a NullReferenceException.
            return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static void Wywolaj(object o, string nazwa, params object[] args)
        {
            // Invokes a non-public instance method by name. The args must match its parameters,
            // and an exception thrown inside arrives wrapped in a TargetInvocationException.
            o.GetType().GetMethod(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Answers every message box the action shows and returns their texts.</summary>
        internal static string Komunikat(DialogResult odpowiedz, Action akcja)
        {
            string tekst = "";
            Form ostatni = null;
            // The timer runs on the UI thread, so its ticks still come while the action waits in a
            // modal box's own message loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ostatni keeps an answered box from being read a second time in the ticks before
                // it has closed.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x != ostatni && x.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                ostatni = f;
                // Mono's message box paints its text: it is read from the form's string fields.
                tekst += string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))) + " " + f.Text + " ";
                // Setting DialogResult closes the modal box with the given answer. Boxes shown one
                // after another are each answered, and their texts are appended in turn.
                f.DialogResult = odpowiedz;
            };
            timer.Start();
            // The timer stops in finally so it answers no boxes of later code; an action that
            // shows no box returns an empty string.
            try { akcja(); } finally { timer.Stop(); timer.Dispose(); }
            return tekst;
        }

        /// <summary>A closed payroll list paid in okres_wyp with one entry of the employee.</summary>
        internal static void Lista(long pracownik_id, long okres_wyp, decimal brutto, decimal koszty, decimal podatek, bool zamknieta = true)
        {
            // The list belongs to the period and is paid in it, with symbol LP/ plus the period,
            // e.g. LP/204103.
            TestDb.Sql("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp, symbol, czy_zamknieta) VALUES (@o, @o, @s, @z)",
                "@o", okres_wyp, "@s", "LP/" + okres_wyp, "@z", zamknieta);
            // LAST_INSERT_ID() ties the entry to the list just inserted, so the two statements
            // must run in this order on one connection. The fixed 488, 75 and 122.5 sum to 685.5
            // per entry, and 388.27 is the other contribution.
            TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, brutto, koszty, skleme, sklren, sklcho, sklzdrz, podatek) " +
                "VALUES (LAST_INSERT_ID(), @p, @b, @k, 488, 75, 122.5, 388.27, @t)", "@p", pracownik_id, "@b", brutto, "@k", koszty, "@t", podatek);
        }

        /// <summary>An employee of the Mokotów office with two closed lists of the year, an open one and one of the next year.</summary>
        internal static long Pracownik(string nazwisko, int rok)
        {
            long p = TestDb.NowyPracownik(nazwisko, "Jan", "80010112345");
            // The employee is tied to the office with symbol 1471, which the forms' urzad_symbol
            // shows later.
            TestDb.Sql("INSERT INTO dbo.PracownikUSkarbowy (pracownik_id, uskarbowy_id) SELECT @p, uskarbowy_id FROM dbo.USkarbowy WHERE symbol = '1471'", "@p", p);
            // For rok 2041 the periods are 204102 and 204103 (closed), 204104 (open) and 204201 of
            // the next year. Only the first two count in that year's sums, giving 10000 income and
            // 560 tax.
            Lista(p, rok * 100 + 2, 5000m, 250m, 280m);
            Lista(p, rok * 100 + 3, 5000m, 250m, 280m);
            Lista(p, rok * 100 + 4, 5000m, 250m, 280m, false);
            Lista(p, (rok + 1) * 100 + 1, 5000m, 250m, 280m);
            return p;
        }

        internal static frm_plcpit_lista Okno(int rok, long pracownik_id)
        {
            frm_plcpit_lista okno = new frm_plcpit_lista();
            okno.Show();
            Application.DoEvents();
            Pole<NumericUpDown>(okno, "nud_rok").Value = rok;
            DataGridView lista = Pole<DataGridView>(okno, "dtg_lista");
            // The selection is cleared first so only the chosen employee ends up selected. With
            // pracownik_id 0 no row stays selected, which is how the year-wide returns are made.
            lista.ClearSelection();
            if (pracownik_id != 0)
                lista.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["dtg_lista_pracownik_id"].Value == pracownik_id).Selected = true;
            return okno;
        }

        static DataRow[] Deklaracje(long pracownik_id, int rok)
        {
            // With pracownik_id 0 the tests read the payer's returns of the year, such as PIT-4R
            // and PIT-8AR.
            return PlcPit.pPlcPitPracownik_lst_pit(App.SQLConnection, null, pracownik_id, rok, 0, 0, 0).Rows.Cast<DataRow>().ToArray();
        }

        static RaportPodglad Podglad(Action akcja)
        {
            akcja();
            Application.DoEvents();
            // Last throws if the action opened no preview.
            return Application.OpenForms.OfType<RaportPodglad>().Last();
        }

        [Fact]
        public void Pit11SumsTheYearsClosedListsAndIsCorrectedWithReason()
        {
            long p = Pracownik("Pitowy", 2041);
            using (frm_plcpit_lista okno = Okno(2041, p))
            {
                okno.AddItemClick(okno, EventArgs.Empty);
                DataRow pit = Deklaracje(p, 2041).Single();
                Assert.Equal("PIT-11", pit["symbol"]);
                // 10000 = 2 × 5000, 500 = 2 × 250, 9500 = 10000 − 500 and 560 = 2 × 280, all from
                // the two closed lists.
                Assert.Equal(10000m, pit["przychod"]); Assert.Equal(500m, pit["koszty"]); Assert.Equal(9500m, pit["dochod"]);
                // 1371 is 2 × (488 + 75 + 122.5) and 776.54 is 2 × 388.27.
                Assert.Equal(560m, pit["zaliczka"]); Assert.Equal(1371m, pit["sklspol"]); Assert.Equal(776.54m, pit["sklzdro"]);
                // The status colour of the new form is shown on its row (G25).
                string kolor = PlcPitStatus.pPlcPitStatus_lst(App.SQLConnection, null, (long)pit["status_id"]).Rows[0]["kolor"].ToString();
                // The status colour is stored as an HTML colour string, and the first dtg_pit row
                // must use it as its text colour.
                Assert.Equal(ColorTranslator.FromHtml(kolor), Pole<DataGridView>(okno, "dtg_pit").Rows[0].DefaultCellStyle.ForeColor);

                DataRow xml = PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, null, (long)pit["pit_id"]).Rows[0];
                // Generuj builds the declaration from the stored XML, symbol and schema version;
                // the PIT11 number confirms that the symbol was read.
                DeklaracjaPIT dekl = DeklaracjaPIT.Generuj(xml["danexml"].ToString(), xml["symbol"].ToString(), xml["wersja_schemy"].ToString());
                Assert.Equal(DeklaracjaPIT_Numer.PIT11, dekl.PitNumer);
                Assert.Equal("1471", xml["urzad_symbol"]);

                // A second PIT-11 of the year is refused; a correction needs its reason.
                Assert.Contains("korekt", Komunikat(DialogResult.OK, () => okno.AddItemClick(okno, EventArgs.Empty)));
                // pit_generuj(true) asks for the reason in frm_tekst; the text is filled in and
                // the accept button pressed to go on.
                TestDb.Odpowiedz<frm_tekst>(t => { t.Tekst = "Błędny PESEL"; ((Button)t.AcceptButton).PerformClick(); },
                    () => Wywolaj(okno, "pit_generuj", true));
            }
            // The correction carries the same 560 advance as the first form, since the lists are
            // unchanged.
            DataRow kor = Deklaracje(p, 2041).Single(r => (bool)r["czy_korekta"]);
            Assert.Equal("Błędny PESEL", kor["przyczyna"]);
            Assert.Equal(560m, kor["zaliczka"]);
        }

        [Fact]
        public void EmployerReturnsSumTaxPerMonthLessPayersRemuneration()
        {
            long p = Pracownik("Czwórkowy", 2043);
            long r = TestDb.NowyPracownik("Ryczałtowy");
            // This list shares period 204303 with the other employee's March list. Its 24 tax is
            // expected in PIT-8AR, not PIT-4R.
            Lista(r, 204303, 200m, 0m, 24m);

            // The tax editor: the payer's remuneration of March.
            using (frm_plc_pit_podatek_edit edycja = new frm_plc_pit_podatek_edit(204303, "2043-03"))
            {
                edycja.Show();
                Application.DoEvents();
                Pole<NumericUpDown>(edycja, "num_kwwynp").Value = 1.68m;
                Pole<CheckBox>(edycja, "chb_czy_kwwynp").Checked = true;
                Pole<Button>(edycja, "btn_ok").PerformClick();
                Assert.Equal(DialogResult.OK, edycja.DialogResult);
            }
            // The kwwynp stored for the period is the 1.68 entered.
            Assert.Equal(1.68m, PlcWynPlat.pPlcWynPlat_lst(App.SQLConnection, null, 204303).Rows[0]["kwwynp"]);

            using (frm_plcpit_lista okno = Okno(2043, 0))
            {
                // Calling with false and then true gives the two returns. A further call with
                // false is refused with a message naming PIT-4R.
                Wywolaj(okno, "pit_generuj_roczna", false);
                Wywolaj(okno, "pit_generuj_roczna", true);
                Assert.Equal(2, Pole<DataGridView>(okno, "dtg_pit").Rows.Count);
                Assert.StartsWith("PIT-4R za rok 2043 już jest. ", Komunikat(DialogResult.OK, () => Wywolaj(okno, "pit_generuj_roczna", false)));
            }
            DataRow[] pity = Deklaracje(0, 2043);
            DataRow pit4 = pity.Single(x => (string)x["symbol"] == "PIT-4R"), pit8 = pity.Single(x => (string)x["symbol"] == "PIT-8AR");
            Assert.Equal(560m, pit4["zaliczka"]);
            Assert.Equal(24m, pit8["zaliczka"]);
            string xml4 = PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, null, (long)pit4["pit_id"]).Rows[0]["danexml"].ToString();
            // Monthly advances come from closed lists only: 280 in months 2 and 3, and 0.00 for
            // month 4, whose list is open.
            Assert.Contains("<Zaliczka02>280.00</Zaliczka02><Zaliczka03>280.00</Zaliczka03><Zaliczka04>0.00</Zaliczka04>", xml4);
            // DoZaplaty is the 560 advance less the 1.68 payer's remuneration, which gives 558.32.
            Assert.Contains("<WynPlat>1.68</WynPlat><DoZaplaty>558.32</DoZaplaty>", xml4);
        }

        // The PIT-4R goes to the payer's tax office; its printout is signed by the person the settings name.
        [Fact]
        public void Pit4rCarriesThePayersOfficeAndTheSettingsSigner()
        {
            // Period 205005 falls in a year no other test uses, so the PIT-4R holds only this
            // list.
            Lista(TestDb.NowyPracownik("Płatnikowy"), 205005, 5000m, 250m, 280m);
            using (frm_plcpit_lista okno = Okno(2050, 0))
                Wywolaj(okno, "pit_generuj_roczna", false);
            DataRow pit4 = Deklaracje(0, 2050).Single(x => (string)x["symbol"] == "PIT-4R");
            TestDb.Sql("UPDATE dbo.PrcParametry SET pit_osoba_imie = 'Anna', pit_osoba_nazwisko = 'Podpisowa', pit_osoba_stanowisko = 'Główna księgowa'");
            DataRow xml;
            // The signer fields are set only while the XML is read, and cleared in finally,
            // because dbo.PrcParametry is shared by every test.
            try { xml = PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, null, (long)pit4["pit_id"]).Rows[0]; }
            finally { TestDb.Sql("UPDATE dbo.PrcParametry SET pit_osoba_imie = '', pit_osoba_nazwisko = '', pit_osoba_stanowisko = ''"); }
            Assert.Equal("1471", xml["urzad_symbol"]);
            Assert.Contains("<KodUrzedu>1471</KodUrzedu>", xml["danexml"].ToString());
            Assert.Equal(new object[] { "Anna", "Podpisowa", "Główna księgowa" }, new[] { xml["podpis_imie"], xml["podpis_nazwisko"], xml["podpis_stanowisko"] });
        }

        // The employee list keeps the persons of the person set chosen.
        [Fact]
        public void EmployeeListKeepsThePersonSetChosen()
        {
            long p = TestDb.NowyPracownik("Zbiorowy"), q = TestDb.NowyPracownik("Pozazbiorowy");
            // LAST_INSERT_ID() in the next statement links the employee to the set just added for
            // the current user.
            TestDb.Sql("INSERT INTO dbo.PrcUsrLista (nazwa, usr_id) VALUES ('Zbiór PIT', @u)", "@u", PS_Usr.UsrId);
            TestDb.Sql("INSERT INTO dbo.PrcUsrListaPoz (lista_id, pracownik_id) VALUES (LAST_INSERT_ID(), @p)", "@p", p);
            using (frm_plcpit_lista okno = Okno(2050, 0))
            {
                DataGridView lista = Pole<DataGridView>(okno, "dtg_lista");
                // Only the two test employees are kept, since the shared database holds others;
                // the ids are sorted before comparing.
                Func<long[]> osoby = () => lista.Rows.Cast<DataGridViewRow>().Select(r => (long)r.Cells["dtg_lista_pracownik_id"].Value).Where(x => x == p || x == q).OrderBy(x => x).ToArray();
                Assert.Equal(new[] { p, q }, osoby());
                ComboBox zbior = Pole<ComboBox>(okno, "cmb_lista_osob");
                // FindIndex gives -1 if no set has this name, and that index would clear the
                // selection instead.
                zbior.SelectedIndex = zbior.Items.Cast<DataRowView>().ToList().FindIndex(r => (string)r["nazwa"] == "Zbiór PIT");
                // DoEvents lets the selection change reach the list before it is read again.
                Application.DoEvents();
                Assert.Equal(new[] { p }, osoby());
            }
        }

        [Fact]
        public void XmlEditedAfterMalformedRefusedThenFormDeleted()
        {
            long p = Pracownik("Edytowany", 2045);
            using (frm_plcpit_lista okno = Okno(2045, p))
            {
                okno.AddItemClick(okno, EventArgs.Empty);
                long pit_id = (long)Deklaracje(p, 2045).Single()["pit_id"];
                string blad = null;
                // The edit action opens the XML in frm_tekst. The handler first tries a broken
                // text, whose box Komunikat answers while the dialog stays open. It then puts back
                // the original with the income changed to 10001.00.
                TestDb.Odpowiedz<frm_tekst>(t =>
                {
                    string xml = t.Tekst;
                    t.Tekst = "<Deklaracja><Naglowek>";
                    blad = Komunikat(DialogResult.OK, () => ((Button)t.AcceptButton).PerformClick());
                    t.Tekst = xml.Replace("<Przychod>10000.00</Przychod>", "<Przychod>10001.00</Przychod>");
                    ((Button)t.AcceptButton).PerformClick();
                }, () => okno.EditItemClick(okno, EventArgs.Empty));
                Assert.Contains("Nieprawidłowy XML", blad);
                // Only the second text, the one accepted, is stored.
                Assert.Contains("<Przychod>10001.00</Przychod>", PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, null, pit_id).Rows[0]["danexml"].ToString());

                Pole<DataGridView>(okno, "dtg_pit").Rows[0].Selected = true;
                // The selected form is deleted after Yes, which leaves the year with no forms.
                Komunikat(DialogResult.Yes, () => okno.DellItemClick(okno, EventArgs.Empty));
            }
            Assert.Empty(Deklaracje(p, 2045));
        }

        [Fact]
        public void PrintoutsShowTheLedgerTheTaxSummaryAndTheForm()
        {
            long p = Pracownik("Drukowany", 2047);
            using (frm_plcpit_lista okno = Okno(2047, p))
            {
                RaportPodglad msc = Podglad(() => Pole<ToolStripMenuItem>(okno, "tsmi_kartoteka_msc").PerformClick());
                DataRow[] miesiace = msc.DataSet.Tables["kartotekaPIT"].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(12, miesiace.Length);
                // The ledger has twelve month rows. Month 2 shows a closed list's 5000, while
                // month 4 shows 0 because its list is open.
                Assert.Equal(5000m, miesiace.Single(x => (int)x["msc"] == 2)["przychod"]);
                Assert.Equal(0m, miesiace.Single(x => (int)x["msc"] == 4)["przychod"]);
                msc.Close();

                RaportPodglad pit4 = null;
                // frm_data chooses the month of the summary; the first day of month 3 makes it
                // cover period 204703.
                TestDb.Odpowiedz<frm_data>(d => { d.SelectedData = new DateTime(2047, 3, 1); ((Button)d.AcceptButton).PerformClick(); },
                    () => pit4 = Podglad(() => Pole<ToolStripMenuItem>(okno, "tsmi_pit4").PerformClick()));
                DataRow pobrany = pit4.DataSet.Tables["pobrany1"].Rows.Cast<DataRow>().Single(x => (string)x["symbol"] == "LP/204703");
                // The list LP/204703 appears in the summary with its 280 tax.
                Assert.Equal(280m, pobrany["podatek"]);
                pit4.Close();

                okno.AddItemClick(okno, EventArgs.Empty);
                Pole<DataGridView>(okno, "dtg_pit").Rows[0].Selected = true;
                // PreViewItemClick prints the selected dtg_pit row, the PIT-11 just added.
                RaportPodglad pit11 = Podglad(() => okno.PreViewItemClick(okno, EventArgs.Empty));
                DataRow t1 = pit11.DataSet.Tables["T1"].Rows[0];
                Assert.Equal("Drukowany", t1["PoNazwisko"]);
                Assert.Equal(10000m, t1["Przychod"]);
                // The office appears as its name followed by its symbol.
                Assert.Equal("Urząd Skarbowy Warszawa-Mokotów 1471", t1["nazwa_urzedu"]);
                pit11.Close();
            }
        }
    }
}
