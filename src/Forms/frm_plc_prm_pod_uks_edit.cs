/*
 * Edits a yearly table of income bands, where each row holds a "from" and "to" income, a
 * percentage and an amount, shown in a grid and loaded through PlcPrmPodUks.pPlcPrmPodUks_lst into
 * a DataTable bound via _bs. Grid events keep the bands contiguous: the first row starts at 0,
 * each row's "to" equals the next row's "from", and the last row's "to" may stay empty. Keystrokes
 * are filtered and edited text is parsed into decimals. End-edit and row removal then re-link the
 * neighbouring rows, and the read-only styling is re-applied after every list change. The OK
 * button validates the rows, packs them into a dTabPod and saves them in one transaction, which is
 * committed only when the result code is above -100.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using System.Data.SqlClient;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Forms
{
	public partial class frm_plc_prm_pod_uks_edit : BaseForm
    {
        #region Zmienne
        /// <summary>
        /// Year being edited. -1 marks a new entry, for which OnShown seeds the first "from" with
        /// 0, and btn_ok_Click overwrites the value with the year typed in txt_rok.
        /// </summary>
        public int Rok { get; private set; }
        #endregion

        #region Konstruktory
        /// <summary>
        /// rok is narrowed to int. A value other than 0 or -1 is shown in the year box, -1 clears
        /// the box, and 0 leaves the box as InitializeComponent set it.
        /// </summary>
        public frm_plc_prm_pod_uks_edit(long rok)
        {
            InitializeComponent();

            // With AutoGenerateColumns off, the grid shows only the designer columns, matched to
            // DataTable columns by DataPropertyName.
            this.dtg_podatek.AutoGenerateColumns = false;

		    this.Rok = (int)rok;

            if (rok != 0 && rok != -1)
            {
                this.txt_rok.Text = rok.ToString();
            }
            else if ( rok == -1)
            {
                this.txt_rok.Text = "";
            }

            // _bs is created here, not in InitializeComponent, and must exist before
            // dtg_podatek_load assigns its DataSource in OnShown.
            this._bs = new BindingSource();
            this._bs.ListChanged += new ListChangedEventHandler(_bs_ListChanged);
        }

		/// <summary>
		/// Any change to the bound list, including the reset raised by assigning a new DataTable,
		/// re-applies the read-only pattern of the "to" column, since row positions shift with each
		/// insert or delete.
		/// </summary>
		private void _bs_ListChanged(object sender, ListChangedEventArgs e)
		{
			dtg_podatek_setCellReadonly();
		}
		#endregion

		#region Zdarzenia
		protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Processes pending window messages so the form is painted before the synchronous load
            // below occupies the UI thread.
            Application.DoEvents();
            this.dtg_podatek_load();

            // nowy wpis
            if (this.Rok == -1)
            {
                // Column 1 is przychod_od, because column 0 is the hidden dane_id; a new table's
                // first band must start at 0, the same rule CellEndEdit and RemoveRow keep.
                dtg_podatek[1, 0].Value = 0;
                dtg_podatek.Refresh();
            }

			this.dtg_podatek_setCellReadonly();
        }

        /// <summary>
        /// Accepts only digits and control keys such as Backspace; btn_ok_Click still checks the
        /// text with int.TryParse.
        /// </summary>
        private void txt_rok_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Procedury prywatne
        /// <summary>
        /// Ustawia kolumne na tylko do odczytu.
        /// </summary>
        private void dtg_podatek_setCellReadonly()
        {
	        // Only the last data row's "to" stays editable, because earlier rows get their "to"
	        // from the next row's "from". Example: data rows 0..3 and the new row at 4 give
	        // NewRowIndex - 1 = 3, so rows 0..2 are locked and grey while row 3 and the new row
	        // stay editable. With no new row, NewRowIndex is -1 and no row is locked.
	        foreach (DataGridViewRow row in this.dtg_podatek.Rows)
	        {
		        if (row.Index < this.dtg_podatek.NewRowIndex - 1)
		        {
			        row.Cells[dtg_podatek_przychod_do.Index].ReadOnly = true;
		        }
		        else
		        {
			        row.Cells[dtg_podatek_przychod_do.Index].ReadOnly = false;
		        }

		        if (row.Cells[dtg_podatek_przychod_do.Index].ReadOnly)
		        {
			        row.Cells[dtg_podatek_przychod_do.Index].Style.BackColor = Color.LightGray;
		        }
		        else
		        {
			        row.Cells[dtg_podatek_przychod_do.Index].Style.BackColor = Color.Empty;
		        }
	        }

	        this.dtg_podatek.Invalidate();
        }

        /// <summary>
       /// Metoda ładuje progi podatkowe do DataGridView
       /// </summary>
        public void dtg_podatek_load()
        {
            // tran stays null, so the list query runs outside any transaction.
            SqlTransaction tran = null;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                //Pobieranie danych
                DataTable dtg_dane = PlcPrmPodUks.pPlcPrmPodUks_lst(App.SQLConnection, tran, this.Rok);
                //Bindowanie
                this._bs.DataSource = dtg_dane;
                this.dtg_podatek.DataSource = this._bs;
                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                // On any exception the cursor is restored, the grid keeps its previous binding and
                // the error is reported through App.OnError.
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania danych", exc);
            }
        }

        private void dtg_podatek_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused between cells, so removing the handler before adding
            // it keeps Control_KeyPress attached exactly once.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        /// <summary>
        /// Allows only digits, control keys, a single comma as the decimal separator and a leading
        /// minus; an editing control that is not a TextBox has every key rejected.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt_box = sender as TextBox;
            if (
                    //sprawdzenie czy podana liczba
                    txt_box == null ||
                    (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '-'))
            {
                e.Handled = true;
                return;
            }
            // sprawdzenie czy podany tylko jeden przecinek
            if (e.KeyChar == ',' && txt_box.Text.Contains(","))
            {
                // A second comma is rejected, e.g. "1,5" cannot become "1,5,".
                e.Handled = true;
                return;
            }

            // sprawdzenie czy - jest wpisane w odpowiednei miejsce
            if (e.KeyChar == '-' && (dtg_podatek.CurrentCell.ColumnIndex != dtg_podatek_kwota.Index || (!string.IsNullOrEmpty(txt_box.Text) && (txt_box.SelectedText != txt_box.Text))))
            {
                // A minus is allowed only in the Kwota column, and only when the box is empty or
                // all its text is selected for replacement; e.g. typing '-' after "12" is
                // rejected.
                e.Handled = true;
                return;
            }
        }
        
        /// <summary>
        /// zdarzenie występuje po opuszczeniu edytowanej komórki
        /// </summary>
        private void dtg_podatek_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An empty "from" becomes 0 in the first row and deletes the row in any other row
            // except the new row.
            if ( e.RowIndex >= 0 && e.ColumnIndex == dtg_podatek_przychod_od.Index)
            {
                if (dtg_podatek[e.ColumnIndex, e.RowIndex].Value == null || dtg_podatek[e.ColumnIndex, e.RowIndex].Value.ToString() == "")
                {
                    if (e.RowIndex == 0)
                    {
                        dtg_podatek[e.ColumnIndex, e.RowIndex].Value = 0;
                    }
                    else if (e.RowIndex != dtg_podatek.NewRowIndex)
                    {
                        dtg_podatek_RemoveRow(e.RowIndex);
                    }
                }
                else if (dtg_podatek[e.ColumnIndex, e.RowIndex].Value is decimal && (decimal)dtg_podatek[e.ColumnIndex, e.RowIndex].Value > 0)
                {
                    // przy dodaninu scalmy nowy wiersz nalezy go dodac
                    int index = e.RowIndex;

                    // A positive "from" becomes the previous row's "to". If the first row was
                    // edited, a row with "from" 0 is first inserted above it, so the band below
                    // the new threshold is kept. Example: the first row changed from 0 to 500
                    // moves to index 1, and the inserted row 0 gets "to" 500. Zero or negative
                    // values change nothing, and the "is decimal" test above relies on
                    // CellParsing.
                    object val = dtg_podatek[e.ColumnIndex, index].Value;
                    if (e.RowIndex == 0 && this.dtg_podatek.DataSource is BindingSource)
                    {
                        DataTable bs = (this.dtg_podatek.DataSource as BindingSource).DataSource as DataTable;
                        DataRow row = bs.NewRow();
                        bs.Rows.InsertAt(row, 0);
                        // A new BindingContext makes the grid rebind, so the row inserted straight
                        // into the DataTable appears at index 0 before its cells are written.
                        dtg_podatek.BindingContext = new BindingContext();
                        dtg_podatek[this.dtg_podatek_przychod_od.Index, 0].Value = 0; 
                        index++;
                    }
                    dtg_podatek[dtg_podatek_przychod_do.Index, index - 1].Value = val;
                }
            }
        }

        /// <summary>
        /// Usuwa wierch z grida
        /// </summary>
        /// <param name="index">Index wiersza w gridzie</param>
        private void dtg_podatek_RemoveRow(int index)
        {
            // After RemoveAt, the following row moves into index, so the checks below look at the
            // row that now follows the gap.
            dtg_podatek.Rows.RemoveAt(index);
            // aktualizacja przychod do

            if (index != dtg_podatek.NewRowIndex)
            {
                // Example: with rows starting at 0, 1000 and 5000, removing the 1000 row gives row
                // 0 a "to" of 5000. Removing the last data row instead empties the "to" of the row
                // above, leaving the top band open.
                if (index == 0)
                {
                    // pierwszy element jest zawsze 0
                    dtg_podatek[dtg_podatek_przychod_od.Index, index].Value = 0;

                }
                else
                {
                    dtg_podatek[dtg_podatek_przychod_do.Index, index - 1].Value = dtg_podatek[dtg_podatek_przychod_od.Index, index].Value;
                }
            }
            else if (index > 0)
            {
                // usunięto wiersz ostatni wiec komporka w wierszu przedostatnim ma być pusta
                dtg_podatek[dtg_podatek_przychod_do.Index, index - 1].Value = DBNull.Value;
            }

			// Row positions changed, so the locked "to" cells are recomputed.
			this.dtg_podatek_setCellReadonly();
        }

        

        /// <summary>
        /// Usuwa wiersz po kliknieciu w usin
        /// </summary>
        private void dtg_podatek_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the new row's button are ignored, since that row holds no data.
            if (e.ColumnIndex == dtg_podatek_button.Index && e.RowIndex != dtg_podatek.NewRowIndex)
            {
                dtg_podatek_RemoveRow(e.RowIndex);
            }
        }

        private void dtg_podatek_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The delete image is drawn on every button cell except the new row's.
            if (e.RowIndex >= 0 && e.ColumnIndex == dtg_podatek_button.Index && !this.dtg_podatek.Rows[e.RowIndex].IsNewRow)
            {
                VisualSettings.PaintButtonCellImage(e, global::RapidsBiznes.Controls.Images.Del, DataGridViewPaintParts.All);
            }
        }

        private void dtg_podatek_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            
        }
        
        private void dtg_podatek_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Every edited cell leaves as a decimal or DBNull, which CellEndEdit and btn_ok_Click
            // rely on when they test and cast values. An empty % or Kwota cell becomes 0.
            if (e.RowIndex >= 0)
            {
                if ((e.ColumnIndex == dtg_podatek_przychod_od.Index || e.ColumnIndex == dtg_podatek_przychod_do.Index) && (e.Value == null || e.Value.ToString().Trim() == ""))
                {
                    e.Value = DBNull.Value;
                    e.ParsingApplied = true;
                    return;
                }
                decimal val;
                val = 0;
                if (e.Value != null)
                {
                    // Text that cannot be parsed becomes 0; an empty "from" or "to" stays empty
                    // (above). Parsing uses the current culture, which matches the comma typed by
                    // the user.
                    decimal.TryParse(e.Value.ToString(), out val);
                }
                
                e.Value = val;
                e.ParsingApplied = true;
            }
        }

        private void dtg_podatek_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            if (dtg_podatek.Rows.Count > 1)
            {
                // A new row starts where the last data row ends; e.g. a last "to" of 10000 gives
                // the new row "from" 10000. Rows.Count includes the new row, so an otherwise empty
                // grid fills nothing.
                e.Row.Cells[dtg_podatek_przychod_od.Index].Value = dtg_podatek[dtg_podatek_przychod_do.Index, dtg_podatek.NewRowIndex - 1].Value;
            }
        }

        /// <summary>
        /// Zamykanie okna
        /// </summary>
        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Zapisywanie danych
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            int val;

            // The year in txt_rok replaces Rok and is written into every saved row.
            if (string.IsNullOrEmpty(this.txt_rok.Text) || !int.TryParse(this.txt_rok.Text, out val))
            {
                MessageBox.Show(this, "Proszę podać rok.");
                return;
            }

            this.Rok = val;

            //Spawdzanie danych
            Int16 result = -255;
            // result starts at -255, so if the save call leaves it unchanged the check below
            // treats the save as failed.
            string message = "";

            // nowa struktura
            dTabPod nStruct = new dTabPod();

            foreach (System.Windows.Forms.DataGridViewRow row in this.dtg_podatek.Rows)
            {
                if (!row.IsNewRow)
                {
                    // DBNull.ToString() is "", so cells cleared through CellParsing are caught
                    // here, and focus moves to the first missing cell.
                    if (row.Cells[dtg_podatek_przychod_od.Index].Value.ToString() == "")
                    {
                        MessageBox.Show(this, "Uzupełnij wszystkie dane.");
                        dtg_podatek.CurrentCell = row.Cells[dtg_podatek_przychod_od.Index];
                        return;
                    }

                    if (row.Cells[dtg_podatek_procent.Index].Value.ToString() == "")
                    {
                        MessageBox.Show(this, "Uzupełnij wszystkie dane.");
                        dtg_podatek.CurrentCell = row.Cells[dtg_podatek_procent.Index];
                        return;
                    }

                    if (row.Cells[dtg_podatek_kwota.Index].Value.ToString() == "")
                    {
                        MessageBox.Show(this, "Uzupełnij wszystkie dane.");
                        dtg_podatek.CurrentCell = row.Cells[dtg_podatek_kwota.Index];
                        return;
                    }
                    decimal val_do;
                    Nullable<decimal> przych_do;
                    przych_do = null;
                    // An empty "to" fails to parse and is saved as null, which marks the open top
                    // band.
                    if( decimal.TryParse(row.Cells[dtg_podatek_przychod_do.Index].Value.ToString(), out val_do) )
                    {
                        przych_do = val_do;
                    }

                    // dane_id is passed through only when it is a non-zero long, otherwise 0. The
                    // direct cast requires "from" to hold a decimal, while % and Kwota fall back
                    // to 0.
                    nStruct.Add((row.Cells[dtg_podatek_dane_id.Index].Value is long && (long)row.Cells[dtg_podatek_dane_id.Index].Value != 0) ? 
                                 (long)row.Cells[dtg_podatek_dane_id.Index].Value : 0,
                                 int.Parse(this.txt_rok.Text),
                                 (decimal)row.Cells[dtg_podatek_przychod_od.Index].Value,
                                 przych_do,
                                 row.Cells[dtg_podatek_procent.Index].Value is decimal ? (decimal)row.Cells[dtg_podatek_procent.Index].Value : 0,
                                 row.Cells[dtg_podatek_kwota.Index].Value is decimal ? (decimal)row.Cells[dtg_podatek_kwota.Index].Value : 0
                                 );
                    
                }
            }

            if (nStruct.Count < 1)
            {
                MessageBox.Show(this, "Brak danych !" + Environment.NewLine + "Operacja niemożliwa");
                return;
            }
            
            //przechwycenie błędów
            SqlTransaction tran = App.SQLConnection.BeginTransaction();
            try
            {
                // A result of -100 or lower rolls back the save and shows the returned message or
                // a default one.
                PlcPrmPodUks.pPlcPrmPodUks(App.SQLConnection, tran, this.Rok, nStruct, ref result, ref message);

                if( result <= -100 )
                {
                    tran.Rollback();
                    if( string.IsNullOrEmpty(message) )
                    {
                        message = "Wystąpił nieznany bład podczas zapisu danych !";
                    }

                    MessageBox.Show(this, message, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // With a better result, a message is only informative; the commit happens after
                // the user closes the box, and then the dialog closes.
                if (!string.IsNullOrEmpty(message))
                {
                    MessageBox.Show(this, message, "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                }
                
                tran.Commit();
                this.Close();
            }
            catch (Exception exc)
            {
                // Rollback errors are swallowed so that the original exception is still reported
                // through App.OnError.
                try
                {
                    tran.Rollback();
                }
                catch { }

                App.OnError(this, "zapisu danych", exc);
            }
        }
        #endregion                
    }
}
