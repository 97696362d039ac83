using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Forms;
using Xunit;
using DateTimePicker = System.Windows.Forms.DateTimePicker;

namespace Personel.Tests
{
    /// <summary>B5/B17/B28/B37-B39: every printout of the employee list (frm_pracownik_lista), through its print menus.</summary>
    public class WydrukiListaTests : IDisposable
    {
        /// <summary>The texts of the message boxes shown (each answered Yes).</summary>
        readonly List<string> komunikaty = new List<string>();
        readonly Timer skrzynki = new Timer { Interval = 100 };
        frm_pracownik_lista lista;
        DataGridView siatka;

        static T Pole<T>(object o, string nazwa) { return ZasilekTests.Pole<T>(o, nazwa); }

        public WydrukiListaTests()
        {
            skrzynki.Tick += (s, e) =>
            {
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (m == null) return;
                komunikaty.Add(ModulTests.Tekst(m));
                m.DialogResult = DialogResult.Yes;
            };
            skrzynki.Start();
        }

        public void Dispose()
        {
            skrzynki.Stop();
            skrzynki.Dispose();
            foreach (Form f in Application.OpenForms.OfType<RaportPodglad>().ToList()) f.Close();
            lista?.Close();
            lista?.Dispose();
        }

        /// <summary>Opens the list as the module's menu does and selects the employees.</summary>
        void Otworz(params long[] ids)
        {
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            lista = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_lista());
            for (int i = 0; i < 20; i++) Application.DoEvents();
            Wybierz("dtg_lista", "pracownik_id", ids);
        }

        /// <summary>Opens the tab holding the grid and selects its rows whose column holds the ids.</summary>
        void Wybierz(string grid, string kolumna, params long[] ids)
        {
            siatka = Pole<DataGridView>(lista, grid);
            Pole<TabControl>(lista, "tabc_dane").SelectedTab = siatka.Parent as TabPage ?? Pole<TabControl>(lista, "tabc_dane").SelectedTab;
            Application.DoEvents();
            DataGridViewRow[] rows = ids.Select(id => PpkTests.Wiersz(siatka, kolumna, id)).ToArray();
            siatka.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            foreach (DataGridViewRow r in rows) r.Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the print menu (or the given menu), clicks the item, answers the modal dialog it shows or
        /// the window it opens (which prints), and returns the closed preview.
        /// </summary>
        RaportPodglad Drukuj(string pozycja, Action<Form> dialog = null, Action menu = null)
        {
            foreach (RaportPodglad s in Application.OpenForms.OfType<RaportPodglad>().ToList()) s.Close();
            PpkTests.Skupienie(lista, siatka);
            (menu ?? (() => lista.PrintItemClick(lista, EventArgs.Empty)))();
            Application.DoEvents();
            Form[] byly = App.OknoGlowne.MdiChildren;
            Action klik = () => PpkTests.KliknijMenu(pozycja);
            if (dialog == null) klik();
            else TestDb.Odpowiedz(dialog, klik, f => f.Modal && !f.GetType().Name.Contains("MessageBox"));
            Form okno = App.OknoGlowne.MdiChildren.Except(byly).FirstOrDefault(f => !(f is RaportPodglad));
            if (okno != null)
                using (okno)
                {
                    for (int i = 0; i < 10; i++) Application.DoEvents();
                    dialog(okno);
                    okno.Close();
                }
            RaportPodglad p = Application.OpenForms.OfType<RaportPodglad>().Single();
            p.Close();
            return p;
        }

        static DataRow[] Wiersze(RaportPodglad p, string tabela, long pracownik_id)
        {
            return p.DataSet.Tables[tabela].Rows.Cast<DataRow>().Where(r => (long)r["pracownik_id"] == pracownik_id).ToArray();
        }

        static Action<Form> Data(DateTime data) { return f => WydrukiUmowyTests.Data(data)((frm_rap_sw_pracy)f); }

        static Action<Form> Ok(params object[] pola)
        {
            return f =>
            {
                for (int i = 0; i < pola.Length; i += 2)
                {
                    object c = f.GetType().GetField((string)pola[i], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)pola[i + 1];
                    else if (c is ListControl) ((ListControl)c).SelectedValue = pola[i + 1];
                    else ((Control)c).Text = (string)pola[i + 1];
                }
                Button b = (Button)(f.GetType().GetField("btn_drukuj", BindingFlags.Instance | BindingFlags.NonPublic) ?? f.GetType().GetField("btn_ok", BindingFlags.Instance | BindingFlags.NonPublic))?.GetValue(f);
                (b ?? (IButtonControl)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>B37: the statements and forms printed for the selected employee.</summary>
        [Fact]
        public void B37_OswiadczeniaPracownika()
        {
            long p = TestDb.NowyPracownik("Listowy", "Oskar", "80010112345");
            TestDb.Sql("UPDATE dbo.Pracownik SET bank = 'Bank L', nr_konta = '11222233334444555566667777', stanowisko = 'Kierowca' WHERE pracownik_id = @p", "@p", p);
            TestDb.Sql("INSERT INTO dbo.PracownikPlc (pracownik_id, kwolzap) VALUES (@p, 25)", "@p", p);
            TestDb.Sql("INSERT INTO dbo.PrcUmowaUPR (pracownik_id, data, data_od, umowa_od, miejsce_wdr) VALUES (@p, '2031-01-01', '2031-01-01', '2031-01-01', 'Radom')", "@p", p);
            Otworz(p);
            RaportPodglad pit2 = Drukuj("Oświadczenie podatkowe PIT-2");
            Assert.Equal("Oświadczenie podatkowe PIT-2", pit2.Text);
            Assert.Equal(25m, pit2.DataSet.Tables["dane"].Rows[0]["kwolzap"]);
            Assert.Single(Wiersze(Drukuj("Oświadczenie podatkowe PIT-12"), "PIT_12", p));
            foreach (string s in new[] { "Oświadczenie pracownika o poufności danych", "Oświadczenie o przelewie wynagrodzenia", "Oświadczenie o miejscu zamieszkania", "Upoważnienie do przetwarzania danych osobowych" })
            {
                DataRow r = Drukuj(s, Data(new DateTime(2031, 3, 4))).DataSet.Tables["dane"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Listowy", r["PracownikNazwisko"]);
                Assert.Equal(new DateTime(2031, 3, 4), r["DataWdr"]);
                if (s.Contains("przelewie")) Assert.Equal("11222233334444555566667777", r["PracownikNrKonta"]);
            }
            Assert.Equal("Radom", Drukuj("Wniosek o nieprzedłużanie terminów poboru zaliczek na podatek", Ok()).DataSet.Tables["PrcPrzesZalNie"].Rows[0]["WdrMiejsce"]);
            Assert.Equal("Listowy", Drukuj("Zgoda pracownika na elektroniczną wysyłkę dokumentów", Ok()).DataSet.Tables["rPrcZgodaEmail"].Rows.Cast<DataRow>().Single()["PracownikNazwisko"]);
            DataRow w = Drukuj("Polecenie wyjazdu służbowego").DataSet.Tables["PolecenieWyj"].Rows.Cast<DataRow>().Single();
            Assert.Equal("Listowy Oskar", w["nazwisko"]);
            Assert.Equal("Kierowca", w["stanowisko"]);
            Assert.Empty(komunikaty);
        }
    }
}
