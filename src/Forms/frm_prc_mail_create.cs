/*
 * Collects the subject, body and HTML flag of a mailing and saves them in one SQL transaction.
 * When shown, an existing mailing is read back by id; a new one takes its defaults from the mail
 * settings, picked by which source id is set. On OK, the same order (payroll list, then tax
 * package, then period, else a plain save) picks the stored procedure. The generating procedures
 * return item rows, and each item with attachment text gets a password-protected PDF stored under
 * the new mailing id. Any nonzero error code rolls everything back, and only a commit sets Mail_id
 * and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Subject and body of an e-mail mailing: edits an unsent mailing (mail_id), or creates the
    /// payslip mailing of a payroll list (lista_id), the time-record mailing of a period
    /// (okres_id, the employees chosen) or the PIT mailing of a package of tax forms (paczka_id),
    /// whose items get their PDF attachments here.
    /// </summary>
    public partial class frm_prc_mail_create : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Holds 0 for a new mailing; after a successful save it holds the id the procedure
        /// returned, which Mail_id exposes to the caller.
        /// </summary>
        private Int64 _mail_id;
        private Int64 _lista_id;
        private Int64 _okres_id;
        private DDane _pracownicy;
        private Int64 _paczka_id;

        public Int64 Mail_id { get { return _mail_id; } }

        /// <summary>
        /// With no list, period or package id, btn_ok_Click always falls through to the plain
        /// pPrcMail save.
        /// </summary>
        public frm_prc_mail_create(Int64 mail_id)
            : this(mail_id, 0, 0, null)
        {
        }

        public frm_prc_mail_create(Int64 mail_id, Int64 lista_id, Int64 okres_id, DDane pracownicy)
            : this(mail_id, lista_id, okres_id, pracownicy, 0)
        {
        }

        /// <summary>
        /// prm_load and btn_ok_Click check the source ids in the order list, package, period, so a
        /// nonzero lista_id wins over the others.
        /// </summary>
        public frm_prc_mail_create(Int64 mail_id, Int64 lista_id, Int64 okres_id, DDane pracownicy, Int64 paczka_id)
        {
            InitializeComponent();
            _mail_id = mail_id;
            _lista_id = lista_id;
            _okres_id = okres_id;
            _pracownicy = pracownicy;
            _paczka_id = paczka_id;
            if (_mail_id > 0)
                this.Text = "Wiadomość e-mail - edycja";
            else
                this.Text = "Wiadomość e-mail - nowa";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the blocking database read that follows.
            Application.DoEvents();

            // An existing mailing is loaded; a new one starts from the subject and body the mail
            // settings give for payslips, PITs or time records.
            if (_mail_id > 0)
                mail_load();
            else
                prm_load();
        }

        private void mail_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Looked up by _mail_id for the current user; a result other than exactly one row
                // leaves the fields as designed and shows no error.
                DataTable dt = PrcMail.pPrcMail_lst(App.SQLConnection, null, _mail_id, PS_Usr.UsrId, 0, null, null, null);
                if (dt.Rows.Count == 1)
                {
                    txt_nazwa.Text = dt.Rows[0]["nazwa"].ToString();
                    txt_tresc.Text = dt.Rows[0]["tresc"].ToString();
                    // A DBNull in this column makes the cast throw, and the exception is reported
                    // through App.OnError.
                    chb_czy_html.Checked = (Boolean)dt.Rows[0]["czy_html"];
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania danych", ex);
            }
        }

        private void prm_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                PrcMailPrm prm = PrcMailPrm.Get(App.SQLConnection);
                // The final else also covers a new mailing with no source id at all, which gets
                // the time-record defaults.
                if (_lista_id > 0)
                {
                    txt_nazwa.Text = prm.Paski_tytul;
                    txt_tresc.Text = prm.Paski_tresc;
                    chb_czy_html.Checked = prm.Paski_czy_html;
                }
                else if (_paczka_id > 0)
                {
                    txt_nazwa.Text = prm.Pit_tytul;
                    txt_tresc.Text = prm.Pit_tresc;
                    chb_czy_html.Checked = prm.Pit_czy_html;
                }
                else
                {
                    txt_nazwa.Text = prm.Rcp_tytul;
                    txt_tresc.Text = prm.Rcp_tresc;
                    chb_czy_html.Checked = prm.Rcp_czy_html;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania parametrów wysyłki", ex);
            }
        }

        /// <summary>
        /// The PDF attachment of one item: the text the generator gives, headed with the item's
        /// subject, with its payslip footer and the template for payslips (both as the generator fills
        /// them for the item), owner password from the settings and the item's password to open it.
        /// </summary>
        private Byte[] zalacznik_pdf(PrcMailPrm prm, String szablon, DataRow row)
        {
            sBiznes.PDFfile pdf = new sBiznes.PDFfile(row["temat"].ToString(), _lista_id > 0 ? row["stopka"].ToString() : null,
                App.HashAlgoritm.Decrypt(prm.Haslo), szablon);
            // The text is laid out before the item's password is applied, and the result is saved
            // to memory so the bytes can go straight into pPrcMailGenZalacznik.
            pdf.CreateFile(row["tekst"].ToString());
            pdf.Encrypt(row["haslo"].ToString());
            using (MemoryStream ms = new MemoryStream())
            {
                pdf.Save(ms, false);
                return ms.ToArray();
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txt_nazwa.Text))
            {
                MessageBox.Show(this, "Proszę podać temat wiadomości.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }

            Int64 mail_id = _mail_id;
            String komunikat = "";
            // Starts nonzero, so the save counts as failed unless a procedure sets it to 0, which
            // is the only success value checked below.
            Int16 blad = -255;
            String szablon = null;
            SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                PrcMailPrm prm = PrcMailPrm.Get(App.SQLConnection);
                // The payslip template is opened by PDFfile from a file
                if (_lista_id > 0 && prm.Paski_szablon != null && prm.Paski_szablon.Length > 0)
                {
                    // The file is written only for payroll lists with a stored template, and the
                    // finally block deletes it whether the save succeeds or fails.
                    szablon = Path.GetTempFileName();
                    File.WriteAllBytes(szablon, prm.Paski_szablon);
                }

                // The header and every attachment share this one transaction, so a failure on any
                // item leaves no partial mailing behind.
                transaction = App.SQLConnection.BeginTransaction();

                DataTable pozycje = null;
                // Generation runs only for a new mailing. Editing uses the plain pPrcMail save,
                // which leaves pozycje null and so creates no attachments. mail_id comes back by
                // ref and is needed by the attachment calls.
                if (_mail_id == 0 && _lista_id > 0)
                    pozycje = PrcMail.pPrcMailGenPaski(App.SQLConnection, transaction, ref mail_id, txt_nazwa.Text, _lista_id, 0, txt_tresc.Text, chb_czy_html.Checked, PS_Usr.UsrId, ref blad, ref komunikat);
                else if (_mail_id == 0 && _paczka_id > 0)
                    pozycje = PrcMail.pPrcMailGenPit(App.SQLConnection, transaction, ref mail_id, txt_nazwa.Text, _paczka_id, 0, txt_tresc.Text, chb_czy_html.Checked, PS_Usr.UsrId, ref blad, ref komunikat);
                else if (_mail_id == 0 && _okres_id > 0)
                    pozycje = PrcMail.pPrcMailGenRCP(App.SQLConnection, transaction, ref mail_id, txt_nazwa.Text, _okres_id, _pracownicy, 0, txt_tresc.Text, chb_czy_html.Checked, PS_Usr.UsrId, ref blad, ref komunikat);
                else
                    PrcMail.pPrcMail(App.SQLConnection, transaction, ref mail_id, txt_nazwa.Text, 0, txt_tresc.Text, chb_czy_html.Checked, PS_Usr.UsrId, ref blad, ref komunikat);

                // Each generated item with an attachment text gets its PDF
                if (blad == 0 && pozycje != null)
                {
                    foreach (DataRow row in pozycje.Rows)
                    {
                        // An item whose generated text is empty gets no attachment, and this is
                        // not treated as an error.
                        if (String.IsNullOrEmpty(row["tekst"].ToString()))
                            continue;
                        PrcMail.pPrcMailGenZalacznik(App.SQLConnection, transaction, mail_id, (Int64)row["mailpoz_id"],
                            zalacznik_pdf(prm, szablon, row), ref blad, ref komunikat);
                        if (blad != 0)
                            break;
                    }
                }

                // Example: with three items where the second returns a nonzero blad, the loop
                // stops and the header and first attachment are rolled back together.
                if (blad != 0)
                {
                    transaction.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transaction.Commit();
                this.Cursor = Cursors.Default;

                // Set only after the commit, so a failed save leaves Mail_id unchanged and the
                // dialog open for another try.
                _mail_id = mail_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // A failure of the rollback itself is ignored, so the original exception is the
                // one that gets reported.
                try { transaction.Rollback(); }
                catch { }
                App.OnError(this, "zapisu danych", ex);
            }
            finally
            {
                if (szablon != null)
                    File.Delete(szablon);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
