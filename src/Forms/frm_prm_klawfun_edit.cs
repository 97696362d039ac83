/*
 * Edits one function key record: one of F1 to F12, with optional Shift and Ctrl, and what it
 * enters for a day as nominal, work and absence codes and hours. On show, the form fills the key
 * list from the Keys enum and the three code combos from the database. For a positive id it then
 * loads the stored row into the controls and keeps that row. The save builds the combined key
 * value and its text label and sends every field in one procedure call inside a transaction.
 * Stored values that have no control on the form are passed back unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A function key of the time records: the key (F1-F12 with Shift/Ctrl) and what it enters on
    /// a day - the nominal, the work done and/or an absence. numer is the key as Keys data, which is
    /// how the module matches a pressed key.
    /// </summary>
    public partial class frm_prm_klawfun_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _klawfun_id;
        /// <summary>
        /// Holds the row last loaded for an existing key, or null for a new one. godz and ilosc
        /// read from it.
        /// </summary>
        private DataRow _row;

        public Int64 Klawfun_id { get { return _klawfun_id; } }

        public frm_prm_klawfun_edit(Int64 klawfun_id)
        {
            InitializeComponent();
            _klawfun_id = klawfun_id;
            if (_klawfun_id > 0)
                this.Text = "Klawisz funkcyjny - edycja";
            else
                this.Text = "Klawisz funkcyjny - nowy";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
            Application.DoEvents();
            DataTable dt_klawisz = new DataTable();
            dt_klawisz.Columns.Add("value", typeof(Int32));
            dt_klawisz.Columns.Add("nazwa", typeof(String));
            // Adds twelve rows, F1 through F12, relying on those Keys values being consecutive.
            // Each value is the key code as Int32 and each label is its enum name, such as "F5".
            for (Keys k = Keys.F1; k <= Keys.F12; k++)
                dt_klawisz.Rows.Add((Int32)k, k.ToString());
            cmb_klawisz.DisplayMember = "nazwa";
            cmb_klawisz.ValueMember = "value";
            cmb_klawisz.DataSource = dt_klawisz;
            // If any of the three code lists fails to load, the failure is reported, but the
            // stored key is still loaded afterwards.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_nomkod);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_prckod);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_abs);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kodów", ex);
            }
            if (_klawfun_id > 0)
                klawfun_load();
        }

        private void klawfun_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.RCPKlawFun.pPrcRCPKlawFun_lst(RapidsBiznes.App.SQLConnection, null, _klawfun_id);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcRCPKlawFun_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                _row = r;
                // Masking with Keys.KeyCode strips the modifier bits, so a key stored as Ctrl+F5
                // selects F5 here. Shift and Ctrl are taken from their own columns.
                cmb_klawisz.SelectedValue = (Int32)((Keys)(Int32)r["numer"] & Keys.KeyCode);
                chb_shift.Checked = (Boolean)r["kl_shift"];
                chb_ctrl.Checked = (Boolean)r["kl_ctrl"];
                txt_nazwa.Text = r["nazwa"].ToString();
                chb_nominal.Checked = (Boolean)r["czy_nominal"];
                // A null in any of these unboxed columns throws into the catch, which leaves the
                // remaining controls unfilled.
                cmb_nomkod.SelectedValue = (Int64)r["nomkod_id"];
                num_nomilgr.Value = (Decimal)r["nomilgr"];
                chb_praca.Checked = (Boolean)r["czy_praca"];
                cmb_prckod.SelectedValue = (Int64)r["prckod_id"];
                num_prcilgr.Value = (Decimal)r["prcilgr"];
                num_prcilgn.Value = (Decimal)r["prcilgn"];
                txt_prcinf.Text = r["prcinf"].ToString();
                chb_absencja.Checked = (Boolean)r["czy_absencja"];
                cmb_abs.SelectedValue = (Int64)r["abs_id"];
                num_absilg.Value = (Decimal)r["absilg"];
                txt_absinf.Text = r["absinf"].ToString();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        /// <summary>The hours a key keeps from its stored row: those not shown here.</summary>
        private TimeSpan godz(string kolumna)
        {
            // For example, a stored value whose time part is 07:30 gives 07:30. A new key, or a
            // value that is not a date, gives zero.
            return _row != null && _row[kolumna] is DateTime ? ((DateTime)_row[kolumna]).TimeOfDay : TimeSpan.Zero;
        }

        private Decimal ilosc(string kolumna)
        {
            return _row != null ? (Decimal)_row[kolumna] : 0;
        }

        private static Int64 kod(ComboBox cmb)
        {
            // Gives 0 when nothing is selected or when the selected value is not Int64.
            return cmb.SelectedValue is Int64 ? (Int64)cmb.SelectedValue : 0;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            // The selected value is Int32 only when a row of the key table is chosen, because that
            // column is typed Int32.
            if (!(cmb_klawisz.SelectedValue is Int32))
            {
                MessageBox.Show(this, "Proszę wybrać klawisz.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_klawisz.Select();
                return;
            }
            // For F5 with both boxes ticked this gives Keys.F5 | Keys.Shift | Keys.Control, which
            // is stored as numer and decoded on load by the KeyCode mask.
            Keys klawisz = (Keys)(Int32)cmb_klawisz.SelectedValue;
            if (chb_shift.Checked) klawisz |= Keys.Shift;
            if (chb_ctrl.Checked) klawisz |= Keys.Control;
            // The label puts Ctrl before Shift, so the same selection reads "Ctrl+Shift+F5".
            string znak = (chb_ctrl.Checked ? "Ctrl+" : "") + (chb_shift.Checked ? "Shift+" : "") + cmb_klawisz.Text;
            Int64 klawfun_id = _klawfun_id;
            string komunikat = "";
            // The value -255 counts as failure if the procedure never changes it. Any result of
            // -100 or below rolls back and shows the message.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // godz and ilosc supply the columns this form does not show. An edit therefore
                // sends them back as stored, and a new key sends zeros.
                RapidsBiznesPersonelModule.SQL.RCPKlawFun.pPrcRCPKlawFun(RapidsBiznes.App.SQLConnection, transaction, ref klawfun_id, true, chb_shift.Checked, chb_ctrl.Checked, znak, (Int32)klawisz,
                    txt_nazwa.Text.Trim(), chb_nominal.Checked, kod(cmb_nomkod), godz("nomgod"), godz("nomgdo"), TimeSpan.Zero, TimeSpan.Zero,
                    num_nomilgr.Value, ilosc("nomilgn"), chb_praca.Checked, kod(cmb_prckod), godz("prcgod"), godz("prcgdo"), TimeSpan.Zero, TimeSpan.Zero,
                    num_prcilgr.Value, num_prcilgn.Value, ilosc("prcilgn50"), ilosc("prcilgn100"), txt_prcinf.Text,
                    chb_absencja.Checked, kod(cmb_abs), num_absilg.Value, txt_absinf.Text, ref blad_wynik, ref komunikat);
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
                // The id is taken over only after the commit, so a failed save leaves Klawfun_id
                // as it was.
                _klawfun_id = klawfun_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Guarded because transaction is null if BeginTransaction threw, and it may
                // already be finished.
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
    }
}
