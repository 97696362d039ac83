/*
 * Edits one entry of a code dictionary. The dictionary id travels with the entry id into both the
 * lookup and the save. OnShown loads the entry only in edit mode. A new entry keeps the designer
 * defaults, where Aktywna is already checked. OK requires a non-blank code, then calls the save
 * procedure inside a transaction whose outcome is decided by the returned blad_wynik. Escape and
 * Anuluj close without touching the database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// An entry of code dictionary slownik_id: its code, description and whether it is active.
    /// </summary>
    public partial class frm_slo_kod_poz_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _slokodpoz_id;
        /// <summary>
        /// Set once in the constructor and passed unchanged to both pPrcSloKodPoz_lst and
        /// pPrcSloKodPoz.
        /// </summary>
        private Int64 _slownik_id;

        public frm_slo_kod_poz_edit(Int64 slokodpoz_id, Int64 slownik_id)
        {
            InitializeComponent();
            _slokodpoz_id = slokodpoz_id;
            _slownik_id = slownik_id;
            // Only the title depends on the mode. A positive entry id means edit, and zero or less
            // means new.
            if (_slokodpoz_id > 0)
                this.Text = "Pozycja słownika - edycja";
            else
                this.Text = "Pozycja słownika - nowa";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                // Returning true marks Escape as handled, so the base form does not process it
                // again. DialogResult is left unset here, unlike the OK path.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();

            if (_slokodpoz_id > 0)
                dane_load();
        }

        private void dane_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloKodPoz_lst(RapidsBiznes.App.SQLConnection, null, _slokodpoz_id, _slownik_id);
                // Any count other than one, such as an empty result for a stale id, is turned into
                // an exception that the catch reports.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcSloKodPoz_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                txt_kod.Text = dt.Rows[0]["kod"].ToString();
                txt_opis.Text = dt.Rows[0]["opis"].ToString();
                // A DBNull or non-boolean aktywny fails this unboxing cast and is reported through
                // the catch.
                chb_aktywny.Checked = (bool)dt.Rows[0]["aktywny"];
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
            // Trim makes a code of only spaces count as missing. Focus returns to the field so it
            // can be corrected.
            if (String.IsNullOrEmpty(txt_kod.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać kod.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_kod.Select();
                return;
            }
            Int64 slokodpoz_id = _slokodpoz_id;
            string komunikat = "";
            // Any value of -100 or lower, including this starting -255, means failure. For
            // example, -101 rolls back, while -1 commits.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloKodPoz(RapidsBiznes.App.SQLConnection, transaction, ref slokodpoz_id, _slownik_id,
                    txt_kod.Text.Trim(), txt_opis.Text.Trim(), chb_aktywny.Checked, ref blad_wynik, ref komunikat);
                if (blad_wynik <= -100)
                {
                    transaction.Rollback();
                    this.Cursor = Cursors.Default;
                    // A rejected save with no message still gets a generic error text, so the user
                    // is never shown an empty box.
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transaction.Commit();
                this.Cursor = Cursors.Default;
                // After a commit a non-empty message is treated as information, not an error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);

                _slokodpoz_id = slokodpoz_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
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
