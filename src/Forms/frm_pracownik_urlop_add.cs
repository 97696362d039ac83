/*
 * Asks for a year and creates an employee's leave balances for it by calling pPrcUrlop_add inside
 * a transaction. A result code of -100 or lower rolls back and shows the message. Any other code
 * commits and closes the form with DialogResult OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Sets up an employee's leave balances of a year (B13).</summary>
    public partial class frm_pracownik_urlop_add : RapidsBiznes.Controls.BaseForm
    {
        private long _pracownik_id;

        public long Pracownik_id { get { return _pracownik_id; } }

        public frm_pracownik_urlop_add(long pracownik_id)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            this.Text = "Salda urlopów - nowy rok";
            // The current period's year must lie within the control's range (maximum 9999),
            // because NumericUpDown throws when Value is set outside Minimum and Maximum.
            num_rok.Value = RapidsBiznes.App.OkresBierzacy.Rok;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string komunikat = "";
            // Preset to a failing code, so the save counts as failed unless the procedure sets a
            // code above -100.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcUrlop.pPrcUrlop_add(RapidsBiznes.App.SQLConnection, transaction, _pracownik_id,
                    (long)num_rok.Value, ref blad_wynik, ref komunikat);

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
                // When BeginTransaction failed, transaction is null. That rollback error is
                // swallowed so OnError reports the original exception.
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
