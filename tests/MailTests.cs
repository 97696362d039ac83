using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using RapidsBiznes;
using RapidsBiznes.Forms;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>E-mail mailings: the create form, the list, the sender (SMTP stand-in) and PDFfile.</summary>
    public class MailTests
    {
        static readonly string SmtpDir = Environment.GetEnvironmentVariable("PERSONEL_SMTP_DIR");

        /// <summary>
        /// GetField returns null for a wrong name, so a typo surfaces as a NullReferenceException
        /// here, and a wrong T as an InvalidCastException.
        /// </summary>
        static T Pole<T>(object o, string nazwa)
        {
            return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Exceptions thrown inside the invoked handler arrive wrapped in
        /// TargetInvocationException, not as their own type.
        /// </summary>
        static void Wywolaj(object o, string metoda, params object[] args)
        {
            o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static void Czekaj(Func<bool> warunek)
        {
            // Waits up to 30 seconds, pumping the message loop with DoEvents so work that reports
            // back on the UI thread can progress.
            DateTime koniec = DateTime.Now.AddSeconds(30);
            while (!warunek() && DateTime.Now < koniec) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // The condition is evaluated once more after the loop, so a timeout fails the test
            // instead of passing silently.
            Assert.True(warunek());
        }

        /// <summary>The settings the mailings use: the SMTP stand-in, no throttling, an owner password.</summary>
        static void Ustawienia()
        {
            PrcMailPrm.Update(App.SQLConnection, null, "127.0.0.1", "kadry@localhost", "", "",
                int.Parse(Environment.GetEnvironmentVariable("PERSONEL_SMTP_PORT") ?? "2525"), false, 0,
                "Pasek wynagrodzenia", "W zalaczeniu pasek.", false, "", "Stopka paska", new byte[0], "PIT", "", false,
                "Ewidencja czasu pracy", "W zalaczeniu ewidencja.", false, App.HashAlgoritm.Encrypt("wlasciciel"), 0);
        }

        /// <summary>A payroll list for 2026-11 with the given employees' entries (brutto, netto, do wypłaty).</summary>
        static long NowaLista(params object[] pozycje)
        {
            // Period 202611 is what later shows up as "2026-11" in subjects, PDFs and the
            // attachment file name.
            TestDb.Sql("INSERT INTO dbo.PlcLista (okres_id, okres_id_wyp, symbol, nazwa) VALUES (202611, 202611, 'LP/11', 'Lista testowa')");
            long lista_id = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            // The entries come flattened in groups of four: employee id, brutto, netto, do
            // wypłaty. A length that is not a multiple of four throws IndexOutOfRangeException;
            // twelve values give three rows.
            for (int i = 0; i < pozycje.Length; i += 4)
                TestDb.Sql("INSERT INTO dbo.PlcListaPoz (lista_id, pracownik_id, brutto, netto, wyplata) VALUES (@l, @p, @b, @n, @w)",
                    "@l", lista_id, "@p", pozycje[i], "@b", pozycje[i + 1], "@n", pozycje[i + 2], "@w", pozycje[i + 3]);
            return lista_id;
        }

        static long Pracownik(string nazwisko, string email, string pesel)
        {
            long id = TestDb.NowyPracownik(nazwisko, "Jan", pesel);
            // The e-mail is set separately because NowyPracownik takes none; an empty address is
            // how tests make a recipient that gets blocked.
            TestDb.Sql("UPDATE dbo.Pracownik SET email = @e WHERE pracownik_id = @p", "@e", email, "@p", id);
            return id;
        }

        /// <summary>A payslip mailing made through the create form; returns its mail_id.</summary>
        static long NowaWysylka(string temat, params object[] pozycje)
        {
            // Settings must exist before the form opens, since its default subject is asserted to
            // match them.
            Ustawienia();
            long lista_id = NowaLista(pozycje);
            using (frm_prc_mail_create okno = new frm_prc_mail_create(0, lista_id, 0, null))
            {
                okno.Show();
                Application.DoEvents();
                // Confirms the form prefilled the payslip subject from the settings before it is
                // overwritten.
                Assert.Equal("Pasek wynagrodzenia", Pole<TextBox>(okno, "txt_nazwa").Text);
                Pole<TextBox>(okno, "txt_nazwa").Text = temat;
                // Clicking OK saves the mailing; Mail_id is read while the form is still
                // undisposed.
                Pole<Button>(okno, "btn_ok").PerformClick();
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                return okno.Mail_id;
            }
        }

        static frm_prc_mail_lista Lista(long mail_id)
        {
            frm_prc_mail_lista okno = new frm_prc_mail_lista();
            okno.Show();
            Application.DoEvents();
            DataGridView grid = Pole<DataGridView>(okno, "dtg_lista");
            // As a click on the row: it becomes the current and the only selected row
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["dtg_lista_mail_id"].Value == mail_id).Cells["dtg_lista_nazwa"];
            // Focusing the grid makes the selection behave as after a real click, for handlers
            // that act on the selected row.
            okno.ActiveControl = grid;
            return okno;
        }

        /// <summary>Right-clicks the first row of the form's grid and returns the item of the context menu shown.</summary>
        static ToolStripItem Menu(Form okno, string grid, string pozycja)
        {
            DataGridView g = Pole<DataGridView>(okno, grid);
            // Uses the first selected row, so a row must already be selected; Lista and
            // PodgladZalacznikaZapisujePlik each ensure that.
            System.Drawing.Rectangle r = g.GetRowDisplayRectangle(g.SelectedRows[0].Index, false);
            // Calls the form's private grid handler, named grid plus "_MouseClick", with a right
            // click 5 pixels inside the row's top-left corner.
            Wywolaj(okno, grid + "_MouseClick", g, new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 5, 0));
            // ToolStripManager keeps weak references to its strips in a private static field
            // "toolstrips". The handler's context menu is taken as the last one still visible.
            var paski = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            ContextMenuStrip menu = paski.Select(w => w.Target).OfType<ContextMenuStrip>().Last(m => m.Visible);
            // Single fails if the menu lacks the item or shows it twice.
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == pozycja);
            // The menu is closed before returning; the item stays usable for PerformClick.
            menu.Close();
            return item;
        }

        /// <summary>Answers the first message box the action opens with the given result and closes any later one.</summary>
        static void Odpowiedzi(DialogResult pierwsza, Action akcja)
        {
            Form pierwszy = null;
            // A WinForms timer ticks on the UI thread, so it still fires while a message box runs
            // its own modal loop inside akcja.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Message boxes are recognised by their class name "MessageBoxForm"; the one
                // already answered is skipped so it is not closed twice.
                Form f = Application.OpenForms.OfType<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm" && x != pierwszy);
                if (f == null) return;
                // Setting DialogResult ends the modal box with that answer. Any later box, such as
                // an error report, is just closed.
                if (pierwszy == null) { pierwszy = f; f.DialogResult = pierwsza; }
                else f.Close();
            };
            timer.Start();
            // The timer is stopped in finally so it cannot answer boxes of a later test when akcja
            // throws.
            try { akcja(); } finally { timer.Stop(); timer.Dispose(); }
        }

        static string[] Odebrane(string adres)
        {
            // Reads every stored message and keeps those whose text contains the To header.
            // Messages from earlier tests stay, so each test uses its own address to make Single
            // meaningful.
            return Directory.GetFiles(Path.Combine(SmtpDir, "new")).Select(File.ReadAllText).Where(t => t.Contains("To: " + adres)).ToArray();
        }

        [Fact]
        public void PaskiGenerowaneZListyPlac()
        {
            Ustawienia();
            long p1 = Pracownik("Paskowy", "paskowy@localhost", "80010112345"), p2 = Pracownik("Bezadresowy", "", "");
            // p1 has two entries, which are expected to merge into one row. Brutto is 3000 + 500 =
            // 3500, and do wypłaty is 2100 + 400 = 2500.
            long lista_id = NowaLista(p1, 3000m, 2200m, 2100m, p1, 500m, 400m, 400m, p2, 1000m, 800m, 800m);
            long mail_id = 0; short blad = 0; string info = null;
            // blad is 0 on success, and mail_id comes back through ref for the queries below.
            DataTable poz = PrcMail.pPrcMailGenPaski(App.SQLConnection, null, ref mail_id, "Paski", lista_id, 0, "", false, PS_Usr.UsrId, ref blad, ref info);
            Assert.Equal(0, blad);
            // Two rows, one per employee, not one per list entry.
            Assert.Equal(2, poz.Rows.Count);
            DataRow r1 = poz.Select("pracownik_id = " + p1)[0];
            // The PESEL is expected as the PDF password of that employee.
            Assert.Equal("80010112345", r1["haslo"]);
            Assert.Contains("Wynagrodzenie brutto: 3500.00", r1["tekst"].ToString());
            Assert.Contains("Do wypłaty: 2500.00", r1["tekst"].ToString());
            DataTable lst = PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, mail_id, 0, 0, null);
            // The employee with an empty address is flagged as blocked, and the flag is also
            // expected on the mailing as a whole.
            Assert.True((bool)lst.Select("email = ''")[0]["czy_blokada"]);
            Assert.True((bool)PrcMail.pPrcMail_lst(App.SQLConnection, null, mail_id, PS_Usr.UsrId, 0, null, null, null).Rows[0]["czy_blokada"]);
        }

        [Fact]
        public void TworzenieDodajeZaszyfrowanyPdf()
        {
            long p = Pracownik("Pdfowy", "pdfowy@localhost", "90020254321");
            long mail_id = NowaWysylka("Paski listopad", p, 4000m, 3000m, 3000m);
            DataTable poz = PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, mail_id, 0, 0, null);
            Assert.True((bool)poz.Rows[0]["czy_zalacznik"]);
            byte[] pdf = (byte[])PrcMail.pPrcMail_lst_zalacznik(App.SQLConnection, null, (long)poz.Rows[0]["mailpoz_id"]).Rows[0]["zalacznik"];
            // Opening without a password must fail, which shows the attachment is encrypted.
            Assert.Throws<PdfReaderException>(() => PdfReader.Open(new MemoryStream(pdf), PdfDocumentOpenMode.Import));
            // The employee's PESEL opens it, and a payslip fits on one page.
            Assert.Equal(1, PdfReader.Open(new MemoryStream(pdf), "90020254321", PdfDocumentOpenMode.Import).PageCount);
            // The header (the subject), the payslip's lines and the footer each on a line of its own: the text
            // moves (Td) add up to heights that differ.
            var strona = PdfReader.Open(new MemoryStream(pdf), "90020254321", PdfDocumentOpenMode.Import).Pages[0];
            double y = 0;
            // Td moves are relative, so a running sum of their vertical operands gives each line's
            // absolute height; the regex captures that second operand.
            List<double> wysokosci = System.Text.RegularExpressions.Regex.Matches(System.Text.Encoding.ASCII.GetString(strona.Contents.CreateSingleContent().Stream.UnfilteredValue), @"\S+ (\S+) Td")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => y += double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture)).ToList();
            // No two text lines share a height, so none of header, payslip lines and footer
            // overprint each other.
            Assert.Equal(wysokosci.Count, wysokosci.Distinct().Count());
        }

        [Fact]
        public void TworzenieBezTematuOdmowione()
        {
            Ustawienia();
            int przed = TestDb.Sql("SELECT * FROM dbo.PrcMail").Rows.Count;
            // A time-sheet mailing for period 202611 for one picked employee; the subject is then
            // blanked.
            using (frm_prc_mail_create okno = new frm_prc_mail_create(0, 0, 202611, new RapidsBiznes.SQL.Typy.DDane(Pracownik("Bezte", "bezte@localhost", ""), "")))
            {
                okno.Show();
                Application.DoEvents();
                Pole<TextBox>(okno, "txt_nazwa").Text = "";
                string tytul = null;
                // The first form other than the create form is the warning box; its title is
                // captured and it is closed.
                TestDb.Odpowiedz<Form>(f => { tytul = f.Text; f.Close(); }, () => Pole<Button>(okno, "btn_ok").PerformClick(), f => f != okno);
                Assert.Equal("Brak wymaganego pola", tytul);
                Assert.NotEqual(DialogResult.OK, okno.DialogResult);
            }
            // The row count must not change: the refused save writes nothing.
            Assert.Equal(przed, TestDb.Sql("SELECT * FROM dbo.PrcMail").Rows.Count);
        }

        /// <summary>The text of a PDF's first page: the glyphs of each text operator read back through its fonts' ToUnicode maps.</summary>
        static string PdfTekst(byte[] pdf, string haslo)
        {
            PdfPage strona = PdfReader.Open(new MemoryStream(pdf), haslo, PdfDocumentOpenMode.Import).Pages[0];
            // Maps glyph codes to characters from each font's ToUnicode CMap.
            Dictionary<int, char> znaki = new Dictionary<int, char>();
            PdfDictionary fonty = strona.Resources.Elements.GetDictionary("/Font");
            // The regex matches three-code entries and keeps the first and third code. Only the
            // first code of a range is mapped, so each range is expected to cover one glyph.
            foreach (string font in fonty.Elements.Keys)
                foreach (Match m in Regex.Matches(fonty.Elements.GetDictionary(font).Elements.GetDictionary("/ToUnicode").Stream.ToString(), @"<(\w{4})>\s*<\w{4}>\s*<(\w{4})>"))
                    znaki[Convert.ToInt32(m.Groups[1].Value, 16)] = (char)Convert.ToInt32(m.Groups[2].Value, 16);
            // Tj strings hold two bytes per glyph, high byte first; bytes 0x00 0x2A give code 42.
            // A glyph missing from the map throws KeyNotFoundException. Lines are joined with
            // newlines.
            return string.Join("\n", ContentReader.ReadContent(strona).OfType<COperator>().Where(o => o.OpCode.Name == "Tj").Select(o => ((CString)o.Operands[0]).Value)
                .Select(g => new string(Enumerable.Range(0, g.Length / 2).Select(i => znaki[g[2 * i] << 8 | g[2 * i + 1]]).ToArray())));
        }

        [Fact]
        public void EwidencjaDlaWybranychPracownikow()
        {
            Ustawienia();
            long p = Pracownik("Ewidencyjny", "ewid@localhost", "77070712345");
            // A second employee with an address, who must not get an item, since only p is picked
            // below.
            Pracownik("Niewybrany", "niewyb@localhost", "");
            RcpTests.Dzien(p, new DateTime(2026, 11, 2), 8, 6, RcpTests.Absencja("EW"), 2);
            RcpTests.Dzien(p, new DateTime(2026, 11, 3), 8, 8);
            using (frm_prc_mail_create okno = new frm_prc_mail_create(0, 0, 202611, new RapidsBiznes.SQL.Typy.DDane(p, "Ewidencyjny Jan")))
            {
                okno.Show();
                Application.DoEvents();
                Assert.Equal("Ewidencja czasu pracy", Pole<TextBox>(okno, "txt_nazwa").Text);
                Pole<Button>(okno, "btn_ok").PerformClick();
                DataTable poz = PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, okno.Mail_id, 0, 0, null);
                // Single proves the mailing covers exactly the picked employee.
                Assert.Equal("Ewidencyjny Jan", poz.Rows.Cast<DataRow>().Single()["pracownik"]);
                Assert.True((bool)poz.Rows[0]["czy_zalacznik"]);
                string tekst = PdfTekst((byte[])PrcMail.pPrcMail_lst_zalacznik(App.SQLConnection, null, (long)poz.Rows[0]["mailpoz_id"]).Rows[0]["zalacznik"], "77070712345");
                Assert.Contains("2026-11-02       8.00     6.00  EW 2.00", tekst);
                Assert.Contains("2026-11-03       8.00     8.00", tekst);
                // The total adds the days: 8 + 8 = 16, 6 + 8 = 14, plus the 2.00 of the EW
                // absence.
                Assert.Contains("Razem           16.00    14.00  2.00", tekst);
            }
        }

        [Fact]
        public void ListaPokazujeWysylkeIPozycje()
        {
            long p = Pracownik("Listowy", "listowy@localhost", "");
            long mail_id = NowaWysylka("Lista test", p, 100m, 80m, 80m);
            using (frm_prc_mail_lista okno = Lista(mail_id))
            {
                DataGridView poz = Pole<DataGridView>(okno, "dtg_poz");
                // The list shows the employee as surname then first name.
                Assert.Equal("Listowy Jan", poz.Rows[0].Cells["dtg_poz_pracownik"].Value);
                Assert.Equal("listowy@localhost", poz.Rows[0].Cells["dtg_poz_email"].Value);
            }
        }

        [Fact]
        public void EdycjaZmieniaTemat()
        {
            long mail_id = NowaWysylka("Przed edycja", Pracownik("Edytowany", "edyt@localhost", ""), 100m, 80m, 80m);
            // The editor opens as a child of the main window
            App.OknoGlowne.Show();
            using (frm_prc_mail_lista okno = Lista(mail_id))
            {
                // EditItemClick is public and opens the create form as editor; Single fails if
                // none or several are open.
                okno.EditItemClick(okno, EventArgs.Empty);
                Application.DoEvents();
                frm_prc_mail_create edycja = Application.OpenForms.OfType<frm_prc_mail_create>().Single();
                Assert.Equal("Przed edycja", Pole<TextBox>(edycja, "txt_nazwa").Text);
                Pole<TextBox>(edycja, "txt_nazwa").Text = "Po edycji";
                Pole<Button>(edycja, "btn_ok").PerformClick();
                Application.DoEvents();
            }
            // The main window is hidden again so later tests start without it.
            App.OknoGlowne.Hide();
            Assert.Equal("Po edycji", PrcMail.pPrcMail_lst(App.SQLConnection, null, mail_id, PS_Usr.UsrId, 0, null, null, null).Rows[0]["nazwa"]);
        }

        [Fact]
        public void UsuniecieNiewyslanej()
        {
            long mail_id = NowaWysylka("Do usuniecia", Pracownik("Usuwany", "usuw@localhost", ""), 100m, 80m, 80m);
            // Mono's grid still holds the removed row as selected while the list merges it out, so
            // the list may report an error after the delete: that box is closed too
            using (frm_prc_mail_lista okno = Lista(mail_id))
                Odpowiedzi(DialogResult.Yes, () => okno.DellItemClick(okno, EventArgs.Empty));
            // Answering Yes to the confirmation removes the mailing, so its query returns no rows.
            Assert.Equal(0, PrcMail.pPrcMail_lst(App.SQLConnection, null, mail_id, PS_Usr.UsrId, 0, null, null, null).Rows.Count);
        }

        [Fact]
        public void WysylkaCalejWiadomosciPrzezSmtp()
        {
            long mail_id = NowaWysylka("Wysylka F4", Pracownik("Wysylany", "wysylany@localhost", "85050512345"), 100m, 80m, 80m,
                Pracownik("Zablokowany", "", ""), 100m, 80m, 80m);
            using (frm_prc_mail_lista okno = Lista(mail_id))
            {
                // Sending starts from the mailing's context menu and opens a frm_dok_close_info
                // progress window.
                Menu(okno, "dtg_lista", "Wyślij").PerformClick();
                Form info = Application.OpenForms.OfType<frm_dok_close_info>().Last();
                // Waits until the window reports the end; the exact text then tells success from
                // errors.
                Czekaj(() => ((frm_dok_close_info)info).Info.StartsWith("Wysyłanie wiadomości zakończone"));
                Assert.Equal("Wysyłanie wiadomości zakończone błędami", ((frm_dok_close_info)info).Info);
                info.Close();
            }
            // Only the recipient with an address gets a message.
            string wiadomosc = Odebrane("wysylany@localhost").Single();
            Assert.Contains("Subject: Wysylka F4", wiadomosc);
            // The attachment's name carries the list's period.
            Assert.Contains("pasek_2026-11.pdf", wiadomosc);
            Assert.Contains("JVBERi0", wiadomosc);
            // With the last argument true, only the delivered recipient's item is expected back.
            DataTable poz = PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, mail_id, 0, 0, true);
            Assert.Equal("wysylany@localhost", poz.Rows.Cast<DataRow>().Single()["email"]);
            // The mailing gets a send date once its run ends.
            Assert.True(PrcMail.pPrcMail_lst(App.SQLConnection, null, mail_id, PS_Usr.UsrId, 0, null, null, null).Rows[0]["data_wys"] is DateTime);
        }

        [Fact]
        public void NadawcaWysylaJednaPozycje()
        {
            long mail_id = NowaWysylka("Nadawca A5", Pracownik("Pojedynczy", "pojedynczy@localhost", ""), 100m, 80m, 80m);
            long mailpoz_id = (long)PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, mail_id, 0, 0, null).Rows[0]["mailpoz_id"];
            PrcMailSender nadawca = new PrcMailSender();
            // PrepareToSend is called before Send, as the list's send run would.
            nadawca.PrepareToSend(null);
            // The element carries the item's id in, and CzyBlad and Opis carry the outcome out.
            DokCloseInfoElementBase element = new DokCloseInfoElementBase { ID = mailpoz_id };
            nadawca.Send(element);
            Assert.False(element.CzyBlad, element.Opis);
            Assert.Equal("Wysłano", element.Opis);
            Assert.Contains("Subject: Nadawca A5", Odebrane("pojedynczy@localhost").Single());
            // Querying by mailpoz_id with mail_id 0 returns that single item.
            DataRow poz = PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, 0, mailpoz_id, 0, null).Rows[0];
            Assert.True(poz["data_wys"] is DateTime);
            // The item records who sent it, as PS_Usr.Nazwa.
            Assert.Equal(PS_Usr.Nazwa, poz["usr_wys"]);
        }

        /// <summary>Sends one item through the sender; returns the element with the outcome.</summary>
        static DokCloseInfoElementBase Wyslij(long mailpoz_id)
        {
            PrcMailSender nadawca = new PrcMailSender();
            nadawca.PrepareToSend(null);
            DokCloseInfoElementBase element = new DokCloseInfoElementBase { ID = mailpoz_id };
            nadawca.Send(element);
            return element;
        }

        static long Pozycja(long mail_id)
        {
            // The first item of the mailing; the tests using it create mailings with one
            // recipient.
            return (long)PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, mail_id, 0, 0, null).Rows[0]["mailpoz_id"];
        }

        // The placeholders of the subject and body are filled for each recipient: in his PDF's header and in the mail sent.
        [Fact]
        public void PolaWiadomosciWypelnianeDlaOdbiorcy()
        {
            Ustawienia();
            long p = Pracownik("Wstawiony", "wstawiony@localhost", "81010112345");
            long mail_id;
            using (frm_prc_mail_create okno = new frm_prc_mail_create(0, NowaLista(p, 100m, 80m, 80m), 0, null))
            {
                okno.Show();
                Application.DoEvents();
                // {pracownik} is expected as first name then surname ("Jan Wstawiony"), and
                // {okres} as "2026-11".
                Pole<TextBox>(okno, "txt_nazwa").Text = "Pasek {pracownik} {okres}";
                Pole<TextBox>(okno, "txt_tresc").Text = "Lista {lista}";
                Pole<Button>(okno, "btn_ok").PerformClick();
                mail_id = okno.Mail_id;
            }
            long poz = Pozycja(mail_id);
            // The filled subject also appears as the PDF's header.
            Assert.Contains("Pasek Jan Wstawiony 2026-11", PdfTekst((byte[])PrcMail.pPrcMail_lst_zalacznik(App.SQLConnection, null, poz).Rows[0]["zalacznik"], "81010112345"));
            Assert.False(Wyslij(poz).CzyBlad);
            string wiadomosc = Odebrane("wstawiony@localhost").Single();
            Assert.Contains("Subject: Pasek Jan Wstawiony 2026-11", wiadomosc);
            // {lista} becomes the list's symbol and name, "LP/11 Lista testowa".
            Assert.Contains("Lista LP/11 Lista testowa", wiadomosc);
        }

        // An attachment larger than the settings' limit (KB) is not sent, and the item says why.
        [Fact]
        public void ZaDuzyZalacznikNieWyslany()
        {
            long poz = Pozycja(NowaWysylka("Duzy zalacznik", Pracownik("Duzy", "duzy@localhost", ""), 100m, 80m, 80m));
            // A 1 KB limit, which the attachment exceeds; the settings row is shared, so finally
            // restores 0.
            TestDb.Sql("UPDATE dbo.PrcMailPrm SET dlugosc = 1");
            try
            {
                DokCloseInfoElementBase element = Wyslij(poz);
                Assert.True(element.CzyBlad);
                Assert.Contains("jest większy niż dopuszczalny (1 KB)", element.Opis);
            }
            finally { TestDb.Sql("UPDATE dbo.PrcMailPrm SET dlugosc = 0"); }
            // Nothing was delivered, and the item stays unsent with the reason stored in info_wys.
            Assert.Empty(Odebrane("duzy@localhost"));
            DataRow r = TestDb.Sql("SELECT data_wys, info_wys FROM dbo.PrcMailPoz WHERE mailpoz_id = @p", "@p", poz).Rows[0];
            Assert.Equal(DBNull.Value, r["data_wys"]);
            Assert.Contains("jest większy niż dopuszczalny", (string)r["info_wys"]);
        }

        // The mailing goes out from the sender address of its creating user's own mail settings.
        [Fact]
        public void WysylkaZAdresemUzytkownika()
        {
            long poz = Pozycja(NowaWysylka("Od uzytkownika", Pracownik("Odbiorca", "odbiorca@localhost", ""), 100m, 80m, 80m));
            // blad starts at -255, so reading 0 afterwards shows the call itself reported success.
            long id = 0; short blad = -255; string info = null;
            // Id 0 with the current user's id stores that user's own sender address.
            PrcMailUsr.pPrcMailUsr(App.SQLConnection, null, ref id, PS_Usr.UsrId, "wlasny@localhost", "", "", ref blad, ref info);
            Assert.Equal(0, blad);
            try { Assert.False(Wyslij(poz).CzyBlad); }
            finally { long minus = -id; PrcMailUsr.pPrcMailUsr(App.SQLConnection, null, ref minus, 0, "", "", "", ref blad, ref info); }
            // The From header comes from the user's own address instead of the settings' address.
            Assert.Contains("From: wlasny@localhost", Odebrane("odbiorca@localhost").Single());
        }

        [Fact]
        public void PodgladZalacznikaZapisujePlik()
        {
            long mail_id = NowaWysylka("Podglad F5", Pracownik("Podgladany", "podglad@localhost", ""), 100m, 80m, 80m);
            string plik = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "temp.pdf");
            // Deleted first so a file from an earlier run cannot satisfy the comparison;
            // File.Delete ignores a missing file.
            File.Delete(plik);
            using (frm_prc_mail_lista okno = Lista(mail_id))
            {
                // The item row must be selected, since Menu reads SelectedRows[0].
                Pole<DataGridView>(okno, "dtg_poz").Rows[0].Selected = true;
                ToolStripItem podglad = Menu(okno, "dtg_poz", "Podgląd załącznika");
                // No PDF viewer here: the error box of the viewer's start is closed
                TestDb.Odpowiedz<Form>(f => f.Close(), () => podglad.PerformClick(), f => f != okno);
            }
            long mailpoz_id = (long)PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, mail_id, 0, 0, null).Rows[0]["mailpoz_id"];
            // The preview writes the stored attachment's bytes unchanged.
            Assert.Equal((byte[])PrcMail.pPrcMail_lst_zalacznik(App.SQLConnection, null, mailpoz_id).Rows[0]["zalacznik"], File.ReadAllBytes(plik));
        }

        [Fact]
        public void PdfZHtmlZaszyfrowany()
        {
            string plik = Path.GetTempFileName();
            // Header, footer and owner password; the HTML below mixes Polish letters, bold, colour
            // and a line break.
            sBiznes.PDFfile pdf = new sBiznes.PDFfile("Nagłówek", "Stopka", "wlasciciel", null);
            pdf.CreateFile("<html><body><p style=\"font-weight:bold;color:#FF0000\">Zażółć<br>gęślą jaźń</p><p>Druga</p></body></html>");
            // "tajne" becomes the password needed to open the file.
            pdf.Encrypt("tajne");
            pdf.Save(plik);
            Assert.Throws<PdfReaderException>(() => PdfReader.Open(plik, PdfDocumentOpenMode.Import));
            Assert.Equal(1, PdfReader.Open(plik, "tajne", PdfDocumentOpenMode.Import).PageCount);
            File.Delete(plik);
        }

        /// <summary>HTML under Polish settings: a size with a decimal point, a br without a namespace, an entity, an inline
        /// tag and a background colour, then lines enough to fill the first page, none of them on the footer's line.</summary>
        [Fact]
        public void PdfZHtmlAkapityTekstemNadStopka()
        {
            // The culture is saved and restored in finally so later tests keep their own settings.
            System.Globalization.CultureInfo kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            MemoryStream ms = new MemoryStream();
            try
            {
                // pl-PL uses a decimal comma, so "10.5px" checks that sizes parse regardless of
                // the thread's culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
                sBiznes.PDFfile pdf = new sBiznes.PDFfile("Nagłówek", "Stopka", "wlasciciel", null);
                pdf.CreateFile("<html><body><p style=\"font-size:10.5px\">A &amp; B<br>C <b>x</b></p><p style=\"background-color:#FFFF00\">Druga</p>"
                    + string.Concat(Enumerable.Repeat("<p>Wiersz</p>", 80)) + "</body></html>");
                pdf.Save(ms, false);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = kultura; }
            // Each text operator of the first page with its baseline (moved by Td) and the fill colour (rg) in force.
            double y = 0; string kolor = "";
            List<Tuple<double, string, string>> linie = new List<Tuple<double, string, string>>();
            foreach (COperator o in ContentReader.ReadContent(PdfReader.Open(ms, PdfDocumentOpenMode.Import).Pages[0]).OfType<COperator>())
                if (o.OpCode.Name == "Td") y += o.Operands[1] is CReal ? ((CReal)o.Operands[1]).Value : ((CInteger)o.Operands[1]).Value;
                else if (o.OpCode.Name == "rg") kolor = string.Join(" ", o.Operands.Select(x => x.ToString()));
                else if (o.OpCode.Name == "Tj") linie.Add(Tuple.Create(y, ((CString)o.Operands[0]).Value, kolor));
            // The footer is drawn first, then the header, then the content.
            List<Tuple<double, string, string>> tresc = linie.Skip(2).ToList();
            Assert.Equal(new[] { "A & B", "C x", "Druga" }, tresc.Take(3).Select(l => l.Item2));
            // "Druga" has a yellow background but its text is expected in black.
            Assert.Equal("0 0 0", tresc[2].Item3);
            // linie[0] is the footer, so every content baseline must be at least 10.5 above it;
            // footer at 30 means no line below 40.5. The 0.001 allows for rounding.
            Assert.All(tresc, l => Assert.True(l.Item1 >= linie[0].Item1 + 10.5 - 0.001, l.Item1.ToString()));
        }
    }
}
