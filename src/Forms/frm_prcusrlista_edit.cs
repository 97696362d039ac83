/*
 * Edits a person set: its name, its description and the users it is shared with. The user grid is
 * always loaded when the form is shown, and an existing set also fills the text boxes. On OK the
 * name is checked, the ticked grid rows are collected into a DDane of id and name pairs, and
 * everything is saved in one transaction together with the current user's id. The returned id is
 * kept for Lista_id and the dialog closes with OK.
 */
using RapidsBiznes.SQL.Typy;
using System;
using System.Data;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A person set: its name, its description (warunek) and the users it is shared with.
    /// </summary>
    public partial class frm_prcusrlista_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Zero or less means a new set; after a committed save it holds the returned id.
        /// </summary>
        private Int64 _lista_id;

        public Int64 Lista_id { get { return _lista_id; } }

        public frm_prcusrlista_edit(Int64 lista_id)
        {
            InitializeComponent();
            // Only the columns made in the designer are shown; they take their data by
            // DataPropertyName (usr_id, czy_wybrany, usr).
            this.dtg_usr.AutoGenerateColumns = false;
            _lista_id = lista_id;
            if (_lista_id > 0)
                this.Text = "Zbiór osób - edycja";
            else
                this.Text = "Zbiór osób - nowy";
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
            // Unlike the period forms, this always loads, because even a new set needs the list of
            // users.
            lista_load();
        }

        /// <summary>
        /// The users come for a new set too (all unmarked); an existing set fills the name and
        /// description from its row.
        /// </summary>
        private void lista_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The same query runs for new and existing sets; for an existing set it can return
                // czy_wybrany already ticked, which the save loop then reads back.
                dtg_usr.DataSource = new BindingSource(RapidsBiznesPersonelModule.SQL.PrcUsrLista.pPrcUsrLista_lst_usr(RapidsBiznes.App.SQLConnection, null, 0, _lista_id), null);
                if (_lista_id > 0)
                {
                    DataTable dt = RapidsBiznesPersonelModule.SQL.PrcUsrLista.pPrcUsrLista_lst(RapidsBiznes.App.SQLConnection, null, 0, _lista_id);
                    // Exactly one row is required; any other count goes to OnError and leaves the
                    // name and description empty.
                    if (dt.Rows.Count != 1)
                        throw new ArgumentOutOfRangeException("Procedura pPrcUsrLista_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                    txt_nazwa.Text = dt.Rows[0]["nazwa"].ToString();
                    txt_warunek.Text = dt.Rows[0]["warunek"].ToString();
                }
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
                MessageBox.Show(this, "Proszę podać nazwę zbioru.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_nazwa.Select();
                return;
            }

            // Ends any cell edit still open, so a checkbox clicked just before OK is in the cell
            // Value that the loop reads.
            dtg_usr.EndEdit();
            DDane uzytkownicy = new DDane();
            foreach (DataGridViewRow row in dtg_usr.Rows)
            {
                // The is-bool test counts a null or DBNull cell as not ticked instead of letting
                // the cast throw.
                if (row.Cells[dtg_usr_czy_wybrany.Index].Value is bool && (bool)row.Cells[dtg_usr_czy_wybrany.Index].Value)
                    uzytkownicy.Add((Int64)row.Cells[dtg_usr_usr_id.Index].Value, row.Cells[dtg_usr_usr.Index].Value.ToString());
            }

            // Working copy, so _lista_id changes only after a commit.
            Int64 lista_id = _lista_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // The name is trimmed but the description is passed as typed; PS_Usr.UsrId sends
                // the current user along with the ticked users.
                RapidsBiznesPersonelModule.SQL.PrcUsrLista.pPrcUsrLista(RapidsBiznes.App.SQLConnection, transaction, ref lista_id,
                    txt_nazwa.Text.Trim(), txt_warunek.Text, RapidsBiznes.PS_Usr.UsrId, uzytkownicy, ref blad_wynik, ref komunikat);
                // A result of -100 or lower, including the initial -255 when nothing was written,
                // is a failure: the whole save is rolled back.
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

                _lista_id = lista_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // Swallows a failed rollback, for example when transaction was never assigned,
                    // so that OnError shows the original exception.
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
