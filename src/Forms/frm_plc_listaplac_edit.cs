/*
 * Adds, edits or shows the header of one payroll list, and saves it inside a transaction. OnShown
 * first loads the three combos, then either reads the existing row or sets a new list's periods to
 * the current period. The save button checks the input, calls pPlcLista, and then commits or rolls
 * back according to blad_wynik. The row that was read is kept so that options without a control on
 * the form are saved back as they were. After OK, Lista_id gives the saved id.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// The header of a payroll list: added (lista_id 0), edited, or only shown (czy_podglad).
    /// </summary>
    public partial class frm_plc_listaplac_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// A value of 0 or less means a new list. After a successful save it holds the id returned
        /// by the save.
        /// </summary>
        private Int64 _lista_id;
        private bool _czy_podglad;
        // The options the editor does not show (czy_rozliczenie, czy_rozlokr, czy_wypsam, czy_ppk_podpod,
        // czy_lpkor_zus_dwyp: no rule computes them) go back as they were read; a new list has none.
        private DataRow _lista;

        /// <summary>
        /// After DialogResult.OK, this lets the caller find the list, including a newly added one.
        /// </summary>
        public Int64 Lista_id { get { return _lista_id; } }

        public frm_plc_listaplac_edit(Int64 lista_id, bool czy_podglad)
        {
            InitializeComponent();
            _lista_id = lista_id;
            _czy_podglad = czy_podglad;
            if (_czy_podglad)
                this.Text = "Lista płac - podgląd";
            else if (_lista_id > 0)
                this.Text = "Lista płac - edycja";
            else
                this.Text = "Lista płac - nowa";
            // Preview mode cannot save. lista_load also disables saving for a closed list.
            btn_ok.Enabled = !_czy_podglad;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form without saving. Returning true stops the key from going
            // further.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the blocking loads run.
            Application.DoEvents();

            // The combos must be filled first, or the SelectedValue assignments below would find
            // no matching item.
            cmb_okres_load();

            if (_lista_id > 0)
                lista_load();
            else
            {
                cmb_okres.SelectedValue = RapidsBiznes.App.OkresBierzacy.Okres_id;
                cmb_okres_wyp.SelectedValue = RapidsBiznes.App.OkresBierzacy.Okres_id;
                // A new list has no booking, ZUS or PPK date until one is given.
                dtp_data_ksi.Value = null;
                dtp_data_zus.Value = null;
                dtp_data_ppk.Value = null;
            }
        }

        /// <summary>
        /// If one ComboLoad fails, the combos after it stay empty.
        /// </summary>
        private void cmb_okres_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_okres);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_okres_wyp);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_wyplata);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania okresów", ex);
            }
        }

        private void lista_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcLista.pPlcLista_lst(RapidsBiznes.App.SQLConnection, null, _lista_id, 0, 0, 0, null, null, null,
                    RapidsBiznes.PS_Usr.UsrId, 0, null, null, null);
                // Exactly one row is required. Any other count throws before any control is
                // filled, which leaves _lista null, so Opcja returns false for every hidden
                // option.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcLista_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                // Kept for Opcja, so the hidden options go back unchanged on save.
                DataRow r = _lista = dt.Rows[0];
                txt_symbol.Text = r["symbol"].ToString();
                txt_nazwa.Text = r["nazwa"].ToString();
                txt_opis.Text = r["opis"].ToString();
                chb_czy_prywatna.Checked = (bool)r["czy_prywatna"];
                cmb_okres.SelectedValue = (long)r["okres_id"];
                cmb_okres_wyp.SelectedValue = (long)r["okres_id_wyp"];
                if (r.IsNull("data_wyp_"))
                    dtp_data_wyp.Value = null;
                else
                    dtp_data_wyp.Value = (DateTime)r["data_wyp_"];
                dtp_data_ksi.Value = r.IsNull("data_ksi") ? (DateTime?)null : (DateTime)r["data_ksi"];
                dtp_data_zus.Value = r.IsNull("data_zus") ? (DateTime?)null : (DateTime)r["data_zus"];
                dtp_data_ppk.Value = r.IsNull("data_ppk") ? (DateTime?)null : (DateTime)r["data_ppk"];
                cmb_wyplata.SelectedValue = (long)r["wyplata_id"];
                // Each BiznesCheckBox except chb_czy_prywatna is filled from the column named
                // after its control name minus the first four characters. For example, chb_czy_kzp
                // reads czy_kzp. A new or renamed checkbox needs a column with the matching name.
                foreach (Control c in Controls)
                    if (c is RapidsBiznes.Controls.BiznesCheckBox && c != chb_czy_prywatna)
                        ((RapidsBiznes.Controls.BiznesCheckBox)c).Checked = (bool)r[c.Name.Substring(4)];
                // A closed list can be shown but not saved.
                if ((bool)r["czy_zamknieta"])
                    btn_ok.Enabled = false;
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
            // The name is trimmed, so a name of only spaces is rejected.
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę listy.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            // SelectedValue is Int64 only when a period is actually chosen.
            if (!(cmb_okres.SelectedValue is Int64))
            {
                MessageBox.Show(this, "Proszę wybrać okres listy.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_okres.Select();
                return;
            }
            Int64 okres_id = (Int64)cmb_okres.SelectedValue;
            // The payout period falls back to the list's period. For example, with no payout
            // period chosen and okres_id 5, both are 5.
            Int64 okres_id_wyp = cmb_okres_wyp.SelectedValue is Int64 ? (Int64)cmb_okres_wyp.SelectedValue : okres_id;
            // An empty payout date is saved as today.
            DateTime data_wyp = dtp_data_wyp.Value ?? DateTime.Today;

            Int64 lista_id = _lista_id;
            string komunikat = "";
            // This starting value already counts as a failure below, so the save only succeeds if
            // the procedure sets a higher result.
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();

                // A list with no payout type chosen sends 0. Options without a control come from
                // Opcja.
                RapidsBiznesPersonelModule.SQL.PlcLista.pPlcLista(RapidsBiznes.App.SQLConnection, transaction, 0, ref lista_id, cmb_wyplata.SelectedValue is Int64 ? (Int64)cmb_wyplata.SelectedValue : 0,
                    okres_id, okres_id_wyp, data_wyp, dtp_data_ksi.Value, dtp_data_zus.Value, dtp_data_ppk.Value, txt_symbol.Text, txt_nazwa.Text.Trim(),
                    chb_czy_prywatna.Checked, txt_opis.Text, chb_czy_generowac.Checked, Opcja("czy_rozliczenie"), chb_czy_wypgnadl.Checked,
                    chb_czy_wypgnoc.Checked, chb_czy_wypgrown.Checked, Opcja("czy_rozlokr"), Opcja("czy_wypsam"), chb_czy_kzp.Checked,
                    chb_czy_egzekucje.Checked, Opcja("czy_ppk_podpod"), chb_czy_ppk_skl_nie.Checked, Opcja("czy_lpkor_zus_dwyp"), chb_czy_ulgap.Checked,
                    RapidsBiznes.PS_Usr.UsrId, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // A result of -100 or below rolls back and shows the message, or a generic one if
                // the message is empty. Any other result commits, and a non-empty message is then
                // shown as information.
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

                // The id is taken only after commit, so Lista_id never reports the id from a
                // rolled-back save.
                _lista_id = lista_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback can throw too, so it is guarded, and the original error is still
                // reported.
                try
                {
                    if (transaction != null) transaction.Rollback();
                }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        private bool Opcja(string kolumna)
        {
            // Returns false for a new list or after a failed load. Otherwise it returns the value
            // stored in the row that was read.
            return _lista != null && (bool)_lista[kolumna];
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // Closes without saving, and DialogResult is not set to OK.
            this.Close();
        }
    }
}
