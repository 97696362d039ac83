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

namespace Personel.Tests
{
    /// <summary>Leave cards: the list, the leave editor with its settlements and the leave card printout.</summary>
    public class UrlopTests
    {
        // 2030-01-28 is a Monday: Jan 28-31 has 4 working days, Feb 1-8 has 6.
        static readonly DateTime Od = new DateTime(2030, 1, 28), Do = new DateTime(2030, 2, 8);

        public UrlopTests()
        {
            Timer t = new Timer { Interval = 1000 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name.Contains("MessageBox") && f.Visible) { Console.Error.WriteLine("DEBUGBOX: " + string.Join(" | ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.Name + "=" + x.GetValue(f)))); f.DialogResult = DialogResult.Cancel; } };
            t.Start();
        }

        static T K<T>(Control f, string nazwa) where T : Control { return (T)f.Controls.Find(nazwa, true).Single(); }

        static IEnumerable<Control> Wszystkie(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Wszystkie(x)));
        }

        static void Pompuj()
        {
            for (int i = 0; i < 10; i++) Application.DoEvents();
        }

        static T Pokaz<T>(T f) where T : Form
        {
            App.OknoGlowne.Show();
            App.OknoGlowne.ShowMdiChildForm(f);
            Pompuj();
            return f;
        }

        static T Okno<T>() where T : Form { Pompuj(); return Application.OpenForms.OfType<T>().Last(); }

        /// <summary>Answers the next message box: Yes for a question, OK otherwise; returns its text.</summary>
        static string Odpowiedz(Action akcja)
        {
            string tekst = null;
            TestDb.Odpowiedz<Form>(f => { tekst = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)); f.DialogResult = DialogResult.Yes; },
                akcja, f => f.GetType().Name.Contains("MessageBox"));
            return tekst;
        }

        /// <summary>Clicks the item of the context menu on screen (the toolkit keeps the tool strips it made).</summary>
        static void Menu(string pozycja)
        {
            Pompuj();
            var lista = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            lista.Select(w => w.Target).OfType<ContextMenuStrip>().Last(m => m.Visible && m.Items.Cast<ToolStripItem>().Any(i => i.Text == pozycja))
                .Items.Cast<ToolStripItem>().Single(i => i.Text == pozycja).PerformClick();
        }

        /// <summary>An employee with 26 days of leave in 2030, and a kind of absence.</summary>
        static long Pracownik(string nazwisko, out long abs_id)
        {
            long id = TestDb.NowyPracownik(nazwisko);
            TestDb.Sql("INSERT INTO dbo.PrcUrlop (pracownik_id, rok, rokild) VALUES (@p, 2030, 26)", "@p", id);
            TestDb.Sql("INSERT INTO dbo.PrcRCPAbs (kod, nazwa) VALUES ('UW', 'Urlop wypoczynkowy')");
            abs_id = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            return id;
        }

        static int Wykorzystany(long pracownik_id)
        {
            return Convert.ToInt32(TestDb.Sql("SELECT wykild FROM dbo.PrcUrlop WHERE pracownik_id = @p", "@p", pracownik_id).Rows[0][0]);
        }

        static DataTable Dni(long pracownik_id)
        {
            return TestDb.Sql("SELECT data, abs_id, absilg, urlop_roz_id FROM dbo.PrcRCP WHERE pracownik_id = @p AND abs_id <> 0 ORDER BY data", "@p", pracownik_id);
        }

        /// <summary>Fills the open leave editor for the employee and settles the leave.</summary>
        static frm_prc_abs_urlop_edit Rozlicz(frm_prc_abs_urlop_edit edycja, long pracownik_id, long abs_id)
        {
            if (K<Button>(edycja, "btn_pracownik").Visible)
            {
                K<Button>(edycja, "btn_pracownik").PerformClick();
                RapidsBiznes.Forms.frm_pracownik_select wybor = Okno<RapidsBiznes.Forms.frm_pracownik_select>();
                DataGridView grid = Wszystkie(wybor).OfType<DataGridView>().Single();
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)((DataRowView)r.DataBoundItem)["pracownik_id"] == pracownik_id).Cells[0];
                ((Button)wybor.AcceptButton).PerformClick();
                Pompuj();
            }
            K<ComboBox>(edycja, "cmb_abs").SelectedValue = abs_id;
            K<TextBox>(edycja, "txt_symbol").Text = "UW/1/2030";
            K<DateTimePicker>(edycja, "dtp_data_do").Value = Do;
            K<DateTimePicker>(edycja, "dtp_data_od").Value = Od;
            K<Button>(edycja, "btn_rozlicz").PerformClick();
            return edycja;
        }

        /// <summary>The list, filtered to the leaves of 2030.</summary>
        static frm_prc_abs_urlop_lista Lista()
        {
            frm_prc_abs_urlop_lista lista = Pokaz(new frm_prc_abs_urlop_lista());
            K<DateTimePicker>(lista, "dtp_filtr_data_od").Value = new DateTime(2030, 1, 1);
            K<DateTimePicker>(lista, "dtp_filtr_data_do").Value = new DateTime(2030, 12, 31);
            lista.RefreshItemClick(lista, EventArgs.Empty);
            return lista;
        }

        static frm_prc_abs_urlop_edit NowyRozliczony(long pracownik_id, long abs_id)
        {
            return Rozlicz(Pokaz(new frm_prc_abs_urlop_edit(0, 0)), pracownik_id, abs_id);
        }

        [Fact]
        public void ListAddsLeaveThroughEditorAndSettlesItByMonth()
        {
            long abs_id, prc = Pracownik("Urlopowy", out abs_id);
            frm_prc_abs_urlop_lista lista = Lista();
            lista.AddItemClick(lista, EventArgs.Empty);
            frm_prc_abs_urlop_edit edycja = Rozlicz(Okno<frm_prc_abs_urlop_edit>(), prc, abs_id);

            DataTable roz = PrcAbsUrlop.pPrcAbsUrlopRoz_lst(App.SQLConnection, null, 0, edycja.Urlop_id, 0, 0);
            Assert.Equal(new[] { 203001L, 203002L }, roz.Rows.Cast<DataRow>().Select(r => (long)r["okres_id"]));
            Assert.Equal(new short[] { 4, 8 }, roz.Rows.Cast<DataRow>().Select(r => (short)r["urlop_dni"]));
            Assert.Equal(new short[] { 4, 6 }, roz.Rows.Cast<DataRow>().Select(r => (short)r["urlop_dni_rob"]));
            Assert.Equal(2, K<DataGridView>(edycja, "dtg_roz").Rows.Count);
            DataTable dni = Dni(prc);
            Assert.Equal(10, dni.Rows.Count);
            Assert.All(dni.Rows.Cast<DataRow>(), r => { Assert.Equal(abs_id, (long)r["abs_id"]); Assert.Equal(8m, (decimal)r["absilg"]); });
            Assert.Equal(10, Wykorzystany(prc));

            K<Button>(edycja, "btn_ok").PerformClick();
            Pompuj();
            DataGridView grid = K<DataGridView>(lista, "dtg_lista");
            DataGridViewRow wiersz = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["dtg_lista_urlop_id"].Value == edycja.Urlop_id);
            Assert.Equal("UW/1/2030", wiersz.Cells["dtg_lista_symbol"].Value);
            lista.Close();
        }
    }
}
