/*
 * Drives the ZUS declaration list form through whole scenarios. Payroll lists, breaks,
 * registrations and contracts are inserted straight into the database, and a DRA declaration is
 * then created through the form's Add action and its editor. Each test checks the header and the
 * RCA, RZA, RSA and RPA reports that the form builds from those rows. Helpers answer the editors,
 * message boxes and save dialog that form actions open, by giving TestDb.Odpowiedz an answer, the
 * action and a predicate that picks the right window. Each test works in its own year and month,
 * written as okres yyyyMM (204101 for January 2041), so other tests' data never enters its sums.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>ZUS declarations (N5) through frm_zus_lista; each test works in a month of its own.</summary>
    public class ZusTests
    {
        /// <summary>A payroll list of the month (closed or not) with one entry per person: {pracownik_id, podstawa, zdrowotna}.</summary>
        static void Lista(int okres, bool zamknieta, params object[][] poz)
        {
            // The same period is used as both the work and the payout period; the first test shows
            // that only a closed list (zamknieta true) feeds the declaration.
            TestDb.Sql("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp, czy_zamknieta) VALUES (@o, @o, @z)", "@o", okres, "@z", zamknieta);
            // LAST_INSERT_ID returns the id just generated on this connection, and the list's
            // entries are linked to it.
            long lista = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            foreach (object[] p in poz)
            {
                decimal pod = (decimal)p[1];
                // Every contribution is a fixed share of the one base pod, and podzdr is worked
                // back from the health contribution as p[2] / 0.09. For a base of 5000 this gives
                // skleme 488, sklren 75, sklcho 122.50, skleme_zak 488, sklren_zak 325, sklwyp_zak
                // 83.50, sklfp_zak 122.50, sklfgsp_zak 5 and ppkszp 75. A health contribution of
                // 90 gives podzdr 1000.
                TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, podeme, podren, podcho, podwyp, skleme, sklren, sklcho, " +
                    "skleme_zak, sklren_zak, sklwyp_zak, podzdr, sklzdrz, sklfp_zak, sklfgsp_zak, ppkszp) VALUES (@l, @p, @b, @b, @b, @b, " +
                    "@b * 0.0976, @b * 0.015, @b * 0.0245, @b * 0.0976, @b * 0.065, @b * 0.0167, @z / 0.09, @z, @b * 0.0245, @b * 0.001, @b * 0.015)",
                    "@l", lista, "@p", p[0], "@b", pod, "@z", (decimal)p[2]);
            }
        }

        static frm_zus_lista Pokaz()
        {
            // Show followed by DoEvents lets the form's load handlers fill its grids before the
            // test reads them; each caller disposes the form with using.
            frm_zus_lista f = new frm_zus_lista();
            f.Show();
            Application.DoEvents();
            return f;
        }

        static T Kontrolka<T>(Control f, string nazwa) where T : Control
        {
            // Find searches all nested controls by name; a missing name throws
            // IndexOutOfRangeException at [0], and a control of another type fails the cast.
            return (T)f.Controls.Find(nazwa, true)[0];
        }

        static DataGridView Dra(frm_zus_lista f) { return Kontrolka<DataGridView>(f, "dtg_dra"); }

        /// <summary>Makes the declaration's row the selected one, as a click on it does.</summary>
        static void Wybierz(frm_zus_lista f, long dra_id)
        {
            DataGridView g = Dra(f);
            // First throws when the declaration is not in the grid. Setting CurrentCell and
            // Selected and then pumping messages mimics a click, so the form's selection handling
            // runs before the caller goes on.
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => (long)x.Cells["dtg_dra_dra_id"].Value == dra_id);
            g.ClearSelection();
            g.CurrentCell = r.Cells["dtg_dra_okres"];
            r.Selected = true;
            Application.DoEvents();
        }

        /// <summary>Answers the DRA editor that the action opens with the month and number, clicking OK.</summary>
        static void Dialog(Action akcja, int rok, int msc, int numer)
        {
            // Only an editor whose year is already above 2000, that is one whose fields have been
            // filled, is answered; if pressing OK did not set DialogResult to OK, the dialog is
            // closed so that the blocked action can return.
            TestDb.Odpowiedz<frm_zus_dra_edit>(d =>
            {
                Kontrolka<NumericUpDown>(d, "nud_rok").Value = rok;
                Kontrolka<NumericUpDown>(d, "nud_msc").Value = msc;
                Kontrolka<NumericUpDown>(d, "nud_numer").Value = numer;
                Kontrolka<Button>(d, "btn_ok").PerformClick();
                if (d.DialogResult != DialogResult.OK) d.Close();
            }, akcja, d => Kontrolka<NumericUpDown>(d, "nud_rok").Value > 2000);
        }

        /// <summary>Creates the declaration through the form's Add action and returns its id.</summary>
        static long Nowa(frm_zus_lista f, int rok, int msc)
        {
            // A new declaration always gets number 1; its row is found by year and month alone, so
            // the month must hold no other declaration, and the row is then selected because the
            // form's actions work on the selected row.
            Dialog(() => f.AddItemClick(f, EventArgs.Empty), rok, msc, 1);
            long id = (long)ZusDokDRA.pZusDokDRA_lst(App.SQLConnection, null, 0).Select("rok = " + rok + " AND msc = " + msc)[0]["dra_id"];
            Wybierz(f, id);
            return id;
        }

        /// <summary>
        /// Id 0 lists every declaration and any other id lists just that one, so Rows[0] throws
        /// once the declaration is deleted; the deletion check therefore counts rows instead.
        /// </summary>
        static DataRow Naglowek(long id) { return ZusDokDRA.pZusDokDRA_lst(App.SQLConnection, null, id).Rows[0]; }

        static void Menu(frm_zus_lista f, DataGridView g, string pozycja)
        {
            // The context menu item is looked up by its name and clicked as if it had been chosen,
            // and DoEvents lets its results reach the form.
            g.ContextMenuStrip.Items[pozycja].PerformClick();
            Application.DoEvents();
        }

        /// <summary>Answers the message box the action shows and returns its text.</summary>
        static string Komunikat(DialogResult odpowiedz, Action akcja)
        {
            string tekst = null;
            TestDb.Odpowiedz<Form>(f =>
            {
                // The box's text is in its private msgbox_text field, read by reflection; the
                // button carrying the wanted DialogResult is clicked, or the result is set
                // directly when the box has no such button.
                tekst = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Button b = Kontrolki(f).OfType<Button>().FirstOrDefault(x => x.DialogResult == odpowiedz);
                if (b != null) b.PerformClick(); else f.DialogResult = odpowiedz;
            }, akcja, f => f.GetType().Name.Contains("MessageBox"));
            return tekst;
        }

        static IEnumerable<Control> Kontrolki(Control c)
        {
            // Depth-first, each parent before its children, so every nested control of a form or
            // dialog is visited.
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (Control e in Kontrolki(d)) yield return e;
            }
        }

        /// <summary>Answers the save dialog the action shows with the file name.</summary>
        static void Zapisz(string plik, Action akcja)
        {
            TestDb.Odpowiedz<Form>(d =>
            {
                // The save dialog is matched by a type name containing CommonDialog; the file name
                // goes into its visible editable combo box, and the button whose caption reads
                // Save once ampersands are removed is clicked, so this works only where that
                // caption is Save.
                Kontrolki(d).OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                Kontrolki(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            }, akcja, d => d.GetType().FullName.Contains("CommonDialog"));
        }

        [Fact]
        public void A_DraBuiltFromClosedPayrollOfTheMonth()
        {
            // The second person has a base of 0 and a health contribution of 90, so they appear
            // only in the RZA report yet still count in liczba_ubezp.
            long a = TestDb.NowyPracownik("ZusPelny", "Adam", "41010112345"), b = TestDb.NowyPracownik("ZusZdrowotny", "Beata", "41010154321");
            Lista(204101, true, new object[] { a, 5000m, 388.22m }, new object[] { b, 0m, 90m });
            // An open list for the same month must be ignored; otherwise its 1000 base would raise
            // podemr above 5000.
            Lista(204101, false, new object[] { a, 1000m, 10m });
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2041, 1);

                DataRow d = Naglowek(id);
                Assert.Equal(2, (int)d["liczba_ubezp"]);
                Assert.Equal(5000m, (decimal)d["podemr"]);
                // sklspolsum adds skleme, sklren, sklcho, skleme_zak, sklren_zak and sklwyp_zak
                // for a total of 1582. do_zaplaty adds 478.22 of health plus sklfp_zak 122.50 and
                // sklfgsp_zak 5, which makes 2187.72; ppkszp is left out of that total.
                Assert.Equal(488m + 75m + 122.5m + 488m + 325m + 83.5m, (decimal)d["sklspolsum"]);
                Assert.Equal(388.22m + 90m, (decimal)d["sklzdrsum"]);
                Assert.Equal(1582m + 478.22m + 122.5m + 5m, (decimal)d["do_zaplaty"]);
                DataRow rca = ZusDokRCA.pZusDokRCA_lst(App.SQLConnection, null, 0, id).Rows.Cast<DataRow>().Single();
                Assert.Equal("41010112345", rca["identyfikator"]);
                Assert.Equal(488m, (decimal)rca["skleme_u"]);
                Assert.Equal(325m, (decimal)rca["sklren_p"]);
                Assert.Equal(75m, (decimal)rca["sklppkzak"]);
                // The health-only person's RZA base is 90 / 0.09 = 1000, and the RZA sum label
                // shows their 90.
                Assert.Equal(1000m, (decimal)ZusDokRZA.pZusDokRZA_lst(App.SQLConnection, null, 0, id).Rows.Cast<DataRow>().Single()["podzdr"]);
                Assert.Equal(1, Kontrolka<DataGridView>(f, "dtg_rca").Rows.Count);
                Assert.Contains("90", Kontrolka<Label>(f, "lbl_rza_sum").Text);

                // A second declaration for the same month is refused with a message containing
                // "już istnieje". The nested helpers answer the editor first and then the box, and
                // the month still holds a single declaration.
                string tekst = Komunikat(DialogResult.OK, () => Dialog(() => f.AddItemClick(f, EventArgs.Empty), 2041, 1, 1));
                Assert.Contains("już istnieje", tekst);
                Assert.Single(ZusDokDRA.pZusDokDRA_lst(App.SQLConnection, null, 0).Select("rok = 2041 AND msc = 1"));
            }
        }

        [Fact]
        public void A_RsaRowsFromTheBreaksInForceOfTheMonth()
        {
            long a = TestDb.NowyPracownik("ZusPrzerwa", "Adam", "52030312345");
            Lista(205203, true, new object[] { a, 3000m, 200m });
            // The break covers 2–6 March. Two rows of it are added for the month, the second with
            // czy_anuluj set, and exactly one RSA row with code 111 and 5 days must result, so the
            // annulled row is not declared.
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwa (pracownik_id, data_wys, data_wpl, rodzaj_id, przerwa_od, przerwa_do) VALUES (@p, '2052-03-01', '2052-03-01', 0, '2052-03-02', '2052-03-06')", "@p", a);
            long przerwa = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwaRoz (przerwa_id, okres_id, przerwa_od, przerwa_do, przerwa_dni, kodrsa) VALUES (@b, 205203, '2052-03-02', '2052-03-06', 5, '111')", "@b", przerwa);
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwaRoz (przerwa_id, okres_id, przerwa_od, przerwa_do, przerwa_dni, kodrsa, czy_anuluj) VALUES (@b, 205203, '2052-03-02', '2052-03-06', 5, '111', 1)", "@b", przerwa);
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2052, 3);
                DataRow rsa = TestDb.Sql("SELECT * FROM dbo.ZusDokRSA WHERE dra_id = @d", "@d", id).Rows.Cast<DataRow>().Single();
                Assert.Equal("111", rsa["kod"]);
                Assert.Equal(5, (int)rsa["liczba_dni"]);
            }
        }

        [Fact]
        public void A_DraMonthChangedRebuildsReportsThenDeleted()
        {
            long a = TestDb.NowyPracownik("ZusZmiana", "Adam", "42010112345");
            Lista(204201, true, new object[] { a, 4000m, 300m });
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2042, 1);
                Assert.Equal(1, (int)Naglowek(id)["liczba_ubezp"]);

                // The editor moves the declaration to February 2042 with number 3; there is no
                // payroll list for February, so the rebuilt declaration has no insured persons and
                // no RCA rows.
                Dialog(() => f.EditItemClick(f, EventArgs.Empty), 2042, 2, 3);
                DataRow d = Naglowek(id);
                Assert.Equal(2, (int)d["msc"]);
                Assert.Equal(3, (int)d["numer"]);
                Assert.Equal(0, (int)d["liczba_ubezp"]);
                Assert.Equal(0, ZusDokRCA.pZusDokRCA_lst(App.SQLConnection, null, 0, id).Rows.Count);

                Wybierz(f, id);
                // Deletion is confirmed with Yes; afterwards the id no longer lists and its grid
                // row is gone.
                Komunikat(DialogResult.Yes, () => f.DellItemClick(f, EventArgs.Empty));
                Assert.Equal(0, ZusDokDRA.pZusDokDRA_lst(App.SQLConnection, null, id).Rows.Count);
                Assert.DoesNotContain(Dra(f).Rows.Cast<DataGridViewRow>(), r => (long)r.Cells["dtg_dra_dra_id"].Value == id);
            }
        }

        [Fact]
        public void B_DraClosedAndReopened()
        {
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2043, 1);
                // Once the declaration is closed, the form's EditItemClick and DellItemClick are
                // null, so edits and deletes can no longer be started; undoing the close clears
                // czy_zamknieta.
                f.CloseItemClick(f, EventArgs.Empty);
                Assert.True((bool)Naglowek(id)["czy_zamknieta"]);
                Assert.Null(f.EditItemClick);
                Assert.Null(f.DellItemClick);

                f.CloseUndoItemClick(f, EventArgs.Empty);
                Assert.False((bool)Naglowek(id)["czy_zamknieta"]);
            }
        }

        [Fact]
        public void C_SentDraListedAndCannotBeReopened()
        {
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2044, 1);
                // Sending an open declaration only shows a message asking for it to be closed.
                // After the close, sending records data_wys and a send row carrying the current
                // user's name, and dtg_wys shows that row.
                Assert.Contains("zamknąć", Komunikat(DialogResult.OK, () => Menu(f, Dra(f), "mi_wyslij")));
                f.CloseItemClick(f, EventArgs.Empty);
                Menu(f, Dra(f), "mi_wyslij");

                Assert.False(Naglowek(id)["data_wys"] is DBNull);
                DataTable wys = ZusDokDRA.pZusDokDRA_send_lst(App.SQLConnection, null, id, 0, 0).Tables[0];
                Assert.Equal(PS_Usr.Nazwa, wys.Rows.Cast<DataRow>().Single()["usr_wys"]);
                Assert.Equal(1, Kontrolka<DataGridView>(f, "dtg_wys").Rows.Count);

                // A declaration that has been sent cannot be reopened: the message says it was
                // sent, and czy_zamknieta stays true.
                Assert.Contains("wysłana", Komunikat(DialogResult.OK, () => f.CloseUndoItemClick(f, EventArgs.Empty)));
                Assert.True((bool)Naglowek(id)["czy_zamknieta"]);
            }
        }

        [Fact]
        public void D_CorrectionRebuildsPersonsReportFromPayroll()
        {
            long a = TestDb.NowyPracownik("ZusKorekta", "Adam", "45010112345");
            Lista(204501, true, new object[] { a, 3000m, 200m });
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2045, 1);
                // A second closed list for January is added only after the declaration exists, so
                // the RCA still holds the base of 3000 and the health contribution of 200 until
                // the correction.
                Lista(204501, true, new object[] { a, 1000m, 50m });

                DataGridView rca = Kontrolka<DataGridView>(f, "dtg_rca");
                rca.CurrentCell = rca.Rows[0].Cells["dtg_rca_pracownik"];
                // The correction on the selected RCA row rebuilds it from every closed list of the
                // month. That gives a base of 3000 + 1000 = 4000 and health of 200 + 50 = 250,
                // marks the row czy_korekta and re-sums the header to 4000.
                Menu(f, rca, "mi_korekta");

                DataRow r = ZusDokRCA.pZusDokRCA_lst(App.SQLConnection, null, 0, id).Rows.Cast<DataRow>().Single();
                Assert.Equal(4000m, (decimal)r["podemr"]);
                Assert.Equal(250m, (decimal)r["sklzdr_u"]);
                Assert.True((bool)r["czy_korekta"]);
                Assert.Equal(4000m, (decimal)Naglowek(id)["podemr"]);
            }
        }

        [Fact]
        public void E_RcaReportEditedAndDeclarationResummed()
        {
            long a = TestDb.NowyPracownik("ZusEdycja", "Adam", "46010112345");
            Lista(204601, true, new object[] { a, 2000m, 150m });
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2046, 1);
                DataGridView rca = Kontrolka<DataGridView>(f, "dtg_rca");
                // Focus moves to the RCA grid before Edit is invoked, and the dialog awaited is
                // the RCA editor, matched once its surname box has been filled.
                f.Activate();
                rca.Focus();
                Application.DoEvents();

                TestDb.Odpowiedz<frm_zus_rca_edit>(d =>
                {
                    Kontrolka<TextBox>(d, "txt_tytub").Text = "0111";
                    Kontrolka<NumericUpDown>(d, "nud_sklzdr_u").Value = 160m;
                    Kontrolka<Button>(d, "btn_ok").PerformClick();
                }, () => f.EditItemClick(f, EventArgs.Empty), d => Kontrolka<TextBox>(d, "txt_nazwisko").Text != "");

                // The title and the health contribution come from the editor while the base stays
                // at 2000; the header's health sum becomes the new 160, and no RSA rows appear.
                DataRow r = ZusDokRCA.pZusDokRCA_lst(App.SQLConnection, null, 0, id).Rows[0];
                Assert.Equal("0111", r["tytub"]);
                Assert.Equal(2000m, (decimal)r["podemr"]);
                Assert.Equal(160m, (decimal)Naglowek(id)["sklzdrsum"]);
                Assert.Equal(0, ZusDokRSA.pZusDokRSA_lst(App.SQLConnection, null, 0, id).Rows.Count);
            }
        }

        // N5: a person on parental leave (RSA code 121) 22-31 January gets an RPA row under title 1211: 60 % of the average wage 8000
        // for 10 of 31 days, or the break's own base where one was entered.
        [Fact]
        public void F_DeclarationSetExportedAsPlatnikXml()
        {
            long a = TestDb.NowyPracownik("ZusXml", "Adam", "47010112345"), b = TestDb.NowyPracownik("ZusXmlZdr", "Beata", "47010154321");
            long c = TestDb.NowyPracownik("ZusXmlWych", "Celina", "47010111111"), d = TestDb.NowyPracownik("ZusXmlWychPod", "Dorota", "47010122222");
            Lista(204701, true, new object[] { a, 5000m, 388.22m }, new object[] { b, 0m, 90m });
            // Both breaks run from 22 January and are split into a 10-day January row with RSA
            // code 121; the first has no base of its own, while the second carries poderwych 3100.
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwa (pracownik_id, data_wys, data_wpl, rodzaj_id, przerwa_od, przerwa_do) VALUES (@p, '2047-01-01', '2047-01-01', 3, '2047-01-22', '2047-03-31')", "@p", c);
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwaRoz (przerwa_id, okres_id, przerwa_od, przerwa_do, przerwa_dni, kodrsa) VALUES (LAST_INSERT_ID(), 204701, '2047-01-22', '2047-01-31', 10, '121')");
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwa (pracownik_id, data_wys, data_wpl, rodzaj_id, przerwa_od, przerwa_do, poderwych) VALUES (@p, '2047-01-01', '2047-01-01', 3, '2047-01-22', '2047-03-31', 3100)", "@p", d);
            TestDb.Sql("INSERT INTO dbo.PrcAbsPrzerwaRoz (przerwa_id, okres_id, przerwa_od, przerwa_do, przerwa_dni, kodrsa) VALUES (LAST_INSERT_ID(), 204701, '2047-01-22', '2047-01-31', 10, '121')");
            // The parameter row with value 8000 exists only while the declaration is built; the
            // finally deletes it even if Nowa throws, so no other test sees it.
            TestDb.Sql("INSERT INTO dbo.PlcPrmZmi (numer, data_od, wartosc) VALUES (2, '2047-01-01', 8000)");
            // A fresh file name in the temp folder keeps repeated runs apart; the file is deleted
            // right after it is loaded.
            string plik = Path.Combine(Path.GetTempPath(), "zus_dra_" + Guid.NewGuid().ToString("N") + ".xml");
            using (frm_zus_lista f = Pokaz())
            {
                long id;
                try { id = Nowa(f, 2047, 1); }
                finally { TestDb.Sql("DELETE FROM dbo.PlcPrmZmi WHERE numer = 2 AND data_od = '2047-01-01'"); }
                // One RPA row for each of the two people on leave.
                Assert.Equal(2, Kontrolka<DataGridView>(f, "dtg_rpa").Rows.Count);

                // Export saves to the chosen file through the save dialog and confirms with a
                // message containing "pomyślnie".
                Assert.Contains("pomyślnie", Komunikat(DialogResult.OK, () => Zapisz(plik, () => f.TopMenuExportItemClick(f, EventArgs.Empty))));
            }
            XElement kedu = XDocument.Load(plik).Root;
            File.Delete(plik);
            Assert.Equal("KEDU", kedu.Name.LocalName);
            // liczba_ubezp 4 counts both payroll persons and both people on leave, and podemr
            // 7548.39 = 5000 + 1548.39 + 1000 includes the RPA bases.
            Assert.Equal("4", (string)kedu.Element("ZUSDRA").Element("liczba_ubezp"));
            Assert.Equal("7548.39", (string)kedu.Element("ZUSDRA").Element("podemr"));
            Assert.Equal("5000.00", (string)kedu.Element("ZUSRCA").Element("podemr"));
            Assert.Equal("47010154321", (string)kedu.Element("ZUSRZA").Element("identyfikator"));
            XElement rpa = kedu.Elements("ZUSRPA").Single(e => (string)e.Element("identyfikator") == "47010111111");
            Assert.Equal("1211", (string)rpa.Element("tytub"));
            // 1548.39 is 8000 × 0.6 × 10 / 31 rounded to cents, skleme_b and sklren_b are computed
            // from that base, and an exported RPA carries no rca_id element.
            Assert.Equal("1548.39", (string)rpa.Element("podemr"));
            Assert.Equal("302.25", (string)rpa.Element("skleme_b"));
            Assert.Equal("123.87", (string)rpa.Element("sklren_b"));
            Assert.Null(rpa.Element("rca_id"));
            rpa = kedu.Elements("ZUSRPA").Single(e => (string)e.Element("identyfikator") == "47010122222");
            Assert.Equal("1211", (string)rpa.Element("tytub"));
            Assert.Equal("1000.00", (string)rpa.Element("podemr"));   // 3100 for 10 of 31 days
        }

        [Fact]
        public void G_DraAndRmuaPrintoutsShowDeclarationRows()
        {
            long a = TestDb.NowyPracownik("ZusWydruk", "Adam", "48010112345");
            Lista(204801, true, new object[] { a, 3000m, 230m });
            // Previews left open by earlier prints are closed first, so that Single finds only the
            // preview this print opens.
            foreach (RaportPodglad stary in Application.OpenForms.OfType<RaportPodglad>().ToList()) stary.Close();
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2048, 1);
                f.PrintItemClick(f, EventArgs.Empty);
                RaportPodglad dra = Application.OpenForms.OfType<RaportPodglad>().Single();
                Assert.Equal("5260250274", dra.DataSet.Tables["platnik"].Rows[0]["nip"]);
                Assert.Equal(3000m, (decimal)dra.DataSet.Tables["dokdra"].Rows.Cast<DataRow>().Single()["podemr"]);
                dra.Close();

                // The RMUA menu item prints the person's RCA rows with a single payer row.
                Menu(f, Dra(f), "mi_rmua");
                RaportPodglad rmua = Application.OpenForms.OfType<RaportPodglad>().Single();
                DataRow r = rmua.DataSet.Tables["dokrca"].Rows.Cast<DataRow>().Single();
                Assert.Equal("48010112345", r["identyfikator"]);
                Assert.Equal(2048, (int)r["rok"]);
                Assert.Single(rmua.DataSet.Tables["platnik"].Rows.Cast<DataRow>());
                rmua.Close();

                // The module's start gives the payer the host company's NIP and address.
                TestDb.Sql("UPDATE dbo.ZusPlatnik SET nip = '1111111111', adres = ''");
                // Init is called on a new module object and the DRA is printed again, so the
                // preview must show App.Firma's NIP and address in place of the overwritten
                // values.
                new RapidsBiznesPersonelModule.RapidsBiznesPersonelModul().Init();
                f.PrintItemClick(f, EventArgs.Empty);
                dra = Application.OpenForms.OfType<RaportPodglad>().Single();
                Assert.Equal(App.Firma.Nip, dra.DataSet.Tables["platnik"].Rows[0]["nip"]);
                Assert.Equal(App.Firma.Adres, dra.DataSet.Tables["platnik"].Rows[0]["adres"]);
                dra.Close();
            }
        }

        /// <summary>A ZUS registration of the employee (umowa_ucp: of that civil contract) with its title codes, insured from od.</summary>
        internal static void Zgloszenie(long pracownik_id, long umowa_ucp, string tytub, string tytubp, string tytubn, string od, bool chorobowe = true)
        {
            // NULLIF turns umowa_ucp 0 into NULL, which gives a registration not tied to a civil
            // contract. All insured flags are set except czy_ubcho, which follows chorobowe, and
            // od is parsed with the current culture.
            TestDb.Sql("INSERT INTO dbo.PracownikZUA (pracownik_id, umowa_id_ucp, czy_ubeme, czy_ubren, czy_ubcho, czy_ubzdr, tytub, tytubp, tytubn, ubsp_od) " +
                "VALUES (@p, NULLIF(@u, 0), 1, 1, @c, 1, @t, @tp, @tn, @od)", "@p", pracownik_id, "@u", umowa_ucp, "@c", chorobowe, "@t", tytub, "@tp", tytubp, "@tn", tytubn, "@od", DateTime.Parse(od));
        }

        // RCA and RZA take the title of the registration in force at the month's end, the RCA the part time of the contract then in force.
        [Fact]
        public void H_ReportsTakeTheRegistrationsTitleAndTheContractsPartTime()
        {
            long a = TestDb.NowyPracownik("ZusTytul", "Adam", "50020212345"), b = TestDb.NowyPracownik("ZusTytulZdr", "Beata", "50020254321");
            // The registrations start in 2049, on 10 February 2050 and on 1 March 2050; at the end
            // of February 2050 the second one is in force, so the RCA takes 0111, 1 and 2, and
            // 0411 starts too late.
            Zgloszenie(a, 0, "0110", "0", "0", "2049-01-01");
            Zgloszenie(a, 0, "0111", "1", "2", "2050-02-10");
            Zgloszenie(a, 0, "0411", "0", "0", "2050-03-01");
            Zgloszenie(b, 0, "0511", "2", "0", "2049-01-01");
            // The first contract ends on 31 January at 1/1, and the second runs from 1 February
            // with no end at 3/4, so the RCA's wymczpl and wymczpm read 3 and 4.
            TestDb.Sql("INSERT INTO dbo.PrcUmowaUPR (pracownik_id, data, data_od, data_do, umowa_od, etatl, etatm) VALUES " +
                "(@p, '2049-01-01', '2049-01-01', '2050-01-31', '2049-01-01', 1, 1), (@p, '2050-02-01', '2050-02-01', NULL, '2050-02-01', 3, 4)", "@p", a);
            Lista(205002, true, new object[] { a, 4000m, 300m }, new object[] { b, 0m, 90m });
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2050, 2);
                DataRow rca = ZusDokRCA.pZusDokRCA_lst(App.SQLConnection, null, 0, id).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "0111", "1", "2", "3", "4" }, new[] { rca["tytub"], rca["tytubp"], rca["tytubn"], rca["wymczpl"], rca["wymczpm"] });
                DataRow rza = ZusDokRZA.pZusDokRZA_lst(App.SQLConnection, null, 0, id).Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "0511", "2" }, new[] { rza["tytub"], rza["tytubp"] });
            }
        }

        // A contractor's closed bill (registered for pension, disability and health, not sickness) is declared in the DRA of its
        // payout month and counted in his PIT-11; a draft bill is not.
        [Fact]
        public void I_ContractorsClosedBillInTheDraAndHisPit11()
        {
            long p = TestDb.NowyPracownik("ZusZleceniobiorca", "Zenon", "50030312345");
            // Umowa and Rozliczenie come from UmowaUcpTests; the contract's bill for March 2050 is
            // 3000.
            long umowa = UmowaUcpTests.Umowa(p, false, 0, 3000);
            Zgloszenie(p, umowa, "0411", "0", "0", "2050-03-01", false);
            long roz = UmowaUcpTests.Rozliczenie(umowa, 205003, 3000, 0);
            DataRow r = PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(App.SQLConnection, null, roz, 0).Rows[0];
            // For the bill, podeme = 3000 × 0.0976 = 292.80 and podren = 3000 × 0.015 = 45, while
            // podcho is 0 because the registration excludes sickness. podzdr is 9 % of 3000 −
            // 292.80 − 45 = 2662.20, which gives 239.60.
            Assert.Equal(new object[] { 292.80m, 45.00m, 0m, 239.60m, 256m }, new[] { r["podeme"], r["podren"], r["podcho"], r["podzdr"], r["podatek"] });
            // blad starts at a nonzero value, so a ref argument left untouched would fail the
            // check; the close must set it to 0.
            short blad = -255; string info = "";
            RapidsBiznes.SQL.Typy.DDane umowy = new RapidsBiznes.SQL.Typy.DDane();
            umowy.Add(umowa);
            PrcUmowaUcpRoz.pPrcUmowaUCPRozClose(App.SQLConnection, null, umowy, 205003, 205003, "test", ref blad, ref info);
            Assert.Equal(0, blad);
            // A second bill of 1000 stays a draft, and neither the RCA nor the PIT totals may
            // include it.
            UmowaUcpTests.Rozliczenie(umowa, 205003, 1000, 0);
            using (frm_zus_lista f = Pokaz())
            {
                long id = Nowa(f, 2050, 3);
                DataRow rca = ZusDokRCA.pZusDokRCA_lst(App.SQLConnection, null, 0, id).Rows.Cast<DataRow>().Single();
                Assert.Equal(p, rca["pracownik_id"]);
                Assert.Equal("0411", rca["tytub"]);
                // The RCA's podzdr is the health base 2662.20, skleme_p equals skleme_u, and
                // sklren_p is 3000 × 0.065 = 195.
                Assert.Equal(new object[] { 3000m, 0m, 2662.20m, 292.80m, 45.00m, 292.80m, 195.00m, 239.60m },
                    new[] { rca["podemr"], rca["podcho"], rca["podzdr"], rca["skleme_u"], rca["sklren_u"], rca["skleme_p"], rca["sklren_p"], rca["sklzdr_u"] });
            }
            // PitTests.Okno opens the PIT list for the year and the person, and Add creates their
            // PIT-11.
            using (frm_plcpit_lista okno = PitTests.Okno(2050, p))
            {
                okno.AddItemClick(okno, EventArgs.Empty);
                DataRow pit = PlcPit.pPlcPitPracownik_lst_pit(App.SQLConnection, null, p, 2050, 0, 0, 0).Rows.Cast<DataRow>().Single();
                // koszty 532.44 is 20 % of 3000 − 337.80, where sklspol 337.80 = 292.80 + 45, and
                // zaliczka 256 is the closed bill's podatek.
                Assert.Equal(new object[] { 3000m, 532.44m, 256m, 337.80m, 239.60m }, new[] { pit["przychod"], pit["koszty"], pit["zaliczka"], pit["sklspol"], pit["sklzdro"] });
            }
        }
    }
}
