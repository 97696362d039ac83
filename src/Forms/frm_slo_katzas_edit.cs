/*
 * Edits one benefit category row. The constructor chooses new or edit mode from the id. OnShown
 * loads the row when the id is positive, and OK checks the symbol and saves all fields in one
 * transaction. The id is kept in _katzas_id and is replaced by the saved id only after a commit,
 * so KatZas_id gives the caller the final key. Escape and Anuluj close the form without saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A benefit category: symbol, name and whether it is active.
    /// </summary>
    public partial class frm_slo_katzas_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// A value of zero or less means a new category. Any positive value is the key that is
        /// loaded and saved.
        /// </summary>
        private Int64 _katzas_id;

        public Int64 KatZas_id { get { return _katzas_id; } }

        public frm_slo_katzas_edit(Int64 katzas_id)
        {
            InitializeComponent();
            _katzas_id = katzas_id;
            if (_katzas_id > 0)
                this.Text = "Kategoria zasiłku - edycja";
            else
                this.Text = "Kategoria zasiłku - nowa";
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
            // Handles pending window messages so the form is drawn before the load query blocks
            // the UI thread.
            Application.DoEvents();
            if (_katzas_id > 0)
                katzas_load();
            else
                chb_aktywny.Checked = true;
        }

        private void katzas_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcSloKatZas.pPrcSloKatZas_lst(RapidsBiznes.App.SQLConnection, null, _katzas_id);
                // Exactly one row is required. Zero or two rows throw here, the catch below
                // reports it like any other load error, and the fields stay empty.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcSloKatZas_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                txt_symbol.Text = r["symbol"].ToString();
                txt_nazwa.Text = r["nazwa"].ToString();
                // The cast throws if aktywny is DBNull, which also ends in the catch.
                chb_aktywny.Checked = (Boolean)r["aktywny"];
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
            if (String.IsNullOrEmpty(txt_symbol.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać symbol kategorii.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_symbol.Select();
                return;
            }
            // The save works on a local copy, so a failed save leaves _katzas_id unchanged.
            Int64 katzas_id = _katzas_id;
            string komunikat = "";
            // -255 already counts as a failure, so the save is rolled back unless the call writes
            // a value above -100.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcSloKatZas.pPrcSloKatZas(RapidsBiznes.App.SQLConnection, transaction, ref katzas_id, txt_symbol.Text.Trim(), txt_nazwa.Text.Trim(), chb_aktywny.Checked, ref blad_wynik, ref komunikat);
                // For example, -100 rolls back and shows the message as an error, while -99 or 0
                // commits.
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
                _katzas_id = katzas_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // If BeginTransaction itself threw, transaction is still null and this
                    // Rollback throws. The empty catch absorbs that, so the original exception is
                    // the one reported.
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
