/*
 * A Windows Forms dialog that adds, edits or previews one employee record. The constructor sets
 * the mode from the id and podglad, and sets defaults. OnShown fills the dictionary lists and, for
 * a nonzero id, loads the record through pPracownik_lst and the address through f_prc_adres_get.
 * OK sends every field in one pPracownik call inside a transaction on the shared
 * App.SQLConnection, then commits or rolls back depending on blad_wynik. After DialogResult.OK,
 * callers read the saved id from Pracownik_id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>The employee's own data: add, edit, or preview (read-only, no save) (B2).</summary>
    public partial class frm_pracownik_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero means a new record. It takes the id returned by the save only after the commit
        /// succeeds.
        /// </summary>
        private long _pracownik_id;

        public long Pracownik_id { get { return _pracownik_id; } }

        public frm_pracownik_edit(long pracownik_id, bool podglad)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            // The item order matters: index 1 is woman, both when loading plec and when saving it.
            cmb_plec.DataSource = new[] { "Mężczyzna", "Kobieta" };
            // An unchecked picker means no date, and the save sends null for it. These defaults
            // remain for a new record and are overwritten when a record is loaded.
            dtp_urodzd.Checked = false;
            txt_obywatel.Text = "polskie";
            dtp_data_zatr.Checked = false;
            dtp_data_zwol.Checked = false;
            chb_czy_pracownik.Checked = true;
            // With OK hidden in preview, btn_ok_Click cannot run, so nothing is saved.
            btn_ok.Visible = !podglad;
            // Preview takes precedence over the id. Otherwise an id above zero means edit, and
            // anything else means new.
            this.Text = podglad ? "Pracownik - podgląd" : pracownik_id > 0 ? "Pracownik - edycja" : "Pracownik - nowy";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // The lists are filled before any SelectedValue is assigned. Setting a value on an
                // empty list would select nothing.
                foreach (ComboBox cmb in new[] { cmb_komorka, cmb_grupa, cmb_uskarbowy, cmb_kraj })
                    RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb);
                // A new employee's country is Poland (kraj_id 1), as the table's default.
                cmb_kraj.SelectedValue = 1L;
                // A new record stops here and keeps the constructor defaults and country 1.
                if (_pracownik_id == 0) return;
                DataTable dt = RapidsBiznes.SQL.Personel.Pracownik.pPracownik_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, 1, 0);
                // Any row count other than one throws. The catch below reports the exception, and
                // the fields keep their defaults.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPracownik_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                txt_nrewid.Text = dr["nrewid"].ToString();
                txt_nazwisko.Text = dr["nazwisko"].ToString();
                txt_imie.Text = dr["imie"].ToString();
                txt_imie2.Text = dr["imie2"].ToString();
                txt_nazwrod.Text = dr["nazwrod"].ToString();
                // plec: false = man, true = woman.
                cmb_plec.SelectedIndex = (bool)dr["plec"] ? 1 : 0;
                // DBNull is not a DateTime, so a null date leaves the picker unchecked and its
                // Value unchanged.
                dtp_urodzd.Checked = dr["urodzd"] is DateTime;
                if (dr["urodzd"] is DateTime) dtp_urodzd.Value = (DateTime)dr["urodzd"];
                txt_urodzm.Text = dr["urodzm"].ToString();
                txt_pesel.Text = dr["pesel"].ToString();
                txt_nip.Text = dr["nip"].ToString();
                txt_dowod.Text = dr["dowod"].ToString();
                txt_stanowisko.Text = dr["stanowisko"].ToString();
                txt_email.Text = dr["email"].ToString();
                txt_bank.Text = dr["bank"].ToString();
                txt_nr_konta.Text = dr["nr_konta"].ToString();
                chb_czy_przelew.Checked = (bool)dr["czy_przelew"];
                chb_czy_pracownik.Checked = (bool)dr["czy_pracownik"];
                dtp_data_zatr.Checked = dr["data_zatr"] is DateTime;
                if (dr["data_zatr"] is DateTime) dtp_data_zatr.Value = (DateTime)dr["data_zatr"];
                dtp_data_zwol.Checked = dr["data_zwol"] is DateTime;
                if (dr["data_zwol"] is DateTime) dtp_data_zwol.Value = (DateTime)dr["data_zwol"];
                txt_opis.Text = dr["opis"].ToString();
                txt_nrakt.Text = dr["nrakt"].ToString();
                txt_imieo.Text = dr["imieo"].ToString();
                txt_imiem.Text = dr["imiem"].ToString();
                txt_nazwrodm.Text = dr["nazwrodm"].ToString();
                txt_paszport.Text = dr["paszport"].ToString();
                txt_obywatel.Text = dr["obywatel"].ToString();
                txt_zawod.Text = dr["zawod"].ToString();
                txt_tytnauk.Text = dr["tytnauk"].ToString();
                chb_czy_tymczasowy.Checked = (bool)dr["czy_tymczasowy"];
                cmb_kraj.SelectedValue = dr["kraj_id"];
                // No unit, group or tax office (NULL) is the lists' empty item 0.
                cmb_komorka.SelectedValue = dr["komorka_id"] is long ? dr["komorka_id"] : 0L;
                cmb_grupa.SelectedValue = dr["grupa_id"] is long ? dr["grupa_id"] : 0L;
                cmb_uskarbowy.SelectedValue = dr["uskarbowy_id"] is long ? dr["uskarbowy_id"] : 0L;
                // Rows[0] is read without checking the row count. An empty result throws, and the
                // catch reports it.
                DataTable adres = RapidsBiznes.SQL.Funkcje.f_prc_adres_get(RapidsBiznes.App.SQLConnection, null, _pracownik_id, -1);
                txt_kodpocz.Text = adres.Rows[0]["kodpocz"].ToString();
                txt_poczta.Text = adres.Rows[0]["poczta"].ToString();
                txt_ulica.Text = adres.Rows[0]["ulica"].ToString();
                txt_nrdom.Text = adres.Rows[0]["nrdom"].ToString();
                txt_nrlokal.Text = adres.Rows[0]["nrlokal"].ToString();
                txt_gmina.Text = adres.Rows[0]["gmina"].ToString();
            }
            catch (Exception ex)
            {
                // Any failure while loading is reported here and the form stays open with whatever
                // was already filled in.
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The id is passed by ref through a local copy so that a failed save leaves
            // _pracownik_id unchanged.
            long pracownik_id = _pracownik_id;
            string komunikat = "";
            // If the procedure never sets blad_wynik, it stays at -255. That counts as an error
            // because it is at most -100.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The .Date calls drop the time of day, and unchecked pickers send null. Id()
                // sends 0 for a list with no chosen item.
                RapidsBiznesPersonelModule.SQL.PracownikDane.pPracownik(RapidsBiznes.App.SQLConnection, transaction, ref pracownik_id,
                    txt_nrewid.Text, txt_nazwisko.Text, txt_imie.Text, txt_imie2.Text, txt_nazwrod.Text, cmb_plec.SelectedIndex == 1,
                    dtp_urodzd.Checked ? dtp_urodzd.Value.Date : (DateTime?)null, txt_urodzm.Text, txt_pesel.Text, txt_nip.Text, txt_dowod.Text, txt_stanowisko.Text,
                    txt_email.Text, txt_bank.Text, txt_nr_konta.Text, chb_czy_przelew.Checked, chb_czy_pracownik.Checked,
                    dtp_data_zatr.Checked ? dtp_data_zatr.Value.Date : (DateTime?)null, dtp_data_zwol.Checked ? dtp_data_zwol.Value.Date : (DateTime?)null,
                    txt_opis.Text, txt_kodpocz.Text, txt_poczta.Text, txt_ulica.Text, txt_nrdom.Text, txt_nrlokal.Text, txt_gmina.Text,
                    txt_nrakt.Text, txt_imieo.Text, txt_imiem.Text, txt_nazwrodm.Text, txt_paszport.Text, Id(cmb_kraj), txt_obywatel.Text,
                    txt_zawod.Text, txt_tytnauk.Text, chb_czy_tymczasowy.Checked, Id(cmb_komorka), Id(cmb_grupa), Id(cmb_uskarbowy),
                    RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // Only codes of -100 or below are failures. For example, -1 or 0 is committed, and
                // any komunikat is shown as information.
                if (blad_wynik <= -100)
                {
                    transaction.Rollback();
                    this.Cursor = Cursors.Default;
                    // An empty message is replaced with generic text. The dialog stays open so the
                    // user can correct the data.
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transaction.Commit();
                this.Cursor = Cursors.Default;
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _pracownik_id = pracownik_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The transaction is null if BeginTransaction threw, and Rollback may itself fail.
                // Both are swallowed so that OnError still reports the original exception.
                try { transaction.Rollback(); }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        /// <summary>The id chosen in a dictionary list (0 = none).</summary>
        private static long Id(ComboBox cmb)
        {
            // Null or any non-long value gives 0. This mirrors loading, where a NULL id selects
            // item 0.
            return cmb.SelectedValue is long ? (long)cmb.SelectedValue : 0;
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // The dialog closes without DialogResult.OK, so callers see no save.
            this.Close();
        }
    }
}
