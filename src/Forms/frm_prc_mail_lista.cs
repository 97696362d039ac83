/*
 * Shows e-mail messages in an upper grid, filtered by creation date, status and employee, and the
 * recipient rows of the selected message in a lower grid. A preview pane shows the selected
 * recipient's body as HTML or as plain text. OnShown sets the filters and loads the list, a list
 * selection loads that message's recipient rows, and a recipient selection fills the preview.
 * Editing, deleting and sending from the list are offered only while the message's send-date cell
 * does not hold a DateTime. Both right-click menus gather recipients into MailPozElement objects
 * and hand them to mailSend, which sends them in a progress window and then reloads that message's
 * row.
 */
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.Forms;
using RapidsBiznesPersonelModule.SQL;
using SoftinControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Plugs into the FormList base by overriding its Refresh/Edit/Delete handler getters. The base
    /// menu is built with PrepareContextMenu and refreshed with OnTopMenuItemsChanged.
    /// </summary>
    public class frm_prc_mail_lista : RapidsBiznes.Controls.FormList
    {
        #region Subklasy

        /// <summary>
        /// One recipient row handed to the send window. The base ID and Symbol carry mailpoz_id and
        /// the employee text; DataWys and Blokada feed CanSend. The send task writes the outcome
        /// back onto the same object through Opis, CzyBlad and Exception.
        /// </summary>
        private class MailPozElement : RapidsBiznes.Forms.DokCloseInfoElementBase
        {
            #region Properties

            public DateTime? DataWys { get; set; }
            public Boolean Blokada { get; set; }

            public static Form Okno { get; set; }

            #endregion Properties

            #region Methods

            /// <summary>
            /// A recipient can be sent only when it has no send date and no block. Any other mix
            /// (sent, blocked, or both) returns false.
            /// </summary>
            public Boolean CanSend()
            {
                if (!DataWys.HasValue && !Blokada)
                {
                    return true;
                }

                if (DataWys.HasValue && Blokada)
                {
                    return false;
                }

                return false;
            }

            #endregion Methods
        }

        #endregion Subklasy

        #region Fields

        // Deklaracja zmiennej używanej w operacji
        private IContainer components;

        // Deklaracja kontrolek używanych w oknie -> do okna

        private SoftinGrid dtg_lista;
        private GroupBox groupBox1;        // GroupBox z wykazem elementów
        private System.Windows.Forms.Label lbl_liczba;
        private GroupBox groupBox2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label2;
        private RapidsBiznes.Controls.DateTimePicker dtp_filtr_data_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_filtr_data_do;
        private BiznesCheckBox chb_filtr_data_dok;
        private System.Windows.Forms.Label label6;
        private ComboPracownik cmb_filtr_pracownik;
        private GridFiltrPanel dtg_lista_filtr;
        private GridFiltrCheckBox grid_filtr_plik_nota;
        private GlassTextBox txt_tresc;
        private SoftinGrid dtg_poz;
        private System.Windows.Forms.Label label3;
        private SoftinCombo cmb_filtr_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_mail_id;
        /// <summary>
        /// Hidden flag, cast to Boolean in dtg_poz_SelectionChanged, that picks the HTML preview
        /// (wb_tresc) or the plain-text one (txt_tresc).
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_czy_html;
        /// <summary>
        /// Hidden column whose cells dtg_lista_load overwrites with App.HashAlgoritm.Decrypt output
        /// before binding.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_haslo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_lista_czy_blokada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_nazwa;
        /// <summary>
        /// The send-date column of the message grid. A DateTime in this cell marks a sent message
        /// and turns off edit, delete and send for it; DBNull leaves them on.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_wys;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_lista_czy_pasek;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_lista_czy_pit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_usr_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_mail_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_mailpoz_id;
        /// <summary>
        /// Hidden Boolean per recipient; the attachment preview menu item is offered only when it
        /// is true.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_czy_zalacznik;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_poz_czy_blokada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_email;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_data_wys;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_usr_wys;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_tresc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_haslo;
        /// <summary>
        /// Hidden text shown as the tooltip of the block column for the same row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_blokada_info;
        /// <summary>
        /// Sits at the same location and size as txt_tresc. dtg_poz_SelectionChanged keeps exactly
        /// one of the two visible.
        /// </summary>
        private WebBrowser wb_tresc;

        #endregion Fields

        #region Properties

        // Deklaracja zdarzeń:
        // * odświeżenie pozycji -> obsługa odświeżania pozycji
        // * dodanie pozycji -> obsługa dodawania dokumentu
        // * edycja pozycji -> obsługa edytowania dokumentu
        // * usuwanie pozycji -> usuwanei wybranego dokumentu
        public override System.EventHandler RefreshItemClick
        {
            get
            {
                // Builds a new delegate on each get. Passing 0 makes dtg_lista_load rebind the
                // whole list instead of merging one row.
                return new EventHandler(delegate (Object sender, EventArgs e)
                {
                    this.dtg_lista_load(0);
                });
            }
        }

        public override System.EventHandler AddItemClick
        {
            get
            {
                return base.AddItemClick;
            }
        }

        public override System.EventHandler EditItemClick
        {
            get
            {
                // A custom edit handler is returned only when the message grid has focus, exactly
                // one row is selected and that row is unsent. Otherwise the base handler is
                // returned, which the double-click handlers test for null before calling.
                if (this.GetActiveControl() == this.dtg_lista
                                   && this.dtg_lista.SelectedRows.Count == 1
                                   && !(this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_data_wys.Index].Value is DateTime))
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_lista_edit(this.dtg_lista.SelectedRows[0], false);
                    });
                }
                return base.EditItemClick;
            }
        }

        public override System.EventHandler DellItemClick
        {
            get
            {
                // Uses the same gate as EditItemClick: the list grid is active, one row is
                // selected and data_wys is not a DateTime. Only then does the delete path open;
                // otherwise the base handler is returned.
                if (this.GetActiveControl() == this.dtg_lista
                    && this.dtg_lista.SelectedRows.Count == 1
                    && !(this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_data_wys.Index].Value is DateTime))
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_lista_dell(this.dtg_lista.SelectedRows[0]);
                    });
                }
                return base.DellItemClick;
            }
        }

        #endregion Properties

        #region Constructors

        public frm_prc_mail_lista()
        {
            InitializeComponent();

            // Jeżeli jest dłużaszy komunikat to rozszerzam okienko html-a ponieważ textbox nie ma javascript-a dobrze się rozciąga
            this.wb_tresc.Width = this.txt_tresc.Width;

            // Przygotowanie tabel
            this.dtg_lista.AutoGenerateColumns = false;
            // With auto-generation off, only the designer columns appear, matched to DataTable
            // fields through their DataPropertyName. Extra fields returned by the queries stay out
            // of the grid.
            this.dtg_poz.AutoGenerateColumns = false;

            // Prace związane z rozkładem ekranu --> linkowanie labeli z tabelami
            this.LinkLabelToDatagridview(this.dtg_lista, this.lbl_liczba, "wiadomości");
        }

        #endregion Constructors

        #region Methods

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The end date is set before the start date is derived from it. Together they give a
            // 30-day window that ends on App.BierzacaDataDok.
            this.dtp_filtr_data_do.Value = App.BierzacaDataDok;
            this.dtp_filtr_data_od.Value = App.BierzacaDataDok.AddDays(-30);

            // Przednastawienie kontrolek
            this.chb_filtr_data_dok_CheckedChanged(this, EventArgs.Empty);
            // Index 0 ("Wszystkie") makes the status argument null in both load methods, so no
            // status filter is applied.
            this.cmb_filtr_status.SelectedIndex = 0;

            // Lets pending paint and layout messages run before the first, possibly slow, query.
            Application.DoEvents();

            this.dtg_lista_load(0);

            // Called after loading so the top menu reflects the new selection and the handler
            // getters above.
            this.OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Also called directly from OnShown so the pickers, which the designer creates disabled,
        /// match the designer-checked box.
        /// </summary>
        private void chb_filtr_data_dok_CheckedChanged(Object sender, EventArgs e)
        {
            this.dtp_filtr_data_od.Enabled = this.chb_filtr_data_dok.Checked;
            this.dtp_filtr_data_do.Enabled = this.chb_filtr_data_dok.Checked;
        }

        #region dtg_lista

        // Otwarcie formatki do edycji wiadomości
        private void dtg_lista_edit(DataGridViewRow row, Boolean czy_podglad)
        {
            // Stays 0 when no row is passed, and that 0 is handed to frm_prc_mail_create.
            Int64 mail_id = 0;

            if (row != null)
            {
                mail_id = (Int64)row.Cells[this.dtg_lista_mail_id.Index].Value;
            }

            // Wyświetl okienko wypełniania danych
            frm_prc_mail_create okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_mail_create(mail_id), this);

            // Po zamknięciu okna zaznacz właściwy wiersz w gridzie
            okno.FormClosed += new FormClosedEventHandler(delegate (object sender, FormClosedEventArgs e)
            {
                // The list form may be closed before the editor, so IsDisposed is checked first.
                // On OK only the row for the returned Mail_id is merged back in.
                if (!this.IsDisposed && okno != null && okno.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    this.dtg_lista_load((Int64)okno.Mail_id);
                }
            });
        }

        // Usunięcie dokumentu
        private void dtg_lista_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć wiadomość '" + row.Cells[this.dtg_lista_nazwa.Index].Value + "' ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction transakcja = null;
                try
                {
                    String komunikat = "";
                    // Starts at -255, so if the procedure leaves it untouched the generic error
                    // branch runs. The result is read in three bands: -255 or less is a generic
                    // error, -254 to -100 is an error that shows komunikat when it has text, and
                    // above -100 commits. For example, blad = -150 rolls back and shows komunikat.
                    Int16 blad = -255;
                    this.Cursor = Cursors.WaitCursor;
                    // The transaction wraps the single delete call, so any error band or exception
                    // leaves the database unchanged.
                    transakcja = App.SQLConnection.BeginTransaction();
                    PrcMail.pPrcMail_del(App.SQLConnection, transakcja, (Int64)row.Cells[this.dtg_lista_mail_id.Index].Value, PS_Usr.UsrId, ref blad, ref komunikat);
                    if (blad <= -255)
                    {
                        transakcja.Rollback();
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania dokumentu !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (blad <= -100)
                    {
                        transakcja.Rollback();

                        this.Cursor = Cursors.Default;

                        if (String.IsNullOrEmpty(komunikat))
                        {
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania dokumentu !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        transakcja.Commit();
                        this.Cursor = Cursors.Default;

                        if (!String.IsNullOrEmpty(komunikat))
                        {
                            MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Passes the deleted id so dtg_lista_load takes its single-row
                        // AddDellDataRowToDataGridView path instead of rebinding the whole list.
                        this.dtg_lista_load((Int64)row.Cells[this.dtg_lista_mail_id.Index].Value);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    // Rollback is wrapped because transakcja is null when BeginTransaction itself
                    // threw, or it may already be finished; either case must not hide the original
                    // error.
                    try { transakcja.Rollback(); }
                    catch { }
                    App.OnError(this, "usuwania dokumentu", ex);
                }
            }
        }

        // Pobranie listy wiadomości
        private void dtg_lista_load(Int64 mail_id)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Filters map as follows. Status index 0 gives null, index 1 ("Robocze") gives
                // false and index 2 ("Wysłane") gives true. Both dates are null when the date
                // checkbox is off; otherwise only their date part is sent. A nonzero mail_id asks
                // for that one message.
                DataTable dane = PrcMail.pPrcMail_lst(App.SQLConnection, null, mail_id, PS_Usr.UsrId
                                                             , this.cmb_filtr_pracownik.SelectedItemID
                                                             , this.cmb_filtr_status.SelectedIndex < 1 ? (Boolean?)null : this.cmb_filtr_status.SelectedIndex > 1
                                                             , !this.chb_filtr_data_dok.Checked ? (DateTime?)null : this.dtp_filtr_data_od.Value.Date
                                                             , !this.chb_filtr_data_dok.Checked ? (DateTime?)null : this.dtp_filtr_data_do.Value.Date);

                foreach (DataRow item in dane.Rows)
                {
                    // Replaces each stored value in the haslo column with its Decrypt result, so
                    // the bound table holds the output rather than the stored form.
                    item[this.dtg_lista_haslo.DataPropertyName] = App.HashAlgoritm.Decrypt(item[this.dtg_lista_haslo.DataPropertyName].ToString());
                }

                // An id of 0 replaces the binding, which loses the current selection. A nonzero id
                // merges only that message's rows, then reruns SelectionChanged so the recipient
                // grid and the preview follow the updated row.
                if (mail_id == 0)
                {
                    this.dtg_lista.DataSource = new BindingSource(dane, null);
                }
                else
                {
                    AppUtils.AddDellDataRowToDataGridView(this.dtg_lista, this.dtg_lista_mail_id, mail_id, dane, false);
                    this.dtg_lista_SelectionChanged(this.dtg_lista, null);
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania danych", ex);
            }
        }

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();

            Int64 mail_id = 0;

            // Multiple or no selected messages leave mail_id at 0, and dtg_poz_load then clears
            // the recipient grid.
            if (this.dtg_lista.SelectedRows.Count == 1) { mail_id = (Int64)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_mail_id.Index].Value; }

            this.dtg_poz_load(mail_id, 0);
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            // Gives the grid focus so GetActiveControl in the Edit/Dell getters sees dtg_lista
            // before the menu is built.
            this.dtg_lista.Select();

            #region Kliknięcie prawym klawiszem myszy w wierszu tabeli

            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                // Ustalam nr pozycji w tabeli
                DataGridView.HitTestInfo trafiony = this.dtg_lista.HitTest(e.X, e.Y);
                // The clicked row joins an existing multi-selection if it is already selected;
                // otherwise it becomes the only selected row. A click outside the rows (RowIndex
                // -1) keeps the selection as it is.
                if (trafiony.RowIndex >= 0)
                {
                    // jeśli nie jest to wiersz obecnie zaznaczony to zaznaczam go
                    if (!this.dtg_lista.Rows[trafiony.RowIndex].Selected)
                    {
                        // zaznaczam tylko ten wiersz
                        this.dtg_lista.ClearSelection();
                    }
                    this.dtg_lista.Rows[trafiony.RowIndex].Selected = true;
                }

                ContextMenuStrip menu = base.PrepareContextMenu();

                // Sending a whole message is offered only for a single unsent message.
                if (this.dtg_lista.SelectedRows.Count == 1 && !(this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_data_wys.Index].Value is DateTime))
                {
                    if (menu.Items.Count > 0) { menu.Items.Add(new ToolStripSeparator()); }
                    menu.Items.Add(PrcMailSender.ContextMenuText, PrcMailSender.ContextMenuImage, new EventHandler(delegate (object ss, EventArgs ee)
                    {
                        Int64 mail_id = 0;
                        List<MailPozElement> pozList = new List<MailPozElement>();

                        this.Cursor = Cursors.WaitCursor;
                        try
                        {
                            mail_id = (Int64)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_mail_id.Index].Value;

                            // Loads every recipient of the message with user, position and
                            // employee set to 0 and status set to null. This ignores the grid
                            // filters, unlike dtg_poz_load.
                            DataTable dane = PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, 0, mail_id, 0, 0, (Boolean?)null);
                            foreach (DataRow item in dane.Rows)
                            {
                                // A DBNull data_wys becomes null, so CanSend treats that recipient
                                // as unsent.
                                pozList.Add(new MailPozElement() { ID = (Int64)item["mailpoz_id"], Symbol = item["pracownik"].ToString(), Blokada = (Boolean)item["czy_blokada"], DataWys = item["data_wys"] is DateTime ? (DateTime?)item["data_wys"] : null });
                            }
                        }
                        catch (Exception ex) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania danych", ex); }
                        this.Cursor = Cursors.Default;

                        // Runs after the cursor is reset even when loading failed. mailSend then
                        // gets whatever recipients were collected, possibly none.
                        this.mailSend(mail_id, pozList);
                    }));
                }
                menu.Show(this.dtg_lista, e.Location);
            }
            #endregion Kliknięcie prawym klawiszem myszy w wierszu tabeli
        }

        private void dtg_lista_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            #region Wykonanie dwukliku w pozycji

            // Ustalam nr pozycji w tabeli
            DataGridView.HitTestInfo trafiony = this.dtg_lista.HitTest(e.X, e.Y);
            // Double-click selects the row with the same rule as right-click, then runs the edit
            // handler, or the preview handler when edit is null.
            if (trafiony.RowIndex >= 0)
            {
                // jeśli nie jest to wiersz obecnie zaznaczony to zaznaczam go
                if (!this.dtg_lista.Rows[trafiony.RowIndex].Selected)
                {
                    // zaznaczam tylko ten wiersz
                    this.dtg_lista.ClearSelection();
                }
                this.dtg_lista.Rows[trafiony.RowIndex].Selected = true;

                if (this.EditItemClick != null)
                {
                    this.EditItemClick(this, e);
                }
                else if (this.PreViewItemClick != null)
                {
                    this.PreViewItemClick(this, e);
                }
            }
            #endregion Wykonanie dwukliku w pozycji
        }

        #endregion dtg_lista

        #region dtg_poz

        // Pobranie pozycji wiadomości
        private void dtg_poz_load(Int64 mail_id, Int64 mailpoz_id)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Both ids at 0, as sent by a list selection with no single message, clears the
                // grid without querying.
                if (mail_id == 0 && mailpoz_id == 0)
                {
                    this.dtg_poz.DataSource = null;
                }
                else
                {
                    // Applies the same employee and status mapping as dtg_lista_load but no date
                    // range. A nonzero mailpoz_id narrows the result to one recipient.
                    DataTable dane = PrcMail.pPrcMail_lst_poz(App.SQLConnection, null, PS_Usr.UsrId, mail_id, mailpoz_id
                                                             , this.cmb_filtr_pracownik.SelectedItemID
                                                             , this.cmb_filtr_status.SelectedIndex < 1 ? (Boolean?)null : this.cmb_filtr_status.SelectedIndex > 1
                                                             );

                    // An id of 0 rebinds all recipients. Otherwise one row is merged, and
                    // selection handling is rerun so the preview shows the new body.
                    if (mailpoz_id == 0)
                    {
                        this.dtg_poz.DataSource = new BindingSource(dane, null);
                    }
                    else
                    {
                        AppUtils.AddDellDataRowToDataGridView(this.dtg_poz, this.dtg_poz_mailpoz_id, mailpoz_id, dane, false);
                        this.dtg_poz_SelectionChanged(this.dtg_poz, null);
                    }
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.OnError(this, "pobierania pozycji", ex);
            }
        }

        private void dtg_poz_SelectionChanged(object sender, EventArgs e)
        {
            this.OnTopMenuItemsChanged();

            // Both grids need exactly one selected row, because the HTML flag comes from the
            // message and the body comes from the recipient.
            if (this.dtg_poz.SelectedRows.Count == 1 && this.dtg_lista.SelectedRows.Count == 1)
            {
                if ((Boolean)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_czy_html.Index].Value)
                {
                    // The body is rendered as HTML in the browser, and the textbox is hidden since
                    // both share the same spot.
                    this.wb_tresc.DocumentText = this.dtg_poz.SelectedRows[0].Cells[this.dtg_poz_tresc.Index].Value.ToString();
                    this.wb_tresc.Visible = true;
                    this.txt_tresc.Visible = false;
                }
                else
                {
                    this.txt_tresc.Text = this.dtg_poz.SelectedRows[0].Cells[this.dtg_poz_tresc.Index].Value.ToString();
                    this.txt_tresc.Visible = true;
                    this.wb_tresc.Visible = false;
                }
            }
            else
            {
                // Any other selection clears both panes and falls back to the empty textbox.
                this.wb_tresc.DocumentText = "";
                this.txt_tresc.Text = "";
                this.txt_tresc.Visible = true;
                this.wb_tresc.Visible = false;
            }
        }

        private void dtg_poz_MouseClick(object sender, MouseEventArgs e)
        {
            this.dtg_poz.Select();
            #region Kliknięcie prawym klawiszem myszy w wierszu tabeli

            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                // Ustalam nr pozycji w tabeli
                DataGridView.HitTestInfo trafiony = this.dtg_poz.HitTest(e.X, e.Y);
                if (trafiony.RowIndex >= 0)
                {
                    // jeśli nie jest to wiersz obecnie zaznaczony to zaznaczam go
                    if (!this.dtg_poz.Rows[trafiony.RowIndex].Selected)
                    {
                        // zaznaczam tylko ten wiersz
                        this.dtg_poz.ClearSelection();
                    }
                    this.dtg_poz.Rows[trafiony.RowIndex].Selected = true;
                }

                ContextMenuStrip menu = base.PrepareContextMenu();

                // The attachment item appears only for a single selected recipient whose
                // czy_zalacznik is true.
                if (this.dtg_poz.SelectedRows.Count == 1 && (Boolean)this.dtg_poz.SelectedRows[0].Cells[this.dtg_poz_czy_zalacznik.Index].Value)
                {
                    if (menu.Items.Count > 0) { menu.Items.Add(new ToolStripSeparator()); }
                    menu.Items.Add("Podgląd załącznika", RapidsBiznesPersonelModule.Properties.Resources.Preview, new EventHandler(delegate (object ss, EventArgs ee)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        try
                        {
                            DataTable attachment = PrcMail.pPrcMail_lst_zalacznik(App.SQLConnection, null, (Int64)this.dtg_poz.SelectedRows[0].Cells[this.dtg_poz_mailpoz_id.Index].Value);
                            // Continues only for exactly one returned row holding a non-empty byte
                            // array. Any other result does nothing and shows no message.
                            if (attachment.Rows.Count == 1 && attachment.Rows[0]["zalacznik"] is Byte[] && ((Byte[])attachment.Rows[0]["zalacznik"]).Length > 0)
                            {
                                // Always the same file name in the roaming ApplicationData folder,
                                // so each preview overwrites the previous one.
                                String temp_file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "temp.pdf");

                                Byte[] zawartosc = (Byte[])attachment.Rows[0]["zalacznik"];
                                File.WriteAllBytes(temp_file, zawartosc);

                                Process process = new Process() { StartInfo = new ProcessStartInfo() { FileName = temp_file } };
                                // When the started process reports Exited, deleting the file is
                                // attempted and any failure is ignored.
                                process.Exited += new EventHandler(delegate (object sss, EventArgs eee)
                                {
                                    try { File.Delete(temp_file); }
                                    catch { }
                                });
                                process.Start();
                            }
                            this.Cursor = Cursors.Default;
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Default;
                            App.OnError(this, "podglądu załącznika", ex);
                        }
                    }));
                }

                // The send item is built when the menu opens. pozList is filled from the rows
                // selected at that moment and captured by the handler.
                if (this.dtg_poz.SelectedRows.Count > 0)
                {
                    Int64 mail_id = 0;
                    List<MailPozElement> pozList = new List<MailPozElement>();

                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // The message id comes from the list grid's selected row, since the
                        // recipient rows belong to that message.
                        mail_id = (Int64)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_mail_id.Index].Value;

                        foreach (DataGridViewRow item in this.dtg_poz.SelectedRows)
                        {
                            pozList.Add(new MailPozElement() { ID = (Int64)item.Cells[this.dtg_poz_mailpoz_id.Index].Value, Symbol = item.Cells[this.dtg_poz_pracownik.Index].Value.ToString(), Blokada = (Boolean)item.Cells[this.dtg_poz_czy_blokada.Index].Value, DataWys = item.Cells[this.dtg_poz_data_wys.Index].Value is DateTime ? (DateTime?)item.Cells[this.dtg_poz_data_wys.Index].Value : null });
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                        App.OnError(this, "pobierania danych", ex);
                    }
                    this.Cursor = Cursors.Default;

                    // A single send item is added if at least one selected recipient can be sent.
                    // The full list, including sent or blocked rows, is passed on, and mailSend
                    // marks those as errors.
                    foreach (MailPozElement item in pozList)
                    {
                        if (item.CanSend())
                        {
                            menu.Items.Add(PrcMailSender.ContextMenuText, PrcMailSender.ContextMenuImage, new EventHandler(delegate (object ss, EventArgs ee)
                            {
                                this.mailSend(mail_id, pozList);
                            }));

                            // Stops after the first sendable recipient so the item appears only
                            // once.
                            break;
                        }
                    }
                }
                menu.Show(this.dtg_poz, e.Location);
            }
            #endregion Kliknięcie prawym klawiszem myszy w wierszu tabeli
        }

        private void dtg_poz_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            #region Wykonanie dwukliku w pozycji

            // Ustalam nr pozycji w tabeli
            DataGridView.HitTestInfo trafiony = this.dtg_poz.HitTest(e.X, e.Y);
            if (trafiony.RowIndex >= 0)
            {
                // jeśli nie jest to wiersz obecnie zaznaczony to zaznaczam go
                if (!this.dtg_poz.Rows[trafiony.RowIndex].Selected)
                {
                    // zaznaczam tylko ten wiersz
                    this.dtg_poz.ClearSelection();
                }
                this.dtg_poz.Rows[trafiony.RowIndex].Selected = true;

                // Uses the same edit-then-preview fallback as the message grid. Which handler runs
                // depends on the overridden getters and on the active control.
                if (this.EditItemClick != null)
                {
                    this.EditItemClick(this, e);
                }
                else if (this.PreViewItemClick != null)
                {
                    this.PreViewItemClick(this, e);
                }
            }
            #endregion Wykonanie dwukliku w pozycji
        }
        private void dtg_poz_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Applies only to data rows (RowIndex >= 0) in the block column; headers and other
            // columns keep their default tooltips.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.dtg_poz_czy_blokada.Index)
            {
                if (this.dtg_poz[this.dtg_poz_blokada_info.Index, e.RowIndex].Value != null)
                {
                    e.ToolTipText = this.dtg_poz[this.dtg_poz_blokada_info.Index, e.RowIndex].Value.ToString();
                }
                else
                {
                    // A null value clears the tooltip, so rows without block info show nothing.
                    e.ToolTipText = null;
                }
            }
        }

        #endregion dtg_poz

        #region Generalne służące do sprawdzenia zamknięcia dokumentu

        /// <summary>
        /// frm_dok_close_info_ runs BackgroundTask once per element of pozList and shows each
        /// element's Opis and CzyBlad. The send variable is captured by the delegate, so every item
        /// in one call shares one PrcMailSender.
        /// </summary>
        private void mailSend(Int64 mail_id, List<MailPozElement> pozList)
        {
            // Wyświetlam okno z informacjami o zamknięciu dokumentu
            PrcMailSender send = null;
            frm_dok_close_info_<MailPozElement> okno = new frm_dok_close_info_<MailPozElement>("Wiadomości e-mail", pozList, "Wysyłanie wiadomości");
            okno.BackgroundTask = new frm_dok_close_info_backgound<MailPozElement>(new Action<MailPozElement>(delegate (MailPozElement obj)
            {
                try
                {
                    #region #01 Wstępne walidacje

                    if (!obj.CanSend())
                    {
                        // The send date is checked first, so a recipient that is both sent and
                        // blocked reports "Już wysłane".
                        if (obj.DataWys.HasValue)
                        {
                            obj.Opis = "Już wysłane";
                            obj.CzyBlad = true;
                            return;
                        }
                        else if (obj.Blokada)
                        {
                            obj.Opis = "Wiadomość zablokowana";
                            obj.CzyBlad = true;
                            return;
                        }
                    }

                    #endregion #01 Wstępne walidacje

                    #region #03 Pobranie nastaw maila i wysłanie

                    // The sender is created and prepared only for the first item that gets this
                    // far and is then shared by the rest of the batch. After a failed setup it is
                    // reset to null, so the next item tries again; the item that failed is marked
                    // with the error.
                    if (send == null)
                    {
                        try
                        {
                            send = new PrcMailSender();
                            // Setup receives this form as its argument and runs only once per
                            // batch, unless it throws.
                            send.PrepareToSend(this);
                        }
                        catch (Exception ex)
                        {
                            send = null;
                            App.OnError(this, "pobierania parametrów wysyłki", ex);
                            obj.Exception = ex;
                            obj.Opis = ex.Message;
                            obj.CzyBlad = true;
                            return;
                        }
                    }

                    // Wysyłaj maila
                    send.Send(obj);

                    #endregion #03 Pobranie nastaw maila i wysłanie
                }
                catch (Exception ex)
                {
                    // Catches failures from Send or from anything else in the task. Only the
                    // current item is marked, and the batch continues with the next element.
                    obj.Exception = ex;
                    obj.Opis = ex.Message;
                    obj.CzyBlad = true;
                }
            }));

            // Deklaracja zdarzenia po zakończeniu wykonywania wszystkich działań
            okno.AllTaskCompleeted += new EventHandler(delegate (object sender, EventArgs e)
            {
                // A single item with CzyBlad set is enough to report the batch as finished with
                // errors.
                Boolean tr = true;
                foreach (MailPozElement item in pozList)
                {
                    if (item.CzyBlad) { tr = false; }
                }
                if (tr) { okno.Info = "Wysyłanie wiadomości zakończone powodzeniem"; }
                else { okno.Info = "Wysyłanie wiadomości zakończone błędami"; }
            });

            // Po zamknięciu okna odświeżam wiadomość w gridzie
            okno.FormClosed += new FormClosedEventHandler(delegate (object sender, FormClosedEventArgs e)
            {
                // Reloads only this message's row after the window closes, so its send date and
                // block state refresh.
                this.dtg_lista_load(mail_id);
            });
            // Shown modeless, so the list form stays usable while sending runs.
            okno.Show();
        }

        #endregion Generalne służące do sprawdzenia zamknięcia dokumentu

        #region Designer

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. txt_tresc and wb_tresc share location (518,334) and size
        /// (457,261) so toggling Visible swaps them in place. The cmb_filtr_status item order
        /// (Wszystkie, Robocze, Wysłane) is what the index-to-status mapping in both load methods
        /// relies on. dtg_lista_filtr is bound to dtg_lista.
        /// </summary>
        private void InitializeComponent()
        {
            RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors2 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors3 = new RapidsBiznes.VisualSettings.VisualColors();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_prc_mail_lista));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wb_tresc = new System.Windows.Forms.WebBrowser();
            this.dtg_poz = new SoftinControls.SoftinGrid();
            this.dtg_poz_mail_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_mailpoz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_czy_zalacznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_czy_blokada = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_poz_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_data_wys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_usr_wys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_tresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_haslo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_blokada_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_tresc = new RapidsBiznes.Controls.GlassTextBox();
            this.dtg_lista_filtr = new RapidsBiznes.Controls.GridFiltrPanel();
            this.dtg_lista = new SoftinControls.SoftinGrid();
            this.dtg_lista_mail_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_html = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_haslo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_blokada = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_wys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_pasek = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_czy_pit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmb_filtr_status = new SoftinControls.SoftinCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_filtr_pracownik = new RapidsBiznes.Controls.ComboPracownik();
            this.label20 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_filtr_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.dtp_filtr_data_do = new RapidsBiznes.Controls.DateTimePicker();
            this.chb_filtr_data_dok = new RapidsBiznes.Controls.BiznesCheckBox();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.grid_filtr_plik_nota = new RapidsBiznes.Controls.GridFiltrCheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista_filtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.wb_tresc);
            this.groupBox1.Controls.Add(this.dtg_poz);
            this.groupBox1.Controls.Add(this.txt_tresc);
            this.groupBox1.Controls.Add(this.dtg_lista_filtr);
            this.groupBox1.Controls.Add(this.dtg_lista);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lbl_liczba);
            this.groupBox1.Location = new System.Drawing.Point(6, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(982, 601);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // wb_tresc
            // 
            this.wb_tresc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wb_tresc.Location = new System.Drawing.Point(518, 334);
            this.wb_tresc.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_tresc.Name = "wb_tresc";
            this.wb_tresc.Size = new System.Drawing.Size(457, 261);
            this.wb_tresc.TabIndex = 55;
            // 
            // dtg_poz
            // 
            this.dtg_poz.AllowUserToAddRows = false;
            this.dtg_poz.AllowUserToDeleteRows = false;
            this.dtg_poz.AllowUserToResizeColumns = false;
            this.dtg_poz.AllowUserToResizeRows = false;
            this.dtg_poz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            visualColors1.AppColor = System.Drawing.SystemColors.Control;
            visualColors1.GridFirstRow = System.Drawing.Color.Empty;
            visualColors1.GridSecondRow = System.Drawing.Color.Beige;
            visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_poz.BackgroundColor = visualColors1.AppColor;
            this.dtg_poz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_poz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_poz.ColumnHeadersHeight = 35;
            this.dtg_poz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_poz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_poz_mail_id,
            this.dtg_poz_mailpoz_id,
            this.dtg_poz_czy_zalacznik,
            this.dtg_poz_czy_blokada,
            this.dtg_poz_pracownik,
            this.dtg_poz_email,
            this.dtg_poz_data_wys,
            this.dtg_poz_usr_wys,
            this.dtg_poz_tresc,
            this.dtg_poz_haslo,
            this.dtg_poz_blokada_info});
            this.dtg_poz.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors1, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_poz.Location = new System.Drawing.Point(7, 334);
            this.dtg_poz.Name = "dtg_poz";
            this.dtg_poz.ReadOnly = true;
            this.dtg_poz.RowHeadersVisible = false;
            this.dtg_poz.RowHeadersWidth = 25;
            this.dtg_poz.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_poz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_poz.Size = new System.Drawing.Size(505, 260);
            this.dtg_poz.TabIndex = 54;
            this.dtg_poz.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dtg_poz_CellToolTipTextNeeded);
            this.dtg_poz.SelectionChanged += new System.EventHandler(this.dtg_poz_SelectionChanged);
            this.dtg_poz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_poz_MouseClick);
            this.dtg_poz.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_poz_MouseDoubleClick);
            // 
            // dtg_poz_mail_id
            // 
            this.dtg_poz_mail_id.DataPropertyName = "mail_id";
            this.dtg_poz_mail_id.HeaderText = "mail_id";
            this.dtg_poz_mail_id.Name = "dtg_poz_mail_id";
            this.dtg_poz_mail_id.ReadOnly = true;
            this.dtg_poz_mail_id.Visible = false;
            // 
            // dtg_poz_mailpoz_id
            // 
            this.dtg_poz_mailpoz_id.DataPropertyName = "mailpoz_id";
            this.dtg_poz_mailpoz_id.HeaderText = "mailpoz_id";
            this.dtg_poz_mailpoz_id.Name = "dtg_poz_mailpoz_id";
            this.dtg_poz_mailpoz_id.ReadOnly = true;
            this.dtg_poz_mailpoz_id.Visible = false;
            // 
            // dtg_poz_czy_zalacznik
            // 
            this.dtg_poz_czy_zalacznik.DataPropertyName = "czy_zalacznik";
            this.dtg_poz_czy_zalacznik.HeaderText = "czy_zalacznik";
            this.dtg_poz_czy_zalacznik.Name = "dtg_poz_czy_zalacznik";
            this.dtg_poz_czy_zalacznik.ReadOnly = true;
            this.dtg_poz_czy_zalacznik.Visible = false;
            // 
            // dtg_poz_czy_blokada
            // 
            this.dtg_poz_czy_blokada.DataPropertyName = "czy_blokada";
            this.dtg_poz_czy_blokada.HeaderText = "B";
            this.dtg_poz_czy_blokada.Name = "dtg_poz_czy_blokada";
            this.dtg_poz_czy_blokada.ReadOnly = true;
            this.dtg_poz_czy_blokada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dtg_poz_czy_blokada.ToolTipText = "Blokada";
            this.dtg_poz_czy_blokada.Width = 25;
            // 
            // dtg_poz_pracownik
            // 
            this.dtg_poz_pracownik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_poz_pracownik.DataPropertyName = "pracownik";
            this.dtg_poz_pracownik.HeaderText = "Pracownik";
            this.dtg_poz_pracownik.Name = "dtg_poz_pracownik";
            this.dtg_poz_pracownik.ReadOnly = true;
            // 
            // dtg_poz_email
            // 
            this.dtg_poz_email.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_poz_email.DataPropertyName = "email";
            this.dtg_poz_email.HeaderText = "E-mail";
            this.dtg_poz_email.Name = "dtg_poz_email";
            this.dtg_poz_email.ReadOnly = true;
            this.dtg_poz_email.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dtg_poz_data_wys
            // 
            this.dtg_poz_data_wys.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_data_wys.DataPropertyName = "data_wys";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.dtg_poz_data_wys.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_poz_data_wys.HeaderText = "Data wysłania";
            this.dtg_poz_data_wys.Name = "dtg_poz_data_wys";
            this.dtg_poz_data_wys.ReadOnly = true;
            this.dtg_poz_data_wys.Width = 105;
            // 
            // dtg_poz_usr_wys
            // 
            this.dtg_poz_usr_wys.DataPropertyName = "usr_wys";
            this.dtg_poz_usr_wys.HeaderText = "Użytkownik";
            this.dtg_poz_usr_wys.Name = "dtg_poz_usr_wys";
            this.dtg_poz_usr_wys.ReadOnly = true;
            // 
            // dtg_poz_tresc
            // 
            this.dtg_poz_tresc.DataPropertyName = "tresc";
            this.dtg_poz_tresc.HeaderText = "Tresc";
            this.dtg_poz_tresc.Name = "dtg_poz_tresc";
            this.dtg_poz_tresc.ReadOnly = true;
            this.dtg_poz_tresc.Visible = false;
            // 
            // dtg_poz_haslo
            // 
            this.dtg_poz_haslo.DataPropertyName = "haslo";
            this.dtg_poz_haslo.HeaderText = "Hasło";
            this.dtg_poz_haslo.Name = "dtg_poz_haslo";
            this.dtg_poz_haslo.ReadOnly = true;
            this.dtg_poz_haslo.Visible = false;
            // 
            // dtg_poz_blokada_info
            // 
            this.dtg_poz_blokada_info.DataPropertyName = "blokada_info";
            this.dtg_poz_blokada_info.HeaderText = "blokada_info";
            this.dtg_poz_blokada_info.Name = "dtg_poz_blokada_info";
            this.dtg_poz_blokada_info.ReadOnly = true;
            this.dtg_poz_blokada_info.Visible = false;
            // 
            // txt_tresc
            // 
            this.txt_tresc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_tresc.Location = new System.Drawing.Point(518, 334);
            this.txt_tresc.MaxLength = 20;
            this.txt_tresc.Multiline = true;
            this.txt_tresc.Name = "txt_tresc";
            this.txt_tresc.ReadOnly = true;
            this.txt_tresc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_tresc.Size = new System.Drawing.Size(457, 261);
            this.txt_tresc.TabIndex = 53;
            // 
            // dtg_lista_filtr
            // 
            this.dtg_lista_filtr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_lista_filtr.CustomFilterString = null;
            this.dtg_lista_filtr.DataGridView = this.dtg_lista;
            this.dtg_lista_filtr.Location = new System.Drawing.Point(7, 61);
            this.dtg_lista_filtr.Name = "dtg_lista_filtr";
            this.dtg_lista_filtr.Size = new System.Drawing.Size(969, 20);
            this.dtg_lista_filtr.TabIndex = 51;
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.AllowUserToResizeColumns = false;
            this.dtg_lista.AllowUserToResizeRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors2.AppColor = System.Drawing.SystemColors.Control;
            visualColors2.GridFirstRow = System.Drawing.Color.Empty;
            visualColors2.GridSecondRow = System.Drawing.Color.Beige;
            visualColors2.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_lista.BackgroundColor = visualColors2.AppColor;
            this.dtg_lista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtg_lista.ColumnHeadersHeight = 35;
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_mail_id,
            this.dtg_lista_czy_html,
            this.dtg_lista_haslo,
            this.dtg_lista_czy_blokada,
            this.dtg_lista_nazwa,
            this.dtg_lista_data_wys,
            this.dtg_lista_czy_pasek,
            this.dtg_lista_czy_pit,
            this.dtg_lista_usr_ins,
            this.dtg_lista_data_ins});
            this.dtg_lista.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors2, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_lista.Location = new System.Drawing.Point(7, 81);
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.RowHeadersWidth = 25;
            this.dtg_lista.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(968, 236);
            this.dtg_lista.TabIndex = 3;
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            this.dtg_lista.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseDoubleClick);
            // 
            // dtg_lista_mail_id
            // 
            this.dtg_lista_mail_id.DataPropertyName = "mail_id";
            this.dtg_lista_mail_id.HeaderText = "mail_id";
            this.dtg_lista_mail_id.Name = "dtg_lista_mail_id";
            this.dtg_lista_mail_id.ReadOnly = true;
            this.dtg_lista_mail_id.Visible = false;
            // 
            // dtg_lista_czy_html
            // 
            this.dtg_lista_czy_html.DataPropertyName = "czy_html";
            this.dtg_lista_czy_html.HeaderText = "czy_html";
            this.dtg_lista_czy_html.Name = "dtg_lista_czy_html";
            this.dtg_lista_czy_html.ReadOnly = true;
            this.dtg_lista_czy_html.Visible = false;
            // 
            // dtg_lista_haslo
            // 
            this.dtg_lista_haslo.DataPropertyName = "haslo";
            this.dtg_lista_haslo.HeaderText = "haslo";
            this.dtg_lista_haslo.Name = "dtg_lista_haslo";
            this.dtg_lista_haslo.ReadOnly = true;
            this.dtg_lista_haslo.Visible = false;
            // 
            // dtg_lista_czy_blokada
            // 
            this.dtg_lista_czy_blokada.DataPropertyName = "czy_blokada";
            this.dtg_lista_czy_blokada.HeaderText = "B";
            this.dtg_lista_czy_blokada.Name = "dtg_lista_czy_blokada";
            this.dtg_lista_czy_blokada.ReadOnly = true;
            this.dtg_lista_czy_blokada.ToolTipText = "Blokada";
            this.dtg_lista_czy_blokada.Width = 25;
            // 
            // dtg_lista_nazwa
            // 
            this.dtg_lista_nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_nazwa.DataPropertyName = "nazwa";
            this.dtg_lista_nazwa.FillWeight = 60F;
            this.dtg_lista_nazwa.HeaderText = "Temat";
            this.dtg_lista_nazwa.Name = "dtg_lista_nazwa";
            this.dtg_lista_nazwa.ReadOnly = true;
            // 
            // dtg_lista_data_wys
            // 
            this.dtg_lista_data_wys.DataPropertyName = "data_wys";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            this.dtg_lista_data_wys.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtg_lista_data_wys.HeaderText = "Data wysłania";
            this.dtg_lista_data_wys.Name = "dtg_lista_data_wys";
            this.dtg_lista_data_wys.ReadOnly = true;
            this.dtg_lista_data_wys.Width = 105;
            // 
            // dtg_lista_czy_pasek
            // 
            this.dtg_lista_czy_pasek.DataPropertyName = "czy_pasek";
            this.dtg_lista_czy_pasek.HeaderText = "Pasek";
            this.dtg_lista_czy_pasek.Name = "dtg_lista_czy_pasek";
            this.dtg_lista_czy_pasek.ReadOnly = true;
            this.dtg_lista_czy_pasek.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista_czy_pasek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dtg_lista_czy_pasek.ToolTipText = "Czy pasek list płac";
            this.dtg_lista_czy_pasek.Width = 50;
            // 
            // dtg_lista_czy_pit
            // 
            this.dtg_lista_czy_pit.DataPropertyName = "czy_pit";
            this.dtg_lista_czy_pit.HeaderText = "PIT";
            this.dtg_lista_czy_pit.Name = "dtg_lista_czy_pit";
            this.dtg_lista_czy_pit.ReadOnly = true;
            this.dtg_lista_czy_pit.ToolTipText = "Czy wysyłk PIT-ów";
            this.dtg_lista_czy_pit.Width = 50;
            // 
            // dtg_lista_usr_ins
            // 
            this.dtg_lista_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_lista_usr_ins.HeaderText = "Użytkownik";
            this.dtg_lista_usr_ins.Name = "dtg_lista_usr_ins";
            this.dtg_lista_usr_ins.ReadOnly = true;
            this.dtg_lista_usr_ins.Width = 150;
            // 
            // dtg_lista_data_ins
            // 
            this.dtg_lista_data_ins.DataPropertyName = "data_ins";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtg_lista_data_ins.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtg_lista_data_ins.HeaderText = "Data utworzenia";
            this.dtg_lista_data_ins.Name = "dtg_lista_data_ins";
            this.dtg_lista_data_ins.ReadOnly = true;
            this.dtg_lista_data_ins.Width = 105;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cmb_filtr_status);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cmb_filtr_pracownik);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dtp_filtr_data_od);
            this.groupBox2.Controls.Add(this.dtp_filtr_data_do);
            this.groupBox2.Controls.Add(this.chb_filtr_data_dok);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(967, 47);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            // 
            // cmb_filtr_status
            // 
            this.cmb_filtr_status.AktywnyMember = "";
            this.cmb_filtr_status.CanWrite = false;
            this.cmb_filtr_status.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_filtr_status.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_filtr_status.DropDownHeight = 108;
            this.cmb_filtr_status.DropDownWidth = 191;
            this.cmb_filtr_status.FormattingEnabled = true;
            this.cmb_filtr_status.IntegralHeight = false;
            this.cmb_filtr_status.Items.AddRange(new object[] {
            "Wszystkie",
            "Robocze",
            "Wysłane"});
            this.cmb_filtr_status.Location = new System.Drawing.Point(414, 17);
            this.cmb_filtr_status.Margin = new System.Windows.Forms.Padding(1);
            this.cmb_filtr_status.Name = "cmb_filtr_status";
            this.cmb_filtr_status.Size = new System.Drawing.Size(139, 22);
            this.cmb_filtr_status.TabIndex = 91;
            this.cmb_filtr_status.WymaganyValue = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(373, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 90;
            this.label3.Text = "Status";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(622, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 89;
            this.label6.Text = "Pracownik";
            // 
            // cmb_filtr_pracownik
            // 
            this.cmb_filtr_pracownik.CanWrite = false;
            this.cmb_filtr_pracownik.DropDownAlligment = System.Drawing.ContentAlignment.BottomRight;
            this.cmb_filtr_pracownik.IntegralHeight = false;
            this.cmb_filtr_pracownik.Location = new System.Drawing.Point(684, 17);
            this.cmb_filtr_pracownik.Name = "cmb_filtr_pracownik";
            this.cmb_filtr_pracownik.Size = new System.Drawing.Size(220, 22);
            this.cmb_filtr_pracownik.TabIndex = 88;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(86, 13);
            this.label20.TabIndex = 72;
            this.label20.Text = "Data utworzenia";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(197, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "-";
            // 
            // dtp_filtr_data_od
            // 
            this.dtp_filtr_data_od.Enabled = false;
            this.dtp_filtr_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_filtr_data_od.Location = new System.Drawing.Point(111, 17);
            this.dtp_filtr_data_od.Name = "dtp_filtr_data_od";
            this.dtp_filtr_data_od.Size = new System.Drawing.Size(81, 21);
            this.dtp_filtr_data_od.TabIndex = 69;
            // 
            // dtp_filtr_data_do
            // 
            this.dtp_filtr_data_do.Enabled = false;
            this.dtp_filtr_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_filtr_data_do.Location = new System.Drawing.Point(213, 17);
            this.dtp_filtr_data_do.Name = "dtp_filtr_data_do";
            this.dtp_filtr_data_do.Size = new System.Drawing.Size(81, 21);
            this.dtp_filtr_data_do.TabIndex = 70;
            // 
            // chb_filtr_data_dok
            // 
            this.chb_filtr_data_dok.AutoSize = true;
            this.chb_filtr_data_dok.BackColor = System.Drawing.SystemColors.Control;
            this.chb_filtr_data_dok.Checked = true;
            this.chb_filtr_data_dok.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_filtr_data_dok.Location = new System.Drawing.Point(94, 21);
            this.chb_filtr_data_dok.Name = "chb_filtr_data_dok";
            this.chb_filtr_data_dok.Size = new System.Drawing.Size(15, 14);
            this.chb_filtr_data_dok.TabIndex = 68;
            this.chb_filtr_data_dok.UseVisualStyleBackColor = true;
            this.chb_filtr_data_dok.CheckedChanged += new System.EventHandler(this.chb_filtr_data_dok_CheckedChanged);
            // 
            // lbl_liczba
            // 
            this.lbl_liczba.Location = new System.Drawing.Point(6, 317);
            this.lbl_liczba.Name = "lbl_liczba";
            this.lbl_liczba.Size = new System.Drawing.Size(180, 13);
            this.lbl_liczba.TabIndex = 44;
            this.lbl_liczba.Text = "( liczba dokumentów : 0)";
            // 
            // grid_filtr_plik_nota
            // 
            this.grid_filtr_plik_nota.AutoSize = true;
            this.grid_filtr_plik_nota.Checked = true;
            this.grid_filtr_plik_nota.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.grid_filtr_plik_nota.DataColumn = "plik_nota";
            this.grid_filtr_plik_nota.Location = new System.Drawing.Point(4, 3);
            this.grid_filtr_plik_nota.Name = "grid_filtr_plik_nota";
            this.grid_filtr_plik_nota.Size = new System.Drawing.Size(15, 14);
            this.grid_filtr_plik_nota.TabIndex = 101;
            this.grid_filtr_plik_nota.ThreeState = true;
            this.grid_filtr_plik_nota.UseVisualStyleBackColor = true;
            // 
            // frm_prc_mail_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            visualColors3.AppColor = System.Drawing.SystemColors.Control;
            visualColors3.GridFirstRow = System.Drawing.Color.Empty;
            visualColors3.GridSecondRow = System.Drawing.Color.Beige;
            visualColors3.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.BackColor = visualColors3.AppColor;
            this.ClientSize = new System.Drawing.Size(994, 607);
            this.Controls.Add(this.groupBox1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", visualColors3, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1010, 646);
            this.Name = "frm_prc_mail_lista";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Lista;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wiadomości e-mail";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista_filtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer
        #endregion Methods
    }
}
