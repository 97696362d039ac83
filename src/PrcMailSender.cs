/*
 * Sends one queued e-mail per call, reading the message row and recording the outcome back in the
 * database queue. PrepareToSend must run first: it loads the mail settings and builds the SMTP
 * client that Send then reuses for every message. Send fetches the row through the main window's
 * thread, checks the address and attachment size, waits out the per-minute rate limit, sends, and
 * writes the result back in a transaction. Failures are not thrown to the caller; they are stored
 * on the passed element as an error flag, a description and the exception.
 */
using System;
using RapidsBiznes;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using System.IO;
using System.Net.Mail;
using System.Net.Configuration;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule
{
    public class PrcMailSender
    {
        #region Variables

        public static string ContextMenuText { get { return "Wyślij"; } }
        public static System.Drawing.Image ContextMenuImage { get { return Properties.Resources.e_mail; } }

        /// <summary>
        /// Time of the last send attempt, kept across calls; starting at MinValue means the first
        /// message never waits.
        /// </summary>
        DateTime _last_send_time = DateTime.MinValue;

        SQL.PrcMailPrm _parametrySys;
        SmtpClient client;

        #endregion Variables

        #region Public

        /// <summary>
        /// Loads the settings from the database and creates the client with the server address and
        /// the port taken from Serwer_pop3. TLS 1.2 is added to the process-wide protocol set
        /// without removing protocols already enabled.
        /// </summary>
        public void PrepareToSend(System.Windows.Forms.Form form)
        {
            _parametrySys = null;
            client = null;

            _parametrySys = SQL.PrcMailPrm.Get(App.SQLConnection);
            client = new System.Net.Mail.SmtpClient(_parametrySys.Serwer_adres, _parametrySys.Serwer_pop3);
            client.EnableSsl = _parametrySys.Serwer_ssl;
            if ((System.Net.ServicePointManager.SecurityProtocol & System.Net.SecurityProtocolType.Tls12) == 0)
                System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
        }
        /// <summary>
        /// Metoda wysyła wiadomość z kolejki
        /// </summary>
        /// <param name="obj">obiekt wiadomości</param>
        public void Send(RapidsBiznes.Forms.DokCloseInfoElement obj)
        {
            DataRow row = null;
            // Runs on the thread owning the main window and blocks until done. When the row cannot
            // be read, row stays null, so sending is skipped and only the queue update below runs.
            RapidsBiznes.App.OknoGlowne.Invoke((MethodInvoker)delegate
            {
                try
                {
                    DataTable tbl = SQL.PrcMail.pPrcMailOutGet(App.SQLConnection, null, ((RapidsBiznes.Classes.IiD)obj).ID);
                    if (tbl.Rows.Count < 1)
                        throw new ArgumentOutOfRangeException("Procedura pPrcMailOutGet zwróciła niepopraną liczbę wyników (" + tbl.Rows.Count + ")");
                    row = tbl.Rows[0];
                }
                catch (Exception ex)
                {
                    App.Debug("Błąd pobierania wiadomości", ex);
                    obj.CzyBlad = true;
                    obj.Opis = "Błąd pobierania wiadomości" + ex.Message;
                    obj.Exception = ex;
                }
            });

            // obsługa wysyłania
            if (row != null)
            {
                if (string.IsNullOrEmpty(row["email"].ToString()))
                {
                    obj.CzyBlad = true;
                    obj.Opis = "Brak adresu e-mail";
                }
                // An attachment larger than the settings allow (Dlugosc, in KB; 0 = no limit) is not sent.
                else if (_parametrySys.Dlugosc > 0 && row["zalacznik"] is byte[] && ((byte[])row["zalacznik"]).Length > _parametrySys.Dlugosc * 1024L)
                {
                    obj.CzyBlad = true;
                    // Example: with Dlugosc 500 the limit is 512000 bytes; the size shown rounds
                    // up, so a 512001-byte file reports (512001 + 1023) / 1024 = 501 KB.
                    obj.Opis = "Załącznik (" + ((((byte[])row["zalacznik"]).Length + 1023) / 1024) + " KB) jest większy niż dopuszczalny (" + _parametrySys.Dlugosc + " KB)";
                }
                else
                {
                    MemoryStream memoryFile = null;
                    try
                    {
                        // Credentials are set only when the row names a user, with the stored
                        // password decrypted; otherwise the client keeps whatever credentials it
                        // already had from earlier calls.
                        if (!string.IsNullOrEmpty(row["serwer_user"].ToString()))
                        {
                            this.client.UseDefaultCredentials = false;
                            this.client.Credentials = new System.Net.NetworkCredential(row["serwer_user"].ToString(), string.IsNullOrEmpty(row["serwer_haslo"].ToString()) ? "" : App.HashAlgoritm.Decrypt(row["serwer_haslo"].ToString()));
                        }

                        MailMessage message = new MailMessage(row["serwer_email"].ToString(), row["email"].ToString(), row["temat"].ToString(), row["tresc"].ToString());

                        if (row["zalacznik"] is byte[])
                        {
                            // The stream backs the attachment until the send finishes, so it is
                            // disposed only after client.Send or in the catch block.
                            memoryFile = new MemoryStream((byte[])row["zalacznik"]);
                            System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(memoryFile, row["zalacznik_nazwa"].ToString());
                            message.Attachments.Add(attachment);
                        }
                        message.IsBodyHtml = (bool)row["czy_html"];

                        // opóźnienie pomędzy wysyłanymi wiadomościami
                        if (_parametrySys.Serwer_limit > 0)
                            while (DateTime.Now < _last_send_time.AddSeconds((60 / _parametrySys.Serwer_limit) + 1))
                                Thread.Sleep(300);
                        // Example of the wait above: Serwer_limit 20 gives 60 / 20 + 1 = 4 seconds
                        // between sends, checked every 300 ms on the thread calling Send.
                        _last_send_time = DateTime.Now;
                        client.Send(message);

                        if (memoryFile != null)
                            memoryFile.Dispose();
                    }
                    catch (Exception ex)
                    {
                        if (memoryFile != null)
                            memoryFile.Dispose();

                        App.Debug("Błąd wysyłania wiadomości na adres " + row["email"].ToString(), ex);

                        // The inner exception, when present, replaces the outer one in the
                        // description and on the element.
                        if (ex.InnerException != null)
                            ex = ex.InnerException;
                        obj.CzyBlad = true;
                        obj.Opis = "Błąd wysyłania wiadomości. " + ex.Message;
                        obj.Exception = ex;
                    }
                }
            }

            // aktualizacja danych w kolejce
            RapidsBiznes.App.OknoGlowne.Invoke((MethodInvoker)delegate
            {
                SqlTransaction transaction = null;
                try
                {
                    transaction = App.SQLConnection.BeginTransaction();

                    // aktualizacja pól w kolejce
                    short statId = 0; string statText = "";
                    // The sent time is written only when no error was recorded; Opis is stored as
                    // it stands, and the element shows "Wysłano" only after the commit succeeds.
                    SQL.PrcMail.pPrcMailOut(App.SQLConnection, transaction,
                        ((RapidsBiznes.Classes.IiD)obj).ID,
                        !obj.CzyBlad ? (DateTime?)DateTime.Now : null,
                        obj.Opis,
                        PS_Usr.Nazwa,
                        ref statId, ref statText);

                    transaction.Commit();
                    if (!obj.CzyBlad)
                        obj.Opis = "Wysłano";
                }
                catch (Exception ex)
                {
                    // transaction is null when BeginTransaction itself failed, and a failing
                    // rollback is ignored so the original error is the one reported.
                    try { transaction.Rollback(); }
                    catch { }
                    App.Debug("Błąd zapisu danych", ex);
                    obj.CzyBlad = true;
                    obj.Opis = "Błąd zapisu danych. " + ex.Message;
                    obj.Exception = ex;
                }
            });
        }

        #endregion Public
    }
}
