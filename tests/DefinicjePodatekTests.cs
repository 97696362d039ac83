/*
 * Checks that a year's tax scale and tax reliefs can be added, edited and deleted through the
 * definitions form. Each test first deletes the year it uses, seeds rows with raw SQL, opens the
 * form, switches to the declarations tab and triggers the grid actions. It edits the brackets
 * inside the editor dialog by typing into cells, then reads the year back with the list procedure.
 * The helpers come from DefinicjeFormaTests through the static using.
 */
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using static Personel.Tests.DefinicjeFormaTests;

namespace Personel.Tests
{
    /// <summary>G8/G9: a stored year's tax scale and reliefs changed through the definitions form's editors, then deleted.</summary>
    public class DefinicjePodatekTests
    {
        /// <summary>Types the text into the grid's cell as the user does, so the editor's parsing and end-edit rules run.</summary>
        static void Wpisz(Form o, string kolumna, int wiersz, string tekst)
        {
            DataGridView g = Pole<DataGridView>(o, "dtg_podatek");
            // The column is found by its field name on the dialog and the row by index, so the
            // cell typed into matches what a user would pick.
            g.CurrentCell = g[Pole<DataGridViewColumn>(o, kolumna).Index, wiersz];
            // BeginEdit returns false for a cell that cannot be edited; asserting true stops the
            // test from silently writing nothing.
            Assert.True(g.BeginEdit(true));
            g.EditingControl.Text = tekst;
            // EndEdit commits through the editor's own parsing. A false result means the value was
            // rejected, so the assert catches input the editor refuses.
            Assert.True(g.EndEdit());
        }

        [Fact]
        public void G8_TaxScaleYearEditedAndDeleted()
        {
            // The year is deleted first so a rerun after a failed test starts from exactly the two
            // seeded brackets.
            TestDb.Sql("DELETE FROM dbo.PlcPrmPod WHERE rok = 2034");
            TestDb.Sql("INSERT INTO dbo.PlcPrmPod (rok, dochod_od, dochod_do, stawka, podatek) VALUES (2034, 0, 100000, 12, 0), (2034, 100000, NULL, 32, 12000)");
            DefinicjeFormaTests t = new DefinicjeFormaTests();
            t.ZDefinicjami(f =>
            {
                Zakladka(f, "tsb_deklaracje");
                Akcja(f, "tgv_skala", "EditItemClick", "rok", 2034L);
                Dialog<frm_plc_prm_pod_edit>(o =>
                {
                    Wpisz(o, "dtg_podatek_dochod_od", 1, "110000");
                    // Raising row 1's lower bound from 100000 to 110000 moves row 0's upper bound
                    // to 110000 too. The editor keeps adjacent brackets contiguous.
                    Assert.Equal(110000m, Pole<DataGridView>(o, "dtg_podatek")[Pole<DataGridViewColumn>(o, "dtg_podatek_dochod_do").Index, 0].Value);
                    Wpisz(o, "dtg_podatek_procent", 1, "33");
                    Wpisz(o, "dtg_podatek_podatek", 1, "13200");
                });
                // The year is read back from the database after the dialog returns, so the asserts
                // check stored values and not just the grid.
                DataTable rok = PlcPrmPod.pPlcPrmPod_lst(App.SQLConnection, null, 2034);
                Assert.Equal(2, rok.Rows.Count);
                Assert.Equal(110000m, rok.Rows[0]["dochod_do"]);
                Assert.Equal(110000m, rok.Rows[1]["dochod_od"]);
                Assert.Equal(33m, rok.Rows[1]["stawka"]);
                Assert.Equal(13200m, rok.Rows[1]["podatek"]);
                Akcja(f, "tgv_skala", "DellItemClick", "rok", 2034L);
            });
            // This runs after the form has closed and confirms the delete action removed every row
            // of the year.
            Assert.Equal(0, PlcPrmPod.pPlcPrmPod_lst(App.SQLConnection, null, 2034).Rows.Count);
        }

        [Fact]
        public void G9_TaxReliefYearEditedAndDeleted()
        {
            TestDb.Sql("DELETE FROM dbo.PlcPrmPodUks WHERE rok = 2035");
            TestDb.Sql("INSERT INTO dbo.PlcPrmPodUks (rok, przychod_od, przychod_do, procent, kwota) VALUES (2035, 0, 50000, 10, 500), (2035, 50000, 80000, 5, 0)");
            DefinicjeFormaTests t = new DefinicjeFormaTests();
            t.ZDefinicjami(f =>
            {
                Zakladka(f, "tsb_deklaracje");
                // The relief grid is keyed by the dane_id column, which holds the year here.
                Akcja(f, "tgv_poduks", "EditItemClick", "dane_id", 2035L);
                Dialog<frm_plc_prm_pod_uks_edit>(o =>
                {
                    Wpisz(o, "dtg_podatek_przychod_od", 1, "60000");
                    Wpisz(o, "dtg_podatek_kwota", 0, "700");
                });
                DataTable rok = PlcPrmPodUks.pPlcPrmPodUks_lst(App.SQLConnection, null, 2035);
                Assert.Equal(2, rok.Rows.Count);
                // Setting row 1's lower bound to 60000 moved row 0's upper bound to 60000. Row 1's
                // own upper bound stays at 80000.
                Assert.Equal(60000m, rok.Rows[0]["przychod_do"]);
                Assert.Equal(700m, rok.Rows[0]["kwota"]);
                Assert.Equal(60000m, rok.Rows[1]["przychod_od"]);
                Assert.Equal(80000m, rok.Rows[1]["przychod_do"]);
                Akcja(f, "tgv_poduks", "DellItemClick", "dane_id", 2035L);
            });
            Assert.Equal(0, PlcPrmPodUks.pPlcPrmPodUks_lst(App.SQLConnection, null, 2035).Rows.Count);
        }

        /// <summary>A new year through "Dodaj": the editor starts with one bracket from 0 (Mono's grid can't add rows through its new row, so the year has one bracket).</summary>
        [Fact]
        public void G8G9_NewYearAdded()
        {
            // These years are not deleted at the end, so clearing them first keeps the inserts
            // from meeting leftover rows.
            TestDb.Sql("DELETE FROM dbo.PlcPrmPod WHERE rok = 2041");
            TestDb.Sql("DELETE FROM dbo.PlcPrmPodUks WHERE rok = 2042");
            DefinicjeFormaTests t = new DefinicjeFormaTests();
            t.ZDefinicjami(f =>
            {
                Zakladka(f, "tsb_deklaracje");
                Pole<DataGridView>(f, "tgv_skala").ClearSelection();
                Akcja(f, "tgv_skala", "AddItemClick");
                Dialog<frm_plc_prm_pod_edit>(o =>
                {
                    Pole<TextBox>(o, "txt_rok").Text = "2041";
                    Wpisz(o, "dtg_podatek_procent", 0, "12");
                    Wpisz(o, "dtg_podatek_podatek", 0, "0");
                });
                DataTable rok = PlcPrmPod.pPlcPrmPod_lst(App.SQLConnection, null, 2041);
                Assert.Equal(0m, rok.Rows[0]["dochod_od"]);
                Assert.Equal(12m, rok.Rows[0]["stawka"]);
                // The new year also shows in the form's scale grid once the dialog returns.
                Assert.True(Jest(Pole<DataGridView>(f, "tgv_skala"), "rok", 2041L));

                Akcja(f, "tgv_poduks", "AddItemClick");
                Dialog<frm_plc_prm_pod_uks_edit>(o =>
                {
                    Pole<TextBox>(o, "txt_rok").Text = "2042";
                    Wpisz(o, "dtg_podatek_procent", 0, "10");
                    Wpisz(o, "dtg_podatek_kwota", 0, "500");
                });
                rok = PlcPrmPodUks.pPlcPrmPodUks_lst(App.SQLConnection, null, 2042);
                Assert.Equal(0m, rok.Rows[0]["przychod_od"]);
                Assert.Equal(500m, rok.Rows[0]["kwota"]);
            });
        }
    }
}
