/*
 * UI tests for the PPK register form, run against a real database through TestDb. Helpers reach
 * private controls and handlers by reflection, seed payroll lists and contribution files with
 * plain SQL, and drive the form with Application.DoEvents so its event handlers run. Each test
 * seeds its own employee and month, then opens the form on that month with Pokaz. It selects rows
 * with Wybierz and focuses the target grid with Skupienie before calling the Add, Edit, Delete or
 * Print handler. It then checks the database or the grids, answering any dialog that appears with
 * Komunikat, Edytuj, Zapisz or KliknijMenu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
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
    /// <summary>The PPK register (frm_ppk_lista) and its dialogs, on data the tests store in the years 2033-2034.</summary>
    public class PpkTests
    {
        /// <summary>
        /// Reflection only finds members declared on the runtime type, so a private field of a base
        /// class is not found and Pole then throws a NullReferenceException.
        /// </summary>
        const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Throws if the field is missing or its value cannot be cast to T, so a renamed control
        /// fails the test at once.
        /// </summary>
        internal static T Pole<T>(object o, string nazwa) { return (T)o.GetType().GetField(nazwa, Prywatne).GetValue(o); }

        /// <summary>
        /// Calls a private instance method with the given arguments; any exception it throws
        /// reaches the test wrapped in a TargetInvocationException.
        /// </summary>
        internal static void Wywolaj(object o, string metoda, params object[] args) { o.GetType().GetMethod(metoda, Prywatne).Invoke(o, args); }

        /// <summary>
        /// Runs an insert and returns the key it generated; LAST_INSERT_ID reports the last key of
        /// the session, so this only holds if both statements share one.
        /// </summary>
        internal static long Id(string sql, params object[] args)
        {
            TestDb.Sql(sql, args);
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        /// <summary>A payroll list of the month with one entry per (employee, ppkspp, ppkszp) given.</summary>
        static long ListaPlac(long okres_id, bool zamknieta, params object[] pozycje)
        {
            // Both okres_id and okres_id_wyp get the same period, and zamknieta decides whether
            // the list counts as closed, which the ledger and file tests rely on.
            long lista_id = Id("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp, symbol, nazwa, czy_zamknieta) VALUES (@o, @o, 'LP', 'PPK', @z)", "@o", okres_id, "@z", zamknieta);
            // The entries come in triples (employee id, ppkspp, ppkszp), so a length that is not a
            // multiple of three indexes past the end; ppkppod is always 1000 and ppkspd always 5.
            for (int i = 0; i < pozycje.Length; i += 3)
                TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, ppkppod, ppkspp, ppkspd, ppkszp) VALUES (@l, @p, 1000, @spp, 5, @szp)",
                    "@l", lista_id, "@p", pozycje[i], "@spp", pozycje[i + 1], "@szp", pozycje[i + 2]);
            return lista_id;
        }

        /// <summary>
        /// A contribution file for the period, with no other columns set; it is the row the file
        /// tab lists for that month.
        /// </summary>
        static long Plik(long okres_id) { return Id("INSERT INTO dbo.PrcPPKPlik (okres_id, usr_ins) VALUES (@o, 'admin')", "@o", okres_id); }

        /// <summary>
        /// Grants the rights for the action (the settings grant none) and takes them back: Mono builds
        /// AppSettings afresh from its loaded configuration on each read, so the loaded one is changed.
        /// </summary>
        internal static void ZPrawami(string prawa, Action akcja) { ZUstawieniem("Prawa", prawa, akcja); }

        /// <summary>Runs the action with the setting klucz changed to wartosc (as ZPrawami the rights).</summary>
        internal static void ZUstawieniem(string klucz, string wartosc, Action akcja)
        {
            // Reads the static configSystem of ConfigurationManager and its private Configuration
            // property, reaching the loaded configuration that AppSettings is read from.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Configuration konfiguracja = (Configuration)system.GetType().GetProperty("Configuration", Prywatne).GetValue(system);
            // The key must already exist in the settings; otherwise this is null and the next line
            // throws before the action runs.
            KeyValueConfigurationElement ustawienie = konfiguracja.AppSettings.Settings[klucz];
            string byly = ustawienie.Value;
            // The finally block restores the old value even if the action fails, so a failed test
            // does not leave rights granted to the next one.
            ustawienie.Value = wartosc;
            try { akcja(); }
            finally { ustawienie.Value = byly; }
        }

        /// <summary>
        /// Returns a shown form the caller must dispose, which every test does with using.
        /// </summary>
        static frm_ppk_lista Pokaz(int rok, int msc)
        {
            // The editors open as children of the main window.
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            // The first DoEvents lets the form finish loading before the month is set.
            frm_ppk_lista f = new frm_ppk_lista();
            f.Show();
            Application.DoEvents();
            // Always the first day of the month; the second DoEvents lets the form react to the
            // new date before the test reads its grids.
            Pole<RapidsBiznes.Controls.DateTimePicker>(f, "dtp_data").Value = new DateTime(rok, msc, 1);
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Finds the column by its bound property name rather than its header, then the one row
        /// whose cell equals the value; Single throws on no match or on several.
        /// </summary>
        internal static DataGridViewRow Wiersz(DataGridView grid, string kolumna, object wartosc)
        {
            // Equals compares boxed values, so the type must match: a long id passed as an int
            // finds no row.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == kolumna).Index].Value, wartosc));
        }

        internal static object Komorka(DataGridView grid, DataGridViewRow r, string kolumna)
        {
            return r.Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == kolumna).Index].Value;
        }

        /// <summary>
        /// Clearing first leaves only this row selected, and DoEvents lets selection handlers
        /// refresh the dependent grids before the test goes on.
        /// </summary>
        internal static void Wybierz(DataGridView grid, DataGridViewRow r)
        {
            grid.ClearSelection();
            r.Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// The tests focus the grid they mean the next Add, Edit, Delete or Close call to act on,
        /// and the assert stops a test whose focus did not land.
        /// </summary>
        internal static void Skupienie(Form f, Control c)
        {
            // Focus on a control of an inactive form does not take, so the form is activated
            // first.
            f.Activate();
            c.Focus();
            Application.DoEvents();
            Assert.True(c.Focused);
        }

        /// <summary>Answers the message box the action shows and returns its text.</summary>
        internal static string Komunikat(DialogResult odpowiedz, Action akcja)
        {
            // Stays null if no matching box appears, which makes the later Contains assert fail.
            string tekst = null;
            TestDb.Odpowiedz<Form>(f =>
            {
                // Message boxes keep their text in a private msgbox_text field; other forms fall
                // back to their title.
                FieldInfo pole = f.GetType().GetField("msgbox_text", Prywatne);
                tekst = pole != null ? (string)pole.GetValue(f) : f.Text;
                // Clicks the button carrying the wanted result; a box without one is closed by
                // setting DialogResult directly.
                Button b = Kontrolki(f).OfType<Button>().FirstOrDefault(x => x.DialogResult == odpowiedz);
                if (b != null) b.PerformClick(); else f.DialogResult = odpowiedz;
            }, akcja, f => f.GetType().Name.Contains("MessageBox"));
            return tekst;
        }

        /// <summary>
        /// Depth-first, each control before its children, so nested buttons and combo boxes of a
        /// dialog are found too.
        /// </summary>
        internal static IEnumerable<Control> Kontrolki(Control c)
        {
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (Control e in Kontrolki(d)) yield return e;
            }
        }

        /// <summary>Clicks the item of the context menu on show (Mono keeps every tool strip in ToolStripManager).</summary>
        internal static void KliknijMenu(string tekst)
        {
            // A list of WeakReference, so collected strips have a null Target and OfType drops
            // them.
            IList paski = (IList)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Only visible context menus count; Last takes the most recent matching item and
            // throws if no visible menu holds that text.
            ToolStripItem pozycja = paski.Cast<WeakReference>().Select(w => w.Target).OfType<ContextMenuStrip>().Where(m => m.Visible)
                .SelectMany(m => m.Items.Cast<ToolStripItem>()).Last(i => i.Text == tekst);
            pozycja.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Opens the editor the action shows (an MDI child), lets the test fill it and clicks OK.</summary>
        internal static void Edytuj<T>(Action akcja, Action<T> wypelnij) where T : Form
        {
            // The editor is looked up among the MDI children of the main window, Last being the
            // one just opened.
            akcja();
            Application.DoEvents();
            T okno = App.OknoGlowne.MdiChildren.OfType<T>().Last();
            Application.DoEvents();
            wypelnij(okno);
            // Clicks OK on the editor; whatever it saves or refuses happens inside this click.
            Pole<Button>(okno, "btn_ok").PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void E1_ParticipantsShownForTheChosenMonth()
        {
            // The enrolment starts on the tenth of the month after the one shown, so it must not
            // appear yet.
            long prc = TestDb.NowyPracownik("PpkE1");
            TestDb.Sql("INSERT INTO dbo.PracownikPPK (pracownik_id, tfi_id, identyfikator, data_od) VALUES (@p, 1, 'E1-ID', '2033-03-10')", "@p", prc);
            using (frm_ppk_lista f = Pokaz(2033, 2))
            {
                RalberiaControls.RalberiaGrid lista = Pole<RalberiaControls.RalberiaGrid>(f, "dtg_lista");
                Assert.False((bool)Komorka(lista, Wiersz(lista, "pracownik_id", prc), "czy_ppk"));

                // btn_dalej moves the form on a month, into the enrolment's period, so the same
                // row must then show it with its identifier.
                Pole<Button>(f, "btn_dalej").PerformClick();
                Application.DoEvents();
                DataGridViewRow r = Wiersz(lista, "pracownik_id", prc);
                Assert.True((bool)Komorka(lista, r, "czy_ppk"));
                Assert.Equal("E1-ID", Komorka(lista, r, "identyfikator"));
            }
        }

        [Fact]
        public void E2_EnrolmentAddedRefusedWhenOverlappingAndDeleted()
        {
            // A new employee has no enrolment, so the first save must leave exactly one row.
            long prc = TestDb.NowyPracownik("PpkE2");
            using (frm_ppk_lista f = Pokaz(2033, 1))
            {
                RalberiaControls.RalberiaGrid lista = Pole<RalberiaControls.RalberiaGrid>(f, "dtg_lista");
                DataGridView ppk = Pole<DataGridView>(f, "dtg_ppk");
                Wybierz(lista, Wiersz(lista, "pracownik_id", prc));
                // The same filling is used twice, so the second save overlaps the first exactly.
                Action<frm_pracownik_ppk_edit> wypelnij = e =>
                {
                    Pole<ComboBox>(e, "cmb_tfi").SelectedValue = 2L;
                    Pole<TextBox>(e, "txt_identyfikator").Text = "E2-ID";
                    Pole<System.Windows.Forms.DateTimePicker>(e, "dtp_data_od").Value = new DateTime(2033, 1, 1);
                    Pole<NumericUpDown>(e, "num_sklpodprc").Value = 2m;
                };
                Skupienie(f, ppk);
                // With the ppk grid focused, AddItemClick opens the enrolment editor.
                Edytuj(() => f.AddItemClick(f, EventArgs.Empty), wypelnij);
                DataTable zapisane = PracownikPPK.pPracownikPPK_lst(App.SQLConnection, null, prc, 0, true);
                Assert.Equal(1, zapisane.Rows.Count);
                Assert.Equal(2L, zapisane.Rows[0]["tfi_id"]);
                Assert.Equal("E2-ID", zapisane.Rows[0]["identyfikator"]);
                Assert.Equal(2m, zapisane.Rows[0]["sklpodprc"]);
                Assert.Equal(1, ppk.Rows.Count);

                // A second enrolment over the same period is refused with the procedure's message.
                Skupienie(f, ppk);
                // The refusal shows a message box while the OK click runs, so Komunikat wraps the
                // whole Edytuj call.
                string tekst = Komunikat(DialogResult.OK, () => Edytuj(() => f.AddItemClick(f, EventArgs.Empty), wypelnij));
                Assert.Contains("ma już PPK", tekst);
                // After the refusal the editor is still open; the test closes it, and the count
                // shows nothing more was saved.
                App.OknoGlowne.MdiChildren.OfType<frm_pracownik_ppk_edit>().Single().Close();
                Application.DoEvents();
                Assert.Equal(1, PracownikPPK.pPracownikPPK_lst(App.SQLConnection, null, prc, 0, true).Rows.Count);

                Wybierz(ppk, ppk.Rows[0]);
                Skupienie(f, ppk);
                // Delete asks for confirmation, answered Yes here.
                Komunikat(DialogResult.Yes, () => f.DellItemClick(f, EventArgs.Empty));
                Assert.Equal(0, PracownikPPK.pPracownikPPK_lst(App.SQLConnection, null, prc, 0, true).Rows.Count);
            }
        }

        [Fact]
        public void E3_DeclarationAddedChangedAndDeleted()
        {
            long prc = TestDb.NowyPracownik("PpkE3");
            using (frm_ppk_lista f = Pokaz(2033, 1))
            {
                RalberiaControls.RalberiaGrid lista = Pole<RalberiaControls.RalberiaGrid>(f, "dtg_lista");
                DataGridView dek = Pole<DataGridView>(f, "dtg_dekprc");
                Wybierz(lista, Wiersz(lista, "pracownik_id", prc));
                // The declarations grid sits on its own tab, which must be shown before it can
                // take focus.
                Pole<TabControl>(f, "tab_dol").SelectedTab = Pole<TabPage>(f, "tabp_dekprc");
                Application.DoEvents();

                Skupienie(f, dek);
                Edytuj<frm_ppk_dekprc_edit>(() => f.AddItemClick(f, EventArgs.Empty), e =>
                {
                    Pole<System.Windows.Forms.DateTimePicker>(e, "dtp_data").Value = new DateTime(2033, 2, 1);
                    // Type 3 is the one the stored row then names as the additional payment
                    // declaration.
                    Pole<ComboBox>(e, "cmb_typdek").SelectedValue = 3L;
                    Pole<NumericUpDown>(e, "num_procent").Value = 1.5m;
                });
                DataTable zapisane = PrcPpkDek.pPrcPPKDekPrc_lst(App.SQLConnection, null, prc, 0, true);
                Assert.Equal(1, zapisane.Rows.Count);
                Assert.Equal("Deklaracja wpłaty dodatkowej", zapisane.Rows[0]["typ"]);
                Assert.Equal(1.5m, zapisane.Rows[0]["procent"]);

                Wybierz(dek, dek.Rows[0]);
                Skupienie(f, dek);
                // EditItemClick opens the same editor on the selected row; only the percent is
                // changed.
                Edytuj<frm_ppk_dekprc_edit>(() => f.EditItemClick(f, EventArgs.Empty), e => Pole<NumericUpDown>(e, "num_procent").Value = 2m);
                Assert.Equal(2m, PrcPpkDek.pPrcPPKDekPrc_lst(App.SQLConnection, null, prc, 0, true).Rows[0]["procent"]);

                Wybierz(dek, dek.Rows[0]);
                Skupienie(f, dek);
                Komunikat(DialogResult.Yes, () => f.DellItemClick(f, EventArgs.Empty));
                Assert.Equal(0, PrcPpkDek.pPrcPPKDekPrc_lst(App.SQLConnection, null, prc, 0, true).Rows.Count);
            }
        }

        [Fact]
        public void E4_LedgerSumsTheClosedListsOfEachMonth()
        {
            long prc = TestDb.NowyPracownik("PpkE4");
            // Month 5 has a closed list (20 and 15) and an open one (99 and 99); month 6 has a
            // closed list (10 and 7.5).
            ListaPlac(203305, true, prc, 20m, 15m);
            ListaPlac(203305, false, prc, 99m, 99m);
            ListaPlac(203306, true, prc, 10m, 7.5m);
            using (frm_ppk_lista f = Pokaz(2033, 5))
            {
                RalberiaControls.RalberiaGrid lista = Pole<RalberiaControls.RalberiaGrid>(f, "dtg_lista");
                Wybierz(lista, Wiersz(lista, "pracownik_id", prc));
                Pole<TabControl>(f, "tab_dol").SelectedTab = Pole<TabPage>(f, "tabp_kartoteka");
                Pole<NumericUpDown>(f, "num_poz_rok").Value = 2033;
                Application.DoEvents();

                RalberiaControls.RalberiaGrid poz = Pole<RalberiaControls.RalberiaGrid>(f, "dtg_poz");
                // One row per month of the year, so index 4 is the fifth month and index 5 the
                // sixth, and only the closed list's 20 shows there.
                Assert.Equal(12, poz.Rows.Count);
                Assert.Equal(20m, Komorka(poz, poz.Rows[4], "ppkspp"));
                Assert.Equal(7.5m, Komorka(poz, poz.Rows[5], "ppkszp"));
                RalberiaControls.RalberiaGrid suma = Pole<RalberiaControls.RalberiaGrid>(f, "dtg_poz_sum");
                // Sums of the closed lists only: ppkspp 20 + 10 = 30, and ppkspd 5 + 5 = 10 from
                // the fixed value ListaPlac stores; the open list's 99 is left out.
                Assert.Equal(30m, Komorka(suma, suma.Rows[0], "ppkspp"));
                Assert.Equal(10m, Komorka(suma, suma.Rows[0], "ppkspd"));
            }
        }

        [Fact]
        public void E5_ContributionFileHoldsTheClosedListsOfItsMonth()
        {
            long a = TestDb.NowyPracownik("PpkE5a"), b = TestDb.NowyPracownik("PpkE5b");
            // The closed list holds both employees; the open list's entry for a must not reach the
            // file.
            ListaPlac(203307, true, a, 20m, 15m, b, 10m, 7.5m);
            ListaPlac(203307, false, a, 99m, 99m);
            long plik = Plik(203307);
            using (frm_ppk_lista f = Pokaz(2033, 7))
            {
                Pole<TabControl>(f, "tab_gora").SelectedTab = Pole<TabPage>(f, "tabp_pliki");
                Application.DoEvents();
                DataGridView pliki = Pole<DataGridView>(f, "dtg_pliki");
                Wybierz(pliki, Wiersz(pliki, "plik_id", plik));

                DataGridView poz = Pole<DataGridView>(f, "dtg_pliki_poz");
                // The file's entries are compared as a sorted set of employee ids, since their
                // order in the grid is not asserted.
                Assert.Equal(new[] { a, b }, poz.Rows.Cast<DataGridViewRow>().Select(r => (long)Komorka(poz, r, "pracownik_id")).OrderBy(x => x));
                // The label shows how many of the file's entries are selected against their total.
                Assert.Equal("( liczba pracowników : " + poz.SelectedRows.Count + " / 2 )", Pole<Label>(f, "lbl_uczestnicy").Text);
                // Totals over the closed list: 20 + 10 = 30 and 15 + 7.5 = 22.5, formatted with
                // two decimals as the form shows them.
                Assert.Equal(string.Format("{0:0.00}", 30m), Pole<TextBox>(f, "txt_sklpodprc").Text);
                Assert.Equal(string.Format("{0:0.00}", 22.5m), Pole<TextBox>(f, "txt_sklpodzak").Text);
            }
        }

        [Fact]
        public void E6_PreviewShowsTheParticipantsXml()
        {
            long a = TestDb.NowyPracownik("PpkE6");
            ListaPlac(203308, true, a, 20m, 15m);
            long plik = Plik(203308);
            // The preview item is tied to this right, which the settings do not grant.
            ZPrawami("PPK_ListaXML_PlikiXML_PodgladXML", () =>
            {
                using (frm_ppk_lista f = Pokaz(2033, 8))
                {
                    Pole<TabControl>(f, "tab_gora").SelectedTab = Pole<TabPage>(f, "tabp_pliki");
                    Application.DoEvents();
                    DataGridView pliki = Pole<DataGridView>(f, "dtg_pliki");
                    DataGridViewRow r = Wiersz(pliki, "plik_id", plik);
                    Wybierz(pliki, r);
                    // The click point is two pixels inside the first visible cell of the file's
                    // row, so the handler sees a hit on that row.
                    System.Drawing.Rectangle komorka = pliki.GetCellDisplayRectangle(pliki.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, r.Index, false);
                    // Calling the private mouse handler with a right click opens the context menu
                    // without real input.
                    Wywolaj(f, "dtg_pliki_MouseClick", pliki, new MouseEventArgs(MouseButtons.Right, 1, komorka.X + 2, komorka.Y + 2, 0));

                    string xml = null;
                    // The preview opens as a text window; the handler keeps its text and closes
                    // it.
                    TestDb.Odpowiedz<frm_tekst>(t => { xml = t.Tekst; t.Close(); }, () => KliknijMenu("Podgląd pliku XML"));
                    Assert.Contains("<NAZWISKO>PpkE6</NAZWISKO>", xml);
                    // Amounts appear in the XML with two decimals and a dot.
                    Assert.Contains("<UCZ_WAR_POD>20.00</UCZ_WAR_POD>", xml);
                    Assert.Contains("<FIR_WAR_POD>15.00</FIR_WAR_POD>", xml);
                }
            });
        }

        [Fact]
        public void E7_FileSavedAsXmlAndCsv()
        {
            long a = TestDb.NowyPracownik("PpkE7");
            ListaPlac(203309, true, a, 20m, 15m);
            long plik = Plik(203309);
            // Fixed names in the temp folder; both are deleted first so the asserts cannot read a
            // file left by an earlier run.
            string xml = Path.Combine(Path.GetTempPath(), "ppk_e7.xml"), csv = Path.Combine(Path.GetTempPath(), "ppk_e7.csv");
            File.Delete(xml); File.Delete(csv);
            using (frm_ppk_lista f = Pokaz(2033, 9))
            {
                Pole<TabControl>(f, "tab_gora").SelectedTab = Pole<TabPage>(f, "tabp_pliki");
                Application.DoEvents();
                DataGridView pliki = Pole<DataGridView>(f, "dtg_pliki");
                Wybierz(pliki, Wiersz(pliki, "plik_id", plik));
                // Each save handler shows a save dialog, which Zapisz fills with the path.
                Zapisz(xml, () => Wywolaj(f, "dtg_pliki_ZapisXML", null, EventArgs.Empty));
                Zapisz(csv, () => Wywolaj(f, "dtg_pliki_ZapisCSV", null, EventArgs.Empty));
            }
            // Read after the form is disposed, when both handlers have returned.
            Assert.Contains("<UCZ_WAR_POD>20.00</UCZ_WAR_POD>", File.ReadAllText(xml));
            Assert.Contains("PpkE7;Jan;;2033-09;20.00;5.00;15.00;0.00", File.ReadAllText(csv));
            File.Delete(xml); File.Delete(csv);
        }

        /// <summary>Answers the save dialog the action shows with the file name.</summary>
        static void Zapisz(string plik, Action akcja)
        {
            // Matches the save dialog by its internal type name; the file name goes into its
            // visible editable combo box.
            TestDb.Odpowiedz<Form>(d =>
            {
                Kontrolki(d).OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                // The ampersand is stripped because the button text carries a mnemonic marker.
                Kontrolki(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            }, akcja, d => d.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
        }

        /// <summary>
        /// Opens the month with the file rights granted, selects the file and focuses the file
        /// grid, so the action's handlers act on that file.
        /// </summary>
        static void NaPlikach(int msc, long plik, Action<frm_ppk_lista, DataGridView> akcja)
        {
            ZPrawami("PPK_pliki", () =>
            {
                using (frm_ppk_lista f = Pokaz(2033, msc))
                {
                    Pole<TabControl>(f, "tab_gora").SelectedTab = Pole<TabPage>(f, "tabp_pliki");
                    Application.DoEvents();
                    DataGridView pliki = Pole<DataGridView>(f, "dtg_pliki");
                    Wybierz(pliki, Wiersz(pliki, "plik_id", plik));
                    Skupienie(f, pliki);
                    akcja(f, pliki);
                }
            });
        }

        [Fact]
        public void E8_OpenFileDeleted()
        {
            long plik = Plik(203310);
            NaPlikach(10, plik, (f, pliki) => f.DellItemClick(f, EventArgs.Empty));
            // An empty result for the file id shows the row is gone.
            Assert.Equal(0, PrcPPK.pPrcPPKPlik_lst(App.SQLConnection, null, plik, 0, PS_Usr.UsrId).Rows.Count);
        }

        [Fact]
        public void E9_FileClosedAndReopened()
        {
            long plik = Plik(203311);
            // Reads the stored flag afresh on each call, so each assert sees the database after
            // the handler.
            Func<bool> zamkniety = () => (bool)PrcPPK.pPrcPPKPlik_lst(App.SQLConnection, null, plik, 0, PS_Usr.UsrId).Rows[0]["czy_close"];
            NaPlikach(11, plik, (f, pliki) =>
            {
                f.CloseItemClick(f, EventArgs.Empty);
                Assert.True(zamkniety());
                // A closed file can be neither closed again nor deleted.
                Wybierz(pliki, Wiersz(pliki, "plik_id", plik));
                Skupienie(f, pliki);
                // DellItemClick is a handler the form exposes; for a closed file it is null, so
                // delete is not offered.
                Assert.Null(f.DellItemClick);
                // Reopening clears the flag, checked again from the database.
                f.CloseUndoItemClick(f, EventArgs.Empty);
                Assert.False(zamkniety());
            });
        }

        [Fact]
        public void E10_PrintoutsFilledFromTheDatabase()
        {
            long a = TestDb.NowyPracownik("Ppk E10");
            TestDb.Sql("INSERT INTO dbo.PracownikPPK (pracownik_id, tfi_id, identyfikator, data_od) VALUES (@p, 3, 'E10-ID', '2034-01-01')", "@p", a);
            ListaPlac(203401, true, a, 20m, 15m);
            long plik = Plik(203401);
            using (frm_ppk_lista f = Pokaz(2034, 1))
            {
                RalberiaControls.RalberiaGrid lista = Pole<RalberiaControls.RalberiaGrid>(f, "dtg_lista");
                Wybierz(lista, Wiersz(lista, "pracownik_id", a));

                // With no action, Drukuj clicks the menu item named as the report.
                DataSet ds = Drukuj(f, "Rezygnacja", null);
                Assert.Equal("E10-ID", ds.Tables["naglowek"].Rows[0]["identyfikator"]);
                Assert.Equal("Pekao TFI", ds.Tables["naglowek"].Rows[0]["tfi"]);
                // A declaration of type 3 with 2.5 percent must show up in the next Rezygnacja
                // printout as skldodprc.
                TestDb.Sql("INSERT INTO dbo.PrcPPKDekPrc (pracownik_id, data, typdek_id, procent) VALUES (@p, '2024-02-01', 3, 2.5)", "@p", a);
                Assert.Equal(2.5m, Drukuj(f, "Rezygnacja", null).Tables["naglowek"].Rows[0]["skldodprc"]);

                // This printout first asks in its own dialog, answered with OK, so the action
                // clicks the menu item inside Odpowiedz.
                ds = Drukuj(f, "Informacja o wznowieniu dokonywania wpłat do PPK", () => TestDb.Odpowiedz<frm_ppk_wznowienie_print>(w =>
                    Pole<Button>(w, "btn_ok").PerformClick(), () => KliknijMenu("Informacja o wznowieniu dokonywania wpłat do PPK")));
                Assert.Equal((short)App.OkresBierzacy.Rok, ds.Tables["naglowek"].Rows[0]["Rok"]);

                // The ledger printout asks for a date range; the end date chosen must come back in
                // filtr_okres_do.
                ds = Drukuj(f, "Kartoteka składek PPK", () => TestDb.Odpowiedz<frm_data_zakres>(z =>
                {
                    z.SetDates(new DateTime(2034, 1, 1), new DateTime(2034, 1, 31));
                    z.AcceptButton.PerformClick();
                }, () => KliknijMenu("Kartoteka składek PPK")));
                // The range covers one month, so the ledger holds exactly one row, with the closed
                // list's 20.
                DataRow k = ds.Tables["kartotekaPPK"].Rows.Cast<DataRow>().Single();
                Assert.Equal(20m, k["ppkspp"]);
                Assert.Equal(new DateTime(2034, 1, 31), k["filtr_okres_do"]);

                Pole<TabControl>(f, "tab_gora").SelectedTab = Pole<TabPage>(f, "tabp_pliki");
                Application.DoEvents();
                DataGridView pliki = Pole<DataGridView>(f, "dtg_pliki");
                Wybierz(pliki, Wiersz(pliki, "plik_id", plik));
                // With the file tab shown and a file selected, the print menu offers the file
                // report.
                ds = Drukuj(f, "Raport pliku składkowego", null);
                DataRow p = ds.Tables["ppk_plik"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Ppk E10", p["nazwisko"]);
                // The report gives the period as month and year joined by a dash.
                Assert.Equal("01-2034", p["okres"]);
                Assert.Equal(20m, p["ucz_war_pod"]);
                Assert.Equal(15m, p["fir_war_pod"]);
            }
        }

        /// <summary>Opens the print menu, clicks the printout (or lets the action do it) and returns the preview's data.</summary>
        static DataSet Drukuj(frm_ppk_lista f, string raport, Action akcja)
        {
            // Previews left from an earlier printout are closed first, so the lookup below finds
            // only the new one.
            foreach (RaportPodglad stary in Application.OpenForms.OfType<RaportPodglad>().ToList()) stary.Close();
            f.PrintItemClick(f, EventArgs.Empty);
            Application.DoEvents();
            if (akcja == null) KliknijMenu(raport); else akcja();
            // Found by title, which must equal the report name; the data set is still read after
            // the form is closed.
            RaportPodglad podglad = Application.OpenForms.OfType<RaportPodglad>().Single(x => x.Text == raport);
            podglad.Close();
            return podglad.DataSet;
        }
    }
}
