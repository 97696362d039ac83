/*
 * Edits one refund of ZUS contributions for a single employee. OnShown fills the two period combos
 * and then either sets both to the current period or loads the saved record. btn_nalicz_Click asks
 * the database to compute the amounts from the excess and the periods without saving anything.
 * btn_ok_Click writes every field in one transaction. The record id and employee id are fixed at
 * construction, and _zuszwr_id changes only after a successful commit, so a caller reads Zuszwr_id
 * after DialogResult.OK to get the id of a newly created record. Any procedure return code at or
 * below -100 counts as failure and leaves the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Refund of ZUS contributions paid above the yearly limit (B21).</summary>
    public partial class frm_pracownik_zuszwr_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero means a new record; the save procedure returns the assigned id, and it is stored
        /// here only after the commit.
        /// </summary>
        private long _zuszwr_id;
        private long _pracownik_id;

        public long Zuszwr_id { get { return _zuszwr_id; } }
        public long Pracownik_id { get { return _pracownik_id; } }

        /// <summary>
        /// The pracownik text is only shown in lbl_pracownik, while the ids go to the procedures. A
        /// zuszwr_id above zero gives the edit title and zero gives the new-record title.
        /// </summary>
        public frm_pracownik_zuszwr_edit(long zuszwr_id, long pracownik_id, string pracownik)
        {
            InitializeComponent();
            _zuszwr_id = zuszwr_id;
            _pracownik_id = pracownik_id;
            lbl_pracownik.Text = pracownik;
            this.Text = zuszwr_id > 0 ? "Zwrot składek ZUS - edycja" : "Zwrot składek ZUS - nowy";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_okres);
                RapidsBiznes.App.ComboLoad(RapidsBiznes.App.SQLConnection, null, cmb_okres_lp);
                // A new record reads nothing: both periods start at the current period and the
                // amounts keep their designer values.
                if (_zuszwr_id == 0)
                {
                    cmb_okres.SelectedValue = RapidsBiznes.App.OkresBierzacy.Okres_id;
                    cmb_okres_lp.SelectedValue = RapidsBiznes.App.OkresBierzacy.Okres_id;
                    return;
                }
                DataTable dt = PrcZusZwr.pPrcZusZwr_lst(RapidsBiznes.App.SQLConnection, null, _zuszwr_id, _pracownik_id);
                // Exactly one row is expected for the id pair; zero or several rows throw here and
                // end in the catch with the fields unfilled.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                cmb_okres.SelectedValue = dr["okres_id"];
                cmb_okres_lp.SelectedValue = dr["okres_id_lp"];
                txt_kod_przekr.Text = dr["kod_przekr"].ToString();
                // These casts throw if a column holds DBNull, and a NumericUpDown throws when a
                // value lies outside its Minimum and Maximum; either stops the fill part way and
                // goes to the catch.
                chb_czy_usr_edit.Checked = (bool)dr["czy_usr_edit"];
                num_przekroczenie.Value = (decimal)dr["przekroczenie"];
                num_skleme.Value = (decimal)dr["skleme"];
                num_sklren.Value = (decimal)dr["sklren"];
                num_skleme_zak.Value = (decimal)dr["skleme_zak"];
                num_sklren_zak.Value = (decimal)dr["sklren_zak"];
                num_kwota.Value = (decimal)dr["kwota"];
                num_sklzdrz.Value = (decimal)dr["sklzdrz"];
                num_sklzdru.Value = (decimal)dr["sklzdru"];
                num_podatek.Value = (decimal)dr["podatek"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        /// <summary>The amounts are computed from the excess by the procedure.</summary>
        private void btn_nalicz_Click(object sender, EventArgs e)
        {
            decimal skleme = 0, sklren = 0, skleme_zak = 0, sklren_zak = 0, kwota = 0, sklzdrz = 0, sklzdru = 0, podatek = 0;
            string komunikat = "";
            // -255 is below the -100 error limit, so if the procedure leaves the code unchanged
            // the result is handled as an error, not as a success.
            short blad_wynik = -255;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Only the two periods and num_przekroczenie go in; the eight amounts come back
                // through ref and nothing is written to the database yet.
                PrcZusZwr.pPrcZusZwrNalicz(RapidsBiznes.App.SQLConnection, null, _zuszwr_id, _pracownik_id, (long)cmb_okres.SelectedValue,
                    (long)cmb_okres_lp.SelectedValue, num_przekroczenie.Value, ref skleme, ref sklren, ref skleme_zak, ref sklren_zak, ref kwota,
                    ref sklzdrz, ref sklzdru, ref podatek, ref blad_wynik, ref komunikat);
                this.Cursor = Cursors.Default;
                // On failure the fields keep their previous values; only a code above -100, for
                // example 0 or -99, copies the computed amounts into the form.
                if (blad_wynik <= -100)
                {
                    MessageBox.Show(this, String.IsNullOrEmpty(komunikat) ? "Wystąpił nieznany błąd podczas naliczania !" : komunikat, "Naliczanie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                num_skleme.Value = skleme;
                num_sklren.Value = sklren;
                num_skleme_zak.Value = skleme_zak;
                num_sklren_zak.Value = sklren_zak;
                num_kwota.Value = kwota;
                num_sklzdrz.Value = sklzdrz;
                num_sklzdru.Value = sklzdru;
                num_podatek.Value = podatek;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "naliczania zwrotu", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // A local copy is passed by ref so that a refused or rolled-back save leaves
            // _zuszwr_id unchanged.
            long zuszwr_id = _zuszwr_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // Every field is sent, including amounts the user changed after computing them,
                // together with the current user's name from PS_Usr.
                PrcZusZwr.pPrcZusZwr(RapidsBiznes.App.SQLConnection, transaction, 0, ref zuszwr_id, chb_czy_usr_edit.Checked, _pracownik_id,
                    txt_kod_przekr.Text, (long)cmb_okres.SelectedValue, (long)cmb_okres_lp.SelectedValue, num_przekroczenie.Value,
                    num_skleme.Value, num_sklren.Value, num_skleme_zak.Value, num_sklren_zak.Value, num_kwota.Value, num_sklzdrz.Value,
                    num_sklzdru.Value, num_podatek.Value, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);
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
                // A code above -100 is success; a message returned with it is shown as information
                // before the form closes.
                if (!String.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _zuszwr_id = zuszwr_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback is wrapped because transaction is null if BeginTransaction itself
                // failed, and it is already finished if the exception came after Commit or
                // Rollback.
                try { transaction.Rollback(); }
                catch { }
                RapidsBiznes.App.OnError(this, "zapisu danych", ex);
            }
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog without setting DialogResult gives the caller Cancel, so
            // nothing is saved or reported.
            this.Close();
        }
    }
}
