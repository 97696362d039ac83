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
        const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly List<string> komunikaty = new List<string>();

        static T Pole<T>(object o, string nazwa)
        {
            FieldInfo p = null;
            for (Type t = o.GetType(); p == null && t != null; t = t.BaseType) p = t.GetField(nazwa, Prywatne);
            return (T)p.GetValue(o);
        }

        static void Pompuj() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        /// <summary>Opens the form as the menu does, answers every message box (Yes, else OK) recording its text, and closes all it opened.</summary>
        void ZDefinicjami(Action<frm_prc_definicje> test, bool symbole = true)
        {
            if (symbole) TestDb.Sql("UPDATE dbo.PrcParametry SET umowa_prc_symbol = 'UP', aneks_prc_symbol = 'AN', umowa_ucp_symbol = 'UC', urlop_karta_symbol = 'KU'");
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            Form[] byly = App.OknoGlowne.MdiChildren;
            Timer odpowiedzi = new Timer { Interval = 100 };
            odpowiedzi.Tick += (s, e) =>
            {
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (m == null) return;
                komunikaty.Add(ModulTests.Tekst(m));
                Button tak = PpkTests.Kontrolki(m).OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                if (tak != null) tak.PerformClick(); else m.DialogResult = DialogResult.OK;
            };
            odpowiedzi.Start();
            frm_prc_definicje f = new frm_prc_definicje();
            try
            {
                App.OknoGlowne.ShowMdiChildForm(f);
                Pompuj();
                test(f);
            }
            finally
            {
                foreach (Form o in App.OknoGlowne.MdiChildren.Except(byly).Where(o => o != f)) o.Dispose();
                f.Close();
                f.Dispose();
                odpowiedzi.Stop();
                odpowiedzi.Dispose();
            }
        }

        /// <summary>Selects the tab (and the inner tabs given after it).</summary>
        static void Zakladka(Form f, params string[] strony)
        {
            foreach (string s in strony)
            {
                TabPage p = Pole<TabPage>(f, s);
                ((TabControl)p.Parent).SelectedTab = p;
                Pompuj();
            }
        }

        static DataGridViewRow Wiersz(DataGridView g, string kolumna, object wartosc)
        {
            int k = g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == kolumna).Index;
            return g.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[k].Value, wartosc));
        }

        static bool Jest(DataGridView g, string kolumna, object wartosc)
        {
            int k = g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == kolumna).Index;
            return g.Rows.Cast<DataGridViewRow>().Any(r => Equals(r.Cells[k].Value, wartosc));
        }

        /// <summary>Selects the row (if given), focuses the grid and runs the form's handler ("AddItemClick", "EditItemClick", "DellItemClick").</summary>
        static DataGridView Akcja(Form f, string siatka, string obsluga, string kolumna = null, object wartosc = null)
        {
            DataGridView g = Pole<DataGridView>(f, siatka);
            if (kolumna != null)
            {
                DataGridViewRow r = Wiersz(g, kolumna, wartosc);
                g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                g.ClearSelection();
                r.Selected = true;
            }
            f.Activate();
            g.Focus();
            Pompuj();
            Assert.True(g.Focused, siatka);
            ((EventHandler)f.GetType().GetProperty(obsluga).GetValue(f))(f, EventArgs.Empty);
            Pompuj();
            return g;
        }

        /// <summary>Fills the dialog the form opened (an MDI child) and clicks OK; the form reloads its grid on close.</summary>
        static void Dialog<T>(Action<T> wypelnij) where T : Form
        {
            T okno = App.OknoGlowne.MdiChildren.OfType<T>().Last();
            Pompuj();
            wypelnij(okno);
            Button ok = PpkTests.Kontrolki(okno).OfType<Button>().FirstOrDefault(b => b.Name == "btn_ok") ?? (Button)okno.AcceptButton;
            ok.PerformClick();
            Pompuj();
        }

        static object Skalar(string sql, params object[] args) { return TestDb.Sql(sql, args).Rows[0][0]; }

        [Fact]
        public void A3_G31_ParametersLoadedChangedAndSavedOnClose()
        {
            TestDb.Sql("UPDATE dbo.PrcParametry SET pit_osoba_imie = 'Anna'");
            TestDb.Sql("UPDATE dbo.PrcMailPrm SET serwer_adres = 'smtp.a3.test'");
            ZDefinicjami(f =>
            {
                Assert.Equal("Anna", Pole<TextBox>(f, "txt_pit_imie").Text);
                Assert.Equal("smtp.a3.test", Pole<TextBox>(f, "txt_serwer_adres").Text);
                Assert.Equal("KU", Pole<TextBox>(f, "txt_urlop_karta_symbol").Text);
                Zakladka(f, "tabp_parametry_pods", "tab_prc_mail");
                Pole<TextBox>(f, "txt_pit_nazwisko").Text = "Nowak G31";
                Pole<TextBox>(f, "txt_urlop_karta_symbol").Text = "";
                Pole<TextBox>(f, "txt_serwer_adres").Text = "smtp.g31.test";
            });
            // Closed by the user: both groups stored, the module reloads them, and the empty symbol is pointed out.
            Assert.Contains("Nie podano symbolu karty urlopowej.", string.Join("\n", komunikaty));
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
                DataGridView g = Akcja(f, "dtg_grupy", "EditItemClick", "symbol", "FG1");
                Dialog<frm_slo_grupa_edit>(o => Pole<TextBox>(o, "txt_nazwa").Text = "Grupa forma 2");
                Assert.Equal("Grupa forma 2", Wiersz(g, "symbol", "FG1").Cells["dtg_grupa_nazwa"].Value);
                Akcja(f, "dtg_grupy", "DellItemClick", "symbol", "FG1");
                Assert.False(Jest(g, "symbol", "FG1"));
            });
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
                Assert.Equal("Konto forma", Wiersz(PrcSlo.pPrcSloKonKos_lst(App.SQLConnection, null, 0), "FK2")["nazwa"]);
                Akcja(f, "dtg_konkos", "DellItemClick", "symbol", "FK2");
                Assert.False(Jest(g, "symbol", "FK2"));
            });
            Assert.Empty(PrcSlo.pPrcSloKonKos_lst(App.SQLConnection, null, 0).Select("symbol = 'FK2'"));
        }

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
                DataGridView g = Akcja(f, "dtg_lista_rodz", "EditItemClick", "rodzaj_id", 101L);
                Assert.Equal("dtg_lista_rodz_czy_prc_funcocjal", g.CurrentCell.OwningColumn.Name);
                g.CurrentCell.Value = true;
                Pompuj();
            });
            Assert.True((bool)PlcListaRodz.pPlcListaRodz_lst(App.SQLConnection, null, 101).Rows[0]["czy_prc_funcocjal"]);
            short blad = 0; string info = null;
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
                long dzial = (long)r.Cells["tgv_komorka_komorka_id"].Value;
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
    }
}
