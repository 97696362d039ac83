/*
 * A modal dialog that builds a correction for an existing payroll list. When first shown, it loads
 * the list's employees into a grid and adds a client-side "wybrany" column that the user ticks.
 * Rows whose czy_wybor is false are made read-only and greyed, both after the load and after every
 * rebind caused by filtering or sorting. The filter boxes build a BindingSource filter, and the
 * header checkbox ticks or clears the editable rows. OK collects the ticked employee ids and calls
 * pPlcLista_kor in a transaction, repeating the call while the user accepts warnings; on success
 * it exposes the new id through Lista_kor_id and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznes.Controls;


namespace RapidsBiznesPersonelModule.Forms
{
		public class frm_plc_lista_korekta : RapidsBiznes.Controls.BaseForm
		{
        /// <summary>
        /// Id of the list being corrected, passed to both stored-procedure calls.
        /// </summary>
        private long _lista_id;
        /// <summary>
        /// Stays 0 unless a save ends with err &gt; -100; the caller reads it through Lista_kor_id
        /// after DialogResult.OK.
        /// </summary>
        private long _lista_kor_id = 0;

        private System.ComponentModel.IContainer components = null;
        private SoftinControls.SoftinGrid dtg_lista;
        private RapidsBiznes.Controls.GridFiltrTextBox filtr_nrewid;
        private RapidsBiznes.Controls.GridFiltrTextBox filtr_pesel;
        private SoftinControls.SoftinPanel softinPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Label lbl_okres;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_lista;
        private System.Windows.Forms.Label label1;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private System.Windows.Forms.Label label2;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_prywatna;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
        private System.Windows.Forms.Label label3;
        private RapidsBiznes.Controls.GridFiltrTextBox filtr_pracownik;
        private RapidsBiznes.Controls.GridFiltrTextBox filtr_komorka;
        private RapidsBiznes.Controls.GridFiltrTextBox filtr_korekta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_czy_wybor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_lista_wybrany;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_nrewid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pesel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_komorka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_korekta;
        private RapidsBiznes.Controls.BiznesCheckBox chb_lista_wybor;

        public long Lista_kor_id
        {
            get { return _lista_kor_id; }
        }

        /// <summary>
        /// AutoGenerateColumns is turned off so only the designer columns appear, each bound by its
        /// DataPropertyName to the procedure's result columns.
        /// </summary>
        public frm_plc_lista_korekta(long lista_id, string lista, string okres)
        {
            InitializeComponent();

            ((DataGridView)dtg_lista).AutoGenerateColumns = false;
            ((DataGridView)dtg_lista).DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dtg_lista_DataBindingComplete);

            _lista_id = lista_id;
            lbl_lista.Text = lista;
            lbl_okres.Text = okres;
        }

        #region Event handling
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Pending messages are processed so the form paints before the blocking database load
            // in dtg_lista_load.
            Application.DoEvents();

            dtg_lista_load();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // KeyPreview is on, so the form sees these keys first; Enter raises SelectItemClick
            // only when a handler is attached, and Escape closes with Cancel.
            if (e.KeyChar == (char)Keys.Enter && SelectItemClick != null)
                SelectItemClick(this, e);
            else if (e.KeyChar == (char)Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }

        }
        #endregion


        #region Filtrowanie danych dla kontrolki dtg_lista_pracownik
        #region FilterChange -

        /// <summary>
        /// Sets wybrany on every editable row to the header checkbox state, skipping read-only
        /// rows. Only rows present in the grid are touched, so rows hidden by the current filter
        /// keep their value.
        /// </summary>
        private void chb_lista_wybor_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in ((DataGridView)dtg_lista).Rows)
            {
                if (!r.ReadOnly)
                {
                    bool v = false;

                    // The wybrany column starts as DBNull, so anything that is not a bool counts
                    // as unticked.
                    if (r.Cells[dtg_lista_wybrany.Index].Value is bool)
                        v = (bool)r.Cells[dtg_lista_wybrany.Index].Value;

                    if (v != ((CheckBox)chb_lista_wybor).Checked)
                    {
                        r.Cells[dtg_lista_wybrany.Index].Value = ((CheckBox)chb_lista_wybor).Checked;

                        ((DataGridView)dtg_lista).InvalidateRow(r.Index);
                    }
                }
            }
        }


        /// <summary>
        /// The five filter boxes are combined into one expression, which becomes the BindingSource
        /// Filter. Any exception here is swallowed, so a failing filter shows no message.
        /// </summary>
        private void dtg_lista_FiltrChanged(object sender, EventArgs e)
        {
            try
            {
                String filtr = " AND " + RapidsBiznes.Controls.GridFiltrTextBox.ComputeFilter(new IGridFiltrControl[] 
                { filtr_nrewid, filtr_pracownik, filtr_pesel, filtr_komorka, filtr_korekta
                });

                if (filtr.StartsWith(" AND "))
                    filtr = filtr.Remove(0, 5);

                (((DataGridView)dtg_lista).DataSource as BindingSource).Filter = filtr;
            }
            catch { }
        }
        #endregion
        #region Pobranie danych do kontrolki dtg_lista_pracownik
        private void dtg_lista_load()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // A null transaction is passed; the result has one row per employee, with
                // pracownik_id, czy_wybor and the display columns.
                DataTable dt = SQL.PlcLista.pPlcLista_kor_pracownik(App.SQLConnection, null, _lista_id);
                // Added only to the local DataTable, with every value DBNull, so no employee is
                // ticked until the user acts.
                dt.Columns.Add("wybrany", typeof(bool));

                ((DataGridView)dtg_lista).DataSource = new BindingSource(dt, null);

                foreach (DataGridViewRow r in ((DataGridView)dtg_lista).Rows)
                {
                    // czy_wybor must hold a bool; DBNull or another type throws here, and the
                    // catch below reports it as a load error. For example, czy_wybor = false makes
                    // the row read-only with a Control-coloured background.
                    r.ReadOnly = !(bool)r.Cells[dtg_lista_czy_wybor.Index].Value;

                    if (r.ReadOnly)
                    {
                        r.DefaultCellStyle.BackColor = SystemColors.Control;
                        r.DefaultCellStyle.SelectionBackColor = SystemColors.ControlDark;
                    }
                }

                // The cursor is reset in both branches because there is no finally block.
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas pobierania danych !\n[" + err.Message + "]", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Obsługa zdarzeń głównej siatki

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();
        }

        private void dtg_lista_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rows are rebuilt after filtering or sorting, so read-only state and styling are reapplied.
            foreach (DataGridViewRow r in ((DataGridView)dtg_lista).Rows)
            {
                // Read-only rows cannot be ticked, either in the grid or by the header checkbox,
                // because chb_lista_wybor_CheckedChanged skips them.
                r.ReadOnly = !(bool)r.Cells[dtg_lista_czy_wybor.Index].Value;

                if (r.ReadOnly)
                {
                    r.DefaultCellStyle.BackColor = SystemColors.Control;
                    r.DefaultCellStyle.SelectionBackColor = SystemColors.ControlDark;
                }
            }
        }

        private void dtg_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click on a row that is not selected replaces the selection with that row,
            // while a row already in a multi-selection keeps the whole selection. The context menu
            // opens even on the header or empty area, where RowIndex is -1.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hti = ((DataGridView)dtg_lista).HitTest(e.X, e.Y);

                if (hti.RowIndex >= 0)
                {
                    if (!((DataGridView)dtg_lista).Rows[hti.RowIndex].Selected)
                        ((DataGridView)dtg_lista).ClearSelection();

                    ((DataGridView)dtg_lista).Rows[hti.RowIndex].Selected = true;
                }

                this.ShowContextMenu(dtg_lista, e.Location);
            }
        }

        private void dtg_lista_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Selects only the double-clicked row; double-clicks outside any row leave the
            // selection unchanged.
            DataGridView.HitTestInfo hti = ((DataGridView)dtg_lista).HitTest(e.X, e.Y);

            if (hti.RowIndex >= 0)
            {
                ((DataGridView)dtg_lista).ClearSelection();
                ((DataGridView)dtg_lista).Rows[hti.RowIndex].Selected = true;
            }
        }


        #endregion
        #endregion
        #region Obsługa zdarzeń przycisków
        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here; closing a modal form this way yields Cancel, so
            // Lista_kor_id is not meant to be read.
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            SqlTransaction tran = null;

            try
            {
                DDane zp = new DDane();

                // Reads the underlying DataTable rather than the grid rows, so ticked employees
                // hidden by a filter are still included.
                foreach (DataRow r in ((((DataGridView)dtg_lista).DataSource as BindingSource).DataSource as DataTable).Rows)
                {
                    // Equals(true) rejects both DBNull and false.
                    if (r[dtg_lista_wybrany.DataPropertyName].Equals(true))
                    {
                        // The cast requires pracownik_id to be a 64-bit integer; any other type
                        // throws and is reported by the catch below.
                        zp.Add((long)r[dtg_lista_pracownik_id.DataPropertyName]);
                    }
                }


                string odp = "";
                // err starts at -255, a value the inner checks exclude from the warning path, so
                // if it comes back unchanged with a message, that message is shown as an error.
                short err = -255;
                // q is sent as the procedure's first argument: 0 on the first call, and 1 after
                // the user answers Yes to a warning.
                short q = 0;
                long l_kor_id = 0;

                // Each pass opens its own transaction and closes it with a commit or rollback
                // before the next pass. For example, err = -210 with a message rolls back, and Yes
                // sets q = 1, so the call repeats.
                do
                {
                    tran = App.SQLConnection.BeginTransaction();

                    this.Cursor = Cursors.WaitCursor;
                    SQL.PlcLista.pPlcLista_kor(App.SQLConnection, tran, q, _lista_id, txt_nazwa.Text, chb_czy_prywatna.Checked, txt_opis.Text,
                  PS_Usr.UsrId, PS_Usr.Nazwa, zp, ref l_kor_id, ref err, ref odp);

                    this.Cursor = Cursors.Default;

                    if (!String.IsNullOrEmpty(odp))
                    {
                        // Messages are classified by err: err <= -200 (except -255) is a Yes/No
                        // warning, -199..-100 or -255 is an error, and anything above -100 is
                        // committed with an information box. For example, err = -150 rolls back,
                        // ends the loop and leaves the form open.
                        if (err <= -100)
                        {
                            if (err <= -200 && err != -255)
                            {
                                tran.Rollback();
                                if (MessageBox.Show(this, odp, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    q = 1;
                                else
                                    q = 0;
                            }
                            else
                            {
                                tran.Rollback();
                                MessageBox.Show(this, odp, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                q = 0;
                            }
                        }
                        else
                        {
                            tran.Commit();
                            MessageBox.Show(this, odp, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            q = 0;
                        }
                    }
                    else
                    {
                        // With no message, err <= -100 rolls back with a generic error; otherwise
                        // the save is committed silently.
                        if (err <= -100)
                        {
                            tran.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            tran.Commit();
                        }
                        q = 0;
                    }
                } while (q == 1);

                // Only a result above -100 closes the dialog. After a declined warning, err stays
                // <= -200, so the user can edit and press OK again.
                if (err > -100)
                {
                    // l_kor_id is the id the procedure returned through its ref parameter.
                    _lista_kor_id = l_kor_id;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                try
                {
                    // tran is still null if the failure came before BeginTransaction, for example
                    // while reading row ids, or it may already be finished; the empty catch
                    // absorbs either exception.
                    tran.Rollback();
                }
                catch { }
                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !\n[" + err.Message + "]", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each filter box sits above its matching column and names that column in DataColumn; all
        /// five raise dtg_lista_FiltrChanged. Column DataPropertyNames must match the names of the
        /// procedure's result columns and the added "wybrany" column.
        /// </summary>
        private void InitializeComponent()
        {
            RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_plc_lista_korekta));
            RapidsBiznes.VisualSettings.VisualColors visualColors2 = new RapidsBiznes.VisualSettings.VisualColors();
            this.dtg_lista = new SoftinControls.SoftinGrid();
            this.dtg_lista_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_wybor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wybrany = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_nrewid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_komorka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_korekta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filtr_nrewid = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.filtr_pesel = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.softinPanel1 = new SoftinControls.SoftinPanel();
            this.filtr_korekta = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.filtr_komorka = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.filtr_pracownik = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chb_czy_prywatna = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_okres = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_lista = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.chb_lista_wybor = new RapidsBiznes.Controls.BiznesCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            this.softinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.AllowUserToResizeColumns = false;
            this.dtg_lista.AllowUserToResizeRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors1.AppColor = System.Drawing.SystemColors.Control;
            visualColors1.GridFirstRow = System.Drawing.Color.Empty;
            visualColors1.GridSecondRow = System.Drawing.Color.Beige;
            visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_lista.BackgroundColor = visualColors1.AppColor;
            this.dtg_lista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_lista.ColumnHeadersHeight = 35;
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_pracownik_id,
            this.dtg_lista_czy_wybor,
            this.dtg_lista_wybrany,
            this.dtg_lista_nrewid,
            this.dtg_lista_pracownik,
            this.dtg_lista_pesel,
            this.dtg_lista_komorka,
            this.dtg_lista_korekta});
            this.dtg_lista.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors1, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_lista.Location = new System.Drawing.Point(3, 122);
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.RowHeadersWidth = 25;
            this.dtg_lista.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(525, 172);
            this.dtg_lista.TabIndex = 3;
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtg_lista_KeyDown);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            this.dtg_lista.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseDoubleClick);
            // 
            // dtg_lista_pracownik_id
            // 
            this.dtg_lista_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_lista_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_lista_pracownik_id.Name = "dtg_lista_pracownik_id";
            this.dtg_lista_pracownik_id.Visible = false;
            // 
            // dtg_lista_czy_wybor
            // 
            this.dtg_lista_czy_wybor.DataPropertyName = "czy_wybor";
            this.dtg_lista_czy_wybor.HeaderText = "czy_wybor";
            this.dtg_lista_czy_wybor.Name = "dtg_lista_czy_wybor";
            this.dtg_lista_czy_wybor.Visible = false;
            // 
            // dtg_lista_wybrany
            // 
            this.dtg_lista_wybrany.DataPropertyName = "wybrany";
            this.dtg_lista_wybrany.HeaderText = "";
            this.dtg_lista_wybrany.Name = "dtg_lista_wybrany";
            this.dtg_lista_wybrany.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dtg_lista_wybrany.Width = 30;
            // 
            // dtg_lista_nrewid
            // 
            this.dtg_lista_nrewid.DataPropertyName = "nrewid";
            this.dtg_lista_nrewid.HeaderText = "NrEwid";
            this.dtg_lista_nrewid.Name = "dtg_lista_nrewid";
            this.dtg_lista_nrewid.ReadOnly = true;
            this.dtg_lista_nrewid.Width = 50;
            // 
            // dtg_lista_pracownik
            // 
            this.dtg_lista_pracownik.DataPropertyName = "pracownik";
            this.dtg_lista_pracownik.HeaderText = "Pracownik";
            this.dtg_lista_pracownik.Name = "dtg_lista_pracownik";
            this.dtg_lista_pracownik.ReadOnly = true;
            this.dtg_lista_pracownik.Width = 150;
            // 
            // dtg_lista_pesel
            // 
            this.dtg_lista_pesel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_pesel.DataPropertyName = "pesel";
            this.dtg_lista_pesel.HeaderText = "PESEL";
            this.dtg_lista_pesel.Name = "dtg_lista_pesel";
            this.dtg_lista_pesel.ReadOnly = true;
            this.dtg_lista_pesel.Width = 80;
            // 
            // dtg_lista_komorka
            // 
            this.dtg_lista_komorka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_komorka.DataPropertyName = "komorka";
            this.dtg_lista_komorka.HeaderText = "Komórka";
            this.dtg_lista_komorka.Name = "dtg_lista_komorka";
            this.dtg_lista_komorka.ReadOnly = true;
            this.dtg_lista_komorka.Width = 120;
            // 
            // dtg_lista_korekta
            // 
            this.dtg_lista_korekta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_korekta.DataPropertyName = "korekta";
            this.dtg_lista_korekta.HeaderText = "Korekta";
            this.dtg_lista_korekta.Name = "dtg_lista_korekta";
            this.dtg_lista_korekta.ReadOnly = true;
            // 
            // filtr_nrewid
            // 
            this.filtr_nrewid.BackColor = System.Drawing.Color.White;
            this.filtr_nrewid.DataColumn = "nrewid";
            this.filtr_nrewid.Location = new System.Drawing.Point(34, 101);
            this.filtr_nrewid.Name = "filtr_nrewid";
            this.filtr_nrewid.Size = new System.Drawing.Size(51, 21);
            this.filtr_nrewid.TabIndex = 6;
            this.filtr_nrewid.Typ = RapidsBiznes.Controls.GridFiltrTextBox.FiltrTyp.Tekst;
            this.filtr_nrewid.FilterChange += new System.EventHandler(this.dtg_lista_FiltrChanged);
            // 
            // filtr_pesel
            // 
            this.filtr_pesel.BackColor = System.Drawing.Color.White;
            this.filtr_pesel.DataColumn = "pesel";
            this.filtr_pesel.Location = new System.Drawing.Point(234, 101);
            this.filtr_pesel.Name = "filtr_pesel";
            this.filtr_pesel.Size = new System.Drawing.Size(81, 21);
            this.filtr_pesel.TabIndex = 22;
            this.filtr_pesel.Typ = RapidsBiznes.Controls.GridFiltrTextBox.FiltrTyp.Tekst;
            this.filtr_pesel.FilterChange += new System.EventHandler(this.dtg_lista_FiltrChanged);
            // 
            // softinPanel1
            // 
            this.softinPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.softinPanel1.Controls.Add(this.chb_lista_wybor);
            this.softinPanel1.Controls.Add(this.filtr_korekta);
            this.softinPanel1.Controls.Add(this.filtr_komorka);
            this.softinPanel1.Controls.Add(this.filtr_pracownik);
            this.softinPanel1.Controls.Add(this.txt_opis);
            this.softinPanel1.Controls.Add(this.label3);
            this.softinPanel1.Controls.Add(this.chb_czy_prywatna);
            this.softinPanel1.Controls.Add(this.txt_nazwa);
            this.softinPanel1.Controls.Add(this.label2);
            this.softinPanel1.Controls.Add(this.lbl_okres);
            this.softinPanel1.Controls.Add(this.label4);
            this.softinPanel1.Controls.Add(this.lbl_lista);
            this.softinPanel1.Controls.Add(this.label1);
            this.softinPanel1.Controls.Add(this.btn_ok);
            this.softinPanel1.Controls.Add(this.btn_anuluj);
            this.softinPanel1.Controls.Add(this.dtg_lista);
            this.softinPanel1.Controls.Add(this.filtr_pesel);
            this.softinPanel1.Controls.Add(this.filtr_nrewid);
            this.softinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.softinPanel1.Location = new System.Drawing.Point(0, 0);
            this.softinPanel1.Name = "softinPanel1";
            this.softinPanel1.Size = new System.Drawing.Size(533, 334);
            this.softinPanel1.TabIndex = 24;
            // 
            // filtr_korekta
            // 
            this.filtr_korekta.BackColor = System.Drawing.Color.White;
            this.filtr_korekta.DataColumn = "korekta";
            this.filtr_korekta.Location = new System.Drawing.Point(434, 101);
            this.filtr_korekta.Name = "filtr_korekta";
            this.filtr_korekta.Size = new System.Drawing.Size(94, 21);
            this.filtr_korekta.TabIndex = 39;
            this.filtr_korekta.Typ = RapidsBiznes.Controls.GridFiltrTextBox.FiltrTyp.Tekst;
            this.filtr_korekta.FilterChange += new System.EventHandler(this.dtg_lista_FiltrChanged);
            // 
            // filtr_komorka
            // 
            this.filtr_komorka.BackColor = System.Drawing.Color.White;
            this.filtr_komorka.DataColumn = "komorka";
            this.filtr_komorka.Location = new System.Drawing.Point(314, 101);
            this.filtr_komorka.Name = "filtr_komorka";
            this.filtr_komorka.Size = new System.Drawing.Size(121, 21);
            this.filtr_komorka.TabIndex = 38;
            this.filtr_komorka.Typ = RapidsBiznes.Controls.GridFiltrTextBox.FiltrTyp.Tekst;
            this.filtr_komorka.FilterChange += new System.EventHandler(this.dtg_lista_FiltrChanged);
            // 
            // filtr_pracownik
            // 
            this.filtr_pracownik.BackColor = System.Drawing.Color.White;
            this.filtr_pracownik.DataColumn = "pracownik";
            this.filtr_pracownik.Location = new System.Drawing.Point(84, 101);
            this.filtr_pracownik.Name = "filtr_pracownik";
            this.filtr_pracownik.Size = new System.Drawing.Size(151, 21);
            this.filtr_pracownik.TabIndex = 37;
            this.filtr_pracownik.Typ = RapidsBiznes.Controls.GridFiltrTextBox.FiltrTyp.Tekst;
            this.filtr_pracownik.FilterChange += new System.EventHandler(this.dtg_lista_FiltrChanged);
            // 
            // txt_opis
            // 
            this.txt_opis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_opis.EmptyText = null;
            this.txt_opis.Location = new System.Drawing.Point(46, 76);
            this.txt_opis.MaxLength = 250;
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(482, 21);
            this.txt_opis.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Opis";
            // 
            // chb_czy_prywatna
            // 
            this.chb_czy_prywatna.BackColor = System.Drawing.SystemColors.Control;
            this.chb_czy_prywatna.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_czy_prywatna.Location = new System.Drawing.Point(366, 52);
            this.chb_czy_prywatna.Name = "chb_czy_prywatna";
            this.chb_czy_prywatna.Size = new System.Drawing.Size(154, 18);
            this.chb_czy_prywatna.TabIndex = 34;
            this.chb_czy_prywatna.Text = "Prywatna lista wypłat";
            this.chb_czy_prywatna.UseVisualStyleBackColor = false;
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.EmptyText = null;
            this.txt_nazwa.Location = new System.Drawing.Point(46, 51);
            this.txt_nazwa.MaxLength = 100;
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(285, 21);
            this.txt_nazwa.TabIndex = 33;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Nazwa";
            // 
            // lbl_okres
            // 
            this.lbl_okres.AutoSize = true;
            this.lbl_okres.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_okres.Location = new System.Drawing.Point(113, 26);
            this.lbl_okres.Name = "lbl_okres";
            this.lbl_okres.Size = new System.Drawing.Size(39, 13);
            this.lbl_okres.TabIndex = 31;
            this.lbl_okres.Text = "okres";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(59, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "za okres";
            // 
            // lbl_lista
            // 
            this.lbl_lista.AutoSize = true;
            this.lbl_lista.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_lista.Location = new System.Drawing.Point(113, 8);
            this.lbl_lista.Name = "lbl_lista";
            this.lbl_lista.Size = new System.Drawing.Size(31, 13);
            this.lbl_lista.TabIndex = 29;
            this.lbl_lista.Text = "lista";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Korekta do listy płac";
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.BackImageColor = System.Drawing.Color.LightGreen;
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ok.Image = ((System.Drawing.Image)(resources.GetObject("btn_ok.Image")));
            this.btn_ok.Location = new System.Drawing.Point(428, 299);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 30);
            this.btn_ok.TabIndex = 27;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextDescription = null;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Khaki;
            this.btn_anuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_anuluj.Image = ((System.Drawing.Image)(resources.GetObject("btn_anuluj.Image")));
            this.btn_anuluj.Location = new System.Drawing.Point(1, 299);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(100, 30);
            this.btn_anuluj.TabIndex = 26;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.TextDescription = null;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // chb_lista_wybor
            // 
            this.chb_lista_wybor.AutoSize = true;
            this.chb_lista_wybor.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_wybor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_wybor.Location = new System.Drawing.Point(12, 134);
            this.chb_lista_wybor.Name = "chb_lista_wybor";
            this.chb_lista_wybor.Size = new System.Drawing.Size(15, 14);
            this.chb_lista_wybor.TabIndex = 40;
            this.chb_lista_wybor.UseVisualStyleBackColor = false;
            this.chb_lista_wybor.CheckedChanged += new System.EventHandler(this.chb_lista_wybor_CheckedChanged);
            // 
            // frm_plc_lista_korekta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            visualColors2.AppColor = System.Drawing.SystemColors.Control;
            visualColors2.GridFirstRow = System.Drawing.Color.Empty;
            visualColors2.GridSecondRow = System.Drawing.Color.Beige;
            visualColors2.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.BackColor = visualColors2.AppColor;
            this.ClientSize = new System.Drawing.Size(533, 334);
            this.Controls.Add(this.softinPanel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", visualColors2, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_plc_lista_korekta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Korekta listy płac";
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            this.softinPanel1.ResumeLayout(false);
            this.softinPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
