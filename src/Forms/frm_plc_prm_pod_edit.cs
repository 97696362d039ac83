/*
 * Lets the user edit one year's tax scale as a list of income brackets, each with a lower bound
 * ("from"), an upper bound ("to"), a rate and a tax amount. Once the form is shown, the brackets
 * for the stored year are read into a DataTable and bound to the grid through a BindingSource.
 * During editing, CellParsing turns typed text into decimals, or DBNull for a cleared "from".
 * CellEndEdit and dtg_podatek_RemoveRow then keep the brackets contiguous by copying each row's
 * "from" into the previous row's read-only "to". The OK button collects every real row into a
 * dTabPod and saves them in one SQL transaction, and the form closes only when that save succeeds.
 */
#region Using

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;

#endregion

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_plc_prm_pod_edit : BaseForm
    {
        /// <summary>
        /// Year the form was opened for and the key the brackets are loaded by; -1 means a new
        /// scale, and any other non-zero value is shown in txt_rok.
        /// </summary>
        private long _rok;

        #region Konstruktor 
        public frm_plc_prm_pod_edit(long rok)
        {
            this.InitializeComponent();

            _rok = rok;
            // Only the designer columns appear, matched to table columns by DataPropertyName, so
            // any extra columns in the loaded table stay hidden.
            dtg_podatek.AutoGenerateColumns = false;
            dtg_podatek_dochod_do.ReadOnly = true;
            
            // For 0 neither branch runs, so txt_rok keeps its designer text.
            if ((rok != 0) && (rok != -1))
            {
                //wstawiamy i blokujemy edycje
                this.txt_rok.Text = rok.ToString();
                return;
            }
            
            if (rok == -1)
            {
                //Dodajemy
                this.txt_rok.Text = "";
            }
        }
        #endregion

        #region OnShown
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // DoEvents lets the form finish painting before the blocking load runs.
            Application.DoEvents();
            this.dtg_podatek_load();

            // For a new scale, row 0 gets a "from" of 0, so the first bracket starts at zero, the
            // same rule CellEndEdit and dtg_podatek_RemoveRow keep.
            if (_rok == -1)
            {
                this.dtg_podatek[this.dtg_podatek_dochod_od.Index, 0].Value = 0;
                this.dtg_podatek.Refresh();
            }
        }
        #endregion

        #region txt_rok_KeyPress(object sender, KeyPressEventArgs e)
        /// <summary>
        /// Tylko cyfry w polu roku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_rok_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass, and every other keystroke is
            // swallowed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }
        #endregion

        #region dtg_podatek_load()
        public void dtg_podatek_load()
        {
            // No transaction is opened for reading; null is passed in its place.
            SqlTransaction Trans = null;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                DataTable dt = PlcPrmPod.pPlcPrmPod_lst(App.SQLConnection, Trans, _rok);
                // CellEndEdit relies on DataSource being a BindingSource over this DataTable when
                // it inserts a row at the top.
                this.dtg_podatek.DataSource = new BindingSource(dt, null);

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box so it is not left as a wait cursor;
                // on failure the grid keeps its previous source.
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas pobierania danych !\n[" + ex.Message + "]", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        #region dtg_podatek_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        /// <summary>
        /// obsługa delegat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtg_podatek_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses the same editing TextBox across cells, so the handler is removed
            // before it is added; otherwise every edit would add one more subscription.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }
        #endregion

        #region Control_KeyPress(object sender, KeyPressEventArgs e)
        /// <summary>
        /// Obsługa podczas wpisywania
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // If the editing control is not a TextBox, every key is rejected.
            TextBox inputTb = sender as TextBox;

            //Poza funkcjami !
            if (inputTb == null || (!(char.IsDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)) && (e.KeyChar != Convert.ToChar(",")) && (e.KeyChar != '-')))
            {
                e.Handled = true;
                return;
            }

            //Tylko 1 przecinek
            if (e.KeyChar == Convert.ToChar(",") && ((inputTb.Text.Contains(","))))
            {
                e.Handled = true;
                return;
            }

            //minus tylko w kolumnie podatku
            if (e.KeyChar == '-')
            {
                // A minus is accepted only in the Podatek column and only as the first character,
                // that is when the box is empty or its whole text is selected so the keystroke
                // replaces it: "150" with the caret at the end rejects '-', while "150" fully
                // selected accepts it.
                if ((this.dtg_podatek.CurrentCell.ColumnIndex != dtg_podatek_podatek.Index) || (!string.IsNullOrEmpty(inputTb.Text) && !(inputTb.SelectedText == inputTb.Text)))
                {
                    e.Handled = true;
                    return;
                }
            }
        }
        #endregion

        #region dtg_podatek_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        /// <summary>
        /// Koniec i wylicznie składników
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtg_podatek_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only "from" edits are handled, because "to" is derived and read-only.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == dtg_podatek_dochod_od.Index))
            {
                if (this.dtg_podatek[e.ColumnIndex, e.RowIndex].Value == null || this.dtg_podatek[e.ColumnIndex, e.RowIndex].Value.ToString() == "")
                {
                    // Clearing the first row's "from" resets it to 0 instead of deleting the row;
                    // a cleared row elsewhere is deleted, and the new-row placeholder is left
                    // alone.
                    if (e.RowIndex == 0)
                    {
                        this.dtg_podatek[e.ColumnIndex, e.RowIndex].Value = 0;
                    }
                    else
                    {
                        if (e.RowIndex != this.dtg_podatek.NewRowIndex)
                        {
                            dtg_podatek_RemoveRow(e.RowIndex);
                        }
                    }
                }
                else
                {
                    // The value is a decimal here because CellParsing converted it; a 0 changes
                    // nothing.
                    if (this.dtg_podatek[e.ColumnIndex, e.RowIndex].Value is decimal && (decimal)this.dtg_podatek[e.ColumnIndex, e.RowIndex].Value > 0)
                    {
                        Int32 curRow = e.RowIndex;

                        object VDo = this.dtg_podatek[e.ColumnIndex, curRow].Value;
                        // Example: changing row 0's "from" to 30000 inserts a blank DataRow at
                        // table position 0, the new BindingContext makes the grid rebind and show
                        // it, and that row gets "from" 0. The edited row is now at index 1, so row
                        // 0's "to" becomes 30000.
                        if (e.RowIndex == 0 && this.dtg_podatek.DataSource is BindingSource)
                        {
                            DataTable tMain = (this.dtg_podatek.DataSource as BindingSource).DataSource as DataTable;

                            DataRow rowNew = tMain.NewRow();
                            tMain.Rows.InsertAt(rowNew, 0);
                            this.dtg_podatek.BindingContext = new BindingContext();
                            this.dtg_podatek[this.dtg_podatek_dochod_od.Index, 0].Value = 0;

                            curRow += 1;
                        }

                        // Example: entering 120000 as row 2's "from" sets row 1's "to" to 120000.
                        this.dtg_podatek[dtg_podatek_dochod_do.Index, (curRow - 1)].Value = VDo;
                    }
                }
            }
        }
        #endregion

        #region dtg_podatek_RemoveRow(Int32 index)
        private void dtg_podatek_RemoveRow(Int32 index)
        {
            // After RemoveAt the rows below shift up, so index now points at the row that followed
            // the deleted one, or at the new-row placeholder if the deleted row was the last real
            // one.
            this.dtg_podatek.Rows.RemoveAt(index);

            if (index != this.dtg_podatek.NewRowIndex)
            {
                if (index == 0)
                {
                    this.dtg_podatek[this.dtg_podatek_dochod_od.Index, index].Value = 0;
                }
                else
                {
                    // Example: with "from" values 0, 1000 and 5000, removing index 1 moves the
                    // 5000 row up and sets row 0's "to" to 5000.
                    this.dtg_podatek[this.dtg_podatek_dochod_do.Index, (index-1)].Value = this.dtg_podatek[this.dtg_podatek_dochod_od.Index, index].Value;
                }
            }
            else
            {
                if (index > 0)
                {
                    // The deleted row was the last real one, so the previous row's "to" is cleared
                    // and the top bracket becomes open-ended; it is saved with a null "to".
                    this.dtg_podatek[this.dtg_podatek_dochod_do.Index, (index - 1)].Value = DBNull.Value;
                }
            }
        }
        #endregion

        #region dtg_podatek_CellContentClick(object sender, DataGridViewCellEventArgs e)
        /// <summary>
        /// Usuwanie składnika
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtg_podatek_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 5 is dtg_button, the sixth column in the designer's column list, so
            // reordering those columns changes which column deletes. The new-row placeholder is
            // skipped because it cannot be removed.
            if (e.ColumnIndex == 5 && e.RowIndex != this.dtg_podatek.NewRowIndex)
            {
                dtg_podatek_RemoveRow(e.RowIndex);
            }
        }
        #endregion

        #region dtg_podatek_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)

        private void dtg_podatek_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The header row (index -1) is excluded, so the delete image is drawn on every
                // body row, the new-row placeholder included.
                if (this.dtg_button.Index == e.ColumnIndex) { paintCellImage(e, Images.Del); }
            }
        }

        private void paintCellImage(DataGridViewCellPaintingEventArgs e, Image image)
        {
            // The cell's background and borders are painted first and the image is centred on top;
            // Handled stops the default painting from drawing over it. Example: a 16-pixel-wide
            // image in a 25-pixel cell is offset (25-16)/2 = 4 pixels by integer division.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            Rectangle pos = new Rectangle(
                e.CellBounds.X + ((e.CellBounds.Width - image.Width) / 2),
                e.CellBounds.Y + ((e.CellBounds.Height - image.Height) / 2),
                image.Width, image.Height);
            e.Graphics.DrawImage(image, pos);
            e.Handled = true;
        }
        #endregion

        #region dtg_podatek_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        private void dtg_podatek_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
        #endregion

        #region dtg_podatek_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        /// <summary>
        /// Walidacja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtg_podatek_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Every edited cell value is stored as a decimal, except a cleared "from" cell, which
            // is stored as DBNull so CellEndEdit can delete the bracket. Text that cannot be
            // parsed, or a null value, becomes 0 instead of raising a grid data error. This is why
            // the save code can cast the "from" value directly to decimal.
            if (e.RowIndex >= 0)
            { 
                // Text made only of spaces also counts as a cleared "from".
                if (e.ColumnIndex == dtg_podatek_dochod_od.Index && (e.Value == null || e.Value.ToString().Trim() == ""))
                {
                    e.Value = DBNull.Value;
                    e.ParsingApplied = true;
                    return;
                }

                decimal tmpV;

                tmpV = 0;
                if (e.Value != null)
                {
                    decimal.TryParse(e.Value.ToString(), out tmpV);
                }

                e.Value = tmpV;
                e.ParsingApplied = true;
            }
        }
        #endregion

        #region btn_anuluj_Click(object sender, EventArgs e)
        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // Closes without saving, and unsaved grid edits are discarded.
            this.Close();
        }
        #endregion

        #region btn_ok_Click(object sender, EventArgs e)
        private void btn_ok_Click(object sender, EventArgs e)
        {
            #region Sprawdzenia
            // Only emptiness is checked here; txt_rok_KeyPress limits the year to digits.
            if (string.IsNullOrEmpty(txt_rok.Text))
            {
                MessageBox.Show(this, "Proszę podać rok.");
                return;
            }

            #endregion

            #region Przygotowanie tabeli
            // kontener na składniki skali podatki
            Int16 iRes = -255;
            // iRes starts at -255, inside the failure range below, so if the save call leaves it
            // unchanged the transaction is rolled back.
            String strMessage = "";
            dTabPod tPod = new dTabPod();

            // lista składników skali podatkowej
            foreach (DataGridViewRow tmpRowPod in this.dtg_podatek.Rows)
            {
                if (!tmpRowPod.IsNewRow)
                {
                    #region Sprawdzenia kolumn rachunku
                    // DBNull.ToString() returns an empty string, so empty database-bound cells are
                    // caught here and the grid focuses the offending cell.
                    if (tmpRowPod.Cells[this.dtg_podatek_dochod_od.Index].Value.ToString() == "")
                    {
                        MessageBox.Show(this, "Uzupełnij wszystkie dane.");
                        this.dtg_podatek.CurrentCell = tmpRowPod.Cells[this.dtg_podatek_dochod_od.Index];
                        return;
                    }

                    if (tmpRowPod.Cells[this.dtg_podatek_procent.Index].Value.ToString() == "")
                    {
                        MessageBox.Show(this, "Uzupełnij wszystkie dane.");
                        this.dtg_podatek.CurrentCell = tmpRowPod.Cells[this.dtg_podatek_procent.Index];
                        return;
                    }

                    if (tmpRowPod.Cells[this.dtg_podatek_podatek.Index].Value.ToString() == "")
                    {
                        MessageBox.Show(this, "Uzupełnij wszystkie dane.");
                        this.dtg_podatek.CurrentCell = tmpRowPod.Cells[this.dtg_podatek_podatek.Index];
                        return;
                    }
                    #endregion

                    decimal _tmp;
                    decimal? _dochodDo = null;
                    // The "to" value is optional: DBNull or empty text fails TryParse and gives
                    // null, which marks an open-ended bracket.
                    if (decimal.TryParse(tmpRowPod.Cells[this.dtg_podatek_dochod_do.Index].Value.ToString(), out _tmp)) { _dochodDo = _tmp; }

                    // A row without an Int64 dane_id, such as one added in this dialog, is sent
                    // with id 0, and a non-decimal rate or tax is sent as 0.
                    tPod.Add(
                        tmpRowPod.Cells[this.dtg_podatek_dane_id.Index].Value is Int64 ? (Int64)tmpRowPod.Cells[this.dtg_podatek_dane_id.Index].Value : 0,
                        Int32.Parse(this.txt_rok.Text),
                        (decimal) tmpRowPod.Cells[this.dtg_podatek_dochod_od.Index].Value,
                       _dochodDo,
                         tmpRowPod.Cells[this.dtg_podatek_procent.Index].Value is decimal ? (decimal)tmpRowPod.Cells[this.dtg_podatek_procent.Index].Value : 0,
                         tmpRowPod.Cells[this.dtg_podatek_podatek.Index].Value is decimal ? (decimal)tmpRowPod.Cells[this.dtg_podatek_podatek.Index].Value : 0
                        );
                }
            }

            // If every row was deleted, nothing is saved.
            if (tPod.Count < 1)
            {
                MessageBox.Show(this, "Brak danych !" + Environment.NewLine + "Operacja niemożliwa");
                return;
            }
            #endregion

            #region zapis do bazy
            SqlTransaction Trans = App.SQLConnection.BeginTransaction();
            try
            {
                #region Zapis skali podatkowej
                // The year is passed both on each row and as a separate argument.
                PlcPrmPod.pPlcPrmPod(App.SQLConnection, Trans, long.Parse(this.txt_rok.Text), tPod, 
                    ref iRes, ref strMessage);
                #endregion

                // A result of -100 or lower means failure: the transaction is rolled back and the
                // returned message is shown, or a generic one if it is empty.
                if (iRes <= -100)
                {
                    Trans.Rollback();
                    if (string.IsNullOrEmpty(strMessage)) { strMessage = "Wystąpił nieznany bład podczas zapisu danych !"; }
                    MessageBox.Show(this, strMessage, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Any other returned message is informational and is shown before the commit.
                if (!string.IsNullOrEmpty(strMessage)) { MessageBox.Show(this, strMessage, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                Trans.Commit();
            }
            catch(Exception ex)
            {
                // The rollback has its own try so that an error from the rollback itself does not
                // hide the original exception.
                try { Trans.Rollback(); } catch { }
                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas tworzenia raportu !\n[" + ex.Message + "]", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            // Reached only after a commit; every failure path returns earlier and keeps the form
            // open with its edits.
            this.Close();
        }
        #endregion
     }
}
