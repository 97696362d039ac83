/*
 * Edits the payer's wages for one month, identified by _dane_id: an amount for tax and one for
 * ZUS, each with a flag for an amount set by hand and a flag for a closed month. On show, a
 * positive id loads the row through pPlcWynPlat_lst. A zero or negative id keeps the designer
 * defaults. OK writes all six values through pPlcWynPlat in one transaction and rolls back on a
 * return code of -100 or below. Otherwise it commits, shows any returned message as information,
 * and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// The payer's wages of one month (okres): the amounts set by hand for tax and for ZUS, whether they
    /// replace the computed ones, and whether the month is closed.
    /// </summary>
    public partial class frm_plc_pit_podatek_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _dane_id;

        public frm_plc_pit_podatek_edit(Int64 dane_id, string okres)
        {
            InitializeComponent();
            _dane_id = dane_id;
            this.Text = "Wynagrodzenie płatnika - " + okres;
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

            // With no positive id nothing is loaded; the amounts stay at zero and all flags stay
            // clear.
            if (_dane_id > 0)
                dane_load();
        }

        private void dane_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcWynPlat.pPlcWynPlat_lst(RapidsBiznes.App.SQLConnection, null, _dane_id);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcWynPlat_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                // A month with no stored row yet offers the computed amounts, with no flag set.
                DataRow r = dt.Rows[0];
                // The NumericUpDown accepts only 0 to 1000000000. A negative stored or computed
                // amount throws ArgumentOutOfRangeException, and loading stops through the catch.
                num_kwwynp.Value = r["kwwynp"] is decimal ? (decimal)r["kwwynp"] : (decimal)r["wyppod"];
                // A DBNull flag reads as unchecked, because only a real bool true checks the box.
                chb_czy_kwwynp.Checked = r["czy_kwwynp"] is bool && (bool)r["czy_kwwynp"];
                chb_czy_closep.Checked = r["czy_closep"] is bool && (bool)r["czy_closep"];
                num_kwwynz.Value = r["kwwynz"] is decimal ? (decimal)r["kwwynz"] : (decimal)r["wypzus"];
                chb_czy_kwwynz.Checked = r["czy_kwwynz"] is bool && (bool)r["czy_kwwynz"];
                chb_czy_closez.Checked = r["czy_closez"] is bool && (bool)r["czy_closez"];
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
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The amounts come from the NumericUpDown controls, so they already lie between 0
                // and 1000000000, with two decimal places.
                RapidsBiznesPersonelModule.SQL.PlcWynPlat.pPlcWynPlat(RapidsBiznes.App.SQLConnection, transaction, _dane_id,
                    num_kwwynp.Value, chb_czy_kwwynp.Checked, chb_czy_closep.Checked, num_kwwynz.Value, chb_czy_kwwynz.Checked, chb_czy_closez.Checked,
                    ref blad_wynik, ref komunikat);
                // -100 or below counts as failure. The transaction is rolled back and the form
                // stays open, with the procedure's message or a default one.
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
                // After a successful save, a non-empty message is still shown, but as information
                // rather than as an error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Any error from the rollback is swallowed so that OnError reports the exception
                // that stopped the save.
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
