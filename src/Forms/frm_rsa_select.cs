/*
 * A dialog that loads a list of codes with descriptions for the given zasilek and przerwa ids into
 * a grid, lets the user narrow the list with two filter boxes, and hands back the chosen row. When
 * the form is shown, dtg_lista_load fills the grid, and the row whose code matches the one passed
 * to the constructor is selected and scrolled into view. Enter, the OK button and a double-click
 * all end in wybierz, which stores the row in SelectedKod and closes with DialogResult.OK. Escape
 * and Anuluj close the form without calling wybierz.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using RapidsBiznes;
using RapidsBiznes.Controls;


namespace RapidsBiznesPersonelModule.Forms
{
	public partial class frm_rsa_select : BaseForm
	{
		/// <summary>
		/// Set once in the constructor and passed to the list query in dtg_lista_load.
		/// </summary>
		long _zasilek_id, _przerwa_id;
		/// <summary>
		/// Code to preselect in OnShown; Kod_rsa returns it as passed in, while the user's pick is
		/// exposed through SelectedKod.
		/// </summary>
		string _kod_rsa;

		#region Property

		/// <summary>
		/// Kod wybrany
		/// </summary>
		public string Kod_rsa { get { return _kod_rsa; } }

		/// <summary>
		/// Id wybranego wiersza
		/// </summary>
		public object SelectedKod { get { return _selected_kod; } }
		/// <summary>
		/// Starts as a non-null placeholder; wybierz sets it to null, then to the row's
		/// DataBoundItem (a DataRowView of the loaded DataTable) only when exactly one row is
		/// selected.
		/// </summary>
		private object _selected_kod = new object();

		/// <summary>
		/// Metoda obslugi wyboru samodzielnego wiersza z listy
		/// </summary>
		public override EventHandler SelectItemClick
		{
			get
			{
				// Non-null only after a successful load has bound a BindingSource and exactly one
				// row is selected; Enter and OK check for null and then do nothing.
				if (dtg_lista.DataSource is BindingSource && dtg_lista.SelectedRows.Count == 1)
				{
					return delegate
					{
						// Wyszukanie aktualnego Id
						wybierz();
					};
				}
				else
					return null;
			}
		}

		#endregion

		#region Konstruktor
		/// <summary>
		/// Konstruktor
		/// </summary>
		public frm_rsa_select(long zasilek_id, long przerwa_id, string kod_rsa)
		{
			InitializeComponent();
			// Keeps only the designer columns, which bind through their DataPropertyName values
			// kod and opis.
			dtg_lista.AutoGenerateColumns = false;

			_kod_rsa = kod_rsa;
			_zasilek_id = zasilek_id;
			_przerwa_id = przerwa_id;
		}
		#endregion

		#region Delegacje

		#region OnShown ()
		/// <summary>
		/// Pokazanie okna
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Processes pending window messages, such as painting, before the load below blocks
			// the UI thread.
			Application.DoEvents();

			// Wczytanie grida
			dtg_lista_load();

			// Clears the grid's default selection so that only a matching code ends up selected;
			// if none matches, nothing is selected.
			dtg_lista.ClearSelection();

			// aktualny wiersz ?
			foreach (DataGridViewRow r in dtg_lista.Rows)
			{
				// szukamy aktualnego kodu
				if (((string)r.Cells[dtg_lista_kod_rsa.Index].Value) == _kod_rsa)
				{
					// Example: a match at index 12 scrolls to row 7, and a match at index 3
					// scrolls to row 0.
					r.Selected = true;
					// Pokazujemy 5 wierszy przed naszym
					if (r.Index > 5)
						dtg_lista.FirstDisplayedScrollingRowIndex = r.Index - 5;
					else
						dtg_lista.FirstDisplayedScrollingRowIndex = 0;

					break;
				}
			}
		}
		#endregion

		#region OnKeyPress ()
		/// <summary>
		/// Nacisniecie klawisza
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);

			// KeyPreview is on, so the form sees Enter and Escape even while the grid has focus.
			if (e.KeyChar == (char)Keys.Return && SelectItemClick != null)
			{
				SelectItemClick(this, e);
				return;
			}
			else if (e.KeyChar == (char)Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
		}
		#endregion

		#endregion

		#region Zdarzenia

		#region Filter2Changed ()
		/// <summary>
		/// Zmiany filtru
		/// </summary>
		private void Filter2Changed(object sender, EventArgs e)
		{
			try
			{
				// The " AND " prefix is always stripped again, so the applied filter is exactly
				// what ComputeFilter returns. An empty result clears the filter, and any
				// exception, such as no BindingSource yet, is ignored.
				string gdf = " AND " + GridFiltrTextBox.ComputeFilter(filtr_nazwa, filtr_kod_rsa);
				if (gdf.StartsWith(" AND "))
					gdf = gdf.Remove(0, 5);
				(dtg_lista.DataSource as BindingSource).Filter = gdf;
			}
			catch { }
		}
		#endregion

		#region dtg_lista_SelectionChanged ()
		/// <summary>
		/// Zmiana zaznaczenia
		/// </summary>
		private void dtg_lista_SelectionChanged(object sender, EventArgs e)
		{
			OnTopMenuItemsChanged();
		} 
		#endregion

		#region dtg_lista_KeyDown ()
		/// <summary>
		/// KeyDown
		/// </summary>
		private void dtg_lista_KeyDown(object sender, KeyEventArgs e)
		{
			// Stops the grid from moving to the next row on Enter, so OnKeyPress picks the
			// highlighted row.
			if (e.KeyCode == Keys.Enter)
				e.Handled = true;
		}
		#endregion

		#region dtg_lista_MouseClick ()
		/// <summary>
		/// Nacisniecie przycisku myszy w gridzie
		/// </summary>
		private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && e.Clicks == 1)
			{
				DataGridView.HitTestInfo h = dtg_lista.HitTest(e.X, e.Y);
				if (h.RowIndex >= 0)
				{
					// Right-clicking an unselected row replaces the selection; the context menu
					// opens even outside rows.
					if (!dtg_lista.Rows[h.RowIndex].Selected)
						dtg_lista.ClearSelection();

					dtg_lista.Rows[h.RowIndex].Selected = true;
				}

				// menu kontekstowe
				ShowContextMenu(dtg_lista, e.Location);
			}

			return;
		}
		#endregion

		#region dtg_lista_MouseDoubleClick ()
		/// <summary>
		/// Dwuklik myszy w gridzie
		/// </summary>
		private void dtg_lista_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			DataGridView.HitTestInfo h = dtg_lista.HitTest(e.X, e.Y);
			if (h.RowIndex >= 0)
			{
				// Clicks on headers or empty space give RowIndex -1 and are ignored.
				dtg_lista.ClearSelection();
				dtg_lista.Rows[h.RowIndex].Selected = true;
				wybierz();
			}

			return;
		} 
		#endregion

		#region btn_anuluj_Click ()
		/// <summary>
		/// Anulowanie
		/// </summary>
		private void btn_anuluj_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region btn_ok_Click ()
		/// <summary>
		/// OK
		/// </summary>
		private void btn_ok_Click(object sender, EventArgs e)
		{
			// wybierz
			if (SelectItemClick != null)
				SelectItemClick(sender, e);
		}
		#endregion

		#endregion

		#region Metody do wczytywania

		/// <summary>
		/// Wybierz
		/// </summary>
		private void wybierz()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				dtg_lista.EndEdit();

				_selected_kod = null;

				if (dtg_lista.SelectedRows.Count == 1)
				{
					_selected_kod = dtg_lista.SelectedRows[0].DataBoundItem;

					this.DialogResult = DialogResult.OK;
					this.Close();
				}

				// Also runs after Close when a row was picked.
				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas odczytu kursu !\n" + ex.Message,
				this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Zaladowanie listy kodow
		/// </summary>
		private void dtg_lista_load()
		{
			Cursor = Cursors.WaitCursor;

			try
			{
				// pobranie listy
				DataTable dt = SQL.PlcLista.pPrcAbsKodRSA(App.SQLConnection, null, _zasilek_id, _przerwa_id);

				// ustawienie
				dtg_lista.DataSource = new BindingSource(dt, null);
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas pobierania danych !\n[" + ex.Message + "]", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
