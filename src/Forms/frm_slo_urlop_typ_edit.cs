/*
 * Edits one leave-type record in a modal dialog. When the form is shown, an id above zero loads
 * the row from pPrcUrlopTyp_lst into the name box, the yearly day spinner and three flag boxes. OK
 * requires a non-blank name, then saves all five values through pPrcUrlopTyp in a transaction on
 * the shared application connection. The procedure reports back through blad_wynik and komunikat,
 * which decide between rollback with an error box and commit with an optional notice.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A leave type: its name, days a year and kind.
    /// </summary>
    public partial class frm_slo_urlop_typ_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less opens the form for a new leave type and skips loading.
        /// </summary>
        private Int64 _urlop_typ_id;

        public frm_slo_urlop_typ_edit(Int64 urlop_typ_id)
        {
            InitializeComponent();
            _urlop_typ_id = urlop_typ_id;
            if (_urlop_typ_id > 0)
                this.Text = "Rodzaj urlopu - edycja";
            else
                this.Text = "Rodzaj urlopu - nowy";
        }

        /// <summary>
        /// Escape closes without DialogResult.OK, so the caller sees the dialog as cancelled.
        /// Returning true consumes the key.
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
            // Lets the dialog paint before the synchronous database read.
            Application.DoEvents();
            if (_urlop_typ_id > 0)
                urlop_typ_load();
        }

        private void urlop_typ_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcUrlop.pPrcUrlopTyp_lst(RapidsBiznes.App.SQLConnection, null, _urlop_typ_id);
                // Anything other than one row throws here and is reported by the catch below. The
                // controls stay at their defaults.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcUrlopTyp_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow r = dt.Rows[0];
                txt_nazwa.Text = r["nazwa"].ToString();
                // The column must unbox exactly as Int16. A value above the designer's Maximum of
                // 366, or below the default minimum of 0, makes NumericUpDown throw
                // ArgumentOutOfRangeException, which the catch reports.
                num_dni_w_roku.Value = (Int16)r["dni_w_roku"];
                // A DBNull flag fails this cast. Fields assigned before it keep their values.
                chb_wypoczynkowy.Checked = (Boolean)r["czy_wypoczynkowy"];
                chb_urlop_opieka.Checked = (Boolean)r["czy_urlop_opieka"];
                chb_zalegly.Checked = (Boolean)r["czy_zalegly"];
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
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę rodzaju urlopu.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            Int64 urlop_typ_id = _urlop_typ_id;
            string komunikat = "";
            // Starts at -255 so an untouched result lands in the failure branch. Results of -100
            // or lower roll back; higher ones commit.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The spinner value is at most 366, so the cast to Int16 cannot overflow.
                RapidsBiznesPersonelModule.SQL.PrcUrlop.pPrcUrlopTyp(RapidsBiznes.App.SQLConnection, transaction, urlop_typ_id, txt_nazwa.Text.Trim(), (Int16)num_dni_w_roku.Value,
                    chb_wypoczynkowy.Checked, chb_urlop_opieka.Checked, chb_zalegly.Checked, ref blad_wynik, ref komunikat);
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
                _urlop_typ_id = urlop_typ_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // transaction is null if BeginTransaction itself threw. The swallowed
                    // exception lets OnError still report the original error.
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
