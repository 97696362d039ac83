/*
 * Loads one posting line of a settlement into the fields and saves it through a stored procedure
 * inside a transaction. The constructor only stores the ids. OnShown fills the amount combo and,
 * for a nonzero id, copies one returned row into the fields. OK checks the accounts, calls
 * pPrcUmowaUCPRozDek, then commits or rolls back depending on blad_wynik and closes with
 * DialogResult.OK. Escape and Anuluj close without saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Edits one posting line of a UCP settlement: the amount it posts (zmienna) and its accounts
    /// of the plan plan_id; grupa_id 0 puts a new line into a new group; a negative umowa_roz_dek_id
    /// presets a new line from that line.
    /// </summary>
    public partial class frm_umowa_ucp_roz_dek_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _umowa_roz_id;
        private Int64 _umowa_id;
        private Int64 _plan_id;
        private Int64 _grupa_id;
        private Int64 _umowa_roz_dek_id;

        public Int64 Umowa_roz_id { get { return _umowa_roz_id; } }

        public frm_umowa_ucp_roz_dek_edit(Int64 umowa_roz_id, Int64 umowa_id, Int64 plan_id, Int64 grupa_id, Int64 umowa_roz_dek_id)
        {
            InitializeComponent();
            _umowa_roz_id = umowa_roz_id;
            _umowa_id = umowa_id;
            _plan_id = plan_id;
            _grupa_id = grupa_id;
            _umowa_roz_dek_id = umowa_roz_dek_id;
            // Only a positive id counts as editing; zero or a negative id shows the new-line
            // title.
            this.Text = _umowa_roz_dek_id > 0 ? "Dekretacja rozliczenia - edycja" : "Dekretacja rozliczenia - nowa";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the blocking database calls below.
            Application.DoEvents();

            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_zmienna);
                if (_umowa_roz_dek_id != 0)
                {
                    // Math.Abs lets a negative id load its source line. The rows come from the
                    // third result table, and anything but exactly one row throws, which the catch
                    // below reports.
                    DataTable dt = RapidsBiznesPersonelModule.SQL.PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(RapidsBiznes.App.SQLConnection, null, Math.Abs(_umowa_roz_dek_id), _umowa_roz_id).Tables[2];
                    if (dt.Rows.Count != 1)
                        throw new ArgumentOutOfRangeException("Procedura pPrcUmowaUCPRozDek_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                    txt_nazwa.Text = dt.Rows[0]["nazwa"].ToString();
                    cmb_zmienna.SelectedValue = dt.Rows[0]["zmienna"];
                    txt_konto_wn.Text = dt.Rows[0]["konto_wn"].ToString();
                    txt_konto_ma.Text = dt.Rows[0]["konto_ma"].ToString();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania dekretacji", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The save is refused only when both accounts are empty; either one alone is enough.
            if (String.IsNullOrEmpty(txt_konto_wn.Text) && String.IsNullOrEmpty(txt_konto_ma.Text))
            {
                MessageBox.Show(this, "Proszę podać konto.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_konto_wn.Select();
                return;
            }

            // The procedure writes the id into this local copy by reference. The field takes it
            // only after a commit, so a failed save leaves the field unchanged.
            Int64 umowa_roz_dek_id = _umowa_roz_dek_id;
            string komunikat = "";
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();

                // When nothing is selected, or the value is not a string, an empty string is sent
                // as zmienna.
                RapidsBiznesPersonelModule.SQL.PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek(RapidsBiznes.App.SQLConnection, transaction, ref umowa_roz_dek_id, _umowa_roz_id, _umowa_id,
                    _grupa_id, false, txt_nazwa.Text, _plan_id, 0, 0, cmb_zmienna.SelectedValue is string ? (string)cmb_zmienna.SelectedValue : "", 0,
                    txt_konto_wn.Text, txt_konto_ma.Text, null, null, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // A value of -100 or lower means failure: roll back, show the message and keep the
                // dialog open. A higher value commits, and any message is shown only as
                // information.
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

                _umowa_roz_dek_id = umowa_roz_dek_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // transaction is null if BeginTransaction itself threw. The empty catch
                    // swallows that error and any rollback error, so OnError reports the original
                    // exception.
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
