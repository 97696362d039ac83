using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// An employment contract (UPR) of an employee (B4): a new contract, a new annex of the
    /// contract umowa_id_nad (the annex starts as a copy of it), or an edit of umowa_id.
    /// </summary>
    public partial class frm_prc_umowa_upr_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _pracownik_id;
        private long _umowa_id;
        private long _umowa_id_nad;
        // The contract's values this dialog does not show are saved back as they were read.
        private DataRow _dr;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Umowa_id { get { return _umowa_id; } }

        public frm_prc_umowa_upr_edit(long umowa_id, long umowa_id_nad, long pracownik_id, string pracownik)
        {
            InitializeComponent();
            _umowa_id = umowa_id;
            _umowa_id_nad = umowa_id_nad;
            _pracownik_id = pracownik_id;
            lbl_pracownik.Text = pracownik;
            dtp_umowa_do.Checked = false;
            num_etatl.Value = 1;
            num_etatm.Value = 1;
            num_nomgdob.Value = 8;
            num_nomgtyg.Value = 40;
            this.Text = umowa_id > 0 ? "Umowa o pracę - edycja" : umowa_id_nad > 0 ? "Aneks do umowy o pracę - nowy" : "Umowa o pracę - nowa";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_umowa_id == 0 && _umowa_id_nad == 0) return;
            try
            {
                long umowa_id = _umowa_id > 0 ? _umowa_id : _umowa_id_nad;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.pPrcUmowaUPR_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, umowa_id);
                DataRow[] rows = dt.Select("umowa_id = " + umowa_id.ToString());
                if (rows.Length != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcUmowaUPR_lst zwróciła nieprawidłową liczbę wierszy (" + rows.Length.ToString() + ")");
                _dr = rows[0];
                txt_symbol.Text = _umowa_id > 0 ? _dr["symbol"].ToString() : "";
                if (_umowa_id > 0)
                {
                    dtp_data.Value = (DateTime)_dr["data"];
                    dtp_data_od.Value = (DateTime)_dr["data_od"];
                }
                dtp_umowa_od.Value = (DateTime)_dr["umowa_od"];
                dtp_umowa_do.Checked = _dr["umowa_do"] is DateTime;
                if (_dr["umowa_do"] is DateTime) dtp_umowa_do.Value = (DateTime)_dr["umowa_do"];
                txt_miejsce.Text = _dr["miejsce"].ToString();
                num_etatl.Value = (short)_dr["etatl"];
                num_etatm.Value = (short)_dr["etatm"];
                num_nomgdob.Value = (decimal)_dr["nomgdob"];
                num_nomgtyg.Value = (decimal)_dr["nomgtyg"];
                txt_stanowisko.Text = _dr["stanowisko"].ToString();
                num_stawka.Value = (decimal)_dr["stawka"];
                txt_opis.Text = _umowa_id > 0 ? _dr["opis"].ToString() : "";
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private static T? Wart<T>(DataRow dr, string kolumna) where T : struct
        {
            return dr != null && dr[kolumna] is T ? (T)dr[kolumna] : (T?)null;
        }

        private static string Tekst(DataRow dr, string kolumna)
        {
            return dr != null ? dr[kolumna].ToString() : "";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            long umowa_id = _umowa_id;
            DateTime? umowa_do = dtp_umowa_do.Checked ? dtp_umowa_do.Value.Date : (DateTime?)null;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                if (_umowa_id == 0)
                    RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.pPrcUmowaUPR_add(RapidsBiznes.App.SQLConnection, transaction, 0, ref umowa_id,
                        _umowa_id_nad, _pracownik_id, Wart<long>(_dr, "umowa_typ_id") ?? 0, txt_symbol.Text, dtp_data.Value.Date, dtp_data_od.Value.Date,
                        dtp_umowa_od.Value.Date, umowa_do, Tekst(_dr, "umowa_next"), Wart<DateTime>(_dr, "data_wdr"), Tekst(_dr, "miejsce_wdr"),
                        Tekst(_dr, "podpisal"), txt_miejsce.Text, (short)num_etatl.Value, (short)num_etatm.Value, num_nomgdob.Value, num_nomgtyg.Value,
                        Wart<long>(_dr, "zawod_id") ?? 0, txt_stanowisko.Text, Wart<long>(_dr, "stawka_typ_id") ?? 0, num_stawka.Value, txt_opis.Text,
                        RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);
                else
                    RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.pPrcUmowaUPR_edit(RapidsBiznes.App.SQLConnection, transaction, 0, umowa_id,
                        _pracownik_id, (long)_dr["umowa_typ_id"], txt_symbol.Text, dtp_data.Value.Date, dtp_data_od.Value.Date, Wart<DateTime>(_dr, "data_do"),
                        dtp_umowa_od.Value.Date, umowa_do, Tekst(_dr, "umowa_next"), Wart<DateTime>(_dr, "data_wdr"), Tekst(_dr, "miejsce_wdr"),
                        Tekst(_dr, "podpisal"), txt_miejsce.Text, (short)num_etatl.Value, (short)num_etatm.Value, num_nomgdob.Value, num_nomgtyg.Value,
                        (long)_dr["zawod_id"], txt_stanowisko.Text, (long)_dr["stawka_typ_id"], num_stawka.Value, txt_opis.Text,
                        (long)_dr["tryb_rozw_id"], Wart<DateTime>(_dr, "data_rozw_in"), Wart<DateTime>(_dr, "data_rozw"), Wart<DateTime>(_dr, "data_rozw_wdr"),
                        Tekst(_dr, "przyczyna_rozw"), RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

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
                _umowa_id = umowa_id;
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
