/*
 * Lists the chosen year's PIT declaration packages and, for the selected package, its tax forms,
 * and drives each package through signing, sending to the e-declaration gateway and fetching the
 * UPO receipts, then mailing and printing. Every package action reads its forms from the same
 * stored-procedure list and filters it by state: no refnr means unsent, and a refnr without
 * data_upo means the form is waiting for a receipt. Each write runs inside a SQL transaction on
 * the shared App.SQLConnection. A stored procedure signals failure through a blad value of -100 or
 * lower, with komunikat as the message. After any change the package list is reloaded, and the
 * current selection, the form grid and the toolbar state are all rebuilt from that reload.
 */
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// PIT declarations: packages of the year's tax forms, signed and sent to the e-declaration
    /// gateway, with the official receipts (UPO) fetched back and the printouts of forms and receipts.
    /// </summary>
    public partial class frm_plcpit_paczka_lista : RapidsBiznes.Controls.FormList
    {
        #region Properties

        /// <summary>
        /// The base form reads these handler properties afresh each time, so their result follows
        /// the current selection. dtg_lista_SelectionChanged calls OnTopMenuItemsChanged whenever
        /// the selection moves, so the toolbar picks up the new handlers.
        /// </summary>
        public override System.EventHandler RefreshItemClick
        {
            get
            {
                return new EventHandler(delegate (Object sender, EventArgs e)
                {
                    this.dtg_lista_load();
                });
            }
        }

        /// <summary>
        /// A package id of 0 makes the edit form create a new package for the year shown in
        /// nud_rok.
        /// </summary>
        public override System.EventHandler AddItemClick
        {
            get
            {
                return new EventHandler(delegate (Object sender, EventArgs e)
                {
                    this.dtg_lista_edit(0);
                });
            }
        }

        /// <summary>
        /// A handler is returned only when exactly one package is selected, because paczka_id()
        /// yields 0 otherwise. With no single selection the base form's handler is used.
        /// </summary>
        public override System.EventHandler EditItemClick
        {
            get
            {
                if (this.dtg_lista.SelectedRows.Count == 1)
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_lista_edit(this.paczka_id());
                    });
                }
                return base.EditItemClick;
            }
        }

        public override System.EventHandler DellItemClick
        {
            get
            {
                if (this.dtg_lista.SelectedRows.Count == 1)
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.dtg_lista_dell(this.dtg_lista.SelectedRows[0]);
                    });
                }
                return base.DellItemClick;
            }
        }

        /// <summary>
        /// Preview depends on the form grid having rows, not on a selection. It prints PIT-11 for
        /// the selected forms, or for all of them when none are selected.
        /// </summary>
        public override System.EventHandler PreViewItemClick
        {
            get
            {
                if (this.dtg_pit.Rows.Count > 0)
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.tsmi_pit11_Click(sender, e);
                    });
                }
                return base.PreViewItemClick;
            }
        }

        /// <summary>
        /// Printing opens the cms_drukuj menu of printouts at a point the base form computes from
        /// the clicked item.
        /// </summary>
        public override System.EventHandler PrintItemClick
        {
            get
            {
                if (this.dtg_lista.SelectedRows.Count == 1)
                {
                    return new EventHandler(delegate (Object sender, EventArgs e)
                    {
                        this.cms_drukuj.Show(this.GetPrintContextMenuShowPoint(sender, this.cms_drukuj));
                    });
                }
                return base.PrintItemClick;
            }
        }

        #endregion Properties

        #region Constructors

        public frm_plcpit_paczka_lista()
        {
            InitializeComponent();

            // Automatic column generation is turned off, so only the columns defined in the
            // designer appear and the extra fields returned by the procedures stay hidden.
            this.dtg_lista.AutoGenerateColumns = false;
            this.dtg_pit.AutoGenerateColumns = false;

            // Deklaracje roczne składa się za rok ubiegły
            this.nud_rok.Value = App.BierzacaDataDok.Year - 1;

            // The count label is kept in step with the package grid's rows, using the noun given
            // here.
            this.LinkLabelToDatagridview(this.dtg_lista, this.lbl_liczba, "paczek");
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Application.DoEvents lets the window paint before the possibly slow first query runs.
        /// The first load happens here rather than in the constructor.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();
            this.dtg_lista_load();
        }

        private void nud_rok_ValueChanged(object sender, EventArgs e)
        {
            // The constructor sets nud_rok before the form is visible, which already raises this
            // event. The Visible guard skips that early load and leaves the first load to OnShown.
            if (this.Visible) this.dtg_lista_load();
        }

        private Int64 paczka_id()
        {
            // Returns 0 when no rows or several rows are selected. dtg_pit_load treats 0 as no
            // package, and the edit form treats it as a new package.
            return this.dtg_lista.SelectedRows.Count == 1 ? (Int64)this.dtg_lista.SelectedRows[0].Cells[this.dtg_lista_paczka_id.Index].Value : 0;
        }

        // Zaznaczone deklaracje, a bez zaznaczenia wszystkie deklaracje paczki
        private DDane pit_ids()
        {
            // The rows are ordered by grid index, so the ids follow the grid order, not the order
            // of clicking. For example, selecting row 3 and then row 1 yields row 1's id first and
            // row 3's id second.
            IEnumerable<DataGridViewRow> wiersze = this.dtg_pit.SelectedRows.Count > 0 ? this.dtg_pit.SelectedRows.Cast<DataGridViewRow>() : this.dtg_pit.Rows.Cast<DataGridViewRow>();
            DDane dane = new DDane();
            foreach (DataGridViewRow row in wiersze.OrderBy(r => r.Index))
                dane.Add((Int64)row.Cells[this.dtg_pit_pit_id.Index].Value);
            return dane;
        }

        /// <summary>
        /// Each row's text colour comes from the HTML colour string in the given hidden column, for
        /// example "#FF0000". An empty or null value resets the row to Color.Empty, so the grid's
        /// default colour applies.
        /// </summary>
        private static void koloruj(DataGridView grid, DataGridViewColumn kolor)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                string nazwa = row.Cells[kolor.Index].Value as string;
                row.DefaultCellStyle.ForeColor = String.IsNullOrEmpty(nazwa) ? Color.Empty : ColorTranslator.FromHtml(nazwa);
            }
        }

        #region dtg_lista

        private void dtg_lista_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The selected id is read before rebinding, because replacing the DataSource drops
                // the current selection.
                Int64 paczka_id = this.paczka_id();
                // The year comes from the spinner, cast from decimal; the list is also filtered by
                // the current user's id.
                DataTable dane = PlcPitPaczka.pPlcPitPaczka_lst(App.SQLConnection, null, 0, (Int64)this.nud_rok.Value, 0, 0, 0, PS_Usr.UsrId);
                this.dtg_lista.DataSource = new BindingSource(dane, null);
                koloruj(this.dtg_lista, this.dtg_lista_kolor);
                // Zaznaczenie paczki przetrwa odświeżenie listy
                this.dtg_lista.ClearSelection();
                foreach (DataGridViewRow row in this.dtg_lista.Rows)
                    if ((Int64)row.Cells[this.dtg_lista_paczka_id.Index].Value == paczka_id) row.Selected = true;
                // The handler is called explicitly so the form grid and toolbar follow the
                // restored selection even when no SelectionChanged event fired.
                this.dtg_lista_SelectionChanged(this.dtg_lista, EventArgs.Empty);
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
            this.dtg_pit_load(this.paczka_id());
        }

        private void dtg_lista_edit(Int64 paczka_id)
        {
            // The dialog is disposed by the using block. The IsDisposed check skips the refresh if
            // this form was closed while the dialog was open.
            using (frm_plcpit_paczka_edit okno = new frm_plcpit_paczka_edit(paczka_id, (Int32)this.nud_rok.Value))
            {
                if (okno.ShowDialog(this) == DialogResult.OK && !this.IsDisposed)
                {
                    // Clearing the selection first makes dtg_lista_load capture id 0, so it
                    // restores nothing. The package saved in the dialog, whose id is read from
                    // okno.Paczka_id, is selected afterwards instead; for a new package that is
                    // the id just created.
                    this.dtg_lista.ClearSelection();
                    this.dtg_lista_load();
                    foreach (DataGridViewRow row in this.dtg_lista.Rows)
                        if ((Int64)row.Cells[this.dtg_lista_paczka_id.Index].Value == okno.Paczka_id) row.Selected = true;
                }
            }
        }

        private void dtg_lista_dell(DataGridViewRow row)
        {
            // The prompt names the package from the nazwa column. Any answer other than Yes
            // cancels.
            if (MessageBox.Show(this, "Czy usunąć paczkę '" + row.Cells[this.dtg_lista_nazwa.Index].Value + "' ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SqlTransaction transakcja = null;
            try
            {
                String komunikat = "";
                // blad starts at -255, so if the procedure leaves it unchanged the delete counts
                // as failed and is rolled back.
                Int16 blad = -255;
                this.Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                PlcPitPaczka.pPlcPitPaczka_del(App.SQLConnection, transakcja, 1, (Int64)row.Cells[this.dtg_lista_paczka_id.Index].Value, PS_Usr.Nazwa, ref blad, ref komunikat);
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieoczekiwany błąd podczas usuwania dokumentu !";
                    MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                this.Cursor = Cursors.Default;
                this.dtg_lista_load();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // The rollback is wrapped because transakcja is null if BeginTransaction threw,
                // and may already be finished. Swallowing the rollback error keeps the original
                // exception as the one reported.
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "usuwania dokumentu", ex);
            }
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            // Focus moves to the grid first. A right click then selects the row under the pointer,
            // so the menu acts on that row; a click on the header or empty area (RowIndex -1)
            // keeps the current selection.
            this.dtg_lista.Select();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo trafiony = this.dtg_lista.HitTest(e.X, e.Y);
                if (trafiony.RowIndex >= 0)
                {
                    this.dtg_lista.ClearSelection();
                    this.dtg_lista.Rows[trafiony.RowIndex].Selected = true;
                }

                // The menu starts with the base form's standard items. The package actions are
                // added only for a single selected package, and the separator only when standard
                // items exist.
                ContextMenuStrip menu = base.PrepareContextMenu();
                if (this.dtg_lista.SelectedRows.Count == 1)
                {
                    if (menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                    menu.Items.Add("Podpisz deklaracje", null, delegate { this.paczka_podpisz(); });
                    menu.Items.Add("Wyślij do e-Deklaracji", null, delegate { this.paczka_wyslij(); });
                    menu.Items.Add("Pobierz UPO", null, delegate { this.paczka_upo(); });
                    // E-mail needs the mail licence feature, as the time-record mailing does
                    if (App.License.FunkcPrcMail)
                        menu.Items.Add("Wyślij PIT-y e-mailem", null, delegate { this.paczka_mail(); });
                }
                menu.Show(this.dtg_lista, e.Location);
            }
        }

        private void dtg_lista_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo trafiony = this.dtg_lista.HitTest(e.X, e.Y);
            // Only a double click over a data row opens the editor. EditItemClick is checked for
            // null because the base handler may be absent.
            if (trafiony.RowIndex >= 0 && this.EditItemClick != null)
                this.EditItemClick(this, e);
        }

        // Deklaracje paczki jeszcze nie przyjęte przez bramkę
        private DataRow[] niewyslane(Int64 paczka_id)
        {
            // The forms are read without a transaction, and the current user's id is passed as the
            // last filter. The filter runs on the client, over the package's whole form list.
            return PlcPitPaczka.pPlcPitPaczka_lst_pit(App.SQLConnection, null, 0, 0, paczka_id, 0, 0, 0, PS_Usr.UsrId).Rows.Cast<DataRow>()
                .Where(r => r.IsNull("refnr")).ToArray();
        }

        /// <summary>
        /// Signs the package's unsent forms: the signed XML is the form with a Podpis element naming
        /// the signing user and the SHA-256 digest of the form's XML, which is also the signature kept.
        /// </summary>
        private void paczka_podpisz()
        {
            Int64 paczka_id = this.paczka_id();
            SqlTransaction transakcja = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                String komunikat = "";
                // blad starts at 0 here, unlike delete, so a package with no unsent forms commits
                // an empty transaction.
                Int16 blad = 0;
                // The unsent forms are read before the transaction opens. All forms are then
                // signed in one transaction: the first procedure failure stops the loop and rolls
                // back every signature, so a package is never left partly signed.
                DataRow[] deklaracje = this.niewyslane(paczka_id);
                transakcja = App.SQLConnection.BeginTransaction();
                foreach (DataRow r in deklaracje)
                {
                    String danexml = r["danexml"].ToString();
                    String podpis;
                    using (SHA256 sha = SHA256.Create())
                        podpis = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(danexml)));
                    XElement xml = XElement.Parse(danexml);
                    xml.Add(new XElement("Podpis", new XElement("Podpisujacy", PS_Usr.Nazwa), new XElement("SkrotDokumentu", podpis)));
                    // DisableFormatting stores the signed XML without added indentation, so the
                    // original content keeps its whitespace.
                    PlcPitPaczka.pPlcPitPaczkaPodpis(App.SQLConnection, transakcja, paczka_id, (Int64)r["pit_id"], xml.ToString(SaveOptions.DisableFormatting), PS_Usr.Nazwa, podpis, ref blad, ref komunikat);
                    if (blad <= -100) break;
                }
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas podpisywania deklaracji !";
                    MessageBox.Show(this, komunikat, "Podpis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                this.Cursor = Cursors.Default;
                this.dtg_lista_load();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "podpisywania deklaracji", ex);
            }
        }

        // Wysłanie niewysłanych deklaracji paczki (podpisanych, a bez podpisu samej deklaracji);
        // odpowiedź bramki zapisuje się przy każdej deklaracji osobno
        private void paczka_wyslij()
        {
            Int64 paczka_id = this.paczka_id();
            List<String> odrzucone = new List<String>();
            // Each form is sent before its transaction begins, so the transaction never stays open
            // during a gateway call. Each form also commits on its own, so forms already recorded
            // stay recorded if a later one fails.
            EDeklaracjeKlient bramka = new EDeklaracjeKlient();
            this.Cursor = Cursors.WaitCursor;
            foreach (DataRow r in this.niewyslane(paczka_id))
            {
                SqlTransaction transakcja = null;
                try
                {
                    String komunikat = "";
                    Int16 blad = -255;
                    // The signed XML is sent when present, and the plain form XML otherwise.
                    EDeklaracjeKlient.Odpowiedz odp = bramka.Wyslij(r.IsNull("danexml_podpis") ? r["danexml"].ToString() : r["danexml_podpis"].ToString());
                    transakcja = App.SQLConnection.BeginTransaction();
                    PlcPitPaczka.pPlcPitPaczkaWyslij(App.SQLConnection, transakcja, paczka_id, (Int64)r["pit_id"], odp.Refnr, odp.Status, odp.Opis, PS_Usr.Nazwa, false, ref blad, ref komunikat);
                    // A procedure failure rolls back only this form's record. The form is listed
                    // as rejected with the procedure's message, and sending continues with the
                    // next form.
                    if (blad <= -100)
                    {
                        transakcja.Rollback();
                        odrzucone.Add(r["symbol"] + " " + r["pracownik"] + ": " + komunikat);
                        continue;
                    }
                    transakcja.Commit();
                    // The gateway's response is committed even when its status is 400 or above,
                    // which counts as a rejection. The form is then also listed with the gateway's
                    // description.
                    if (odp.Status >= 400) odrzucone.Add(r["symbol"] + " " + r["pracownik"] + ": " + odp.Opis);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try { transakcja.Rollback(); }
                    catch { }
                    App.OnError(this, "wysyłania deklaracji", ex);
                    // An exception is reported once and stops the remaining forms, which stay
                    // unsent for a later attempt.
                    break;
                }
            }
            this.Cursor = Cursors.Default;
            if (odrzucone.Count > 0)
                MessageBox.Show(this, "Deklaracje odrzucone:" + Environment.NewLine + String.Join(Environment.NewLine, odrzucone), "Wysyłanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // The list is reloaded in every case, so forms that were sent show their new state and
            // colour.
            this.dtg_lista_load();
        }

        // Pobranie statusu i UPO wysłanych deklaracji paczki, które jeszcze nie mają UPO
        private void paczka_upo()
        {
            Int64 paczka_id = this.paczka_id();
            EDeklaracjeKlient bramka = new EDeklaracjeKlient();
            SqlTransaction transakcja = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                String komunikat = "";
                Int16 blad = 0;
                // The forms chosen are those sent (refnr present) that have no receipt date yet.
                // Forms already holding a UPO are never fetched again.
                DataRow[] wyslane = PlcPitPaczka.pPlcPitPaczka_lst_pit(App.SQLConnection, null, 0, 0, paczka_id, 0, 0, 0, PS_Usr.UsrId).Rows.Cast<DataRow>()
                    .Where(r => !r.IsNull("refnr") && r.IsNull("data_upo")).ToArray();
                transakcja = App.SQLConnection.BeginTransaction();
                foreach (DataRow r in wyslane)
                {
                    String refnr = r["refnr"].ToString();
                    EDeklaracjeKlient.Odpowiedz status = bramka.Status(refnr);
                    // The receipt is downloaded only when the status is 200. Otherwise the status
                    // and description are stored with an empty UPO and a null date. For example,
                    // status 200 stores the UPO dated now, while status 300 stores only the
                    // status.
                    String upo = status.Status == 200 ? bramka.Upo(refnr) : "";
                    PlcPitPaczka.pPlcPitPaczkaGetUPO(App.SQLConnection, transakcja, refnr, status.Status, status.Opis, upo,
                        upo != "" ? DateTime.Now : (DateTime?)null, PS_Usr.Nazwa, ref blad, ref komunikat);
                    // All status updates share one transaction, which stays open across the
                    // gateway calls. A procedure failure on any form discards the updates for the
                    // whole package.
                    if (blad <= -100) break;
                }
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    this.Cursor = Cursors.Default;
                    if (String.IsNullOrEmpty(komunikat)) komunikat = "Wystąpił nieznany błąd podczas pobierania UPO !";
                    MessageBox.Show(this, komunikat, "UPO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transakcja.Commit();
                this.Cursor = Cursors.Default;
                this.dtg_lista_load();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "pobierania UPO", ex);
            }
        }

        // The e-mail mailing of the package's PITs, each employee's in an encrypted PDF attachment
        private void paczka_mail()
        {
            // The mail-creation window opens as an MDI child, owned by this form, for the selected
            // package's id. The PIT attachments are built there.
            App.OknoGlowne.ShowMdiChildForm<frm_prc_mail_create>(new frm_prc_mail_create(0, 0, 0, null, this.paczka_id()), this);
        }

        #endregion dtg_lista

        #region dtg_pit

        private void dtg_pit_load(Int64 paczka_id)
        {
            try
            {
                // With no single package selected, the form grid is unbound and left empty.
                if (paczka_id == 0)
                {
                    this.dtg_pit.DataSource = null;
                    return;
                }
                DataTable dane = PlcPitPaczka.pPlcPitPaczka_lst_pit(App.SQLConnection, null, 0, 0, paczka_id, 0, 0, 0, PS_Usr.UsrId);
                this.dtg_pit.DataSource = new BindingSource(dane, null);
                koloruj(this.dtg_pit, this.dtg_pit_kolor);
                // Clearing the default first-row selection makes pit_ids() cover all forms until
                // the user picks some.
                this.dtg_pit.ClearSelection();
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania deklaracji", ex);
            }
        }

        #endregion dtg_pit

        #region Drukowanie

        private void tsmi_pit11_Click(object sender, EventArgs e)
        {
            // PIT-11 forms are printed for the ids from pit_ids(), in grid order.
            this.Drukuj(sender, e, new WdrPIT_11(this, pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT11, this.pit_ids()));
        }

        private void tsmi_pit11_zb_Click(object sender, EventArgs e)
        {
            // The summary printout always takes every row of the form grid, regardless of
            // selection.
            this.Drukuj(sender, e, new WdrPIT_11_zb(this, this.dtg_pit.Rows));
        }

        private void tsmi_upo_Click(object sender, EventArgs e)
        {
            // UPO receipts are printed for the same selected-or-all set of forms.
            this.Drukuj(sender, e, new WdrPIT_UPO(this, this.pit_ids()));
        }

        private void tsmi_lista_Click(object sender, EventArgs e)
        {
            // The package list printout is built from the package id; with none or several
            // packages selected, the id is 0.
            this.Drukuj(sender, e, new WdrPlcPitLista(this, this.paczka_id()));
        }

        #endregion Drukowanie

        #endregion Methods
    }
}
