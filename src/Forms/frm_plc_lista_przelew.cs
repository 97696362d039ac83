/*
 * Loads the transfer rows of one document when the form first appears and binds them to a
 * read-only grid whose four columns read the odbiorca, nr_konta, kwota and tytul fields. The query
 * receives the transfer kind as a short and the document id from the constructor. The Generuj
 * button checks that every row has an account number, then passes the grid to ExportGridToFile and
 * closes with DialogResult OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Shows the bank transfers of a document (a civil-contract bill) and writes them to a file
    /// for the bank.
    /// </summary>
    public partial class frm_plc_lista_przelew : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// RachunekUCP is the first member, so it has the value 0, and OnShown sends 0 as the kind
        /// code.
        /// </summary>
        public enum PrzelewTyp
        {
            RachunekUCP
        }

        private PrzelewTyp _typ;
        private long _dok_id;

        public frm_plc_lista_przelew(PrzelewTyp typ, long dok_id, DDane dane)
        {
            InitializeComponent();
            // Only the four designer columns are shown, even if the query returns more fields.
            dtg_przelew.AutoGenerateColumns = false;
            _typ = typ;
            _dok_id = dok_id;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the form paint before the query blocks the UI thread.
            Application.DoEvents();

            try
            {
                Cursor = Cursors.WaitCursor;
                dtg_przelew.DataSource = PlcListaPrzelew.pPlcListaPrzelew_lst(App.SQLConnection, null, (short)_typ, _dok_id);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania przelewów", ex);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // A transfer needs the recipient's account number.
            var brak = dtg_przelew.Rows.Cast<DataGridViewRow>().Where(r => string.IsNullOrEmpty(r.Cells[dtg_przelew_nr_konta.Index].Value as string))
                .Select(r => r.Cells[dtg_przelew_odbiorca.Index].Value.ToString()).ToArray();
            // A row counts as missing when its account cell is null, empty or not a string. If two
            // rows lack one, the message lists both recipient names, comma-separated, and nothing
            // is exported.
            if (brak.Length > 0)
            {
                MessageBox.Show(this, "Brak numeru konta: " + string.Join(", ", brak), "Przelew", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ExportGridToFile(dtg_przelew, "przelew");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
