/*
 * Dialog that edits one settlement line of a break; the caller passes the ids and the break's
 * dates, and an id of zero means a new line. When the form is shown, a nonzero id makes data_load
 * replace the period id and fill the dates, day count and RSA code from the stored row. The RSA
 * button picks a code through a selection dialog. OK saves everything through one stored-procedure
 * call in its own transaction and, on success, exposes the resulting id through Przerwa_roz_id
 * with DialogResult.OK.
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
    /// Edycja pozycji rozliczenia przerwy
    /// </summary>
    public partial class frm_prc_abs_przerwa_edit_roz : RapidsBiznes.Controls.BaseForm
    {
        #region pola prywatne

        /// <summary>
        /// Stays zero for a new line until a save succeeds; btn_ok_Click then stores the id
        /// returned by the procedure, which the caller reads through Przerwa_roz_id.
        /// </summary>
        private long _przerwa_roz_id = 0;
        private long _przerwa_id = 0;
        private long _okres_id = 0;
        private long _pracownik_id = 0;

        #endregion

        #region właściwości publiczne

        /// <summary>
        /// Id pozycji rozliczenia
        /// </summary>
        public long Przerwa_roz_id { get { return _przerwa_roz_id; } }

        #endregion

        #region konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public frm_prc_abs_przerwa_edit_roz(long przerwa_roz_id, long przerwa_id, long okres_id, long pracownik_id, DateTime przerwa_od, DateTime przerwa_do)
        {
            InitializeComponent();

            _przerwa_roz_id = przerwa_roz_id;
            _przerwa_id = przerwa_id;
            _okres_id = okres_id;
            _pracownik_id = pracownik_id;

            // A new settlement starts with the whole break.
            dtp_data_od.Value = przerwa_od;
            dtp_data_do.Value = przerwa_do;
        }
        #endregion

        #region metody prywatne

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the blocking database load starts.
            Application.DoEvents();

            // Any nonzero id loads the stored row, not only a positive one.
            if (_przerwa_roz_id != 0) data_load();
        }

        /// <summary>
        /// Załadowanie danych
        /// </summary>
        private void data_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Filters by both the line id and the break id; the remaining filters are passed
                // as zero.
                DataTable tabela = PrcAbsPrzerwa.pPrcAbsPrzerwaRoz_lst(App.SQLConnection, null, _przerwa_roz_id, _przerwa_id, 0, 0);
                // Zero or several rows abort the load; the catch reports the error and the fields
                // keep the constructor's values.
                if (tabela.Rows.Count != 1) throw new ArgumentOutOfRangeException("Procedura pPrcAbsPrzerwaRoz_lst zwróciła nieprawidłową liczbę wierszy");
                DataRow r = tabela.Rows[0];
                // The stored period replaces the one from the constructor, so a later save keeps
                // the line in its own period.
                _okres_id = (long)r["okres_id"];
                dtp_data_od.Value = (DateTime)r["przerwa_od"];
                dtp_data_do.Value = (DateTime)r["przerwa_do"];
                num_przerwa_dni.Value = (short)r["przerwa_dni"];
                txt_kodrsa.Text = r["kodrsa"].ToString();
            }
            catch (Exception err) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania danych rozliczenia", err); }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Zdarzenie kliknięcia przycisku wyboru kodu RSA
        /// </summary>
        private void btn_kodrsa_Click(object sender, EventArgs e)
        {
            using (frm_rsa_select okno = new frm_rsa_select(0, _przerwa_id, txt_kodrsa.Text))
            {
                // The code changes only on OK with a row selected; cancelling keeps the current
                // text.
                if (okno.ShowDialog(this) == DialogResult.OK && okno.SelectedKod is DataRowView)
                    txt_kodrsa.Text = (okno.SelectedKod as DataRowView)["kod"].ToString();
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Zapisanie pozycji rozliczenia
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Passed by ref so the procedure can return the id of a new line.
            long id = _przerwa_roz_id;
            string komunikat_opis = "";
            // Starts at -255, so if the procedure leaves it unchanged the save is treated as an
            // unexpected error and rolled back.
            short komunikat_nr = -255;

            // Declared outside the try so the catch can roll back; the inner try there swallows
            // errors when the transaction was never started or is already finished.
            SqlTransaction trans = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                trans = RapidsBiznes.App.SQLConnection.BeginTransaction();
                PrcAbsPrzerwa.pPrcAbsPrzerwaRoz(App.SQLConnection, trans, 0,
                    false,
                    ref id,
                    _przerwa_id,
                    _okres_id,
                    dtp_data_od.Value.Date,
                    dtp_data_do.Value.Date,
                    (short)num_przerwa_dni.Value,
                    txt_kodrsa.Text,
                    PS_Usr.Nazwa,
                    ref komunikat_nr, ref komunikat_opis);
                this.Cursor = Cursors.Default;

                // Three bands: at most -255 is a generic failure, -254 to -100 a failure showing
                // the procedure's message when one is given, and above -100 success; e.g. -150
                // rolls back and shows komunikat_opis.
                if (komunikat_nr <= -255) { trans.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else if (komunikat_nr <= -100) { trans.Rollback(); if (string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); else MessageBox.Show(this, komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else
                {
                    trans.Commit();
                    if (!string.IsNullOrEmpty(komunikat_opis)) MessageBox.Show(this, komunikat_opis, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _przerwa_roz_id = id;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } RapidsBiznes.App.OnError(this, "zapisu danych", err); }
        }

        #endregion
    }
}
