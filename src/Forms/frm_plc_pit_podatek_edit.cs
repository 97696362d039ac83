using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// The payer's remuneration of one month (okres): the amount off the tax advances and the
    /// amount off the flat-rate tax, each with its flag and closing.
    /// </summary>
    public partial class frm_plc_pit_podatek_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _dane_id;

        public Int64 Dane_id { get { return _dane_id; } }

        public frm_plc_pit_podatek_edit(Int64 dane_id, string okres)
        {
            InitializeComponent();
            _dane_id = dane_id;
            this.Text = "Wynagrodzenie płatnika - " + okres;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();
            dane_load();
        }

        private void dane_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcWynPlat.pPlcWynPlat_lst(RapidsBiznes.App.SQLConnection, null, _dane_id);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcWynPlat_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                nud_kwwynp.Value = (Decimal)dt.Rows[0]["kwwynp"];
                chb_czy_kwwynp.Checked = Convert.ToBoolean(dt.Rows[0]["czy_kwwynp"]);
                chb_czy_closep.Checked = Convert.ToBoolean(dt.Rows[0]["czy_closep"]);
                nud_kwwynz.Value = (Decimal)dt.Rows[0]["kwwynz"];
                chb_czy_kwwynz.Checked = Convert.ToBoolean(dt.Rows[0]["czy_kwwynz"]);
                chb_czy_closez.Checked = Convert.ToBoolean(dt.Rows[0]["czy_closez"]);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string komunikat = "";
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();

                RapidsBiznesPersonelModule.SQL.PlcWynPlat.pPlcWynPlat(RapidsBiznes.App.SQLConnection, transaction, _dane_id,
                    nud_kwwynp.Value, chb_czy_kwwynp.Checked, chb_czy_closep.Checked,
                    nud_kwwynz.Value, chb_czy_kwwynz.Checked, chb_czy_closez.Checked, ref blad_wynik, ref komunikat);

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

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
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
