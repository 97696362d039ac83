/*
 * Shows a dialog that creates, edits or only displays one civil-law contract. The constructor
 * stores the employee and contract ids and picks the mode. OnShown then fills the employee and
 * type combos, and either loads the stored contract into the controls or preselects the given
 * employee and type 201. btn_ok_Click calls the add procedure when the contract id is zero or less
 * and the edit procedure otherwise, both inside one transaction on the shared application
 * connection. Only after a commit are the saved ids copied to the fields behind Pracownik_id and
 * Umowa_id, and DialogResult is set to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Edits a civil-law contract (UCP); with czy_podglad it only shows it.</summary>
    public partial class frm_umowa_ucp_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Starts as the caller's value; umowa_load replaces it with the stored contract's
        /// employee, and a successful save replaces it with the chosen one.
        /// </summary>
        private Int64 _pracownik_id;
        /// <summary>
        /// Zero or less means a new contract. A successful add replaces it with the id returned by
        /// the procedure.
        /// </summary>
        private Int64 _umowa_id;

        public Int64 Pracownik_id { get { return _pracownik_id; } }
        public Int64 Umowa_id { get { return _umowa_id; } }

        public frm_umowa_ucp_edit(Int64 pracownik_id, Int64 umowa_id, bool czy_podglad)
        {
            InitializeComponent();
            _pracownik_id = pracownik_id;
            _umowa_id = umowa_id;
            // With czy_podglad the OK button is disabled, so btn_ok_Click and the save path cannot
            // run.
            btn_ok.Enabled = !czy_podglad;
            if (czy_podglad)
                this.Text = "Umowa cywilno-prawna - podgląd";
            else if (_umowa_id > 0)
                this.Text = "Umowa cywilno-prawna - edycja";
            else
                this.Text = "Umowa cywilno-prawna - nowa";
        }

        /// <summary>
        /// Escape closes the form without saving, whatever control has focus. Returning true marks
        /// the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>The combos are filled before the contract is read, so that its values can be selected.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Processes pending messages so the form is drawn before the combo queries run.
            Application.DoEvents();

            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_pracownik);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_umowa_typ);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania słowników", ex);
            }

            // For a new contract the caller's employee and type 201 are preselected instead of
            // reading a record.
            if (_umowa_id > 0)
                umowa_load();
            else
            {
                cmb_pracownik.SelectedValue = _pracownik_id;
                cmb_umowa_typ.SelectedValue = 201L;
            }
        }

        private void umowa_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcUmowaUcp.pPrcUmowaUCP_lst(RapidsBiznes.App.SQLConnection, null, _umowa_id, 0, 0, RapidsBiznes.PS_Usr.UsrId);
                // Exactly one row is required. Any other count is thrown here and reported through
                // OnError, which leaves the controls with their defaults.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcUmowaUCP_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                DataRow row = dt.Rows[0];
                _pracownik_id = (Int64)row["pracownik_id"];
                cmb_pracownik.SelectedValue = _pracownik_id;
                cmb_umowa_typ.SelectedValue = (Int64)row["umowa_typ_id"];
                txt_symbol.Text = row["symbol"].ToString();
                dtp_data.Value = (DateTime)row["data"];
                dtp_umowa_od.Value = (DateTime)row["umowa_od"];
                // A DBNull end date becomes null, so the picker shows an open-ended contract.
                dtp_umowa_do.Value = row["umowa_do"] is DateTime ? (DateTime?)row["umowa_do"] : null;
                txt_podpisal.Text = row["podpisal"].ToString();
                chb_czy_ubspol.Checked = (bool)row["czy_ubspol"];
                // Unboxing needs the exact stored type, so the column must arrive as a short.
                num_platnosc_dni.Value = (short)row["platnosc_dni"];
                num_stawka.Value = (decimal)row["stawka"];
                num_kwota.Value = (decimal)row["kwota"];
                txt_opis.Text = row["opis"].ToString();
                txt_uwagi.Text = row["uwagi"].ToString();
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
            // The employee is required. The type is not, and falls back to 201 below.
            if (!(cmb_pracownik.SelectedValue is Int64))
            {
                MessageBox.Show(this, "Proszę wybrać osobę, z którą zawarto umowę.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_pracownik.Select();
                return;
            }

            // A working copy, so _umowa_id stays unchanged unless the transaction commits. The add
            // procedure writes the new id into it through ref.
            Int64 umowa_id = _umowa_id;
            Int64 pracownik_id = (Int64)cmb_pracownik.SelectedValue;
            Int64 umowa_typ_id = cmb_umowa_typ.SelectedValue is Int64 ? (Int64)cmb_umowa_typ.SelectedValue : 201;
            string komunikat = "";
            // Starts as a failure code. If the procedure never sets it, -255 passes the -100 check
            // below and the save is rolled back.
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();

                if (umowa_id > 0)
                    RapidsBiznesPersonelModule.SQL.PrcUmowaUcp.pPrcUmowaUCP_edit(RapidsBiznes.App.SQLConnection, transaction, 0, umowa_id, 0, pracownik_id, umowa_typ_id,
                        txt_symbol.Text, dtp_data.Value.Date, dtp_umowa_od.Value.Date, dtp_umowa_do.Value?.Date, dtp_umowa_od.Value.Date, null, null, txt_podpisal.Text, 0,
                        chb_czy_ubspol.Checked, "", (short)num_platnosc_dni.Value, 0, num_stawka.Value, 0, num_kwota.Value, 0, 0, 0, txt_opis.Text, txt_uwagi.Text, "",
                        RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);
                else
                    RapidsBiznesPersonelModule.SQL.PrcUmowaUcp.pPrcUmowaUCP_add(RapidsBiznes.App.SQLConnection, transaction, 0, ref umowa_id, 0, pracownik_id, umowa_typ_id,
                        txt_symbol.Text, dtp_data.Value.Date, dtp_umowa_od.Value.Date, dtp_umowa_do.Value?.Date, dtp_umowa_od.Value.Date, null, null, txt_podpisal.Text, 0,
                        chb_czy_ubspol.Checked, "", (short)num_platnosc_dni.Value, 0, num_stawka.Value, 0, num_kwota.Value, 0, 0, 0, txt_opis.Text, txt_uwagi.Text, "",
                        RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // Codes of -100 or lower roll back and show komunikat as an error. Any higher
                // code, for example -1 or 0, commits, and a non-empty komunikat is then shown as
                // information.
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

                // The public properties now report the saved ids, so the caller can read them
                // after DialogResult.OK.
                _umowa_id = umowa_id;
                _pracownik_id = pracownik_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback sits in its own try, so a failing rollback does not replace the
                // original exception that is reported below.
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
