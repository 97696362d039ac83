/*
 * Adds or edits one component line of a payroll list position. On show it fills the component list
 * from pPlcListaPozSklAdd_lst. For an existing line it also loads the line's component, quantity,
 * value and nominal value through pPlcListaPozSkl_lst. On OK it checks that a component is chosen
 * and that both amounts parse, then calls pPlcListaPozSkl in one transaction, passing the line id
 * by reference. The id is stored only after the commit and is then exposed through Lista_skl_id,
 * with DialogResult.OK.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;


namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// A component line of a payroll list position: added (lista_skl_id 0, a component of panel grupa) or edited;
    /// pPlcListaPozSkl recomputes the position from its lines.
    /// </summary>
    public partial class frm_plc_listaplac_poz_skl_edit : RapidsBiznes.Controls.BaseForm
    {
        private Int64 _lista_id;
        private Int64 _lista_poz_id;
        private Int64 _pracownik_id;
        /// <summary>
        /// 0 means a new line. After a committed save it holds the id that came back from
        /// pPlcListaPozSkl.
        /// </summary>
        private Int64 _lista_skl_id;
        private Int16 _grupa;
        /// <summary>
        /// Null for a new line, so the save passes the typed value as both the nominal and the
        /// actual value. For an existing line the loaded nominal is passed unchanged, whatever
        /// value is typed.
        /// </summary>
        private decimal? _wartosc_nom;

        /// <summary>
        /// Read by the caller after DialogResult.OK; for a new line it is the id just assigned.
        /// </summary>
        public Int64 Lista_skl_id { get { return _lista_skl_id; } }

        public frm_plc_listaplac_poz_skl_edit(Int64 lista_id, Int64 lista_poz_id, Int64 pracownik_id, Int64 lista_skl_id, Int16 grupa)
        {
            InitializeComponent();
            _lista_id = lista_id;
            _lista_poz_id = lista_poz_id;
            _pracownik_id = pracownik_id;
            _lista_skl_id = lista_skl_id;
            _grupa = grupa;
            this.Text = _lista_skl_id > 0 ? "Składnik pozycji listy płac - edycja" : "Składnik pozycji listy płac - nowy";
            // Only a new line can choose its component; an existing line keeps the one it was
            // saved with.
            cmb_skladnik.Enabled = _lista_skl_id == 0;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
            Application.DoEvents();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Display and value members are set before DataSource, so the list binds showing
                // nazwa with skladnik_id as each item's value.
                cmb_skladnik.DisplayMember = "nazwa";
                cmb_skladnik.ValueMember = "skladnik_id";
                cmb_skladnik.DataSource = RapidsBiznesPersonelModule.SQL.PlcListaPoz.pPlcListaPozSklAdd_lst(RapidsBiznes.App.SQLConnection, null,
                    _lista_id, _lista_poz_id, _pracownik_id, _lista_skl_id, _grupa);
                if (_lista_skl_id > 0)
                {
                    DataTable dt = RapidsBiznesPersonelModule.SQL.PlcListaPoz.pPlcListaPozSkl_lst(RapidsBiznes.App.SQLConnection, null, _lista_poz_id, _lista_skl_id, 0).Tables[0];
                    // Exactly one row must match the line. Any other count throws into the catch,
                    // which reports the error.
                    if (dt.Rows.Count != 1)
                        throw new ArgumentOutOfRangeException("Procedura pPlcListaPozSkl_lst zwróciła nieprawidłową liczbę wierszy (" + dt.Rows.Count.ToString() + ")");
                    cmb_skladnik.SelectedValue = (Int64)dt.Rows[0]["skladnik_id"];
                    // "0.00" formats with the current culture and may show a comma, for example
                    // 12,50. kwota accepts both the comma and the dot forms.
                    txt_ilosc.Text = ((decimal)dt.Rows[0]["ilosc"]).ToString("0.00");
                    txt_wartosc.Text = ((decimal)dt.Rows[0]["wartosc"]).ToString("0.00");
                    _wartosc_nom = (decimal)dt.Rows[0]["wartosc_nom"];
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                RapidsBiznes.App.OnError(this, "pobierania danych", ex);
            }
        }

        /// <summary>An amount typed with a dot or a comma.</summary>
        private static bool kwota(string tekst, out decimal wartosc)
        {
            // Commas become dots and the text is parsed in the invariant culture. For example,
            // "12,50" becomes "12.50", which gives 12.50. "1.234,50" becomes "1.234.50", which
            // fails, so the amount counts as not given.
            return decimal.TryParse(tekst.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out wartosc);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            decimal ilosc, wartosc;
            // SelectedValue is a boxed Int64 only when a component is selected; null or any other
            // type asks the user to choose one.
            if (!(cmb_skladnik.SelectedValue is Int64))
            {
                MessageBox.Show(this, "Proszę wybrać składnik.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmb_skladnik.Select();
                return;
            }
            if (!kwota(txt_ilosc.Text, out ilosc))
            {
                MessageBox.Show(this, "Proszę podać ilość.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_ilosc.Select();
                return;
            }
            if (!kwota(txt_wartosc.Text, out wartosc))
            {
                MessageBox.Show(this, "Proszę podać wartość.", "Brak wymaganego pola", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_wartosc.Select();
                return;
            }

            // The local copy goes to the ref argument, so _lista_skl_id changes only after a
            // commit. A failed save leaves the form's id as it was, and a retry adds or edits the
            // same line.
            Int64 lista_skl_id = _lista_skl_id;
            string komunikat = "";
            short blad_wynik = -255;
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                transaction = RapidsBiznes.App.SQLConnection.BeginTransaction();
                // _wartosc_nom ?? wartosc sends the loaded nominal value when there is one, and
                // the typed value otherwise.
                RapidsBiznesPersonelModule.SQL.PlcListaPoz.pPlcListaPozSkl(RapidsBiznes.App.SQLConnection, transaction, _lista_id, _lista_poz_id, _pracownik_id,
                    ref lista_skl_id, (Int64)cmb_skladnik.SelectedValue, 0, 0, 0, ilosc, _wartosc_nom ?? wartosc, wartosc,
                    RapidsBiznes.PS_Usr.UsrId, RapidsBiznes.PS_Usr.Nazwa, ref blad_wynik, ref komunikat);

                // -100 or below counts as failure; the transaction is rolled back and the form
                // stays open.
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
                // The new id is published only now that the transaction is committed.
                _lista_skl_id = lista_skl_id;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // A failed rollback is ignored so that OnError reports the original exception.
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
