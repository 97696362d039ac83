/*
 * Edits one PPK declaration of one employee in a modal dialog. When shown, it fills the
 * declaration-type combo and, for an existing declaration, loads that row into the fields. OK
 * checks that a type is chosen, saves every field through pPrcPPKDekPrc inside one transaction and
 * closes with DialogResult.OK. PpkDek_id then holds the id the save procedure returned by
 * reference. Escape and Anuluj close without saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// An employee's PPK declaration (resignation, resumption, additional contribution, ...).
    /// </summary>
    public partial class frm_ppk_dekprc_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// A value above 0 means an existing declaration, which is loaded when the dialog is shown.
        /// 0 or less means a new one. After a committed save it holds the id returned by the
        /// procedure.
        /// </summary>
        private long _ppkdek_id;
        private long _pracownik_id;
        private bool _czy_ppk;

        public long PpkDek_id { get { return _ppkdek_id; } }

        public frm_ppk_dekprc_edit(long ppkdek_id, long pracownik_id, bool czy_ppk)
        {
            InitializeComponent();
            _ppkdek_id = ppkdek_id;
            _pracownik_id = pracownik_id;
            _czy_ppk = czy_ppk;
            if (_ppkdek_id > 0)
                this.Text = "Deklaracja PPK - edycja";
            else
                this.Text = "Deklaracja PPK - nowa";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
            // Lets the dialog paint before the blocking database calls below.
            Application.DoEvents();

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The combo is filled before dekprc_load because setting SelectedValue there only
                // selects an item that is already in the list. If this fails, the error is
                // reported and loading still goes on.
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_typdek);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania typów deklaracji", ex);
            }

            if (_ppkdek_id > 0)
                dekprc_load();
        }

        private void dekprc_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcPpkDek.pPrcPPKDekPrc_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, _ppkdek_id, _czy_ppk);
                // Exactly one row is expected for the employee and declaration ids. Zero or
                // several rows throw, and the catch below reports that like any other load error.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcPPKDekPrc_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                DataRow r = dt.Rows[0];
                // data, typdek_id and procent are cast directly, so they must be non-null values
                // of exactly these types. konto_wyp and opis go through ToString, so a database
                // null becomes an empty string.
                dtp_data.Value = (DateTime)r["data"];
                cmb_typdek.SelectedValue = (long)r["typdek_id"];
                // num_procent keeps the NumericUpDown default range of 0 to 100, so a stored value
                // outside it throws here and is reported as a load error.
                num_procent.Value = (decimal)r["procent"];
                txt_konto_wyp.Text = r["konto_wyp"].ToString();
                txt_opis.Text = r["opis"].ToString();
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
            // The save needs a long type id. With no item chosen, SelectedValue is not a long, so
            // the dialog stays open with focus on the combo.
            if (!(cmb_typdek.SelectedValue is long))
            {
                MessageBox.Show(this, "Proszę wybrać typ deklaracji.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_typdek.Select();
                return;
            }

            // The save works on a local copy, so _ppkdek_id changes only after a commit.
            long ppkdek_id = _ppkdek_id;
            string komunikat = "";
            // The -255 start value already counts as failure under the -100 test below.
            short blad_wynik = -255;

            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();

                RapidsBiznesPersonelModule.SQL.PrcPpkDek.pPrcPPKDekPrc(RapidsBiznes.App.SQLConnection, transaction, ref ppkdek_id, _pracownik_id,
                    dtp_data.Value.Date, (long)cmb_typdek.SelectedValue, num_procent.Value, txt_konto_wyp.Text, txt_opis.Text,
                    RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // A result of -100 or lower rolls back and shows komunikat as an error, or a
                // generic text when komunikat is empty. Higher results commit, and a non-empty
                // komunikat is then shown as information. For example, -100 rolls back while -99
                // commits.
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

                _ppkdek_id = ppkdek_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // If BeginTransaction itself threw, transaction is still null. This rollback
                    // then throws, the empty catch swallows it, and OnError reports the original
                    // exception.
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
