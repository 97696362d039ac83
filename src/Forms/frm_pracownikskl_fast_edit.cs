/*
 * Lists an employee's pay components for the current period in a grid where only the value column
 * is editable. It then saves each edited row through pPracownikSkl in a single transaction. Each
 * row keeps its other fields in the bound table (skladnik_id, the dates, konkos_id and konkos_wrt)
 * and sends them back unchanged, so the table from pPracownikSklFast_lst must contain them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Fast editor of an employee's pay components (B12): the values of the components in force
    /// in the current period are typed in the grid, and OK saves the changed ones.
    /// </summary>
    public partial class frm_pracownikskl_fast_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _pracownik_id;

        public long Pracownik_id { get { return _pracownik_id; } }

        public frm_pracownikskl_fast_edit(long pracownik_id, string pracownik)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            // Without this the grid would add a column for every field of the table; with it only
            // the three designer columns appear.
            dtg_skl.AutoGenerateColumns = false;
            this.Text = "Składniki płacowe - " + pracownik;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                dtg_skl.DataSource = RapidsBiznesPersonelModule.SQL.PracownikSkl.pPracownikSklFast_lst(RapidsBiznes.App.SQLConnection, null,
                    _pracownik_id, RapidsBiznes.App.OkresBierzacy.Okres_id);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DataTable dt = dtg_skl.DataSource as DataTable;
            // If loading failed, the source is not a DataTable, and OK does nothing and leaves the
            // form open.
            if (dt == null) return;
            // The values typed in are committed to their rows before the changed rows are picked.
            dtg_skl.EndEdit();
            foreach (DataRowView drv in dt.DefaultView) drv.EndEdit();
            string komunikat = "";
            // This starts at 0 rather than an error code: with no edited row no call is made, so
            // the empty transaction is committed and the form closes with OK.
            short blad_wynik = 0;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // Only the rows whose value was changed are saved; the first refusal stops the save.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState != DataRowState.Modified) continue;
                    long prcskladnik_id = (long)dr["prcskladnik_id"];
                    // A null employee set and a false flag make this an update of the existing
                    // entry identified by prcskladnik_id.
                    RapidsBiznesPersonelModule.SQL.PracownikSkl.pPracownikSkl(RapidsBiznes.App.SQLConnection, transaction, ref prcskladnik_id,
                        null, (long)dr["skladnik_id"], (decimal)dr["wartosc"], (DateTime)dr["data_od"],
                        dr["data_do"] is DateTime ? (DateTime)dr["data_do"] : (DateTime?)null, (long)dr["konkos_id"], (decimal)dr["konkos_wrt"], false,
                        ref blad_wynik, ref komunikat);
                    if (blad_wynik <= -100) break;
                }

                if (blad_wynik <= -100)
                {
                    // Rolling back also undoes rows saved before the refused one, so the database
                    // keeps either all of the edits or none of them.
                    transaction.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transaction.Commit();
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { transaction.Rollback(); }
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
