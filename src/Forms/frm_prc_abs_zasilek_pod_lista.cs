/*
 * Loads rows for one benefit id and employee id from PrcAbsZasilek.pPrcAbsZasilekPod_lst into the
 * grid through a BindingSource, then sums the rows whose czy_get is true into the labels under the
 * grid and into StawkaMsc. Loading starts in OnShown and runs again on refresh, after a successful
 * edit, after recalculation and after initialization. Double-click or the edit action opens the
 * edit form and disables this form until it closes. The right-click menu offers details and
 * recalculation when a benefit id is set, and otherwise offers initializing the balance for a
 * chosen range of periods inside a SQL transaction. Rows with czy_get false are italic, struck in
 * red and left out of the sums.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_abs_zasilek_pod_lista : BaseForm
    {
        /// <summary>
        /// Passed to the list procedure and to the recalculation form; a value above zero selects
        /// the details/recalculate menu, and zero or less selects the initialization menu.
        /// </summary>
        private long _zasilek_id;
        private long _pracownik_id;
	    /// <summary>
	    /// Recomputed on every load by dtg_lista_CalculatePodsumowanie; it is zero when no row is
	    /// counted or when the monthly sum is zero.
	    /// </summary>
	    public decimal StawkaMsc;


        #region Inicjacja i destrukcja obiektu

        public frm_prc_abs_zasilek_pod_lista(long zasilek_id, long pracownik_id)
        {
            InitializeComponent();

            _zasilek_id = zasilek_id;
            _pracownik_id = pracownik_id;

            // Only the designer columns are shown, bound by DataPropertyName, so extra table
            // columns stay hidden; each "/" in a header becomes a line break, e.g. "Wynagr.
            // /stałe" takes two lines in the 35-pixel wrapped header.
            dtg_lista.AutoGenerateColumns = false;
            foreach (DataGridViewColumn c in dtg_lista.Columns)
                c.HeaderText = c.HeaderText.Replace("/", Environment.NewLine);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Lets the form finish painting before the blocking database load runs on the UI
            // thread.
            Application.DoEvents();

            dtg_lista_load();
        }

        #endregion


        #region Odświerzanie okna

        public override EventHandler RefreshItemClick
        {
            // Each read returns a new delegate that reloads the list.
            get { return (o, e) => { dtg_lista_load(); }; }
        }

        public override EventHandler EditItemClick
        {
            // Decided at the moment it is read: the edit handler is offered only while the grid
            // has focus and exactly one row is selected, otherwise the base action applies.
            get
            {
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1)
                    return (o, e) => { Edytuj(dtg_lista.SelectedRows[0], false); };
                else
                    return base.EditItemClick;
            }
        }
        
        /// <summary>
        /// The hidden zasilek_pod_id cell must hold a boxed long because of the direct cast, while
        /// zasilek_id falls back to 0 when its value is not a long, such as DBNull; a null row
        /// returns without opening anything.
        /// </summary>
        private void Edytuj(DataGridViewRow row, bool czy_podglad)
        {
            long pod_id = 0;
            long zas_id = 0;
            if (row != null)
            {
                pod_id = (long)row.Cells[dtg_lista_zasilek_pod_id.Index].Value;
                zas_id = row.Cells[dtg_lista_zasilek_id.Index].Value is long ? (long)row.Cells[dtg_lista_zasilek_id.Index].Value : 0;
            }
            else
                return;


            Form oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_zasilek_pod_edit>(new frm_prc_abs_zasilek_pod_edit(pod_id, zas_id, _pracownik_id), this);
            // Removing before adding leaves at most one subscription even if the same form
            // instance is returned again.
            oknoEdit.FormClosed -= oknoEdit_FormClosed;
            oknoEdit.FormClosed += oknoEdit_FormClosed;
            // Stays disabled until oknoEdit_FormClosed runs, so the list cannot change under the
            // open edit form.
            this.Enabled = false;
        }

        void oknoEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Re-enabled on every close; the reload happens only on OK and only while this form
            // still exists.
            this.Enabled = true;

            frm_prc_abs_zasilek_pod_edit f = sender as frm_prc_abs_zasilek_pod_edit;
            if (!IsDisposed && f != null && f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                dtg_lista_load();
            }
        }
        #endregion
        #region Lista wierszy z bazy danych

        private void dtg_lista_load()
        {
            // On failure the message is shown and the grid keeps its previous data source; the
            // summary below runs in both cases.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable table = PrcAbsZasilek.pPrcAbsZasilekPod_lst(App.SQLConnection, null, 0, _zasilek_id, _pracownik_id);

                dtg_lista.DataSource = new BindingSource(table, null);

                // Each czy_get cell must hold a non-null bool for the cast; rows flagged false get
                // an italic copy of their inherited font.
                foreach (DataGridViewRow row in dtg_lista.Rows)
                    if ((bool)row.Cells[dtg_lista_czy_get.Index].Value == false)
                        row.DefaultCellStyle.Font = new Font(row.InheritedStyle.Font ?? dtg_lista.Font, FontStyle.Italic);
            }
            catch (Exception e)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas pobierania danych list płac !" + "\n" + e.Message + "]",
                    "Listy płac", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;

            dtg_lista_CalculatePodsumowanie();
        }

        private void filtr_lista_Changed(object sender, EventArgs e)
        {
            // The filter starts empty, so the handler sets an empty filter on the BindingSource,
            // showing all rows, and any error from setting it is ignored.
            string filtr = "";

            if (!string.IsNullOrEmpty(filtr))
                filtr = filtr.Remove(0, 5);

            try
            {
                if (dtg_lista.DataSource is BindingSource)
                    (dtg_lista.DataSource as BindingSource).Filter = filtr;
            }
            catch { }
        }
        #endregion
        #region Obsługa DataGridView

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dtg_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Focusing first makes the EditItemClick getter's focus test pass, so the
            // double-clicked selected row is edited.
            dtg_lista.Focus();
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_lista.Select();
            // A right-click on a row already inside a multi-row selection keeps that selection; on
            // an unselected row it selects only that row, and outside any row it clears the
            // selection.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hit = dtg_lista.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    if (!dtg_lista.Rows[hit.RowIndex].Selected)
                        dtg_lista.ClearSelection();

                    dtg_lista.Rows[hit.RowIndex].Selected = true;
                }
                else
                    dtg_lista.ClearSelection();

                ContextMenuStrip menu = PrepareContextMenu();
                // Items from PrepareContextMenu come first, and a separator is added only when
                // there are some.
                if (menu.Items.Count > 0)
                    menu.Items.Add(new ToolStripSeparator());

                if (_zasilek_id > 0)
                {
                    // Enabled only for exactly one selected row, whose zasilek_pod_id opens the
                    // details form placed at this form's location.
                    menu.Items.Add("Szczegóły", null, (ss, ee) =>
                        {
                            frm_prc_abs_zasilek_szczegoly frm = App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_zasilek_szczegoly>(
                                 new frm_prc_abs_zasilek_szczegoly((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_zasilek_pod_id.Index].Value));
                            frm.Location = this.Location;
                        }).Enabled = (dtg_lista.SelectedRows.Count == 1);

                    menu.Items.Add("Nalicz ponownie", null, (ss, ee) =>
                    {
                        frm_prc_abs_zasilek_nalicz okno = App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_zasilek_nalicz>(
                                new frm_prc_abs_zasilek_nalicz(_zasilek_id, true));

                        // A new handler is attached on each click; the list reloads when the
                        // recalculation form closes with OK and this form is not disposed.
                        okno.FormClosed += (sss, eee) =>
                        {
                            if (!IsDisposed && okno.DialogResult == System.Windows.Forms.DialogResult.OK)
                                dtg_lista_load();
                        };
                        okno.Location = this.Location;
                    });

                }
                else
                {
                    menu.Items.Add("Inicjowanie bilansu podstaw zasiłkowych", null, (ss, ee) =>
                        {
                            // The warning appears only when rows exist; with an empty grid
                            // initialization goes ahead without asking.
                            if (dtg_lista.Rows.Count > 0 && MessageBox.Show(this, "UWAGA !! Dane zostaną usunięte !" + Environment.NewLine
                            + "Inicjować kartotekę", "Inicowanie bilansu podstaw zasiłkowych", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
                                return;

                            this.Cursor = Cursors.WaitCursor;

                            DateTime okres_od = DateTime.Today;
                            DateTime okres_do = DateTime.Today;
                            DataTable dtOld = new DataTable();
                            DataTable dtNew = new DataTable();
                            try
                            {
                                // Second table of the period list for the current year; the copy
                                // gives the two pickers separate data sources, both preset to the
                                // current period.
                                dtOld = RapidsBiznes.SQL.Okres.pOkres_lst(App.SQLConnection, null, 0, DateTime.Today.Year).Tables[1];
                                dtNew = dtOld.Copy();
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                App.OnError(this, "pobierania okresów", ex);
                                return;
                            }

                            {
                                using (frm_treecombo_zakres frm = new frm_treecombo_zakres("Okres podstaw zasiłkowych", "Okres"))
                                {
                                    try
                                    {
                                        frm.DisplayMember = "nazwa";
                                        frm.ValueMember = "okres_id";
                                        frm.ParentMember = "okres_id_nad";

                                        frm.DataSource1 = dtOld;
                                        frm.DataSource2 = dtNew;

                                        frm.SelectedValue1 = App.OkresBierzacy.Okres_id;
                                        frm.SelectedValue2 = App.OkresBierzacy.Okres_id;
                                    }
                                    catch (Exception ex)
                                    {
                                        this.Cursor = Cursors.Default;
                                        App.OnError(this, "pobierania okresów", ex);
                                        return;
                                    }

                                    this.Cursor = Cursors.Default;
                                    // The start date comes from the first choice's okres_od and
                                    // the end date from the second's okres_do; cancelling, or a
                                    // selection that is not a DataRowView, ends the action.
                                    if (frm.ShowDialog() == DialogResult.OK && (frm.SelectedObject1 as DataRowView) != null && (frm.SelectedObject2 as DataRowView) != null)
                                    {
                                        okres_od = (DateTime)(frm.SelectedObject1 as DataRowView)["okres_od"];
                                        okres_do = (DateTime)(frm.SelectedObject2 as DataRowView)["okres_do"];
                                    }
                                    else
                                        return;
                                }
                            }

                            {
                                SqlTransaction tran = null;
                                try
                                {
                                    string str = "";
                                    // Starting at -255 means an unchanged return value counts as
                                    // an unexpected error.
                                    short returnValue = -255;

                                    this.Cursor = Cursors.WaitCursor;

                                    tran = App.SQLConnection.BeginTransaction();

                                    PrcAbsZasilek.pPrcAbsZasilekPodInit(App.SQLConnection, tran, _pracownik_id, okres_od, okres_do, PS_Usr.Nazwa, ref returnValue, ref str);

                                    this.Cursor = Cursors.Default;

                                    // Return ranges: -255 or lower rolls back with a generic
                                    // message; -254 to -100 rolls back and shows str when present,
                                    // e.g. -150; above -100 commits, shows any str as information
                                    // and reloads.
                                    if (returnValue <= -255)
                                    {
                                        tran.Rollback();
                                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas inicowania bilansu podstaw zasiłkowych !",
                                            "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else if (returnValue <= -100)
                                    {
                                        tran.Rollback();
                                        if (String.IsNullOrEmpty(str))
                                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas inicowania bilansu podstaw zasiłkowych !",
                                                "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        else
                                            MessageBox.Show(this, str, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        tran.Commit();
                                        if (!String.IsNullOrEmpty(str))
                                            MessageBox.Show(this, str, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                        dtg_lista_load();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Default;
                                    // Guarded because tran is null when BeginTransaction itself
                                    // threw, and Rollback can throw on a finished transaction.
                                    try { tran.Rollback(); }
                                    catch { }; App.OnError(this, "inicowania bilansu podstaw zasiłkowych", ex);
                                }
                            }
                        });
                }

                menu.Show(dtg_lista, e.Location);
            }
        }

        private void dtg_lista_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Draws a red line at mid-row across the period column, from 5 pixels past the row's
            // left edge to 10 pixels short of the column width; with width 95 and row height 20 it
            // runs from x+5 to x+85 at y+10.
            if ((bool)this.dtg_lista[dtg_lista_czy_get.Index, e.RowIndex].Value == false)
            {
                using (Pen p = new Pen(Color.Red))
                {
                    e.Graphics.DrawLine(p, e.RowBounds.Left + 5, e.RowBounds.Top + e.RowBounds.Height / 2,
                        e.RowBounds.Left + dtg_lista_okres.Width - 10, e.RowBounds.Top + e.RowBounds.Height / 2);
                }
            }

        }
        private void dtg_lista_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Only decimal zeros are replaced by the style's NullValue; other types and non-zero
            // values keep normal formatting.
            if (e.Value is decimal && (decimal)e.Value == 0)
            {
                e.Value = e.CellStyle.NullValue;
                e.FormattingApplied = true;
            }
        }
        #endregion
        /// <summary>
        /// Counts czy_get rows and sums their kwota_msc and kwota_okr cells, which must hold
        /// non-null decimals for the casts; empty labels replace zero totals.
        /// </summary>
        private void dtg_lista_CalculatePodsumowanie()
        {
            int clr = 0;
            decimal tmpSuma = 0;
            decimal tmpOkres = 0;

            foreach (DataGridViewRow row in dtg_lista.Rows)
                if ((bool)row.Cells[dtg_lista_czy_get.Index].Value == true)
                {
                    clr++;
                    tmpSuma += (decimal)row.Cells[dtg_lista_kwota_msc.Index].Value;
                    tmpOkres += (decimal)row.Cells[dtg_lista_kwota_okr.Index].Value;
                }

            if (clr > 0)
                lbl_liczba_m.Text = clr.ToString("N0");
            else
                lbl_liczba_m.Text = "";

            if (tmpSuma != 0)
                lbl_suma_msc.Text = tmpSuma.ToString("N2");
            else
                lbl_suma_msc.Text = "";

            if (tmpOkres != 0)
                lbl_suma_okr.Text = tmpOkres.ToString("N2");
            else
                lbl_suma_okr.Text = "";

            if (clr > 0 && tmpSuma != 0)
            {
                // Monthly rate is the average monthly base rounded to 2 places plus the periodic
                // sum, and the daily rate is that divided by 30; e.g. bases 3000, 3100 and 3200
                // give 9300 / 3 = 3100.00, plus 150 gives 3250.00, and 3250 / 30 = 108.333 rounds
                // to 108.33. Decimal.Round rounds midpoints to even.
                StawkaMsc = Decimal.Round(tmpSuma/clr,2) + tmpOkres;
                lbl_stawka_m.Text = StawkaMsc.ToString("N2");
                lbl_stawka_d.Text = Decimal.Round(StawkaMsc / 30, 2).ToString("N2");
            }
            else
            {
                StawkaMsc = 0;
                lbl_stawka_m.Text = "";
                lbl_stawka_d.Text = "";
            }

            // Shows the formula with current-culture separators, e.g. "9 300,00 / 3 + 150,00"; the
            // "+" part is omitted when the periodic sum is zero, and the text "0,00 / 0" appears
            // even with no counted rows.
            lbl_podstawa.Text = tmpSuma.ToString("N2") + " / " + clr.ToString("N0") +
                (tmpOkres != 0 ? " + " + tmpOkres.ToString("N2") : "");

        }


        #region IDisposable

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists, then the base form disposes its
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


    }
}
