/*
 * Edits one month of a benefit base. OnShown loads the month as a single row through
 * pPrcAbsZasilekPod_lst and fills the controls from it. OK sends the row's stored values together
 * with the edited amounts, flag and note to pPrcAbsZasilekPod in one transaction. The message
 * number the procedure returns decides between commit and rollback, and the dialog closes only
 * after a commit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Edycja miesiąca podstawy zasiłku
    /// </summary>
    public partial class frm_prc_abs_zasilek_pod_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _zasilek_pod_id;
        private long _zasilek_id;
        private long _pracownik_id;
        // The amounts the dialog does not show are saved back as they were loaded.
        private DataRow _wiersz;

        public frm_prc_abs_zasilek_pod_edit(long zasilek_pod_id, long zasilek_id, long pracownik_id)
        {
            InitializeComponent();

            _zasilek_pod_id = zasilek_pod_id;
            _zasilek_id = zasilek_id;
            _pracownik_id = pracownik_id;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form finish painting before the blocking load starts.
            Application.DoEvents();

            data_load();
        }

        private void data_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable tabela = PrcAbsZasilek.pPrcAbsZasilekPod_lst(App.SQLConnection, null, _zasilek_pod_id, _zasilek_id, _pracownik_id);
                // Zero or several rows raise an exception before _wiersz is set, so the error is
                // reported and OK then does nothing.
                if (tabela.Rows.Count != 1) throw new ArgumentOutOfRangeException("Procedura pPrcAbsZasilekPod_lst zwróciła nieprawidłową liczbę wierszy");
                _wiersz = tabela.Rows[0];
                lbl_okres.Text = _wiersz["okres"].ToString();
                // The casts need non-null values of the expected types; a DBNull throws and goes
                // to App.OnError.
                chb_czy_get.Checked = (bool)_wiersz["czy_get"];
                txt_get_info.Text = _wiersz["get_info"].ToString();
                num_kwota_msc.Value = (decimal)_wiersz["kwota_msc"];
                num_kwota_okr.Value = (decimal)_wiersz["kwota_okr"];
            }
            catch (Exception err) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania podstawy zasiłku", err); }
            // Reached on both the success path and the error path, so the cursor is always
            // restored.
            this.Cursor = Cursors.Default;
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Without a loaded row there is nothing to save, so the click is ignored.
            if (_wiersz == null) return;

            string komunikat_opis = "";
            // Preset to the lowest error value, so if the procedure leaves it unchanged, the save
            // counts as an unexpected failure.
            short komunikat_nr = -255;
            SqlTransaction trans = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                trans = App.SQLConnection.BeginTransaction();
                // The day counts are cast to short and the amounts to decimal; a DBNull in any of
                // these columns throws, and the catch rolls back.
                PrcAbsZasilek.pPrcAbsZasilekPod(App.SQLConnection, trans, 0, _zasilek_pod_id, _zasilek_id,
                    (short)_wiersz["dni_nom"], (short)_wiersz["dni_pracy"], (decimal)_wiersz["wyn_stale"],
                    (decimal)_wiersz["wyn_zmpom"], (decimal)_wiersz["wyn_zmwyp"], (decimal)_wiersz["wyn_okres_kw"],
                    (decimal)_wiersz["wyn_okres_pr"], (decimal)_wiersz["wyn_okres_ro"], (decimal)_wiersz["podubchor"],
                    (decimal)_wiersz["sklubsp_prc"], (decimal)_wiersz["sklubsp_wrt"], (decimal)_wiersz["sklubsp_wyp"],
                    num_kwota_msc.Value, num_kwota_okr.Value, PS_Usr.Nazwa, chb_czy_get.Checked, txt_get_info.Text,
                    ref komunikat_nr, ref komunikat_opis);
                this.Cursor = Cursors.Default;

                // The bands are checked in order: -255 or below rolls back with a generic error.
                // From -254 to -100 it rolls back and shows the procedure's text, or the generic
                // one if the text is empty; for example, -150 with a text shows that text.
                // Anything above -100 commits. On either error branch the dialog stays open for
                // another try.
                if (komunikat_nr <= -255) { trans.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else if (komunikat_nr <= -100) { trans.Rollback(); if (string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); else MessageBox.Show(this, komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else
                {
                    trans.Commit();
                    if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } App.OnError(this, "zapisu danych", err); }
        }
    }
}
