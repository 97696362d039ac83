/*
 * Drives payroll list positions through frm_plc_listaplac_lista and its child editors, and
 * supplies helpers the panel tests share. Forma opens the form on a list and selects its only
 * position row, and Definicja inserts components with fixed ids. Wywolaj reaches private handlers
 * by reflection, Linie and Pole read the detail grid's bound rows, and Pola flattens a control
 * tree. Modal editors and message boxes are answered through TestDb.Odpowiedz while the triggering
 * action runs. Results are checked in the database through L.Pozycja or in the grids.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using RapidsBiznes;
using System.Windows.Forms;
using RapidsBiznesPersonelModule.Forms;
using Xunit;
using L = Personel.Tests.PlcListaTests;

namespace Personel.Tests
{
    /// <summary>Payroll list positions through the list form: editors, panels, postings, export, files and notes.</summary>
    public class PlcListaPozTests
    {
        /// <summary>
        /// Internal so the panel tests can use it; the caller disposes the returned form.
        /// </summary>
        internal static frm_plc_listaplac_lista Forma(long lista)
        {
            var f = new frm_plc_listaplac_lista();
            // The form is shown before any row is selected; the list row is then picked through
            // L.WierszListy.
            ZasilekTests.Pokaz(f);
            L.WierszListy(f, lista);
            var dtg_poz = ZasilekTests.Pole<DataGridView>(f, "dtg_poz");
            // Clears the grid's default selection so that only the first position row ends up
            // selected.
            dtg_poz.ClearSelection();
            Poz(f).Selected = true;
            // Processes pending window messages after the selection change before the form is
            // handed back.
            Application.DoEvents();
            return f;
        }

        /// <summary>The position row (the only one on the test's lists).</summary>
        static DataGridViewRow Poz(Form f) { return ZasilekTests.Pole<DataGridView>(f, "dtg_poz").Rows[0]; }

        /// <summary>A component with its own id (ids 1 and 2 stay undefined: pay to the other tests).</summary>
        internal static long Definicja(long id, string nazwa, bool potracenie)
        {
            // czy_potracenie marks the component as a deduction; the id is returned so callers can
            // keep it as the component id.
            TestDb.Sql("INSERT INTO dbo.PlcListaSkl (skladnik_id, nazwa, czy_potracenie) VALUES (@id, @n, @p)", "@id", id, "@n", nazwa, "@p", potracenie);
            return id;
        }

        static void Wywolaj(Form f, string metoda, params object[] args)
        {
            // GetMethod finds only non-public instance methods here; an unknown name gives null,
            // and Invoke then throws a NullReferenceException.
            f.GetType().GetMethod(metoda, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, args);
        }

        internal static DataGridViewRow[] Linie(Form f)
        {
            // The rows of the detail grid that the group buttons fill.
            return ZasilekTests.Pole<DataGridView>(f, "dtg_szczegoly_poz").Rows.Cast<DataGridViewRow>().ToArray();
        }

        internal static System.Collections.Generic.IEnumerable<Control> Pola(Control c)
        {
            // Depth first: each control is followed by all its descendants before its next
            // sibling.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Pola(k)));
        }

        /// <summary>
        /// Expects the grid to be bound to a DataView, so every row's bound item is a DataRowView.
        /// </summary>
        internal static object Pole(DataGridViewRow r, string kolumna) { return ((DataRowView)r.DataBoundItem)[kolumna]; }

        // C3: a position's amounts edited in frm_plc_listaplac_poz_edit; refused once the list is approved.
        [Fact]
        public void C3_PozycjaEdycjaKwot()
        {
            long a = TestDb.NowyPracownik("Edytowany");
            L.Skladnik(a, 1, 5000m, "2024-01-01");
            long lista = L.NowaLista("Lista edycja", 202501);
            L.Dodaj(lista, a);
            using (var f = Forma(lista))
            {
                // edytuj opens the position editor through the private dtg_poz_edit handler and
                // saves the given tax. The answer may come before the grid is bound, hence the
                // null check.
                Action<decimal> edytuj = podatek => TestDb.Odpowiedz<frm_plc_listaplac_poz_edit>(w =>
                {
                    DataTable dt = (DataTable)ZasilekTests.Pole<DataGridView>(w, "dtg_kwoty").DataSource;
                    if (dt == null) return; // answered again once loaded
                    // The amounts grid has one row per amount named in kwota; only the podatek row
                    // is changed.
                    dt.Select("kwota = 'podatek'")[0]["wartosc"] = podatek;
                    ZasilekTests.Pole<SoftinControls.SoftinPanelButton>(w, "btn_ok").PerformClick();
                    // Closes the editor if saving left it open, so the action can return.
                    if (w.Visible) w.Close();
                }, () => Wywolaj(f, "dtg_poz_edit", Poz(f), lista, false));
                edytuj(150m);
                // Only the tax changes; brutto stays 5000.
                Assert.Equal(150m, L.Pozycja(lista, a)["podatek"]);
                Assert.Equal(5000m, L.Pozycja(lista, a)["brutto"]);

                short kod = -255; string info = "";
                RapidsBiznesPersonelModule.SQL.PlcLista.pPlcLista_close(App.SQLConnection, null, 0, lista, 1, ref kod, ref info);
                string blad = null;
                // The refusal comes as a message box captioned Zapis danych, which is captured in
                // blad.
                TestDb.Odpowiedz<Form>(m => { blad = m.Text; m.DialogResult = DialogResult.OK; }, () => edytuj(99m), m => L.Pytanie(m, "Zapis danych"));
                Assert.Equal("Zapis danych", blad);
                Assert.Equal(150m, L.Pozycja(lista, a)["podatek"]);
                f.Close();
            }
        }

        // C4: a line's amount edited, a line added from the BRUTTO panel and deleted; the position is recomputed from
        // its lines, and the edited line is kept when the list is computed again.
        [Fact]
        public void C4_SkladnikiPozycji()
        {
            // Own ids 9101 and 9102 keep these components apart from components 1 and 2.
            long placa = Definicja(9101, "Płaca C4", false), premia = Definicja(9102, "Premia C4", false);
            long a = TestDb.NowyPracownik("Składnikowy");
            L.Skladnik(a, placa, 5000m, "2024-01-01");
            long lista = L.NowaLista("Lista składniki", 202502);
            L.Dodaj(lista, a);
            using (var f = Forma(lista))
            {
                TestDb.Odpowiedz<frm_plc_listaplac_poz_skl_edit>(w =>
                {
                    // Skips the first call, made before the editor has loaded the line's value.
                    if (ZasilekTests.Pole<TextBox>(w, "txt_wartosc").Text == "") return; // answered again once loaded
                    // The editor shows the stored value with a dot separator; the new value is
                    // typed with a comma.
                    Assert.Equal("5000.00", ZasilekTests.Pole<TextBox>(w, "txt_wartosc").Text);
                    ZasilekTests.Pole<TextBox>(w, "txt_wartosc").Text = "6000,50";
                    ZasilekTests.Pole<SoftinControls.SoftinPanelButton>(w, "btn_ok").PerformClick();
                }, () => Wywolaj(f, "dtg_szczegoly_poz_edit", Linie(f)[0]));
                Assert.Equal(6000.50m, L.Pozycja(lista, a)["brutto"]);
                // The edited line is flagged as edited by the user.
                Assert.True((bool)Pole(Linie(f)[0], "czy_edit_usr"));

                // Opens the BRUTTO group first, so the line added next belongs to it.
                ZasilekTests.Pole<Button>(f, "btn_brutto").PerformClick();
                TestDb.Odpowiedz<frm_plc_listaplac_poz_skl_edit>(w =>
                {
                    var cmb = ZasilekTests.Pole<ComboBox>(w, "cmb_skladnik");
                    if (cmb.DataSource == null) return;
                    // The component list leaves out the salary component the position already has.
                    Assert.DoesNotContain(((DataTable)cmb.DataSource).Rows.Cast<DataRow>(), r => (long)r["skladnik_id"] == placa);
                    cmb.SelectedValue = premia;
                    ZasilekTests.Pole<TextBox>(w, "txt_wartosc").Text = "499.50";
                    ZasilekTests.Pole<SoftinControls.SoftinPanelButton>(w, "btn_ok").PerformClick();
                }, () => ZasilekTests.Pole<Button>(f, "btn_skl_add").PerformClick());
                // 6000.50 plus 499.50 gives 6500.
                Assert.Equal(6500m, L.Pozycja(lista, a)["brutto"]);
                Assert.Equal(2, Linie(f).Length);

                short kod = -255; string info = "";
                RapidsBiznesPersonelModule.SQL.PlcLista.pPlcLista_przelicz(App.SQLConnection, null, lista, 0, "test", ref kod, ref info);
                // The recompute keeps the user's 6000.50 rather than the employee's 5000, so the
                // total stays 6500.
                Assert.Equal(6500m, L.Pozycja(lista, a)["brutto"]);

                // Reloads the list row so the detail grid shows the lines after the recompute.
                L.WierszListy(f, lista);
                var linia = Linie(f).Single(r => (long)Pole(r, "skladnik_id") == premia);
                // The delete asks a question captioned Usuń; answering Yes removes the line.
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Wywolaj(f, "dtg_szczegoly_poz_dell", linia), m => L.Pytanie(m, "Usuń"));
                // Brutto falls back to the edited line alone.
                Assert.Equal(6000.50m, L.Pozycja(lista, a)["brutto"]);
                f.Close();
            }
        }

        // C13: the position's amounts in the panels, and each panel button shows its group's lines (again: hidden).
        [Fact]
        public void C13_PaneleGrup()
        {
            long potr = Definicja(9103, "Potrącenie C13", true);
            long a = TestDb.NowyPracownik("Panelowy");
            L.Skladnik(a, 1, 5000m, "2024-01-01");
            L.Skladnik(a, potr, 200m, "2024-01-01");
            long lista = L.NowaLista("Lista panele", 202503);
            L.Dodaj(lista, a);
            // Read before the form opens, for comparison with what the panels show.
            DataRow p = L.Pozycja(lista, a);
            using (var f = Forma(lista))
            {
                Assert.Equal(5000m.ToString("N2"), ZasilekTests.Pole<TextBox>(f, "txt_brutto").Text);
                Assert.Equal(((decimal)p["wyplata"]).ToString("N2"), ZasilekTests.Pole<TextBox>(f, "txt_wyplata").Text);
                var pan = ZasilekTests.Pole<Panel>(f, "pan_szczegoly");
                // The deductions group holds only the 200 deduction.
                ZasilekTests.Pole<Button>(f, "btn_potracenia").PerformClick();
                Assert.True(pan.Visible);
                Assert.Equal(200m, (decimal)Pole(Linie(f).Single(), "wartosc"));
                ZasilekTests.Pole<Button>(f, "btn_brutto").PerformClick();
                Assert.Equal(5000m, (decimal)Pole(Linie(f).Single(), "wartosc"));
                ZasilekTests.Pole<Button>(f, "btn_narzuty").PerformClick();
                // Employer charges: four amounts taken from the position, then fixed lines of 5.00
                // and 0.00.
                Assert.Equal(new[] { p["skleme_zak"], p["sklren_zak"], p["sklwyp_zak"], p["sklfp_zak"], 5.00m, 0.00m }, Linie(f).Select(r => Pole(r, "wartosc")).ToArray());
                ZasilekTests.Pole<Button>(f, "btn_netto").PerformClick();
                DataGridViewRow[] netto = Linie(f);
                Assert.Equal("Netto", Pole(netto.Last(), "nazwa"));
                Assert.Equal(p["netto"], Pole(netto.Last(), "wartosc"));
                // The netto line closes the group and can't be edited.
                Assert.False((bool)Pole(netto.Last(), "czy_edit"));
                // Clicking the open group's button again hides the detail panel.
                ZasilekTests.Pole<Button>(f, "btn_netto").PerformClick();
                Assert.False(pan.Visible);
                f.Close();
            }
        }

        // C10, C11, C12: the list's postings (and a position's), the list grid exported to a file, a note and a file attached to the list.
        [Fact]
        public void C10_C11_C12_DekretyEksportPlikiNotatki()
        {
            long a = TestDb.NowyPracownik("Dekretowany");
            long lista = L.NowaLista("Lista dekrety", 202504);
            L.Dodaj(lista, a);
            long poz = (long)L.Pozycja(lista, a)["lista_poz_id"];
            // Two postings for the list: one tied to the position and one with poz_id 0.
            TestDb.Sql("INSERT INTO dbo.FinDekret (obiekt, dok_id, poz_id, konto_wn, konto_ma, kwota) VALUES (2200, @l, @p, '404', '231', 100), (2200, @l, 0, '404', '229', 20)",
                "@l", lista, "@p", poz);
            // Shows the main window, whose MDI children are searched below for the postings
            // window.
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            using (var f = Forma(lista))
            {
                Func<int> dekrety = () =>
                {
                    // Takes the newest postings window, counts its rows and closes it.
                    var d = App.OknoGlowne.MdiChildren.OfType<RapidsBiznes.Dekrety.frm_dekret_lista>().Last();
                    int n = ((DataTable)ZasilekTests.Pole<DataGridView>(d, "dtg_lista").DataSource).Rows.Count;
                    d.Close();
                    return n;
                };
                // The postings scope follows the focused grid: the list grid gives both postings,
                // the position grid only the position's one.
                ZasilekTests.Pole<DataGridView>(f, "dtg_lista").Focus();
                f.TopMenuDekretItemClick(f, EventArgs.Empty);
                Assert.Equal(2, dekrety());
                ZasilekTests.Pole<DataGridView>(f, "dtg_poz").Focus();
                f.TopMenuDekretItemClick(f, EventArgs.Empty);
                Assert.Equal(1, dekrety());

                string plik = Path.Combine(Path.GetTempPath(), "listy_" + lista + ".csv");
                TestDb.Odpowiedz<Form>(d =>
                {
                    // The first editable combo box of the save dialog takes the file path, and its
                    // accept button confirms it.
                    Pola(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                    ((Button)d.AcceptButton).PerformClick();
                }, () => f.TopMenuExportItemClick(f, EventArgs.Empty), d => d.GetType().Name == "DialogForm");
                // The exported file holds the list's name.
                Assert.Contains("Lista dekrety", File.ReadAllText(plik));
                File.Delete(plik);

                TestDb.Odpowiedz<RapidsBiznes.Forms.frm_obiekt_notatki>(n => { n.Dodaj("Premie do wyjaśnienia"); n.Close(); },
                    () => f.TopMenuNotesItemClik(f, EventArgs.Empty));
                // The note is stored against the list's id under the same object code used for the
                // postings.
                Assert.Equal("Premie do wyjaśnienia", TestDb.Sql("SELECT tresc FROM dbo.SysNota WHERE obiekt = 2200 AND id = @l", "@l", lista).Rows[0][0]);
                string zal = Path.Combine(Path.GetTempPath(), "zalacznik_" + lista + ".txt");
                File.WriteAllText(zal, "umowa");
                TestDb.Odpowiedz<RapidsBiznes.Forms.frm_obiekt_pliki>(n => { n.Dodaj(zal); n.Close(); }, () => f.TopMenuFilesItemClik(f, EventArgs.Empty));
                // The temp file is deleted once attached; the stored name is the bare file name
                // without its folder.
                File.Delete(zal);
                Assert.Equal("zalacznik_" + lista + ".txt", TestDb.Sql("SELECT nazwa FROM dbo.SysPlik WHERE obiekt = 2200 AND id = @l", "@l", lista).Rows[0][0]);
                f.Close();
            }
        }
    }
}
