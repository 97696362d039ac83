/*
 * Takes PIT-11 forms through the package workflow of frm_plcpit_paczka_lista. A helper builds an
 * employee's yearly form and a package of that year. The package's private actions then sign it,
 * send it and fetch the receipt, and each step is checked by the form's status and the XML read
 * through PlcPitPaczka. The receipt and list printouts are opened from menu items and their data
 * sets inspected. A second test breaks the stored XML so sending is refused, and shows that
 * deleting the package frees its form. Each test uses its own year, so the year-wide lookups find
 * only its rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using static Personel.Tests.PitTests;

namespace Personel.Tests
{
    /// <summary>PIT declarations (frm_plcpit_paczka_lista): packages signed, sent to the gateway stand-in, receipts fetched and printed.</summary>
    public class PitPaczkaTests
    {
        /// <summary>An employee's PIT-11 of the year made in the tax ledger, and the list of packages of that year.</summary>
        static frm_plcpit_paczka_lista Paczki(string nazwisko, int rok, out long pit_id)
        {
            // Pracownik gives two closed lists in the year, so the new PIT-11 carries the sums of
            // those two.
            long p = Pracownik(nazwisko, rok);
            using (frm_plcpit_lista ledger = Okno(rok, p))
                ledger.AddItemClick(ledger, EventArgs.Empty);
            // Rows[0] is the form just made, since this employee has no other form in that year.
            pit_id = (long)PlcPit.pPlcPitPracownik_lst_pit(App.SQLConnection, null, p, rok, 0, 0, 0).Rows[0]["pit_id"];

            // The package list is returned still open; the caller owns it and disposes it.
            frm_plcpit_paczka_lista okno = new frm_plcpit_paczka_lista();
            okno.Show();
            Application.DoEvents();
            Pole<NumericUpDown>(okno, "nud_rok").Value = rok;
            // A new package takes the year's employee forms.
            TestDb.Odpowiedz<frm_plcpit_paczka_edit>(d =>
            {
                Pole<TextBox>(d, "txt_nazwa").Text = "PIT-11 " + rok;
                Pole<Button>(d, "btn_ok").PerformClick();
            }, () => okno.AddItemClick(okno, EventArgs.Empty));
            return okno;
        }

        static DataRow Pit(long pit_id)
        {
            // Rows[0] throws once the form no longer exists. The row carries the package link,
            // status, signed XML and reference number.
            return PlcPitPaczka.pPlcPitPaczka_lst_pit(App.SQLConnection, null, pit_id, 0, 0, 0, 0, 0, PS_Usr.UsrId).Rows[0];
        }

        [Fact]
        public void PackageSignedSentAndItsUpoFetchedAndPrinted()
        {
            long pit_id;
            using (frm_plcpit_paczka_lista okno = Paczki("Wysyłany", 2049, out pit_id))
            {
                // Single works because no other test uses this year.
                DataRow paczka = PlcPitPaczka.pPlcPitPaczka_lst(App.SQLConnection, null, 0, 2049, 0, 0, 0, PS_Usr.UsrId).Rows.Cast<DataRow>().Single();
                Assert.Equal(1, Convert.ToInt32(paczka["pit_ile"]));
                Assert.Equal((long)paczka["paczka_id"], Pit(pit_id)["paczka_id"]);

                // Signing moves the form to status 3 and stores a signed XML whose
                // Podpis/Podpisujacy holds the current user's name.
                Wywolaj(okno, "paczka_podpisz");
                DataRow pit = Pit(pit_id);
                Assert.Equal(3L, pit["status_id"]);
                string podpisany = pit["danexml_podpis"].ToString();
                Assert.Equal(PS_Usr.Nazwa, XElement.Parse(podpisany).Element("Podpis").Element("Podpisujacy").Value);

                Wywolaj(okno, "paczka_wyslij");
                pit = Pit(pit_id);
                string refnr = pit["refnr"].ToString();
                // The reference number returned on sending is 32 lowercase hex digits, and the
                // status becomes 4.
                Assert.Matches("^[0-9a-f]{32}$", refnr);
                Assert.Equal(4L, pit["status_id"]);

                Wywolaj(okno, "paczka_upo");
                pit = Pit(pit_id);
                Assert.Equal(5L, pit["status_id"]);
                Assert.IsType<DateTime>(pit["data_upo"]);
                XElement upo = XElement.Parse(PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, null, pit_id).Rows[0]["danexml_upo"].ToString());
                string skrot;
                // The receipt's SkrotZlozonejStruktury must equal a base64 SHA-256 of the signed
                // XML's UTF-8 bytes, computed here the same way.
                using (SHA256 sha = SHA256.Create()) skrot = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(podpisany)));
                Assert.Equal(refnr, upo.Element("NumerReferencyjny").Value);
                Assert.Equal(skrot, upo.Element("SkrotZlozonejStruktury").Value);

                Pole<ToolStripMenuItem>(okno, "tsmi_upo").PerformClick();
                Application.DoEvents();
                // Last picks the preview just opened, even while earlier ones are still open.
                RaportPodglad wydruk = Application.OpenForms.OfType<RaportPodglad>().Last();
                DataRow v4 = wydruk.DataSet.Tables["v4"].Rows[0];
                Assert.Equal(refnr, v4["NumerReferencyjny"]);
                Assert.Equal("1471 Urząd Skarbowy Warszawa-Mokotów", v4["Urzad"]);
                wydruk.Close();

                Pole<ToolStripMenuItem>(okno, "tsmi_lista").PerformClick();
                Application.DoEvents();
                wydruk = Application.OpenForms.OfType<RaportPodglad>().Last();
                Assert.Equal(refnr, wydruk.DataSet.Tables["lista"].Rows[0]["refnr"]);
                wydruk.Close();

                // A package with sent forms stays.
                Assert.Contains("wysłane", Komunikat(DialogResult.Yes, () => okno.DellItemClick(okno, EventArgs.Empty)));
            }
        }

        [Fact]
        public void MalformedDocumentRefusedByTheGatewayAndPackageDeleted()
        {
            long pit_id;
            using (frm_plcpit_paczka_lista okno = Paczki("Zepsuty", 2039, out pit_id))
            {
                // A cut-off XML is written straight into the table so that the sent document is
                // refused.
                TestDb.Sql("UPDATE dbo.PlcPit SET danexml = '<Deklaracja><Naglowek>' WHERE pit_id = @p", "@p", pit_id);
                Assert.Contains("poprawnym dokumentem XML", Komunikat(DialogResult.OK, () => Wywolaj(okno, "paczka_wyslij")));
                DataRow pit = Pit(pit_id);
                Assert.True(pit.IsNull("refnr"));
                // The refusal leaves no reference number, status_nr 400 and status 6.
                Assert.Equal((short)400, pit["status_nr"]);
                Assert.Equal(6L, pit["status_id"]);

                // With nothing sent, the delete answered with Yes goes through.
                Komunikat(DialogResult.Yes, () => okno.DellItemClick(okno, EventArgs.Empty));
            }
            Assert.Empty(PlcPitPaczka.pPlcPitPaczka_lst(App.SQLConnection, null, 0, 2039, 0, 0, 0, PS_Usr.UsrId).Rows);
            // The form itself stays, and its paczka_id returns to 0 once the package is deleted.
            Assert.Equal(0L, Pit(pit_id)["paczka_id"]);
        }
    }
}
