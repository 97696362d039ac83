/*
 * Edits one disability certificate row of an employee. The constructor stores the row and employee
 * ids, and OnShown fills the degree combo and, for an existing row, copies the database row into
 * the controls. OK sends every field to PracownikNpn.pPracownikNpn inside a transaction. A row id
 * of 0 means a new row; the saved id comes back by ref and reaches Prcnpn_id only after a commit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Disability certificate of an employee (B33).</summary>
    public partial class frm_pracownik_npn_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _prcnpn_id;
        private long _pracownik_id;

        public long Prcnpn_id { get { return _prcnpn_id; } }
        public long Pracownik_id { get { return _pracownik_id; } }

        public frm_pracownik_npn_edit(long prcnpn_id, long pracownik_id)
        {
            InitializeComponent();
            _prcnpn_id = prcnpn_id;
            _pracownik_id = pracownik_id;
            // Open-ended until a date is ticked.
            dtp_okres_do.Checked = false;
            dtp_npn_od.Checked = false;
            this.Text = prcnpn_id > 0 ? "Orzeczenie o niepełnosprawności - edycja" : "Orzeczenie o niepełnosprawności - nowe";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // The combo is filled first so that assigning SelectedValue below can match an
                // item. Both steps share one try, so a failure here also skips loading the row.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_stopien);
                if (_prcnpn_id == 0) return;
                DataTable dt = PracownikNpn.pPracownikNpn_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _prcnpn_id);
                // Exactly one row is expected for the pair of ids. 0 or 2 rows raise an exception
                // that OnError reports before any control is changed.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                txt_symbol.Text = dr["symbol"].ToString();
                dtp_data.Value = (DateTime)dr["data"];
                cmb_stopien.SelectedValue = dr["stopien"];
                txt_przyczyna.Text = dr["przyczyna"].ToString();
                // A DBNull date leaves the picker unchecked and its Value untouched, so saving
                // again sends null.
                dtp_okres_do.Checked = dr["okres_do"] is DateTime;
                if (dr["okres_do"] is DateTime) dtp_okres_do.Value = (DateTime)dr["okres_do"];
                dtp_npn_od.Checked = dr["npn_od"] is DateTime;
                if (dr["npn_od"] is DateTime) dtp_npn_od.Value = (DateTime)dr["npn_od"];
                txt_opis.Text = dr["opis"].ToString();
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The id is copied so that a failed save cannot change _prcnpn_id; the copy is stored
            // back only after Commit.
            long prcnpn_id = _prcnpn_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // .Date cuts each date to midnight, so 14:35 on a day is saved as 00:00 that day.
                // An unchecked picker sends null, and a combo with no selection sends an empty
                // string through Convert.ToString.
                PracownikNpn.pPracownikNpn(RapidsBiznes.App.SQLConnection, transaction, ref prcnpn_id, _pracownik_id, txt_symbol.Text, dtp_data.Value.Date,
                    Convert.ToString(cmb_stopien.SelectedValue), txt_przyczyna.Text, dtp_okres_do.Checked ? dtp_okres_do.Value.Date : (DateTime?)null,
                    dtp_npn_od.Checked ? dtp_npn_od.Value.Date : (DateTime?)null, txt_opis.Text, ref blad_wynik, ref komunikat);
                // A result of -100 or lower rolls back and keeps the dialog open. Because
                // blad_wynik starts at -255, it also counts as a failure if the call leaves it
                // unchanged.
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
                _prcnpn_id = prcnpn_id;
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
