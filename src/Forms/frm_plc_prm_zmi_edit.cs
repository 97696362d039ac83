/*
 * Dialog that adds or edits one dated value of a parameter with a given number. The constructor
 * fixes the record id and number; a positive id makes OnShown load the stored row through
 * pPlcPrmZmi_lst into the date picker and numeric box. OK saves the date and value through
 * pPlcPrmZmi inside a transaction on the shared application connection, then commits or rolls back
 * by the returned error code. Escape or Anuluj closes without saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A value of general parameter numer and the day it applies from.
    /// </summary>
    public partial class frm_plc_prm_zmi_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Record id: zero or less means a new value. After a successful save it takes the id
        /// returned by the procedure.
        /// </summary>
        private Int64 _dane_id;
        private int _numer;

        public int Numer { get { return _numer; } }

        public frm_plc_prm_zmi_edit(Int64 dane_id, int numer)
        {
            InitializeComponent();
            _dane_id = dane_id;
            _numer = numer;
            // Default for new values; dane_load overwrites it when editing.
            dtp_data_od.Value = DateTime.Today;
            if (_dane_id > 0)
                this.Text = "Parametr - edycja";
            else
                this.Text = "Parametr - nowa wartość";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the dialog before other key handling, with no DialogResult set.
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the blocking query in dane_load.
            Application.DoEvents();

            if (_dane_id > 0)
                dane_load();
        }

        private void dane_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcPrmZmi.pPlcPrmZmi_lst(RapidsBiznes.App.SQLConnection, null, _numer, _dane_id);
                // Any row count other than one, including zero, goes to OnError, and the fields
                // keep their defaults.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcPrmZmi_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                dtp_data_od.Value = (DateTime)dt.Rows[0]["data_od"];
                num_wartosc.Value = (decimal)dt.Rows[0]["wartosc"];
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
            // Works on a copy so _dane_id changes only after the commit.
            Int64 dane_id = _dane_id;
            string komunikat = "";
            // The procedure overwrites this; -100 or lower means failure and a rollback. For
            // example, -100 rolls back, while -99 commits.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PlcPrmZmi.pPlcPrmZmi(RapidsBiznes.App.SQLConnection, transaction, ref dane_id, _numer,
                    dtp_data_od.Value.Date, num_wartosc.Value, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);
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
                // On success, a non-empty message is shown as information, not as an error.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);

                _dane_id = dane_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // If BeginTransaction threw, transaction is null and Rollback fails; the empty
                // catch swallows this so OnError reports the original exception.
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
