/*
 * Edits one medical check, training or qualification entry of an employee in a modal dialog. The
 * constructor fixes the kind and mode from its arguments. OnShown reads the stored data through
 * pPrcBadanie_lst, and OK saves all fields through pPrcBadanie in one transaction. After an OK
 * result the caller can read the saved id from Badanie_id and the employee from Pracownik_id.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Medical check, training or qualification of an employee (B27): the kind is one of the three
    /// flags; a follow-up entry (badanie_id_nad) continues the parent entry under its name.
    /// </summary>
    public partial class frm_prc_badanie_edit : RapidsBiznes.Controls.BaseForm
    {
        private long _badanie_id;
        private long _badanie_id_nad;
        private long _pracownik_id;
        private bool _czy_badanie, _czy_szkolenie, _czy_uprawnienie;

        public long Pracownik_id { get { return _pracownik_id; } }
        public long Badanie_id { get { return _badanie_id; } }

        public frm_prc_badanie_edit(long badanie_id, long badanie_id_nad, long pracownik_id, bool czy_badanie, bool czy_szkolenie, bool czy_uprawnienie)
        {
            InitializeComponent();
            _badanie_id = badanie_id;
            _badanie_id_nad = badanie_id_nad;
            _pracownik_id = pracownik_id;
            _czy_badanie = czy_badanie;
            _czy_szkolenie = czy_szkolenie;
            _czy_uprawnienie = czy_uprawnienie;
            // The kind flags are tested in the order badanie, then szkolenie, and anything else is
            // titled Uprawnienie. For example, szkolenie with badanie_id 0 and badanie_id_nad 7
            // gives "Szkolenie - kontynuacja", while any badanie_id above zero means editing.
            string rodzaj = czy_badanie ? "Badanie" : czy_szkolenie ? "Szkolenie" : "Uprawnienie";
            this.Text = rodzaj + (badanie_id > 0 ? " - edycja" : badanie_id_nad > 0 ? " - kontynuacja" : " - nowe");
            dtp_data_od.Value = DateTime.Today;
            dtp_data_do.Value = DateTime.Today;
        }

        /// <summary>An edited entry is read with its row; a follow-up takes the parent's name.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // An edited entry is read by its own id and a follow-up by its parent's. When both ids
            // are 0 the entry is new and nothing is read. Any row count other than one is raised
            // and reported through App.OnError.
            long id = _badanie_id > 0 ? _badanie_id : _badanie_id_nad;
            if (id == 0) return;
            try
            {
                DataTable dt = RapidsBiznesPersonelModule.SQL.PrcBadanie.pPrcBadanie_lst(RapidsBiznes.App.SQLConnection, null, _pracownik_id, id);
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pPrcBadanie_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                DataRow dr = dt.Rows[0];
                txt_nazwa.Text = dr["nazwa"].ToString();
                // For a follow-up only the name is copied, and the dates stay at today.
                if (_badanie_id == 0) return;
                // A database NULL is not a long, so the parent link is taken only when the row has
                // one.
                if (dr["badanie_id_pod"] is long) _badanie_id_nad = (long)dr["badanie_id_pod"];
                dtp_data_od.Value = (DateTime)dr["data_od"];
                dtp_data_do.Value = (DateTime)dr["data_do"];
                txt_opis.Text = dr["opis"].ToString();
                chb_czy_monit.Checked = (bool)dr["czy_monit"];
            }
            catch (Exception ex)
            {
                RapidsBiznes.App.OnError(this, "odczytu danych", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txt_nazwa.Text))
            {
                MessageBox.Show(this, "Proszę podać nazwę.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }
            // The id goes to the procedure by ref, and a new entry gets its id there. The field is
            // updated only after commit, so a failed save leaves Badanie_id unchanged.
            long badanie_id = _badanie_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                RapidsBiznesPersonelModule.SQL.PrcBadanie.pPrcBadanie(RapidsBiznes.App.SQLConnection, transaction, ref badanie_id, _badanie_id_nad,
                    _pracownik_id, _czy_badanie, _czy_szkolenie, _czy_uprawnienie, txt_nazwa.Text, dtp_data_od.Value.Date, dtp_data_do.Value.Date,
                    txt_opis.Text, chb_czy_monit.Checked, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // A result of -100 or lower rolls back and keeps the dialog open. The starting
                // value of -255 counts as failure if the procedure leaves it unset.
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
                _badanie_id = badanie_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Rollback has its own try, so its failure, including a null transaction when
                // BeginTransaction threw, does not replace the original error.
                try { transaction.Rollback(); }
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
