/*
 * Drives the person-set screens end to end against the test database. The list form
 * frm_prcusrlista_lista and its editor frm_prcusrlista_edit are shown and filled through their
 * private controls, which are read by reflection, and the results are checked through the
 * PrcUsrLista procedure wrappers. Dialogs the forms open, the employee picker and message boxes,
 * are answered through TestDb.Odpowiedz. The first test runs create, share, fill, remove and
 * delete in that order on one form, because each step relies on the selection and rows the
 * previous step left.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Forms;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>N10 Zbiory osób wybranych: person sets through frm_prcusrlista_lista and its editor.</summary>
    public class UsrListaTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection to reach designer controls. A
        /// misspelt name makes GetField return null, so the call throws NullReferenceException, and
        /// a wrong T throws InvalidCastException.
        /// </summary>
        static T Pole<T>(object forma, string nazwa)
        {
            return (T)forma.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>
        /// Clears the selection first so the only selected row is the one whose bound value equals
        /// wartosc, and the form's add and delete handlers act on that row. Equals compares boxed
        /// values, so a long column matches only a long argument. First throws if no row matches.
        /// </summary>
        static void Wybierz(DataGridView grid, string kolumna, object wartosc)
        {
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(w => Equals(((DataRowView)w.DataBoundItem)[kolumna], wartosc)).Selected = true;
        }

        /// <summary>
        /// Answers the next message box with Yes while akcja runs. The box is matched by its type
        /// name; the delete confirmations go through here.
        /// </summary>
        static void Tak(Action akcja)
        {
            TestDb.Odpowiedz<Form>(f => f.DialogResult = DialogResult.Yes, akcja, f => f.GetType().Name == "MessageBoxForm");
        }

        /// <summary>
        /// The picker's SelectedPracownik is given only the id, with empty name strings, and
        /// accepted, while AddItemClick on the list form opens the picker. The test makes dtg_poz
        /// the active control before these calls.
        /// </summary>
        static void DodajPracownika(frm_prcusrlista_lista forma, long pracownik_id)
        {
            TestDb.Odpowiedz<frm_pracownik_select>(f =>
            {
                f.SelectedPracownik = new RapidsBiznes.SQL.Personel.Pracownik(pracownik_id, "", "");
                f.AcceptButton.PerformClick();
            }, () => forma.AddItemClick(forma, EventArgs.Empty));
        }

        [Fact]
        public void SetCreatedSharedFilledEmptiedAndDeleted()
        {
            // INSERT IGNORE keeps the setup repeatable when usr_id 2 already exists. The new set
            // is shared with this user below.
            TestDb.Sql("INSERT IGNORE INTO dbo.PrcUsr (usr_id, nazwa) VALUES (2, 'kadry')");
            long p1 = TestDb.NowyPracownik("Zbiorowa"), p2 = TestDb.NowyPracownik("Wybrana");
            using (frm_prcusrlista_lista forma = new frm_prcusrlista_lista())
            {
                forma.Show();
                Application.DoEvents();

                // New set through the editor (an MDI child of the main window), shared with user 'kadry'.
                App.OknoGlowne.Show();
                // With the main window shown, AddItemClick leaves the editor open without
                // blocking, so the test takes it from Application.OpenForms. Single also asserts
                // that exactly one editor is open.
                forma.AddItemClick(forma, EventArgs.Empty);
                frm_prcusrlista_edit okno = Application.OpenForms.OfType<frm_prcusrlista_edit>().Single();
                Application.DoEvents();
                Pole<TextBox>(okno, "txt_nazwa").Text = "Brygada A";
                DataGridView usr = Pole<DataGridView>(okno, "dtg_usr");
                // Ticks the second cell of the 'kadry' row in the users grid, which shares the set
                // with that user.
                usr.Rows.Cast<DataGridViewRow>().Single(w => (string)((DataRowView)w.DataBoundItem)["usr"] == "kadry").Cells[1].Value = true;
                Pole<Button>(okno, "btn_ok").PerformClick();
                // Lista_id receives the id created by the save. Every later step finds the set by
                // it.
                long id = okno.Lista_id;
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal("Brygada A", PrcUsrLista.pPrcUsrLista_lst(App.SQLConnection, null, 2, id).Rows[0]["nazwa"]);
                Assert.True((bool)PrcUsrLista.pPrcUsrLista_lst_usr(App.SQLConnection, null, 0, id).Rows.Cast<DataRow>().Single(r => (long)r["usr_id"] == 2)["czy_wybrany"]);

                // Two employees added from the employee picker, then one removed.
                DataGridView lista = Pole<DataGridView>(forma, "dtg_lista"), poz = Pole<DataGridView>(forma, "dtg_poz");
                Wybierz(lista, "lista_id", id);
                forma.ActiveControl = poz;
                DodajPracownika(forma, p1);
                DodajPracownika(forma, p2);
                // Checking both the table and the grid shows that the grid was refreshed after
                // each addition.
                Assert.Equal(2, PrcUsrLista.pPrcUsrLista_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, 0, id).Rows.Count);
                Assert.Equal(2, poz.Rows.Count);
                Wybierz(poz, "pracownik_id", p1);
                Tak(() => forma.DellItemClick(forma, EventArgs.Empty));
                DataTable osoby = PrcUsrLista.pPrcUsrLista_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, 0, id);
                Assert.Equal(p2, (long)osoby.Rows.Cast<DataRow>().Single()["pracownik_id"]);

                // The set deleted with its employees.
                Wybierz(lista, "lista_id", id);
                // With the sets grid active, the same delete command removes the whole set instead
                // of one employee, as the next two asserts show.
                forma.ActiveControl = lista;
                Tak(() => forma.DellItemClick(forma, EventArgs.Empty));
                Assert.Equal(0, PrcUsrLista.pPrcUsrLista_lst(App.SQLConnection, null, 0, id).Rows.Count);
                // Queried directly because the set's item rows must be gone along with it.
                Assert.Equal(0, TestDb.Sql("SELECT * FROM dbo.PrcUsrListaPoz WHERE lista_id = @id", "@id", id).Rows.Count);
            }
        }

        [Fact]
        public void DuplicateNameRefusedAndOnlyAuthorDeletes()
        {
            long id = 0; short blad = 0; string info = null;
            // id goes in as 0 and comes back as the new set's id. blad 0 means the save succeeded.
            PrcUsrLista.pPrcUsrLista(App.SQLConnection, null, ref id, "Zmiana nocna", "", PS_Usr.UsrId, null, ref blad, ref info);
            Assert.Equal(0, blad);

            using (frm_prcusrlista_edit okno = new frm_prcusrlista_edit(0))
            {
                okno.Show();
                Application.DoEvents();
                Pole<TextBox>(okno, "txt_nazwa").Text = "Zmiana nocna";
                string tytul = null;
                // Captures the message box title. "Zapis danych", together with Lista_id staying
                // 0, shows that the duplicate name was refused and nothing was stored.
                TestDb.Odpowiedz<Form>(f => { tytul = f.Text; f.DialogResult = DialogResult.OK; },
                    () => Pole<Button>(okno, "btn_ok").PerformClick(), f => f.GetType().Name == "MessageBoxForm");
                Assert.Equal("Zapis danych", tytul);
                Assert.Equal(0L, okno.Lista_id);
            }

            // Deleting as another user id, UsrId + 1, must give a negative blad and leave the set
            // in place.
            PrcUsrLista.pPrcUsrLista_del(App.SQLConnection, null, id, PS_Usr.UsrId + 1, ref blad, ref info);
            Assert.True(blad < 0);
            Assert.Equal(1, PrcUsrLista.pPrcUsrLista_lst(App.SQLConnection, null, 0, id).Rows.Count);
        }
    }
}
