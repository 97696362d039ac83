/*
 * Drives the employee list form through its own menu handlers, with a live database, and checks
 * what the grids, panels and database show after each step. The constructor opens the form inside
 * the main window with the listed rights. It also starts a timer that records and answers every
 * message box, so the handlers run without anyone clicking. The small helpers select an employee,
 * open the tab that holds a control, focus a grid and call the add, edit, print or delete handler.
 * The form acts on whichever grid has focus, so each test focuses a grid before it calls a
 * handler. Each test creates its own employee and dictionary rows. It checks the result in the
 * form and then again through the module's list procedures.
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
using static Personel.Tests.PpkTests;

namespace Personel.Tests
{
    /// <summary>
    /// The employee list (frm_pracownik_lista) as the menu opens it: the employee, his contracts, categories,
    /// cost accounts, calendars, RCP periods, exemptions, pay settings, pay components and leave, through its handlers.
    /// </summary>
    public class PracownikListaTests : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so it ticks on the UI thread. It only runs while messages are
        /// pumped: during DoEvents, or inside the modal loop of a message box or editor.
        /// </summary>
        readonly Timer _odpowiedzi = new Timer { Interval = 100 };
        /// <summary>
        /// Text of every message box answered so far, in order. Tests assert on it to show that a
        /// refusal or question appeared, or that nothing was shown.
        /// </summary>
        readonly List<string> _komunikaty = new List<string>();
        /// <summary>
        /// The list form as the main window hosts it, taken from ShowMdiChildForm rather than from
        /// the constructed instance.
        /// </summary>
        readonly frm_pracownik_lista _f;

        /// <summary>Opens the list; every message box is answered Yes to a question, OK otherwise.</summary>
        public PracownikListaTests()
        {
            // Every 100 ms, looks for a visible form whose type name contains MessageBox. If one
            // is open, it records the text and closes the box by setting its DialogResult.
            _odpowiedzi.Tick += (s, e) =>
            {
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (m == null) return;
                _komunikaty.Add(ModulTests.Tekst(m));
                // A box with a Yes button is a question and gets Yes, so delete confirmations and
                // the leave initialisation go ahead. Any other box gets OK.
                m.DialogResult = m.Controls.OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
            };
            // Started before the form is created, so message boxes raised while the form loads are
            // answered too.
            _odpowiedzi.Start();
            App.OknoGlowne.Show();
            // The tabs of these jobs are kept by their rights.
            frm_pracownik_lista f = null;
            ZPrawami("Pra_Prcrcpdat_prcedyt,Pra_Prcrcpdat_d1,Pra_Prcrcp_urldt_tab,Pra_Prcrcp_plc_tab,Pra_Prcrcp_wyn_tab", () => f = new frm_pracownik_lista());
            _f = App.OknoGlowne.ShowMdiChildForm(f);
            // Pumps pending messages so the child form finishes loading its grids before a test
            // reads them.
            for (int i = 0; i < 20; i++) Application.DoEvents();
        }

        /// <summary>
        /// Closes and disposes every MDI child, not only the list, so editors or report windows
        /// left by a test do not leak into the next one.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in App.OknoGlowne.MdiChildren) { f.Close(); f.Dispose(); }
            // The timer is stopped only after the children close, so a message box raised while
            // closing is still answered.
            _odpowiedzi.Stop();
            _odpowiedzi.Dispose();
        }

        /// <summary>
        /// Finds the named grid on the list form; every test's grid lookups go through it.
        /// </summary>
        DataGridView G(string nazwa) { return Pole<DataGridView>(_f, nazwa); }

        /// <summary>Selects the employee in the list, opens the tab holding the control and focuses it (a grid is returned).</summary>
        DataGridView Na(long pracownik_id, string nazwa)
        {
            // Employees created after the form loaded are not in the grid yet. The refresh handler
            // reloads it only when the id is missing, so an employee already listed keeps his row.
            DataGridView lista = G("dtg_lista");
            if (!lista.Rows.Cast<DataGridViewRow>().Any(r => Equals(Komorka(lista, r, "pracownik_id"), pracownik_id))) _f.RefreshItemClick(_f, EventArgs.Empty);
            Wybierz(lista, Wiersz(lista, "pracownik_id", pracownik_id));
            Control g = Pole<Control>(_f, nazwa);
            // Walks from the control up through its parents and selects every enclosing tab page
            // in its TabControl. A control on a nested tab therefore becomes visible at every
            // level.
            for (Control c = g; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Application.DoEvents();
            // Focus decides the target of the form's shared handlers. For example, with dtg_umowy
            // focused, AddItemClick opens the contract editor instead of the employee editor.
            Skupienie(_f, g);
            // Null when the named control is not a grid, such as btn_plc_edit; callers then use
            // only the side effect of opening its tab.
            return g as DataGridView;
        }

        /// <summary>
        /// Selects the first row whose column holds the value and focuses its grid, so the next
        /// handler acts on that row. Returns the selected row so callers can read its cells.
        /// </summary>
        DataGridViewRow W(DataGridView g, string kolumna, object wartosc)
        {
            Wybierz(g, Wiersz(g, kolumna, wartosc));
            Skupienie(_f, g);
            return g.SelectedRows[0];
        }

        void Usun()
        {
            // The delete confirmation is answered Yes by the timer. A refusal is recorded in the
            // message list instead.
            _f.DellItemClick(_f, EventArgs.Empty);
            // Lets the grid reload after the delete before the caller checks its rows.
            Application.DoEvents();
        }

        /// <summary>
        /// Searches the whole control tree of an editor by name. Single fails the test when no
        /// control or more than one control has that name.
        /// </summary>
        static T K<T>(Control f, string nazwa) where T : Control { return (T)f.Controls.Find(nazwa, true).Single(); }

        [Fact]
        public void B1_ListaIPanelPracownika()
        {
            // The extra fields are written straight to the database, so the panel can only show
            // them by reloading the row. The employee is absent from the grid at first, so Na
            // refreshes it.
            long p = TestDb.NowyPracownik("Przeglądany", "Jan");
            TestDb.Sql("UPDATE dbo.Pracownik SET imie2 = 'Maria', email = 'jan@x.pl' WHERE pracownik_id = @p", "@p", p);
            Na(p, "dtg_lista");
            Assert.Equal("Maria", Pole<Control>(_f, "txt_imie2").Text);
            Assert.Equal("jan@x.pl", Pole<Control>(_f, "txt_email").Text);
            // Loading the panel must not raise any message box.
            Assert.Empty(_komunikaty);
        }

        [Fact]
        public void B2_B3_PracownikDodanyPoprawionyUsuniety()
        {
            // With the employee grid focused, the add handler opens the employee editor.
            Skupienie(_f, G("dtg_lista"));
            Edytuj<frm_pracownik_edit>(() => _f.AddItemClick(_f, EventArgs.Empty), e =>
            {
                K<TextBox>(e, "txt_nazwisko").Text = "Listowy";
                K<TextBox>(e, "txt_imie").Text = "Adam";
            });
            DataGridView lista = G("dtg_lista");
            // After the editor saves, the new employee's row is the selected one. That is how his
            // generated id is read back.
            long p = (long)Komorka(lista, lista.SelectedRows[0], "pracownik_id");
            // The list's pracownik column joins surname and first name with one space.
            Assert.Equal("Listowy Adam", Komorka(lista, lista.SelectedRows[0], "pracownik"));

            W(lista, "pracownik_id", p);
            // The stanowisko cell is read after the edit from a fresh lookup of his row, which
            // shows the grid reloaded the change.
            Edytuj<frm_pracownik_edit>(() => _f.EditItemClick(_f, EventArgs.Empty), e => K<TextBox>(e, "txt_stanowisko").Text = "Magazynier");
            Assert.Equal("Magazynier", Komorka(lista, Wiersz(lista, "pracownik_id", p), "stanowisko"));

            // With a contract he is not deleted; without one he goes from the list and the database.
            TestDb.Sql("INSERT INTO dbo.PrcUmowaUPR (pracownik_id, data, data_od, umowa_od) VALUES (@p, '2030-01-01', '2030-01-01', '2030-01-01')", "@p", p);
            // W is called again before each delete because the grid may have reloaded and moved
            // the selection.
            W(lista, "pracownik_id", p);
            Usun();
            // With a contract on file, the delete is refused with a message that mentions the
            // contract and the row stays. Once the contract is removed, the same delete succeeds.
            Assert.Contains(_komunikaty, m => m.Contains("umowy o pracę"));
            TestDb.Sql("DELETE FROM dbo.PrcUmowaUPR WHERE pracownik_id = @p", "@p", p);
            W(lista, "pracownik_id", p);
            Usun();
            Assert.DoesNotContain(lista.Rows.Cast<DataGridViewRow>(), r => Equals(Komorka(lista, r, "pracownik_id"), p));
            Assert.Equal(0, TestDb.Sql("SELECT * FROM dbo.Pracownik WHERE pracownik_id = @p", "@p", p).Rows.Count);
        }

        /// <summary>
        /// Unit, group, tax office and passport chosen in the editor, the birth date left empty: the list names them and the
        /// date stays empty (also after an edit), the payroll lists' unit filter finds his list, his PIT-11 goes to that office.
        /// </summary>
        [Fact]
        public void B2_JednostkaGrupaUrzadWPlacachIPit()
        {
            // Dictionary rows made for this test only. Id runs the insert and its result is used
            // as the new row's key.
            long kom = Id("INSERT INTO dbo.PrcSloKomorka (nazwa) VALUES ('Dział edytora')");
            long grp = Id("INSERT INTO dbo.PrcSloGrupa (symbol, nazwa) VALUES ('GE', 'Grupa edytora')");
            long us = Id("INSERT INTO dbo.USkarbowy (symbol, nazwa) VALUES ('0243', 'Urząd Skarbowy edytora')");
            Skupienie(_f, G("dtg_lista"));
            Edytuj<frm_pracownik_edit>(() => _f.AddItemClick(_f, EventArgs.Empty), e =>
            {
                K<TextBox>(e, "txt_nazwisko").Text = "Jednostkowy";
                K<TextBox>(e, "txt_imie").Text = "Jan";
                K<ComboBox>(e, "cmb_komorka").SelectedValue = kom;
                K<ComboBox>(e, "cmb_grupa").SelectedValue = grp;
                K<ComboBox>(e, "cmb_uskarbowy").SelectedValue = us;
                // The birth date picker is left alone here. The later asserts expect it unchecked
                // in the editor and DBNull in the grid, both after the add and after the edit.
                K<TextBox>(e, "txt_paszport").Text = "ZZ1234567";
            });
            DataGridView lista = G("dtg_lista");
            long p = (long)Komorka(lista, lista.SelectedRows[0], "pracownik_id");
            W(lista, "pracownik_id", p);
            Edytuj<frm_pracownik_edit>(() => _f.EditItemClick(_f, EventArgs.Empty), e =>
            {
                // Reopening the editor checks that the three combos get back the chosen keys. This
                // shows the save wrote the ids and the editor reloads them.
                Assert.Equal(new object[] { kom, grp, us }, new[] { "cmb_komorka", "cmb_grupa", "cmb_uskarbowy" }.Select(c => K<ComboBox>(e, c).SelectedValue));
                Assert.False(K<DateTimePicker>(e, "dtp_urodzd").Checked);
            });
            DataGridViewRow r = Wiersz(lista, "pracownik_id", p);
            // The grid shows the unit and group by name but the tax office by its symbol.
            Assert.Equal(new object[] { "Dział edytora", "Grupa edytora", "0243", "ZZ1234567", DBNull.Value },
                new[] { "komorka", "grupa", "us_symbol", "paszport", "urodzd" }.Select(k => Komorka(lista, r, k)).ToArray());

            PitTests.Lista(p, 204402, 5000m, 250m, 280m);
            // The lista_id of the payroll list that holds his position is the only list the unit
            // filter should find.
            long lp = Convert.ToInt64(TestDb.Sql("SELECT lista_id FROM dbo.PlcListaPoz WHERE pracownik_id = @p", "@p", p).Rows[0][0]);
            using (var f = new frm_plc_listaplac_lista())
            {
                ZasilekTests.Pokaz(f);
                // Filters the payroll lists by the unit chosen in the employee editor.
                PlcListaFormaTests.Komorka(f, kom, "Dział edytora");
                Assert.Equal(new[] { lp }, Pole<DataGridView>(f, "dtg_lista").Rows.Cast<DataGridViewRow>().Select(w => (long)((DataRowView)w.DataBoundItem)["lista_id"]));
                f.Close();
            }
            using (frm_plcpit_lista okno = PitTests.Okno(2044, p))
                okno.AddItemClick(okno, EventArgs.Empty);
            long pit = (long)PlcPit.pPlcPitPracownik_lst_pit(App.SQLConnection, null, p, 2044, 0, 0, 0).Rows[0]["pit_id"];
            Assert.Equal("0243", PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, null, pit).Rows[0]["urzad_symbol"]);
        }

        /// <summary>
        /// All contract and period dates in these tests fall in 2030, so D takes only a month and a
        /// day.
        /// </summary>
        static DateTime D(int m, int d) { return new DateTime(2030, m, d); }

        /// <summary>The contract added, its annex added from it, the contract printed, the annex deleted.</summary>
        [Fact]
        public void B4_B5_UmowaAneksWydrukUsuniecie()
        {
            long p = TestDb.NowyPracownik("Umowny", "Listowy");
            // Focusing the contracts grid makes the add handler open the contract editor.
            DataGridView umowy = Na(p, "dtg_umowy");
            Edytuj<frm_prc_umowa_upr_edit>(() => _f.AddItemClick(_f, EventArgs.Empty), e =>
            {
                K<TextBox>(e, "txt_symbol").Text = "UP/7/2030";
                foreach (string d in new[] { "dtp_data", "dtp_data_od", "dtp_umowa_od" }) K<DateTimePicker>(e, d).Value = D(1, 1);
                K<NumericUpDown>(e, "num_stawka").Value = 5000;
            });
            // The contract's id is read from its row in the grid, found by symbol.
            long u = (long)Komorka(umowy, W(umowy, "symbol", "UP/7/2030"), "umowa_id");
            // AddPodItemClick adds an annex under the selected contract, which W has just
            // selected.
            Edytuj<frm_prc_umowa_upr_edit>(() => _f.AddPodItemClick(_f, EventArgs.Empty), e =>
            {
                K<TextBox>(e, "txt_symbol").Text = "AN/7/2030";
                foreach (string d in new[] { "dtp_data", "dtp_data_od" }) K<DateTimePicker>(e, d).Value = D(5, 1);
            });
            DataGridViewRow a = W(umowy, "symbol", "AN/7/2030");
            // The annex points to its contract through umowa_id_nad.
            Assert.Equal(u, Komorka(umowy, a, "umowa_id_nad"));
            // Adding the annex closes the contract on the day before the annex starts: annex start
            // D(5, 1) gives contract end D(4, 30).
            Assert.Equal(D(4, 30), PrcUmowaUPR.pPrcUmowaUPR_lst(App.SQLConnection, null, p, u).Rows[0]["data_do"]);

            // The contract itself prints as a contract, not as an annex.
            W(umowy, "umowa_id", u);
            // The print handler offers a menu of documents. KliknijMenu picks one, and Odpowiedz
            // fills and confirms the frm_rap_sw_pracy dialog that it opens.
            _f.PrintItemClick(_f, EventArgs.Empty);
            Application.DoEvents();
            TestDb.Odpowiedz<frm_rap_sw_pracy>(d => { Pole<DateTimePicker>(d, "dtp_data").Value = D(5, 1); Pole<Button>(d, "btn_ok").PerformClick(); },
                () => KliknijMenu("Umowa o pracę"));
            // The newest report preview is taken. Its data set is still readable after Close, so
            // the window is closed before the assert.
            var podglad = Application.OpenForms.OfType<RapidsBiznes.Controls.RaportPodglad>().Last();
            podglad.Close();
            Assert.Equal("UP/7/2030", podglad.DataSet.Tables["dane"].Rows[0]["UmowaSymbol"]);

            W(umowy, "symbol", "AN/7/2030");
            Usun();
            // Only the contract's row remains in the grid, and the database holds one contract for
            // him, so the annex delete did not take the contract with it.
            Assert.Equal(new object[] { u }, umowy.Rows.Cast<DataGridViewRow>().Select(r => Komorka(umowy, r, "umowa_id")));
            Assert.Single(PrcUmowaUPR.pPrcUmowaUPR_lst(App.SQLConnection, null, p, 0).Rows);
        }

        /// <summary>
        /// The contract's kind, occupation and rate type chosen in its editor and named in the grid with the settlement period in force
        /// at its start; its termination recorded by an edit and printed.
        /// </summary>
        [Fact]
        public void B4_B5_RodzajUmowyIRozwiazanieWydrukowane()
        {
            long p = TestDb.NowyPracownik("Rozwiązywany", "Listowy");
            long zawod = Id("INSERT INTO dbo.PrcSloZawod (numer, symbol, nazwa) VALUES (5, '411004', 'Pracownik biurowy')");
            // Two settlement periods for him. The 2029 one ends with that year, and the 2030 one
            // is open-ended from the start of 2030.
            long o29 = Id("INSERT INTO dbo.PrcRCPOkres (nazwa) VALUES ('Okres 2029')"), o30 = Id("INSERT INTO dbo.PrcRCPOkres (nazwa) VALUES ('Okres 2030')");
            TestDb.Sql("INSERT INTO dbo.PracownikOkr (pracownik_id, rcpokr_id, data_od, data_do) VALUES (@p, @a, '2029-01-01', '2029-12-31'), (@p, @b, '2030-01-01', NULL)",
                "@p", p, "@a", o29, "@b", o30);
            DataGridView umowy = Na(p, "dtg_umowy");
            Edytuj<frm_prc_umowa_upr_edit>(() => _f.AddItemClick(_f, EventArgs.Empty), e =>
            {
                K<TextBox>(e, "txt_symbol").Text = "UP/8/2030";
                foreach (string d in new[] { "dtp_data", "dtp_data_od", "dtp_umowa_od" }) K<DateTimePicker>(e, d).Value = D(1, 1);
                // The three keys 3, the zawod id and 2 are checked below by the names the grid
                // shows for them.
                K<ComboBox>(e, "cmb_umowa_typ").SelectedValue = 3L;
                K<ComboBox>(e, "cmb_zawod").SelectedValue = zawod;
                K<ComboBox>(e, "cmb_stawka_typ").SelectedValue = 2L;
            });
            DataGridViewRow u = W(umowy, "symbol", "UP/8/2030");
            // The contract starts in 2030, so okrrozl names the 2030 period and not the 2029 one.
            Assert.Equal(new object[] { "Umowa o pracę na czas nieokreślony", "Pracownik biurowy", "Godzinowa", "Okres 2030" },
                new[] { "umowa", "zawod", "stawka_typ", "okrrozl" }.Select(k => Komorka(umowy, u, k)).ToArray());
            Edytuj<frm_prc_umowa_upr_edit>(() => _f.EditItemClick(_f, EventArgs.Empty), e =>
            {
                Assert.Equal(zawod, K<ComboBox>(e, "cmb_zawod").SelectedValue);
                K<ComboBox>(e, "cmb_tryb_rozw").SelectedValue = 2L;
                // Data ticks each termination picker before setting it, so the dates are saved and
                // not left empty.
                Data(e, "dtp_data_rozw_in", D(6, 1));
                Data(e, "dtp_data_rozw", D(6, 30));
                K<TextBox>(e, "txt_przyczyna_rozw").Text = "Likwidacja stanowiska";
            });
            DataRow r = PrcUmowaUPR.pPrcUmowaUPR_lst(App.SQLConnection, null, p, 0).Rows[0];
            // The contract's kind and rate type keys, the termination mode and the termination
            // date are saved as chosen.
            Assert.Equal(new object[] { 3L, zawod, 2L, 2L, D(6, 30) }, new[] { r["umowa_typ_id"], r["zawod_id"], r["stawka_typ_id"], r["tryb_rozw_id"], r["data_rozw"] });

            W(umowy, "symbol", "UP/8/2030");
            _f.PrintItemClick(_f, EventArgs.Empty);
            Application.DoEvents();
            // The dialog is only confirmed here; the termination print takes its data from the
            // contract row.
            TestDb.Odpowiedz<frm_rap_sw_pracy>(d => Pole<Button>(d, "btn_ok").PerformClick(), () => KliknijMenu("Rozwiązanie umowy o pracę"));
            var podglad = Application.OpenForms.OfType<RapidsBiznes.Controls.RaportPodglad>().Last();
            podglad.Close();
            // The termination report's data sit in the UPREnd table.
            DataRow w = podglad.DataSet.Tables["UPREnd"].Rows[0];
            Assert.Equal("Umowa o pracę na czas nieokreślony", w["UmowaNazwa"]);
            Assert.Equal("Likwidacja stanowiska", w["PrzyczynaRozw"]);
        }

        /// <summary>
        /// Adds an entry through the grid's add (the grid shows the dictionary's name in column nazwa), edits it
        /// (the grid shows the change), deletes it (gone from grid and database).
        /// </summary>
        void Cykl<T>(long p, string grid, Action<T> dodaj, Action<T> popraw, string kolumna, object poprawione, Func<int> wBazie,
            string nazwa = null, string pokazana = null) where T : Form
        {
            // Na opens and focuses the grid, so the add handler opens the editor T.
            DataGridView g = Na(p, grid);
            Edytuj(() => _f.AddItemClick(_f, EventArgs.Empty), dodaj);
            // wBazie counts the employee's rows through the module's list procedure. It is checked
            // as 1 after the add and 0 after the delete.
            Assert.Equal(1, wBazie());
            // The dictionary name is checked only when a column is given. The exemption cycle
            // passes none.
            if (nazwa != null) Assert.Equal(pokazana, Komorka(g, g.Rows.Cast<DataGridViewRow>().Single(), nazwa));
            // Single fails unless the grid holds exactly one row. A duplicate saved by the add, or
            // a row left by an earlier step, stops the test here.
            Wybierz(g, g.Rows.Cast<DataGridViewRow>().Single());
            Skupienie(_f, g);
            Edytuj(() => _f.EditItemClick(_f, EventArgs.Empty), popraw);
            Assert.Equal(poprawione, Komorka(g, g.Rows.Cast<DataGridViewRow>().Single(), kolumna));
            // The row is selected again because the grid reloaded after the edit.
            Wybierz(g, g.Rows[0]);
            Skupienie(_f, g);
            Usun();
            // The delete confirmation is answered Yes by the timer.
            Assert.Empty(g.Rows);
            Assert.Equal(0, wBazie());
        }

        /// <summary>
        /// Null unticks the picker, so the editor saves no date. Otherwise it ticks the picker and
        /// sets its value.
        /// </summary>
        static void Data(Form e, string dtp, DateTime? d)
        {
            K<DateTimePicker>(e, dtp).Checked = d != null;
            if (d != null) K<DateTimePicker>(e, dtp).Value = d.Value;
        }

        [Fact]
        public void B6_B10_KategoriaKontoKalendarzOkresZwolnienie()
        {
            long p = TestDb.NowyPracownik("Słownikowy", "Listowy");
            long kat = Id("INSERT INTO dbo.PrcSloKatZas (symbol, nazwa) VALUES ('KL1', 'Kategoria listy')");
            long kon = Id("INSERT INTO dbo.PrcSloKonKos (symbol, nazwa) VALUES ('501', 'Koszty listy')");
            long kal = Id("INSERT INTO dbo.PrcRCPKalendarz (nazwa) VALUES ('Kalendarz listy')");
            long okr = Id("INSERT INTO dbo.PrcRCPOkres (nazwa) VALUES ('Okres listy')");
            // The category's edit moves only its start. The okres column then shows the period
            // text with an od prefix and the new start.
            Cykl<frm_pracownik_kat_edit>(p, "dtg_kat", e => { K<ComboBox>(e, "cmb_katzas").SelectedValue = kat; Data(e, "dtp_data_od", D(2, 1)); },
                e => Data(e, "dtp_data_od", D(3, 1)), "okres", "od 2030-03-01", () => PracownikKat.pPracownikKat_lst(App.SQLConnection, null, p, 0).Rows.Count,
                "kategoria", "Kategoria listy");
            Cykl<frm_pracownik_kon_edit>(p, "dtg_kon", e =>
            {
                K<ComboBox>(e, "cmb_konkos").SelectedValue = kon;
                Data(e, "dtp_data_od", D(1, 1));
                Data(e, "dtp_data_do", D(12, 31));
                K<NumericUpDown>(e, "num_wartosc").Value = 100;
            }, e => K<NumericUpDown>(e, "num_wartosc").Value = 60, "wartosc", 60m, () => PracownikKon.pPracownikKon_lst(App.SQLConnection, null, p, 0, 0).Rows.Count,
                "nazwa", "501 Koszty listy");
            Cykl<frm_pracownik_kal_edit>(p, "dtg_kal", e => { K<ComboBox>(e, "cmb_kalendarz").SelectedValue = kal; Data(e, "dtp_data_od", D(1, 1)); },
                e => Data(e, "dtp_data_od", D(2, 1)), "data_od", D(2, 1), () => PracownikKal.pPracownikKal_lst(App.SQLConnection, null, p, 0).Rows.Count,
                "kalendarz", "Kalendarz listy");
            Cykl<frm_pracownik_okr_edit>(p, "dtg_prcrcpokr", e =>
            {
                K<ComboBox>(e, "cmb_rcpokr").SelectedValue = okr;
                Data(e, "dtp_data_od", D(1, 1));
                // The RCP period starts open-ended. The edit then closes it with D(12, 31), and
                // data_do shows that date.
                Data(e, "dtp_data_do", null);
            }, e => Data(e, "dtp_data_do", D(12, 31)), "data_do", D(12, 31), () => PracownikOkr.pPracownikOkr_lst(App.SQLConnection, null, p, 0).Rows.Count,
                "nazwa", "Okres listy");
            Cykl<frm_pracownik_pod_zwl_edit>(p, "dtg_podzwl", e =>
            {
                K<ComboBox>(e, "cmb_podzwl").SelectedValue = 1L;
                Data(e, "dtp_data_od", D(1, 1));
                Data(e, "dtp_data_do", D(12, 31));
                K<NumericUpDown>(e, "num_wartosc").Value = 85528;
            }, e => K<NumericUpDown>(e, "num_wartosc").Value = 1000, "wartosc", 1000m, () => PrcPodZwl.pPrcPodZwl_lst(App.SQLConnection, null, p, 0, 0).Rows.Count);
            // Only the delete questions were shown. Any other message means one of the five cycles
            // reported a problem.
            Assert.Empty(_komunikaty.Where(m => !m.StartsWith("Czy usunąć")));
        }

        /// <summary>
        /// Clicks the named button and lets the form process the click before the caller reads the
        /// panel.
        /// </summary>
        void Kliknij(string przycisk) { Pole<Button>(_f, przycisk).PerformClick(); Application.DoEvents(); }

        /// <summary>
        /// Reads the named control's current text on the list form.
        /// </summary>
        string Tekst(string pole) { return Pole<Control>(_f, pole).Text; }

        [Fact]
        public void B11_UstawieniaPlacowe()
        {
            long p = TestDb.NowyPracownik("Płacowy", "Listowy");
            // The free amounts used: the positions of the current year's payout months (two other than the current one), not of the year before.
            int rok = App.OkresBierzacy.Rok, msc = App.OkresBierzacy.Msc % 12 + 1;
            // Each of the three lists gives him 60 and 15. The totals below are 120 and 30, two
            // lists' worth, so the previous year's list is not counted.
            foreach (int okres in new[] { rok * 100 + msc, rok * 100 + msc % 12 + 1, (rok - 1) * 100 + 12 })
                TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, kwolfsc, kwolzap) VALUES (@l, @p, 60, 15)",
                    "@l", Id("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp, symbol) VALUES (@o, @o, 'LP/B11')", "@o", okres), "@p", p);
            // His pay row exists before the editor opens, with an RCP code whose code and name the
            // panel later joins with " - ".
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, nomkod_id) VALUES (@p, @k)", "@p", p,
                "@k", Id("INSERT INTO dbo.PrcRCPKod (kod, nazwa) VALUES ('B11', 'Zmiana B11')"));
            // Opens the tab that holds the edit button; the button itself is not a grid.
            Na(p, "btn_plc_edit");
            Edytuj<frm_pracownik_plc_edit>(() => Kliknij("btn_plc_edit"), e =>
            {
                K<NumericUpDown>(e, "num_kwolzap").Value = 250;
                K<CheckBox>(e, "chb_czy_rozl_godz").Checked = true;
                // Index 1 of the cost types is the one the panel then names Podwyższone.
                K<ComboBox>(e, "cmb_koszty_typ").SelectedIndex = 1;
                K<ComboBox>(e, "cmb_ulga").SelectedValue = 24L;
                K<CheckBox>(e, "chb_czy_rozlicz").Checked = true;
            });
            // The panel shows the edited kwolzap, 250, while the used amounts still come from the
            // list positions.
            Assert.Equal(250m, decimal.Parse(Tekst("txt_plc_kwolzap")));
            Assert.Equal(new[] { 120m, 30m }, new[] { "txt_plc_kwolfscw", "txt_plc_kwolzapw" }.Select(t => decimal.Parse(Tekst(t))));
            Assert.Equal("B11 - Zmiana B11", Tekst("txt_plc_nomkod"));
            Assert.True(Pole<CheckBox>(_f, "chb_plc_czy_rozl_godz").Checked);
            Assert.Equal(250m, PracownikPlc.pPracownikPlc_lst(App.SQLConnection, null, p).Rows[0]["kwolzap"]);
            Assert.Equal("Podwyższone", Tekst("txt_plc_koszt_typ"));
            Assert.Equal(24L, Pole<ComboBox>(_f, "cmb_plc_ulga").SelectedValue);
            Assert.True(Pole<CheckBox>(_f, "chb_plc_czy_rozlicz").Checked);

            // March 2024, 5000 gross: tax base 4314.50 - 300 raised costs -> 4015; tax 481.80 - 3600 / 24 -> 332.
            PlcListaTests.Skladnik(p, PlcListaTests.Definicja("Płaca B11", false), 5000m, "2024-01-01");
            long lista = PlcListaTests.NowaLista("Lista B11", 202403);
            PlcListaTests.Dodaj(lista, p);
            // The recalculation reports through blad and info. The test checks only the amounts it
            // writes to his position.
            short blad = -255; string info = "";
            PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, 0, "test", ref blad, ref info);
            DataRow r = PlcListaTests.Pozycja(lista, p);
            // The checks are 300 for the raised costs chosen above, 150 for the 3600 / 24 relief
            // of code 24, and the tax those give.
            Assert.Equal(300m, r["koszty"]); Assert.Equal(150m, r["ulgap"]); Assert.Equal(332m, r["podatek"]);
        }

        /// <summary>
        /// The ZUS fields of the pay settings: exemption dates, another payer's base, the employer's sick days, the RCP nominal code and
        /// ZUS's notice of the limit are saved and shown on the tab; a list of March 2024 (5000) then charges no FP (exempt from 1 March)
        /// but FGŚP (exempt from April), and the pension base only up to the year's limit less the other payer's 230000 (4720), FGŚP from it.
        /// </summary>
        [Fact]
        public void B11_UstawieniaZus()
        {
            long p = TestDb.NowyPracownik("Zusowy", "Listowy");
            long kod = Id("INSERT INTO dbo.PrcRCPKod (kod, nazwa) VALUES ('B11', 'Nominał B11')");
            Na(p, "btn_plc_edit");
            Edytuj<frm_pracownik_plc_edit>(() => Kliknij("btn_plc_edit"), e =>
            {
                Data(e, "dtp_skl_fp_brak", new DateTime(2024, 3, 1));
                Data(e, "dtp_skl_fgsp_brak", new DateTime(2024, 4, 1));
                K<NumericUpDown>(e, "num_podemer_rok").Value = 2024;
                K<NumericUpDown>(e, "num_podemer_kwota").Value = 230000;
                K<NumericUpDown>(e, "num_zus_chor_zak_rok").Value = 2024;
                K<NumericUpDown>(e, "num_zus_chor_zak_dni").Value = 12;
                K<ComboBox>(e, "cmb_nomkod").SelectedValue = kod;
                K<TextBox>(e, "txt_zus_infoprzekrocz").Text = "1";
                Data(e, "dtp_zus_infoprzekrocz_od", new DateTime(2024, 11, 1));
            });
            // The exemption dates come back into the tab's hidden date controls.
            Assert.Equal(new DateTime(2024, 3, 1), Pole<RapidsBiznes.Controls.DataPickerHiden>(_f, "dtp_skl_fp_brak").Value);
            Assert.Equal(new DateTime(2024, 4, 1), Pole<RapidsBiznes.Controls.DataPickerHiden>(_f, "dtp_skl_fgsp_brak").Value);
            // The other payer's amount shows with two decimals in the current culture's format.
            // The comparison builds the same text, so it holds under any separator.
            Assert.Equal(new[] { "2024", 230000m.ToString("N2"), "2024", "12", "1" },
                new[] { "txt_plc_podemer_rok", "txt_plc_podemer_kwota", "txt_plc_zus_chor_zak_rok", "txt_plc_zus_chor_zak_dni", "txt_plc_zus_infoprzekrocz" }.Select(Tekst));
            DataRow u = PracownikPlc.pPracownikPlc_lst(App.SQLConnection, null, p).Rows[0];
            Assert.Equal(new object[] { kod, new DateTime(2024, 11, 1) }, new[] { u["nomkod_id"], u["zus_infoprzekrocz_od"] });

            // Component 1 is used directly as his base pay.
            PlcListaTests.Skladnik(p, 1, 5000m, "2024-01-01");
            long lista = PlcListaTests.NowaLista("Lista B11 ZUS", 202403);
            PlcListaTests.Dodaj(lista, p);
            DataRow r = PlcListaTests.Pozycja(lista, p);
            // The pension base stops at 4720, so the year's limit on this list is 230000 + 4720 =
            // 234720. FGŚP, 4.72, is one tenth of a percent of that base. FP is 0 from the
            // exemption, and the sickness base keeps the full 5000.
            Assert.Equal(new object[] { 0m, 4.72m, 4720m, 5000m }, new[] { r["sklfp_zak"], r["sklfgsp_zak"], r["podem"], r["podch"] });
        }

        /// <summary>An addition added, edited and deleted in its grid; then changed in the fast editor the hotkey opens.</summary>
        [Fact]
        public void B12_SkladnikiIEdytorSzybki()
        {
            long p = TestDb.NowyPracownik("Składnikowy", "Listowy");
            // The addition starts on the first of the current period's month.
            DateTime od = new DateTime(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc, 1);
            // A component in group 902, the group whose rows the additions grid
            // dtg_pracownikskl_dop shows.
            long s = Id("INSERT INTO dbo.PlcListaSkl (skladnik_grp_id, nazwa) VALUES (902, 'Dodatek listy')");
            Action<frm_pracownikskl_edit> dodaj = e => { K<NumericUpDown>(e, "num_skladnik_id").Value = s; K<NumericUpDown>(e, "num_wartosc").Value = 300; Data(e, "dtp_data_od", od); };
            Cykl<frm_pracownikskl_edit>(p, "dtg_pracownikskl_dop", dodaj, e => K<NumericUpDown>(e, "num_wartosc").Value = 350, "wartosc", 350m,
                () => PracownikSkl.pPracownikSkl_lst(App.SQLConnection, null, 0, p, 0).Select("skladnik_grp_id = 902").Length, "nazwa", "Dodatek listy");
            // The cycle ended by deleting the addition. It is added again, so the fast editor has
            // a row to change.
            Skupienie(_f, G("dtg_pracownikskl_dop"));
            Edytuj(() => _f.AddItemClick(_f, EventArgs.Empty), dodaj);

            Keys skrot = Keys.Control | Keys.K;
            // Sets the module's hotkey to Ctrl+K, stored as the Keys value cast to int.
            // ReloadParametry makes the form read it.
            TestDb.Sql("UPDATE dbo.PrcParametry SET skrklaw_prc_skl = @k", "@k", (int)skrot);
            RapidsBiznesPersonelModule.RapidsBiznesPersonelModul.ReloadParametry();
            try
            {
                Na(p, "dtg_lista");
                // ProcessDialogKey is protected, so it is invoked by reflection. True means the
                // form handled the key and opened the fast editor.
                Edytuj<frm_pracownikskl_fast_edit>(() => Assert.True((bool)_f.GetType().GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_f, new object[] { skrot })),
                    e =>
                    {
                        Assert.Equal("Dodatek listy", K<DataGridView>(e, "dtg_skl").Rows[0].Cells["dtg_skl_nazwa"].Value);
                        // Writing the cell inside the fast editor is the whole change. The list's
                        // additions grid must then show 450.
                        K<DataGridView>(e, "dtg_skl").Rows[0].Cells["dtg_skl_wartosc"].Value = 450m;
                    });
            }
            finally
            {
                // Resets the hotkey to 0 and reloads it even when an assert fails, so later tests
                // open no fast editor by accident.
                TestDb.Sql("UPDATE dbo.PrcParametry SET skrklaw_prc_skl = 0");
                RapidsBiznesPersonelModule.RapidsBiznesPersonelModul.ReloadParametry();
            }
            DataGridView dop = G("dtg_pracownikskl_dop");
            Assert.Equal(450m, Komorka(dop, dop.Rows[0], "wartosc"));
        }

        /// <summary>A deduction added with two employees selected reaches both; a component with no definition is refused.</summary>
        [Fact]
        public void B12_SkladnikDlaDwochIOdmowaBezDefinicji()
        {
            long a = TestDb.NowyPracownik("Zbiorowy", "Adam"), b = TestDb.NowyPracownik("Zbiorowy", "Bartosz");
            long s = Id("INSERT INTO dbo.PlcListaSkl (skladnik_grp_id, nazwa, czy_potracenie) VALUES (901, 'Potrącenie zbiorowe', 1)");
            DataGridView pot = Na(a, "dtg_pracownikskl_pot");
            // Na already selected the first employee. Marking the second row adds him to the
            // multi-selection, and the add then applies to both.
            G("dtg_lista").Rows[Wiersz(G("dtg_lista"), "pracownik_id", b).Index].Selected = true;
            // Focus goes back to the deductions grid, so the add opens the component editor and
            // not the employee editor.
            Skupienie(_f, pot);
            Edytuj<frm_pracownikskl_edit>(() => _f.AddItemClick(_f, EventArgs.Empty), e =>
            {
                K<NumericUpDown>(e, "num_skladnik_id").Value = s;
                K<NumericUpDown>(e, "num_wartosc").Value = 40;
            });
            foreach (long p in new[] { a, b })
                Assert.Equal("Potrącenie zbiorowe", PracownikSkl.pPracownikSkl_lst(App.SQLConnection, null, 0, p, 0).Select("skladnik_grp_id = 901").Single()["nazwa"]);

            Na(a, "dtg_pracownikskl");
            // 99999 is an id with no component definition. The editor refuses it with the message
            // checked below and saves nothing.
            Edytuj<frm_pracownikskl_edit>(() => _f.AddItemClick(_f, EventArgs.Empty), e => K<NumericUpDown>(e, "num_skladnik_id").Value = 99999);
            Assert.Contains("Nie ma takiego składnika płacowego !", _komunikaty);
            // The first employee still has only the deduction he got above.
            Assert.Single(PracownikSkl.pPracownikSkl_lst(App.SQLConnection, null, 0, a, 0).Rows);
        }

        /// <summary>A component defined in the definitions in group 901 (with its type and base-pay flag): the group filter finds it, the employee's deductions show it.</summary>
        [Fact]
        public void G18_SkladnikGrupy901WPotraceniach()
        {
            long p = TestDb.NowyPracownik("Grupowy", "Jan");
            // Adds the component through the definitions form's own editor and not by SQL, so the
            // editor's group, type and base-pay fields are what is tested.
            new DefinicjeFormaTests().ZDefinicjami(d =>
            {
                DefinicjeFormaTests.Zakladka(d, "tabp_skladniki");
                DefinicjeFormaTests.Akcja(d, "dtg_PlcListaSkl", "AddItemClick");
                DefinicjeFormaTests.Dialog<frm_plc_lista_skl_edit>(o =>
                {
                    Pole<TextBox>(o, "txt_nazwa").Text = "Potrącenie G18";
                    Pole<ComboBox>(o, "cmb_skladnik_grp").SelectedValue = 901L;
                    Pole<ComboBox>(o, "cmb_skladnik_typ").SelectedIndex = 1;
                    Pole<CheckBox>(o, "chb_zasadnicza").Checked = true;
                });
                // The grid's group filter takes the group's name. The new component must still be
                // listed under it.
                Pole<TextBox>(d, "filtr_plclistaskl_grupa").Text = "Potrącenia";
                Assert.True(DefinicjeFormaTests.Jest(Pole<DataGridView>(d, "dtg_PlcListaSkl"), "nazwa", "Potrącenie G18"));
            });
            DataRow s = PlcListaSkl.pPlcListaSkl_lst(App.SQLConnection, null, 0, 0).Select("nazwa = 'Potrącenie G18'").Single();
            // Type index 1 in the definitions editor is read back as Kwota, and the base-pay flag
            // is saved as true.
            Assert.Equal("Kwota", s["typ_skladnika"]);
            Assert.True((bool)s["czy_zasadnicza"]);
            // The component is given to the employee by SQL, so only the deductions grid's display
            // is under test.
            TestDb.Sql("INSERT INTO dbo.PracownikSkl (pracownik_id, skladnik_id, wartosc, data_od) VALUES (@p, @s, 40, '2020-01-01')", "@p", p, "@s", s["skladnik_id"]);
            DataGridView pot = Na(p, "dtg_pracownikskl_pot");
            Assert.Equal("Potrącenie G18", Komorka(pot, pot.Rows[0], "nazwa"));
        }

        /// <summary>The base components' types named; with a component amount, the amount named and the value computed from it (a percent of it).</summary>
        [Fact]
        public void B12_TypIKwotaSkladnika()
        {
            long p = TestDb.NowyPracownik("Kwotowy", "Listowy");
            long kwo = Id("INSERT INTO dbo.PlcListaSklKwo (nazwa, wartosc) VALUES ('Kwota B12', 4000)");
            // Type 3 with amount 4000 and value 10 gives wartosc_nal 400, ten percent of the
            // amount.
            PlcListaTests.Skladnik(p, Id("INSERT INTO dbo.PlcListaSkl (nazwa, skladnik_typ, skladnik_kwo_id) VALUES ('Dodatek B12', 3, @k)", "@k", kwo), 10m, "2020-01-01");
            // Type 2 has no component amount, so its amount column is empty and the value, 35, is
            // taken as it stands.
            PlcListaTests.Skladnik(p, Id("INSERT INTO dbo.PlcListaSkl (nazwa, skladnik_typ) VALUES ('Stawka B12', 2)"), 35m, "2020-01-01");
            DataGridView skl = Na(p, "dtg_pracownikskl");
            Func<string, object[]> wiersz = n => new[] { "skladnik_typ", "skladnik_kwo", "wartosc_nal" }.Select(k => Komorka(skl, Wiersz(skl, "nazwa", n), k)).ToArray();
            Assert.Equal(new object[] { "Procent", "Kwota B12", 400m }, wiersz("Dodatek B12"));
            Assert.Equal(new object[] { "Stawka", "", 35m }, wiersz("Stawka B12"));
            W(skl, "nazwa", "Dodatek B12");
            // The label joins the amount's name and the computed value, formatted with two
            // decimals, with two spaces between them.
            Assert.Equal("Kwota B12  " + 400m.ToString("N2"), Tekst("lbl_pracownikskl"));
        }

        /// <summary>Balances initialised from the edit button (asked first), edited, and the next year added.</summary>
        [Fact]
        public void B13_SaldaUrlopow()
        {
            long p = TestDb.NowyPracownik("Urlopowy", "Listowy");
            Na(p, "dtg_urlop_rok");
            // With no balance yet, the edit button first asks to initialise the balances, and the
            // timer answers Yes. It then opens the add dialog, where year 2041 is chosen.
            Edytuj<frm_pracownik_urlop_add>(() => Kliknij("btn_urlop_edit"), e => K<NumericUpDown>(e, "num_rok").Value = 2041);
            Assert.Contains("Czy zainicjować salda urlopów ?", _komunikaty);
            Assert.Equal("2041", Tekst("txt_rok"));

            // The year now has a balance, so the same button opens the balance editor.
            Edytuj<frm_prc_urlop_edit>(() => Kliknij("btn_urlop_edit"), e => K<NumericUpDown>(e, "num_rokild").Value = 20);
            Assert.Equal("20", Tekst("w_p_d"));
            // The saved days sit in the third table that the leave list procedure returns.
            Assert.Equal((short)20, PrcUrlop.pPrcUrlop_lst(App.SQLConnection, null, p, 0).Tables[2].Rows[0]["rokild"]);

            // The add button adds a further year and selects it. The year field then shows the new
            // year and the grid holds two years.
            Edytuj<frm_pracownik_urlop_add>(() => Kliknij("btn_urlop_dodaj"), e => K<NumericUpDown>(e, "num_rok").Value = 2042);
            Assert.Equal(2, G("dtg_urlop_rok").Rows.Count);
            Assert.Equal("2042", Tekst("txt_rok"));
        }

        /// <summary>
        /// The on-demand, childcare and care leave panels: the type's days a year, the working days of the year's settlements
        /// in force (a corrected one left out), what is left; the editor opened from the on-demand tab edits the annual balance.
        /// </summary>
        [Fact]
        public void B13_SaldaUrlopowNaZadanieIOpiekunczego()
        {
            long p = TestDb.NowyPracownik("Urlopowy", "Żądający");
            TestDb.Sql("INSERT INTO dbo.PrcUrlop (pracownik_id, rok, rokild, zalild) VALUES (@p, 2043, 26, 0)", "@p", p);
            foreach (var u in new[] { Tuple.Create("UŻ", "2043-03-02", 2, false), Tuple.Create("UŻ", "2043-03-09", 1, true), Tuple.Create("UO", "2043-05-04", 3, false) })
            {
                // Leave dates are inclusive, so a 2-day leave ends the day after it starts.
                DateTime od = DateTime.Parse(u.Item2), @do = od.AddDays(u.Item3 - 1);
                TestDb.Sql("INSERT INTO dbo.PrcAbsUrlop (pracownik_id, data, abs_id, urlop_od, urlop_do) VALUES (@p, @od, @a, @od, @do)",
                    "@p", p, "@od", od, "@do", @do, "@a", ZasilekTests.KodAbs(u.Item1));
                // Each leave gets one settlement row for its start month, tied to the leave just
                // inserted by LAST_INSERT_ID(). Days and working days are equal, at 8 hours a day.
                TestDb.Sql("INSERT INTO dbo.PrcAbsUrlopRoz (urlop_id, okres_id, urlop_od, urlop_do, urlop_dni, urlop_dni_rob, urlop_godz_rob, czy_skoryg) " +
                    "SELECT LAST_INSERT_ID(), @o, @od, @do, @d, @d, @d * 8, @k", "@o", od.Year * 100 + od.Month, "@od", od, "@do", @do, "@d", u.Item3, "@k", u.Item4);
            }
            Na(p, "dtg_urlop_rok");
            Assert.Equal(4, G("dtg_urlop_salda").Rows.Count);
            // Each panel: entitlement, used and left, in days and hours; the types' days a year as the definitions keep them.
            Func<string, string[]> panel = n => new[] { "_p_d", "_p_g", "_w_d", "_w_g", "_po_d", "_po_g" }.Select(k => Tekst(n + k)).ToArray();
            Func<long, int, string[]> saldo = (typ, wyk) =>
            {
                int dni = Convert.ToInt32(TestDb.Sql("SELECT dni_w_roku FROM dbo.PrcUrlopTyp WHERE urlop_typ_id = @t", "@t", typ).Rows[0][0]);
                // Builds the expected panel: the type's days a year, the days used and what is
                // left, each also in hours at 8 hours a day. A zero shows as an empty field, the
                // way the panel shows it.
                return new[] { dni, dni * 8, wyk, wyk * 8, dni - wyk, (dni - wyk) * 8 }.Select(x => x == 0 ? "" : x.ToString()).ToArray();
            };
            // Type 2 counts 2 days. The 1-day leave of the same kind is marked corrected and is
            // left out.
            Assert.Equal(saldo(2, 2), panel("o"));
            Assert.Equal(saldo(3, 0), panel("s"));
            Assert.Equal(saldo(4, 3), panel("z"));

            // With the on-demand tab selected, the edit button opens the annual balance editor,
            // not an on-demand entry.
            Pole<TabControl>(_f, "tabc_urlop").SelectedTab = Pole<TabPage>(_f, "tab_urlop_o");
            Edytuj<frm_prc_urlop_edit>(() => Kliknij("btn_urlop_edit"), e =>
            {
                // The editor loads the year's 26 days from the row inserted above.
                Assert.Equal(26, K<NumericUpDown>(e, "num_rokild").Value);
                K<NumericUpDown>(e, "num_rokild").Value = 24;
            });
            Assert.Empty(_komunikaty);
            Assert.Equal("24", Tekst("w_p_d"));
            // Cutting the annual days to 24 changes only the annual panel. The on-demand panel
            // keeps its type's days and the 2 used.
            Assert.Equal(saldo(2, 2), panel("o"));
        }
    }
}
