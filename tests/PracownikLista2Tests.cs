/*
 * Drives the employee list form end to end. Each test creates its own employee through TestDb,
 * opens frm_pracownik_lista with the rights in Prawa, and selects that employee and a tab. It then
 * calls the form's add, edit or delete handler with a chosen grid focused, fills the editor that
 * appears and accepts it. Results are checked twice: in the grid the form refreshes, and in the
 * rows its SQL list procedures return. Private fields and handlers are reached by reflection, and
 * the message loop is pumped after every step so queued UI work finishes before the next assert.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using static Personel.Tests.Pracownik2Tests;

namespace Personel.Tests
{
    /// <summary>
    /// Employee list (frm_pracownik_lista), part 2, through the form: the test's employee and a tab are
    /// selected, the form's add/edit/delete handler runs for the focused grid, its editor is answered,
    /// and the grid and the database are read back.
    /// </summary>
    public class PracownikLista2Tests : IDisposable
    {
        /// <summary>
        /// Comma-separated right names that Lista passes to PpkTests.ZPrawami while the list form
        /// is created; every test opens the form through Lista, so all of them run with exactly
        /// this set.
        /// </summary>
        const string Prawa = "Pra_Prcrcpskl_d3,Pra_Prcrcp_zus,Pra_Prcrcp_ppk,Pra_Prcrcp_rodz,Pra_Prcrcp_pz_tab,Pra_Prcrcp_alm,Pra_Prcrcp_ryc,Pra_Prcrcp_dk,Pra_Prcrcp_rodo,Pra_Prcrcpdat_d4,Pra_Prcrcp_wyn_tab";

        // Answers message boxes and closes the forms it showed (Pracownik2Tests' helpers).
        readonly Pracownik2Tests _okna = new Pracownik2Tests();

        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so this cleanup
        /// runs once per test, whether the test passed or failed.
        /// </summary>
        public void Dispose()
        {
            // Closes and disposes every MDI child except list forms. Edytor and Dodaj take the
            // last open editor of a type, so an editor left open by a failed step could otherwise
            // be picked up by a later test.
            foreach (Form f in App.OknoGlowne.MdiChildren.Where(f => !(f is frm_pracownik_lista)))
            {
                f.Close();
                f.Dispose();
            }
            // The helper is disposed before the assert below, because a failing assert throws and
            // would skip any cleanup after it.
            _okna.Dispose();
            // Fails the test when any recorded message begins with "Wystąpił"; the failure text
            // lists every recorded message, one per line, so the report shows what the form said.
            Assert.False(Komunikaty.Any(m => m.StartsWith("Wystąpił")), string.Join("\n", Komunikaty));
        }

        /// <summary>
        /// Runs ten rounds of Application.DoEvents, each handling the window messages queued so
        /// far; later rounds catch messages posted while earlier ones were handled. It is a fixed
        /// count, not a wait for idle, so work queued beyond ten rounds can still be pending.
        /// </summary>
        static void Pompuj() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        /// <summary>
        /// Reads a private instance field by name through reflection. With these flags GetField
        /// only sees fields declared on the object's runtime type, not private fields of its base
        /// classes. A missing name makes GetValue throw NullReferenceException, and a wrong T
        /// causes an InvalidCastException.
        /// </summary>
        static T Pole<T>(object o, string nazwa) { return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        /// <summary>
        /// Shorthand for reading one of a form's private DataGridView fields through Pole.
        /// </summary>
        static DataGridView G(Form f, string nazwa) { return Pole<DataGridView>(f, nazwa); }

        static object Wartosc(DataGridView g, DataGridViewRow r, string kolumna)
        {
            // Finds the first column bound to the data property (by DataPropertyName, not by the
            // column's Name) and returns the raw cell value; First throws
            // InvalidOperationException when no column is bound to it.
            return r.Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == kolumna).Index].Value;
        }

        /// <summary>Selects the one row of the grid whose column holds the value.</summary>
        static void Wybierz(DataGridView g, string kolumna, object wartosc)
        {
            // Single throws when no row or more than one row matches, so the value must identify
            // one row. The static object.Equals compares boxed values by type as well, so a long
            // id column matches 1L but not 1; this is why ids and codes are passed as long
            // throughout.
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().Single(x => Equals(Wartosc(g, x, kolumna), wartosc));
            // Clearing first leaves exactly one selected row even in a multi-select grid; only
            // Selected is set, and CurrentCell is not moved.
            g.ClearSelection();
            r.Selected = true;
            Pompuj();
        }

        /// <summary>Opens the list as the menu does (with the tab rights) and selects the employee and the tab.</summary>
        static frm_pracownik_lista Lista(long pracownik_id, string tab)
        {
            frm_pracownik_lista f = null;
            // f is assigned inside the lambda given to PpkTests.ZPrawami and read right after the
            // call, so the lambda must have run by then or G below receives null.
            PpkTests.ZPrawami(Prawa, () => f = Pokaz(new frm_pracownik_lista()));
            // The employee row is selected before the tab changes, and both steps pump messages,
            // so the form has handled both changes before the test continues.
            Wybierz(G(f, "dtg_lista"), "pracownik_id", pracownik_id);
            Pole<TabControl>(f, "tabc_dane").SelectedTab = Pole<TabPage>(f, tab);
            Pompuj();
            return f;
        }

        /// <summary>Focuses the grid and runs the form's handler for it.</summary>
        static void Akcja(frm_pracownik_lista f, string grid, Func<EventHandler> handler)
        {
            // The form is activated before the grid is focused. If focus still did not land on the
            // grid, the assert stops the test with the grid's name, instead of letting the handler
            // run against whichever control held focus.
            f.Activate();
            DataGridView g = G(f, grid);
            g.Focus();
            Pompuj();
            Assert.True(g.Focused, grid);
            // The Func is evaluated only here, after focus is settled, and the resulting handler
            // is invoked with the form as sender and EventArgs.Empty.
            handler()(f, EventArgs.Empty);
            Pompuj();
        }

        /// <summary>Fills the editor the handler opened and clicks OK; the messages shown.</summary>
        static T Edytor<T>(Action<T> wypelnij) where T : Form
        {
            // Takes the last MDI child of type T as the editor just opened; this relies on no
            // other editor of the same type still being open, which Dispose ensures between tests.
            T okno = App.OknoGlowne.MdiChildren.OfType<T>().Last();
            wypelnij(okno);
            // The editor is returned after Ok, so callers can still read the ids it holds (such as
            // Umowa_id) once it has closed.
            Ok(okno);
            return okno;
        }


        /// <summary>Sets the named controls of the editor (numbers, dates, texts).</summary>
        static void Ustaw(Form f, params object[] pola)
        {
            // Arguments come in name/value pairs; an odd count throws IndexOutOfRangeException
            // when the last name has no value.
            for (int i = 0; i < pola.Length; i += 2)
            {
                // Searches all nested controls of the form; Single throws if the name is missing
                // or used by two controls.
                Control c = f.Controls.Find((string)pola[i], true).Single();
                // The first matching type wins, and `is` also matches subclasses. Numbers pass
                // through Convert.ToDecimal, so ints such as 3000 work, while dates, check states
                // and texts must already have the exact type or the cast throws. A combo's value
                // is looked up among its items' values, so its type (long like 202L or string like
                // "2") must match the combo's value column.
                if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(pola[i + 1]);
                else if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)pola[i + 1];
                else if (c is ComboBox) ((ComboBox)c).SelectedValue = pola[i + 1];
                else if (c is CheckBox) ((CheckBox)c).Checked = (bool)pola[i + 1];
                else c.Text = (string)pola[i + 1];
            }
        }

        /// <summary>Add (or edit, with the row selected) through the form: the grid's editor filled with the fields and OK.</summary>
        static T Dodaj<T>(frm_pracownik_lista f, string grid, Func<EventHandler> handler, params object[] pola) where T : Form
        {
            // A call with no fields, as for the settlement in B15, simply accepts whatever the
            // editor filled in by itself.
            Akcja(f, grid, handler);
            T okno = App.OknoGlowne.MdiChildren.OfType<T>().Last();
            Ustaw(okno, pola);
            Ok(okno);
            // Stops the test here when the editor did not end with DialogResult.OK, before the
            // grid and database are checked.
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            Pompuj();
            return okno;
        }

        /// <summary>Deletes the selected row of the grid through the form (the question answered Yes).</summary>
        static void Usun(frm_pracownik_lista f, string grid, string kolumna, object wartosc)
        {
            // The row is selected before Akcja focuses the grid, and Akcja's pumping lets the
            // delete finish before the caller counts rows.
            Wybierz(G(f, grid), kolumna, wartosc);
            Akcja(f, grid, () => f.DellItemClick);
        }

        /// <summary>Right-clicks the grid and clicks the item of the context menu the form shows.</summary>
        static void Menu(Form f, string grid, string pozycja)
        {
            // Calls the form's private "<grid>_MouseClick" handler directly with a right-button
            // click at (0, 0), without real mouse input. GetMethod returns null if the form has no
            // such handler, and Invoke then throws NullReferenceException. The pump below lets the
            // menu appear before KliknijMenu looks for the item by its text.
            f.GetType().GetMethod(grid + "_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { G(f, grid), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });
            Pompuj();
            PpkTests.KliknijMenu(pozycja);
        }

        /// <summary>Runs the menu item that saves a file; the file written.</summary>
        static string Plik(Form f, string grid, string pozycja)
        {
            // Opens the grid's context menu inside Zapisz, so the save dialog the menu item opens
            // is answered with a temporary file.
            return Zapisz(() => Menu(f, grid, pozycja));
        }

        /// <summary>Answers the save dialog the action opens with a new file and returns what was written to it.</summary>
        static string Zapisz(Action akcja, string rozszerzenie = ".xml")
        {
            // The Guid makes each file name new, so a file left from another run can't satisfy the
            // File.Exists check below.
            string plik = Path.Combine(Path.GetTempPath(), "lista2_" + Guid.NewGuid() + rozszerzenie);
            // The dialog is recognised by its "Save As" caption; its first editable (DropDown)
            // combo receives the full path, and its "Save" button is clicked.
            TestDb.Odpowiedz<Form>(x =>
            {
                x.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                x.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }, akcja, x => x.Text == "Save As");
            Pompuj();
            // If the file is missing, the failure text is the list of recorded messages, showing
            // what the form reported instead.
            Assert.True(File.Exists(plik), string.Join("\n", Komunikaty));
            string xml = File.ReadAllText(plik);
            // The file is deleted once read, so only its content leaves the helper and the temp
            // folder keeps nothing.
            File.Delete(plik);
            return xml;
        }

        /// <summary>
        /// Family member round trip: the member is added, renamed, then deleted through the form;
        /// the rename and the delete are also confirmed in pPrcRodzina_lst for the employee.
        /// </summary>
        [Fact]
        public void B23_RodzinaDodanaZmienionaUsunieta()
        {
            long p = TestDb.NowyPracownik("ListaRodzina");
            frm_pracownik_lista f = Lista(p, "tabp_rodzina");
            DataGridView g = G(f, "dtg_rodzina");
            Akcja(f, "dtg_rodzina", () => f.AddItemClick);
            Edytor<frm_pracownik_rodzina_edit>(o =>
            {
                K<TextBox>(o, "txt_imie").Text = "Ola";
                K<RapidsBiznes.Controls.DataPickerHiden>(o, "dtp_urodzd").Value = new DateTime(2015, 3, 4);
                K<TextBox>(o, "txt_pesel").Text = "15230412341";
            });
            // Row 0 is checked, and the later delete expects zero rows, so this member must be the
            // only one the new employee has.
            Assert.Equal("Ola", Wartosc(g, g.Rows[0], "imie"));
            Wybierz(g, "imie", "Ola");
            Akcja(f, "dtg_rodzina", () => f.EditItemClick);
            Edytor<frm_pracownik_rodzina_edit>(o => K<TextBox>(o, "txt_imie").Text = "Ala");
            Assert.Equal("Ala", Wartosc(g, g.Rows[0], "imie"));
            Assert.Equal("Ala", PrcRodzina.pPrcRodzina_lst(App.SQLConnection, null, p, 0).Rows[0]["imie"]);
            Wybierz(g, "imie", "Ala");
            Akcja(f, "dtg_rodzina", () => f.DellItemClick);
            Assert.Equal(0, g.Rows.Count);
            Assert.Empty(PrcRodzina.pPrcRodzina_lst(App.SQLConnection, null, p, 0).Rows);
        }

        /// <summary>The address entered in the employee editor is copied into a family member by "Wspólne gospodarstwo".</summary>
        [Fact]
        public void X1_AdresPracownikaSkopiowanyDoRodziny()
        {
            long p = TestDb.NowyPracownik("ListaAdresRodzina");
            frm_pracownik_lista f = Lista(p, "tabp_rodzina");
            // With dtg_lista focused, EditItemClick opens frm_pracownik_edit for the selected
            // employee; the address saved here is what the family member added next should copy.
            Dodaj<frm_pracownik_edit>(f, "dtg_lista", () => f.EditItemClick, "txt_kodpocz", "00-950", "txt_poczta", "Warszawa", "txt_ulica", "Prosta",
                "txt_nrdom", "5", "txt_nrlokal", "12", "txt_gmina", "Śródmieście");
            Akcja(f, "dtg_rodzina", () => f.AddItemClick);
            Edytor<frm_pracownik_rodzina_edit>(o =>
            {
                K<TextBox>(o, "txt_imie").Text = "Ola";
                K<RapidsBiznes.Controls.DataPickerHiden>(o, "dtp_urodzd").Value = new DateTime(2015, 3, 4);
                K<TextBox>(o, "txt_pesel").Text = "15230412341";
                K<CheckBox>(o, "chb_r_czy_gosp").Checked = true;
            });
            DataRow r = PrcRodzina.pPrcRodzina_lst(App.SQLConnection, null, p, 0).Rows[0];
            // Assert.Equal compares the two sequences element by element, so the six columns are
            // expected in the same order as the fields entered above.
            Assert.Equal(new object[] { "00-950", "Warszawa", "Prosta", "5", "12", "Śródmieście" },
                new[] { "kodpocz", "poczta", "ulica", "nrdom", "nrlokal", "gmina" }.Select(c => r[c]));
        }

        /// <summary>A contract saved for another person chosen in the editor leaves the current employee's grid.</summary>
        [Fact]
        public void B14_UmowaInnejOsobyNiePokazanaPracownikowi()
        {
            // Two employees: p owns the list being shown, and q is the person picked in the
            // editor's cmb_pracownik.
            long p = TestDb.NowyPracownik("ListaUcpBiezacy"), q = TestDb.NowyPracownik("ListaUcpInny");
            frm_pracownik_lista f = Lista(p, "tabp_ucp");
            frm_umowa_ucp_edit okno = Dodaj<frm_umowa_ucp_edit>(f, "dtg_ucp", () => f.AddItemClick, "cmb_pracownik", q, "cmb_umowa_typ", 202L, "num_kwota", 3000);
            // The contract now belongs to q, so p's contract grid stays empty, while its database
            // row carries q's id.
            Assert.Equal(0, G(f, "dtg_ucp").Rows.Count);
            Assert.Equal(q, PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, okno.Umowa_id, 0, 0, 0).Rows[0]["pracownik_id"]);
        }

        [Fact]
        public void B14_UmowaCywilnaDodanaZmienionaUsunieta()
        {
            long p = TestDb.NowyPracownik("ListaUcp");
            frm_pracownik_lista f = Lista(p, "tabp_ucp");
            DataGridView g = G(f, "dtg_ucp");
            frm_umowa_ucp_edit okno = Dodaj<frm_umowa_ucp_edit>(f, "dtg_ucp", () => f.AddItemClick, "cmb_umowa_typ", 202L, "num_kwota", 3000);
            // Single asserts that the grid holds exactly one contract and that it has the id the
            // editor kept.
            Assert.Equal(okno.Umowa_id, Wartosc(g, g.Rows.Cast<DataGridViewRow>().Single(), "umowa_id"));
            Wybierz(g, "umowa_id", okno.Umowa_id);
            Dodaj<frm_umowa_ucp_edit>(f, "dtg_ucp", () => f.EditItemClick, "num_kwota", 3500);
            // Values are compared as boxed objects, so 3500m matches only a decimal cell; an int
            // 3500 would not be equal.
            Assert.Equal(3500m, Wartosc(g, g.Rows[0], "kwota"));
            Assert.Equal(3500m, PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, okno.Umowa_id, 0, 0, 0).Rows[0]["kwota"]);
            Usun(f, "dtg_ucp", "umowa_id", okno.Umowa_id);
            Assert.Equal(0, g.Rows.Count);
            Assert.Empty(PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, 0, p, 0, 0).Rows);
        }

        [Fact]
        public void B15_B16_RozliczenieUcpPodgladDekretacjaKopiaIUsuniecie()
        {
            long p = TestDb.NowyPracownik("ListaRachunek");
            // A contract and a first settlement, r2, are created directly through the
            // UmowaUcpTests helpers, so the settlement added through the form below is the second
            // one.
            long umowa = UmowaUcpTests.Umowa(p, true, 0, 5000);
            long r2 = UmowaUcpTests.Rozliczenie(umowa, 204911, 1000, 0);
            frm_pracownik_lista f = Lista(p, "tabp_ucp");
            DataGridView roz = G(f, "dtg_rozliczenia"), grp = G(f, "dtg_ucp_roz_dek_grp");
            Wybierz(G(f, "dtg_ucp"), "umowa_id", umowa);
            // With the contract selected, a settlement is added through the form with no fields
            // set; roz then holds r2 and the new one.
            frm_umowa_ucp_roz_edit okno = Dodaj<frm_umowa_ucp_roz_edit>(f, "dtg_rozliczenia", () => f.AddItemClick);
            Assert.Equal(2, roz.Rows.Count);
            Assert.Equal(3512.19m, PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(App.SQLConnection, null, okno.Umowa_roz_id, 0).Rows[0]["netto"]);

            Wybierz(roz, "umowa_roz_id", okno.Umowa_roz_id);
            string tekst = null;
            // The preview opens frm_tekst; the answer captures its text and closes the window, and
            // the text is then searched for "Do wypłaty".
            TestDb.Odpowiedz<frm_tekst>(t => { tekst = t.Tekst; t.Close(); }, () => Menu(f, "dtg_rozliczenia", "Podgląd rozliczenia"));
            Assert.Contains("Do wypłaty", tekst);
            // The account number is written straight into dbo.Pracownik before the transfer is
            // generated, and the expected transfer line contains it.
            TestDb.Sql("UPDATE dbo.Pracownik SET nr_konta = '61109010140000071219812874' WHERE pracownik_id = @p", "@p", p);
            string przelew = null;
            // Two dialogs nest here: the answer to frm_plc_lista_przelew clicks its btn_ok, which
            // opens the save dialog that Zapisz answers with a .csv file.
            TestDb.Odpowiedz<frm_plc_lista_przelew>(d => przelew = Zapisz(() => K<Button>(d, "btn_ok").PerformClick(), ".csv"), () => Menu(f, "dtg_rozliczenia", "Generuj przelew"));
            // Only the second line of the file (index 1 after splitting on '\n') is checked. It
            // must start with name;account;amount; where the amount is the settlement's wyplata
            // from the database, formatted with N2 in the current culture.
            Assert.StartsWith("ListaRachunek Jan;61109010140000071219812874;" + ((decimal)PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(App.SQLConnection, null, okno.Umowa_roz_id, 0).Rows[0]["wyplata"]).ToString("N2") + ";", przelew.Split('\n')[1]);

            // A posting group of the settlement, copied onto the other settlement, then deleted from it.
            Dodaj<frm_umowa_ucp_roz_dek_edit>(f, "dtg_ucp_roz_dek_grp", () => f.AddItemClick, "cmb_zmienna", "brutto", "txt_konto_wn", "402", "txt_konto_ma", "231");
            Assert.Equal(1, grp.Rows.Count);
            // B16: the group edited in place (its line loaded), then duplicated into a new group preset from it.
            Wybierz(grp, "grupa_id", 1L);
            // Editing the selected group must show the saved Wn account in the editor, and
            // changing the Ma account must keep a single group rather than add one.
            Akcja(f, "dtg_ucp_roz_dek_grp", () => f.EditItemClick);
            Edytor<frm_umowa_ucp_roz_dek_edit>(d => { Assert.Equal("402", K<TextBox>(d, "txt_konto_wn").Text); K<TextBox>(d, "txt_konto_ma").Text = "232"; });
            Assert.Equal(1, grp.Rows.Count);
            Wybierz(grp, "grupa_id", 1L);
            // Duplicating the edited group and accepting the editor untouched adds a second group,
            // so table 2 of the posting list holds two identical lines carrying the new Ma
            // account.
            Menu(f, "dtg_ucp_roz_dek_grp", "Powiel");
            Edytor<frm_umowa_ucp_roz_dek_edit>(d => { });
            // Tables[2] of the returned DataSet holds the posting lines, each pozycja reading "Wn
            // / Ma".
            Assert.Equal(new[] { "402 / 232", "402 / 232" }, PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, okno.Umowa_roz_id).Tables[2].Rows.Cast<DataRow>().Select(r => r["pozycja"]));
            Assert.Equal(2, grp.Rows.Count);
            Wybierz(grp, "grupa_id", 2L);
            // Group 2, the duplicate, is deleted, leaving the edited original as the only group to
            // copy.
            Akcja(f, "dtg_ucp_roz_dek_grp", () => f.DellItemClick);
            Assert.Equal(1, grp.Rows.Count);
            // The form-added settlement is still the selected one, so its single group is what
            // gets copied; r2 is selected afterwards and starts with no groups.
            Menu(f, "dtg_rozliczenia", "Kopiuj dekretację");
            Wybierz(roz, "umowa_roz_id", r2);
            Assert.Equal(0, grp.Rows.Count);
            Menu(f, "dtg_rozliczenia", "Wklej dekretację");
            Assert.Equal(1, grp.Rows.Count);
            Assert.Single(PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, r2).Tables[2].Rows);
            // The pasted group is picked by its settlement id, which works because it is the only
            // row in grp.
            Wybierz(grp, "umowa_roz_id", r2);
            Akcja(f, "dtg_ucp_roz_dek_grp", () => f.DellItemClick);
            Assert.Equal(0, grp.Rows.Count);
            Assert.Empty(PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, r2).Tables[2].Rows);

            // Deleting the form-added settlement leaves only r2, both in the grid and in the
            // settlement list for the contract.
            Usun(f, "dtg_rozliczenia", "umowa_roz_id", okno.Umowa_roz_id);
            Assert.Equal(1, roz.Rows.Count);
            Assert.Single(PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(App.SQLConnection, null, 0, umowa).Rows);
        }

        [Fact]
        public void B18_B19_ZgloszenieZusPlikZuaIUsuniecie()
        {
            // The third argument given here is the value later searched for in the generated ZUA
            // file.
            long p = TestDb.NowyPracownik("ListaZus", "Jan", "80010112345");
            frm_pracownik_lista f = Lista(p, "tabp_zus");
            DataGridView g = G(f, "dtg_zua");
            frm_zus_zua_edit okno = Dodaj<frm_zus_zua_edit>(f, "dtg_zua", () => f.AddItemClick, "cmb_nfz", "07R", "cmb_tytub", "0110");
            Assert.Equal(1, g.Rows.Count);
            // X2: the codes of the NFZ branch and the insurance title are stored, not the pick list's text.
            DataRow z = PracownikZUA.pPracownikZUA_lst(App.SQLConnection, null, p, 0).Rows[0];
            Assert.Equal(new object[] { "07R", "0110" }, new[] { z["nfz"], z["tytub"] });
            Assert.Equal("ZUA", PracownikZUA.pPracownikZUA_lst(App.SQLConnection, null, p, 0).Rows[0]["rodzaj_opis"]);
            // A registration shows no deregistration code.
            Assert.Equal("", Wartosc(g, g.Rows[0], "zwua"));
            // The registration row is selected before the context menu runs, and again after the
            // edit, before the second file.
            Wybierz(g, "zua_id", okno.Zua_id);
            string xml = Plik(f, "dtg_zua", "Generuj ZUA do płatnika");
            Assert.Contains("80010112345", xml);
            Assert.Contains("ZUA", xml);
            // Edited into a deregistration (code 100): its ZWUA file.
            Dodaj<frm_zus_zua_edit>(f, "dtg_zua", () => f.EditItemClick, "chb_czy_zwua", true, "cmb_zwua_kod", 100L);
            Assert.Equal("ZWUA", PracownikZUA.pPracownikZUA_lst(App.SQLConnection, null, p, 0).Rows[0]["rodzaj_opis"]);
            // The grid shows the code as the text "100", while the editor was given the long 100L.
            Assert.Equal("100", Wartosc(g, g.Rows[0], "zwua"));
            Wybierz(g, "zua_id", okno.Zua_id);
            Assert.Contains("ZWUA", Plik(f, "dtg_zua", "Generuj ZWUA do płatnika"));
            Usun(f, "dtg_zua", "zua_id", okno.Zua_id);
            Assert.Equal(0, g.Rows.Count);
            Assert.Empty(PracownikZUA.pPracownikZUA_lst(App.SQLConnection, null, p, 0).Rows);
        }

        [Fact]
        public void B20_WarunkiSzczegolneDodaneIUsuniete()
        {
            long p = TestDb.NowyPracownik("ListaFep");
            frm_pracownik_lista f = Lista(p, "tabp_zus");
            DataGridView g = G(f, "dtg_fep");
            // cmb_warunki takes the string "2"; the grid's okres column joins the two dates as
            // yyyy-MM-dd with " - " between them.
            frm_pracownik_fep_edit okno = Dodaj<frm_pracownik_fep_edit>(f, "dtg_fep", () => f.AddItemClick, "cmb_warunki", "2",
                "dtp_warunki_od", new DateTime(2030, 1, 1), "dtp_warunki_do", new DateTime(2030, 12, 31));
            Assert.Equal("2030-01-01 - 2030-12-31", Wartosc(g, g.Rows[0], "okres"));
            Wybierz(g, "warunki_id", okno.Warunki_id);
            // Only opis changes in the edit, and the employee's stored row must carry the new
            // text.
            Dodaj<frm_pracownik_fep_edit>(f, "dtg_fep", () => f.EditItemClick, "txt_opis", "piec");
            Assert.Equal("piec", PracownikFEP.pPracownikFEP_lst(App.SQLConnection, null, p, 0).Rows[0]["opis"]);
            Usun(f, "dtg_fep", "warunki_id", okno.Warunki_id);
            Assert.Equal(0, g.Rows.Count);
            Assert.Empty(PracownikFEP.pPracownikFEP_lst(App.SQLConnection, null, p, 0).Rows);
        }

        [Fact]
        public void B21_ZwrotSkladekNaliczonyIUsuniety()
        {
            long p = TestDb.NowyPracownik("ListaZwrot");
            frm_pracownik_lista f = Lista(p, "tabp_zus");
            DataGridView g = G(f, "dtg_zuszwr");
            // The editor is driven by hand rather than through Dodaj, because btn_nalicz has to be
            // clicked between filling the fields and Ok.
            Akcja(f, "dtg_zuszwr", () => f.AddItemClick);
            frm_pracownik_zuszwr_edit okno = App.OknoGlowne.MdiChildren.OfType<frm_pracownik_zuszwr_edit>().Last();
            Ustaw(okno, "cmb_okres", 203011L, "cmb_okres_lp", 203102L, "num_przekroczenie", 1000);
            K<Button>(okno, "btn_nalicz").PerformClick();
            Ok(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            // Single asserts that exactly one refund row exists; its kwota must be the decimal
            // 112.60m.
            Assert.Equal(112.60m, Wartosc(g, g.Rows.Cast<DataGridViewRow>().Single(), "kwota"));
            Usun(f, "dtg_zuszwr", "zuszwr_id", okno.Zuszwr_id);
            Assert.Equal(0, g.Rows.Count);
            Assert.Empty(PrcZusZwr.pPrcZusZwr_lst(App.SQLConnection, null, 0, p).Rows);
        }

        [Fact]
        public void B22_PpkZapisaneIUsuniete()
        {
            long p = TestDb.NowyPracownik("ListaPpk");
            frm_pracownik_lista f = Lista(p, "tabp_ppk");
            // PPK has no grid: btn_ppk_edit opens frm_pracownik_ppk_edit, the saved identifier
            // then shows in the tab's txt_identyfikator, and btn_ppk_del removes the record and
            // empties that box.
            Pole<Button>(f, "btn_ppk_edit").PerformClick();
            Pompuj();
            frm_pracownik_ppk_edit okno = App.OknoGlowne.MdiChildren.OfType<frm_pracownik_ppk_edit>().Last();
            Ustaw(okno, "cmb_tfi", 2L, "txt_identyfikator", "L2-PPK", "dtp_data_od", new DateTime(2033, 1, 1));
            Ok(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            Assert.Equal("L2-PPK", Pole<TextBox>(f, "txt_identyfikator").Text);
            Pole<Button>(f, "btn_ppk_del").PerformClick();
            Pompuj();
            Assert.Empty(PracownikPPK.pPracownikPPK_lst(App.SQLConnection, null, p, 0, true).Rows);
            Assert.Equal("", Pole<TextBox>(f, "txt_identyfikator").Text);
        }

        [Fact]
        public void B24_PlikZusZcnaCzlonkaRodziny()
        {
            long p = TestDb.NowyPracownik("ListaZcna");
            // The member is inserted straight into dbo.PrcRodzina, without the editor, before the
            // list opens; the ZCNA file must then carry the pesel value given here.
            TestDb.Sql("INSERT INTO dbo.PrcRodzina (pracownik_id, kod_pokrew, nazwisko, imie, pesel, data_zus_od) " +
                "VALUES (@p, '11 - dziecko', 'ListaZcna', 'Ola', '15230412345', '2026-01-01')", "@p", p);
            frm_pracownik_lista f = Lista(p, "tabp_rodzina");
            Wybierz(G(f, "dtg_rodzina"), "imie", "Ola");
            string xml = Plik(f, "dtg_rodzina", "Zgłoszenie ZUS-ZCNA");
            Assert.Contains("ZCNA", xml);
            Assert.Contains("15230412345", xml);
        }

        [Fact]
        public void B25_KzpCzlonekPozyczkaIOperacja()
        {
            long p = TestDb.NowyPracownik("ListaKzp");
            frm_pracownik_lista f = Lista(p, "tabp_pozyczki");
            // Membership is edited through kzp_btn_edit; the symbol includes the employee id, so
            // each new employee gets a symbol of its own.
            Pole<Button>(f, "kzp_btn_edit").PerformClick();
            Pompuj();
            frm_prc_kzp_prc_edit czlonek = App.OknoGlowne.MdiChildren.OfType<frm_prc_kzp_prc_edit>().Last();
            Ustaw(czlonek, "chb_czy_kzp", true, "txt_symbol", "LK" + p, "num_wklad", 100);
            Ok(czlonek);
            Assert.Equal("LK" + p, Pole<TextBox>(f, "kzp_txt_symbol").Text);

            DataGridView kzp = G(f, "dtg_kzp"), ope = G(f, "dtg_kzp_ope");
            // A loan of 1000 in 10 installments of 100, later repaid by one operation of 100 on
            // the selected loan.
            frm_prc_kzp_edit pozyczka = Dodaj<frm_prc_kzp_edit>(f, "dtg_kzp", () => f.AddItemClick, "txt_symbol", "KZP/L", "dtp_data_od", new DateTime(2030, 1, 10),
                "dtp_data_do", new DateTime(2030, 10, 31), "num_ilosc_rat", 10, "num_wartosc", 1000, "num_rata", 100);
            Wybierz(kzp, "kzp_id", pozyczka.Kzp_id);
            frm_prc_kzp_ope_edit rata = Dodaj<frm_prc_kzp_ope_edit>(f, "dtg_kzp_ope", () => f.AddItemClick, "num_kwota", 100, "dtp_data", new DateTime(2030, 2, 28));
            Assert.Equal(1, ope.Rows.Count);
            // Traced saldo: 1000 borrowed less the 100 paid gives 900; deleting the operation
            // brings it back to 1000.
            Assert.Equal(900m, Wartosc(kzp, kzp.Rows[0], "saldo"));
            Usun(f, "dtg_kzp_ope", "kzp_ope_id", rata.Kzp_ope_id);
            Assert.Equal(1000m, Wartosc(kzp, kzp.Rows[0], "saldo"));
            Assert.Empty(PrcKZPOpe.pPrcKZPOpe_lst(App.SQLConnection, null, 0, pozyczka.Kzp_id).Rows);
            // The operation is deleted before the loan, and the loan list for p must then be
            // empty.
            Usun(f, "dtg_kzp", "kzp_id", pozyczka.Kzp_id);
            Assert.Equal(0, kzp.Rows.Count);
            Assert.Empty(PrcKZP.pPrcKZP_lst(App.SQLConnection, null, p, 0).Rows);
        }

        [Fact]
        public void B26_PozyczkaZakladowaISplata()
        {
            long p = TestDb.NowyPracownik("ListaPozyczka");
            frm_pracownik_lista f = Lista(p, "tabp_pozyczki");
            DataGridView poz = G(f, "dtg_pozyczka"), ope = G(f, "dtg_pozyczka_ope");
            // A loan of 1000 in 10 installments, with num_rata and num_rata1 both 100.
            frm_prc_pozyczka_edit pozyczka = Dodaj<frm_prc_pozyczka_edit>(f, "dtg_pozyczka", () => f.AddItemClick, "txt_symbol", "P/L", "dtp_data_od", new DateTime(2030, 1, 10),
                "dtp_data_do", new DateTime(2030, 12, 31), "num_ilosc_rat", 10, "num_wartosc", 1000, "num_rata", 100, "num_rata1", 100);
            Wybierz(poz, "pozyczka_id", pozyczka.Pozyczka_id);
            frm_prc_pozyczka_ope_edit splata = Dodaj<frm_prc_pozyczka_ope_edit>(f, "dtg_pozyczka_ope", () => f.AddItemClick, "num_kwota", 300, "dtp_data", new DateTime(2030, 2, 28));
            Assert.Equal(1, ope.Rows.Count);
            // 1000 borrowed less the 300 repayment leaves 700 on the loan row; the repayment is
            // deleted before the loan.
            Assert.Equal(700m, Wartosc(poz, poz.Rows[0], "saldo"));
            Usun(f, "dtg_pozyczka_ope", "pozyczka_ope_id", splata.Pozyczka_ope_id);
            Assert.Equal(0, ope.Rows.Count);
            Usun(f, "dtg_pozyczka", "pozyczka_id", pozyczka.Pozyczka_id);
            Assert.Equal(0, poz.Rows.Count);
            Assert.Empty(PrcPozyczka.pPrcPozyczka_lst(App.SQLConnection, null, p, 0).Rows);
        }

        [Fact]
        public void B27_BadanieKontynuacjaIUsuniecie()
        {
            long p = TestDb.NowyPracownik("ListaBadanie");
            frm_pracownik_lista f = Lista(p, "tabp_alimenty");
            DataGridView g = G(f, "dtg_badania");
            // The first examination is selected, and AddPodItemClick then adds a follow-up to it.
            frm_prc_badanie_edit okno = Dodaj<frm_prc_badanie_edit>(f, "dtg_badania", () => f.AddItemClick, "txt_nazwa", "Okresowe",
                "dtp_data_od", new DateTime(2030, 1, 10), "dtp_data_do", new DateTime(2032, 1, 10));
            Wybierz(g, "badanie_id", okno.Badanie_id);
            frm_prc_badanie_edit pod = Dodaj<frm_prc_badanie_edit>(f, "dtg_badania", () => f.AddPodItemClick,
                "dtp_data_od", new DateTime(2032, 1, 5), "dtp_data_do", new DateTime(2034, 1, 5));
            // The follow-up shows with "all" ticked.
            Assert.Equal(1, g.Rows.Count);
            // The grid is counted right after Checked is set, with no pumping, so the refresh must
            // happen within the change of the check box.
            Pole<CheckBox>(f, "chb_badania_all").Checked = true;
            Assert.Equal(2, g.Rows.Count);
            // The follow-up's badanie_id_pod must point to the first examination's id.
            Assert.Equal(okno.Badanie_id, PrcBadanie.pPrcBadanie_lst(App.SQLConnection, null, p, pod.Badanie_id).Rows[0]["badanie_id_pod"]);
            Usun(f, "dtg_badania", "badanie_id", pod.Badanie_id);
            // Deleting the follow-up leaves only the first examination, both in the grid and in
            // the list for p.
            Assert.Equal(1, g.Rows.Count);
            Assert.Single(PrcBadanie.pPrcBadanie_lst(App.SQLConnection, null, p, 0).Rows);
        }

        [Fact]
        public void B29_EgzekucjaDodanaZmienionaUsunieta()
        {
            long p = TestDb.NowyPracownik("ListaDluznik");
            frm_pracownik_lista f = Lista(p, "tabp_alimenty");
            DataGridView g = G(f, "dtg_egzekucje");
            // Entered with wartosc 5000 and saldo 4000; the edit changes only wartosc, to 6000.
            frm_prc_egzekucje_edit okno = Dodaj<frm_prc_egzekucje_edit>(f, "dtg_egzekucje", () => f.AddItemClick, "txt_komornik", "Komornik", "txt_symbol", "KM 1/30",
                "num_wartosc", 5000, "num_saldo", 4000);
            Wybierz(g, "egzekucje_id", okno.Egzekucje_id);
            Dodaj<frm_prc_egzekucje_edit>(f, "dtg_egzekucje", () => f.EditItemClick, "num_wartosc", 6000);
            Assert.Equal(6000m, Wartosc(g, g.Rows[0], "wartosc"));
            Usun(f, "dtg_egzekucje", "egzekucje_id", okno.Egzekucje_id);
            Assert.Equal(0, g.Rows.Count);
            Assert.Empty(PrcEgzekucje.pPrcEgzekucje_lst(App.SQLConnection, null, p, 0).Rows);
        }

        [Fact]
        public void B30_RyczaltSamochodowyDodanyIUsuniety()
        {
            long p = TestDb.NowyPracownik("ListaKierowca");
            frm_pracownik_lista f = Lista(p, "tabp_ryczalty");
            DataGridView g = G(f, "dtg_samochod");
            frm_prc_samochod_edit okno = Dodaj<frm_prc_samochod_edit>(f, "dtg_samochod", () => f.AddItemClick, "txt_samochod", "Skoda", "num_pojemnosc", 1400, "num_ilosc", 300);
            // Single asserts one row; 345.00m must be a decimal to equal the boxed cell value.
            Assert.Equal(345.00m, Wartosc(g, g.Rows.Cast<DataGridViewRow>().Single(), "kwota"));
            Usun(f, "dtg_samochod", "ryczsam_id", okno.Ryczsam_id);
            Assert.Equal(0, g.Rows.Count);
            Assert.Empty(PrcSamochod.pPrcSamochod_lst(App.SQLConnection, null, p, 0).Rows);
        }

        [Fact]
        public void B31_HistoriaPracyIOkresBezplatny()
        {
            long p = TestDb.NowyPracownik("ListaHistoria");
            frm_pracownik_lista f = Lista(p, "tabp_hip");
            DataGridView g = G(f, "dtg_hiszatr"), bezp = G(f, "dtg_hiszatr_poz_bezp");
            frm_pracownik_hiszatr_edit okno = Dodaj<frm_pracownik_hiszatr_edit>(f, "dtg_hiszatr", () => f.AddItemClick, "txt_nazwa", "Huta",
                "dtp_praca_od", new DateTime(2010, 1, 1), "dtp_praca_do", new DateTime(2010, 12, 31));
            Wybierz(g, "hiszatr_id", okno.Hiszatr_id);
            frm_pracownik_hiszatr_poz_edit poz = Dodaj<frm_pracownik_hiszatr_poz_edit>(f, "dtg_hiszatr_poz_bezp", () => f.AddItemClick,
                "dtp_data_od", new DateTime(2010, 3, 1), "dtp_data_do", new DateTime(2010, 3, 10));
            Assert.Equal(1, bezp.Rows.Count);
            // The expected 355 equals the 365 days the job spans less the 10 days of the unpaid
            // period, counting both end days of each.
            Assert.Equal(355, (int)PracownikHip.pPracownikHip_lst(App.SQLConnection, null, p, 0).Rows[0]["staz"]);
            // The unpaid period is deleted before the job entry it belongs to.
            Usun(f, "dtg_hiszatr_poz_bezp", "hiszatr_poz_id", poz.Hiszatr_poz_id);
            Assert.Equal(0, bezp.Rows.Count);
            Usun(f, "dtg_hiszatr", "hiszatr_id", okno.Hiszatr_id);
            Assert.Equal(0, g.Rows.Count);
            Assert.Empty(PracownikHip.pPracownikHip_lst(App.SQLConnection, null, p, 0).Rows);
        }

        [Fact]
        public void B32_ZgodaRodoDodanaIUsunieta()
        {
            long p = TestDb.NowyPracownik("ListaRodo");
            // cel starts at 0 and is filled from the dialog, so the delete below looks up the
            // purpose actually picked.
            long cel = 0;
            frm_pracownik_lista f = Lista(p, "tabp_rodo");
            DataGridView g = G(f, "dtg_zgoda");
            // The first of the purposes the host ships.
            TestDb.Odpowiedz<RapidsBiznes.Forms.frm_rodo_cel_select>(d =>
            {
                // Cel_id is read before OK is clicked; the add handler runs as the action inside
                // this answer.
                cel = d.Cel_id;
                PpkTests.Kontrolki(d).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }, () => Akcja(f, "dtg_zgoda", () => f.AddItemClick));
            Assert.Equal(1, g.Rows.Count);
            Usun(f, "dtg_zgoda", "cel_id", cel);
            Assert.Equal(0, g.Rows.Count);
        }

        [Fact]
        public void B33_B34_OrzeczenieISchorzenie()
        {
            long p = TestDb.NowyPracownik("ListaNpn");
            frm_pracownik_lista f = Lista(p, "tabp_npn");
            DataGridView npn = G(f, "dtg_npn"), sch = G(f, "dtg_npnsch");
            // cmb_stopien takes the string "2"; the grid's stopienn column shows the matching
            // text, not the code.
            frm_pracownik_npn_edit okno = Dodaj<frm_pracownik_npn_edit>(f, "dtg_npn", () => f.AddItemClick, "txt_symbol", "ON/L", "dtp_data", new DateTime(2029, 5, 1), "cmb_stopien", "2");
            Assert.Equal("umiarkowany", Wartosc(npn, npn.Rows.Cast<DataGridViewRow>().Single(), "stopienn"));
            frm_pracownik_npnsch_edit s = Dodaj<frm_pracownik_npnsch_edit>(f, "dtg_npnsch", () => f.AddItemClick, "txt_symbol", "06-E", "txt_nazwa", "Epilepsja",
                "dtp_data_od", new DateTime(2029, 1, 1));
            Assert.Equal(1, sch.Rows.Count);
            // The disease is deleted before the certificate, and the two grids must then hold no
            // rows between them.
            Usun(f, "dtg_npnsch", "prcnpnsch_id", s.Prcnpnsch_id);
            Usun(f, "dtg_npn", "prcnpn_id", okno.Prcnpn_id);
            Assert.Equal(0, npn.Rows.Count + sch.Rows.Count);
            Assert.Empty(PracownikNpn.pPracownikNpn_lst(App.SQLConnection, null, p, 0).Rows);
            Assert.Empty(PracownikNpnSch.pPracownikNpnSch_lst(App.SQLConnection, null, p, 0).Rows);
        }

        [Fact]
        public void B35_WyksztalcenieZapisaneNaZakladce()
        {
            long p = TestDb.NowyPracownik("ListaWyksztalcony"), bez = TestDb.NowyPracownik("ListaBezWyksztalcenia");
            frm_pracownik_lista f = Lista(p, "tabp_hip");
            Button edytuj = Pole<Button>(f, "btn_pracownik_wyk_edit");
            // The same button toggles editing: the first click enables grb_pracownik_wyk, and the
            // second saves the fields and disables it.
            edytuj.PerformClick();
            Assert.True(Pole<GroupBox>(f, "grb_pracownik_wyk").Enabled);
            // Ustaw works on the list form itself here, because these fields sit on the tab rather
            // than in a separate editor.
            Ustaw(f, "cmb_wyksztalcenie_kod", "SZ", "txt_wyksztalcenie_szkola", "Technikum", "txt_wyksztalcenie_rok", 2008);
            edytuj.PerformClick();
            Pompuj();
            Assert.False(Pole<GroupBox>(f, "grb_pracownik_wyk").Enabled);
            DataRow r = PracownikWyk.pPracownikWyk_lst(App.SQLConnection, null, p).Rows[0];
            Assert.Equal("SZ", r["kod"]);
            // uw_lata was never entered by the test, yet it is stored as 5 for code SZ; it is
            // unboxed as short.
            Assert.Equal((short)5, (short)r["uw_lata"]);
            Assert.Equal("Technikum", r["szkola"]);
            Assert.Equal(2008, r["rok"]);
            // A code the pick list doesn't hold: its year and years shown, then cleared for an employee without a record.
            TestDb.Sql("UPDATE dbo.PracownikWyk SET kod = 'XX' WHERE pracownik_id = @p", "@p", p);
            DataGridView lista = G(f, "dtg_lista");
            // Moving to the other employee and back makes the list load p's record again after the
            // direct SQL change, now with a code the pick list lacks.
            Wybierz(lista, "pracownik_id", bez);
            Wybierz(lista, "pracownik_id", p);
            RapidsBiznes.Controls.NumericUpDownNullable rok = Pole<RapidsBiznes.Controls.NumericUpDownNullable>(f, "txt_wyksztalcenie_rok");
            NumericUpDown lata = Pole<NumericUpDown>(f, "num_wyksztalcenie_uw_lata");
            // The year and the years still show 2008 and 5, even though the code combo has no XX
            // entry.
            Assert.Equal(new object[] { 2008, 5m }, new object[] { rok.Value, lata.Value });
            Wybierz(lista, "pracownik_id", bez);
            // For bez, who has no record, the year is null and the years are 0, so nothing from
            // p's record stays on screen.
            Assert.Equal(new object[] { null, 0m }, new object[] { rok.Value, lata.Value });
        }

        /// <summary>The address panels offer the municipalities and countries and show the address and country saved in the employee editor.</summary>
        [Fact]
        public void B36_AdresyZGminamiIKrajami()
        {
            // The municipality is inserted before the form opens, so the panel's list is loaded
            // after the row exists.
            TestDb.Sql("INSERT INTO dbo.PrcSloGmina (symbol, wojewodztwo, gmina, czy_miejska, powiat, aktywny) VALUES ('L2', 'mazowieckie', 'Lista2-gmina', 1, 'L2', 1)");
            long p = TestDb.NowyPracownik("ListaAdres");
            frm_pracownik_lista f = Lista(p, "tabp_dane_ewidencyjne");
            Control panel = Pole<Control>(f, "pai_zameldowania");
            DataTable gminy = (DataTable)Pole<ComboBox>(panel, "cmb_gmina").DataSource;
            // Column 1 of the combo's DataTable holds the municipality name matched here.
            Assert.Contains(gminy.Rows.Cast<DataRow>(), r => r[1].Equals("Lista2-gmina"));
            Assert.NotEmpty(((DataTable)Pole<ComboBox>(panel, "cmb_kraj").DataSource).Rows);
            // Editing the employee saves street, numbers, postcode, town, municipality and country
            // 2L; both address panels must then show them.
            Dodaj<frm_pracownik_edit>(f, "dtg_lista", () => f.EditItemClick, "txt_ulica", "Polna", "txt_nrdom", "5", "txt_nrlokal", "2",
                "txt_kodpocz", "00-950", "txt_poczta", "Warszawa", "txt_gmina", "Lista2-gmina", "cmb_kraj", 2L);
            foreach (string pai in new[] { "pai_zameldowania", "pai_dodatkowy" })
            {
                panel = Pole<Control>(f, pai);
                // txt_adres shows the address as "street number/flat, postcode town", followed by
                // the municipality and the country text.
                Assert.Equal(new[] { "Polna 5/2, 00-950 Warszawa", "Lista2-gmina", "Afganistan" },
                    new[] { "txt_adres", "cmb_gmina", "cmb_kraj" }.Select(c => Pole<Control>(panel, c).Text));
            }
        }
    }
}
