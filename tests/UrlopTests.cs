/*
 * Tests the leave list, the leave editor with its monthly settlements, and the leave card printout
 * against the test database. A Forms timer, started in the constructor and stopped in Dispose,
 * answers every message box. The helpers pump messages so that its ticks and the forms' handlers
 * run. Odpowiedz clears the shared Komunikaty list and returns what the boxes showed during one
 * action. Pracownik creates an employee with 26 days for 2030, and Rozlicz fills an editor and
 * settles it. The checks read settlements through PrcAbsUrlop, the days in dbo.PrcRCP and the used
 * count wykild in dbo.PrcUrlop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>Leave cards: the list, the leave editor with its settlements and the leave card printout.</summary>
    public class UrlopTests : IDisposable
    {
        // 2030-01-28 is a Monday: Jan 28-31 has 4 working days, Feb 1-8 has 6.
        static readonly DateTime Od = new DateTime(2030, 1, 28), Do = new DateTime(2030, 2, 8);

        /// <summary>
        /// A Forms timer ticks on the UI thread whenever messages are pumped, including inside a
        /// message box's own modal loop. That lets it answer a box that would otherwise block the
        /// test. It checks every 100 ms.
        /// </summary>
        readonly Timer _odpowiedzi = new Timer { Interval = 100 };
        /// <summary>
        /// Static, because the tick handler and Odpowiedz share it. xUnit builds a new instance for
        /// each test, each with its own timer, and all of them add to this one list.
        /// </summary>
        static readonly List<string> Komunikaty = new List<string>();

        /// <summary>Every message box that opens during a test is answered: Yes to a question, OK otherwise.</summary>
        public UrlopTests()
        {
            // Only a visible box is taken. Its text is read from the private msgbox_text field and
            // recorded before it is answered. A box with a Yes button gets Yes, any other gets OK,
            // and setting DialogResult closes it.
            _odpowiedzi.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                Komunikaty.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)));
                f.DialogResult = f.Controls.OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
            };
            _odpowiedzi.Start();
        }

        public void Dispose()
        {
            // Stopping before disposal ends the answering for this test.
            _odpowiedzi.Stop();
            _odpowiedzi.Dispose();
        }

        /// <summary>
        /// Searches the whole control tree of the form. Single throws when the name is missing or
        /// appears more than once.
        /// </summary>
        static T K<T>(Control f, string nazwa) where T : Control { return (T)f.Controls.Find(nazwa, true).Single(); }

        static IEnumerable<Control> Wszystkie(Control c)
        {
            // Depth-first list of every nested control, each one before its children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Wszystkie(x)));
        }

        static void Pompuj()
        {
            // Ten passes let chained posted messages run before the test looks at the forms. These
            // include loads that open further windows, and the timer's ticks.
            for (int i = 0; i < 10; i++) Application.DoEvents();
        }

        static T Pokaz<T>(T f) where T : Form
        {
            App.OknoGlowne.Show();
            // The main window is shown before the form is attached as its MDI child.
            App.OknoGlowne.ShowMdiChildForm(f);
            Pompuj();
            return f;
        }

        /// <summary>
        /// Pumps first so a window the last action opened is registered. Last then takes the most
        /// recently opened form of the type.
        /// </summary>
        static T Okno<T>() where T : Form { Pompuj(); return Application.OpenForms.OfType<T>().Last(); }

        /// <summary>The texts of the message boxes the action showed.</summary>
        static List<string> Odpowiedz(Action akcja)
        {
            // Clearing first makes the returned list hold only the boxes of this action. The copy
            // is taken after pumping, so boxes answered late are included.
            Komunikaty.Clear();
            akcja();
            Pompuj();
            return Komunikaty.ToList();
        }

        /// <summary>Clicks the item of the context menu on screen (the toolkit keeps the tool strips it made).</summary>
        static void Menu(string pozycja)
        {
            Pompuj();
            // Reads the toolkit's private static list of weak references to tool strips. OfType
            // drops the targets that have been collected (null), and Last takes the newest visible
            // context menu holding the item.
            var lista = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            lista.Select(w => w.Target).OfType<ContextMenuStrip>().Last(m => m.Visible && m.Items.Cast<ToolStripItem>().Any(i => i.Text == pozycja))
                .Items.Cast<ToolStripItem>().Single(i => i.Text == pozycja).PerformClick();
        }

        /// <summary>An employee with 26 days of leave in 2030, and the absence code of annual leave.</summary>
        static long Pracownik(string nazwisko, out long abs_id)
        {
            // The entitlement row gives 26 days (rokild) for 2030. wykild in the same row is what
            // Wykorzystany reads as the days used.
            long id = TestDb.NowyPracownik(nazwisko);
            TestDb.Sql("INSERT INTO dbo.PrcUrlop (pracownik_id, rok, rokild) VALUES (@p, 2030, 26)", "@p", id);
            abs_id = Kod(1);
            return id;
        }

        /// <summary>The absence code that db/ ships for the leave type.</summary>
        internal static long Kod(long urlop_typ_id)
        {
            // Takes the first absence code of the leave type. The tests use 1 for annual leave, 2
            // for the on-demand day and 6 for unpaid leave, as their comments describe them.
            return (long)PrcUrlop.pPrcUrlopAbs_lst(App.SQLConnection, null, urlop_typ_id).Rows[0]["abs_id"];
        }

        static int Wykorzystany(long pracownik_id)
        {
            return Convert.ToInt32(TestDb.Sql("SELECT wykild FROM dbo.PrcUrlop WHERE pracownik_id = @p", "@p", pracownik_id).Rows[0][0]);
        }

        static DataTable Dni(long pracownik_id)
        {
            // Only days with an absence code, in date order, each with its hours (absilg) and the
            // settlement (urlop_roz_id) that wrote it.
            return TestDb.Sql("SELECT data, abs_id, absilg, urlop_roz_id FROM dbo.PrcRCP WHERE pracownik_id = @p AND abs_id <> 0 ORDER BY data", "@p", pracownik_id);
        }

        /// <summary>Fills the open leave editor for the employee and settles the leave.</summary>
        static frm_prc_abs_urlop_edit Rozlicz(frm_prc_abs_urlop_edit edycja, long pracownik_id, long abs_id, DateTime? od = null, DateTime? @do = null, string symbol = "UW/1/2030")
        {
            // The employee button is used when the editor shows it, as it does for a new leave.
            // The employee is chosen in the selection window by matching the bound row's
            // pracownik_id, and the choice is accepted.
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
            // The default symbol is "UW/1/2030". An empty symbol leaves the number to the card
            // mask.
            K<TextBox>(edycja, "txt_symbol").Text = symbol;
            K<TextBox>(edycja, "txt_opis").Text = "Wypoczynek";
            K<DateTimePicker>(edycja, "dtp_data_do").Value = @do ?? Do;
            K<DateTimePicker>(edycja, "dtp_data_od").Value = od ?? Od;
            // btn_rozlicz saves the leave and splits it into one settlement per month, writing the
            // working days into the time records. The editor stays open, so tests can work on its
            // settlement grid and read Urlop_id.
            K<Button>(edycja, "btn_rozlicz").PerformClick();
            return edycja;
        }

        /// <summary>The list, filtered to the leaves of 2030.</summary>
        static frm_prc_abs_urlop_lista Lista()
        {
            frm_prc_abs_urlop_lista lista = Pokaz(new frm_prc_abs_urlop_lista());
            // Filters the list to 2030 and refreshes it, so it loads the year's leaves.
            K<DateTimePicker>(lista, "dtp_filtr_data_od").Value = new DateTime(2030, 1, 1);
            K<DateTimePicker>(lista, "dtp_filtr_data_do").Value = new DateTime(2030, 12, 31);
            lista.RefreshItemClick(lista, EventArgs.Empty);
            return lista;
        }

        /// <summary>The leave card of one leave, printed from the list with that leave selected.</summary>
        static DataTable Karta(long urlop_id)
        {
            // The list is disposed once the card has been read. The card print dialog is answered
            // with OK, and the preview it opens carries the UrlopKarta table.
            using (frm_prc_abs_urlop_lista lista = Lista())
            {
                DataGridView grid = K<DataGridView>(lista, "dtg_lista");
                grid.ClearSelection();
                Wiersz(grid, "dtg_lista_urlop_id", urlop_id).Selected = true;
                TestDb.Odpowiedz<RapidsBiznesPersonelModule.Raports.frm_rcp_urlop_karta_print>(f => K<Button>(f, "btn_ok").PerformClick(),
                    () => lista.PrintItemClick(lista, EventArgs.Empty));
                return Okno<RapidsBiznes.Controls.RaportPodglad>().DataSet.Tables["UrlopKarta"];
            }
        }

        static frm_prc_abs_urlop_edit NowyRozliczony(long pracownik_id, long abs_id)
        {
            // A new editor (ids 0 and 0) settled for the standard span Od to Do: 10 working days
            // over January and February.
            return Rozlicz(Pokaz(new frm_prc_abs_urlop_edit(0, 0)), pracownik_id, abs_id);
        }

        static DataGridViewRow Wiersz(DataGridView grid, string kolumna, long id)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells[kolumna].Value == id);
        }

        static long Roz(long urlop_id, long okres_id, string warunek = "czy_skoryg = 0")
        {
            // warunek goes straight into the SQL. The default czy_skoryg = 0 picks the settlement
            // that no correction has superseded, so after a correction it returns the correction
            // itself. Rows[0] throws when nothing matches.
            return (long)TestDb.Sql("SELECT urlop_roz_id FROM dbo.PrcAbsUrlopRoz WHERE urlop_id = @u AND okres_id = @o AND " + warunek, "@u", urlop_id, "@o", okres_id).Rows[0][0];
        }

        /// <summary>Selects the settlement in the editor's grid, as a click on its row does.</summary>
        static DataGridView Zaznacz(frm_prc_abs_urlop_edit edycja, long urlop_roz_id)
        {
            // Only the row's selection is set; EditItemClick and DellItemClick act on the selected
            // row.
            DataGridView grid = K<DataGridView>(edycja, "dtg_roz");
            grid.ClearSelection();
            Wiersz(grid, "dtg_roz_urlop_roz_id", urlop_roz_id).Selected = true;
            return grid;
        }

        /// <summary>Right-clicks the settlement in the editor's grid and picks the context menu item.</summary>
        static void PrawyKlik(frm_prc_abs_urlop_edit edycja, long urlop_roz_id, string pozycja)
        {
            DataGridView grid = Zaznacz(edycja, urlop_roz_id);
            // The click point lies inside the row, 20 pixels in and halfway down, so a hit test on
            // it lands on that row. The private handler is called directly with a right-button
            // event, and Menu then clicks the item on the menu it showed.
            System.Drawing.Rectangle r = grid.GetRowDisplayRectangle(Wiersz(grid, "dtg_roz_urlop_roz_id", urlop_roz_id).Index, false);
            typeof(frm_prc_abs_urlop_edit).GetMethod("dtg_roz_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(edycja, new object[] { grid, new MouseEventArgs(MouseButtons.Right, 1, r.X + 20, r.Y + r.Height / 2, 0) });
            Menu(pozycja);
            Pompuj();
        }

        [Fact]
        public void ListAddsLeaveThroughEditorAndSettlesItByMonth()
        {
            // Leave from Monday 2030-01-28 to Friday 2030-02-08 splits into January (4 calendar
            // days, 4 working) and February (8 calendar days, 6 working, since Feb 2 and 3 are a
            // weekend). The ten working days of 8 hours each go into the time records and are
            // counted as used.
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

            // OK closes the editor, and the list must show the new leave with its symbol.
            K<Button>(edycja, "btn_ok").PerformClick();
            Pompuj();
            DataGridView grid = K<DataGridView>(lista, "dtg_lista");
            DataGridViewRow wiersz = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["dtg_lista_urlop_id"].Value == edycja.Urlop_id);
            Assert.Equal("UW/1/2030", wiersz.Cells["dtg_lista_symbol"].Value);
            lista.Close();
        }

        // Cards saved without a symbol take the year's highest number + 1: one made after an earlier card was
        // deleted from the list does not repeat the symbol of the card that stands.
        [Fact]
        public void LeaveWithoutSymbolNumberedFromTheCardMask()
        {
            // Three one-month leaves, each on the 4th and 5th of March, April and May, so their
            // days never overlap.
            long abs_id, prc = Pracownik("Numerowany", out abs_id);
            TestDb.ZParametrem("urlop_karta_symbol", "KU/{numer}/{rok}", () =>
            {
                Func<int, long> karta = msc =>
                {
                    frm_prc_abs_urlop_edit edycja = Pokaz(new frm_prc_abs_urlop_edit(0, 0));
                    // The document date and the leave both lie in 2030. The symbol is left empty,
                    // so the mask gives it a number and the year.
                    K<DateTimePicker>(edycja, "dtp_data").Value = new DateTime(2030, 1, 20);
                    Rozlicz(edycja, prc, abs_id, new DateTime(2030, msc, 4), new DateTime(2030, msc, 5), symbol: "");
                    edycja.Close();
                    return edycja.Urlop_id;
                };
                Func<long, string> symbol = id => (string)PrcAbsUrlop.pPrcAbsUrlop_lst(App.SQLConnection, null, id, 0, 0, null, null, 0).Rows[0]["symbol"];
                long pierwsza = karta(3), druga = karta(4);
                // Other 2030 cards may already hold numbers, so the first number n is read from
                // the symbol and the rest is checked against it. The second card gets n + 1. After
                // the first card is deleted, the next one gets n + 2, the highest plus one, and
                // not n + 1 again.
                Match m = Regex.Match(symbol(pierwsza), "^KU/([0-9]+)/2030$");
                Assert.True(m.Success, symbol(pierwsza));
                int numer = int.Parse(m.Groups[1].Value);
                Assert.Equal("KU/" + (numer + 1) + "/2030", symbol(druga));

                frm_prc_abs_urlop_lista lista = Lista();
                DataGridView grid = K<DataGridView>(lista, "dtg_lista");
                grid.ClearSelection();
                Wiersz(grid, "dtg_lista_urlop_id", pierwsza).Selected = true;
                // The timer answers the deletion's confirmation.
                Odpowiedz(() => lista.DellItemClick(lista, EventArgs.Empty));
                lista.Close();
                Assert.Equal(0, PrcAbsUrlop.pPrcAbsUrlop_lst(App.SQLConnection, null, pierwsza, 0, 0, null, null, 0).Rows.Count);
                Assert.Equal("KU/" + (numer + 2) + "/2030", symbol(karta(5)));
            });
        }

        [Fact]
        public void SettlementEditedInItsDialogIsReloadedAndRecounted()
        {
            long abs_id, prc = Pracownik("Edytowany", out abs_id);
            frm_prc_abs_urlop_edit edycja = NowyRozliczony(prc, abs_id);
            // The February settlement is shortened to end on 2030-02-05, leaving Feb 1, 4 and 5.
            // That is 3 working days, so the records drop to 4 + 3 = 7 days and the used count
            // follows.
            long luty = Roz(edycja.Urlop_id, 203002);
            Zaznacz(edycja, luty);
            edycja.EditItemClick(edycja, EventArgs.Empty);
            frm_prc_abs_urlop_edit_roz roz = Okno<frm_prc_abs_urlop_edit_roz>();
            K<DateTimePicker>(roz, "dtp_urlop_do").Value = new DateTime(2030, 2, 5);
            K<Button>(roz, "btn_ok").PerformClick();
            Pompuj();

            Assert.Equal(new DateTime(2030, 2, 5), Wiersz(K<DataGridView>(edycja, "dtg_roz"), "dtg_roz_urlop_roz_id", luty).Cells["dtg_roz_urlop_do"].Value);
            Assert.Equal((short)3, PrcAbsUrlop.pPrcAbsUrlopRoz_lst(App.SQLConnection, null, luty, 0, 0, 0).Rows[0]["urlop_dni_rob"]);
            Assert.Equal(7, Dni(prc).Rows.Count);
            Assert.Equal(7, Wykorzystany(prc));
            edycja.Close();
        }

        [Fact]
        public void PaidSettlementsAreCorrectedCancelledAndTheCancellationUndone()
        {
            long abs_id, prc = Pracownik("Korygowany", out abs_id);
            long urlop_id = NowyRozliczony(prc, abs_id).Urlop_id;
            // lista_id 1 marks every settlement of the leave as placed on a payroll list. The
            // editor is then reopened with the leave's id.
            TestDb.Sql("UPDATE dbo.PrcAbsUrlopRoz SET lista_id = 1 WHERE urlop_id = @u", "@u", urlop_id);
            frm_prc_abs_urlop_edit edycja = Pokaz(new frm_prc_abs_urlop_edit(urlop_id, prc));
            long styczen = Roz(urlop_id, 203001), luty = Roz(urlop_id, 203002);

            // A correction of February must add a new settlement marked czy_korekta and czy_edit
            // and flag the original as czy_skoryg. February's 6 days move to the correction, and
            // the used total stays 10.
            PrawyKlik(edycja, luty, "Korekta urlopu");
            long korekta = Roz(urlop_id, 203002);
            DataRow k = PrcAbsUrlop.pPrcAbsUrlopRoz_lst(App.SQLConnection, null, korekta, 0, 0, 0).Rows[0];
            Assert.True((bool)k["czy_korekta"] && (bool)k["czy_edit"]);
            Assert.True((bool)PrcAbsUrlop.pPrcAbsUrlopRoz_lst(App.SQLConnection, null, luty, 0, 0, 0).Rows[0]["czy_skoryg"]);
            Assert.Equal(6, Dni(prc).Rows.Cast<DataRow>().Count(r => (long)r["urlop_roz_id"] == korekta));
            Assert.Equal(10, Wykorzystany(prc));

            // Cancelling January must add a settlement with czy_anuluj and remove January's 4
            // days, leaving 6 days and 6 used.
            PrawyKlik(edycja, styczen, "Anulowanie urlopu");
            long anulowanie = Roz(urlop_id, 203001, "czy_anuluj = 1");
            Assert.Equal(6, Dni(prc).Rows.Count);
            Assert.Equal(6, Wykorzystany(prc));

            // Undoing the cancellation must delete its row and write January's days back, giving
            // 10 again. The grid then shows January, the corrected February and its correction.
            PrawyKlik(edycja, anulowanie, "Cofnij anulowanie");
            Assert.Equal(0, PrcAbsUrlop.pPrcAbsUrlopRoz_lst(App.SQLConnection, null, anulowanie, 0, 0, 0).Rows.Count);
            Assert.Equal(10, Dni(prc).Rows.Count);
            Assert.Equal(10, Wykorzystany(prc));
            Assert.Equal(3, K<DataGridView>(edycja, "dtg_roz").Rows.Count);
            edycja.Close();
        }

        [Fact]
        public void DeletedSettlementGivesItsDaysBack()
        {
            long abs_id, prc = Pracownik("Usuwany", out abs_id);
            frm_prc_abs_urlop_edit edycja = NowyRozliczony(prc, abs_id);
            // Deleting February's settlement leaves only January: 4 days in the records and 4
            // used.
            Zaznacz(edycja, Roz(edycja.Urlop_id, 203002));
            Odpowiedz(() => edycja.DellItemClick(edycja, EventArgs.Empty));

            Assert.Equal(1, K<DataGridView>(edycja, "dtg_roz").Rows.Count);
            Assert.Equal(4, Dni(prc).Rows.Count);
            Assert.Equal(4, Wykorzystany(prc));
            edycja.Close();
        }

        [Fact]
        public void ListOpensLeaveForEditing()
        {
            // The editor opened from the list loads the saved symbol. A new symbol saved with OK
            // must reach both the database and the list's row, while the description and start
            // date stay unchanged.
            long abs_id, prc = Pracownik("Poprawiany", out abs_id);
            long urlop_id = NowyRozliczony(prc, abs_id).Urlop_id;
            frm_prc_abs_urlop_lista lista = Lista();
            DataGridView grid = K<DataGridView>(lista, "dtg_lista");
            grid.ClearSelection();
            Wiersz(grid, "dtg_lista_urlop_id", urlop_id).Selected = true;
            lista.EditItemClick(lista, EventArgs.Empty);
            frm_prc_abs_urlop_edit edycja = Okno<frm_prc_abs_urlop_edit>();
            Assert.Equal("UW/1/2030", K<TextBox>(edycja, "txt_symbol").Text);
            K<TextBox>(edycja, "txt_symbol").Text = "UW/2/2030";
            K<Button>(edycja, "btn_ok").PerformClick();
            Pompuj();

            DataRow u = PrcAbsUrlop.pPrcAbsUrlop_lst(App.SQLConnection, null, urlop_id, 0, 0, null, null, 0).Rows[0];
            Assert.Equal("UW/2/2030", u["symbol"]);
            Assert.Equal("Wypoczynek", u["opis"]);
            Assert.Equal(Od, u["urlop_od"]);
            Assert.Equal("UW/2/2030", Wiersz(grid, "dtg_lista_urlop_id", urlop_id).Cells["dtg_lista_symbol"].Value);
            lista.Close();
        }

        [Fact]
        public void ListDeletesLeaveUnlessItIsPaid()
        {
            long abs_id, prc = Pracownik("Kasowany", out abs_id);
            long urlop_id = NowyRozliczony(prc, abs_id).Urlop_id;
            // Marking only January as on a payroll list is enough to refuse deleting the whole
            // leave. The refusal is the last box shown, and its text mentions "liście płac".
            TestDb.Sql("UPDATE dbo.PrcAbsUrlopRoz SET lista_id = 1 WHERE urlop_id = @u AND okres_id = 203001", "@u", urlop_id);
            frm_prc_abs_urlop_lista lista = Lista();
            DataGridView grid = K<DataGridView>(lista, "dtg_lista");
            grid.ClearSelection();
            Wiersz(grid, "dtg_lista_urlop_id", urlop_id).Selected = true;
            Assert.Contains("liście płac", Odpowiedz(() => lista.DellItemClick(lista, EventArgs.Empty)).Last());
            Assert.Equal(1, PrcAbsUrlop.pPrcAbsUrlop_lst(App.SQLConnection, null, urlop_id, 0, 0, null, null, 0).Rows.Count);

            // With the mark cleared, the still-selected leave is deleted, and its days and used
            // count go with it.
            TestDb.Sql("UPDATE dbo.PrcAbsUrlopRoz SET lista_id = NULL WHERE urlop_id = @u", "@u", urlop_id);
            Odpowiedz(() => lista.DellItemClick(lista, EventArgs.Empty));
            Assert.Equal(0, PrcAbsUrlop.pPrcAbsUrlop_lst(App.SQLConnection, null, urlop_id, 0, 0, null, null, 0).Rows.Count);
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (long)r.Cells["dtg_lista_urlop_id"].Value == urlop_id);
            Assert.Equal(0, Dni(prc).Rows.Count);
            Assert.Equal(0, Wykorzystany(prc));
            lista.Close();
        }

        /// <summary>The card's balance after each settlement; a day of on-demand leave (part of the annual leave) counts as annual leave used.</summary>
        [Fact]
        public void ListPrintsLeaveCardWithWhatIsLeft()
        {
            // The card balance after each settlement: 26 − 4 = 22 after January, then 22 − 6 = 16
            // after February. The on-demand day 2030-02-11 from a second card brings it to 16 − 1
            // = 15 and makes 11 used. Every row shows the entitlement of 26.
            long abs_id, prc = Pracownik("Drukowany", out abs_id);
            long urlop_id = NowyRozliczony(prc, abs_id).Urlop_id;
            Rozlicz(Pokaz(new frm_prc_abs_urlop_edit(0, 0)), prc, Kod(2), new DateTime(2030, 2, 11), new DateTime(2030, 2, 11), "UŻ/1/2030").Close();
            Assert.Equal(11, Wykorzystany(prc));
            DataTable karta = Karta(urlop_id);
            Assert.Equal(new long[] { 22, 16, 15 }, karta.Rows.Cast<DataRow>().Select(r => (long)r["pozostalo"]));
            Assert.All(karta.Rows.Cast<DataRow>(), r => Assert.Equal(26L, (long)r["wymiar"]));
        }

        /// <summary>Unpaid leave goes into the time records under its own code, but neither the balance nor the leave card counts it as annual leave used.</summary>
        [Fact]
        public void LeaveOfAnotherKindIsNotAnnualLeaveUsed()
        {
            long abs_id, prc = Pracownik("Bezpłatny", out abs_id);
            // Ten days under the unpaid code reach the time records, yet the used count stays 0
            // and both card rows keep 26 left.
            long urlop_id = NowyRozliczony(prc, Kod(6)).Urlop_id;
            Assert.Equal(10, Dni(prc).Rows.Cast<DataRow>().Count(r => (long)r["abs_id"] == Kod(6)));
            Assert.Equal(0, Wykorzystany(prc));
            DataTable karta = Karta(urlop_id);
            Assert.Equal(new long[] { 26, 26 }, karta.Rows.Cast<DataRow>().Select(r => (long)r["pozostalo"]));
        }

        /// <summary>The payroll position of the month shows the annual leave's days and hours as leave, a day under a sickness code as benefit.</summary>
        [Fact]
        public void PayrollPositionCountsLeaveAndSickDaysOfItsMonth()
        {
            // February holds 6 leave days of 8 hours (48 hours), plus the sick day 2030-02-11 of 8
            // hours set through RcpTests.Dzien. The payroll list for 203002 gets the employee. Its
            // position form shows these figures in text boxes, so they are compared as N2 strings.
            long abs_id, prc = Pracownik("Listowy", out abs_id);
            NowyRozliczony(prc, abs_id).Close();
            RcpTests.Dzien(prc, new DateTime(2030, 2, 11), 8, 0, ZasilekTests.KodAbs("ZC"), 8);
            long lista = PlcListaTests.NowaLista("Lista urlopowa", 203002);
            PlcListaTests.Dodaj(lista, prc);
            using (frm_plc_listaplac_lista f = PlcListaPozTests.Forma(lista))
            {
                Assert.Equal(new[] { 6m, 48m, 1m, 8m, 0m }.Select(k => k.ToString("N2")),
                    new[] { "dni_url", "godz_url", "dni_zas", "godz_zas", "dni_nbn" }.Select(n => K<TextBox>(f, "txt_" + n).Text));
                f.Close();
            }
        }

        [Fact]
        public void LeaveSkipsTheHolidayAndTakesTheCalendarsHours()
        {
            // 2030-11-08 is a Friday, the 9th and 10th are a weekend and the 11th is a holiday.
            // Only the 8th and 12th are working days, each with 7 hours from the calendar, giving
            // 2 days and 14 hours.
            long abs_id, prc = Pracownik("Swiateczny", out abs_id);
            // A work calendar of 7 hours a day; 2030-11-11, a Monday, is a holiday.
            TestDb.Sql("INSERT INTO dbo.PrcRCPKalendarz (nazwa) VALUES ('Kalendarz 7 h')");
            // LAST_INSERT_ID gives the id that the calendar insert just created.
            long kal = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            TestDb.Sql("INSERT INTO dbo.PracownikKal (pracownik_id, kalendarz_id, data_od) VALUES (@p, @k, '2030-01-01')", "@p", prc, "@k", kal);
            TestDb.Sql("INSERT INTO dbo.PrcRCPKalendarzPoz (kalendarz_id, data, nomilgr) VALUES (@k, '2030-11-08', 7), (@k, '2030-11-12', 7)", "@k", kal);
            // INSERT IGNORE leaves the holiday in place if the table already holds it.
            TestDb.Sql("INSERT IGNORE INTO dbo.PrcRCPKalendarzSwi (data) VALUES ('2030-11-11')");
            frm_prc_abs_urlop_edit edycja = Rozlicz(Pokaz(new frm_prc_abs_urlop_edit(0, 0)), prc, abs_id, new DateTime(2030, 11, 8), new DateTime(2030, 11, 12));

            DataRow roz = PrcAbsUrlop.pPrcAbsUrlopRoz_lst(App.SQLConnection, null, 0, edycja.Urlop_id, 0, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal((short)2, roz["urlop_dni_rob"]);
            Assert.Equal(14m, roz["urlop_godz_rob"]);
            Assert.Equal(new[] { new DateTime(2030, 11, 8), new DateTime(2030, 11, 12) }, Dni(prc).Rows.Cast<DataRow>().Select(r => (DateTime)r["data"]));
            Assert.All(Dni(prc).Rows.Cast<DataRow>(), r => Assert.Equal(7m, (decimal)r["absilg"]));
            Assert.Equal(2, Wykorzystany(prc));
            edycja.Close();
        }

        [Fact]
        public void SettlingWithoutTheYearsLeaveIsRefused()
        {
            long abs_id, prc = Pracownik("Bezwymiarowy", out abs_id);
            // With the entitlement row removed, settling shows one box saying there is no leave
            // for 2030 and writes no settlements or days. edycja is assigned inside the action so
            // it can be closed afterwards.
            TestDb.Sql("DELETE FROM dbo.PrcUrlop WHERE pracownik_id = @p", "@p", prc);
            frm_prc_abs_urlop_edit edycja = null;
            Assert.Contains("nie ma wymiaru urlopu na rok 2030", Odpowiedz(() => edycja = NowyRozliczony(prc, abs_id)).Single());
            Assert.Equal(0, PrcAbsUrlop.pPrcAbsUrlopRoz_lst(App.SQLConnection, null, 0, edycja.Urlop_id, 0, 0).Rows.Count);
            Assert.Equal(0, Dni(prc).Rows.Count);
            edycja.Close();
        }
    }
}
