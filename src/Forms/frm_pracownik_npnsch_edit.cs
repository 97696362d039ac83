/*
 * Edits one special-condition row tied to an employee's disability. OnShown loads an existing row
 * into the controls, and OK writes the fields through PracownikNpnSch.pPracownikNpnSch in a
 * transaction, returning the saved id through Prcnpnsch_id. There is no combo to fill, so a new
 * row (id 0) is shown without any database read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Special condition listed with the disability of an employee (B34).</summary>
    public partial class frm_pracownik_npnsch_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _prcnpnsch_id;
        private long _pracownik_id;

        public long Prcnpnsch_id { get { return _prcnpnsch_id; } }
        public long Pracownik_id { get { return _pracownik_id; } }

        public frm_pracownik_npnsch_edit(long prcnpnsch_id, long pracownik_id)
        {
            InitializeComponent();
            _prcnpnsch_id = prcnpnsch_id;
            _pracownik_id = pracownik_id;
            // Only the end date can be left empty; the start picker has no checkbox, so a start
            // date is always sent.
            dtp_data_do.Checked = false;
            this.Text = prcnpnsch_id > 0 ? "Schorzenie - edycja" : "Schorzenie - nowe";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                if (_prcnpnsch_id == 0) return;
                DataTable dt = PracownikNpnSch.pPracownikNpnSch_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _prcnpnsch_id);
                // Any count other than one, such as 0 for a missing row, is raised and reported
                // through OnError before any control is filled.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                txt_symbol.Text = dr["symbol"].ToString();
                txt_nazwa.Text = dr["nazwa"].ToString();
                dtp_data_od.Value = (DateTime)dr["data_od"];
                // Checked follows whether data_do holds a date. For DBNull the picker stays
                // unchecked and keeps its current Value.
                dtp_data_do.Checked = dr["data_do"] is DateTime;
                if (dr["data_do"] is DateTime) dtp_data_do.Value = (DateTime)dr["data_do"];
                txt_opis.Text = dr["opis"].ToString();
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The id is worked on as a copy so that _prcnpnsch_id changes only after a successful
            // Commit.
            long prcnpnsch_id = _prcnpnsch_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // .Date drops the time of day, and an unchecked end picker is sent as null.
                PracownikNpnSch.pPracownikNpnSch(RapidsBiznes.App.SQLConnection, transaction, ref prcnpnsch_id, _pracownik_id, txt_symbol.Text, txt_nazwa.Text,
                    dtp_data_od.Value.Date, dtp_data_do.Checked ? dtp_data_do.Value.Date : (DateTime?)null, txt_opis.Text, ref blad_wynik, ref komunikat);
                // -100 or lower rolls back and keeps the dialog open. The starting -255 also fails
                // this test if the call never sets blad_wynik.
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
                _prcnpnsch_id = prcnpnsch_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // If BeginTransaction threw, transaction is still null and this Rollback throws as
                // well. The empty catch keeps that from replacing the first exception.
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
