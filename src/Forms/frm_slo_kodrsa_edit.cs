/*
 * Edits one RSA code entry, where the code string itself is the key. An empty or null code opens
 * the form for a new entry. A non-empty code locks the code field and loads the stored row when
 * the form is shown. The row carries a name, a description, an active flag, benefit, adjustment
 * and accident flags, and a break flag with a benefit type and a break type. OK saves everything
 * through one procedure call inside a transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// An RSA code (benefits and breaks reported to ZUS), keyed by the code itself.
    /// </summary>
    public partial class frm_slo_kodrsa_edit : RapidsBiznes.Controls.BaseForm
    {
        private string _kod;

        public frm_slo_kodrsa_edit(string kod)
        {
            InitializeComponent();
            // Null is turned into an empty string, so the Length checks here and in OnShown never
            // meet a null.
            _kod = kod ?? "";
            if (_kod.Length > 0)
            {
                this.Text = "Kod RSA - edycja";
                // The code is the key, so it cannot be changed when editing. The save sends the
                // same code back.
                txt_kod.ReadOnly = true;
            }
            else
                this.Text = "Kod RSA - nowy";
        }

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
            if (_kod.Length > 0)
                kod_load();
            else
                chb_aktywny.Checked = true;
        }

        private void kod_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloKodRSA_lst(RapidsBiznes.App.SQLConnection, null, _kod);
                // Exactly one row must match the code. For example, a code that no longer exists
                // gives 0 rows and is reported as a load error.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcSloKodRSA_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                txt_kod.Text = r["kod"].ToString();
                txt_nazwa.Text = r["nazwa"].ToString();
                txt_opis.Text = r["opis"].ToString();
                chb_aktywny.Checked = (Boolean)r["aktywny"];
                chb_zasilek.Checked = (Boolean)r["czy_zasilek"];
                // Unboxing needs the column to be exactly Int16. Setting Value outside the
                // control's range of 0 to 99 throws, and that is reported through the catch as
                // well.
                num_zasilek_typ.Value = (Int16)r["zasilek_typ"];
                chb_wyrownanie.Checked = (Boolean)r["czy_wyrownanie"];
                chb_wypadkowe.Checked = (Boolean)r["czy_wypadkowe"];
                chb_przerwa.Checked = (Boolean)r["czy_przerwa"];
                num_przerwa_typ.Value = (Int16)r["przerwa_typ"];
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
            if (String.IsNullOrEmpty(txt_kod.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać kod.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_kod.Select();
                return;
            }
            string komunikat = "";
            // -255 already counts as failure, so the transaction commits only if the procedure
            // returns a value above -100.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The arguments are positional, so keep their order in step with the parameters of
                // pPrcSloKodRSA. The decimal values fit Int16 because the controls are limited to
                // 0 to 99.
                RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloKodRSA(RapidsBiznes.App.SQLConnection, transaction, txt_kod.Text.Trim(), txt_opis.Text.Trim(), txt_nazwa.Text.Trim(),
                    chb_aktywny.Checked, chb_zasilek.Checked, (Int16)num_zasilek_typ.Value, chb_wyrownanie.Checked, chb_wypadkowe.Checked,
                    chb_przerwa.Checked, (Int16)num_przerwa_typ.Value, ref blad_wynik, ref komunikat);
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
                // After a commit, the trimmed code that was saved replaces the key the form was
                // opened with.
                _kod = txt_kod.Text.Trim();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // This can itself fail, for example when transaction is still null because
                    // BeginTransaction threw. It is swallowed, so the original error reaches
                    // OnError.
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
