/*
 * Creates or edits one work schedule header. An id above zero means an existing schedule: its row
 * is read after the three shift-code combos are filled, so the stored codes can be selected.
 * Saving passes the id by ref to one procedure inside a transaction, and the id it hands back is
 * published through Grafik_id only after a commit. The colour is kept as HTML colour text; the
 * picker button writes it, and the text box's change handler turns it into the sample panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A work schedule's header: its name, the codes of its (up to three) shifts, its order on
    /// lists and its colour.
    /// </summary>
    public partial class frm_rcp_grafik_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Holds the id given to the constructor until a committed save replaces it with the one
        /// the procedure returns.
        /// </summary>
        private Int64 _grafik_id;

        public Int64 Grafik_id { get { return _grafik_id; } }

        public frm_rcp_grafik_edit(Int64 grafik_id)
        {
            InitializeComponent();
            _grafik_id = grafik_id;
            // Any value of zero or below, not only 0, opens the form as new, and OnShown then
            // skips grafik_load.
            if (_grafik_id > 0)
                this.Text = "Grafik - edycja";
            else
                this.Text = "Grafik - nowy";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without saving, and returning true stops the key from being handled
            // further.
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The code combos are filled before the record is loaded, so that SelectedValue finds
        /// the stored codes.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the blocking combo loads.
            Application.DoEvents();

            try
            {
                this.Cursor = Cursors.WaitCursor;
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_kod1);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_kod2);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_kod3);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania kodów zmian", ex);
            }

            if (_grafik_id > 0)
                grafik_load();
        }

        private void grafik_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcRCPGrafik.pPrcRCPGrafik_lst(RapidsBiznes.App.SQLConnection, null, _grafik_id);
                // Exactly one row is required. Zero or two rows raise an error that the catch
                // reports, and the fields keep whatever they held.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcRCPGrafik_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                txt_nazwa.Text = dt.Rows[0]["nazwa"].ToString();
                // The direct Int64 unboxing needs a non-null value; a DBNull code throws and is
                // reported like any other load error.
                cmb_kod1.SelectedValue = (Int64)dt.Rows[0]["kod_id1"];
                cmb_kod2.SelectedValue = (Int64)dt.Rows[0]["kod_id2"];
                cmb_kod3.SelectedValue = (Int64)dt.Rows[0]["kod_id3"];
                // num_sort accepts 0 to 32767, which covers every non-negative Int16 that can be
                // stored here.
                num_sort.Value = (Int16)dt.Rows[0]["sort"];
                txt_kolor.Text = dt.Rows[0]["kolor"].ToString();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        private void btn_kolor_Click(object sender, EventArgs e)
        {
            using (ColorDialog okno = new ColorDialog())
            {
                // The current text seeds the dialog, so it opens on the colour already chosen.
                if (!String.IsNullOrEmpty(txt_kolor.Text))
                    okno.Color = ColorTranslator.FromHtml(txt_kolor.Text);
                if (okno.ShowDialog(this) == DialogResult.OK)
                    txt_kolor.Text = ColorTranslator.ToHtml(okno.Color);
            }
        }

        private void txt_kolor_TextChanged(object sender, EventArgs e)
        {
            // The sample shows the colour while the text names one; an unknown text leaves it blank.
            try { pan_kolor.BackColor = String.IsNullOrEmpty(txt_kolor.Text) ? SystemColors.Control : ColorTranslator.FromHtml(txt_kolor.Text); }
            catch { pan_kolor.BackColor = SystemColors.Control; }
        }

        private static Int64 kod(ComboBox cmb)
        {
            // Nothing selected gives 0, which is the value saved for an empty shift slot.
            return cmb.SelectedValue is Int64 ? (Int64)cmb.SelectedValue : 0;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as missing, and the trimmed name is the one that
            // gets saved.
            if (String.IsNullOrEmpty(txt_nazwa.Text.Trim()))
            {
                MessageBox.Show(this, "Proszę podać nazwę grafiku.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }

            // A local copy goes to the procedure by ref, so a failed save leaves _grafik_id
            // unchanged.
            Int64 grafik_id = _grafik_id;
            string komunikat = "";
            // -255 counts as failure unless the procedure sets a value above -100.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The (Int16) cast on num_sort.Value cannot overflow, because the control caps it
                // at 32767.
                RapidsBiznesPersonelModule.SQL.PrcRCPGrafik.pPrcRCPGrafik(RapidsBiznes.App.SQLConnection, transaction, ref grafik_id,
                    txt_nazwa.Text.Trim(), kod(cmb_kod1), kod(cmb_kod2), kod(cmb_kod3), (Int16)num_sort.Value, txt_kolor.Text,
                    ref blad_wynik, ref komunikat);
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

                _grafik_id = grafik_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // transaction is null if BeginTransaction threw; the resulting exception is
                    // swallowed so that OnError still reports the original one.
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
