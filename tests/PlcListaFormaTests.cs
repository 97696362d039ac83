using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using L = Personel.Tests.PlcListaTests;
using P = Personel.Tests.PlcListaPozTests;

namespace Personel.Tests
{
    /// <summary>Payroll list actions as the host's toolbar starts them (the form's handlers, read with a grid focused), the list filters and summary.</summary>
    public class PlcListaFormaTests
    {
        const string Prawa = "ListaPlac_Zatwierdz,ListaPlac_Odtwierdz,PLC_Naliczenie_EdycjaPozyc";

        /// <summary>Focuses the grid, reads the form's handler (with the rights) and runs it.</summary>
        static void Obsluga(Form f, string siatka, string obsluga)
        {
            DataGridView g = ZasilekTests.Pole<DataGridView>(f, siatka);
            f.Activate();
            g.Focus();
            DefinicjeFormaTests.Pompuj();
            Assert.True(g.Focused, siatka);
            EventHandler h = null;
            PpkTests.ZPrawami(Prawa, () => h = (EventHandler)f.GetType().GetProperty(obsluga).GetValue(f));
            Assert.NotNull(h);
            h(f, EventArgs.Empty);
            DefinicjeFormaTests.Pompuj();
        }

        static DataRow Lista(long lista)
        {
            return PlcLista.pPlcLista_lst(App.SQLConnection, null, lista, 0, 0, 0, null, null, null, 1, 0, null, null, null).Rows.Cast<DataRow>().SingleOrDefault();
        }

        static frm_plc_listaplac_lista Forma(long lista)
        {
            var f = new frm_plc_listaplac_lista();
            ZasilekTests.Pokaz(f);
            L.WierszListy(f, lista);
            return f;
        }

        /// <summary>Checks unit komorka (named nazwa) alone in the form's unit filter.</summary>
        internal static void Komorka(Form f, long komorka, string nazwa)
        {
            var kom = ZasilekTests.Pole<SoftinControls.CheckedComboBox>(f, "cmb_filtr_komorka");
            var pozycje = (CheckedListBox)typeof(SoftinControls.CheckedComboBox).GetField("_lista", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kom);
            foreach (object item in kom.Items)
                pozycje.Items.Add(item, ((DataRowView)item)["komorka_id"].Equals(komorka));
            kom.Text = nazwa; // as the drop-down closes
        }

        static void Wybierz(DataGridView g, string kolumna, object wartosc)
        {
            g.ClearSelection();
            g.Rows.Cast<DataGridViewRow>().Single(r => P.Pole(r, kolumna).Equals(wartosc)).Selected = true;
            Application.DoEvents();
        }

        // C2: the list header edited from EditItemClick in frm_plc_listaplac_edit; the booking and ZUS dates and a flag from their own fields.
        [Fact]
        public void C2_EdycjaListyZObslugi()
        {
            long lista = L.NowaLista("Lista C2 forma", 202601);
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            using (var f = Forma(lista))
            {
                Obsluga(f, "dtg_lista", "EditItemClick");
                var e = App.OknoGlowne.MdiChildren.OfType<frm_plc_listaplac_edit>().Last();
                DefinicjeFormaTests.Pompuj();
                Assert.Equal("Lista C2 forma", ZasilekTests.Pole<TextBox>(e, "txt_nazwa").Text);
                ZasilekTests.Pole<TextBox>(e, "txt_nazwa").Text = "Lista C2 zmieniona";
                ZasilekTests.Pole<DataPickerHiden>(e, "dtp_data_ksi").Value = null;
                ZasilekTests.Pole<DataPickerHiden>(e, "dtp_data_zus").Value = new DateTime(2026, 2, 15);
                ZasilekTests.Pole<CheckBox>(e, "chb_czy_kzp").Checked = true;
                ZasilekTests.Pole<Button>(e, "btn_ok").PerformClick();
                DefinicjeFormaTests.Pompuj();
                Assert.Equal("Lista C2 zmieniona", P.Pole(L.WierszListy(f, lista), "nazwa"));
                f.Close();
            }
            DataRow r = Lista(lista);
            Assert.Equal(DBNull.Value, r["data_ksi"]);
            Assert.Equal(new DateTime(2026, 2, 15), r["data_zus"]);
            Assert.Equal(DateTime.Today, r["data_ppk"]);
            Assert.True((bool)r["czy_kzp"]);
            Assert.False((bool)r["czy_egzekucje"]);
        }

        // A new list takes only the dates given: the payout date is not its booking, ZUS or PPK date.
        [Fact]
        public void C2_NowaListaDatyOsobno()
        {
            long lista;
            using (var e = new frm_plc_listaplac_edit(0, false))
            {
                ZasilekTests.Pokaz(e);
                ZasilekTests.Pole<TextBox>(e, "txt_nazwa").Text = "Lista daty";
                ZasilekTests.Pole<ComboBox>(e, "cmb_okres").SelectedValue = 202602L;
                ZasilekTests.Pole<DataPickerHiden>(e, "dtp_data_wyp").Value = new DateTime(2026, 3, 10);
                ZasilekTests.Pole<DataPickerHiden>(e, "dtp_data_ppk").Value = new DateTime(2026, 3, 15);
                ZasilekTests.Pole<CheckBox>(e, "chb_czy_egzekucje").Checked = true;
                ZasilekTests.Pole<Button>(e, "btn_ok").PerformClick();
                Assert.Equal(DialogResult.OK, e.DialogResult);
                lista = e.Lista_id;
            }
            DataRow r = Lista(lista);
            Assert.Equal(new DateTime(2026, 3, 10), r["data_wyp_"]);
            Assert.Equal(DBNull.Value, r["data_ksi"]);
            Assert.Equal(DBNull.Value, r["data_zus"]);
            Assert.Equal(new DateTime(2026, 3, 15), r["data_ppk"]);
            Assert.True((bool)r["czy_egzekucje"]);
            Assert.False((bool)r["czy_kzp"]);
        }

        // C3: a position's amounts edited from EditItemClick, then the position removed from DellItemClick (the position grid focused).
        [Fact]
        public void C3_PozycjaZObslugi()
        {
            long a = TestDb.NowyPracownik("Obsługowy");
            L.Skladnik(a, 1, 5000m, "2024-01-01");
            long lista = L.NowaLista("Lista C3 forma", 202603);
            L.Dodaj(lista, a);
            using (var f = P.Forma(lista))
            {
                TestDb.Odpowiedz<frm_plc_listaplac_poz_edit>(w =>
                {
                    DataTable dt = (DataTable)ZasilekTests.Pole<DataGridView>(w, "dtg_kwoty").DataSource;
                    if (dt == null) return; // answered again once loaded
                    dt.Select("kwota = 'podatek'")[0]["wartosc"] = 150m;
                    ZasilekTests.Pole<SoftinControls.SoftinPanelButton>(w, "btn_ok").PerformClick();
                    if (w.Visible) w.Close();
                }, () => Obsluga(f, "dtg_poz", "EditItemClick"));
                Assert.Equal(150m, L.Pozycja(lista, a)["podatek"]);

                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_poz", "DellItemClick"), m => L.Pytanie(m, "Usuń"));
                Assert.Equal(0, PlcListaPoz.pPlcListaPoz_lst(App.SQLConnection, null, 0, lista, 0, 0, false, false, false, 1).Rows.Count);
                f.Close();
            }
        }

        // C4: a line of the BRUTTO panel edited from EditItemClick and another deleted from DellItemClick (the lines grid focused).
        [Fact]
        public void C4_LinieZObslugi()
        {
            long placa = L.Definicja("Płaca C4 forma", false), premia = L.Definicja("Premia C4 forma", false);
            long a = TestDb.NowyPracownik("Liniowy");
            L.Skladnik(a, placa, 4000m, "2024-01-01");
            L.Skladnik(a, premia, 500m, "2024-01-01");
            long lista = L.NowaLista("Lista C4 forma", 202604);
            L.Dodaj(lista, a);
            using (var f = P.Forma(lista))
            {
                ZasilekTests.Pole<Button>(f, "btn_brutto").PerformClick();
                var linie = ZasilekTests.Pole<DataGridView>(f, "dtg_szczegoly_poz");
                Wybierz(linie, "skladnik_id", placa);
                TestDb.Odpowiedz<frm_plc_listaplac_poz_skl_edit>(w =>
                {
                    if (ZasilekTests.Pole<TextBox>(w, "txt_wartosc").Text == "") return; // answered again once loaded
                    ZasilekTests.Pole<TextBox>(w, "txt_wartosc").Text = "4200";
                    ZasilekTests.Pole<SoftinControls.SoftinPanelButton>(w, "btn_ok").PerformClick();
                }, () => Obsluga(f, "dtg_szczegoly_poz", "EditItemClick"));
                Assert.Equal(4700m, L.Pozycja(lista, a)["brutto"]);

                Wybierz(linie, "skladnik_id", premia);
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_szczegoly_poz", "DellItemClick"), m => L.Pytanie(m, "Usuń"));
                Assert.Equal(4200m, L.Pozycja(lista, a)["brutto"]);
                f.Close();
            }
        }

        // C6 and C5: the list approved from CloseItemClick, un-approved from CloseUndoItemClick, then deleted from DellItemClick.
        [Fact]
        public void C6_C5_ZatwierdzOdtwierdzUsunZObslugi()
        {
            long a = TestDb.NowyPracownik("Zatwierdzany z menu");
            long lista = L.NowaLista("Lista C6 forma", 202605);
            L.Dodaj(lista, a);
            using (var f = Forma(lista))
            {
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_lista", "CloseItemClick"), m => L.Pytanie(m, "Zatwierdzenie"));
                Assert.Equal(1L, Lista(lista)["status_id"]);
                L.WierszListy(f, lista);
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_lista", "CloseUndoItemClick"), m => L.Pytanie(m, "Odtwierdź"));
                Assert.Equal(0L, Lista(lista)["status_id"]);
                L.WierszListy(f, lista);
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_lista", "DellItemClick"), m => L.Pytanie(m, "Usuń"));
                Assert.Null(Lista(lista));
                f.Close();
            }
        }

        // C1: the period filter (a year takes its months), the unit filter and the correction check limit the lists; the
        // summary shows the chosen list's persons and payout.
        [Fact]
        public void C1_FiltryISuma()
        {
            TestDb.Sql("INSERT INTO dbo.PrcSloKomorka (nazwa) VALUES ('Dział filtrowany')");
            long komorka = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            long a = TestDb.NowyPracownik("Filtrowany"), b = TestDb.NowyPracownik("Niefiltrowany");
            TestDb.Sql("UPDATE dbo.Pracownik SET komorka_id = @k WHERE pracownik_id = @p", "@k", komorka, "@p", a);
            L.Skladnik(a, 1, 5000m, "2024-01-01");
            long styczen = L.NowaLista("Lista filtr styczeń", 203001), luty = L.NowaLista("Lista filtr luty", 203002);
            L.Dodaj(styczen, a);
            L.Dodaj(luty, b);
            using (var f = Forma(styczen))
            {
                Func<long[]> listy = () => ZasilekTests.Pole<DataGridView>(f, "dtg_lista").Rows.Cast<DataGridViewRow>().Select(r => (long)P.Pole(r, "lista_id")).ToArray();
                Assert.Equal("1", ZasilekTests.Pole<Label>(f, "lbl_zlicz").Text);
                Assert.Equal(((decimal)L.Pozycja(styczen, a)["wyplata"]).ToString("N2"), ZasilekTests.Pole<Label>(f, "lbl_wyplata").Text);

                var okres = ZasilekTests.Pole<ComboBox>(f, "cmb_filtr_okres");
                okres.SelectedValue = 203001L;
                Assert.Equal(new[] { styczen }, listy());
                okres.SelectedValue = 2030L;
                Assert.Equal(new[] { styczen, luty }, listy().OrderBy(x => x).ToArray());

                Komorka(f, komorka, "Dział filtrowany");
                Assert.Equal(new[] { styczen }, listy());

                ZasilekTests.Pole<CheckBox>(f, "filtr_czy_korekta").CheckState = CheckState.Checked;
                Assert.Empty(listy());
                f.Close();
            }
        }
    
        // C9 from the toolbar with a unit chosen in the filter, "only the chosen units" answered Yes: the printout holds that unit's positions.
        [Fact]
        public void C9_WydrukWybranejKomorki()
        {
            TestDb.Sql("INSERT INTO dbo.PrcSloKomorka (nazwa) VALUES ('Dział drukowany')");
            long komorka = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            long a = TestDb.NowyPracownik("Drukowany w dziale"), b = TestDb.NowyPracownik("Drukowany poza działem");
            TestDb.Sql("UPDATE dbo.Pracownik SET komorka_id = @k WHERE pracownik_id = @p", "@k", komorka, "@p", a);
            L.Skladnik(a, 1, 5000m, "2024-01-01");
            L.Skladnik(b, 1, 4000m, "2024-01-01");
            long lista = L.NowaLista("Lista C9 komórka", 204203);
            L.Dodaj(lista, a, b);
            if (!App.OknoGlowne.Visible) App.OknoGlowne.Show();
            using (var f = Forma(lista))
            {
                Komorka(f, komorka, "Dział drukowany");
                L.WierszListy(f, lista);
                TestDb.Odpowiedz<Form>(m => m.DialogResult = DialogResult.Yes, () => Obsluga(f, "dtg_lista", "PrintItemClick"), m => L.Pytanie(m, "Wydruk listy płac"));
                var druk = App.OknoGlowne.MdiChildren.OfType<frm_plc_lista_wyplat_print>().Last();
                ZasilekTests.Pole<Button>(druk, "btn_drukuj").PerformClick();
                DataSet ds = ZasilekTests.Podglad();
                druk.Close();
                Assert.Equal(new[] { a }, ds.Tables["pozycje"].Rows.Cast<DataRow>().Select(r => (long)r["pracownik_id"]).ToArray());
                Assert.Equal(5000m, ds.Tables["pozycje_suma"].Rows[0]["brutto"]);
                f.Close();
            }
        }
}
}
