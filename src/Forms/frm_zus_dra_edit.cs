/*
 * Creates or edits the header of a DRA declaration (year, month and number) inside one SQL
 * transaction. An id above zero means edit: OnShown then loads the stored values. Otherwise it
 * fills in the current period. btn_ok_Click saves through the ZusDokDRA procedures and commits or
 * rolls back from the error code they return. A new declaration's id comes back through Dra_id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// The header of a DRA declaration: its month and number. A new declaration is built from the
    /// payroll of its month; a changed month builds the reports again.
    /// </summary>
    public partial class frm_zus_dra_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less means a new declaration. pZusDokDRA fills it through ref after an insert,
        /// so the caller reads the new id from Dra_id.
        /// </summary>
        private Int64 _dra_id;
        /// <summary>
        /// _rok and _msc hold the month as loaded, so btn_ok_Click can tell whether the user
        /// changed it. They stay zero for a new declaration.
        /// </summary>
        private Int32 _rok;
        private Int32 _msc;

        public Int64 Dra_id { get { return _dra_id; } }

        public frm_zus_dra_edit(Int64 dra_id)
        {
            InitializeComponent();
            _dra_id = dra_id;
            if (_dra_id > 0)
                this.Text = "Deklaracja DRA - edycja";
            else
                this.Text = "Deklaracja DRA - nowa";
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
            // Lets the form paint before the blocking database call in dra_load.
            Application.DoEvents();

            if (_dra_id > 0)
                dra_load();
            else
            {
                nud_rok.Value = App.OkresBierzacy.Rok;
                nud_msc.Value = App.OkresBierzacy.Msc;
                nud_numer.Value = 1;
            }
        }

        private void dra_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = ZusDokDRA.pZusDokDRA_lst(App.SQLConnection, null, _dra_id);
                // Any row count other than exactly one is raised as an error and reported through
                // App.OnError.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pZusDokDRA_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                _rok = (Int32)dt.Rows[0]["rok"];
                _msc = (Int32)dt.Rows[0]["msc"];
                nud_rok.Value = _rok;
                nud_msc.Value = _msc;
                nud_numer.Value = (Int32)dt.Rows[0]["numer"];
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania deklaracji", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            SqlTransaction transakcja = null;
            try
            {
                // Starts negative, so if the procedure never sets it the save counts as a failure
                // and is rolled back.
                Int16 blad = -255;
                String info = "";
                Int32 rok = (Int32)nud_rok.Value;
                Int32 msc = (Int32)nud_msc.Value;
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                if (_dra_id > 0)
                    // tryb 2 builds the reports again when the month changed, tryb 1 keeps them.
                    ZusDokDRA.pZusDokDRA_edit(App.SQLConnection, transakcja, (Int16)(rok != _rok || msc != _msc ? 2 : 1), _dra_id, rok, msc, (Int32)nud_numer.Value, PS_Usr.Nazwa, ref blad, ref info);
                else
                    ZusDokDRA.pZusDokDRA(App.SQLConnection, transakcja, ref _dra_id, rok, msc, (Int32)nud_numer.Value, PS_Usr.Nazwa, ref blad, ref info);
                // A negative code undoes the whole save. The procedure's message is shown, or a
                // generic one if it gave none.
                if (blad < 0)
                {
                    transakcja.Rollback();
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas zapisu deklaracji !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                this.Cursor = Cursors.Default;
                if (!String.IsNullOrEmpty(info))
                    MessageBox.Show(this, info, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the dialog and tells the caller to refresh.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // After a commit or rollback the transaction's Connection is null, so this skips a
                // second rollback when the exception comes later.
                if (transakcja != null && transakcja.Connection != null)
                    transakcja.Rollback();
                this.Cursor = Cursors.Default;
                App.OnError(this, "zapisu deklaracji", ex);
            }
        }
    }
}
