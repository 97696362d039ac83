/*
 * Edits one named amount, with a name and a value, in a small dialog. For a positive id, showing
 * the dialog reads the amount's single row into the name box and the value box. OK requires a
 * non-empty trimmed name and saves both fields through one procedure inside a transaction on the
 * shared connection. It commits unless the procedure reports a rejection, then closes with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A named amount that payroll-component formulas use.
    /// </summary>
    public partial class frm_plc_lista_skl_kwo_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less means a new amount; after a successful save it holds the id returned
        /// through the procedure's ref parameter.
        /// </summary>
        private Int64 _skladnik_kwo_id;

        public frm_plc_lista_skl_kwo_edit(Int64 skladnik_kwo_id)
        {
            InitializeComponent();
            _skladnik_kwo_id = skladnik_kwo_id;
            if (_skladnik_kwo_id > 0)
                this.Text = "Kwota składnika - edycja";
            else
                this.Text = "Kwota składnika - nowa";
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
            // Lets the form paint before the blocking read; a new amount skips loading and keeps
            // the empty designer defaults.
            Application.DoEvents();
            if (_skladnik_kwo_id > 0)
                skladnik_kwo_load();
        }

        private void skladnik_kwo_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcListaSklKwo.pPlcListaSklKwo_lst(RapidsBiznes.App.SQLConnection, null, _skladnik_kwo_id);
                // Any row count other than one is thrown, caught below and reported, leaving the
                // controls unchanged.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcListaSklKwo_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                txt_nazwa.Text = r["nazwa"].ToString();
                // The value box allows 0 to 1000000 with two decimals, so a stored value outside
                // that range makes this assignment throw and is reported as a load error.
                num_wartosc.Value = (Decimal)r["wartosc"];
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
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę kwoty.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            Int64 skladnik_kwo_id = _skladnik_kwo_id;
            string komunikat = "";
            // Starts at -255 so that a result the procedure never sets counts as a failure.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The id goes in by ref, so a new amount comes back with its assigned id.
                RapidsBiznesPersonelModule.SQL.PlcListaSklKwo.pPlcListaSklKwo(RapidsBiznes.App.SQLConnection, transaction, ref skladnik_kwo_id, txt_nazwa.Text.Trim(), num_wartosc.Value, ref blad_wynik, ref komunikat);
                // A value of -100 or lower rolls back and keeps the dialog open with the
                // procedure's or a generic message; higher values commit and show any komunikat as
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
                _skladnik_kwo_id = skladnik_kwo_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // Swallows a rollback failure, including a null transaction when
                    // BeginTransaction threw, so the original error is the one reported.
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
