/*
 * Loads one employment contract row through the list procedure, fills the dialog's controls from
 * it, and on OK writes the controls back through the add or the edit procedure inside one
 * transaction. The constructor ids choose the path: a nonzero umowa_id means edit, otherwise a
 * nonzero umowa_id_nad supplies the row copied into a new annex, and both zero mean a blank new
 * contract. The row read in OnShown is kept in _dr so that columns without a control go back
 * unchanged. With no row read, Wart and Tekst send null and an empty string instead.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// An employment contract (UPR) of an employee (B4): a new contract, a new annex of the
    /// contract umowa_id_nad (the annex starts as a copy of it), or an edit of umowa_id, which
    /// also records the termination (B5).
    /// </summary>
    public partial class frm_prc_umowa_upr_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _pracownik_id;
        private long _umowa_id;
        private long _umowa_id_nad;
        // The contract's values this dialog does not show are saved back as they were read.
        private DataRow _dr;

        public long Pracownik_id { get { return _pracownik_id; } }
        /// <summary>
        /// Zero for a new contract until OK succeeds, then the id the add procedure returned
        /// through its ref argument.
        /// </summary>
        public long Umowa_id { get { return _umowa_id; } }

        public frm_prc_umowa_upr_edit(long umowa_id, long umowa_id_nad, long pracownik_id, string pracownik)
        {
            InitializeComponent();
            _umowa_id = umowa_id;
            _umowa_id_nad = umowa_id_nad;
            _pracownik_id = pracownik_id;
            lbl_pracownik.Text = pracownik;
            // Defaults for a new contract: no end date, a 1/1 fraction, 8 hours a day and 40 a
            // week; OnShown overwrites them when a row is read.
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
            try
            {
                // Each lookup list is loaded and left with no selection, so a field the row does
                // not set stays empty instead of showing the first entry.
                foreach (ComboBox cmb in new ComboBox[] { cmb_umowa_typ, cmb_zawod, cmb_stawka_typ, cmb_tryb_rozw })
                {
                    RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb);
                    cmb.SelectedIndex = -1;
                }
                // The termination is saved only by an edit of a stored contract.
                foreach (Control c in new Control[] { cmb_tryb_rozw, dtp_data_rozw_in, dtp_data_rozw, dtp_data_rozw_wdr, txt_przyczyna_rozw })
                    c.Enabled = _umowa_id > 0;
                // A blank new contract reads nothing, and _dr stays null.
                if (_umowa_id == 0 && _umowa_id_nad == 0) return;
                long umowa_id = _umowa_id > 0 ? _umowa_id : _umowa_id_nad;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.pPrcUmowaUPR_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, umowa_id);
                // The result is filtered again to the row with the wanted id; anything but exactly
                // one row throws, and OnError reports it.
                DataRow[] rows = dt.Select("umowa_id = " + umowa_id.ToString());
                if (rows.Length != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcUmowaUPR_lst zwróciła nieprawidłową liczbę wierszy (" + rows.Length.ToString() + ")");
                _dr = rows[0];
                // An annex keeps the parent's terms but starts with an empty symbol and
                // description and with the initial values of data and data_od.
                txt_symbol.Text = _umowa_id > 0 ? _dr["symbol"].ToString() : "";
                if (_umowa_id > 0)
                {
                    dtp_data.Value = (DateTime)_dr["data"];
                    dtp_data_od.Value = (DateTime)_dr["data_od"];
                }
                dtp_umowa_od.Value = (DateTime)_dr["umowa_od"];
                // A DBNull end date leaves the picker unchecked, and btn_ok_Click turns that into
                // a null umowa_do.
                dtp_umowa_do.Checked = _dr["umowa_do"] is DateTime;
                if (_dr["umowa_do"] is DateTime) dtp_umowa_do.Value = (DateTime)_dr["umowa_do"];
                txt_miejsce.Text = _dr["miejsce"].ToString();
                // These unboxing casts need the exact column types; DBNull or another numeric type
                // throws and ends the load at that field.
                num_etatl.Value = (short)_dr["etatl"];
                num_etatm.Value = (short)_dr["etatm"];
                num_nomgdob.Value = (decimal)_dr["nomgdob"];
                num_nomgtyg.Value = (decimal)_dr["nomgtyg"];
                txt_stanowisko.Text = _dr["stanowisko"].ToString();
                num_stawka.Value = (decimal)_dr["stawka"];
                txt_opis.Text = _umowa_id > 0 ? _dr["opis"].ToString() : "";
                Wybierz(cmb_umowa_typ, _dr["umowa_typ_id"]);
                Wybierz(cmb_zawod, _dr["zawod_id"]);
                Wybierz(cmb_stawka_typ, _dr["stawka_typ_id"]);
                if (_umowa_id > 0)
                {
                    Wybierz(cmb_tryb_rozw, _dr["tryb_rozw_id"]);
                    Data(dtp_data_rozw_in, _dr["data_rozw_in"]);
                    Data(dtp_data_rozw, _dr["data_rozw"]);
                    Data(dtp_data_rozw_wdr, _dr["data_rozw_wdr"]);
                    txt_przyczyna_rozw.Text = _dr["przyczyna_rozw"].ToString();
                }
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        /// <summary>
        /// Selects the entry whose value is id only when id is a positive long; DBNull, zero or
        /// another type keeps the current selection, here -1.
        /// </summary>
        private static void Wybierz(ComboBox cmb, object id)
        {
            if (id is long && (long)id > 0) cmb.SelectedValue = id;
        }

        private static long Id(ComboBox cmb)
        {
            // Nothing selected gives 0, which is how an empty choice reaches the procedures.
            return cmb.SelectedValue is long ? (long)cmb.SelectedValue : 0;
        }

        private static void Data(DateTimePicker dtp, object data)
        {
            // Checked with the value for a DateTime, unchecked for DBNull or anything else.
            dtp.Checked = data is DateTime;
            if (data is DateTime) dtp.Value = (DateTime)data;
        }

        private static DateTime? Data(DateTimePicker dtp)
        {
            // Reverses the previous overload: unchecked gives null, checked gives the date without
            // its time part.
            return dtp.Checked ? dtp.Value.Date : (DateTime?)null;
        }

        private static T? Wart<T>(DataRow dr, string kolumna) where T : struct
        {
            // Null when no row was read or the column does not hold a T, as with DBNull.
            return dr != null && dr[kolumna] is T ? (T)dr[kolumna] : (T?)null;
        }

        private static string Tekst(DataRow dr, string kolumna)
        {
            // DBNull also becomes an empty string through ToString.
            return dr != null ? dr[kolumna].ToString() : "";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Receives the new id from the add call; it is copied to _umowa_id only after the
            // commit, so a failed save leaves the dialog in its original mode.
            long umowa_id = _umowa_id;
            DateTime? umowa_do = dtp_umowa_do.Checked ? dtp_umowa_do.Value.Date : (DateTime?)null;
            string komunikat = "";
            // -255 fails the <= -100 test below unless the procedure sets another value.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // With no stored id the add procedure runs with _umowa_id_nad as the parent and
                // returns the new id into umowa_id, with no termination fields. Otherwise the edit
                // procedure also sends the termination fields and data_do from _dr.
                if (_umowa_id == 0)
                    RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.pPrcUmowaUPR_add(RapidsBiznes.App.SQLConnection, transaction, 0, ref umowa_id,
                        _umowa_id_nad, _pracownik_id, Id(cmb_umowa_typ), txt_symbol.Text, dtp_data.Value.Date, dtp_data_od.Value.Date,
                        dtp_umowa_od.Value.Date, umowa_do, Tekst(_dr, "umowa_next"), Wart<DateTime>(_dr, "data_wdr"), Tekst(_dr, "miejsce_wdr"),
                        Tekst(_dr, "podpisal"), txt_miejsce.Text, (short)num_etatl.Value, (short)num_etatm.Value, num_nomgdob.Value, num_nomgtyg.Value,
                        Id(cmb_zawod), txt_stanowisko.Text, Id(cmb_stawka_typ), num_stawka.Value, txt_opis.Text,
                        RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);
                else
                    RapidsBiznesPersonelModule.SQL.PrcUmowaUPR.pPrcUmowaUPR_edit(RapidsBiznes.App.SQLConnection, transaction, 0, umowa_id,
                        _pracownik_id, Id(cmb_umowa_typ), txt_symbol.Text, dtp_data.Value.Date, dtp_data_od.Value.Date, Wart<DateTime>(_dr, "data_do"),
                        dtp_umowa_od.Value.Date, umowa_do, Tekst(_dr, "umowa_next"), Wart<DateTime>(_dr, "data_wdr"), Tekst(_dr, "miejsce_wdr"),
                        Tekst(_dr, "podpisal"), txt_miejsce.Text, (short)num_etatl.Value, (short)num_etatm.Value, num_nomgdob.Value, num_nomgtyg.Value,
                        Id(cmb_zawod), txt_stanowisko.Text, Id(cmb_stawka_typ), num_stawka.Value, txt_opis.Text,
                        Id(cmb_tryb_rozw), Data(dtp_data_rozw_in), Data(dtp_data_rozw), Data(dtp_data_rozw_wdr),
                        txt_przyczyna_rozw.Text, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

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
                // Any other result commits, and a non-empty message is shown as information.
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
