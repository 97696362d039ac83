/*
 * Edits one employee loan record and shows its repayment list. The constructor decides between a
 * new loan (id 0) and an existing one. OnShown fills the controls and remembers the saldo only for
 * an existing loan. btn_ok_Click saves everything through one stored-procedure call inside a
 * transaction. A caller reads Pozyczka_id after a DialogResult of OK to find the saved row, which
 * is new when the form was opened with id 0.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>A company loan of an employee (B26), with its repayments and the saldo left after each.</summary>
    public partial class frm_prc_pozyczka_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero means a new loan; it is replaced by the id the save procedure returns, and only
        /// after a successful commit.
        /// </summary>
        private long _pozyczka_id;
        private long _pracownik_id;
        /// <summary>
        /// Saldo read in OnShown; it stays zero for a new loan, and btn_ok_Click then sends the
        /// loan value instead.
        /// </summary>
        private decimal _saldo;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Pozyczka_id { get { return _pozyczka_id; } }

        public frm_prc_pozyczka_edit(long pozyczka_id, long pracownik_id)
        {
            InitializeComponent();
            _pozyczka_id = pozyczka_id;
            _pracownik_id = pracownik_id;
            this.Text = pozyczka_id > 0 ? "Pożyczka - edycja" : "Pożyczka - nowa";
            dtp_data_od.Value = DateTime.Today;
            dtp_data_do.Value = DateTime.Today;
            // Both period pickers start empty; OnShown refills them from the row, where a database
            // NULL stays empty.
            dtp_okres1.Value = null;
            dtp_okreso.Value = null;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // A new loan has nothing to read, so the default dates and empty fields stay as set in
            // the constructor.
            if (_pozyczka_id == 0) return;
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcPozyczka.pPrcPozyczka_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _pozyczka_id);
                // Anything other than exactly one row is treated as an error and goes to the
                // catch, leaving the form partly filled.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcPozyczka_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                txt_symbol.Text = dr["symbol"].ToString();
                dtp_data_od.Value = (DateTime)dr["data_od"];
                dtp_data_do.Value = (DateTime)dr["data_do"];
                num_ilosc_rat.Value = (short)dr["ilosc_rat"];
                num_wartosc.Value = (decimal)dr["wartosc"];
                num_rata.Value = (decimal)dr["rata"];
                num_rata1.Value = (decimal)dr["rata1"];
                num_odsetki.Value = (decimal)dr["odsetki"];
                dtp_okres1.Value = dr["okres1"] as DateTime?;
                dtp_okreso.Value = dr["okreso"] as DateTime?;
                _saldo = (decimal)dr["saldo"];
                txt_saldo.Text = _saldo.ToString("N2");
                chb_czy_rata_stop.Checked = (bool)dr["czy_rata_stop"];
                // The repayment grid is loaded only for an existing loan; a new loan shows an
                // empty grid.
                dtg_poz.DataSource = RapidsBiznesPersonelModule.SQL.PrcPozyczka.pPrcPozyczka_lst_poz(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _pozyczka_id);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // A local copy goes by ref, so a failed or rolled-back save never changes
            // _pozyczka_id.
            long pozyczka_id = _pozyczka_id;
            string komunikat = "";
            // The procedure reports its result here; a value of -100 or lower means failure, and
            // the starting -255 counts as failure unless the procedure sets it.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // For an existing loan the stored saldo is passed back unchanged, while a new loan
                // starts with saldo equal to its value (for example, a value of 5000 gives a saldo
                // of 5000).
                RapidsBiznesPersonelModule.SQL.PrcPozyczka.pPrcPozyczka(RapidsBiznes.App.SQLConnection, transaction, ref pozyczka_id, _pracownik_id, txt_symbol.Text.Trim(),
                    dtp_data_od.Value.Date, dtp_data_do.Value.Date, (short)num_ilosc_rat.Value, num_wartosc.Value, num_rata.Value,
                    _pozyczka_id > 0 ? _saldo : num_wartosc.Value, num_rata1.Value, num_odsetki.Value, dtp_okres1.Value, dtp_okreso.Value, chb_czy_rata_stop.Checked, ref blad_wynik, ref komunikat);
                // On failure the form stays open so the user can correct the data and try again.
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
                _pozyczka_id = pozyczka_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Any failure of the rollback itself is ignored, including when no transaction was
                // begun, so the original exception reaches OnError.
                try { transaction.Rollback(); }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so a caller that checks for OK treats this as
        /// no change.
        /// </summary>
        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
