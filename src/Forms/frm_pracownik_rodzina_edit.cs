/*
 * An edit dialog for one family member of one employee. The constructor gets the employee id and
 * the family member id, where a positive family id means an existing record. When the form is
 * shown, the four combos are filled first, and then either the stored record is loaded or, for a
 * new entry, the employee's surname and country are prefilled. OK validates the fields and saves
 * everything through pPrcRodzina inside one transaction. The dialog then closes with
 * DialogResult.OK and exposes the saved id. Two side paths fill fields automatically: the birth
 * date can be derived from PESEL digits, and ticking the shared-household box copies the
 * employee's address.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_rodzina_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Employee that owns the family member; passed to every load and save call.
        /// </summary>
        private Int64 _pracownik_id;
        /// <summary>
        /// A value of 0 or less means a new record. It is overwritten with the id returned by the
        /// save procedure only after a successful commit.
        /// </summary>
        private Int64 _rodzina_id;
        /// <summary>
        /// Birth date value seen on the previous ValueChanged call; PESEL-based derivation runs
        /// only when this was empty.
        /// </summary>
        private DateTime? last_data_ur;


        /// <summary>
        /// Read by the caller after the dialog closes to learn which employee and record were
        /// saved.
        /// </summary>
        public Int64 Pracownik_id { get { return _pracownik_id; } }
        public Int64 Rodzina_id { get { return _rodzina_id; } }

        public frm_pracownik_rodzina_edit(Int64 pracownik_id, Int64 rodzina_id)
        {
            InitializeComponent();
            _rodzina_id = rodzina_id;
            _pracownik_id = pracownik_id;
            // The title suffix depends only on whether an existing record id was passed.
            if (_rodzina_id > 0)
                this.Text = "Członek rodziny - edycja";
            else
                this.Text = "Członek rodziny - nowy";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter behaves like Tab on every control except a Button, so typing through the
            // fields does not trigger a save.
            if (keyData == Keys.Return)
                if (this.ActiveControl is Button)
                    return base.ProcessCmdKey(ref msg, keyData);
                else
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }

            // Escape closes without setting DialogResult, so the caller sees the same outcome as
            // Anuluj.
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the synchronous database loads below block the UI thread.
            Application.DoEvents();

            // The combos must be filled before rodzina_load runs, because it selects values and
            // items in them.
            cmb_kod_pokrew_load();
            cmb_kod_npn_load();
            cmb_dok_rodz_load();
            cmb_kraj_load();

            if (_rodzina_id > 0)
                rodzina_load();
            else
                pracownik_load();
        }

        private void cmb_kod_pokrew_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A load failure is reported through OnError and not rethrown, so the remaining
                // combos and the record load still run.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_kod_pokrew);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kodów pokrewieństwa", ex);
            }
        }

        private void cmb_kod_npn_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_kod_npn);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kodów niepełnosprawności", ex);
            }
        }

        private void cmb_kraj_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_kraj);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania krajów", ex);
            }
        }

        private void cmb_dok_rodz_load()
        {
            // Built locally, not from the database. Row 0 with an empty name means no document.
            // The Int16 column makes SelectedValue a short, which is what the `is short` check in
            // btn_ok_Click expects.
            DataTable dt_dok = new DataTable();
            dt_dok.Columns.Add("value", typeof(Int16));
            dt_dok.Columns.Add("nazwa", typeof(String));
            dt_dok.Rows.Add((Int16)0, "");
            dt_dok.Rows.Add((Int16)1, "Dowód");
            dt_dok.Rows.Add((Int16)2, "Paszport");
            
            cmb_rodz_dok.DisplayMember = "nazwa";
            cmb_rodz_dok.ValueMember = "value";
            cmb_rodz_dok.DataSource = dt_dok;
        }

        private void pracownik_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // New-record path: exactly one employee row is required, otherwise the thrown
                // exception ends up in OnError. A null kraj_id selects value 0.
                DataTable dt = RapidsBiznes.SQL.Personel.Pracownik.pPracownik_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, 0,0);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPracownik_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                txt_nazwisko.Text = dt.Rows[0].ItemArray[dt.Columns["nazwisko"].Ordinal].ToString();
                cmb_kraj.SelectedValue = dt.Rows[0].ItemArray[dt.Columns["kraj_id"].Ordinal] != DBNull.Value ? (Int64)dt.Rows[0].ItemArray[dt.Columns["kraj_id"].Ordinal] : (Int64)0;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych pracownika", ex);
            }
        }
        private void rodzina_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Edit path: exactly one row is required for the employee/record pair, otherwise
                // the thrown exception is reported through OnError.
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcRodzina.pPrcRodzina_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _rodzina_id);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcRodzina_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                cmb_kraj.SelectedValue = dt.Rows[0].ItemArray[dt.Columns["kraj_id"].Ordinal] != DBNull.Value ? (Int64)dt.Rows[0].ItemArray[dt.Columns["kraj_id"].Ordinal] : (Int64)0;

                // The id is re-read from the row, so later saves use the value the database
                // returned.
                _rodzina_id = (Int64)dt.Rows[0].ItemArray[dt.Columns["rodzina_id"].Ordinal];
                txt_nazwisko.Text = dt.Rows[0].ItemArray[dt.Columns["nazwisko"].Ordinal].ToString();
                txt_imie.Text = dt.Rows[0].ItemArray[dt.Columns["imie"].Ordinal].ToString();
                txt_pesel.Text = dt.Rows[0].ItemArray[dt.Columns["pesel"].Ordinal].ToString();
                txt_nip.Text = dt.Rows[0].ItemArray[dt.Columns["nip"].Ordinal].ToString();
                if (dt.Rows[0].IsNull(dt.Columns["data_ur"].Ordinal))
                    dtp_urodzd.Value = null;
                else
                    dtp_urodzd.Value = (DateTime)dt.Rows[0].ItemArray[dt.Columns["data_ur"].Ordinal];
                txt_dowod.Text = dt.Rows[0].ItemArray[dt.Columns["doksym"].Ordinal].ToString();
                if (dt.Rows[0].IsNull(dt.Columns["data_zus_do"].Ordinal))
                    dtp_data_u_do.Value = null;
                else
                    dtp_data_u_do.Value = (DateTime)dt.Rows[0].ItemArray[dt.Columns["data_zus_do"].Ordinal];
                if (dt.Rows[0].IsNull(dt.Columns["data_zus_od"].Ordinal))
                    dtp_data_u_od.Value = null;
                else
                    dtp_data_u_od.Value = (DateTime)dt.Rows[0].ItemArray[dt.Columns["data_zus_od"].Ordinal];
                // Setting Checked to true fires chb_r_czy_gosp_CheckedChanged, which copies the
                // employee's address into the fields. The address lines below run afterwards, so
                // the stored family address overwrites the copied one.
                chb_r_czy_gosp.Checked = (Boolean)dt.Rows[0].ItemArray[dt.Columns["czy_gosp"].Ordinal];
                txt_r_gmina.Text = dt.Rows[0].ItemArray[dt.Columns["gmina"].Ordinal].ToString();
                txt_r_kodpocz.Text = dt.Rows[0].ItemArray[dt.Columns["kodpocz"].Ordinal].ToString();
                txt_r_kraj_kodpocz.Text = dt.Rows[0].ItemArray[dt.Columns["kraj_kodpocz"].Ordinal].ToString();
                txt_r_nrdom.Text = dt.Rows[0].ItemArray[dt.Columns["nrdom"].Ordinal].ToString();
                txt_r_nrlok.Text = dt.Rows[0].ItemArray[dt.Columns["nrlokal"].Ordinal].ToString();
                txt_r_poczta.Text = dt.Rows[0].ItemArray[dt.Columns["poczta"].Ordinal].ToString();
                txt_r_ulica.Text = dt.Rows[0].ItemArray[dt.Columns["ulica"].Ordinal].ToString();
                // The raw column value is assigned; it selects an item only if its type and value
                // match the Int16 "value" column.
                cmb_rodz_dok.SelectedValue = dt.Rows[0].ItemArray[dt.Columns["dokrodz"].Ordinal];

                object ob;
                // Selects the first item whose second column contains the stored code as a
                // substring. For example, a stored "1" matches an earlier item "11 …" before a
                // later "1 …". An empty stored code matches the very first item.
                foreach (DataRowView row in cmb_kod_pokrew.Items)
                {
                    ob = row.Row.ItemArray[1];
                    if (ob.ToString().Contains(dt.Rows[0].ItemArray[dt.Columns["kod_pokrew"].Ordinal].ToString()))
                    {
                        cmb_kod_pokrew.SelectedItem = row;
                        break;
                    }
                }

                // Same substring matching as for the relationship code, applied to the disability
                // code.
                foreach (DataRowView row in cmb_kod_npn.Items)
                {
                    ob = row.Row.ItemArray[1];
                    if (ob.ToString().Contains(dt.Rows[0].ItemArray[dt.Columns["kod_npn"].Ordinal].ToString()))
                    {
                        cmb_kod_npn.SelectedItem = row;
                        break;
                    }
                }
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
            #region Kontrola wprowadzonych danych

            // Surname, first name and birth date are mandatory. Each failure shows a message,
            // focuses the field and aborts the save.
            if (String.IsNullOrEmpty(txt_nazwisko.Text))
            {
                MessageBox.Show(this, "Proszę podać nazwisko.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwisko.Select();
                return;
            }
            if (String.IsNullOrEmpty(txt_imie.Text))
            {
                MessageBox.Show(this, "Proszę podać imię.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_imie.Select();
                return;
            }
            if (!dtp_urodzd.Value.HasValue)
            {
                MessageBox.Show(this, "Proszę podać date urodzenia.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtp_urodzd.Select();
                return;
            }
            // Country defaults to 1 when the combo has no Int64 selection.
            Int64 r_kraj = 1;
            if (cmb_kraj.SelectedValue is Int64)
                r_kraj = (Int64)cmb_kraj.SelectedValue;

            // A nonzero PESEL check code only warns. OK continues the save, Cancel aborts it. An
            // empty PESEL is not checked.
            if (!String.IsNullOrEmpty(txt_pesel.Text))
            {
                Int32 blad = RapidsBiznes.Items.PESEL.sprawdz(txt_pesel.Text);
                if ((blad != 0) && (MessageBox.Show(this, RapidsBiznes.Items.PESEL.GetBladInfo(blad), "PESEL",
                                                         MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel))
                    return;
            }

            // NIP follows the same warn-or-cancel rule as PESEL.
            if (!String.IsNullOrEmpty(txt_nip.Text))
            {
                Int32 blad = RapidsBiznes.Items.NIP.sprawdz(txt_nip.Text);
                if ((blad != 0) && (MessageBox.Show(this, RapidsBiznes.Items.NIP.GetBladInfo(blad), "NIP",
                                                         MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel))
                    return;
            }

            short wart_v = 0;
            if (cmb_rodz_dok.SelectedValue is short)
                wart_v = (short)cmb_rodz_dok.SelectedValue;

            #endregion

            // The id is passed by ref as a local copy, so the field keeps its old value if the
            // save fails.
            Int64 rodzina_id = _rodzina_id;
            string komunikat = "";
            // Starts at -255, so if the procedure leaves it unchanged the result counts as
            // failure.
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();


                // The relationship and disability codes are sent as the combos' displayed text,
                // not as their selected values.
                RapidsBiznesPersonelModule.SQL.PrcRodzina.pPrcRodzina(RapidsBiznes.App.SQLConnection, transaction, ref rodzina_id,
                    _pracownik_id, cmb_kod_pokrew.Text, txt_nazwisko.Text, txt_imie.Text, txt_pesel.Text, txt_nip.Text,
                    dtp_urodzd.Value, wart_v, txt_dowod.Text, cmb_kod_npn.Text, 
                    chb_r_czy_gosp.Checked,
                    txt_r_kodpocz.Text, txt_r_poczta.Text, txt_r_ulica.Text, txt_r_nrdom.Text,
                         txt_r_nrlok.Text, txt_r_gmina.Text, r_kraj, txt_r_kraj_kodpocz.Text,
                         dtp_data_u_od.Value, dtp_data_u_do.Value,
                    RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);


                // A result of -100 or below means failure: roll back, then show the procedure's
                // message or a generic one. Any higher result is committed, and a nonempty message
                // is shown as information.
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

                _rodzina_id = rodzina_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback has its own try so that an error there (for example, when
                // BeginTransaction itself threw and transaction is null) does not hide the
                // original exception reported below.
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

        /// <summary>
        /// Accepts only control keys, digits and the hyphen.
        /// </summary>
        private void txt_kodpoczt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '-'));
        }

        /// <summary>
        /// Shared by the PESEL and NIP boxes; any printable non-digit keystroke is discarded.
        /// </summary>
        private void txt_pesel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar));
        }

        /// <summary>
        /// An open list shows the full second-column text, a closed combo shows only its first two
        /// characters. The text must therefore have at least two characters.
        /// </summary>
        private void cmb_kraj_Format(object sender, ListControlConvertEventArgs e)
        {
            if (cmb_kraj.DroppedDown)
                e.Value = ((DataRowView)e.ListItem).Row[1].ToString();
            else
                e.Value = ((DataRowView)e.ListItem).Row[1].ToString().Substring(0, 2);
        }

        private void txt_pesel_TextChanged(object sender, EventArgs e)
        {
            // Stays -1 unless the PESEL has a digit at index 9, which is then parsed into it.
            Int32 plec = -1;
            if ((txt_pesel.Text.Length > 9)&&(Char.IsDigit(txt_pesel.Text,9)))
                Int32.TryParse(txt_pesel.Text[9].ToString(), out plec);

        }

        private void dtp_urodzd_ValueChanged(object sender, EventArgs e)
        {
            // Derivation runs only when a date has just been set, the previous value was empty,
            // and the PESEL has at least six characters.
            if (dtp_urodzd.Value.HasValue && (!last_data_ur.HasValue) && (txt_pesel.Text.Length > 5))
            {
                Int32 year = 0;
                Int32 month = 0;
                Int32 day = 0;
                if (Int32.TryParse(txt_pesel.Text.Substring(0,2),out year) &&
                   (Int32.TryParse(txt_pesel.Text.Substring(2, 2), out month)) &&
                   (Int32.TryParse(txt_pesel.Text.Substring(4, 2), out day))
                    )
                {
                    // A month above 20 marks the 2000s. For example, "052314…" gives 2005-03-14
                    // and "851102…" gives 1985-11-02. Other month offsets reach the 1900 branch
                    // and fail the month range check below, so the date stays as picked.
                    if (month > 20)
                    {
                        year = 2000 + year;
                        month = month - 20;
                    }
                    else
                        year = 1900 + year;

                    try
                    {
                        // Month and day are range-checked before DateTime is built; for example,
                        // day 30 with month 2 is rejected and leaves the picked date.
                        if ((month > 0) && (month <= 12) && (day > 0) && (day <= DateTime.DaysInMonth(year, month)))
                        {
                            // This is set before assigning Value, so the nested ValueChanged sees
                            // a previous value and does not derive again.
                            last_data_ur = new DateTime(year, month, day);
                            dtp_urodzd.Value = new DateTime(year, month, day);
                        }
                    }
                    catch { }
                }
            }
            // Clearing the picker stores null here, which re-enables derivation the next time a
            // date is set.
            last_data_ur = dtp_urodzd.Value;
        }

        private void chb_r_czy_gosp_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking the box copies the address; unticking leaves the fields as they are.
            if (chb_r_czy_gosp.Checked)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataTable dt = RapidsBiznes.SQL.Funkcje.f_prc_adres_get(RapidsBiznes.App.SQLConnection, null, _pracownik_id, -1);
                    // With no address row, the fields keep their values. Country and foreign
                    // postcode are never copied.
                    if (dt.Rows.Count > 0)
                    {
                        txt_r_kodpocz.Text = dt.Rows[0]["kodpocz"].ToString();
                        txt_r_poczta.Text = dt.Rows[0]["poczta"].ToString();
                        txt_r_ulica.Text = dt.Rows[0]["ulica"].ToString();
                        txt_r_nrdom.Text = dt.Rows[0]["nrdom"].ToString();
                        txt_r_nrlok.Text = dt.Rows[0]["nrlokal"].ToString();
                        txt_r_gmina.Text = dt.Rows[0]["gmina"].ToString();
                    }
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    RapidsBiznes.App.OnError(this, "pobierania adresu", ex);
                }
            }
        }
        
    }
}
