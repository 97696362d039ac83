/*
 * Edits or views one settlement of a civil-law contract. The constructor stores the ids and fills
 * the fields from the caller's data. OnShown loads both period combos and sets them to the current
 * period, then, for an existing settlement, reads its row and overwrites the fields. The Egzekucje
 * button asks a procedure for deductions and sums them. OK saves everything in one transaction,
 * passing back the _rachunek, _maska, _numer and _data_wdr values read at load time, then exposes
 * the saved id and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Edits a settlement (rachunek) of a civil-law contract; the contract's data come from the
    /// caller's contract row. With czy_podglad it only shows the settlement.
    /// </summary>
    public partial class frm_umowa_ucp_roz_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _umowa_id;
        private Int64 _umowa_roz_id;
        private Int64 _wyplata_id;
        private Int64 _komorka_id;
        /// <summary>
        /// These four values are filled only by rozliczenie_load and are sent back unchanged on
        /// save; for a new settlement they stay empty, 0 and null.
        /// </summary>
        private string _rachunek = "";
        private string _maska = "";
        private int _numer = 0;
        private DateTime? _data_wdr = null;

        public Int64 Umowa_id { get { return _umowa_id; } }
        /// <summary>
        /// Is updated to the id returned by the save procedure only after a committed save, so the
        /// caller can read the new settlement's id.
        /// </summary>
        public Int64 Umowa_roz_id { get { return _umowa_roz_id; } }

        public frm_umowa_ucp_roz_edit(Int64 umowa_id, Int64 umowa_roz_id, string symbol, Int64 umowa_typ_id, string umowa, string pracownik,
            Int64 wyplata_id, Int64 komorka_id, string opis, decimal kwota, bool czy_podglad)
        {
            InitializeComponent();
            _umowa_id = umowa_id;
            _umowa_roz_id = umowa_roz_id;
            _wyplata_id = wyplata_id;
            _komorka_id = komorka_id;
            txt_umowa.Text = symbol + " - " + umowa;
            txt_pracownik.Text = pracownik;
            // A new settlement starts with the contract's amount and description and the usual 20% costs.
            txt_opis.Text = opis;
            num_kwota.Value = kwota;
            num_kosztyp.Value = 20;
            // In preview the save path cannot be reached; the other buttons stay usable.
            btn_ok.Enabled = !czy_podglad;
            if (czy_podglad)
                this.Text = "Rozliczenie umowy - podgląd";
            else if (_umowa_roz_id > 0)
                this.Text = "Rozliczenie umowy - edycja";
            else
                this.Text = "Rozliczenie umowy - nowe";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form like Anuluj, handled before the base class sees the key.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form finish painting before the blocking combo loads run.
            Application.DoEvents();

            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_okres);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_okres_wyp);
                // Both periods default to the current one; for an existing settlement
                // rozliczenie_load replaces them afterwards.
                cmb_okres.SelectedValue = RapidsBiznes.App.OkresBierzacy.Okres_id;
                cmb_okres_wyp.SelectedValue = RapidsBiznes.App.OkresBierzacy.Okres_id;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania okresów", ex);
            }

            // Runs after the combos are filled so the period ids read from the row can match
            // loaded items.
            if (_umowa_roz_id > 0)
                rozliczenie_load();
        }

        private void rozliczenie_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(RapidsBiznes.App.SQLConnection, null, _umowa_roz_id, _umowa_id);
                // Exactly one row is required; zero or several rows throw into the catch below,
                // and the fields keep the constructor's values.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcUmowaUCPRoz_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                DataRow row = dt.Rows[0];
                cmb_okres.SelectedValue = (Int64)row["okres_id"];
                cmb_okres_wyp.SelectedValue = (Int64)row["okres_id_wyp"];
                num_ilgodzin.Value = (decimal)row["ilgodzin"];
                num_kwota.Value = (decimal)row["kwota"];
                num_kosztyp.Value = (decimal)row["kosztyp"];
                num_egzekucje.Value = (decimal)row["egzekucje"];
                txt_opis.Text = row["opis"].ToString();
                _rachunek = row["rachunek"].ToString();
                _maska = row["maska"].ToString();
                _numer = (int)row["numer"];
                // A DBNull date becomes null, so the save passes null rather than a value.
                _data_wdr = row["data_wdr"] is DateTime ? (DateTime?)row["data_wdr"] : null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        /// <summary>Fills the enforcement deduction the procedure computes for the amount and costs.</summary>
        private void btn_egzekucje_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Starting at -255 means that, unless the procedure overwrites it, the result
                // counts as an error, since -255 <= -100.
                short blad = -255; string info = "";
                // With no Int64 period selected, 0 is passed as the payout period.
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcUmowaUcpRoz.pPrcUmowaUCPRozEgzekucje(RapidsBiznes.App.SQLConnection, null, _umowa_id, num_kwota.Value, num_kosztyp.Value,
                    cmb_okres_wyp.SelectedValue is Int64 ? (Int64)cmb_okres_wyp.SelectedValue : 0, ref blad, ref info);
                this.Cursor = Cursors.Default;
                // Results of -100 or lower are errors; the procedure's text is shown if given,
                // else a generic message, and the field is left unchanged.
                if (blad <= -100)
                {
                    MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieznany błąd podczas obliczania egzekucji !" : info, "Egzekucje", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                decimal egzekucje = 0;
                // All returned rows are summed, for example 150.00 and 50.00 give 200.00; an empty
                // table sets the deduction to 0.
                foreach (DataRow row in dt.Rows)
                    egzekucje += (decimal)row["egzekucje"];
                num_egzekucje.Value = egzekucje;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "obliczania egzekucji", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Works on a local copy passed by ref, so the field changes only after a committed
            // save.
            Int64 umowa_roz_id = _umowa_roz_id;
            string komunikat = "";
            // Like blad in the deductions handler, -255 is treated as an error unless the
            // procedure overwrites it.
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();

                RapidsBiznesPersonelModule.SQL.PrcUmowaUcpRoz.pPrcUmowaUCPRoz(RapidsBiznes.App.SQLConnection, transaction, 0, ref umowa_roz_id, _umowa_id, true,
                    _rachunek, _maska, _numer, cmb_okres.SelectedValue is Int64 ? (Int64)cmb_okres.SelectedValue : 0,
                    cmb_okres_wyp.SelectedValue is Int64 ? (Int64)cmb_okres_wyp.SelectedValue : 0, num_kwota.Value, num_kosztyp.Value, num_ilgodzin.Value,
                    num_egzekucje.Value, _wyplata_id, _komorka_id, txt_opis.Text, _data_wdr, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // On error the transaction is rolled back and the form stays open so the user can
                // correct the data.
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
                // A message returned with a successful result is shown as information, not as an
                // error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);

                _umowa_roz_id = umowa_roz_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback is guarded because transaction is null if BeginTransaction threw,
                // or may already be finished; any failure is ignored so OnError reports the
                // original exception.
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
