/*
 * Loads one payroll list position through pPlcListaPoz_lst and spreads its 45 named amounts into a
 * two-column table (kwota name, wartosc value) shown in the grid. On OK it writes them back
 * through pPlcListaPozEdit in one transaction, together with the pracownik_id read at load. Row i
 * of _dt always holds the amount for _kwoty[i], and the save call reads the rows by that index. A
 * return code of -100 or below rolls back and shows the procedure's message. Any other code
 * commits and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// The amounts of a payroll list position, written as given (pPlcListaPozEdit); czy_podglad only shows them.
    /// </summary>
    public partial class frm_plc_listaplac_poz_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>The amounts in the order pPlcListaPozEdit takes them.</summary>
        private static readonly string[] _kwoty = { "podeme", "podren", "podcho", "podwyp", "skleme", "sklren", "sklcho", "ppkspp", "ppkspd",
            "ppkszp", "ppkszd", "podzdr", "sklzzn", "sklzun", "koszty", "kwolfsc", "kwolzap", "ppkppod", "podpod", "przych_zwl", "sklspl_zwl",
            "sklzdr_zwl", "zalhisroz", "podhis", "ulgap", "ulgakls", "ulgazwl", "ulgazwlm", "podnal", "sklzdrz", "sklzdru", "sklzdrz_zwr",
            "sklzdru_zwr", "podatek", "netto", "potrin", "wyplata", "wyplatag", "wyplatap", "skleme_zak", "sklren_zak", "sklwyp_zak",
            "sklfp_zak", "sklfgsp_zak", "sklfep_zak" };
        private Int64 _lista_id;
        private Int64 _lista_poz_id;
        private Int64 _pracownik_id;
        /// <summary>
        /// Filled once by pozycja_load, one row per name in _kwoty and in that order; btn_ok_Click
        /// treats row i as the amount for _kwoty[i].
        /// </summary>
        private DataTable _dt = new DataTable();

        public frm_plc_listaplac_poz_edit(Int64 lista_id, Int64 lista_poz_id, bool czy_podglad)
        {
            InitializeComponent();
            _lista_id = lista_id;
            _lista_poz_id = lista_poz_id;
            this.Text = czy_podglad ? "Pozycja listy płac - podgląd" : "Pozycja listy płac - edycja";
            // In preview mode nothing can be saved: the OK button is disabled and the grid cannot
            // be edited.
            btn_ok.Enabled = !czy_podglad;
            dtg_kwoty.ReadOnly = czy_podglad;
            // The grid does not build columns from _dt; only the columns already defined on the
            // grid are shown.
            dtg_kwoty.AutoGenerateColumns = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form without saving, the same as the cancel button.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form finish painting before the blocking query in pozycja_load runs.
            Application.DoEvents();
            pozycja_load();
        }

        private void pozycja_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = RapidsBiznesPersonelModule.SQL.PlcListaPoz.pPlcListaPoz_lst(RapidsBiznes.App.SQLConnection, null, _lista_poz_id, _lista_id, 0, 0,
                    false, false, false, RapidsBiznes.PS_Usr.UsrId);
                // Exactly one row must come back. Zero rows or two or more throw into the catch
                // below, which reports the error and leaves the grid empty.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPlcListaPoz_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                DataRow r = dt.Rows[0];
                _pracownik_id = (Int64)r["pracownik_id"];
                lbl_pracownik.Text = r["pracownik"].ToString();
                _dt.Columns.Add("kwota", typeof(string));
                _dt.Columns.Add("wartosc", typeof(decimal));
                foreach (string kwota in _kwoty)
                    _dt.Rows.Add(kwota, (decimal)r[kwota]);
                dtg_kwoty.DataSource = _dt;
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
            // Commits the cell being edited so its value reaches _dt before the rows are read.
            dtg_kwoty.EndEdit();
            decimal[] k = new decimal[_kwoty.Length];
            for (int i = 0; i < k.Length; i++)
            {
                // A cleared cell leaves DBNull. The first empty amount, in _kwoty order, stops the
                // save with a message that names it, and nothing is written.
                if (_dt.Rows[i].IsNull("wartosc"))
                {
                    MessageBox.Show(this, "Proszę podać kwotę " + _kwoty[i] + ".", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                k[i] = (decimal)_dt.Rows[i]["wartosc"];
            }

            string komunikat = "";
            // Starts at -255, which counts as a failure below unless pPlcListaPozEdit sets it to
            // something else.
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The arguments k[0] to k[44] follow _kwoty by position. Adding, removing or
                // reordering a name there means changing this call to match.
                RapidsBiznesPersonelModule.SQL.PlcListaPoz.pPlcListaPozEdit(RapidsBiznes.App.SQLConnection, transaction, _lista_id, _lista_poz_id, _pracownik_id,
                    k[0], k[1], k[2], k[3], k[4], k[5], k[6], k[7], k[8], k[9], k[10], k[11], k[12], k[13], k[14], k[15], k[16], k[17], k[18], k[19],
                    k[20], k[21], k[22], k[23], k[24], k[25], k[26], k[27], k[28], k[29], k[30], k[31], k[32], k[33], k[34], k[35], k[36], k[37], k[38],
                    k[39], k[40], k[41], k[42], k[43], k[44], RapidsBiznes.PS_Usr.UsrId, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // -100 or below counts as failure. For example, -100 rolls back, while -99 or 0
                // commits.
                if (blad_wynik <= -100)
                {
                    transaction.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas zapisu danych !";
                    MessageBox.Show(this, komunikat, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Closing with DialogResult.OK only after the commit tells the caller that the
                // position changed.
                transaction.Commit();
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback has its own catch so that a failed rollback does not hide the
                // original exception passed to OnError.
                try
                {
                    if (transaction != null) transaction.Rollback();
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
