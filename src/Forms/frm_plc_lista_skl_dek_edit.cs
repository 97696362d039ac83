/*
 * Edits or creates one posting rule of a payroll component. An id above 0 means an existing rule,
 * which is read in OnShown; otherwise the rule starts as active. The payout list is loaded after
 * that and pre-checked from its wybrany flags. OK saves all fields and the checked payout ids in
 * one transaction on the shared connection. The stored procedure returns the id by ref, along with
 * a status code and a message. After a DialogResult of OK, callers read SkladnikDek_id to get the
 * saved id, which is also the id of a newly created rule.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A posting rule of a payroll component: its accounts, description and the payouts it applies
    /// to. A new rule takes the order number the list gives it.
    /// </summary>
    public partial class frm_plc_lista_skl_dek_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _skladnik_dek_id;
        private Int64 _skladnik_id;
        private short _sort;
        /// <summary>
        /// This and _folder_id are set only by skladnik_dek_load, so a new rule sends 0 for both
        /// when it is saved.
        /// </summary>
        private Int64 _findoktyp_id;
        private Int64 _folder_id;

        public Int64 SkladnikDek_id { get { return _skladnik_dek_id; } }
        public Int64 Skladnik_id { get { return _skladnik_id; } }

        public frm_plc_lista_skl_dek_edit(Int64 skladnik_dek_id, Int64 skladnik_id, short sort)
        {
            InitializeComponent();
            _skladnik_dek_id = skladnik_dek_id;
            _skladnik_id = skladnik_id;
            _sort = sort;
            // Only an id above 0 counts as an existing rule; 0 or a negative id gives the new-rule
            // title.
            if (_skladnik_dek_id > 0)
                this.Text = "Dekretacja - edycja";
            else
                this.Text = "Dekretacja - nowa";
        }

        /// <summary>
        /// Escape closes the form without setting DialogResult, the same as Anuluj. Returning true
        /// stops further handling of the key.
        /// </summary>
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
            if (_skladnik_dek_id > 0)
                skladnik_dek_load();
            else
                chb_aktywny.Checked = true;
            wyplata_load();
        }

        private void skladnik_dek_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcListaSklDek.pPlcListaSklDek_lst(RapidsBiznes.App.SQLConnection, null, _skladnik_dek_id, _skladnik_id);
                // Zero rows or several rows raise an exception, which the catch below reports
                // through OnError. The controls then keep their defaults.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcListaSklDek_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                // Replaces the component id and order passed to the constructor with the stored
                // values, so the save sends them back unchanged.
                _skladnik_id = (Int64)r["skladnik_id"];
                _sort = (Int16)r["sort"];
                _findoktyp_id = (Int64)r["findoktyp_id"];
                _folder_id = (Int64)r["folder_id"];
                chb_aktywny.Checked = (Boolean)r["aktywny"];
                chb_minus.Checked = (Boolean)r["czy_minus"];
                txt_konto_wn.Text = r["konto_wn"].ToString();
                txt_konto_ma.Text = r["konto_ma"].ToString();
                txt_opis.Text = r["opis"].ToString();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        private void wyplata_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcListaSklDek.pPlcListaSklDek_lst_wyplata(RapidsBiznes.App.SQLConnection, null, _skladnik_dek_id);
                clb_wyplata.DisplayMember = "nazwa";
                clb_wyplata.ValueMember = "wyplata_id";
                clb_wyplata.DataSource = dt;
                // The list items follow the table's row order, so item i is row i. The checks are
                // set only after binding, because binding rebuilds the items.
                for (int i = 0; i < dt.Rows.Count; i++)
                    clb_wyplata.SetItemChecked(i, (Boolean)dt.Rows[i]["wybrany"]);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania wypłat", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // At least one account is required. For example, Wn "201" with a blank Ma passes,
            // while two blank or whitespace-only fields are rejected.
            if (String.IsNullOrEmpty(txt_konto_wn.Text.Trim()) && String.IsNullOrEmpty(txt_konto_ma.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać konto Wn lub Ma.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_konto_wn.Select();
                return;
            }
            RapidsBiznes.SQL.Typy.DDane wyplaty = new RapidsBiznes.SQL.Typy.DDane();
            foreach (object item in clb_wyplata.CheckedItems)
                wyplaty.Add((Int64)((DataRowView)item)["wyplata_id"]);
            // The procedure writes into a local copy; the field changes only after a commit, so a
            // failed save keeps the old id.
            Int64 skladnik_dek_id = _skladnik_dek_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PlcListaSklDek.pPlcListaSklDek(RapidsBiznes.App.SQLConnection, transaction, ref skladnik_dek_id, chb_minus.Checked, _skladnik_id, chb_aktywny.Checked,
                    _findoktyp_id, _folder_id, wyplaty, _sort, txt_konto_wn.Text.Trim(), txt_konto_ma.Text.Trim(), txt_opis.Text.Trim(),
                    RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);
                // A code of -100 or lower is a failure: the transaction is rolled back and the
                // message is shown as an error. Higher codes, such as -99, commit, and any message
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
                _skladnik_dek_id = skladnik_dek_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // The transaction is null if BeginTransaction itself threw. Any error from the
                    // rollback is swallowed, so OnError reports the original exception.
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
