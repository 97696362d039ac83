/*
 * Shows a read-only dialog grid of the rows returned by PrcAbsZasilek.pPrcAbsZasilekPodPoz_lst for
 * the id passed to the constructor. Loading waits for OnShown, so the form appears first.
 * Selecting one row copies its hidden opis value into the red label below the grid.
 */
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_abs_zasilek_szczegoly : BaseForm
    {
        private long _zasilek_pod_id;
        public long Zasilek_pod__id { get { return _zasilek_pod_id; } }
        public frm_prc_abs_zasilek_szczegoly(long zasilek_pod_id)
        {
            InitializeComponent();
            // Without this, the bound table would add its own columns beside the designer columns.
            this.dtg_lista.AutoGenerateColumns = false;//atogenerowanie kolumn w dtg_Lista
            this._zasilek_pod_id = zasilek_pod_id;
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form finish painting before the query blocks the UI thread.
            Application.DoEvents();
            dtg_lista_load(_zasilek_pod_id);
        }
        private void dtg_lista_load(long zasilek_pod_id)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dt = PrcAbsZasilek.pPrcAbsZasilekPodPoz_lst(App.SQLConnection, null, zasilek_pod_id);
                dtg_lista.DataSource = new BindingSource(dt, null);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, because the reset inside try is skipped when
                // the query throws.
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Wystapił nieoczekiwany błąd podczas pobierania danych !\n[" + ex.Message + "]", "Pobieranie danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            // Zero or several selected rows clear the label.
            if (dtg_lista.SelectedRows.Count == 1)
                lbl_opis.Text = dtg_lista.SelectedRows[0].Cells[dtg_lista_opis.Index].Value.ToString();
            else
                lbl_opis.Text = "";
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
