/*
 * Runs a PIT-11 mailing end to end. The payroll mail settings are written through
 * PrcMailPrm.Update, and an employee with an address gets a PIT-11 in the tax ledger. A package of
 * that year is made in frm_plcpit_paczka_lista, and its mail action opens frm_prc_mail_create. The
 * stored mail, its position and its encrypted PDF attachment are read back. PrcMailSender then
 * sends the position, and the delivered message is found as a file under PERSONEL_SMTP_DIR.
 * Helpers come from PitTests through the static using.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using RapidsBiznes;
using RapidsBiznes.Forms;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using static Personel.Tests.PitTests;

namespace Personel.Tests
{
    /// <summary>PITs mailed to employees: the mailing made from a package (frm_plcpit_paczka_lista) and sent through the SMTP stand-in.</summary>
    public class PitMailTests
    {
        [Fact]
        public void PitPaczkiWyslanyEmailemZZaszyfrowanymPdf()
        {
            // The SMTP port comes from PERSONEL_SMTP_PORT and falls back to 2525. The PIT subject
            // given here is the one the mail form is expected to show later.
            PrcMailPrm.Update(App.SQLConnection, null, "127.0.0.1", "kadry@localhost", "", "",
                int.Parse(Environment.GetEnvironmentVariable("PERSONEL_SMTP_PORT") ?? "2525"), false, 0,
                "Pasek wynagrodzenia", "W zalaczeniu pasek.", false, "", "Stopka paska", new byte[0], "PIT-11 za rok 2037", "W zalaczeniu PIT-11.", false,
                "Ewidencja czasu pracy", "W zalaczeniu ewidencja.", false, App.HashAlgoritm.Encrypt("wlasciciel"), 0);
            // An employee with an address and his PIT-11 of 2037 (PESEL 80010112345) in a new package.
            long p = Pracownik("Pitowy", 2037);
            TestDb.Sql("UPDATE dbo.Pracownik SET email = 'pitowy@localhost' WHERE pracownik_id = @p", "@p", p);
            // The ledger's add action, with the employee selected, creates his PIT-11; the using
            // closes the ledger right after.
            using (frm_plcpit_lista ledger = Okno(2037, p))
                ledger.AddItemClick(ledger, EventArgs.Empty);

            long mail_id;
            // The main window is shown while the package and mail forms are used, and hidden again
            // once they are closed.
            App.OknoGlowne.Show();
            using (frm_plcpit_paczka_lista okno = new frm_plcpit_paczka_lista())
            {
                okno.Show();
                Application.DoEvents();
                Pole<NumericUpDown>(okno, "nud_rok").Value = 2037;
                TestDb.Odpowiedz<frm_plcpit_paczka_edit>(d =>
                {
                    Pole<TextBox>(d, "txt_nazwa").Text = "PIT-11 2037";
                    Pole<Button>(d, "btn_ok").PerformClick();
                }, () => okno.AddItemClick(okno, EventArgs.Empty));

                // The action of the package's context menu (shown with the mail licence feature).
                Wywolaj(okno, "paczka_mail");
                Application.DoEvents();
                // Single fails unless the mail action left exactly one frm_prc_mail_create open.
                frm_prc_mail_create mail = Application.OpenForms.OfType<frm_prc_mail_create>().Single();
                Assert.Equal("PIT-11 za rok 2037", Pole<TextBox>(mail, "txt_nazwa").Text);
                Pole<Button>(mail, "btn_ok").PerformClick();
                Application.DoEvents();
                Assert.Equal(DialogResult.OK, mail.DialogResult);
                mail_id = mail.Mail_id;
            }
            App.OknoGlowne.Hide();

            // czy_pit marks the mail as one made from a PIT package.
            Assert.True((bool)PrcMail.pPrcMail_lst(App.SQLConnection, null, mail_id, PS_Usr.UsrId, 0, null, null, null).Rows[0]["czy_pit"]);
            DataRow poz = PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, mail_id, 0, 0, null).Rows.Cast<DataRow>().Single();
            Assert.Equal("pitowy@localhost", poz["email"]);
            Assert.True((bool)poz["czy_zalacznik"]);
            byte[] pdf = (byte[])PrcMail.pPrcMail_lst_zalacznik(App.SQLConnection, null, (long)poz["mailpoz_id"]).Rows[0]["zalacznik"];
            // The attachment opens only with the password the employee was created with, and it
            // holds one page.
            Assert.Equal(1, PdfReader.Open(new MemoryStream(pdf), "80010112345", PdfDocumentOpenMode.Import).PageCount);

            PrcMailSender nadawca = new PrcMailSender();
            // PrepareToSend is called once before Send. The element carries the mail position id
            // and gets CzyBlad and Opis back, and Opis becomes the failure text.
            nadawca.PrepareToSend(null);
            DokCloseInfoElementBase element = new DokCloseInfoElementBase { ID = (long)poz["mailpoz_id"] };
            nadawca.Send(element);
            Assert.False(element.CzyBlad, element.Opis);
            // Each received message lies as a file in the new folder; the one for the employee is
            // picked by its To header.
            string wiadomosc = Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("PERSONEL_SMTP_DIR"), "new"))
                .Select(File.ReadAllText).Single(t => t.Contains("To: pitowy@localhost"));
            Assert.Contains("Subject: PIT-11 za rok 2037", wiadomosc);
            Assert.Contains("pit_2037.pdf", wiadomosc);
            Assert.Contains("JVBERi0", wiadomosc);

            // The attachment text: the form's stored amounts of the two closed lists with costs.
            long paczka_id = (long)PlcPitPaczka.pPlcPitPaczka_lst(App.SQLConnection, null, 0, 2037, 0, 0, 0, PS_Usr.UsrId).Rows[0]["paczka_id"];
            long mail2_id = 0; short blad = 0; string info = null;
            // Calling the generating procedure directly shows the text the attachment is built
            // from. mail2_id starts at 0, and the ref arguments return the new id, an error code
            // and info.
            DataRow r = PrcMail.pPrcMailGenPit(App.SQLConnection, null, ref mail2_id, "PIT", paczka_id, 0, "", false, PS_Usr.UsrId, ref blad, ref info).Rows[0];
            Assert.Equal(0, blad);
            Assert.Equal("80010112345", r["haslo"]);
            Assert.Contains("PIT-11 za rok 2037", r["tekst"].ToString());
            // 10000.00 and 560.00 are the year's two closed lists summed: 2 × 5000 and 2 × 280.
            // The open list and the next year's list are left out.
            Assert.Contains("Przychód: 10000.00", r["tekst"].ToString());
            Assert.Contains("Zaliczka na podatek: 560.00", r["tekst"].ToString());
        }
    }
}
