/*
 * Manages the leave-balance tabs, the KZP tab and the loan list of the employee list form. Four
 * groups of text boxes (prefixes s, o, z, w) derive totals from the day and hour values typed into
 * them. Edit buttons and grid double-clicks open a child MDI form, disable this form until that
 * child closes, and reload the affected grid only when the child returns OK. KZP records and their
 * operations are read, and deleted inside a transaction, through stored-procedure wrappers on the
 * shared App.SQLConnection. Deletes map the returned code onto error, warning or commit branches.
 * Loading a KZP record cascades into its operations grid through dtg_kzp_SelectionChanged.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
  public partial class frm_pracownik_lista : BaseForm, IReports.IRaportForm, RapidsBiznes.Controls.SysRunInterface
  {
    /// <summary>
    /// Runs when a p or z day box of one of the four groups changes, and reads the p, z and w boxes
    /// of that same group. A blank box counts as 0, and non-numeric text aborts without touching
    /// the outputs. It writes dw = p + z and po = p + z - w through urlop_FormatValue. Example: p
    /// "20", z "6", w "10" gives dw "26" and po "16". The w box is not matched as a sender, so the
    /// totals are recomputed only when p or z changes.
    /// </summary>
    private void txt_urlop_dni_TextChanged(object sender, EventArgs e)
    {
      // These start at zero because TryParse is skipped for empty boxes, so a blank box leaves its
      // variable at 0.
      int dni = 0;
      int not = 0;
      int uzyte = 0;

      if (sender == s_p_d || sender == s_z_d)
      {
        // The IsNullOrEmpty check lets a blank box count as zero. Non-empty text that does not
        // parse, such as "5a", returns early and leaves the previously shown totals in place.
        if(!string.IsNullOrEmpty(s_p_d.Text) && !int.TryParse(s_p_d.Text, out dni))
          return;
        if(!string.IsNullOrEmpty(s_z_d.Text) && !int.TryParse(s_z_d.Text, out not))
          return;
        if (!string.IsNullOrEmpty(s_w_d.Text) && !int.TryParse(s_w_d.Text, out uzyte))
          return;

        // Zero totals show as empty text. For example, p "" and z "" produce an empty dw, and with
        // w "4" po becomes "-4".
        s_dw_d.Text = urlop_FormatValue(dni + not);
        s_po_d.Text = urlop_FormatValue(dni + not - uzyte);
      }
      else if (sender == o_p_d || sender == o_z_d)
      {
        if (!string.IsNullOrEmpty(o_p_d.Text) && !int.TryParse(o_p_d.Text, out dni))
          return;
        if (!string.IsNullOrEmpty(o_z_d.Text) && !int.TryParse(o_z_d.Text, out not))
          return;
        if (!string.IsNullOrEmpty(o_w_d.Text) && !int.TryParse(o_w_d.Text, out uzyte))
          return;

        o_dw_d.Text = urlop_FormatValue(dni + not);
        o_po_d.Text = urlop_FormatValue(dni + not - uzyte);
      }
      else if (sender == z_p_d || sender == z_z_d)
      {
        if (!string.IsNullOrEmpty(z_p_d.Text) && !int.TryParse(z_p_d.Text, out dni))
          return;
        if (!string.IsNullOrEmpty(z_z_d.Text) && !int.TryParse(z_z_d.Text, out not))
          return;
        if (!string.IsNullOrEmpty(z_w_d.Text) && !int.TryParse(z_w_d.Text, out uzyte))
          return;

        z_dw_d.Text = urlop_FormatValue(dni + not);
        z_po_d.Text = urlop_FormatValue(dni + not - uzyte);
      }
      else if (sender == w_p_d || sender == w_z_d)
      {
        if (!string.IsNullOrEmpty(w_p_d.Text) && !int.TryParse(w_p_d.Text, out dni))
          return;
        if (!string.IsNullOrEmpty(w_z_d.Text) && !int.TryParse(w_z_d.Text, out not))
          return;
        if (!string.IsNullOrEmpty(w_w_d.Text) && !int.TryParse(w_w_d.Text, out uzyte))
          return;

        w_dw_d.Text = urlop_FormatValue(dni + not);
        w_po_d.Text = urlop_FormatValue(dni + not - uzyte);
      }
    }
    /// <summary>
    /// Works like the day handler but without the empty-string allowance: all three boxes of the
    /// group must parse, so a blank w box stops the update. Results are written with plain
    /// ToString, so a zero total shows as "0" rather than blank. Example: p "160", z "48", w "80"
    /// gives dw "208" and po "128".
    /// </summary>
    private void txt_urlop_godziny_TextChanged(object sender, EventArgs e)
    {
      // These need no initial value because each is read only after its TryParse succeeds.
      int godz;
      int not;
      int uzyte;

      if (sender == s_p_g || sender == s_z_g)
      {
        if (!int.TryParse(s_p_g.Text, out godz))
          return;
        if (!int.TryParse(s_z_g.Text, out not))
          return;
        if (!int.TryParse(s_w_g.Text, out uzyte))
          return;

        s_dw_g.Text = (godz + not).ToString();
        s_po_g.Text = (godz + not - uzyte).ToString();
      }
      else if (sender == o_p_g || sender == o_z_g)
      {
        if (!int.TryParse(o_p_g.Text, out godz))
          return;
        if (!int.TryParse(o_z_g.Text, out not))
          return;
        if (!int.TryParse(o_w_g.Text, out uzyte))
          return;

        o_dw_g.Text = (godz + not).ToString();
        o_po_g.Text = (godz + not - uzyte).ToString();
      }
      else if (sender == z_p_g || sender == z_z_g)
      {
        if (!int.TryParse(z_p_g.Text, out godz))
          return;
        if (!int.TryParse(z_z_g.Text, out not))
          return;
        if (!int.TryParse(z_w_g.Text, out uzyte))
          return;

        z_dw_g.Text = (godz + not).ToString();
        z_po_g.Text = (godz + not - uzyte).ToString();
      }
      else if (sender == w_p_g || sender == w_z_g)
      {
        if (!int.TryParse(w_p_g.Text, out godz))
          return;
        if (!int.TryParse(w_z_g.Text, out not))
          return;
        if (!int.TryParse(w_w_g.Text, out uzyte))
          return;

        w_dw_g.Text = (godz + not).ToString();
        w_po_g.Text = (godz + not - uzyte).ToString();
      }
    }
    /// <summary>
    /// When an hour box gains focus while empty, it is prefilled from the matching day box at 8
    /// hours per day, so day "20" becomes "160". An hour box that already has text is never
    /// overwritten. A day value of "0" gives 0, which urlop_FormatValue turns into "", so the box
    /// stays empty.
    /// </summary>
    private void txt_urlop_godziny_Enter(object sender, EventArgs e)
    {
      int value = 0;

      if (sender == s_p_g)
      {
        if (string.IsNullOrEmpty(s_p_g.Text) && !string.IsNullOrEmpty(s_p_d.Text) && int.TryParse(s_p_d.Text, out value))
          s_p_g.Text = urlop_FormatValue(value * 8);
      }
      else if (sender == s_z_g)
      {
        if (string.IsNullOrEmpty(s_z_g.Text) && !string.IsNullOrEmpty(s_z_d.Text) && int.TryParse(s_z_d.Text, out value))
          s_z_g.Text = urlop_FormatValue(value * 8);
      }
      else if (sender == o_p_g)
      {
        if (string.IsNullOrEmpty(o_p_g.Text) && !string.IsNullOrEmpty(o_p_d.Text) && int.TryParse(o_p_d.Text, out value))
          o_p_g.Text = urlop_FormatValue(value * 8);
      }
      else if (sender == o_z_g)
      {
        if (string.IsNullOrEmpty(o_z_g.Text) && !string.IsNullOrEmpty(o_z_d.Text) && int.TryParse(o_z_d.Text, out value))
          o_z_g.Text = urlop_FormatValue(value * 8);
      }
      else if (sender == z_p_g)
      {
        if (string.IsNullOrEmpty(z_p_g.Text) && !string.IsNullOrEmpty(z_p_d.Text) && int.TryParse(z_p_d.Text, out value))
          z_p_g.Text = urlop_FormatValue(value * 8);
      }
      else if (sender == z_z_g)
      {
        if (string.IsNullOrEmpty(z_z_g.Text) && !string.IsNullOrEmpty(z_z_d.Text) && int.TryParse(z_z_d.Text, out value))
          z_z_g.Text = urlop_FormatValue(value * 8);
      }
      else if (sender == w_p_g)
      {
        if (string.IsNullOrEmpty(w_p_g.Text) && !string.IsNullOrEmpty(w_p_d.Text) && int.TryParse(w_p_d.Text, out value))
          w_p_g.Text = urlop_FormatValue(value * 8);
      }
      else if (sender == w_z_g)
      {
        if (string.IsNullOrEmpty(w_z_g.Text) && !string.IsNullOrEmpty(w_z_d.Text) && int.TryParse(w_z_d.Text, out value))
          w_z_g.Text = urlop_FormatValue(value * 8);
      }
    }
    /// <summary>
    /// The DataRow behind each leave tab is kept in that tab's Tag. If the selected tab is none of
    /// the four, or its Tag is not a DataRow, dr_oryg stays null and the initialisation path below
    /// is taken.
    /// </summary>
    private void btn_urlop_edit_Click(object sender, EventArgs e)
    {
      DataRow dr_oryg = null;
      if (tabc_urlop.SelectedTab == tab_urlop_w)
        dr_oryg = tab_urlop_w.Tag as DataRow;
      else if (tabc_urlop.SelectedTab == tab_urlop_o)
        dr_oryg = tab_urlop_o.Tag as DataRow;
      else if (tabc_urlop.SelectedTab == tab_urlop_z)
        dr_oryg = tab_urlop_z.Tag as DataRow;
      else if (tabc_urlop.SelectedTab == tab_urlop_s)
        dr_oryg = tab_urlop_s.Tag as DataRow;

      if(dr_oryg == null)
      { // nie ma urlopu , danych jeszcze dla pracownika
        if (MessageBox.Show(this, "Czy zainicjować salda urlopów ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // Assumes dtg_lista has a selected row, whose pracownik_id cell must hold a long for
            // the cast to succeed.
            frm_pracownik_urlop_add okno = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_urlop_add((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value), this);
            // The form is disabled while the child is open. The FormClosed handler re-enables it
            // whatever the outcome, and reloads the balances only on OK and only if this form has
            // not been disposed in the meantime.
            this.Enabled = false;
            okno.FormClosed += (ss, ee) =>
            {
                this.Enabled = true;
                if (okno != null && okno.DialogResult == DialogResult.OK && !this.IsDisposed)
                {
                    dtg_pracownik_urlop_load();
                }
            };
        }
        // Returns after both Yes and No. No simply leaves the form as it was.
        return;
      }
      // For an existing record, urlop_id and pracownik_id come from the tab's DataRow and the flag
      // from the selected list row. The casts require those values to be a long and a bool, not
      // DBNull.
      dtg_urlop_salda_edit((long)dr_oryg["urlop_id"], (long)dr_oryg["pracownik_id"], "", (bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_tymczasowy.Index].Value);
    }
    /// <summary>
    /// Maps zero to an empty string so that blank input and a zero total look the same. Negative
    /// values keep their sign, so -3 gives "-3".
    /// </summary>
    private string urlop_FormatValue(int value)
    {
      if (value == 0)
        return "";
      return value.ToString();
    }
    /// <summary>
    /// If any of the sixteen input boxes is editable, the balances are reloaded through
    /// dtg_pracownik_urlop_load. Otherwise rok and urlop_okres are copied from the new tab's
    /// DataRow into txt_rok and txt_okres. A tab without a DataRow Tag leaves both boxes unchanged.
    /// </summary>
    private void tabc_urlop_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!w_p_d.ReadOnly || !w_z_d.ReadOnly || !w_p_g.ReadOnly || !w_z_g.ReadOnly ||
          !o_p_d.ReadOnly || !o_z_d.ReadOnly || !o_p_g.ReadOnly || !o_z_g.ReadOnly ||
          !z_p_d.ReadOnly || !z_z_d.ReadOnly || !z_p_g.ReadOnly || !z_z_g.ReadOnly ||
          !s_p_d.ReadOnly || !s_z_d.ReadOnly || !s_p_g.ReadOnly || !s_z_g.ReadOnly)
      { // sa okna z danymi pracownika
        dtg_pracownik_urlop_load();
      }
      else
      {
        if (tabc_urlop.SelectedTab != null && tabc_urlop.SelectedTab.Tag is DataRow)
        {
          txt_rok.Text = (tabc_urlop.SelectedTab.Tag as DataRow)["rok"].ToString();
          txt_okres.Text = (tabc_urlop.SelectedTab.Tag as DataRow)["urlop_okres"].ToString();
        }
      }
    }
    /// <summary>
    /// Blanks the two columns' non-null values when the selected employee's czy_tymczasowy cell is
    /// the bool true. With zero or several selected rows, or a non-bool cell, the flag stays false
    /// and the values show normally. Setting FormattingApplied stops the grid from formatting the
    /// value any further.
    /// </summary>
    private void dtg_urlop_salda_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.ColumnIndex == dtg_urlop_salda_zalild.Index || e.ColumnIndex == dtg_urlop_salda_zalilg.Index)
      {
        if (e.Value != null)
        {
          bool czy_tymczasowy = false;
          if (dtg_lista.SelectedRows.Count == 1)
          {
            object value;
            if ((value = dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_tymczasowy.Index].Value) is bool)
              czy_tymczasowy = (bool)value;
          }
                if (czy_tymczasowy)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
        }
      }
    }
    /// <summary>
    /// On a single right click, the row under the cursor is selected. Other rows are cleared only
    /// when the clicked row was not already selected, so right-clicking inside an existing
    /// multi-selection keeps it. A click outside any row (RowIndex -1) leaves the selection as it
    /// is, and the menu is shown in every case.
    /// </summary>
    private void dtg_urlop_salda_MouseClick(object sender, MouseEventArgs e)
    {
      dtg_urlop_salda.Focus();

      if (e.Button == MouseButtons.Right && e.Clicks == 1)
      {
        DataGridView.HitTestInfo hitTestInfo = dtg_urlop_salda.HitTest(e.X, e.Y);
        if (hitTestInfo.RowIndex >= 0)
        {
          if (!dtg_urlop_salda.Rows[hitTestInfo.RowIndex].Selected)
            dtg_urlop_salda.ClearSelection();
          dtg_urlop_salda.Rows[hitTestInfo.RowIndex].Selected = true;
        }
        ShowContextMenu(dtg_urlop_salda, e.Location);
      }
    }
    /// <summary>
    /// Takes focus and refreshes the top menu items first, then raises EditItemClick with empty
    /// arguments if anything is subscribed.
    /// </summary>
    private void dtg_urlop_salda_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      dtg_urlop_salda.Focus();
      OnTopMenuItemsChanged();
      if (EditItemClick != null)
        EditItemClick(this, EventArgs.Empty);
    }
        /// <summary>
        /// An id of 0 or below skips the query, and an empty result falls to the else branch; both
        /// clear the fields. If several rows come back, the loop overwrites the fields each time,
        /// so the last row's values remain. The casts require non-null bool and decimal columns.
        /// "N2" uses the current culture, for example 1234.5 gives "1,234.50" under en-US. Any
        /// exception resets the cursor and is reported through App.OnError.
        /// </summary>
        private void kzp_load(long pracownik_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dt = null;
                if (pracownik_id > 0)
                    dt = PrcKZPPrc.pPrcKZPPrc_lst(App.SQLConnection, null, pracownik_id);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        kzp_chb_czy_kzp.Checked = (bool)dr["czy_kzp"];
                        kzp_txt_symbol.Text = dr["symbol"].ToString();
                        kzp_txt_wklad.Text = ((decimal)dr["wklad"]).ToString("N2");
                        kzp_txt_wrt_skladka.Text = ((decimal)dr["wrt_skladka"]).ToString("N2");
                        kzp_txt_wrt_fundusz.Text = ((decimal)dr["wrt_fundusz"]).ToString("N2");
                    }
                }
                else
                {
                    kzp_chb_czy_kzp.Checked = false;
                    kzp_txt_symbol.Text = "";
                    kzp_txt_wklad.Text = "";
                    kzp_txt_wrt_skladka.Text = "";
                    kzp_txt_wrt_fundusz.Text = "";
                }
                Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania danych KZP", err);
            }
        }
        /// <summary>
        /// Acts only when exactly one employee is selected. The close handler is attached before
        /// the form is disabled, and on OK the reload uses the Pracownik_id reported by the child
        /// form.
        /// </summary>
        private void kzp_btn_edit_Click(object sender, EventArgs e)
        {
            if (dtg_lista.SelectedRows.Count == 1)
            {
                frm_prc_kzp_prc_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_kzp_prc_edit((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value), this);

                okno.FormClosed += (ss, ee) =>
                {
                    Enabled = true;
                    if (okno != null && okno.DialogResult == DialogResult.OK  && !IsDisposed)
                    {
                        kzp_load(okno.Pracownik_id);
                    }
                };
                Enabled = false;
            }
        }
        /// <summary>
        /// A null row opens the child with kzp_id 0. On OK the child's ids are passed to
        /// dtg_kzp_load, and a non-zero Kzp_id there merges that single row into the grid instead
        /// of rebinding the whole list.
        /// </summary>
        private void dtg_kzp_edit(DataGridViewRow row, long pracownik_id)
        {
            long kzp_id = 0;
            if (row != null)
                kzp_id = (long)row.Cells[dtg_kzp_kzp_id.Index].Value;

            frm_prc_kzp_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_kzp_edit(kzp_id, pracownik_id), this);

            okno.FormClosed += (ss, ee) =>
            {
                Enabled = true;
                if (!IsDisposed)
                {
                    if (okno != null && okno.DialogResult == DialogResult.OK)
                    {
                        dtg_kzp_load(okno.Pracownik_id, okno.Kzp_id);
                    }
                }
            };
            Enabled = false;
        }
        private void dtg_kzp_dell(DataGridViewRow row)
        {
            // Assumes row is non-null, since its symbol cell is read for the confirmation text.
            if (MessageBox.Show("Czy usunąć pożyczkę " + row.Cells[dtg_kzp_symbol.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction sqlTran = null;
                try
                {

                    string msg = "";
                    // Starts at -255 so that, if the procedure leaves result unchanged, the code
                    // falls into the database-error branch.
                    short result = -255;

                    Cursor = Cursors.WaitCursor;
                    // The transaction is opened on the shared connection, so that connection must
                    // already be open. Every branch below except the last rolls it back.
                    sqlTran = App.SQLConnection.BeginTransaction();

                    PrcKZP.pPrcKZP_del(App.SQLConnection, sqlTran, (long)row.Cells[dtg_kzp_kzp_id.Index].Value, (long)row.Cells[dtg_kzp_pracownik_id.Index].Value, PS_Usr.Nazwa, ref result, ref msg);

                    Cursor = Cursors.Default;
                    // The code ranges are: -255 and below is a procedure error; -254 to -200 shows
                    // msg as a Yes/No warning; -199 to -100 is an error that shows msg when it is
                    // present. Anything above -100 commits. For example, -150 rolls back and shows
                    // msg as an error.
                    if (result <= -255)
                    { // blad procedury bazy danych
                        sqlTran.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pożyczki !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        result = 0;
                    }
                    else if (result <= -200)
                    { // zapytanie czy kontynuowac
                        sqlTran.Rollback();
                        DialogResult dlgResult = MessageBox.Show(this, msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dlgResult == DialogResult.Yes)
                            result = (short)(-result);
                        else if (dlgResult == DialogResult.No)
                            result = result;
                        else
                            result = 0;
                    }
                    else if (result <= -100)
                    {
                        sqlTran.Rollback();
                        if (string.IsNullOrEmpty(msg))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania pożyczki !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        result = 0;
                    }
                    else
                    {
                        sqlTran.Commit();
                        if (!string.IsNullOrEmpty(msg))
                            MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        result = 0;
                        // The ids passed to the reload are read from the row's cells, which take
                        // the values the row had before the delete.
                        dtg_kzp_load((long)row.Cells[dtg_kzp_pracownik_id.Index].Value, (long)row.Cells[dtg_kzp_kzp_id.Index].Value);
                    }
                }
                catch (Exception err)
                {
                    Cursor = Cursors.Default;
                    // sqlTran is still null if BeginTransaction threw. The empty catch absorbs
                    // that failure as well as any rollback error, so App.OnError is always
                    // reached.
                    try { sqlTran.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania pożyczki", err);
                }
            }
        }
        /// <summary>
        /// Both ids at 0 clear the grid. Otherwise the KZP fields are refreshed for pracownik_id
        /// and the list is queried. kzp_id 0 binds the whole table, while a non-zero kzp_id merges
        /// that one row through AddDellDataRowToDataGridView. SelectionChanged is then called
        /// directly so the operations grid follows.
        /// </summary>
        private void dtg_kzp_load(long pracownik_id, long kzp_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && kzp_id == 0)
                    dtg_kzp.DataSource = null;
                else
                {
                    kzp_load(pracownik_id);
                    DataTable dt = PrcKZP.pPrcKZP_lst(App.SQLConnection, null, pracownik_id, kzp_id);

                    if (kzp_id == 0)
                        dtg_kzp.DataSource = dt;
                    else
                    {
                        AppUtils.AddDellDataRowToDataGridView(dtg_kzp, dtg_kzp_kzp_id, kzp_id, dt, false);
                        dtg_kzp_SelectionChanged(this, EventArgs.Empty);
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania pożyczek KZP", err);
            }
        }
        /// <summary>
        /// Loads operations only when exactly one record is selected. With no selection or several,
        /// the ids are 0 and 0, which clears dtg_kzp_ope.
        /// </summary>
        private void dtg_kzp_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();

            long kzp_id = 0;
            if (dtg_kzp.SelectedRows.Count == 1)
                kzp_id = (long)dtg_kzp.SelectedRows[0].Cells[dtg_kzp_kzp_id.Index].Value;

            dtg_kzp_ope_load(0, kzp_id);
        }
        /// <summary>
        /// Row painting is delegated to the shared grid style in VisualSettings.
        /// </summary>
        private void dtg_kzp_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        /// <summary>
        /// The HitTest result is discarded, so unlike dtg_urlop_salda this does not change the
        /// selection. A new menu is built by PrepareContextMenu on each right click.
        /// </summary>
        private void dtg_kzp_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_kzp.Focus();

            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                dtg_kzp.HitTest(e.X, e.Y);
                PrepareContextMenu().Show(dtg_kzp, e.Location);
            }
        }
        /// <summary>
        /// Forwards the original sender and arguments. EditItemClick takes precedence, and
        /// PreViewItemClick is raised only when no edit handler is attached.
        /// </summary>
        private void dtg_kzp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null)
                EditItemClick(sender, e);
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }
        /// <summary>
        /// On OK the KZP grid is reloaded with the child's Kzp_id, which through SelectionChanged
        /// reloads the operations. The saved operation is then selected by its id, so the selection
        /// happens after that reload.
        /// </summary>
        private void dtg_kzp_ope_edit(DataGridViewRow row, long kzp_id, long pracownik_id)
        {
            long kzp_ope_id = 0;
            if (row != null)
                kzp_ope_id = (long)row.Cells[dtg_kzp_ope_kzp_ope_id.Index].Value;

            frm_prc_kzp_ope_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_kzp_ope_edit(kzp_ope_id, kzp_id, pracownik_id), this);

            okno.FormClosed += (ss, ee) =>
            {
                Enabled = true;
                if (!IsDisposed)
                {
                    if (okno != null && okno.DialogResult == DialogResult.OK)
                    {
                        dtg_kzp_load(pracownik_id, okno.Kzp_id);
                        AppUtils.SelectDataGridViewRowById(dtg_kzp_ope, dtg_kzp_ope_kzp_ope_id, okno.Kzp_ope_id);
                    }
                }
            };
            Enabled = false;
        }
        private void dtg_kzp_ope_dell(DataGridViewRow row)
        {
            // Uses the same result-code ranges and rollback rules as dtg_kzp_dell. The
            // confirmation text takes the operation's rodzaj cell.
            if (MessageBox.Show("Czy usunąć operację " + row.Cells[dtg_kzp_ope_rodzaj.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction sqlTran = null;
                try
                {

                    string msg = "";
                    short result = -255;

                    Cursor = Cursors.WaitCursor;
                    sqlTran = App.SQLConnection.BeginTransaction();

                    PrcKZPOpe.pPrcKZPOpe_del(App.SQLConnection, sqlTran, (long)row.Cells[dtg_kzp_ope_kzp_ope_id.Index].Value, (long)row.Cells[dtg_kzp_ope_kzp_id.Index].Value, (long)row.Cells[dtg_kzp_ope_pracownik_id.Index].Value, PS_Usr.Nazwa, ref result, ref msg);

                    Cursor = Cursors.Default;
                    if (result <= -255)
                    { // blad procedury bazy danych
                        sqlTran.Rollback();
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania operacji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        result = 0;
                    }
                    else if (result <= -200)
                    { // zapytanie czy kontynuowac
                        sqlTran.Rollback();
                        DialogResult dlgResult = MessageBox.Show(this, msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dlgResult == DialogResult.Yes)
                            result = (short)(-result);
                        else if (dlgResult == DialogResult.No)
                            result = result;
                        else
                            result = 0;
                    }
                    else if (result <= -100)
                    {
                        sqlTran.Rollback();
                        if (string.IsNullOrEmpty(msg))
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania operacji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(this, msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        result = 0;
                    }
                    else
                    {
                        sqlTran.Commit();
                        if (!string.IsNullOrEmpty(msg))
                            MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        result = 0;
                        // After the commit, the parent record is reloaded by the operation row's
                        // pracownik_id and kzp_id. This refreshes the KZP fields, the parent row
                        // and, through SelectionChanged, the operations list.
                        dtg_kzp_load((long)row.Cells[dtg_kzp_ope_pracownik_id.Index].Value, (long)row.Cells[dtg_kzp_ope_kzp_id.Index].Value);
                    }
                }
                catch (Exception err)
                {
                    Cursor = Cursors.Default;
                    // As in dtg_kzp_dell, a failed or impossible rollback is ignored so the error
                    // is still reported.
                    try { sqlTran.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania operacji", err);
                }
            }
        }
        /// <summary>
        /// Mirrors dtg_kzp_load: both ids at 0 clear the grid, kzp_ope_id 0 binds the whole list
        /// for kzp_id, and a non-zero kzp_ope_id merges one row with the flag set to true.
        /// </summary>
        private void dtg_kzp_ope_load(long kzp_ope_id, long kzp_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (kzp_ope_id == 0 && kzp_id == 0)
                    dtg_kzp_ope.DataSource = null;
                else
                {
                    DataTable dt = PrcKZPOpe.pPrcKZPOpe_lst(App.SQLConnection, null, kzp_ope_id, kzp_id);

                    if (kzp_ope_id == 0)
                        dtg_kzp_ope.DataSource = dt;
                    else
                    {
                        AppUtils.AddDellDataRowToDataGridView(dtg_kzp_ope, dtg_kzp_ope_kzp_ope_id, kzp_ope_id, dt, true);
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania operacji KZP", err);
            }
        }
        /// <summary>
        /// Shares the row painting used by the other grids.
        /// </summary>
        private void dtg_kzp_ope_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }
        private void dtg_kzp_ope_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_kzp_ope.Focus();

            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                // As for dtg_kzp, the hit test has no effect on the selection before the menu
                // opens.
                dtg_kzp_ope.HitTest(e.X, e.Y);
                PrepareContextMenu().Show(dtg_kzp_ope, e.Location);
            }
        }
        private void dtg_kzp_ope_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (EditItemClick != null)
                EditItemClick(sender, e);
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }    

    /// <summary>
    /// The loan id is read from the dtg_pozyczka_pozyczka_id column of the row that was passed in. A null
    /// row creates a new loan.
    /// </summary>
    private void dtg_pozyczka_edit(DataGridViewRow row, long pracownik_id)
    {
      long pozyczka_id = 0;
      if (row != null)
        pozyczka_id = (long)row.Cells[dtg_pozyczka_pozyczka_id.Index].Value;

      // The child receives 0 for a new loan. The close handler is attached before this form is
      // disabled, so the form is re-enabled whatever the child returns.
      frm_prc_pozyczka_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_pozyczka_edit(pozyczka_id, pracownik_id), this);

      okno.FormClosed += (ss, ee) =>
      {
        Enabled = true;
        if (!IsDisposed)
        {
          if (okno != null && okno.DialogResult == DialogResult.OK)
          {
            // Only an OK result reloads the list, using the ids reported by the child form.
            dtg_pozyczka_load(okno.Pracownik_id, okno.Pozyczka_id);
          }
        }
      };
      Enabled = false;
    }
  }
}
