/*
 * Edits or creates one employee fund loan and saves it with one stored procedure call inside a
 * transaction. For an existing loan, OnShown loads the header row and its installment rows, and
 * keeps the loaded saldo in a field. btn_ok_Click sends that saldo back, or for a new loan uses
 * the loan value as the opening saldo. A committed save stores the returned id in Kzp_id and
 * closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>A loan from the employee fund (KZP, B25), with its installments and the saldo left after each.</summary>
    public partial class frm_prc_kzp_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _kzp_id;
        private long _pracownik_id;
        /// <summary>
        /// Set only by OnShown. For a new loan it stays zero and is never sent.
        /// </summary>
        private decimal _saldo;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Kzp_id { get { return _kzp_id; } }

        public frm_prc_kzp_edit(long kzp_id, long pracownik_id)
        {
            InitializeComponent();
            _kzp_id = kzp_id;
            _pracownik_id = pracownik_id;
            this.Text = kzp_id > 0 ? "Pożyczka KZP - edycja" : "Pożyczka KZP - nowa";
            dtp_data_od.Value = DateTime.Today;
            dtp_data_do.Value = DateTime.Today;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_kzp_id == 0) return;
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcKZP.pPrcKZP_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _kzp_id);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcKZP_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                txt_symbol.Text = dr["symbol"].ToString();
                dtp_data_od.Value = (DateTime)dr["data_od"];
                dtp_data_do.Value = (DateTime)dr["data_do"];
                // Unboxing to short throws unless the column value is exactly a short, and the
                // catch below reports that as a read error.
                num_ilosc_rat.Value = (short)dr["ilosc_rat"];
                num_wartosc.Value = (decimal)dr["wartosc"];
                num_rata.Value = (decimal)dr["rata"];
                _saldo = (decimal)dr["saldo"];
                // This is display only, formatted to two decimals in the current culture. The
                // saved saldo comes from the field, never from this text box.
                txt_saldo.Text = _saldo.ToString("N2");
                chb_czy_rata_stop.Checked = (bool)dr["czy_rata_stop"];
                dtg_poz.DataSource = RapidsBiznesPersonelModule.SQL.PrcKZP.pPrcKZP_lst_poz(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _kzp_id);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            long kzp_id = _kzp_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // For an existing loan, the stored saldo goes back unchanged even when the value
                // or installment was edited. For a new loan with a value of 1200.00, the opening
                // saldo is 1200.00. The number of installments is capped at 999 by its control, so
                // it fits in a short.
                RapidsBiznesPersonelModule.SQL.PrcKZP.pPrcKZP(RapidsBiznes.App.SQLConnection, transaction, ref kzp_id, _pracownik_id, txt_symbol.Text.Trim(),
                    dtp_data_od.Value.Date, dtp_data_do.Value.Date, (short)num_ilosc_rat.Value, num_wartosc.Value, num_rata.Value,
                    _kzp_id > 0 ? _saldo : num_wartosc.Value, chb_czy_rata_stop.Checked, ref blad_wynik, ref komunikat);
                // A result of -100 or less rolls back, shows the message or a default one, and
                // leaves the dialog open.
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
                // On success, any text the procedure returns is shown as information before the
                // dialog closes.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _kzp_id = kzp_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The transaction is null if BeginTransaction failed. The empty catch absorbs that
                // and any rollback error.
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
