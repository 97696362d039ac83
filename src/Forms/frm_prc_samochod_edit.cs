/*
 * Edits one private-car mileage entry of an employee and keeps the amount equal to kilometres
 * times the rate, rounded to 2 places. The period comes from the current period for a new entry,
 * or from the stored row when an existing entry is edited. The rate table of that period is
 * fetched only after the row is loaded. Engine-capacity changes pick a rate from that table. The
 * kilometre and rate controls share num_ilosc_ValueChanged to refresh the amount label.
 * btn_ok_Click recomputes the amount and saves it in a transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Car mileage of an employee (B30): a new entry goes to the current period with the statutory
    /// rate per km of the period for the engine capacity; kwota = km times the rate.
    /// </summary>
    public partial class frm_prc_samochod_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _ryczsam_id;
        private long _pracownik_id;
        /// <summary>
        /// The field initializer takes the current period; OnShown replaces it with the stored
        /// period when an existing entry is edited.
        /// </summary>
        private long _okres_id = RapidsBiznes.App.OkresBierzacy.Okres_id;
        /// <summary>
        /// Stays null until OnShown has loaded the row, so capacity changes made while loading do
        /// not overwrite the stored rate.
        /// </summary>
        private DataTable _stawki;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Ryczsam_id { get { return _ryczsam_id; } }

        public frm_prc_samochod_edit(long ryczsam_id, long pracownik_id)
        {
            InitializeComponent();
            _ryczsam_id = ryczsam_id;
            _pracownik_id = pracownik_id;
            this.Text = "Samochód prywatny" + (ryczsam_id > 0 ? " - edycja" : " - nowy wpis");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // The row is loaded before _stawki, so setting num_pojemnosc here runs the
                // capacity handler with no rates yet, and the saved stawka survives.
                if (_ryczsam_id > 0)
                {
                    DataTable dt = RapidsBiznesPersonelModule.SQL.PrcSamochod.pPrcSamochod_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _ryczsam_id);
                    if (dt.Rows.Count != 1)
                        throw new ArgumentOutOfRangeException("Procedura pPrcSamochod_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                    DataRow dr = dt.Rows[0];
                    _okres_id = (long)dr["okres_id"];
                    txt_samochod.Text = dr["samochod"].ToString();
                    chb_czy_zwrot.Checked = (bool)dr["czy_zwrot"];
                    chb_czy_firma.Checked = (bool)dr["czy_firma"];
                    num_pojemnosc.Value = (short)dr["pojemnosc"];
                    num_ilosc.Value = (short)dr["ilosc"];
                    num_stawka.Value = (decimal)dr["stawka"];
                }
                // Rates come from the entry's own period, so an edited entry uses that period's
                // rates and not the current ones.
                _stawki = RapidsBiznesPersonelModule.SQL.PrcSamochod.pPrcSamochodStawkaGet(RapidsBiznes.App.SQLConnection, null, _okres_id);
                // No capacity change has happened yet for a new entry, so the handler is called
                // directly to fill the default rate.
                if (_ryczsam_id == 0) num_pojemnosc_ValueChanged(num_pojemnosc, null);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        /// <summary>The rate of the period follows the engine capacity (up to 900 cm3 or more).</summary>
        private void num_pojemnosc_ValueChanged(object sender, EventArgs e)
        {
            // The rate is set only when the period has exactly one rate row; otherwise the typed
            // or stored rate stays. A capacity of exactly 900 takes stawka_do900, while 1200 takes
            // stawka_pow900. Setting num_stawka fires num_ilosc_ValueChanged, which refreshes the
            // amount.
            if (_stawki != null && _stawki.Rows.Count == 1)
                num_stawka.Value = (decimal)_stawki.Rows[0][num_pojemnosc.Value > 900 ? "stawka_pow900" : "stawka_do900"];
        }

        /// <summary>
        /// Wired to both num_ilosc and num_stawka. For example, 250 km at 0.8358 gives 208.95.
        /// Math.Round rounds a midpoint to even, so a product of 10.125 shows as 10.12.
        /// </summary>
        private void num_ilosc_ValueChanged(object sender, EventArgs e)
        {
            lbl_kwota.Text = Math.Round(num_ilosc.Value * num_stawka.Value, 2).ToString("N2");
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            long ryczsam_id = _ryczsam_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The amount is recomputed the same way as the label rather than parsed from it.
                // The designer maximums of 10000 and 32767 keep both short casts in range.
                RapidsBiznesPersonelModule.SQL.PrcSamochod.pPrcSamochod(RapidsBiznes.App.SQLConnection, transaction, ref ryczsam_id, _pracownik_id,
                    chb_czy_zwrot.Checked, chb_czy_firma.Checked, txt_samochod.Text, (short)num_pojemnosc.Value, (short)num_ilosc.Value, num_stawka.Value,
                    Math.Round(num_ilosc.Value * num_stawka.Value, 2), _okres_id, ref blad_wynik, ref komunikat);

                // A result of -100 or lower, including the untouched -255, rolls back and leaves
                // the dialog open. On success no procedure message is shown.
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
                _ryczsam_id = ryczsam_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Errors from the rollback are ignored so OnError receives the exception that
                // stopped the save.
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
