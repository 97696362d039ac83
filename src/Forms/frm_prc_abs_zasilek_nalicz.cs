/*
 * Recalculates the base of one benefit, identified by the id given to the constructor. The user
 * chooses whether to give an explicit base period, whether to keep continuity with the previous
 * benefit and whether to set the benefit rate from the new base. OK passes these choices to
 * PrcAbsZasilek.pPrcAbsZasilekPodNalicz in one transaction on App.SQLConnection, and the dialog
 * closes with DialogResult.OK only after the commit succeeds.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Ponowne naliczenie podstawy zasiłku
    /// </summary>
    public partial class frm_prc_abs_zasilek_nalicz : RapidsBiznes.Controls.BaseForm
    {
        private long _zasilek_id;

        public frm_prc_abs_zasilek_nalicz(long zasilek_id, bool czy_nalicz)
        {
            InitializeComponent();

            _zasilek_id = zasilek_id;
            // The caller only presets this choice; the user can still change it before pressing
            // OK.
            chb_czy_nalicz.Checked = czy_nalicz;
            // Without own dates the procedure takes the 12 months before the benefit.
            dtp_podstawa_od.Enabled = dtp_podstawa_do.Enabled = false;
        }

        private void chb_czy_okres_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox, and btn_ok_Click ignores their values whenever it
            // is unchecked.
            dtp_podstawa_od.Enabled = dtp_podstawa_do.Enabled = chb_czy_okres.Checked;
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            SqlTransaction trans = null;
            // Any exception rolls back; the inner catch also covers trans being null when
            // BeginTransaction itself failed.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                trans = App.SQLConnection.BeginTransaction();
                // Dates are cut to their date part; when no own period is chosen, both are sent as
                // null.
                PrcAbsZasilek.pPrcAbsZasilekPodNalicz(App.SQLConnection, trans, _zasilek_id,
                    chb_czy_okres.Checked ? (DateTime?)dtp_podstawa_od.Value.Date : null,
                    chb_czy_okres.Checked ? (DateTime?)dtp_podstawa_do.Value.Date : null,
                    chb_czy_nalicz.Checked, chb_czy_ciaglosc.Checked, PS_Usr.Nazwa);
                trans.Commit();
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } App.OnError(this, "naliczania podstawy zasiłku", err); }
        }
    }
}
