/*
 * Edits one earlier-employment entry of an employee: employer name and address, dates, position,
 * termination mode, whether it counts toward jubilee seniority, and two day counts. OnShown loads
 * the entry when its id is non-zero. The OK handler saves all fields through
 * PracownikHip.pPracownikHip inside a transaction, committing only when the returned status is
 * above -100. A new entry starts with id zero and takes the id returned by the procedure once
 * committed, which the caller reads through Hiszatr_id after DialogResult OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Earlier employment of an employee (B31).</summary>
    public partial class frm_pracownik_hiszatr_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _hiszatr_id;
        private long _pracownik_id;

        public long Hiszatr_id { get { return _hiszatr_id; } }
        public long Pracownik_id { get { return _pracownik_id; } }

        public frm_pracownik_hiszatr_edit(long hiszatr_id, long pracownik_id)
        {
            InitializeComponent();
            _hiszatr_id = hiszatr_id;
            _pracownik_id = pracownik_id;
            this.Text = hiszatr_id > 0 ? "Historia pracy - edycja" : "Historia pracy - nowy";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // A new entry keeps the designer defaults: unchecked box, zero day counts and
                // today's date in the pickers.
                if (_hiszatr_id == 0) return;
                DataTable dt = PracownikHip.pPracownikHip_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _hiszatr_id);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                txt_nazwa.Text = dr["nazwa"].ToString();
                txt_adres.Text = dr["adres"].ToString();
                // This cast and the ones below expect non-null values of exactly these types; a
                // DBNull or another type throws, and the error is reported through OnError.
                dtp_praca_od.Value = (DateTime)dr["data_od"];
                dtp_praca_do.Value = (DateTime)dr["data_do"];
                txt_stanowisko.Text = dr["stanowisko"].ToString();
                txt_tryb_rozw.Text = dr["tryb_rozw"].ToString();
                chb_czy_jubil.Checked = (bool)dr["czy_jubil"];
                // The value must lie within the control's range, 0 to 999999999, or setting it
                // throws.
                num_okrbezp.Value = (int)dr["okrbezp"];
                num_okrwych.Value = (int)dr["okrwych"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Works on a copy so the field changes only after a commit.
            long hiszatr_id = _hiszatr_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The day counts are cast back to int; with no decimal places and a maximum of
                // 999999999 they always fit.
                PracownikHip.pPracownikHip(RapidsBiznes.App.SQLConnection, transaction, ref hiszatr_id, _pracownik_id, txt_nazwa.Text, txt_adres.Text,
                    dtp_praca_od.Value.Date, dtp_praca_do.Value.Date, txt_stanowisko.Text, txt_tryb_rozw.Text, chb_czy_jubil.Checked,
                    (int)num_okrbezp.Value, (int)num_okrwych.Value, ref blad_wynik, ref komunikat);
                // Statuses of -100 or below, including the -255 start value if left unchanged,
                // roll back and show the procedure's message, or a generic one when it is empty;
                // the form stays open for correction.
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
                // A non-empty message after success is shown as information before the form
                // closes.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _hiszatr_id = hiszatr_id;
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
