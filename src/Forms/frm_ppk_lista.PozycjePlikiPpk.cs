/*
 * Part of a PPK list form that shows an employee's PPK payment positions by month with a summary
 * grid, lists XML files with their positions, offers preview and export of a file through context
 * menus, and edits or deletes PPK records. Data come from the stored-procedure wrappers in PrcPPK
 * and PracownikPPK and are bound to the grids, mostly through BindingSource objects. The month
 * grid dtg_okres drives the filter of dtg_poz and dtg_poz_sum, and a change of file selection in
 * dtg_pliki reloads dtg_pliki_poz. Each loader sets the wait cursor, resets it on both the success
 * and the error path, and reports exceptions through App.OnError.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.Exporty;
using RapidsBiznes.SQL.Typy;
using System.IO;
using System.Text;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
	public partial class frm_ppk_lista: BaseForm
	{
		#region Pozycje PPK

		/// <summary>
		/// Przełączenie pokazywania wszystkich pozycji PPK lub tylko pozycji wybranego miesiąca
		/// </summary>
		void dtg_okres_SelectionChanged(Object sender, EventArgs e)
		{
			// With month filtering on, the grid is filtered on its month column to the value of
			// the single selected month row; for month 3 the filter reads "<DataPropertyName> =
			// 3". With no single selected row the value -1 is used instead, and with filtering off
			// the filter is cleared.
			if (dtg_poz.DataSource is BindingSource)
			{
				// An exception while setting the filter is caught and ignored, so the summary grid
				// below is still handled.
				try
				{
					if (chb_poz_okres.Checked)
					{
						if (dtg_okres.SelectedRows.Count == 1)
						{
							(dtg_poz.DataSource as BindingSource).Filter = dtg_poz_msc.DataPropertyName + " = " + dtg_okres.SelectedRows[0].Cells[dtg_okres_msc.Index].Value;
						}
						else
						{
							(dtg_poz.DataSource as BindingSource).Filter = dtg_poz_msc.DataPropertyName + " = -1";
						}
					}
					else
					{
						(dtg_poz.DataSource as BindingSource).Filter = null;
					}
				}
				catch
				{
				}
			}

			// The summary grid is filtered the same way but separately, so it is still filtered
			// when dtg_poz has no BindingSource yet.
			if (dtg_poz_sum.DataSource is BindingSource)
			{
				try
				{
					if (chb_poz_okres.Checked)
					{
						if (dtg_okres.SelectedRows.Count == 1)
						{
							(dtg_poz_sum.DataSource as BindingSource).Filter = dtg_poz_sum_msc.DataPropertyName + " = " + dtg_okres.SelectedRows[0].Cells[dtg_okres_msc.Index].Value;
						}
						else
						{
							(dtg_poz_sum.DataSource as BindingSource).Filter = dtg_poz_sum_msc.DataPropertyName + " = -1";
						}
					}
					else
					{
						(dtg_poz_sum.DataSource as BindingSource).Filter = null;
					}
				}
				catch
				{
				}
			}

			//pokazanie odpowiedniej pozycji na górze
			if (!chb_poz_okres.Checked)
				if (dtg_okres.SelectedRows.Count == 1)
					if (dtg_poz.Rows.Count > dtg_okres.SelectedRows[0].Index)
						dtg_poz.Rows[dtg_okres.SelectedRows[0].Index].Selected = true;
		}

		/// <summary>
		/// Przełączenie pokazywania pozycji wszystkich miesięcy lub wybranego miesiąca
		/// </summary>
		void chb_poz_okres_CheckedChanged(Object sender, EventArgs e)
		{
			// The selection handler is reused to apply or clear the filters for the new checkbox
			// state before the lower tab handler runs.
			dtg_okres_SelectionChanged(sender, e);
			tab_dol_SelectedIndexChanged(sender, e);

			// The side list dtg_poz_lista is visible only in per-month mode; the layout moves only
			// when its visibility differs from the checkbox, so a repeated call does not shift the
			// grids twice.
			if (dtg_poz_lista.Visible != chb_poz_okres.Checked)
			{
				if (chb_poz_okres.Checked)
				{
					// With a list 150 wide, dtg_okres narrows by 150 and dtg_poz moves left by 150
					// and widens by 150, keeping its right edge where it was.
					dtg_okres.Width -= dtg_poz_lista.Width;
					dtg_poz.Left -= dtg_poz_lista.Width;
					dtg_poz.Width += dtg_poz_lista.Width;
					dtg_poz_lista.Visible = true;
				}
				else
				{
					dtg_okres.Width += dtg_poz_lista.Width;
					dtg_poz.Left += dtg_poz_lista.Width;
					dtg_poz.Width -= dtg_poz_lista.Width;
					dtg_poz_lista.Visible = false;
				}
				// The summary type column width depends on whether the list is visible, so it is
				// recomputed after each toggle.
				dtg_poz_sum_setColumnsWidth();
			}

			//ręczne skorygowanie numericupdown
			num_poz_rok.Left = dtg_okres.Width - 68;
		}

		void dtg_okres_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			VisualSettings.ExtendedGridRowPrePaint(sender, e);
		}
		
		/// <summary>
		/// Pobranie listy pozycji dla pracownika
		/// </summary>
		void dtg_poz_load(DDane dPracownik)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				//czyszczenie zaznaczenia w górnym datagridview
				if (dtg_okres.Rows.Count > 0)
					dtg_okres.Rows[0].Selected = true;
				
				// A null or empty employee set unbinds only dtg_poz; dtg_poz_sum keeps its
				// previous source.
				if (dPracownik == null || dPracownik.Count < 1)
				{
					dtg_poz.DataSource = null;
				}
				else
				{
					DataSet paczka = null;

					//pokaż lub nie pozycje z wszystkich miesięcy
					if (chb_poz_okres.Checked)
					{
						// Per-month mode loads positions with pPrcPPK_lst_wyp_poz, the other mode
						// loads payments with pPrcPPK_lst_wyp, both for the year in num_poz_rok;
						// either result is read with positions in table 0 and the summary in table
						// 1.
						paczka = PrcPPK.pPrcPPK_lst_wyp_poz(App.SQLConnection, null, dPracownik, (int)num_poz_rok.Value);
					}
					else
					{
						paczka = PrcPPK.pPrcPPK_lst_wyp(App.SQLConnection, null, dPracownik, (int)num_poz_rok.Value);
					}


					//lista wypłat
					if (dtg_poz.DataSource is BindingSource)
					{
						(dtg_poz.DataSource as BindingSource).DataSource = paczka.Tables[0];
					}
					else
					{
						// The first load creates the BindingSource; later loads swap only its
						// DataSource, and the selection handler called next applies the month
						// filter to the new tables.
						dtg_poz.DataSource = new BindingSource(paczka.Tables[0], "");
					}

					//podsumowanie
					if (dtg_poz_sum.DataSource is BindingSource)
					{
						(dtg_poz_sum.DataSource as BindingSource).DataSource = paczka.Tables[1];
					}
					else
					{
						dtg_poz_sum.DataSource = new BindingSource(paczka.Tables[1], "");
					}
					//przefiltrowanie
					dtg_okres_SelectionChanged(dtg_okres, EventArgs.Empty);
				}

				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania pozycji", ex);
			}
		}

		/// <summary>
		/// In all-months mode rows of dtg_poz and dtg_okres are matched by index, so selecting
		/// position i selects month row i, mirroring what the month grid's handler does the other
		/// way.
		/// </summary>
		void dtg_poz_SelectionChanged(object sender, EventArgs e)
		{
			OnTopMenuItemsChanged();
			if (!chb_poz_okres.Checked)
				if (dtg_poz.SelectedRows.Count == 1)
					if (dtg_okres.Rows.Count > dtg_poz.SelectedRows[0].Index)
						dtg_okres.Rows[dtg_poz.SelectedRows[0].Index].Selected = true;
		}

		void dtg_poz_Enter(Object sender, EventArgs e)
		{
			OnTopMenuItemsChanged();
		}

		void dtg_poz_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			// In per-month mode the negated czy_skoryg cell value is passed together with
			// Color.Red to the extended pre-paint; the cast requires that cell to hold a bool.
			if (chb_poz_okres.Checked)
				 VisualSettings.ExtendedGridRowPrePaint(sender, e, !((bool)(dtg_poz[dtg_poz_czy_skoryg.Index, e.RowIndex].Value)), Color.Red);
			else VisualSettings.ExtendedGridRowPrePaint(sender, e);
		}

		void dtg_poz_sum_setColumnsWidth()
		{
			// With a month column 100 wide and a visible list 150 wide the type column becomes 100
			// + 2 + 150 = 252; with the list hidden it is 102.
			dtg_poz_sum_rodzaj.Width = dtg_okres_miesiac.Width + 2 + (dtg_poz_lista.Visible ? dtg_poz_lista.Width : 0);
		}
		#endregion

		#region Pliki XML

		/// <summary>
		/// Pobranie listy plików XML dla pracownika
		/// </summary>
		void dtg_pliki_load(Int64 plik_id, Int64 pracownik_id)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// The file list is read for the given file id, employee id and the current user's
				// id.
				DataTable listaPlikow = PrcPPK.pPrcPPKPlik_lst(App.SQLConnection, null, plik_id, pracownik_id, PS_Usr.UsrId);
				// A file id of 0 rebinds the whole list; any other id hands the fetched rows to
				// AppUtils.AddDellDataRowToDataGridView, keyed on the plik_id column, so only that
				// file's row is affected.
				if (plik_id == 0)
				{
					dtg_pliki.DataSource = new BindingSource(listaPlikow, null);
				}
				else
				{
					AppUtils.AddDellDataRowToDataGridView(dtg_pliki, dtg_pliki_plik_id, plik_id, listaPlikow, false);
				}
				
				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania plików XML", ex);
			}
		}

		void dtg_pliki_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			VisualSettings.ExtendedGridRowPrePaint(sender, e);
		}

		void dtg_pliki_MouseClick(Object sender, MouseEventArgs e)
		{
			dtg_pliki.Focus();
			// A single right click first selects the row under the pointer; an already selected
			// row keeps the current multi-selection, an unselected one replaces it.
			if (e.Button == MouseButtons.Right && e.Clicks == 1)
			{
				DataGridView.HitTestInfo hit = dtg_pliki.HitTest(e.X, e.Y);
				if (hit.RowIndex >= 0)
				{
					if (dtg_pliki.Rows[hit.RowIndex].Selected == false)
						dtg_pliki.ClearSelection();
					dtg_pliki.Rows[hit.RowIndex].Selected = true;
				}

				// The menu starts from the shared PrepareContextMenu items; file items are added
				// only with exactly one selected row, after a separator when the shared menu is
				// not empty, and each item is enabled by its own user permission.
				ContextMenuStrip menu = PrepareContextMenu();
				if (dtg_pliki.SelectedRows.Count == 1)
				{
					if (menu.Items.Count > 0)
						menu.Items.Add(new ToolStripSeparator());

					//MenuItem - Podgląd XML
					menu.Items.Add("Podgląd pliku XML", Images.Preview,
					(ss, ee) =>
					{
						// The preview reads the file again by its id with employee id 0, so the
						// content comes from the database rather than from the grid.
						string tmpXmlText = "";
						long plik_id = 0;
						try
						{
							Cursor = Cursors.WaitCursor;

							plik_id = (long)(dtg_pliki.SelectedRows[0].Cells[dtg_pliki_plik_id.Index].Value);
							DataTable dt = PrcPPK.pPrcPPKPlik_lst(App.SQLConnection, null, plik_id, 0, PS_Usr.UsrId);
							if (dt.Rows.Count != 1) throw new Exception("Procedura pPrcPPKPlik_lst zwróciła nieprawidłową liczbę wierszy -" + dt.Rows.Count + ".");

							tmpXmlText = dt.Rows[0]["dane"].ToString();
							// An empty content stops the preview with a message, before convertXML
							// is applied.
							if (string.IsNullOrEmpty(tmpXmlText))
							{
								Cursor = Cursors.Default;
								MessageBox.Show(this, "Brak danych do podglądu", "Podgląd pliku XML", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}

							tmpXmlText = convertXML(tmpXmlText);

							this.Cursor = Cursors.Default;
						}
						catch (Exception ex)
						{
							this.Cursor = Cursors.Default;
							App.OnError(this, "pobieranie danych xml", ex);
							return;
						}

						// The window opens only when the data were read without error; the using
						// block disposes it after the modal dialog returns, and its OK button
						// closes it.
						using (frm_tekst okno = new frm_tekst("Podgląd pliku XML", tmpXmlText, ESqlDataType.Text, true))
						{
							okno.Skladnia = RapidsBiznes.Controls.SyntaxHighlightBox.HighlightSkladnia.XML;
							okno.Size = new System.Drawing.Size(800, 600);

							okno.OKClick += new System.ComponentModel.CancelEventHandler((sss, eee) =>
							{
								okno.Close();
							});
							okno.ShowDialog();
						}
					})
					.Enabled = PS_Usr.Prawo(RapidsBiznes.SQL.User.UsrPrawa.Uprawnienie.PPK_ListaXML_PlikiXML_PodgladXML);

					//MenuItem - Zapisz do pliku
					ToolStripMenuItem menuZapis = new ToolStripMenuItem("Zapis do pliku", RapidsBiznes.Properties.Resources.Save, dtg_pliki_ZapisXML);
					//podmenu zapisu do pliku w różnych formatach
					menuZapis.DropDownItems.Add("XML", null, dtg_pliki_ZapisXML);
					// The parent item also runs the XML save when clicked, while the sub-items
					// choose XML, XLS or CSV explicitly.
					menuZapis.DropDownItems.Add("XLS", null, dtg_pliki_ZapisXLS);
					menuZapis.DropDownItems.Add("CSV", null, dtg_pliki_ZapisCSV);
					menuZapis.Enabled = PS_Usr.Prawo(RapidsBiznes.SQL.User.UsrPrawa.Uprawnienie.PPK_ListaXML_PlikiXML_Zapisz);
					menu.Items.Add(menuZapis);
				}
				menu.Show(dtg_pliki, e.Location);
			}
		}

		/// <summary>
		/// Saves the selected file's XML content after convertXML; the strip owning the clicked
		/// item is disposed first so the menu is gone before the save dialog opens, and nothing is
		/// written when the converted text is empty.
		/// </summary>
		void dtg_pliki_ZapisXML(object sender, EventArgs e)
		{
			//usunięcie menu z którego wywołane zostało zapisanie plik
			if (sender is ToolStripItem)
			{
				(sender as ToolStripItem).Owner.Dispose();
			}

			long plik_id = 0;
			try
			{
				Cursor = Cursors.WaitCursor;

				plik_id = (long)(dtg_pliki.SelectedRows[0].Cells[dtg_pliki_plik_id.Index].Value);
				DataTable dt = PrcPPK.pPrcPPKPlik_lst(App.SQLConnection, null, plik_id, 0, PS_Usr.UsrId);
				// Exactly one row is expected for a file id; any other count is raised as an error
				// and reported by the catch below.
				if (dt.Rows.Count != 1) throw new Exception("Procedura pPrcPPKPlik_lst zwróciła nieprawidłową liczbę wierszy -" + dt.Rows.Count + ".");

				StringBuilder tmpXmlText = new StringBuilder(convertXML(dt.Rows[0]["dane"].ToString()));

				this.Cursor = Cursors.Default;

				if (!string.IsNullOrEmpty(tmpXmlText.ToString()))
				{
					using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
					{
						saveFileDialog1.Filter = "XML Files (*.xml)|*.xml";
						saveFileDialog1.DefaultExt = "xml";
						saveFileDialog1.AddExtension = true;

						if (saveFileDialog1.ShowDialog() == DialogResult.OK)
						{
							File.WriteAllText(saveFileDialog1.FileName, tmpXmlText.ToString());
						}
					}
				}
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				App.OnError(this, "zapisywania do pliku", ex);
				return;
			}
		}

      /// <summary>
      /// Exports the selected file as an Excel sheet using pPrcPPKPlikXLS with its last flag set to
      /// false and the form title passed to ExportToExcel.
      /// </summary>
      void dtg_pliki_ZapisXLS(object sender, EventArgs e)
		{
         long plik_id = 0;
         try
         {
            Cursor = Cursors.WaitCursor;
            plik_id = (long)(dtg_pliki.SelectedRows[0].Cells[dtg_pliki_plik_id.Index].Value);

            DataTable dtZus = PrcPPK.pPrcPPKPlikXLS(App.SQLConnection, null, plik_id, 0, PS_Usr.UsrId, false);

            this.Cursor = Cursors.Default;

            // The save dialog is offered only when the result has at least one row and one column;
            // otherwise the click does nothing visible.
            if (dtZus.Rows.Count > 0 && dtZus.Columns.Count > 0)
            {
               using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
               {
                  saveFileDialog1.Filter = "MS Excel file|*.xls";
                  saveFileDialog1.DefaultExt = "xls";
                  saveFileDialog1.AddExtension = true;

                  if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                  {
                     ExportToExcel.SaveTable(dtZus, saveFileDialog1.FileName, this.Text);
                  }
               }
            }
         }
         catch (Exception ex)
         {
            this.Cursor = Cursors.Default;
            App.OnError(this, "zapisywania do pliku", ex);
            return;
         }
		}

      /// <summary>
      /// Same export as the XLS one but with the procedure's last flag set to true, written by
      /// Csv.SaveTable with a semicolon separator.
      /// </summary>
      void dtg_pliki_ZapisCSV(object sender, EventArgs e)
      {
         long plik_id = 0;
         try
         {
            Cursor = Cursors.WaitCursor;
            plik_id = (long)(dtg_pliki.SelectedRows[0].Cells[dtg_pliki_plik_id.Index].Value);

            DataTable dtZus = PrcPPK.pPrcPPKPlikXLS(App.SQLConnection, null, plik_id, 0, PS_Usr.UsrId, true);

            this.Cursor = Cursors.Default;

            if (dtZus.Rows.Count > 0 && dtZus.Columns.Count > 0)
            {
               using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
               {
                  saveFileDialog1.Filter = "Pliki CSV |*.csv";
                  saveFileDialog1.DefaultExt = "csv";
                  saveFileDialog1.AddExtension = true;

                  if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                  {
                     Csv.SaveTable(dtZus, saveFileDialog1.FileName, ";", false);
                  }
               }
            }
         }
         catch (Exception ex)
         {
            this.Cursor = Cursors.Default;
            App.OnError(this, "zapisywania do pliku", ex);
            return;
         }
      }

      void dtg_pliki_SelectionChanged(object sender, EventArgs e)
		{
			OnTopMenuItemsChanged();
			Int64 plik_id = 0;

			// The four contribution boxes are cleared first, so they stay empty unless exactly one
			// file of a contribution kind is selected.
			txt_sklpodprc.Text = "";
			txt_skldodprc.Text = "";
			txt_sklpodzak.Text = "";
			txt_skldodzak.Text = "";

			if (dtg_pliki.SelectedRows.Count == 1)
			{
				// plik_id keeps 0 when zero or several files are selected, which makes the
				// positions loader clear its grid.
				plik_id = (Int64)dtg_pliki.SelectedRows[0].Cells[dtg_pliki_plik_id.Index].Value;

				// Only files of kind SKŁADKI or KOREKTA SKŁADEK fill the boxes; the "0.00" format
				// turns 12.5 into 12.50 with the current culture's decimal separator.
				if (dtg_pliki.SelectedRows[0].Cells[dtg_pliki_rodzaj.Index].Value.ToString() == "SKŁADKI" ||
				    dtg_pliki.SelectedRows[0].Cells[dtg_pliki_rodzaj.Index].Value.ToString() == "KOREKTA SKŁADEK")
				{
					txt_sklpodprc.Text = String.Format("{0:0.00}", dtg_pliki.SelectedRows[0].Cells[dtg_pliki_sklpodprc.Index].Value);
					txt_skldodprc.Text = String.Format("{0:0.00}", dtg_pliki.SelectedRows[0].Cells[dtg_pliki_skldodprc.Index].Value);
					txt_sklpodzak.Text = String.Format("{0:0.00}", dtg_pliki.SelectedRows[0].Cells[dtg_pliki_sklpodzak.Index].Value);
					txt_skldodzak.Text = String.Format("{0:0.00}", dtg_pliki.SelectedRows[0].Cells[dtg_pliki_skldodzak.Index].Value);
				}
			}

			//Pobranie pozycji pliku XML
			dtg_pliki_poz_load(plik_id);
		}
		#endregion

		#region Pliki XML - Pozycje

		/// <summary>
		/// Pobranie listy pozycji dla wybranego pliku
		/// </summary>
		void dtg_pliki_poz_load(Int64 plik_id)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				//pobranie danych tyko gdy wybrany jeden plik
				if (plik_id > 0)
				{
					DataTable paczka = PrcPPK.pPrcPPKPlik_lst_poz(App.SQLConnection, null, plik_id, PS_Usr.UsrId);
					dtg_pliki_poz.DataSource = new BindingSource(paczka, null);
				}
				else
				{
					dtg_pliki_poz.DataSource = null;
				}

				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania pracowników", ex);
			}
		}

		void dtg_pliki_poz_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			VisualSettings.ExtendedGridRowPrePaint(sender, e);
		}

		void dtg_pliki_poz_MouseClick(Object sender, MouseEventArgs e)
		{
			dtg_pliki_poz.Focus();
			// Right click follows the same selection rules as the file grid, but only the preview
			// item is added for a single selected position.
			if (e.Button == MouseButtons.Right && e.Clicks == 1)
			{
				DataGridView.HitTestInfo hit = dtg_pliki_poz.HitTest(e.X, e.Y);
				if (hit.RowIndex >= 0)
				{
					if (dtg_pliki_poz.Rows[hit.RowIndex].Selected == false)
						dtg_pliki_poz.ClearSelection();
					dtg_pliki_poz.Rows[hit.RowIndex].Selected = true;
				}

				ContextMenuStrip menu = PrepareContextMenu();
				if (dtg_pliki_poz.SelectedRows.Count == 1)
				{
					if (menu.Items.Count > 0)
						menu.Items.Add(new ToolStripSeparator());

					//MenuItem - Podgląd XML
					menu.Items.Add("Podgląd pliku XML", Images.Preview,
					               (ss, ee) =>
					               {
						string tmpXmlText = "";
						long plik_id = 0;
						try
						{
							Cursor = Cursors.WaitCursor;

							// The preview for a position reads the content of that one employee
							// within the file through pPrcPPKPlikGetDane, using both ids from the
							// selected row.
							plik_id = (long)(dtg_pliki_poz.SelectedRows[0].Cells[dtg_pliki_poz_plik_id.Index].Value);
							long pracownik_id = (long)(dtg_pliki_poz.SelectedRows[0].Cells[dtg_pliki_poz_pracownik_id.Index].Value);
							DataTable dt = PrcPPK.pPrcPPKPlikGetDane(App.SQLConnection, null, plik_id, pracownik_id);
							if (dt.Rows.Count != 1) throw new Exception("Procedura pPrcPPKPlikGetDane zwróciła nieprawidłową liczbę wierszy -" + dt.Rows.Count + ".");

							tmpXmlText = dt.Rows[0]["dane"].ToString();
							if (string.IsNullOrEmpty(tmpXmlText))
							{
								Cursor = Cursors.Default;
								MessageBox.Show(this, "Brak danych do podglądu", "Podgląd pliku XML", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}

							tmpXmlText = convertXML(tmpXmlText);
							this.Cursor = Cursors.Default;
						}
						catch (Exception ex)
						{
							this.Cursor = Cursors.Default;
							App.OnError(this, "pobieranie danych xml", ex);
							return;
						}

						using (frm_tekst okno = new frm_tekst("Podgląd pliku XML", tmpXmlText, ESqlDataType.Text, true))
						{
							okno.Skladnia = RapidsBiznes.Controls.SyntaxHighlightBox.HighlightSkladnia.XML;
							okno.Size = new System.Drawing.Size(800, 600);

							okno.OKClick += new System.ComponentModel.CancelEventHandler((sss, eee) =>
							{
								okno.Close();
							});
							okno.ShowDialog();
						}
					});
				}
				menu.Show(dtg_pliki_poz, e.Location);
			}
		}
		#endregion

		#region PPK

		/// Edycja danych PPK
		void dtg_ppk_edit(DataGridViewRow row, DDane dPracownik)
		{
			// The edit form opens as an MDI child for the row's PPK id, or 0 when row is null;
			// this form stays disabled until the edit form closes.
			frm_pracownik_ppk_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_ppk_edit((row != null) ? (Int64)row.Cells[dtg_ppk_ppk_id.Index].Value : 0, dPracownik, true), this);
			okno.FormClosed += new FormClosedEventHandler((sender, e) =>
			{
				this.Enabled = true;

				//odświeżenie listy
				if ((!this.IsDisposed) && (sender as frm_pracownik_ppk_edit) != null && ((sender as frm_pracownik_ppk_edit).DialogResult == DialogResult.OK))
				{
					foreach (var poz in dPracownik)
					{
						dtg_ppk_load(poz.Dane_id, 0);
					}
				}
			});
			this.Enabled = false;
		}

		/// Usunięcie wierszy danych PPK
		void dtg_ppk_dell(DataGridViewRow row)
		{
			if (MessageBox.Show("Czy usunąć PPK? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				System.Data.SqlClient.SqlTransaction tran = null;
				try
				{
					string komunikat = "";
					// wynik starts at -255, so a procedure that leaves it unchanged falls into the
					// unexpected-error branch.
					short wynik = -255;
					this.Cursor = Cursors.WaitCursor;

					tran = App.SQLConnection.BeginTransaction();

					PracownikPPK.pPracownikPPK_del(App.SQLConnection, tran, (long)row.Cells[dtg_ppk_ppk_id.Index].Value, (long)row.Cells[dtg_ppk_pracownik_id.Index].Value, PS_Usr.Nazwa, ref wynik, ref komunikat);

					this.Cursor = Cursors.Default;

					// Result ranges: up to -255 is an unexpected error, -254 to -200 a warning
					// asked as Yes/No, -199 to -100 an error showing komunikat or a generic text,
					// and above -100 success; for example -150 rolls back and shows komunikat as
					// an error. Only the success branch commits.
					if (wynik <= -255)
					{
						tran.Rollback();
						MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania PPK !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
						wynik = 0;
					}
					else if (wynik <= -200)
					{
						tran.Rollback();
						DialogResult ret2 = MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
						if (ret2 == DialogResult.Yes) wynik = (short)(-wynik);
						else if (ret2 == DialogResult.No) wynik = wynik;
						else wynik = 0;
					}
					else if (wynik <= -100)
					{
						tran.Rollback();
						if (string.IsNullOrEmpty(komunikat))
							MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania PPK !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
						else
							MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
						wynik = 0;
					}
					else
					{
						tran.Commit();

						if (!string.IsNullOrEmpty(komunikat))
							MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

						wynik = 0;
						// After the commit the list is reloaded with both ids, so dtg_ppk_load
						// updates only the deleted record's row.
						dtg_ppk_load((long)row.Cells[dtg_ppk_pracownik_id.Index].Value, (long)row.Cells[dtg_ppk_ppk_id.Index].Value);
					}
				}
				catch (Exception ex)
				{
					this.Cursor = Cursors.Default;
					// The rollback in the handler is itself guarded, since the transaction may be
					// null when BeginTransaction failed or already finished.
					try { tran.Rollback(); } catch { };
					App.OnError(this, "usuwania PPK", ex);
				}
			}
		}

		/// Pobranie listy danych PPK
		void dtg_ppk_load(Int64 pracownik_id, Int64 ppk_id)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Both ids at 0 unbind the grid; a ppk id of 0 binds the whole employee table
				// directly, and any other ppk id updates only that record's row through AppUtils.
				if (pracownik_id == 0 && ppk_id == 0)
				{
					dtg_ppk.DataSource = null;
				}
				else
				{
					DataTable paczka = PracownikPPK.pPracownikPPK_lst(App.SQLConnection, null, pracownik_id, ppk_id, true);
					if (ppk_id == 0)
					{
						dtg_ppk.DataSource = paczka;
					}
					else
					{
						AppUtils.AddDellDataRowToDataGridView(dtg_ppk, dtg_ppk_ppk_id, ppk_id, paczka, false);
					}
				}
				this.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				App.OnError(this, "pobierania PPK", ex);
			}
		}

		void dtg_ppk_SelectionChanged(object sender, EventArgs e)
		{
			OnTopMenuItemsChanged();
		}

		void dtg_ppk_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			VisualSettings.ExtendedGridRowPrePaint(sender, e);
		}

		void dtg_ppk_MouseClick(Object sender, MouseEventArgs e)
		{
			dtg_ppk.Focus();
			// Unlike the other grids, a right click here shows the shared menu without changing
			// the selection.
			if (e.Button == MouseButtons.Right && e.Clicks == 1)
			{
				DataGridView.HitTestInfo hit = dtg_ppk.HitTest(e.X, e.Y);

				ContextMenuStrip menu = PrepareContextMenu();
				menu.Show(dtg_ppk, e.Location);
			}
		}

		private void dtg_ppk_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			// A double click runs the edit handler when one is subscribed, otherwise the preview
			// handler, and does nothing when neither is set.
			if (EditItemClick != null) EditItemClick.Invoke(sender, e);
			else if (PreViewItemClick != null) PreViewItemClick.Invoke(sender, e);
		}
		#endregion
	}
}
