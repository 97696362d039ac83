/*
 * Edits the fund membership data of one employee. OnShown reads that employee's row and copies its
 * membership flag, symbol and three amounts into the controls. The OK handler writes them back
 * through one stored procedure inside a transaction. With no row, the controls keep their designer
 * defaults and are saved as entered.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Membership of an employee in the employee fund (KZP, B25).</summary>
    public partial class frm_prc_kzp_prc_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Set once in the constructor and never changed.
        /// </summary>
        private long _pracownik_id;

        public long Pracownik_id { get { return _pracownik_id; } }

        public frm_prc_kzp_prc_edit(long pracownik_id)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
        }

        /// <summary>The opening wkład is edited; the list shows it with the member's operations added.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcKZPPrc.pPrcKZPPrc_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id);
                // No row leaves the defaults in place; if several rows come back, only the first
                // is used.
                if (dt.Rows.Count == 0) return;
                DataRow dr = dt.Rows[0];
                chb_czy_kzp.Checked = (bool)dr["czy_kzp"];
                txt_symbol.Text = dr["symbol"].ToString();
                // A value above the control's Maximum of 99999999, or a DBNull, throws here and is
                // reported as a read error.
                num_wklad.Value = (decimal)dr["wklad_bo"];
                num_wrt_skladka.Value = (decimal)dr["wrt_skladka"];
                num_wrt_fundusz.Value = (decimal)dr["wrt_fundusz"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string komunikat = "";
            // Starts as a failure code; anything not raised above -100 by the procedure causes a
            // rollback.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcKZPPrc.pPrcKZPPrc(RapidsBiznes.App.SQLConnection, transaction, _pracownik_id, chb_czy_kzp.Checked,
                    txt_symbol.Text.Trim(), num_wklad.Value, num_wrt_skladka.Value, num_wrt_fundusz.Value, ref blad_wynik, ref komunikat);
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
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Guarded because the transaction is null if BeginTransaction threw, and the
                // original exception must reach the error handler.
                try { transaction.Rollback(); }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes the modal dialog return Cancel.
            this.Close();
        }
    }
}
