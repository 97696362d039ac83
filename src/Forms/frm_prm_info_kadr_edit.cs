/*
 * Loads, edits and saves one HR information record through stored procedure wrappers on the
 * application's shared SQL connection. The constructor fixes the record id: a positive id means an
 * existing record, and anything else means a new one. OnShown fills the controls from the database
 * only for an existing record. The OK handler writes inside a transaction and commits only when
 * the procedure reports no error. After that the caller can read the resulting id through Info_id
 * once DialogResult is OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// An HR information notice: its number, name and text.
    /// </summary>
    public partial class frm_prm_info_kadr_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less for a new record. After a committed save it is replaced by the id the save
        /// procedure returns.
        /// </summary>
        private Int64 _info_id;

        public Int64 Info_id { get { return _info_id; } }

        public frm_prm_info_kadr_edit(Int64 info_id)
        {
            InitializeComponent();
            _info_id = info_id;
            if (_info_id > 0)
                this.Text = "Informacja kadrowa - edycja";
            else
                this.Text = "Informacja kadrowa - nowa";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without saving, and returning true marks the key as handled so it goes
            // no further.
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
            // Lets the form finish painting before the blocking database read starts.
            Application.DoEvents();
            if (_info_id > 0)
                info_load();
        }

        private void info_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcPrmInfoKadr.pPrcPrmInfoKadr_lst(RapidsBiznes.App.SQLConnection, null, _info_id);
                // Exactly one row is accepted. Zero rows or several rows go to the catch below and
                // are reported, leaving the controls empty.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcPrmInfoKadr_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                // The numer column is unboxed as Int16, so a null or a value of another type makes
                // this cast throw into the catch.
                num_numer.Value = (Int16)r["numer"];
                txt_nazwa.Text = r["nazwa"].ToString();
                txt_tresc.Text = r["tresc"].ToString();
                chb_skip.Checked = (Boolean)r["czy_skip"];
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
            // A name made only of spaces counts as missing, and the trimmed text is what gets
            // saved.
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę informacji.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            Int64 info_id = _info_id;
            string komunikat = "";
            // Starts at -255 so that the check below treats the save as failed if the procedure
            // leaves it unchanged. Any result of -100 or below rolls back.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcPrmInfoKadr.pPrcPrmInfoKadr(RapidsBiznes.App.SQLConnection, transaction, ref info_id, (Int16)num_numer.Value, txt_nazwa.Text.Trim(), txt_tresc.Text, chb_skip.Checked, ref blad_wynik, ref komunikat);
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
                // On success, a non-empty message from the procedure is shown as information
                // rather than as an error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The possibly new id is copied back only after a commit, so Info_id stays as it
                // was when the save fails.
                _info_id = info_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback is guarded because transaction is still null if BeginTransaction
                // itself threw, and it may already be finished by a commit.
                try
                {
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
