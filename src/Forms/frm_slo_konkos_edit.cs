/*
 * Edits one cost-account record in a modal dialog. The constructor fixes the record id. When the
 * form is first shown, an id above zero triggers dane_load, which fills the controls from
 * pPrcSloKonKos_lst; zero or less keeps the designer defaults for a new entry. OK checks the
 * symbol, then saves through pPrcSloKonKos in a transaction on the shared application connection.
 * On success it keeps the id the procedure hands back, so a caller can read KonKos_id after
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A cost centre: its symbol, name, the three accounts it posts to and whether it is active.
    /// </summary>
    public partial class frm_slo_konkos_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less means a new record. It is replaced by the saved id only after a successful
        /// commit.
        /// </summary>
        private Int64 _konkos_id;

        public Int64 KonKos_id { get { return _konkos_id; } }

        public frm_slo_konkos_edit(Int64 konkos_id)
        {
            InitializeComponent();
            _konkos_id = konkos_id;
            if (_konkos_id > 0)
                this.Text = "Konto kosztowe - edycja";
            else
                this.Text = "Konto kosztowe - nowe";
        }

        /// <summary>
        /// Escape closes the dialog without setting DialogResult.OK, so the caller treats it the
        /// same as Anuluj. Returning true stops any further handling of the key.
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
            // Lets the form paint before the blocking load query runs.
            Application.DoEvents();

            if (_konkos_id > 0)
                dane_load();
        }

        private void dane_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloKonKos_lst(RapidsBiznes.App.SQLConnection, null, _konkos_id);
                // Exactly one row is required. Zero or several rows throw here and end in the
                // catch below, so the fields stay empty.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcSloKonKos_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                txt_symbol.Text = dt.Rows[0]["symbol"].ToString();
                txt_nazwa.Text = dt.Rows[0]["nazwa"].ToString();
                txt_konkos1.Text = dt.Rows[0]["konkos1"].ToString();
                txt_konkos2.Text = dt.Rows[0]["konkos2"].ToString();
                txt_konkos3.Text = dt.Rows[0]["konkos3"].ToString();
                // The unboxing throws if aktywny is DBNull. The catch reports it, and the text
                // fields set above keep their loaded values.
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
            // A blank or whitespace-only symbol stops the save before any transaction is opened.
            if (String.IsNullOrEmpty(txt_symbol.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać symbol konta kosztowego.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_symbol.Select();
                return;
            }
            Int64 konkos_id = _konkos_id;
            string komunikat = "";
            // Starts below -100, so if the procedure leaves it untouched the save counts as a
            // failure. A value of -100 or lower rolls back. Anything higher commits, and a
            // non-empty komunikat is then shown as information.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // konkos_id is passed by ref so the procedure can hand back the id of a newly
                // inserted row.
                RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloKonKos(RapidsBiznes.App.SQLConnection, transaction, ref konkos_id,
                    txt_symbol.Text.Trim(), txt_nazwa.Text.Trim(), txt_konkos1.Text.Trim(), txt_konkos2.Text.Trim(), txt_konkos3.Text.Trim(),
                    chb_aktywny.Checked, ref blad_wynik, ref komunikat);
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

                _konkos_id = konkos_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // transaction is still null if BeginTransaction threw. The empty catch absorbs
                    // that, as well as a failed rollback, so OnError still runs.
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
