/*
 * Shows one garnishment of an employee so it can be created or edited, and saves it back with one
 * stored procedure call. The constructor sets the title and default values. OnShown fills the
 * controls and the read-only grid, but only for an existing record. btn_ok_Click writes every
 * control value inside a transaction. After a committed save, the form keeps the id the procedure
 * returned and closes with DialogResult.OK so the caller can read Egzekucje_id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Garnishment or alimony of an employee (B29), with the amounts collected so far (read only).</summary>
    public partial class frm_prc_egzekucje_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero for a new record; it takes the procedure's id only after a successful commit.
        /// </summary>
        private long _egzekucje_id;
        private long _pracownik_id;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Egzekucje_id { get { return _egzekucje_id; } }

        public frm_prc_egzekucje_edit(long egzekucje_id, long pracownik_id)
        {
            InitializeComponent();
            _egzekucje_id = egzekucje_id;
            _pracownik_id = pracownik_id;
            // The grid shows only the columns already defined on it; other columns of the bound
            // table stay hidden.
            dtg_poz.AutoGenerateColumns = false;
            this.Text = "Egzekucja" + (egzekucje_id > 0 ? " - edycja" : " - nowa");
            dtp_data.Value = DateTime.Today;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // A new record has nothing to read, so the constructor defaults stay and the grid
            // stays empty.
            if (_egzekucje_id == 0) return;
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcEgzekucje.pPrcEgzekucje_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _egzekucje_id);
                // A row count other than one is raised before any control is touched, so OnError
                // reports it and the form keeps its defaults.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcEgzekucje_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                // These casts throw on a database null, and the NumericUpDown assignments throw
                // when a value lies outside the control's range. The catch reports either error,
                // and controls filled before it keep their values.
                chb_czy_alimenty.Checked = (bool)dr["czy_alimenty"];
                txt_symbol.Text = dr["symbol"].ToString();
                txt_komornik.Text = dr["komornik"].ToString();
                txt_komornik_adr1.Text = dr["komornik_adr1"].ToString();
                txt_komornik_adr2.Text = dr["komornik_adr2"].ToString();
                dtp_data.Value = (DateTime)dr["data"];
                num_wartosc.Value = (decimal)dr["wartosc"];
                num_saldo.Value = (decimal)dr["saldo_bo"];
                txt_finkonto.Text = dr["finkonto"].ToString();
                txt_nrkonta.Text = dr["nrkonta"].ToString();
                txt_opis.Text = dr["opis"].ToString();
                chb_czy_stop.Checked = (bool)dr["stop"];
                dtg_poz.DataSource = RapidsBiznesPersonelModule.SQL.PrcEgzekucje.pPrcEgzekucje_lst_poz(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _egzekucje_id);
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The save works on a local copy so that the field changes only after the commit.
            long egzekucje_id = _egzekucje_id;
            string komunikat = "";
            // This starts below the -100 threshold, so a result the procedure leaves unset counts
            // as a failure.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcEgzekucje.pPrcEgzekucje(RapidsBiznes.App.SQLConnection, transaction, ref egzekucje_id, _pracownik_id,
                    chb_czy_alimenty.Checked, txt_komornik.Text, txt_komornik_adr1.Text, txt_komornik_adr2.Text, txt_symbol.Text, dtp_data.Value.Date,
                    num_wartosc.Value, num_saldo.Value, txt_finkonto.Text, txt_nrkonta.Text, txt_opis.Text, chb_czy_stop.Checked, ref blad_wynik, ref komunikat);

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
                _egzekucje_id = egzekucje_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The transaction is null if BeginTransaction itself threw. The empty catch
                // absorbs that and any rollback error, so the original exception is the one
                // reported.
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
