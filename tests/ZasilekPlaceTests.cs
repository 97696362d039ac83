/*
 * Drives two payroll features of the personnel module through their real forms inside the
 * application's main MDI window, and checks the results in the grids, the database and the report
 * preview's data set. Pokaz shows a form as an MDI child, and Pompuj drains the message queue so
 * that loads and clicks take effect before any assertion. The X5 test seeds closed and open
 * payroll lists, opens the benefit-basis balance from a new benefit's editor and initialises it
 * twice through Inicjuj. The C9 test seeds a payroll list, selects it in the list form and prints
 * its summary. Helpers from ZasilekTests, PpkTests and TestDb read private fields, click menu
 * items and answer dialogs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>X5 the balance of benefit bases, C9 the summary of a payroll list, through the forms that offer them.</summary>
    public class ZasilekPlaceTests
    {
        /// <summary>
        /// Processes the queued window messages ten times over, so work posted by showing a form or
        /// clicking a control has run before the caller asserts.
        /// </summary>
        static void Pompuj() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        /// <summary>
        /// The main window is shown first so the child has a visible MDI parent; returning the form
        /// lets a caller wrap the constructor in this call.
        /// </summary>
        static T Pokaz<T>(T f) where T : Form
        {
            App.OknoGlowne.Show();
            App.OknoGlowne.ShowMdiChildForm(f);
            Pompuj();
            return f;
        }

        /// <summary>Right-clicks the basis grid, picks the initialisation and answers the range of periods.</summary>
        static void Inicjuj(frm_prc_abs_zasilek_pod_lista f, long od, long @do)
        {
            DataGridView dtg = ZasilekTests.Pole<DataGridView>(f, "dtg_lista");
            // The grid's private mouse handler is invoked directly with a right-button click two
            // pixels above the grid's bottom edge; this opens the menu whose item is clicked
            // below.
            f.GetType().GetMethod("dtg_lista_MouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(f, new object[] { dtg, new MouseEventArgs(MouseButtons.Right, 1, 2, dtg.Height - 2, 0) });
            // The answer for the range dialog is registered around the menu click that opens it;
            // both ends of the range are period ids (year * 100 + month), and the dialog is then
            // accepted.
            TestDb.Odpowiedz<frm_treecombo_zakres>(z => { z.SelectedValue1 = od; z.SelectedValue2 = @do; z.AcceptButton.PerformClick(); },
                () => PpkTests.KliknijMenu("Inicjowanie bilansu podstaw zasiłkowych"));
            // Lets the grid's refresh after the initialisation run before the caller reads it.
            Pompuj();
        }

        // X5: each month of the range counts its closed lists' gross pay less social contributions; a month without one is left out.
        [Fact]
        public void X5_InicjowanieBilansuPodstaw()
        {
            // Periods are built from the current year as yyyymm, so every list falls in the year
            // being tested.
            int rok = DateTime.Today.Year;
            long prc = TestDb.NowyPracownik("Bilansowany");
            foreach (int m in new[] { 1, 2, 3 })
            {
                // The rates 9.76 %, 1.5 % and 2.45 % add up to 13.71 %. January gives 4000 -
                // 548.40 = 3451.60, and February and March give 5000 - 685.50 = 4314.50.
                decimal brutto = m == 1 ? 4000m : 5000m;
                ZasilekTests.DodajListe(prc, rok * 100 + m, true, brutto, brutto * 0.0976m, brutto * 0.015m, brutto * 0.0245m);
            }
            // April's list is left open (false) and has a large gross, so the rate would change
            // visibly if April were counted.
            ZasilekTests.DodajListe(prc, rok * 100 + 4, false, 9000m, 0m, 0m, 0m);
            // A new benefit, not yet saved: its "Podstawa" button opens the employee's balance.
            var zas = Pokaz(new frm_prc_abs_zasilek_edit(0, prc));
            ZasilekTests.Pole<Button>(zas, "btn_podstawa").PerformClick();
            Pompuj();
            // The balance form opened by the button is taken as the newest MDI child of its type.
            var f = App.OknoGlowne.MdiChildren.OfType<frm_prc_abs_zasilek_pod_lista>().Last();
            try
            {
                Inicjuj(f, rok * 100 + 1, rok * 100 + 4);
                // Rows are read from the DataTable behind the grid's BindingSource, in table order
                // from January to April.
                DataRow[] pod = ((DataTable)((BindingSource)ZasilekTests.Pole<DataGridView>(f, "dtg_lista").DataSource).DataSource).Select();
                // April, which has only an open list, still appears as a row, with amount 0 and
                // czy_get false.
                Assert.Equal(new[] { 3451.60m, 4314.50m, 4314.50m, 0m }, pod.Select(r => (decimal)r["kwota_msc"]));
                Assert.Equal(new[] { true, true, true, false }, pod.Select(r => (bool)r["czy_get"]));
                // Only the counted months are averaged: (3451.60 + 4314.50 + 4314.50) / 3 =
                // 4026.8667, rounded to 4026.87.
                Assert.Equal(4026.87m, f.StawkaMsc);

                // Again over January-February: once confirmed, the balance is rebuilt.
                string pytanie = null;
                // The rebuild asks for confirmation. The handler records the prompt's caption and
                // answers OK, and the filter limits the handler to the form with that caption.
                TestDb.Odpowiedz<Form>(m => { pytanie = m.Text; m.DialogResult = DialogResult.OK; }, () => Inicjuj(f, rok * 100 + 1, rok * 100 + 2),
                    m => m.Text == "Inicowanie bilansu podstaw zasiłkowych");
                Assert.NotNull(pytanie);
                // After the rebuild, only January and February remain among the employee's basis
                // rows.
                Assert.Equal(2, PrcAbsZasilek.pPrcAbsZasilekPod_lst(App.SQLConnection, null, 0, 0, prc).Rows.Count);
                // (3451.60 + 4314.50) / 2 = 3883.05.
                Assert.Equal(3883.05m, f.StawkaMsc);
                // Building the balance creates no benefit record for the employee.
                Assert.Equal(0, ZasilekTests.Zasilki(prc).Rows.Count);
            }
            finally { f.Close(); zas.Close(); }
        }

        // C9: the list form's print dialog prints the summary of the chosen list.
        [Fact]
        public void C9_ZbiorowkaZListyPlac()
        {
            // The first amounts of the two positions, 4000 and 5000, are what the summary's brutto
            // total of 9000 adds up.
            long a = TestDb.NowyPracownik("Sumowany"), b = TestDb.NowyPracownik("Sumowana", "Ewa");
            long l = WydrukiPlaceTests.Lista(202409, true, 0, "Lista do zbiorówki");
            WydrukiPlaceTests.Linia(l, WydrukiPlaceTests.Pozycja(l, a, 4000m, 3000m, 0m, 3000m), a, 4000m, 4000m);
            WydrukiPlaceTests.Pozycja(l, b, 5000m, 3700m);
            var f = Pokaz(new frm_plc_listaplac_lista());
            frm_plc_lista_wyplat_print druk = null;
            try
            {
                DataGridView dtg = ZasilekTests.Pole<DataGridView>(f, "dtg_lista");
                // The list is found by lista_id in its bound row; Single fails the test unless the
                // grid shows that list exactly once.
                DataGridViewRow wiersz = dtg.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["lista_id"].Equals(l));
                dtg.ClearSelection();
                wiersz.Selected = true;
                // Focusing the grid and pumping the queue let the selection reach the form before
                // the print command reads it.
                dtg.Focus();
                Pompuj();
                f.PrintItemClick(f, EventArgs.Empty);
                Pompuj();
                druk = App.OknoGlowne.MdiChildren.OfType<frm_plc_lista_wyplat_print>().Last();
                // rb_zb picks the summary printout before printing.
                ZasilekTests.Pole<RadioButton>(druk, "rb_zb").Checked = true;
                ZasilekTests.Pole<Button>(druk, "btn_drukuj").PerformClick();
                // Podglad closes the preview and hands back its data set for the checks.
                DataSet ds = ZasilekTests.Podglad();
                Assert.Equal(2, ds.Tables["pozycje"].Rows.Count);
                // Employee a's amount in words must begin with "trzy tysiące".
                Assert.StartsWith("trzy tysiące", (string)ds.Tables["pozycje"].Select("pracownik_id = " + a)[0]["wyplatag_slownie"]);
                Assert.Equal(9000m, ds.Tables["pozycje_suma"].Rows[0]["brutto"]);
                // zasadnicza_sz_suma holds a single row, whose wartosc is the 4000 of the line
                // added for employee a.
                Assert.Equal(4000m, ds.Tables["zasadnicza_sz_suma"].Rows.Cast<DataRow>().Single()["wartosc"]);
            }
            finally
            {
                // druk stays null if the test fails before the print form opens, and then only the
                // list form is closed.
                if (druk != null) druk.Close();
                f.Close();
            }
        }
    }
}
