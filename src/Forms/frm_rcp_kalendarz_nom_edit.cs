/*
 * Edits the nominal working time of one month of a year: hours, working days, whole weeks, days
 * beyond those weeks and a description. OnShown fetches the year's rows from
 * pPrcRCPKalendarzNom_lst, picks the row for _msc and fills the controls. OK sends the values and
 * the RapidsBiznes.PS_Usr name to pPrcRCPKalendarzNom inside a transaction on the shared
 * connection. The returned id is kept after commit.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// The nominal working time of one month: hours, working days, weeks and extra days.
    /// </summary>
    public partial class frm_rcp_kalendarz_nom_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero for a month never saved; a successful save replaces it with the id the procedure
        /// returns.
        /// </summary>
        private Int64 _nominal_id;
        private int _rok;
        private int _msc;

        public frm_rcp_kalendarz_nom_edit(Int64 nominal_id, int rok, int msc)
        {
            InitializeComponent();
            _nominal_id = nominal_id;
            _rok = rok;
            _msc = msc;
            // The month is padded to two digits, so msc 3 shows as the year followed by ".03".
            lbl_okres.Text = rok.ToString() + "." + msc.ToString("00");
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
            nominal_load();
        }

        /// <summary>
        /// A month never saved has nominal_id 0; the list of the year then gives its computed
        /// nominal, which is what the dialog starts from.
        /// </summary>
        private void nominal_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The procedure returns rows for the whole year. The DataTable filter keeps those
                // whose msc equals _msc, for example "msc = 3".
                DataRow[] dr = RapidsBiznesPersonelModule.SQL.PrcRCPKalendarz.pPrcRCPKalendarzNom_lst(RapidsBiznes.App.SQLConnection, null, _rok, _nominal_id).Select("msc = " + _msc.ToString());
                // Exactly one row must match the month; otherwise an exception sends control to
                // the catch instead of partly filling the form.
                if (dr.Length != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcRCPKalendarzNom_lst zwróciła nieprawidłową liczbę wierszy (" + dr.Length.ToString() + ")");
                // Unboxing to Int16 needs smallint columns. The control also rejects values above
                // its Maximum (744 hours, 31 days). Either failure lands in the catch, with the
                // earlier controls already filled.
                num_godz.Value = (Int16)dr[0]["godz"];
                num_dni.Value = (Int16)dr[0]["dni"];
                // Null weeks or extra days show as 0, and 0 is also what gets saved if the user
                // leaves them.
                num_iltyg.Value = dr[0].IsNull("iltyg") ? 0 : (Int16)dr[0]["iltyg"];
                num_ildni.Value = dr[0].IsNull("ildni") ? 0 : (Int16)dr[0]["ildni"];
                txt_opis.Text = dr[0]["opis"].ToString();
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

            // There is no field check here. Every value is bounded by its control, so the Int16
            // casts below cannot overflow.
            Int64 nominal_id = _nominal_id;
            string komunikat = "";
            // -255 is at or below the -100 failure threshold, so a procedure that leaves it unset
            // counts as a failed save.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcRCPKalendarz.pPrcRCPKalendarzNom(RapidsBiznes.App.SQLConnection, transaction, ref nominal_id, _rok, _msc, (Int16)num_godz.Value, (Int16)num_dni.Value,
                    txt_opis.Text.Trim(), (Int16)num_iltyg.Value, (Int16)num_ildni.Value, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);
                // A failure rolls back and keeps the dialog open. Any other result commits and
                // closes with DialogResult OK.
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
                _nominal_id = nominal_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // Errors here are swallowed so the original exception is the one reported,
                    // even if the transaction was never begun.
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
