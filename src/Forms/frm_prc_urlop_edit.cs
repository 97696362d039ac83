/*
 * Reads one leave-balance row of an employee through the list procedure, shows it for editing, and
 * on OK saves all fields in one transaction through the edit procedure. The row must be the only
 * row of the third table in the returned DataSet. As in the contract dialog, a result of -100 or
 * below rolls back and keeps the dialog open, and anything else commits and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Edits an employee's leave balance of a year (B13).</summary>
    public partial class frm_prc_urlop_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _pracownik_id;
        private long _urlop_id;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Urlop_id { get { return _urlop_id; } }

        /// <summary>A temporary employee has no carried-over leave: its fields are hidden.</summary>
        public frm_prc_urlop_edit(long pracownik_id, long urlop_id, bool pracownik_tymczasowy)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            _urlop_id = urlop_id;
            this.Text = "Salda urlopów - edycja";
            // Hiding keeps the values read into these controls, so they are still sent to the edit
            // procedure unchanged.
            num_zalild.Visible = num_zalilg.Visible = label3.Visible = label4.Visible = !pracownik_tymczasowy;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                DataSet ds = RapidsBiznesPersonelModule.SQL.PrcUrlop.pPrcUrlop_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _urlop_id);
                // Only the table at index 2 is used; anything but exactly one row there throws,
                // and OnError reports it.
                if (ds.Tables[2].Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcUrlop_lst zwróciła nieprawidłową liczbę wierszy (" + ds.Tables[2].Rows.Count.ToString() + ")");
                DataRow dr = ds.Tables[2].Rows[0];
                // The casts need rok as a short and urlop_okres as a non-null string.
                lbl_rok.Text = ((short)dr["rok"]).ToString() + "  " + (string)dr["urlop_okres"];
                num_rokild.Value = (short)dr["rokild"];
                num_rokilg.Value = (short)dr["rokilg"];
                num_zalild.Value = (short)dr["zalild"];
                num_zalilg.Value = (short)dr["zalilg"];
                // A DBNull bound leaves the picker at its initial value, and btn_ok_Click saves
                // that value.
                if (dr["okres_od"] is DateTime) dtp_okres_od.Value = (DateTime)dr["okres_od"];
                if (dr["okres_do"] is DateTime) dtp_okres_do.Value = (DateTime)dr["okres_do"];
                chb_czy_naliczaj.Checked = (bool)dr["czy_naliczaj"];
                chb_czy_ponad_info.Checked = (bool)dr["czy_ponad_info"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string komunikat = "";
            // -255 fails the <= -100 test below unless the procedure sets another value.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The period dates are sent without their time part.
                RapidsBiznesPersonelModule.SQL.PrcUrlop.pPrcUrlop_edit(RapidsBiznes.App.SQLConnection, transaction, _pracownik_id, _urlop_id,
                    (short)num_rokild.Value, (short)num_rokilg.Value, dtp_okres_od.Value.Date, dtp_okres_do.Value.Date,
                    (short)num_zalild.Value, (short)num_zalilg.Value, chb_czy_naliczaj.Checked, chb_czy_ponad_info.Checked,
                    ref blad_wynik, ref komunikat);

                // -100 or lower is an error: roll back, keep the dialog open and show the
                // procedure's message, or a generic one when it gave none.
                if (blad_wynik <= -100)
                {
                    transaction.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Any other result commits, shows a non-empty message as information and closes
                // with OK.
                transaction.Commit();
                this.Cursor = Cursors.Default;
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The transaction is null if BeginTransaction threw; a failing Rollback is ignored
                // so the original exception is the one reported.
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
