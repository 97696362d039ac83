/*
 * Edits one declaration package. A positive id makes OnShown load its row and lock the year and
 * kind. OK saves the name, year and kind through pPlcPitPaczka in one transaction. The caller
 * reads the resulting id from Paczka_id after the dialog ends.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A package of tax forms: its name, year and kind; saving takes into it the year's forms that
    /// are in no package.
    /// </summary>
    public partial class frm_plcpit_paczka_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less means a new package; after a committed save it holds the id the procedure
        /// returned.
        /// </summary>
        private Int64 _paczka_id;

        public Int64 Paczka_id { get { return _paczka_id; } }

        public frm_plcpit_paczka_edit(Int64 paczka_id, Int32 rok)
        {
            InitializeComponent();
            _paczka_id = paczka_id;
            // NumericUpDown throws for values outside 2000 to 2050, so callers must pass a year in
            // that range.
            nud_rok.Value = rok;
            if (_paczka_id > 0)
                this.Text = "Paczka deklaracji - edycja";
            else
                this.Text = "Paczka deklaracji - nowa";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the dialog paint before the blocking query runs.
            Application.DoEvents();
            if (_paczka_id > 0)
                paczka_load();
        }

        private void paczka_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcPitPaczka.pPlcPitPaczka_lst(RapidsBiznes.App.SQLConnection, null, _paczka_id, 0, 0, 0, 0, RapidsBiznes.PS_Usr.UsrId);
                // Any count but one goes to the catch and is reported through OnError, leaving the
                // fields as the constructor set them.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcPitPaczka_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                txt_nazwa.Text = dt.Rows[0]["nazwa"].ToString();
                nud_rok.Value = (Int32)dt.Rows[0]["rok"];
                chb_czy_zbiorczy.Checked = (Boolean)dt.Rows[0]["czy_zbiorczy"];
                // The year and kind decide which forms the package took, so they stay as they are
                nud_rok.Enabled = false;
                chb_czy_zbiorczy.Enabled = false;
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
            // Whitespace-only names are rejected; the same trimmed text is what gets saved.
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę paczki.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }

            Int64 paczka_id = _paczka_id;
            string komunikat = "";
            // If the procedure leaves this unchanged, -255 is below the -100 threshold and the
            // save is rolled back.
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();

                RapidsBiznesPersonelModule.SQL.PlcPitPaczka.pPlcPitPaczka(RapidsBiznes.App.SQLConnection, transaction, ref paczka_id,
                    chb_czy_zbiorczy.Checked, (Int64)nud_rok.Value, txt_nazwa.Text.Trim(), RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // At or below -100 the save fails and the form stays open; above it the save
                // commits, and any message is shown as information.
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

                // Set only after commit, so a failed save never changes Paczka_id.
                _paczka_id = paczka_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // transaction is null if BeginTransaction threw; the empty catch keeps the
                    // original error as the one reported.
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
