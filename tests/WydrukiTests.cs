/*
 * Prepares two employee-list reports against an owner window and checks the data sets they fill.
 * One report copies a table passed in, with a title and headings; the other derives jubilees from
 * hire dates in the test database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Raports;
using Xunit;

namespace Personel.Tests
{
    /// <summary>B38: the printouts of the employee list (frm_pracownik_lista), read from their data sets.</summary>
    public class WydrukiTests
    {
        /// <summary>The employee list prints the rows it is given under the title and column headers passed in.</summary>
        [Fact]
        public void ListaPracownikow()
        {
            // The input table is built in memory, and the empty strings leave its other columns
            // blank.
            var tbl = new ds_personel.PrcListaDataTable();
            tbl.AddPrcListaRow("P1", "Listowy Jan", "", "", "", "");
            tbl.AddPrcListaRow("P2", "Listowa Anna", "", "", "", "");
            using (Form okno = new Form())
            {
                okno.Show();
                // The title and column headings are constructor arguments, and PrepareRaport
                // stamps them on every row it copies.
                var rap = new WdrPrcLista(okno, tbl, "Lista obecności", "Podpis", "Uwagi", "");
                rap.PrepareRaport();
                var lista = ((ds_personel)rap.DataSet).PrcLista;
                Assert.Equal(new[] { "Listowy Jan", "Listowa Anna" }, lista.Rows.Cast<DataRow>().Select(r => (string)r["pracownik"]));
                Assert.All(lista.Rows.Cast<DataRow>(), r => Assert.Equal("Lista obecności", r["tytul"]));
                Assert.Equal("Podpis", lista[0]["kolumna1"]);
                // The input table's tytul stays empty, so the report fills its own table and does
                // not write into the one it was given.
                Assert.Equal("", tbl[0]["tytul"]);
            }
        }

        /// <summary>Jubilees at 20, 25, ... years of service; without "all" only those due in the year or the next.</summary>
        [Fact]
        public void Jubileusz()
        {
            long a = TestDb.NowyPracownik("Jubilat", "Adam");
            long b = TestDb.NowyPracownik("Mlodszy", "Bogdan");
            long c = TestDb.NowyPracownik("Starszy", "Cezary");
            // a reaches 20 years in the report year, and b reaches 20 four years later. c passed
            // 25 two years before the report year and reaches 30 three years after it.
            TestDb.Sql("UPDATE dbo.Pracownik SET data_zatr = '2011-03-15' WHERE pracownik_id = @id", "@id", a);
            TestDb.Sql("UPDATE dbo.Pracownik SET data_zatr = '2015-06-01' WHERE pracownik_id = @id", "@id", b);
            TestDb.Sql("UPDATE dbo.Pracownik SET data_zatr = '2004-02-01' WHERE pracownik_id = @id", "@id", c);
            using (Form okno = new Form())
            {
                okno.Show();
                // true lists every employee's next jubilee; false lists only those due in the year
                // or the next.
                var wszyscy = new WdrPrcJubileusz(okno, 2031, true);
                var biezacy = new WdrPrcJubileusz(okno, 2031, false);
                wszyscy.PrepareRaport();
                biezacy.PrepareRaport();
                // The rows are narrowed to the three ids, since the table also covers other
                // employees in the database.
                DataRow[] w = ((ds_personel)wszyscy.DataSet).Jubileusz.Rows.Cast<DataRow>().Where(r => new[] { a, b, c }.Contains((long)r["pracownik_id"])).ToArray();
                DataRow[] t = ((ds_personel)biezacy.DataSet).Jubileusz.Rows.Cast<DataRow>().Where(r => new[] { a, b, c }.Contains((long)r["pracownik_id"])).ToArray();
                Assert.Equal(3, w.Length);
                DataRow ra = w.Single(r => (long)r["pracownik_id"] == a);
                Assert.Equal(20, ra["lata"]);
                // The jubilee date is the anniversary of the hire day in the report year.
                Assert.Equal(new DateTime(2031, 3, 15), ra["data_jubileuszu"]);
                Assert.Equal(20, w.Single(r => (long)r["pracownik_id"] == b)["lata"]);
                // c's 25th anniversary has already passed, so the next jubilee listed is 30.
                Assert.Equal(30, w.Single(r => (long)r["pracownik_id"] == c)["lata"]);
                // Only a is due within the year or the next; b and c fall later.
                Assert.Equal(new[] { a }, t.Select(r => (long)r["pracownik_id"]));
            }
        }
    }
}
