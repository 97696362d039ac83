/*
 * Drives the definitions form as a user would. Each test opens it as an MDI child of the main
 * window, switches tabs and selects a grid row, then calls the form's public add, edit or delete
 * handler. It fills the dialog that opens and clicks its OK, then checks both the grid the form
 * reloads and the database rows. A WinForms timer answers every message box, pressing Yes where
 * offered, and records its text for later asserts. ZDefinicjami closes the form when the test body
 * returns, which stores the form's own edits, so database checks come after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>
    /// "Definicje personelu" (frm_prc_definicje) opened as the menu does: each job on its tab, through the
    /// form's add/edit/delete handlers and the dialog it opens, then the grid and the database.
    /// </summary>
    public class DefinicjeFormaTests
    {
        /// <summary>
        /// Private instance members, for reaching designer fields and protected or private methods
        /// by reflection.
        /// </summary>
        const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Texts of the message boxes the timer answered; xUnit creates a new instance for each
        /// test, so the list only holds the current test's messages.
        /// </summary>
        readonly List<string> komunikaty = new List<string>();

        /// <summary>
        /// Looks the field up on the runtime type and then on each base type until found, so
        /// controls declared on a base form are reached too, unlike the flat lookup in
        /// Definicje2Tests.
        /// </summary>
        internal static T Pole<T>(object o, string nazwa)
        {
            FieldInfo p = null;
            for (Type t = o.GetType(); p == null && t != null; t = t.BaseType) p = t.GetField(nazwa, Prywatne);
            return (T)p.GetValue(o);
        }

        /// <summary>
        /// Ten passes of DoEvents let chains of posted messages finish, such as a handler that
        /// queues more work or a reload after a dialog closes, which a single pass may leave half
        /// done.
        /// </summary>
        internal static void Pompuj() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        /// <summary>Opens the form as the menu does, answers every message box (Yes, else OK) recording its text, and closes all it opened.</summary>
        internal void ZDefinicjami(Action<frm_prc_definicje> test, bool symbole = true)
        {
            // Numbering templates are filled by default, since A3_G31 shows that an empty leave
            // card symbol makes the form raise a notice.
            if (symbole) TestDb.Sql("UPDATE dbo.PrcParametry SET umowa_prc_symbol = 'UP/{numer}/{rok}', aneks_prc_symbol = 'AN/{numer}/{umowa}', umowa_ucp_symbol = 'UCP/{numer}/{rok}', urlop_karta_symbol = 'KU/{numer}/{rok}'");
            // MDI children need the main window shown; the children already open are remembered so
            // that only those this test opens are disposed.
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            Form[] byly = App.OknoGlowne.MdiChildren;
            // A System.Windows.Forms timer ticks on the UI thread whenever messages are pumped,
            // including inside a message box's own modal loop, so a box shown by a handler is
            // answered while that handler waits on it.
            Timer odpowiedzi = new Timer { Interval = 100 };
            odpowiedzi.Tick += (s, e) =>
            {
                // One visible form whose type name contains MessageBox is handled per tick, and
                // its text is recorded before it is closed.
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (m == null) return;
                komunikaty.Add(ModulTests.Tekst(m));
                Button tak = PpkTests.Kontrolki(m).OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                // Yes is pressed where the box offers it, which confirms deletions; otherwise the
                // box is closed with OK.
                if (tak != null) tak.PerformClick(); else m.DialogResult = DialogResult.OK;
            };
            odpowiedzi.Start();
            frm_prc_definicje f = new frm_prc_definicje();
            try
            {
                // Opened through ShowMdiChildForm as the menu does, then pumped so Load and the
                // first grid fills finish before the test body runs.
                App.OknoGlowne.ShowMdiChildForm(f);
                Pompuj();
                test(f);
            }
            finally
            {
                // Dialogs the test left open are disposed first. Closing the form then runs its
                // save-on-close, and the timer is stopped only after that, so boxes raised while
                // closing, such as the notice A3_G31 expects, are still answered and recorded.
                foreach (Form o in App.OknoGlowne.MdiChildren.Except(byly).Where(o => o != f)) o.Dispose();
                f.Close();
                f.Dispose();
                odpowiedzi.Stop();
                odpowiedzi.Dispose();
            }
        }

        /// <summary>Selects the tab (and the inner tabs given after it).</summary>
        internal static void Zakladka(Form f, params string[] strony)
        {
            // Pages are selected in the order given, outer first, each through its parent
            // TabControl, with a pump after each so whatever the form does on the change finishes
            // before the next page.
            foreach (string s in strony)
            {
                TabPage p = Pole<TabPage>(f, s);
                ((TabControl)p.Parent).SelectedTab = p;
                Pompuj();
            }
        }

        static DataGridViewRow Wiersz(DataGridView g, string kolumna, object wartosc)
        {
            // Both the column, by DataPropertyName, and the row must be unique, since Single
            // throws on none or several. Equals compares boxed values, so the value's type must
            // match the cell's, for example 101L rather than 101 for a long column.
            int k = g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == kolumna).Index;
            return g.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[k].Value, wartosc));
        }

        internal static bool Jest(DataGridView g, string kolumna, object wartosc)
        {
            int k = g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == kolumna).Index;
            // Same lookup as Wiersz, but answers whether any row matches, so a row's absence after
            // deletion can be asserted without throwing.
            return g.Rows.Cast<DataGridViewRow>().Any(r => Equals(r.Cells[k].Value, wartosc));
        }

        /// <summary>Selects the row (if given), focuses the grid and runs the form's handler ("AddItemClick", "EditItemClick", "DellItemClick").</summary>
        internal static DataGridView Akcja(Form f, string siatka, string obsluga, string kolumna = null, object wartosc = null)
        {
            DataGridView g = Pole<DataGridView>(f, siatka);
            // The row is made current through its first visible cell, because a hidden cell cannot
            // become current. It is then made the only selected row, so either CurrentRow or
            // SelectedRows points at it.
            if (kolumna != null)
            {
                DataGridViewRow r = Wiersz(g, kolumna, wartosc);
                g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                g.ClearSelection();
                r.Selected = true;
            }
            // The form is activated and the grid focused before the handler runs, and the assert
            // names the grid if focus did not land. The handler is read by name as an
            // EventHandler-typed public property and invoked with the form as sender.
            f.Activate();
            g.Focus();
            Pompuj();
            Assert.True(g.Focused, siatka);
            ((EventHandler)f.GetType().GetProperty(obsluga).GetValue(f))(f, EventArgs.Empty);
            Pompuj();
            return g;
        }

        /// <summary>Fills the dialog the form opened (an MDI child) and clicks OK; the form reloads its grid on close.</summary>
        internal static void Dialog<T>(Action<T> wypelnij) where T : Form
        {
            // The dialog is taken as the last MDI child of type T, which is expected to be the one
            // the handler just opened.
            T okno = App.OknoGlowne.MdiChildren.OfType<T>().Last();
            Pompuj();
            wypelnij(okno);
            // OK is found by the name btn_ok anywhere among the dialog's controls; dialogs without
            // such a button fall back to their AcceptButton.
            Button ok = PpkTests.Kontrolki(okno).OfType<Button>().FirstOrDefault(b => b.Name == "btn_ok") ?? (Button)okno.AcceptButton;
            ok.PerformClick();
            Pompuj();
        }

        /// <summary>
        /// First cell of the first row, used for COUNT(*) and LAST_INSERT_ID().
        /// </summary>
        static object Skalar(string sql, params object[] args) { return TestDb.Sql(sql, args).Rows[0][0]; }

        [Fact]
        public void A3_G31_ParametersLoadedChangedAndSavedOnClose()
        {
            // Values written straight to the database before the form opens must appear in its
            // fields, showing that both the general and the mail parameters are loaded.
            TestDb.Sql("UPDATE dbo.PrcParametry SET pit_osoba_imie = 'Anna'");
            TestDb.Sql("UPDATE dbo.PrcMailPrm SET serwer_adres = 'smtp.a3.test'");
            ZDefinicjami(f =>
            {
                Assert.Equal("Anna", Pole<TextBox>(f, "txt_pit_imie").Text);
                Assert.Equal("smtp.a3.test", Pole<TextBox>(f, "txt_serwer_adres").Text);
                Assert.Equal("KU/{numer}/{rok}", Pole<TextBox>(f, "txt_urlop_karta_symbol").Text);
                // The mail page sits inside the parameters tab, so both are selected before its
                // field is changed.
                Zakladka(f, "tabp_parametry_pods", "tab_prc_mail");
                Pole<TextBox>(f, "txt_pit_nazwisko").Text = "Nowak G31";
                // Emptying the leave card symbol is what should produce the notice checked after
                // closing.
                Pole<TextBox>(f, "txt_urlop_karta_symbol").Text = "";
                Pole<TextBox>(f, "txt_serwer_adres").Text = "smtp.g31.test";
            });
            // Closed by the user: both groups stored, the module reloads them, and the empty symbol is pointed out.
            Assert.Contains("Nie podano symbolu karty urlopowej.", string.Join("\n", komunikaty));
            // Each saved value is checked twice: loaded fresh from the database and in the
            // module's static copies, which must be refreshed after the close.
            Assert.Equal("Nowak G31", RapidsBiznes.SQL.ParametryPrc.Load(App.SQLConnection).Pit_osoba_nazwisko);
            Assert.Equal("", RapidsBiznesPersonelModul.Parametry.Urlop_karta_symbol);
            Assert.Equal("smtp.g31.test", PrcMailPrm.Get(App.SQLConnection).Serwer_adres);
            Assert.Equal("smtp.g31.test", RapidsBiznesPersonelModul.PrmMail.Serwer_adres);
        }

        [Fact]
        public void G1_GroupAddedEditedDeleted()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "Komorki_i_grupy");
                Akcja(f, "dtg_grupy", "AddItemClick");
                Dialog<frm_slo_grupa_edit>(o => { Pole<TextBox>(o, "txt_symbol").Text = "FG1"; Pole<TextBox>(o, "txt_nazwa").Text = "Grupa forma"; });
                // The edit finds its row by the new symbol FG1, so the grid must have reloaded
                // after the add.
                DataGridView g = Akcja(f, "dtg_grupy", "EditItemClick", "symbol", "FG1");
                Dialog<frm_slo_grupa_edit>(o => Pole<TextBox>(o, "txt_nazwa").Text = "Grupa forma 2");
                Assert.Equal("Grupa forma 2", Wiersz(g, "symbol", "FG1").Cells["dtg_grupa_nazwa"].Value);
                Akcja(f, "dtg_grupy", "DellItemClick", "symbol", "FG1");
                Assert.False(Jest(g, "symbol", "FG1"));
            });
            // The delete confirmation, answered Yes by the timer, must quote the group's edited
            // name.
            Assert.Contains(komunikaty, k => k.StartsWith("Czy usunąć grupę Grupa forma 2"));
            Assert.Equal(0L, Convert.ToInt64(Skalar("SELECT COUNT(*) FROM dbo.PrcSloGrupa WHERE symbol = 'FG1'")));
        }

        [Fact]
        public void G2_CostCentreAddedAndDeleted()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "Komorki_i_grupy");
                Akcja(f, "dtg_konkos", "AddItemClick");
                Dialog<frm_slo_konkos_edit>(o => { Pole<TextBox>(o, "txt_symbol").Text = "FK2"; Pole<TextBox>(o, "txt_nazwa").Text = "Konto forma"; });
                DataGridView g = Pole<DataGridView>(f, "dtg_konkos");
                Assert.True(Jest(g, "symbol", "FK2"));
                // This is the DataTable overload of Wiersz, picking the single row by symbol from
                // the list procedure's result.
                Assert.Equal("Konto forma", Wiersz(PrcSlo.pPrcSloKonKos_lst(App.SQLConnection, null, 0), "FK2")["nazwa"]);
                Akcja(f, "dtg_konkos", "DellItemClick", "symbol", "FK2");
                Assert.False(Jest(g, "symbol", "FK2"));
            });
            Assert.Empty(PrcSlo.pPrcSloKonKos_lst(App.SQLConnection, null, 0).Select("symbol = 'FK2'"));
        }

        /// <summary>
        /// The symbol is placed between single quotes in a DataTable filter, and Single throws
        /// unless exactly one row matches.
        /// </summary>
        static DataRow Wiersz(DataTable dt, string symbol) { return dt.Select("symbol = '" + symbol + "'").Single(); }

        [Fact]
        public void G3_PayoutAddedAndDeleted()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "Komorki_i_grupy");
                Akcja(f, "dtg_wyplaty", "AddItemClick");
                Dialog<frm_slo_wyplata_edit>(o =>
                {
                    Pole<TextBox>(o, "txt_symbol").Text = "FW3";
                    Pole<TextBox>(o, "txt_nazwa").Text = "Wypłata forma";
                    // The kind combo holds long values; 101 is the same kind G4 works with.
                    Pole<ComboBox>(o, "cmb_rodzaj").SelectedValue = 101L;
                });
                DataGridView g = Pole<DataGridView>(f, "dtg_wyplaty");
                Assert.True(Jest(g, "symbol", "FW3"));
                Akcja(f, "dtg_wyplaty", "DellItemClick", "symbol", "FW3");
                Assert.False(Jest(g, "symbol", "FW3"));
            });
            Assert.Empty(RapidsBiznes.SQL.PrcSloWyplata.pPrcSloWyplata_lst(App.SQLConnection, null, 0).Select("symbol = 'FW3'"));
        }

        [Fact]
        public void G4_ListKindFlagEditedInGrid()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "Komorki_i_grupy");
                // On this grid EditItemClick is expected to move the current cell to the
                // czy_prc_funcocjal check column instead of opening a dialog, so true is written
                // into that cell directly.
                DataGridView g = Akcja(f, "dtg_lista_rodz", "EditItemClick", "rodzaj_id", 101L);
                Assert.Equal("dtg_lista_rodz_czy_prc_funcocjal", g.CurrentCell.OwningColumn.Name);
                g.CurrentCell.Value = true;
                Pompuj();
            });
            Assert.True((bool)PlcListaRodz.pPlcListaRodz_lst(App.SQLConnection, null, 101).Rows[0]["czy_prc_funcocjal"]);
            short blad = 0; string info = null;
            // Sets the flag for kind 101 back to false afterwards, leaving the seeded row as it
            // was for other tests.
            PlcListaRodz.pPlcListaRodz(App.SQLConnection, null, 101, false, PS_Usr.Nazwa, ref blad, ref info);
        }

        [Fact]
        public void G5_MunicipalityAddedAndDeleted()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "slowniki_podstawowe");
                Akcja(f, "dtg_gmina", "AddItemClick");
                Dialog<frm_slo_gmina_edit>(o => { Pole<TextBox>(o, "txt_symbol").Text = "0265011"; Pole<TextBox>(o, "txt_gmina").Text = "Forma"; });
                DataGridView g = Pole<DataGridView>(f, "dtg_gmina");
                Assert.True(Jest(g, "symbol", "0265011"));
                Akcja(f, "dtg_gmina", "DellItemClick", "symbol", "0265011");
                Assert.False(Jest(g, "symbol", "0265011"));
            });
            Assert.Empty(PrcSlo.pPrcSloGmina_lst(App.SQLConnection, null, 0).Select("symbol = '0265011'"));
        }

        [Fact]
        public void G6_OrgUnitAddedUnderSelectedAndDeleted()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "Komorki_i_grupy");
                Akcja(f, "tgv_komorka", "AddItemClick");
                Dialog<RapidsBiznes.Forms.frm_slo_komorka_edit>(o => Pole<TextBox>(o, "txt_nazwa").Text = "Dział F6");
                DataGridView g = Pole<DataGridView>(f, "tgv_komorka");
                DataGridViewRow r = Wiersz(g, "nazwa", "Dział F6");
                // The department's id is kept to compare with the nad_id of the unit added beneath
                // it.
                long dzial = (long)r.Cells["tgv_komorka_komorka_id"].Value;
                // A right click is simulated by calling the private MouseClick handler with a
                // point 2 px inside the name cell's display rectangle, so the point falls on this
                // row before the context menu item is clicked.
                System.Drawing.Rectangle k = g.GetCellDisplayRectangle(g.Columns["tgv_komorka_nazwa"].Index, r.Index, false);
                f.GetType().GetMethod("tgv_komorka_MouseClick", Prywatne).Invoke(f, new object[] { g, new MouseEventArgs(MouseButtons.Right, 1, k.X + 2, k.Y + 2, 0) });
                PpkTests.KliknijMenu("Dodaj podrzędne");
                Dialog<RapidsBiznes.Forms.frm_slo_komorka_edit>(o => Pole<TextBox>(o, "txt_nazwa").Text = "Sekcja F6");
                DataRow sekcja = RapidsBiznes.SQL.PrcSloKomorka.pPrcSloKomorka_lst(App.SQLConnection, null, 0).Select("nazwa = 'Sekcja F6'").Single();
                Assert.Equal(dzial, (long)sekcja["nad_id"]);
                Akcja(f, "tgv_komorka", "DellItemClick", "nazwa", "Sekcja F6");
                Assert.False(Jest(Pole<DataGridView>(f, "tgv_komorka"), "nazwa", "Sekcja F6"));
            });
            Assert.Empty(RapidsBiznes.SQL.PrcSloKomorka.pPrcSloKomorka_lst(App.SQLConnection, null, 0).Select("nazwa = 'Sekcja F6'"));
        }

        [Fact]
        public void G7_OccupationAddedAndDeleted()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "slowniki_podstawowe");
                Akcja(f, "tgv_zawody", "AddItemClick");
                Dialog<frm_slo_zawod_edit>(o => { Pole<TextBox>(o, "txt_symbol").Text = "F7"; Pole<TextBox>(o, "txt_nazwa").Text = "Zawód F7"; });
                DataGridView g = Pole<DataGridView>(f, "tgv_zawody");
                Assert.True(Jest(g, "nazwa", "Zawód F7"));
                Akcja(f, "tgv_zawody", "DellItemClick", "nazwa", "Zawód F7");
                Assert.False(Jest(g, "nazwa", "Zawód F7"));
            });
            Assert.Empty(PrcSlo.pPrcSloZawod_lst(App.SQLConnection, null, 0).Select("nazwa = 'Zawód F7'"));
        }

        [Fact]
        public void G29_BenefitCategoryAddedAndDeleted()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "slowniki_podstawowe");
                Akcja(f, "dtg_katzas", "AddItemClick");
                Dialog<frm_slo_katzas_edit>(o => { Pole<TextBox>(o, "txt_symbol").Text = "F29"; Pole<TextBox>(o, "txt_nazwa").Text = "Kategoria F29"; });
                DataGridView g = Pole<DataGridView>(f, "dtg_katzas");
                Assert.True(Jest(g, "symbol", "F29"));
                Akcja(f, "dtg_katzas", "DellItemClick", "symbol", "F29");
                Assert.False(Jest(g, "symbol", "F29"));
            });
            Assert.Empty(PrcSloKatZas.pPrcSloKatZas_lst(App.SQLConnection, null, 0).Select("symbol = 'F29'"));
        }

        /// <summary>Right-clicks the row (the grid's MouseClick handler) and picks the item of the context menu.</summary>
        static void Menu(Form f, string siatka, DataGridViewRow r, string pozycja)
        {
            DataGridView g = Pole<DataGridView>(f, siatka);
            System.Drawing.Rectangle k = g.GetCellDisplayRectangle(g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, r.Index, false);
            f.GetType().GetMethod(siatka + "_MouseClick", Prywatne).Invoke(f, new object[] { g, new MouseEventArgs(MouseButtons.Right, 1, k.X + 2, k.Y + 2, 0) });
            PpkTests.KliknijMenu(pozycja);
        }

        static long Kod(string kod)
        {
            TestDb.Sql("INSERT INTO dbo.PrcRCPKod (kod, nazwa, godz_od, godz_do, ilgr) VALUES (@k, @k, '1900-01-01 07:00', '1900-01-01 15:00', 8)", "@k", kod);
            return Convert.ToInt64(Skalar("SELECT LAST_INSERT_ID()"));
        }

        [Fact]
        public void G10_PayerWageMonthEdited()
        {
            long p = TestDb.NowyPracownik("PlatnikF");
            TestDb.Sql("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp) VALUES (203603, 203604)");
            TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, brutto) VALUES (LAST_INSERT_ID(), @p, 4000)", "@p", p);
            ZDefinicjami(f =>
            {
                Zakladka(f, "Komorki_i_grupy");
                DataGridView g = Pole<DataGridView>(f, "tgv_wyn_plat");
                // Month nodes sit at level 2 of the payer tree; the one with Id 203604 matches the
                // okres_id_wyp of the list inserted above.
                RalberiaControls.TreeGridNode m = g.Rows.OfType<RalberiaControls.TreeGridNode>().Single(n => n.Level == 2 && Equals(n.Id, 203604L));
                // The parent is expanded first, since a node inside a collapsed parent is not
                // displayed and cannot take the current cell.
                m.Parent.Expand();
                Pompuj();
                g.CurrentCell = m.Cells[g.Columns["tgv_wyn_plat_dane"].Index];
                f.Activate(); g.Focus(); Pompuj();
                // EditItemClick is called directly here; the focus steps before it make the tree
                // grid the target, as Akcja does for plain grids.
                f.EditItemClick(f, EventArgs.Empty);
                Pompuj();
                // The amount is set and its box ticked, and after the dialog closes the month's
                // grid row must show 4100.
                Dialog<frm_plc_pit_podatek_edit>(o => { Pole<NumericUpDown>(o, "num_kwwynp").Value = 4100m; Pole<CheckBox>(o, "chb_czy_kwwynp").Checked = true; });
                Assert.Equal(4100m, g.Rows.OfType<RalberiaControls.TreeGridNode>().Single(n => Equals(n.Id, 203604L)).Cells[g.Columns["tgv_wyn_plat_kwwynp"].Index].Value);
            });
            Assert.Equal(4100m, PlcWynPlat.pPlcWynPlat_lst(App.SQLConnection, null, 203604).Rows[0]["kwwynp"]);
        }

        [Fact]
        public void G11_GeneralParameterValueAddedAndDeleted()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "tabp_parametry_ogolne");
                DataGridView ogolne = Pole<DataGridView>(f, "dtg_ogolne");
                // numer holds int values here, so the row is found with 3 rather than 3L; making
                // it current should show that parameter's values in dtg_ogolne_poz.
                DataGridViewRow r = Wiersz(ogolne, "numer", 3);
                ogolne.CurrentCell = r.Cells[ogolne.Columns["dtg_ogolne_nazwa"].Index];
                Pompuj();
                Akcja(f, "dtg_ogolne_poz", "AddItemClick");
                Dialog<frm_plc_prm_zmi_edit>(o => { Pole<DateTimePicker>(o, "dtp_data_od").Value = new DateTime(2036, 1, 1); Pole<NumericUpDown>(o, "num_wartosc").Value = 300000m; });
                DataGridView poz = Pole<DataGridView>(f, "dtg_ogolne_poz");
                Assert.True(Jest(poz, "wartosc", 300000m));
                Akcja(f, "dtg_ogolne_poz", "DellItemClick", "wartosc", 300000m);
                Assert.False(Jest(Pole<DataGridView>(f, "dtg_ogolne_poz"), "wartosc", 300000m));
            });
            Assert.Empty(PlcPrmZmi.pPlcPrmZmi_lst(App.SQLConnection, null, 3, 0).Select("wartosc = 300000"));
        }

        [Fact]
        public void G12_CodeDictionaryEntryAddedAndEdited()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "slowniki_zusowskie");
                DataGridView slo = Pole<DataGridView>(f, "dtg_slowniki");
                // Choosing the dictionary row makes dtg_slowniki_poz show its entries, so the add
                // works on that dictionary.
                slo.CurrentCell = Wiersz(slo, "nazwa", "Powody zwolnień").Cells[slo.Columns["dtg_slowniki_nazwa"].Index];
                Pompuj();
                Akcja(f, "dtg_slowniki_poz", "AddItemClick");
                Dialog<frm_slo_kod_poz_edit>(o => { Pole<TextBox>(o, "txt_kod").Text = "F12"; Pole<TextBox>(o, "txt_opis").Text = "Porozumienie"; });
                Akcja(f, "dtg_slowniki_poz", "EditItemClick", "kod", "F12");
                Dialog<frm_slo_kod_poz_edit>(o => Pole<TextBox>(o, "txt_opis").Text = "Porozumienie stron");
                Assert.Equal("Porozumienie stron", Wiersz(Pole<DataGridView>(f, "dtg_slowniki_poz"), "kod", "F12").Cells["dtg_slowniki_poz_opis"].Value);
            });
            // The dictionary id is looked up by name to list its entries and find F12 with the
            // edited description.
            long slownik = (long)PrcSlo.pPrcSloKod_lst(App.SQLConnection, null, 0).Select("nazwa = 'Powody zwolnień'")[0]["slo_id"];
            Assert.Equal("Porozumienie stron", PrcSlo.pPrcSloKodPoz_lst(App.SQLConnection, null, 0, slownik).Select("kod = 'F12'")[0]["opis"]);
        }

        /// <summary>A function key defined on the form (G17) is found by the module (A2) and fills the selected calendar days (G13).</summary>
        [Fact]
        public void G13_G17_A2_CalendarInitialisedEditedAndFunctionKeyOnDays()
        {
            // Two codes: F13 fills the working days at initialisation, and F13B is the one the
            // function key writes, so the key's effect can be told apart.
            long kod = Kod("F13"), kod2 = Kod("F13B");
            ZDefinicjami(f =>
            {
                Zakladka(f, "tab_rcp_abs");
                Akcja(f, "dtg_klawfun", "AddItemClick");
                Dialog<frm_prm_klawfun_edit>(o =>
                {
                    // Ctrl+F9 with the nominal box ticked is expected to set code F13B and 5
                    // nominal hours on the selected days.
                    Pole<ComboBox>(o, "cmb_klawisz").SelectedValue = (int)Keys.F9;
                    Pole<CheckBox>(o, "chb_ctrl").Checked = true;
                    Pole<TextBox>(o, "txt_nazwa").Text = "Krótki dzień F13";
                    Pole<CheckBox>(o, "chb_nominal").Checked = true;
                    Pole<ComboBox>(o, "cmb_nomkod").SelectedValue = kod2;
                    Pole<NumericUpDown>(o, "num_nomilgr").Value = 5;
                });
                long klawisz = (long)Wiersz(Pole<DataGridView>(f, "dtg_klawfun"), "nazwa", "Krótki dzień F13").Cells["dtg_klawfun_klawfun_id"].Value;
                // The module's KlawFun lookup for Ctrl+F9 must return the id the grid shows, so
                // the key list is refreshed after the save.
                Assert.Equal(klawisz, RapidsBiznesPersonelModul.KlawFun(Keys.F9 | Keys.Control));

                Zakladka(f, "tab_kalendarz_swiat");
                Akcja(f, "dtg_kalendarz", "AddItemClick");
                Dialog<frm_rcp_kalendarz_edit>(o => Pole<TextBox>(o, "txt_nazwa").Text = "Kalendarz F13");
                DataGridView kal = Pole<DataGridView>(f, "dtg_kalendarz");
                DataGridViewRow r = Wiersz(kal, "nazwa", "Kalendarz F13");
                kal.CurrentCell = r.Cells[kal.Columns["dtg_kalendarz_nazwa"].Index];
                // The picker chooses the month the day grid and the initialisation work on; 1
                // March 2036 picks March, hence 31 day rows below.
                Pole<DateTimePicker>(f, "dtp_kalendarz_data").Value = new DateTime(2036, 3, 1);
                Pompuj();
                // Inicjuj kalendarz is reached through the calendar grid's context menu on the new
                // calendar's row.
                Menu(f, "dtg_kalendarz", r, "Inicjuj kalendarz");
                Dialog<frm_kalendarz_init>(o => { Pole<ComboBox>(o, "cmb_kod").SelectedValue = kod; Pole<CheckBox>(o, "chb_robocze").Checked = true; });
                DataGridView dni = Pole<DataGridView>(f, "dtg_kalendarz_poz");
                Assert.Equal(31, dni.Rows.Count);

                Akcja(f, "dtg_kalendarz_poz", "EditItemClick", "data", new DateTime(2036, 3, 3));
                Dialog<frm_rcp_kalendarz_poz_edit>(o => Pole<NumericUpDown>(o, "num_nomilgr").Value = 4);
                Assert.Equal(4m, Wiersz(dni, "data", new DateTime(2036, 3, 3)).Cells["dtg_kalendarz_poz_nomilgr"].Value);

                Akcja(f, "dtg_kalendarz_poz", "EditItemClick", "data", new DateTime(2036, 3, 4));
                // The edit dialog for 4 March is closed unsaved; it was opened only to leave that
                // day as the selected row for the key.
                foreach (Form o in App.OknoGlowne.MdiChildren.OfType<frm_rcp_kalendarz_poz_edit>()) o.Close();
                Message m = new Message();
                // ProcessCmdKey is protected, so it is invoked by reflection with Ctrl+F9 and an
                // empty Message in the ref slot; the form must apply the key to the selected day.
                f.GetType().GetMethod("ProcessCmdKey", Prywatne).Invoke(f, new object[] { m, Keys.F9 | Keys.Control });
                Pompuj();
                // 4 March now carries the key's 5 hours while 3 March keeps the 4 set by hand, as
                // the database checks after closing also require.
                Assert.Equal(5m, Wiersz(dni, "data", new DateTime(2036, 3, 4)).Cells["dtg_kalendarz_poz_nomilgr"].Value);

                Zakladka(f, "tab_rcp_abs");
                Akcja(f, "dtg_klawfun", "DellItemClick", "klawfun_id", klawisz);
                // Once the key is deleted the lookup returns 0 for Ctrl+F9.
                Assert.Equal(0L, RapidsBiznesPersonelModul.KlawFun(Keys.F9 | Keys.Control));
            });
            long kalendarz = (long)PrcRCPKalendarz.pPrcRCPKalendarz_lst(App.SQLConnection, null, 0).Select("nazwa = 'Kalendarz F13'")[0]["kalendarz_id"];
            DataTable poz = PrcRCPKalendarz.pPrcRCPKalendarzPoz_lst(App.SQLConnection, null, 0, kalendarz, 2036, 3);
            Assert.Equal(kod2, (long)poz.Select("data = #03/04/2036#")[0]["nomkod_id"]);
            Assert.Equal(4m, (decimal)poz.Select("data = #03/03/2036#")[0]["nomilgr"]);
        }

        [Fact]
        public void G14_MonthNominalEditedFromItsPanel()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "tab_kalendarz_swiat");
                // The nominal panel follows this picker's year; May 2037 is found among its month
                // controls through their Msc property.
                Pole<DateTimePicker>(f, "dtp_kalendarz_nom_data").Value = new DateTime(2037, 1, 1);
                Pompuj();
                Control maj = Pole<Control>(f, "flp_kalendarz_nom").Controls.Cast<Control>().Single(c => (int)c.GetType().GetProperty("Msc").GetValue(c) == 5);
                // OnDoubleClick is protected on Control, so reflection raises the month control's
                // DoubleClick, which opens the nominal dialog.
                typeof(Control).GetMethod("OnDoubleClick", Prywatne).Invoke(maj, new object[] { EventArgs.Empty });
                Dialog<frm_rcp_kalendarz_nom_edit>(o => Pole<NumericUpDown>(o, "num_godz").Value = 150);
                // The month control is looked up again after the dialog, so the check reads what
                // the panel holds once refreshed, with Godz at 150.
                Control maj2 = Pole<Control>(f, "flp_kalendarz_nom").Controls.Cast<Control>().Single(c => (int)c.GetType().GetProperty("Msc").GetValue(c) == 5);
                Assert.Equal(150, (int)maj2.GetType().GetProperty("Godz").GetValue(maj2));
            });
            Assert.Equal((short)150, PrcRCPKalendarz.pPrcRCPKalendarzNom_lst(App.SQLConnection, null, 2037, 0).Select("msc = 5")[0]["godz"]);
        }

        [Fact]
        public void G15_HolidayToggledByItsDayButton()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "tab_kalendarz_swiat");
                // Picking June 2037 fills the holiday panel with day buttons named by day number,
                // so button 9 stands for 9 June.
                Pole<DateTimePicker>(f, "dtp_data").Value = new DateTime(2037, 6, 1);
                Pompuj();
                Button dzien = Pole<Control>(f, "flp_KalendarzSwi").Controls.OfType<Button>().Single(b => b.Name == "9");
                dzien.PerformClick();
                // The button's Tag holds true once its day is a holiday.
                Assert.True((bool)dzien.Tag);
            });
            Assert.Contains(RCPKalendarzSwi.pPrcRCPKalendarzSwi_lst(App.SQLConnection, null, 2037, 6).Rows.Cast<DataRow>(), r => (DateTime)r["data"] == new DateTime(2037, 6, 9));
        }

        [Fact]
        public void G16_SettlementPeriodAndDateAddedThenDeleted()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "tab_rcp_abs");
                Akcja(f, "dtg_prcrcpokres", "AddItemClick");
                Dialog<frm_prcrcpokr_edit>(o => Pole<TextBox>(o, "txt_nazwa").Text = "Okres F16");
                DataGridView okr = Pole<DataGridView>(f, "dtg_prcrcpokres");
                // Selecting the new period makes the date grid show its dates for the add that
                // follows.
                okr.CurrentCell = Wiersz(okr, "nazwa", "Okres F16").Cells[okr.Columns["dtg_prcrcpokres_nazwa"].Index];
                Pompuj();
                Akcja(f, "dtg_prcrcpokrespoz", "AddItemClick");
                Dialog<frm_prcrcpokr_poz_edit>(o => Pole<DateTimePicker>(o, "dtp_data_od").Value = new DateTime(2036, 1, 1));
                Assert.True(Jest(Pole<DataGridView>(f, "dtg_prcrcpokrespoz"), "data_od", new DateTime(2036, 1, 1)));
                Akcja(f, "dtg_prcrcpokrespoz", "DellItemClick", "data_od", new DateTime(2036, 1, 1));
                // The period's only date is deleted first, leaving its date grid empty, and then
                // the period itself is deleted.
                Assert.Equal(0, Pole<DataGridView>(f, "dtg_prcrcpokrespoz").Rows.Count);
                Akcja(f, "dtg_prcrcpokres", "DellItemClick", "nazwa", "Okres F16");
                Assert.False(Jest(okr, "nazwa", "Okres F16"));
            });
            Assert.Empty(PrcRCPOkres.pPrcRCPOkres_lst(App.SQLConnection, null, 0).Select("nazwa = 'Okres F16'"));
        }

        /// <summary>Adds a row through the grid's add handler and the dialog, checks the grid shows it, deletes it the form's way.</summary>
        void DodajUsun<T>(string zakladka, string siatka, string kolumna, object wartosc, Action<T> wypelnij, params string[] strony) where T : Form
        {
            ZDefinicjami(f =>
            {
                // The outer tab is put before any inner pages, so Zakladka selects them from the
                // outside in.
                Zakladka(f, new[] { zakladka }.Concat(strony).ToArray());
                Akcja(f, siatka, "AddItemClick");
                Dialog(wypelnij);
                Assert.True(Jest(Pole<DataGridView>(f, siatka), kolumna, wartosc));
                Akcja(f, siatka, "DellItemClick", kolumna, wartosc);
                Assert.False(Jest(Pole<DataGridView>(f, siatka), kolumna, wartosc));
            });
            // Every deletion through this helper must have asked a question beginning Czy usunąć,
            // answered Yes by the timer.
            Assert.Contains(komunikaty, k => k.StartsWith("Czy usunąć"));
        }

        [Fact]
        public void G18_ComponentAddedAndDeleted()
        {
            DodajUsun<frm_plc_lista_skl_edit>("tabp_skladniki", "dtg_PlcListaSkl", "nazwa", "Dodatek F18", o => { Pole<TextBox>(o, "txt_nazwa").Text = "Dodatek F18"; Pole<CheckBox>(o, "chb_dodatkowa").Checked = true; });
            Assert.Empty(PlcListaSkl.pPlcListaSkl_lst(App.SQLConnection, null, 0, 0).Select("nazwa = 'Dodatek F18'"));
        }

        [Fact]
        public void G18_ComponentsFilteredByAttributeAndName()
        {
            // Two components with fixed ids, one flagged czy_potracenie, so the attribute filter
            // has one row to keep and one to drop.
            TestDb.Sql("INSERT INTO dbo.PlcListaSkl (skladnik_id, nazwa, czy_potracenie) VALUES (7181, 'Potrącenie F18', 1), (7182, 'Dodatek F18A', 0)");
            ZDefinicjami(f =>
            {
                Zakladka(f, "tabp_skladniki");
                ComboBox atrybut = Pole<ComboBox>(f, "cmb_skl_atrybut");
                atrybut.SelectedIndex = atrybut.FindStringExact("Potrącenia");
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
                // protected raiser is invoked to run the form's filter as a user's pick would.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Prywatne).Invoke(atrybut, new object[] { EventArgs.Empty });
                DataGridView g = Pole<DataGridView>(f, "dtg_PlcListaSkl");
                Assert.True(Jest(g, "nazwa", "Potrącenie F18"));
                Assert.False(Jest(g, "nazwa", "Dodatek F18A"));
                // Setting Text raises TextChanged; a name that does not match Potrącenie F18 must
                // hide it from the already filtered grid.
                Pole<TextBox>(f, "filtr_plclistaskl_nazwa").Text = "Inne";
                Assert.False(Jest(g, "nazwa", "Potrącenie F18"));
            });
        }

        [Fact]
        public void G31_HourlyRateUntickedWithZeroStoredSavedOnClose()
        {
            // A stored hourly rate of 0 with its box unticked must not stop the save on close, as
            // the stored surname shows.
            TestDb.Sql("UPDATE dbo.PrcParametry SET stawkag_godz = 0");
            ZDefinicjami(f =>
            {
                Pole<CheckBox>(f, "chb_czy_stawkag_godz").Checked = false;
                Pole<TextBox>(f, "txt_pit_nazwisko").Text = "Stawka G31";
            });
            Assert.Equal("Stawka G31", RapidsBiznes.SQL.ParametryPrc.Load(App.SQLConnection).Pit_osoba_nazwisko);
        }

        [Fact]
        public void G19_ComponentAmountAddedAndDeleted()
        {
            DodajUsun<frm_plc_lista_skl_kwo_edit>("tabp_skladniki", "dtg_PlcListaSklKwo", "nazwa", "KWOTA_F19", o => { Pole<TextBox>(o, "txt_nazwa").Text = "KWOTA_F19"; Pole<NumericUpDown>(o, "num_wartosc").Value = 7m; });
            Assert.Empty(PlcListaSklKwo.pPlcListaSklKwo_lst(App.SQLConnection, null, 0).Select("nazwa = 'KWOTA_F19'"));
        }

        [Fact]
        public void G20_PostingRulesAddedAndMovedUp()
        {
            // The component is flagged czy_dekret, and its id is used to select it in the grid.
            TestDb.Sql("INSERT INTO dbo.PlcListaSkl (nazwa, czy_dekret) VALUES ('Składnik F20', 1)");
            long skl = Convert.ToInt64(Skalar("SELECT LAST_INSERT_ID()"));
            ZDefinicjami(f =>
            {
                Zakladka(f, "tabp_skladniki");
                DataGridView s = Pole<DataGridView>(f, "dtg_PlcListaSkl");
                s.CurrentCell = Wiersz(s, "skladnik_id", skl).Cells[s.Columns["dtg_PlcListaSkl_nazwa"].Index];
                Pompuj();
                // Rules are added in order, 401 then 402, so 402 starts second.
                foreach (string konto in new[] { "401", "402" })
                {
                    Akcja(f, "dtg_PlcListaSklDek", "AddItemClick");
                    Dialog<frm_plc_lista_skl_dek_edit>(o => { Pole<TextBox>(o, "txt_konto_wn").Text = konto; Pole<TextBox>(o, "txt_konto_ma").Text = "230"; });
                }
                DataGridView d = Pole<DataGridView>(f, "dtg_PlcListaSklDek");
                // Przesuń w górę from the context menu on the 402 row must move it to the top of
                // the grid and of the stored order.
                Menu(f, "dtg_PlcListaSklDek", Wiersz(d, "konto_wn", "402"), "Przesuń w górę");
                Pompuj();
                Assert.Equal("402", d.Rows[0].Cells["dtg_PlcListaSklDek_konto_wn"].Value);
            });
            Assert.Equal(new[] { "402", "401" }, PlcListaSklDek.pPlcListaSklDek_lst(App.SQLConnection, null, 0, skl).Rows.Cast<DataRow>().Select(r => (string)r["konto_wn"]).ToArray());
        }

        [Fact]
        public void G21_ShiftCodeAddedAndDeleted()
        {
            DodajUsun<frm_rcp_kod_edit>("tab_rcp_abs", "dtg_rcp_kod", "kod", "F21", o =>
            {
                Pole<TextBox>(o, "txt_kod").Text = "F21";
                Pole<TextBox>(o, "txt_nazwa").Text = "Zmiana F21";
                Pole<TextBox>(o, "txt_godz_od").Text = "06:00";
                Pole<TextBox>(o, "txt_godz_do").Text = "14:00";
            });
            Assert.Empty(PrcRCPKod.pPrcRCPKod_lst(App.SQLConnection, null, 0).Select("kod = 'F21'"));
        }

        [Fact]
        public void G22_DetailedAbsenceCodeAddedAndDeleted()
        {
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbs (kod, nazwa) VALUES ('F22', 'Absencja F22')");
            long abs = Convert.ToInt64(Skalar("SELECT LAST_INSERT_ID()"));
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbsPrm (abs_id, czy_abspoz) VALUES (@a, 1)", "@a", abs);
            ZDefinicjami(f =>
            {
                Zakladka(f, "tab_rcp_abs");
                DataGridView a = Pole<DataGridView>(f, "dtg_rcp_abs");
                // Selecting the absence should show its detailed codes in dtg_rcp_abspoz; the
                // parameter row inserted above flags it with czy_abspoz.
                a.CurrentCell = Wiersz(a, "abs_id", abs).Cells[a.Columns["dtg_rcp_abs_kod"].Index];
                Pompuj();
                Akcja(f, "dtg_rcp_abspoz", "AddItemClick");
                Dialog<frm_rcp_abspoz_edit>(o => { Pole<TextBox>(o, "txt_kod").Text = "F22A"; Pole<TextBox>(o, "txt_nazwa").Text = "Szczegół F22"; });
                Assert.True(Jest(Pole<DataGridView>(f, "dtg_rcp_abspoz"), "kod", "F22A"));
                Akcja(f, "dtg_rcp_abspoz", "DellItemClick", "kod", "F22A");
                Assert.False(Jest(Pole<DataGridView>(f, "dtg_rcp_abspoz"), "kod", "F22A"));
            });
            Assert.Empty(PrcRCPAbs.pPrcRCPAbsPoz_lst(App.SQLConnection, null, abs, 0).Rows);
        }

        // The absence codes db/ ships: the grid shows their flags, each leave type lists its own code.
        [Fact]
        public void G22_G23_ShippedAbsenceCodesFlaggedAndListedUnderTheirLeaveTypes()
        {
            // Column suffixes read from each absence row in this order, so each expected array
            // gives the four flags in that order.
            string[] flagi = { "czy_urlop", "czy_platne", "czy_przerwa", "czy_zasilek" };
            ZDefinicjami(f =>
            {
                Zakladka(f, "tab_rcp_abs");
                DataGridView a = Pole<DataGridView>(f, "dtg_rcp_abs");
                Func<DataGridViewRow, object[]> wiersz = r => flagi.Select(k => r.Cells["dtg_rcp_abs_" + k].Value).ToArray();
                // Seeded rows are found by the ids UrlopTests.Kod returns and by the code ZC; each
                // array must match the four flag cells exactly.
                Assert.Equal(new object[] { true, true, false, false }, wiersz(Wiersz(a, "abs_id", UrlopTests.Kod(1))));
                Assert.Equal(new object[] { true, false, true, false }, wiersz(Wiersz(a, "abs_id", UrlopTests.Kod(10))));
                Assert.Equal(new object[] { false, false, false, true }, wiersz(Wiersz(a, "kod", "ZC")));
                Zakladka(f, "tabPage1");
                DataGridView t = Pole<DataGridView>(f, "dtg_urlop_typ");
                // The leave type is made current through its first visible cell and made the only
                // selected row, after which dtg_UrlopAbs must list exactly one absence, UW.
                DataGridViewRow r = Wiersz(t, "nazwa", "Wypoczynkowy");
                t.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                t.ClearSelection();
                r.Selected = true;
                Pompuj();
                Assert.Equal(new[] { "UW - Urlop wypoczynkowy" }, Pole<DataGridView>(f, "dtg_UrlopAbs").Rows.Cast<DataGridViewRow>()
                    .Select(w => w.Cells["dtg_urlopAbs_kod"].Value + " - " + w.Cells["dtg_urlopAbs_nazwa"].Value));
            });
        }

        [Fact]
        public void G23_LeaveTypeEdited()
        {
            // A standard type that db/ seeds.
            ZDefinicjami(f =>
            {
                Zakladka(f, "tabPage1");
                Akcja(f, "dtg_urlop_typ", "EditItemClick", "nazwa", "Opiekuńczy");
                Dialog<frm_slo_urlop_typ_edit>(o => Pole<NumericUpDown>(o, "num_dni_w_roku").Value = 3);
                Assert.Equal((short)3, Wiersz(Pole<DataGridView>(f, "dtg_urlop_typ"), "nazwa", "Opiekuńczy").Cells["dtg_urlop_typ_dni_w_roku"].Value);
            });
            Assert.Equal((short)3, PrcUrlop.pPrcUrlopTyp_lst(App.SQLConnection, null, 0).Select("nazwa = 'Opiekuńczy'")[0]["dni_w_roku"]);
        }

        [Fact]
        public void G24_RsaCodeAddedAndEdited()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "slowniki_zusowskie");
                Akcja(f, "dtg_kody_rsa", "AddItemClick");
                Dialog<frm_slo_kodrsa_edit>(o => { Pole<TextBox>(o, "txt_kod").Text = "924"; Pole<TextBox>(o, "txt_nazwa").Text = "Kod F24"; });
                Akcja(f, "dtg_kody_rsa", "EditItemClick", "kod", "924");
                Dialog<frm_slo_kodrsa_edit>(o => Pole<TextBox>(o, "txt_opis").Text = "Opis F24");
                Assert.Equal("Opis F24", Wiersz(Pole<DataGridView>(f, "dtg_kody_rsa"), "kod", "924").Cells["dtg_kody_rsa_opis"].Value);
            });
            Assert.Equal("Opis F24", PrcSlo.pPrcSloKodRSA_lst(App.SQLConnection, null, "924").Rows[0]["opis"]);
        }

        [Fact]
        public void G26_ContractTypeSymbolEdited()
        {
            ZDefinicjami(f =>
            {
                Zakladka(f, "tabp_umowy");
                // Type 3 is seeded with symbol UN; it is edited through the grid, and UN is
                // restored with SQL at the end so the seeded row is unchanged for other tests.
                Akcja(f, "dtg_umowa_typ", "EditItemClick", "umowa_typ_id", 3L);
                Dialog<frm_prc_umowa_typ_edit>(o => Pole<TextBox>(o, "txt_symbol").Text = "UNF");
                Assert.Equal("UNF", Wiersz(Pole<DataGridView>(f, "dtg_umowa_typ"), "umowa_typ_id", 3L).Cells["dtg_umowa_typ_symbol"].Value);
            });
            Assert.Equal("UNF", PrcUmowaTyp.pPrcUmowaTyp_lst(App.SQLConnection, null, 3).Rows[0]["symbol"]);
            TestDb.Sql("UPDATE dbo.PrcUmowaTyp SET symbol = 'UN' WHERE umowa_typ_id = 3");
        }

        [Fact]
        public void G27_WorkScheduleAddedAndDeleted()
        {
            long kod = Kod("F27");
            // The schedule dialog needs a work code in cmb_kod1, so one is inserted first.
            DodajUsun<frm_rcp_grafik_edit>("tab_rcp_abs", "dtg_grafik", "nazwa", "Grafik F27", o => { Pole<TextBox>(o, "txt_nazwa").Text = "Grafik F27"; Pole<ComboBox>(o, "cmb_kod1").SelectedValue = kod; });
            Assert.Empty(PrcRCPGrafik.pPrcRCPGrafik_lst(App.SQLConnection, null, 0).Select("nazwa = 'Grafik F27'"));
        }

        [Fact]
        public void G28_UserMailServerAddedAndDeleted()
        {
            // The mail grid sits on an inner page, passed as the extra tab after the parameters
            // tab.
            DodajUsun<frm_prc_mail_usr_edit>("tabp_parametry_pods", "dtg_prcmailusr", "serwer_email", "f28@firma.test", o =>
            {
                Pole<ComboBox>(o, "cmb_usr").SelectedValue = 1L;
                Pole<TextBox>(o, "txt_serwer_email").Text = "f28@firma.test";
                Pole<TextBox>(o, "txt_serwer_user").Text = "f28";
            }, "tab_prc_mail");
            Assert.Empty(PrcMailUsr.pPrcMailUsr_lst(App.SQLConnection, null, 0).Select("serwer_email = 'f28@firma.test'"));
        }

        [Fact]
        public void G30_HrNoticeAddedAndDeleted()
        {
            DodajUsun<frm_prm_info_kadr_edit>("tabp_infokadr", "dtg_info_kadr", "nazwa", "Informacja F30", o =>
            {
                Pole<NumericUpDown>(o, "num_numer").Value = 7;
                Pole<TextBox>(o, "txt_nazwa").Text = "Informacja F30";
                Pole<TextBox>(o, "txt_tresc").Text = "Treść F30";
            });
            Assert.Empty(PrcPrmInfoKadr.pPrcPrmInfoKadr_lst(App.SQLConnection, null, 0).Select("nazwa = 'Informacja F30'"));
        }
    }
}
