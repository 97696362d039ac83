/*
 * Drives the file store form frm_obiekt_file_lista without its file dialogs. Its private steps are
 * invoked by reflection with paths of temporary files. Results are checked both in the form's grid
 * and through SQL.ObiektFile.pObiektFile_lst. One test adds, replaces, writes out and deletes a
 * stored file. The other shows that a file whose name has no stem is refused with a message and
 * adds no row.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Forms;
using Xunit;

namespace Personel.Tests
{
    /// <summary>N9 Kwestionariusze: the file store through frm_obiekt_file_lista.</summary>
    public class ObiektFileTests
    {
        // The form's own step behind its file dialog (add/replace a chosen file, write a file out).
        static object Krok(Form forma, string metoda, params object[] args)
        {
            // GetMethod finds only non-public instance methods declared on the form's runtime
            // type. Invoke returns the method's result, which is null for a void step and a boxed
            // bool for plik_pobierz.
            return forma.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, args);
        }

        static DataGridView Grid(Form forma)
        {
            // dtg_lista is the form's private grid; the tests compare its first cell with each
            // stored file's dane_id.
            return (DataGridView)forma.GetType().GetField("dtg_lista", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        static string Plik(string nazwa, string tresc)
        {
            // Files go to the temp folder under a fixed name, and WriteAllText overwrites a file
            // left there by an earlier run.
            string sciezka = Path.Combine(Path.GetTempPath(), nazwa);
            File.WriteAllText(sciezka, tresc);
            return sciezka;
        }

        [Fact]
        public void FileAddedReplacedOpenedAndDeleted()
        {
            using (frm_obiekt_file_lista forma = new frm_obiekt_file_lista())
            {
                forma.Show();
                Application.DoEvents();
                // An id of 0 makes plik_zapisz add a new row, while the real id passed further
                // down replaces that row in place.
                Krok(forma, "plik_zapisz", 0L, "Ankieta BHP", Plik("ankieta_v1.txt", "wersja 1"));
                // Listing with id 0 returns every stored file. Single fails if a row with this
                // name was already in the database.
                DataRow r = global::SQL.ObiektFile.pObiektFile_lst(App.SQLConnection, null, 0).Rows.Cast<DataRow>().Single(x => (string)x["nazwa"] == "Ankieta BHP");
                long id = (long)r["dane_id"];
                Assert.Equal("ankieta_v1.txt", r["plik"]);
                Assert.Contains(Grid(forma).Rows.Cast<DataGridViewRow>(), w => (long)w.Cells[0].Value == id);

                // Replace: the same row gets the new file's name and content.
                Krok(forma, "plik_zapisz", id, "Ankieta BHP", Plik("ankieta_v2.txt", "wersja 2"));
                // With a nonzero id the listing returns only that file's row.
                r = global::SQL.ObiektFile.pObiektFile_lst(App.SQLConnection, null, id).Rows[0];
                Assert.Equal("ankieta_v2.txt", r["plik"]);
                // WriteAllText wrote UTF-8, so decoding the stored bytes the same way gives the
                // text back.
                Assert.Equal("wersja 2", System.Text.Encoding.UTF8.GetString((byte[])r["dane"]));

                // Open: the stored content is written out to a file.
                string wynik = Path.Combine(Path.GetTempPath(), "ankieta_odczyt.txt");
                Assert.True((bool)Krok(forma, "plik_pobierz", id, wynik));
                Assert.Equal("wersja 2", File.ReadAllText(wynik));

                // Delete through the form's delete action, answering its question with Yes.
                DataGridView grid = Grid(forma);
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(w => (long)w.Cells[0].Value == id).Selected = true;
                // Only the target row is selected and the grid is made the active control before
                // the delete action runs.
                forma.ActiveControl = grid;
                // TestDb.Odpowiedz applies the first lambda to the MessageBoxForm the delete
                // action opens, answering its question with Yes.
                TestDb.Odpowiedz<Form>(f => f.DialogResult = DialogResult.Yes, () => forma.DellItemClick(forma, EventArgs.Empty),
                    f => f.GetType().Name == "MessageBoxForm");
                Assert.Equal(0, global::SQL.ObiektFile.pObiektFile_lst(App.SQLConnection, null, id).Rows.Count);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), w => (long)w.Cells[0].Value == id);
            }
        }

        [Fact]
        public void FileWithoutNameRefused()
        {
            using (frm_obiekt_file_lista forma = new frm_obiekt_file_lista())
            {
                forma.Show();
                // The count taken before the attempt lets the test show that nothing was added.
                int przed = global::SQL.ObiektFile.pObiektFile_lst(App.SQLConnection, null, 0).Rows.Count;
                string tytul = null;
                // A file named ".txt" gives an empty name, which the procedure refuses.
                TestDb.Odpowiedz<Form>(f => { tytul = f.Text; f.DialogResult = DialogResult.OK; },
                    () => Krok(forma, "plik_zapisz", 0L, Path.GetFileNameWithoutExtension(".txt"), Plik(".txt", "x")),
                    f => f.GetType().Name == "MessageBoxForm");
                // The box title shows that the save step is what refused the file.
                Assert.Equal("Zapis pliku", tytul);
                Assert.Equal(przed, global::SQL.ObiektFile.pObiektFile_lst(App.SQLConnection, null, 0).Rows.Count);
            }
        }
    }
}
