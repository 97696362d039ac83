/*
 * Edits one payroll component in a dialog backed by stored procedures on the shared application
 * connection. When the dialog is shown, it fills the amount and group combos. For a positive id it
 * then reads the component's single row, copies it into the controls and keeps the row. Saving
 * runs one procedure inside a transaction. It passes the edited controls plus the kept row's other
 * settings, read through b, l and s. On success it stores the returned id for Skladnik_id and
 * closes with OK, while the formula test runs separately outside any transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A payroll component. The dialog shows its name, amount, main attributes, formula (with a
    /// test of the formula), group, type, base-pay, board and supervisory-board flags and the
    /// sickness-base type number; the other settings of a stored
    /// component are saved back as they were. czy_podglad opens it read-only.
    /// </summary>
    public partial class frm_plc_lista_skl_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less means a new component; after a successful save it holds the id the save
        /// procedure returned through its ref parameter.
        /// </summary>
        private Int64 _skladnik_id;
        /// <summary>
        /// The row read by skladnik_load; it stays null for a new component, so b, l and s fall
        /// back to false, 0 and "".
        /// </summary>
        private DataRow _row;

        /// <summary>
        /// Callers read this after a DialogResult.OK close to learn the id, including the one
        /// assigned to a newly created component.
        /// </summary>
        public Int64 Skladnik_id { get { return _skladnik_id; } }

        public frm_plc_lista_skl_edit(Int64 skladnik_id, bool czy_podglad)
        {
            InitializeComponent();
            _skladnik_id = skladnik_id;
            // In preview mode only OK is disabled, so nothing can be saved, while Escape and
            // Anuluj still close the dialog.
            btn_ok.Enabled = !czy_podglad;
            if (_skladnik_id > 0)
                this.Text = "Składnik wynagrodzenia - edycja";
            else
                this.Text = "Składnik wynagrodzenia - nowy";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without setting DialogResult, so a modal caller gets Cancel, the same
            // as with the Anuluj button.
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the just-shown form paint before the blocking database calls below.
            Application.DoEvents();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Both combos are filled before skladnik_load so that its SelectedValue
                // assignments find matching items; a failure here is reported and loading
                // continues anyway.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_skladnik_kwo);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_skladnik_grp);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kwot składników", ex);
            }
            // A new component only gets Aktywny ticked; every other control keeps its designer
            // default.
            if (_skladnik_id > 0)
                skladnik_load();
            else
                chb_aktywny.Checked = true;
        }

        private void skladnik_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcListaSkl.pPlcListaSkl_lst(RapidsBiznes.App.SQLConnection, null, _skladnik_id, 0);
                // Any count other than exactly one row is thrown and caught below, so the user
                // sees the error and the controls keep their defaults.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcListaSkl_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                // Kept before the controls are filled so the save can pass back the columns the
                // dialog does not show.
                _row = r;
                txt_nazwa.Text = r["nazwa"].ToString();
                chb_aktywny.Checked = (Boolean)r["aktywny"];
                cmb_skladnik_kwo.SelectedValue = (Int64)r["skladnik_kwo_id"];
                chb_dodatkowa.Checked = (Boolean)r["czy_dodatkowa"];
                chb_ucp.Checked = (Boolean)r["czy_ucp"];
                chb_potracenie.Checked = (Boolean)r["czy_potracenie"];
                chb_funsocjal.Checked = (Boolean)r["czy_funsocjal"];
                chb_formula.Checked = (Boolean)r["czy_formula"];
                txt_formula.Text = r["formula"].ToString();
                num_sort.Value = (Int16)r["sort"];
                cmb_skladnik_grp.SelectedValue = (Int64)r["skladnik_grp_id"];
                // The stored type number is used directly as the combo position; saving reads it
                // back from SelectedIndex.
                cmb_skladnik_typ.SelectedIndex = (Int16)r["skladnik_typ"];
                chb_zasadnicza.Checked = (Boolean)r["czy_zasadnicza"];
                chb_zarzad.Checked = (Boolean)r["czy_zarzad"];
                chb_rada.Checked = (Boolean)r["czy_rada"];
                num_podcho_typ.Value = (Int64)r["podcho_typ_id"];
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        private void btn_formula_test_Click(object sender, EventArgs e)
        {
            // These are filled through ref by the procedure: a non-zero blad means info carries
            // the error text, otherwise wynik holds the result.
            decimal wynik = 0;
            Int16 blad = 0;
            string info = "";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Tests the text currently in the box rather than the saved formula, with no
                // transaction, so nothing is written.
                RapidsBiznesPersonelModule.SQL.PlcListaSkl.pPlcListaSklFormTest(RapidsBiznes.App.SQLConnection, null, txt_formula.Text, ref wynik, ref blad, ref info);
                this.Cursor = Cursors.Default;
                if (blad != 0)
                    MessageBox.Show(this, info, "Test formuły", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(this, "Wynik formuły: " + wynik.ToString(), "Test formuły", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "testu formuły", ex);
            }
        }

        // The stored settings the dialog does not show; a new component starts without them.
        private bool b(string kolumna) { return _row != null && (Boolean)_row[kolumna]; }
        /// <summary>
        /// For example, a new component passes 0 for kwota_wolna_id and wyplata_id.
        /// </summary>
        private Int64 l(string kolumna) { return _row != null ? (Int64)_row[kolumna] : 0; }
        /// <summary>
        /// For example, a new component passes "" for skladnik_typ_jm, skladnik_typ_zmn and
        /// funkcja.
        /// </summary>
        private string s(string kolumna) { return _row != null ? _row[kolumna].ToString() : ""; }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty; the trimmed name is what gets saved.
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę składnika.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            Int64 skladnik_id = _skladnik_id;
            // When the combo has no selection, SelectedValue is not an Int64, so 0 is sent.
            Int64 skladnik_kwo_id = cmb_skladnik_kwo.SelectedValue is Int64 ? (Int64)cmb_skladnik_kwo.SelectedValue : 0;
            Int64 skladnik_grp_id = cmb_skladnik_grp.SelectedValue is Int64 ? (Int64)cmb_skladnik_grp.SelectedValue : 0;
            string komunikat = "";
            // Starts at -255 so that, if the procedure never sets it, the check below treats the
            // save as failed.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The same transaction carries the call and the later commit or rollback, so a
                // rejected save leaves no change; Math.Max turns an unselected type (-1) into 0.
                RapidsBiznesPersonelModule.SQL.PlcListaSkl.pPlcListaSkl(RapidsBiznes.App.SQLConnection, transaction, 0, ref skladnik_id, skladnik_grp_id,
                    (Int16)Math.Max(cmb_skladnik_typ.SelectedIndex, 0), s("skladnik_typ_jm"), s("skladnik_typ_zmn"),
                    chb_dodatkowa.Checked, chb_ucp.Checked, chb_funsocjal.Checked, b("czy_funsocjal_kwota"), l("kwota_wolna_id"),
                    chb_zarzad.Checked, chb_rada.Checked, chb_potracenie.Checked, b("czy_do_pracownika"), b("czy_pitzero_zwol"),
                    l("wyplata_id"), (Int64)num_podcho_typ.Value, b("czy_podcho"), b("czy_pomniejsz"), b("czy_ubzdro"), b("czy_ubspol"),
                    b("czy_ubemre"), b("czy_ubchor"), b("czy_ubwyp"), b("czy_ubspol_pomniejsz"), chb_zasadnicza.Checked, b("czy_msc_raz"),
                    b("czy_msc_raz_za_okres"), txt_nazwa.Text.Trim(), skladnik_kwo_id, chb_formula.Checked, txt_formula.Text,
                    b("czy_funkcja"), s("funkcja"), b("czy_dodwyr_pomin"), chb_aktywny.Checked, b("czy_urlop_zmn"), b("czy_urlop_zmn_godz"),
                    b("czy_urlop_zmn_stw"), b("czy_ekwiw_urlop"), b("czy_sklstwyn"), b("czy_nadl_wyn"), b("czy_nadl_dod"), b("czy_akord"),
                    b("czy_koszt_firma"), b("czy_nie_wyplata"), b("czy_kpir_wydwyn"), b("czy_kpir_wydpoz"), b("czy_umowa"),
                    b("czy_sklzwzaw"), b("czy_fast"), (Int16)num_sort.Value, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);
                // Any value of -100 or lower is a rejection, and the dialog stays open showing the
                // procedure's message or a generic one. Higher values, such as 0 or -5, are
                // committed and any komunikat is shown as information.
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
                // Updated only after the commit, so a failed save leaves the id as it was.
                _skladnik_id = skladnik_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // If BeginTransaction itself threw, transaction is still null; this inner
                    // catch swallows any rollback error so the original exception is the one
                    // reported.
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
    }
}
