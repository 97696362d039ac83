using System;
using System.Data;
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
        const string Prawa = "Pra_Prcrcpskl_d3,Pra_Prcrcp_zus,Pra_Prcrcp_ppk,Pra_Prcrcp_rodz,Pra_Prcrcp_pz_tab,Pra_Prcrcp_alm,Pra_Prcrcp_ryc,Pra_Prcrcp_dk,Pra_Prcrcp_rodo,Pra_Prcrcpdat_d4,Pra_Prcrcp_wyn_tab";

        // Answers message boxes and closes the forms it showed (Pracownik2Tests' helpers).
        readonly Pracownik2Tests _okna = new Pracownik2Tests();

        public void Dispose()
        {
            foreach (Form f in App.OknoGlowne.MdiChildren.Where(f => !(f is frm_pracownik_lista)))
            {
                f.Close();
                f.Dispose();
            }
            _okna.Dispose();
        }

        static void Pompuj() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        static T Pole<T>(object o, string nazwa) { return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        static DataGridView G(Form f, string nazwa) { return Pole<DataGridView>(f, nazwa); }

        static object Wartosc(DataGridView g, DataGridViewRow r, string kolumna)
        {
            return r.Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == kolumna).Index].Value;
        }

        /// <summary>Selects the one row of the grid whose column holds the value.</summary>
        static void Wybierz(DataGridView g, string kolumna, object wartosc)
        {
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().Single(x => Equals(Wartosc(g, x, kolumna), wartosc));
            g.ClearSelection();
            r.Selected = true;
            Pompuj();
        }

        /// <summary>Opens the list as the menu does (with the tab rights) and selects the employee and the tab.</summary>
        static frm_pracownik_lista Lista(long pracownik_id, string tab)
        {
            frm_pracownik_lista f = null;
            PpkTests.ZPrawami(Prawa, () => f = Pokaz(new frm_pracownik_lista()));
            Wybierz(G(f, "dtg_lista"), "pracownik_id", pracownik_id);
            Pole<TabControl>(f, "tabc_dane").SelectedTab = Pole<TabPage>(f, tab);
            Pompuj();
            return f;
        }

        /// <summary>Focuses the grid and runs the form's handler for it.</summary>
        static void Akcja(frm_pracownik_lista f, string grid, Func<EventHandler> handler)
        {
            f.Activate();
            DataGridView g = G(f, grid);
            g.Focus();
            Pompuj();
            Assert.True(g.Focused, grid);
            Komunikaty.Clear();
            handler()(f, EventArgs.Empty);
            Pompuj();
        }

        /// <summary>Fills the editor the handler opened and clicks OK; the messages shown.</summary>
        static T Edytor<T>(Action<T> wypelnij) where T : Form
        {
            T okno = App.OknoGlowne.MdiChildren.OfType<T>().Last();
            wypelnij(okno);
            Ok(okno);
            return okno;
        }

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
                K<TextBox>(o, "txt_pesel").Text = "15230412399";
            });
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
    }
}
