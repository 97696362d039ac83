/*
 * Exercises the e-ZLA certificate list form end to end. Certificates are written as XML files into
 * the folder named by PERSONEL_EZLA_FOLDER and downloaded through the form's date, login and
 * password fields. They are then edited, deleted, turned into an allowance and printed. Each test
 * first empties the folder so that a download sees only its own files, and it checks stored rows
 * by certificate number. Pokaz, Pole, Zaznacz, Zasilki and Podglad come from ZasilekTests through
 * the static import, and TestDb.Odpowiedz answers the windows that a click opens.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Forms;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using static Personel.Tests.ZasilekTests;

namespace Personel.Tests
{
    /// <summary>e-ZLA certificates (menu "Lista e-ZLA"): downloaded from the ZUS service stand-in through the form.</summary>
    public class ZlaTests
    {
        /// <summary>Empties the e-ZLA stand-in's folder, so a download sees only the test's own certificates.</summary>
        static void Wyczysc()
        {
            // Every file in the folder is deleted, so certificates written by an earlier test are
            // not downloaded again; Directory.GetFiles throws if the variable is not set.
            foreach (string plik in Directory.GetFiles(Environment.GetEnvironmentVariable("PERSONEL_EZLA_FOLDER")))
                File.Delete(plik);
        }

        /// <summary>Puts a certificate into the e-ZLA stand-in's folder.</summary>
        static void Zaswiadczenie(string numer, DateTime wyst, string pesel, DateTime od, DateTime @do)
        {
            // The file is named after the certificate number, so writing the same number twice
            // overwrites it; dates are written as yyyy-MM-dd, and the series, the code A and the
            // zero hospital flag are the same for every certificate.
            File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("PERSONEL_EZLA_FOLDER"), numer + ".xml"),
                "<zla><seria>ZX</seria><numer>" + numer + "</numer><data_wyst>" + wyst.ToString("yyyy-MM-dd") + "</data_wyst>" +
                "<pesel>" + pesel + "</pesel><nazwisko>Zwolniony</nazwisko><imie>Jan</imie><data_od>" + od.ToString("yyyy-MM-dd") + "</data_od>" +
                "<data_do>" + @do.ToString("yyyy-MM-dd") + "</data_do><kod>A</kod><szpital>0</szpital></zla>");
        }

        static DataRow Wiersz(string numer)
        {
            // Lists every certificate visible to the current user and filters the table by number;
            // SingleOrDefault gives null when the certificate was not stored and throws if the
            // number appears twice.
            return PrcAbsZla.pPrcAbsZla_lst(App.SQLConnection, 0, PS_Usr.UsrId).Select("numer = '" + numer + "'").SingleOrDefault();
        }

        /// <summary>The list form after downloading the certificates issued since dataOd with this password; returns the message shown.</summary>
        static string Pobierz(frm_prc_abs_zla_lista frm, DateTime dataOd, string haslo)
        {
            // The fields are set before the download button is clicked; the login never changes,
            // so only the password decides whether the service accepts the request.
            Pole<DateTimePicker>(frm, "dtp_data_od").Value = dataOd;
            Pole<TextBox>(frm, "txt_login").Text = "platnik";
            Pole<TextBox>(frm, "txt_haslo").Text = haslo;
            string komunikat = null;
            // Odpowiedz runs the click and answers the first form whose type name contains
            // MessageBox; the box's text is read from its private msgbox_text field by reflection
            // and the box is closed so that the click can return, and komunikat stays null if no
            // box appears.
            TestDb.Odpowiedz<Form>(mb => { komunikat = (string)mb.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mb); mb.Close(); },
                () => Pole<Button>(frm, "btn_pobierz").PerformClick(), f => f.GetType().Name.Contains("MessageBox"));
            return komunikat;
        }

        /// <summary>
        /// Opens a new list form and selects the certificate's row by zla_id, because the edit,
        /// delete, allowance and print actions work on the selected row; the long cast throws when
        /// Wiersz returns null because the certificate was never stored.
        /// </summary>
        static frm_prc_abs_zla_lista Lista(string numer)
        {
            var frm = new frm_prc_abs_zla_lista();
            Pokaz(frm);
            Zaznacz(Pole<DataGridView>(frm, "dtg_lista"), (long)Wiersz(numer)["zla_id"]);
            return frm;
        }

        /// <summary>
        /// Stores one certificate through a real download: the folder is cleared, the certificate
        /// gets od as its issue date, and the download asks for certificates from od, so the
        /// message must report exactly one; on any other count the assertion shows the message.
        /// </summary>
        static void Importuj(string numer, string pesel, DateTime od, DateTime @do)
        {
            Wyczysc();
            Zaswiadczenie(numer, od, pesel, od, @do);
            var frm = new frm_prc_abs_zla_lista();
            Pokaz(frm);
            string komunikat = Pobierz(frm, od, "ezla-haslo");
            frm.Close();
            Assert.True(komunikat.StartsWith("Pobrano zaświadczeń: 1"), komunikat);
        }

        [Fact]
        public void PobraneZaswiadczeniaWystawioneOdDaty()
        {
            // The employee has the same PESEL as both certificates, so a downloaded certificate
            // can be linked to this employee's id.
            long prc = TestDb.NowyPracownik("Zwolniony", "Jan", "90010100011");
            Wyczysc();
            Zaswiadczenie("200001", new DateTime(2025, 2, 10), "90010100011", new DateTime(2025, 2, 10), new DateTime(2025, 2, 20));
            Zaswiadczenie("200002", new DateTime(2025, 1, 5), "90010100011", new DateTime(2025, 1, 5), new DateTime(2025, 1, 9));
            var frm = new frm_prc_abs_zla_lista();
            Pokaz(frm);

            // A wrong password must be refused with the login message and must store nothing; it
            // is tried before the right password so that a later success cannot hide a stored row.
            string odmowa = Pobierz(frm, new DateTime(2025, 2, 1), "zle-haslo");
            Assert.True(odmowa.Contains("Nieprawidłowy login lub hasło"), odmowa);
            Assert.Null(Wiersz("200001"));

            // With 2025-02-01 as the date, certificate 200001 (issued 2025-02-10) is stored and
            // 200002 (issued 2025-01-05) is not; the count in the message is not checked here.
            Assert.StartsWith("Pobrano zaświadczeń:", Pobierz(frm, new DateTime(2025, 2, 1), "ezla-haslo"));
            DataRow z = Wiersz("200001");
            Assert.Equal(prc, z["pracownik_id"]);
            Assert.Equal(new DateTime(2025, 2, 10), z["n_data_od"]);
            Assert.Null(Wiersz("200002"));
            // The grid must list the new number without the form being reopened.
            Assert.Contains(Pole<DataGridView>(frm, "dtg_lista").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["dtg_lista_numer"].Value == "200001");
            frm.Close();
        }

        [Fact]
        public void DatyZmienioneIZaswiadczenieUsuniete()
        {
            Importuj("200011", "", new DateTime(2025, 3, 1), new DateTime(2025, 3, 14));
            var frm = Lista("200011");
            // The date range dialog is answered with 3–10 March and OK, which narrows the imported
            // 1–14 March range; the stored n_data_od and n_data_do must then hold the edited
            // dates.
            TestDb.Odpowiedz<frm_data_zakres>(d => { d.SetDates(new DateTime(2025, 3, 3), new DateTime(2025, 3, 10)); d.DialogResult = DialogResult.OK; },
                () => frm.EditItemClick(frm, EventArgs.Empty));
            Assert.Equal(new DateTime(2025, 3, 3), Wiersz("200011")["n_data_od"]);
            Assert.Equal(new DateTime(2025, 3, 10), Wiersz("200011")["n_data_do"]);

            // The row is selected again by id before deletion, and the confirmation box titled
            // Usuwanie is answered Yes; after that the certificate no longer lists.
            Zaznacz(Pole<DataGridView>(frm, "dtg_lista"), (long)Wiersz("200011")["zla_id"]);
            TestDb.Odpowiedz<Form>(mb => mb.DialogResult = DialogResult.Yes, () => frm.DellItemClick(frm, EventArgs.Empty), f => f.Text == "Usuwanie");
            Assert.Null(Wiersz("200011"));
            frm.Close();
        }

        [Fact]
        public void ZasilekUtworzonyZZaswiadczenia()
        {
            // PracownikZPlacami from ZasilekTests creates an employee with pay, and the
            // certificate carries this employee's PESEL, so the download links the two.
            long prc = PracownikZPlacami("Zasilkowy", "90010100022");
            Importuj("200021", "90010100022", new DateTime(2024, 1, 8), new DateTime(2024, 1, 19));
            var frm = Lista("200021");
            // Creating an allowance from the selected certificate must store exactly one allowance
            // with the certificate's dates, its zla_id and the monthly rate 4314.50, and it opens
            // the allowance editor as an MDI child of the main window.
            frm.AddPodItemClick(frm, EventArgs.Empty);

            DataRow z = Zasilki(prc).Rows.Cast<DataRow>().Single();
            Assert.Equal(new DateTime(2024, 1, 8), z["zasilek_od"]);
            Assert.Equal(new DateTime(2024, 1, 19), z["zasilek_do"]);
            Assert.Equal(4314.50m, z["stawkam"]);
            Assert.Equal(Wiersz("200021")["zla_id"], z["zla_id"]);
            Assert.True((bool)z["czy_alkohol"]);   // the certificate's code A
            // The editor is found by the allowance's id and closed, so no window from this test
            // stays open.
            var edit = App.OknoGlowne.MdiChildren.OfType<frm_prc_abs_zasilek_edit>().Single(f => f.Zasilek_id == (long)z["zasilek_id"]);
            edit.Close();
            frm.Close();
        }

        [Fact]
        public void WydrukZaswiadczenia()
        {
            Importuj("200031", "", new DateTime(2025, 4, 1), new DateTime(2025, 4, 4));
            var frm = Lista("200031");
            // Printing opens a preview; Podglad returns its data set, and the zla table must hold
            // only the printed certificate with its number and end date.
            frm.PrintItemClick(frm, EventArgs.Empty);
            DataRow r = ((ds_zasilek)Podglad()).zla.Rows.Cast<DataRow>().Single();
            Assert.Equal("200031", r["numer"]);
            Assert.Equal(new DateTime(2025, 4, 4), r["data_do"]);
            frm.Close();
        }
    }
}
