/*
 * Edits one user's mail-server account: the user, address, login and password. When shown, the
 * user combo is filled first, then an existing record is read and its stored password decrypted
 * into the text box. OK validates the fields, encrypts the password and saves through pPrcMailUsr
 * in a transaction. Only a commit sets Mail_usr_id and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A user's own mail server account; the password is stored encrypted.
    /// </summary>
    public partial class frm_prc_mail_usr_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Holds 0 for a new account; replaced by the id pPrcMailUsr returns once the save commits.
        /// </summary>
        private Int64 _mail_usr_id;

        public Int64 Mail_usr_id { get { return _mail_usr_id; } }

        public frm_prc_mail_usr_edit(Int64 mail_usr_id)
        {
            InitializeComponent();
            _mail_usr_id = mail_usr_id;
            if (_mail_usr_id > 0)
                this.Text = "Serwer e-mail użytkownika - edycja";
            else
                this.Text = "Serwer e-mail użytkownika - nowy";
        }

        /// <summary>
        /// Escape is caught before any control sees it and closes the dialog without saving.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The combo is loaded before the record so that setting SelectedValue in
                // mail_usr_load can find the user. A load failure is reported, but the record is
                // still read.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_usr);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania użytkowników", ex);
            }
            if (_mail_usr_id > 0)
                mail_usr_load();
        }

        private void mail_usr_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcMailUsr.pPrcMailUsr_lst(RapidsBiznes.App.SQLConnection, null, _mail_usr_id);
                // A result other than exactly one row is turned into an error before any field is
                // filled.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcMailUsr_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                cmb_usr.SelectedValue = (Int64)r["usr_id"];
                txt_serwer_email.Text = r["serwer_email"].ToString();
                txt_serwer_user.Text = r["serwer_user"].ToString();
                // Only a non-empty stored password is passed to Decrypt, which mirrors how
                // btn_ok_Click encrypts it.
                txt_serwer_haslo.Text = String.IsNullOrEmpty(r["serwer_haslo"].ToString()) ? "" : RapidsBiznes.App.HashAlgoritm.Decrypt(r["serwer_haslo"].ToString());
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (!(cmb_usr.SelectedValue is Int64))
            {
                MessageBox.Show(this, "Proszę wybrać użytkownika.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_usr.Select();
                return;
            }
            // Only the address is required. It and the server user are saved trimmed, while the
            // password is used as typed.
            if (String.IsNullOrEmpty(txt_serwer_email.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać adres e-mail.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_serwer_email.Select();
                return;
            }
            Int64 mail_usr_id = _mail_usr_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // An empty password is stored as an empty string, not encrypted, so mail_usr_load
                // shows it as empty again.
                RapidsBiznesPersonelModule.SQL.PrcMailUsr.pPrcMailUsr(RapidsBiznes.App.SQLConnection, transaction, ref mail_usr_id, (Int64)cmb_usr.SelectedValue, txt_serwer_email.Text.Trim(),
                    txt_serwer_user.Text.Trim(), String.IsNullOrEmpty(txt_serwer_haslo.Text) ? "" : RapidsBiznes.App.HashAlgoritm.Encrypt(txt_serwer_haslo.Text),
                    ref blad_wynik, ref komunikat);
                // Only codes of -100 and below count as failures. For example, -255 (never set by
                // the procedure) rolls back, while 0 or -1 commits, and any message that comes
                // back with a commit is shown as information.
                if (blad_wynik <= -100)
                {
                    transaction.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transaction.Commit();
                this.Cursor = Cursors.Default;
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _mail_usr_id = mail_usr_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // A failure of the rollback itself is ignored so that the original exception
                    // is the one reported.
                    transaction.Rollback();
                }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
