/*
 * Lets the user add or edit one leave period under the parent record held in _hiszatr_id. OnShown
 * reads the stored dates, but only when an existing id was given. btn_ok_Click writes both dates
 * and the two constructor flags in one transaction on the shared application connection. After the
 * dialog closes with OK, the id written back by the save can be read through Hiszatr_poz_id. The
 * flags are set only in the constructor and are never shown or changed by the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>An unpaid (czy_okrbezp) or parental (czy_okrwych) leave period within earlier employment (B31).</summary>
    public partial class frm_pracownik_hiszatr_poz_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero marks a new period; after a successful save it holds the id the save call wrote
        /// back through ref.
        /// </summary>
        private long _hiszatr_poz_id;
        private long _hiszatr_id;
        /// <summary>
        /// Both flags are passed unchanged to the save call and are not read anywhere else.
        /// </summary>
        private bool _czy_okrbezp;
        private bool _czy_okrwych;

        public long Hiszatr_poz_id { get { return _hiszatr_poz_id; } }
        public long Hiszatr_id { get { return _hiszatr_id; } }

        public frm_pracownik_hiszatr_poz_edit(long hiszatr_poz_id, long hiszatr_id, bool czy_okrbezp, bool czy_okrwych)
        {
            InitializeComponent();
            _hiszatr_poz_id = hiszatr_poz_id;
            _hiszatr_id = hiszatr_id;
            _czy_okrbezp = czy_okrbezp;
            _czy_okrwych = czy_okrwych;
            this.Text = hiszatr_poz_id > 0 ? "Okres urlopu - edycja" : "Okres urlopu - nowy";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // A new period has nothing to load, so the pickers keep whatever values they
                // already have.
                if (_hiszatr_poz_id == 0) return;
                DataTable dt = PracownikHip.pPracownikHip_lst_poz(RapidsBiznes.App.SQLConnection, null, _hiszatr_poz_id, _hiszatr_id);
                // Any count other than exactly one becomes an exception, so it is reported through
                // OnError like any read failure. A DBNull date would likewise fail the DateTime
                // cast below and end up in the same handler.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                dtp_data_od.Value = (DateTime)dr["data_od"];
                dtp_data_do.Value = (DateTime)dr["data_do"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            long hiszatr_poz_id = _hiszatr_poz_id;
            string komunikat = "";
            // Starts below the -100 failure threshold: if the save call never sets it, -255 <=
            // -100 holds and the save is rolled back as failed.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                PracownikHip.pPracownikHipPoz(RapidsBiznes.App.SQLConnection, transaction, ref hiszatr_poz_id, _hiszatr_id, _czy_okrbezp, _czy_okrwych,
                    dtp_data_od.Value.Date, dtp_data_do.Value.Date, ref blad_wynik, ref komunikat);
                // The rollback comes before the message box so the transaction is not held open
                // while the user reads it. An empty message is replaced by a generic one.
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
                // Copied only after the commit, so a failed or rolled-back save leaves
                // Hiszatr_poz_id at its earlier value.
                _hiszatr_poz_id = hiszatr_poz_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // If BeginTransaction itself threw, transaction is still null and this Rollback
                // throws too. The empty catch swallows that, so the original exception is the one
                // passed to OnError.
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
