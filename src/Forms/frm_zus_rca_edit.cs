/*
 * A form for editing one RCA record, identified by the id given to the constructor. Once the form
 * is shown, it loads that record's single row through pZusDokRCA_lst into text boxes and numeric
 * fields. The OK button writes every field back through pZusDokRCA_edit inside a transaction on
 * the shared App.SQLConnection, and commits only when the procedure reports success. Escape closes
 * the form without writing anything.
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
    /// One person's RCA report of an open declaration: the insured, the insurance title, the
    /// contribution bases and the contributions; saving sums them again into the declaration.
    /// </summary>
    public partial class frm_zus_rca_edit : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Key of the record, used by both the list and edit procedures; it is set only in the
        /// constructor.
        /// </summary>
        private Int64 _rca_id;

        public Int64 Rca_id { get { return _rca_id; } }

        public frm_zus_rca_edit(Int64 rca_id)
        {
            InitializeComponent();
            // The constructor only stores the id. The query waits until OnShown, so a failed load
            // is reported over a visible form.
            _rca_id = rca_id;
            this.Text = "Raport RCA - edycja";
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes at once without saving, and returning true stops the key from reaching
            // any other handler.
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
            // Pumping pending messages lets the form finish painting before the blocking query
            // runs, so the user sees the form with the wait cursor.
            Application.DoEvents();
            rca_load();
        }

        private void rca_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = ZusDokRCA.pZusDokRCA_lst(App.SQLConnection, null, _rca_id, 0);
                // Exactly one row is accepted. Zero or several rows raise an exception, which the
                // catch block reports, and the fields keep their designer defaults.
                if (dt.Rows.Count != 1)
                    throw new ArgumentOutOfRangeException("Procedura pZusDokRCA_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");

                DataRow row = dt.Rows[0];
                txt_nazwisko.Text = row["nazwisko"].ToString();
                txt_imie.Text = row["imie"].ToString();
                txt_identyfikator_typ.Text = row["identyfikator_typ"].ToString();
                txt_identyfikator.Text = row["identyfikator"].ToString();
                txt_tytub.Text = row["tytub"].ToString();
                txt_tytubp.Text = row["tytubp"].ToString();
                txt_tytubn.Text = row["tytubn"].ToString();
                txt_infoprzekrocz.Text = row["infoprzekrocz"].ToString();
                txt_wymczpl.Text = row["wymczpl"].ToString();
                txt_wymczpm.Text = row["wymczpm"].ToString();
                // Each cast throws if the column is DBNull or not a decimal, and
                // NumericUpDown.Value throws when the number lies outside the control's Minimum
                // and Maximum. Fields already filled keep their values, the rest stay at defaults,
                // and the error goes to the catch block.
                nud_podemr.Value = (Decimal)row["podemr"];
                nud_podcho.Value = (Decimal)row["podcho"];
                nud_podwyp.Value = (Decimal)row["podwyp"];
                nud_podzdr.Value = (Decimal)row["podzdr"];
                nud_skleme_u.Value = (Decimal)row["skleme_u"];
                nud_sklren_u.Value = (Decimal)row["sklren_u"];
                nud_sklcho_u.Value = (Decimal)row["sklcho_u"];
                nud_sklwyp_u.Value = (Decimal)row["sklwyp_u"];
                nud_skleme_p.Value = (Decimal)row["skleme_p"];
                nud_sklren_p.Value = (Decimal)row["sklren_p"];
                nud_sklcho_p.Value = (Decimal)row["sklcho_p"];
                nud_sklwyp_p.Value = (Decimal)row["sklwyp_p"];
                nud_skleme_b.Value = (Decimal)row["skleme_b"];
                nud_sklren_b.Value = (Decimal)row["sklren_b"];
                nud_sklcho_b.Value = (Decimal)row["sklcho_b"];
                nud_sklwyp_b.Value = (Decimal)row["sklwyp_b"];
                nud_sklppkzak.Value = (Decimal)row["sklppkzak"];
                nud_sklspolsum.Value = (Decimal)row["sklspolsum"];
                nud_sklzdr_u.Value = (Decimal)row["sklzdr_u"];
                nud_sklzdr_p.Value = (Decimal)row["sklzdr_p"];
                nud_sklzdr_b.Value = (Decimal)row["sklzdr_b"];
                nud_kw_fp.Value = (Decimal)row["kw_fp"];
                nud_kw_fgsp.Value = (Decimal)row["kw_fgsp"];
                nud_kw_fep.Value = (Decimal)row["kw_fep"];
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on the error path as well, so a failed load never leaves the
                // wait cursor showing.
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania raportu RCA", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            SqlTransaction transakcja = null;
            try
            {
                // blad starts negative, so a call that leaves it unchanged is treated as a failure
                // below.
                Int16 blad = -255;
                String info = "";
                this.Cursor = Cursors.WaitCursor;
                // The transaction is opened on the shared connection, so that connection must
                // already be open when OK is clicked.
                transakcja = App.SQLConnection.BeginTransaction();
                // The arguments are positional and must follow the procedure wrapper's parameter
                // order exactly. Swapping two decimals would store a value in the wrong column
                // without any error.
                ZusDokRCA.pZusDokRCA_edit(App.SQLConnection, transakcja, _rca_id, PS_Usr.Nazwa,
                    txt_nazwisko.Text,
                    txt_imie.Text,
                    txt_identyfikator_typ.Text,
                    txt_identyfikator.Text,
                    txt_tytub.Text,
                    txt_tytubp.Text,
                    txt_tytubn.Text,
                    txt_infoprzekrocz.Text,
                    txt_wymczpl.Text,
                    txt_wymczpm.Text,
                    nud_podemr.Value,
                    nud_podcho.Value,
                    nud_podwyp.Value,
                    nud_podzdr.Value,
                    nud_skleme_u.Value,
                    nud_sklren_u.Value,
                    nud_sklcho_u.Value,
                    nud_sklwyp_u.Value,
                    nud_skleme_p.Value,
                    nud_sklren_p.Value,
                    nud_sklcho_p.Value,
                    nud_sklwyp_p.Value,
                    nud_skleme_b.Value,
                    nud_sklren_b.Value,
                    nud_sklcho_b.Value,
                    nud_sklwyp_b.Value,
                    nud_sklppkzak.Value,
                    nud_sklspolsum.Value,
                    nud_sklzdr_u.Value,
                    nud_sklzdr_p.Value,
                    nud_sklzdr_b.Value,
                    nud_kw_fp.Value,
                    nud_kw_fgsp.Value,
                    nud_kw_fep.Value,
                    ref blad, ref info);
                // A negative code rolls back and shows the procedure's message, or a generic one
                // when none came back. The form stays open so the user can correct the values and
                // try again.
                if (blad < 0)
                {
                    transakcja.Rollback();
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, String.IsNullOrEmpty(info) ? "Wystąpił nieoczekiwany błąd podczas zapisu raportu !" : info, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                this.Cursor = Cursors.Default;
                // Setting DialogResult to OK closes a modally shown form and tells the caller the
                // record was saved.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // A committed or rolled-back SqlTransaction has a null Connection. This check
                // therefore skips rollback when no transaction was begun or it has already
                // finished.
                if (transakcja != null && transakcja.Connection != null)
                    transakcja.Rollback();
                this.Cursor = Cursors.Default;
                App.OnError(this, "zapisu raportu RCA", ex);
            }
        }
    }
}
