/*
 * Runs a three-level register of civil-law contracts: selecting exactly one contract loads its
 * settlements, and selecting exactly one settlement loads that settlement's posting lines, while
 * any other selection count clears the level below. The inherited toolbar actions are built fresh
 * on every read, from which grid has focus and how many rows are selected, so each focus or
 * selection change calls OnTopMenuItemsChanged. Editors open as MDI children while this form is
 * disabled, and on OK only the row whose id they return is reloaded. Every database change runs in
 * its own transaction on App.SQLConnection: a returned code of -100 or below rolls back and shows
 * an error, and any other code commits and shows the optional message as information.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// The register of civil-law contracts (UCP) of all persons: contracts, their settlements and
    /// the posting of the selected settlement.
    /// </summary>
    public partial class frm_umowa_ucp_lista : BaseForm
    {
        // The settlement whose posting "Kopiuj dekretację" remembered; 0 until then.
        private long _umowa_roz_id_copy = 0;

        public frm_umowa_ucp_lista()
        {
            InitializeComponent();
            // Only the designer columns are used, and every read goes through their Index, for
            // example dtg_ucp_umowa_id.Index, so generated columns would add nothing the code
            // looks at.
            dtg_ucp.AutoGenerateColumns = false;
            dtg_rozliczenia.AutoGenerateColumns = false;
            dtg_ucp_roz_dek.AutoGenerateColumns = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The shown form is painted before the blocking database calls below start.
            Application.DoEvents();

            // Periods must be loaded first, because dtg_ucp_load reads cmb_okres.SelectedValue
            // when chb_okres is checked.
            cmb_okres_load();
            dtg_ucp_load(0);
        }

        #region Menu

        public override EventHandler RefreshItemClick
        {
            // Id 0 makes dtg_ucp_load rebind the whole list instead of merging one row.
            get { return delegate { dtg_ucp_load(0); }; }
        }

        public override EventHandler AddItemClick
        {
            get
            {
                // A new contract picks its person in the editor; a new settlement belongs to the
                // selected contract.
                if (dtg_ucp.Focused)
                    return delegate
                    {
                        EdytujUmowaUCP(null, 0, false);
                    };
                // A settlement needs exactly one selected contract, because EdytujUmowaUCPRoz
                // reads dtg_ucp.SelectedRows[0] for the contract data it passes to the editor.
                if (dtg_rozliczenia.Focused && dtg_ucp.SelectedRows.Count == 1)
                    return delegate { EdytujUmowaUCPRoz(null, false); };
                // A posting line needs exactly one selected settlement, because
                // dtg_ucp_roz_dek_edit reads dtg_rozliczenia.SelectedRows[0].
                if (dtg_ucp_roz_dek.Focused && dtg_rozliczenia.SelectedRows.Count == 1)
                    return delegate { dtg_ucp_roz_dek_edit(null); };
                return null;
            }
        }

        public override EventHandler EditItemClick
        {
            get
            {
                // A settlement is editable only when its czy_edit cell is true. Otherwise this
                // getter returns null, since the other branches need a different focused grid, and
                // a double-click on that row then falls back to preview.
                if (dtg_rozliczenia.Focused && dtg_rozliczenia.SelectedRows.Count == 1 && dtg_ucp.SelectedRows.Count == 1 && (bool)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_czy_edit.Index].Value)
                    return delegate { EdytujUmowaUCPRoz(dtg_rozliczenia.SelectedRows[0], false); };
                // The contract's person id goes to the editor along with the row, so an existing
                // contract stays with its person.
                if (dtg_ucp.Focused && dtg_ucp.SelectedRows.Count == 1)
                    return delegate { EdytujUmowaUCP(dtg_ucp.SelectedRows[0], (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_pracownik_id.Index].Value, false); };
                if (dtg_ucp_roz_dek.Focused && dtg_ucp_roz_dek.SelectedRows.Count == 1 && dtg_rozliczenia.SelectedRows.Count == 1)
                    return delegate { dtg_ucp_roz_dek_edit(dtg_ucp_roz_dek.SelectedRows[0]); };
                return null;
            }
        }

        public override EventHandler PreViewItemClick
        {
            get
            {
                // Preview needs no czy_edit check, so settlements that cannot be edited can still
                // be opened read-only. Posting lines have no preview branch.
                if (dtg_rozliczenia.Focused && dtg_rozliczenia.SelectedRows.Count == 1 && dtg_ucp.SelectedRows.Count == 1)
                    return delegate { EdytujUmowaUCPRoz(dtg_rozliczenia.SelectedRows[0], true); };
                if (dtg_ucp.Focused && dtg_ucp.SelectedRows.Count == 1)
                    return delegate { EdytujUmowaUCP(dtg_ucp.SelectedRows[0], (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_pracownik_id.Index].Value, true); };
                return null;
            }
        }

        public override EventHandler DellItemClick
        {
            get
            {
                // No confirmation is asked here, because each delete method asks its own question
                // before touching the database.
                if (dtg_ucp.Focused && dtg_ucp.SelectedRows.Count == 1)
                    return delegate { UsunUmowaUCP(dtg_ucp.SelectedRows[0]); };
                if (dtg_rozliczenia.Focused && dtg_rozliczenia.SelectedRows.Count == 1)
                    return delegate { UsunUmowaUCPRoz(dtg_rozliczenia.SelectedRows[0]); };
                if (dtg_ucp_roz_dek.Focused && dtg_ucp_roz_dek.SelectedRows.Count == 1)
                    return delegate { dtg_ucp_roz_dek_dell(dtg_ucp_roz_dek.SelectedRows[0]); };
                return null;
            }
        }

        public override bool CanClose { get { return true; } }

        /// <summary>
        /// Closes the draft settlements of the period chosen above the list, of the selected
        /// contracts (of all contracts when none is selected).
        /// </summary>
        public override EventHandler CloseItemClick
        {
            get
            {
                // Closing is offered only when the period combo holds a long id, so an empty or
                // unloaded combo gives no action.
                if (!(cmb_okres.SelectedValue is long))
                    return null;
                return delegate
                {
                    if (MessageBox.Show(this, "Czy zamknąć rozliczenia okresu " + cmb_okres.Text + " ?", "Zamknięcie rozliczeń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;

                    DDane umowy = new DDane();
                    // An empty list is passed on as is when no contract is selected.
                    foreach (DataGridViewRow row in dtg_ucp.SelectedRows)
                        umowy.Add((long)row.Cells[dtg_ucp_umowa_id.Index].Value);

                    SqlTransaction trans = null;
                    try
                    {
                        // ret starts at -255, which is below the -100 threshold, so unless the
                        // call sets it, the result counts as a failure and is rolled back.
                        string msg = ""; short ret = -255;
                        Cursor = Cursors.WaitCursor;
                        trans = App.SQLConnection.BeginTransaction();
                        PrcUmowaUcpRoz.pPrcUmowaUCPRozClose(App.SQLConnection, trans, umowy, (long)cmb_okres.SelectedValue, 0, PS_Usr.Nazwa, ref ret, ref msg);
                        Cursor = Cursors.Default;
                        if (ret <= -100)
                        {
                            trans.Rollback();
                            MessageBox.Show(this, string.IsNullOrEmpty(msg) ? "Wystąpił nieoczekiwany błąd podczas zamykania rozliczeń !" : msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        trans.Commit();
                        if (!string.IsNullOrEmpty(msg))
                            MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Running the selection handler again reloads the settlements of the
                        // single selected contract, so their changed state and colouring show.
                        // With zero or many contracts selected, it clears the settlements instead.
                        dtg_ucp_SelectionChanged(dtg_ucp, EventArgs.Empty);
                    }
                    catch (Exception ex)
                    {
                        Cursor = Cursors.Default;
                        // trans is still null if BeginTransaction itself threw, and the empty
                        // catch swallows the failed rollback in that case.
                        try { trans.Rollback(); }
                        catch { }
                        App.OnError(this, "zamykania rozliczeń", ex);
                    }
                };
            }
        }

        public override EventHandler PrintItemClick
        {
            get
            {
                // Both print menus work on exactly one contract, whichever of the two upper grids
                // has focus.
                if ((dtg_ucp.Focused || dtg_rozliczenia.Focused) && dtg_ucp.SelectedRows.Count == 1)
                    return (sender, e) =>
                    {
                        ContextMenuStrip menu = PrintMenu();
                        // The menu is built at click time, so its items match the grid that has
                        // focus at that moment.
                        menu.Show(GetPrintContextMenuShowPoint(sender, menu));
                    };
                return null;
            }
        }

        /// <summary>
        /// The printouts of the selected contract (contract grid focused) or of its selected
        /// settlements (settlement grid focused).
        /// </summary>
        private ContextMenuStrip PrintMenu()
        {
            // The person and contract ids are read once, when the menu is built.
            // WybraneRozliczenia() inside the lambdas runs only when an item is clicked, so it
            // uses the settlements selected at that time.
            long pracownik_id = (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_pracownik_id.Index].Value;
            long umowa_id = (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_id.Index].Value;
            ContextMenuStrip menu = new ContextMenuStrip();
            if (!dtg_rozliczenia.Focused)
            {
                menu.Items.Add("Dane umowy cywilno-prawnej", Images.Print, (ss, ee) =>
                {
                    Drukuj(ss, ee, new WdrPrcUCP(this, pracownik_id, umowa_id, 0, WdrPrcUCP.WdrTyp.UmowaDane, WybraneRozliczenia()));
                });
                menu.Items.Add("Umowa cywilno-prawna", Images.Print, (ss, ee) =>
                {
                    // Contract type 202 is a contract for a specific work, any other a mandate contract.
                    var typ = (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_typ_id.Index].Value == 202 ? WdrPrcUCP.WdrTyp.UmowaODzielo : WdrPrcUCP.WdrTyp.UmowaZlecenie;
                    Drukuj(ss, ee, new WdrPrcUCP(this, pracownik_id, umowa_id, 0, typ, WybraneRozliczenia()));
                });
                return menu;
            }
            // With the settlement grid focused, the settlement printout receives every selected
            // settlement id, so it can cover several rows at once.
            menu.Items.Add("Rozliczenie", Images.Print, (ss, ee) =>
            {
                Drukuj(ss, ee, new WdrPrcUCP(this, pracownik_id, umowa_id, 0, WdrPrcUCP.WdrTyp.Rozliczenie, WybraneRozliczenia()));
            });
            // A bill is printed for one settlement; printing it stamps the settlement's print date.
            if (dtg_rozliczenia.SelectedRows.Count == 1)
            {
                long umowa_roz_id = (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value;
                menu.Items.Add("Rachunek", Images.Print, (ss, ee) =>
                {
                    Drukuj(ss, ee, new WdrPrcUCP(this, pracownik_id, umowa_id, umowa_roz_id, WdrPrcUCP.WdrTyp.Rachunek, WybraneRozliczenia()));
                    // Only the printed settlement's row is reloaded, by its id, so the grid shows
                    // what printing changed without losing the current list.
                    dtg_rozliczenia_load(0, umowa_roz_id);
                });
            }
            return menu;
        }

        private DDane WybraneRozliczenia()
        {
            // The ids are collected in SelectedRows order. The list is empty when nothing is
            // selected or the grid has no data.
            DDane umowa_roz_ids = new DDane();
            foreach (DataGridViewRow row in dtg_rozliczenia.SelectedRows)
                umowa_roz_ids.Add((long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value);
            return umowa_roz_ids;
        }

        #endregion

        #region Umowy

        private void cmb_okres_load()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // A null transaction is passed, so the periods are read outside any transaction.
                App.ComboLoad(App.SQLConnection, null, cmb_okres);
                // The combo starts on the current period.
                cmb_okres.SelectedValue = App.OkresBierzacy.Okres_id;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania okresów", ex);
            }
        }

        /// <summary>
        /// umowa_id 0 reloads the whole list (only the contracts in force in the chosen period when
        /// the box is checked); another id adds or refreshes that contract's row.
        /// </summary>
        private void dtg_ucp_load(long umowa_id)
        {
            // The okres_id trace: with the box checked and period 5 chosen, only contracts of
            // period 5 are listed. With the box unchecked, or with no period chosen, okres_id is
            // 0.
            Cursor = Cursors.WaitCursor;
            try
            {
                long okres_id = chb_okres.Checked && cmb_okres.SelectedValue is long ? (long)cmb_okres.SelectedValue : 0;
                var dt = PrcUmowaUcp.pPrcUmowaUCP_lst(App.SQLConnection, null, umowa_id, 0, okres_id, PS_Usr.UsrId);
                if (umowa_id == 0)
                    dtg_ucp.DataSource = dt;
                else
                {
                    // With an id, only that contract's result is merged into the existing grid.
                    // UsunUmowaUCP also calls this with the id of the contract it has just
                    // deleted.
                    AppUtils.AddDellDataRowToDataGridView(dtg_ucp, dtg_ucp_umowa_id, umowa_id, dt, false);
                    // The merge can change the selected contract, so the settlements are reloaded
                    // to follow it. The handler ignores the null event args.
                    dtg_ucp_SelectionChanged(dtg_ucp, null);
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania umów cywilno-prawnych", ex);
            }
        }

        private void EdytujUmowaUCP(DataGridViewRow row, long pracownik_id, bool czy_podglad)
        {
            // A null row gives umowa_id 0, which opens the editor for a new contract, and
            // AddItemClick then passes person id 0 as well.
            long umowa_id = row == null ? 0 : (long)row.Cells[dtg_ucp_umowa_id.Index].Value;
            var oknoEdit = App.OknoGlowne.ShowMdiChildForm(new frm_umowa_ucp_edit(pracownik_id, umowa_id, czy_podglad), this);
            // This handler is the only place that enables the form again, so it is attached right
            // after the editor is shown.
            oknoEdit.FormClosed += (sender, e) =>
            {
                Enabled = true;
                // IsDisposed guards the reload in case this list was closed while the editor was
                // still open.
                if (!IsDisposed && oknoEdit.DialogResult == DialogResult.OK)
                    dtg_ucp_load(oknoEdit.Umowa_id);
            };
            // The form is disabled so no second editor can be opened from it while this one is
            // open.
            Enabled = false;
        }

        private void UsunUmowaUCP(DataGridViewRow row)
        {
            if (MessageBox.Show(this, "Czy usunąć umowę " + row.Cells[dtg_ucp_symbol.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SqlTransaction transaction = null;
            try
            {
                string error_msg = "";
                short error_num = -255;
                Cursor = Cursors.WaitCursor;
                transaction = App.SQLConnection.BeginTransaction();
                // The contract symbol is sent along with the person and contract ids. error_num
                // starts at -255 so that an unset code counts as a failure.
                PrcUmowaUcp.pPrcUmowaUCP_del(App.SQLConnection, transaction, 0, (long)row.Cells[dtg_ucp_pracownik_id.Index].Value, (long)row.Cells[dtg_ucp_umowa_id.Index].Value, row.Cells[dtg_ucp_symbol.Index].Value.ToString(), PS_Usr.UsrId, PS_Usr.Nazwa, ref error_num, ref error_msg);
                Cursor = Cursors.Default;
                if (error_num <= -100)
                {
                    transaction.Rollback();
                    MessageBox.Show(this, string.IsNullOrEmpty(error_msg) ? "Wystąpił nieoczekiwany błąd podczas usuwania umowy !" : error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transaction.Commit();
                // A code above -100 can still come with a message, and it is shown as information
                // after the commit.
                if (!string.IsNullOrEmpty(error_msg))
                    MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The row's cells are still readable after the delete, and that id is handed to
                // the row merge in dtg_ucp_load.
                dtg_ucp_load((long)row.Cells[dtg_ucp_umowa_id.Index].Value);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                try { transaction.Rollback(); }
                catch { }
                App.OnError(this, "usuwania umowy", ex);
            }
        }

        private void dtg_ucp_SelectionChanged(object sender, EventArgs e)
        {
            // Settlements load only for exactly one selected contract. Selecting none or several
            // clears the grid, and its posting lines follow.
            if (dtg_ucp.SelectedRows.Count == 1)
                dtg_rozliczenia_load((long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_umowa_id.Index].Value, 0);
            else
                dtg_rozliczenia_load(0, 0);
            OnTopMenuItemsChanged();
        }

        private void dtg_ucp_MouseClick(object sender, MouseEventArgs e)
        {
            // Focus is set first, so the Focused-based menu getters and PrepareContextMenu see
            // this grid.
            dtg_ucp.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo HTI = dtg_ucp.HitTest(e.X, e.Y);
                if (HTI.RowIndex >= 0)
                {
                    // Right-clicking a row outside the selection replaces the selection, while
                    // right-clicking inside a multi-row selection keeps it. A click below the rows
                    // leaves the selection unchanged.
                    if (!dtg_ucp.Rows[HTI.RowIndex].Selected)
                        dtg_ucp.ClearSelection();
                    dtg_ucp.Rows[HTI.RowIndex].Selected = true;
                }

                var Conmenu = PrepareContextMenu();
                // The insurance registration entry is added only for a single selected contract,
                // because it reads SelectedRows[0] when clicked.
                if (dtg_ucp.SelectedRows.Count == 1)
                {
                    if (Conmenu.Items.Count > 0) Conmenu.Items.Add(new ToolStripSeparator());
                    Conmenu.Items.Add("Zgłoszenie do ubezpieczeń (ZUA)", null, (ss, ee) => dtg_ucp_zua(dtg_ucp.SelectedRows[0]));
                }
                Conmenu.Show(dtg_ucp, e.Location);
            }
        }

        /// <summary>
        /// Registers the contract's person for insurance under this contract, with the insurances
        /// checked when the contract carries social insurance.
        /// </summary>
        private void dtg_ucp_zua(DataGridViewRow row)
        {
            // The person, contract symbol, social-insurance flag and contract start date are all
            // read from the row. The editor is opened without disabling this form, and nothing
            // here is reloaded after it closes.
            var okno = new frm_zus_zua_edit((long)row.Cells[dtg_ucp_pracownik_id.Index].Value, row.Cells[dtg_ucp_pracownik.Index].Value.ToString(),
                (long)row.Cells[dtg_ucp_umowa_id.Index].Value, row.Cells[dtg_ucp_symbol.Index].Value.ToString(), 0, (bool)row.Cells[dtg_ucp_czy_ubspol.Index].Value,
                (DateTime)row.Cells[dtg_ucp_umowa_od.Index].Value);
            App.OknoGlowne.ShowMdiChildForm(okno, this);
        }

        private void dtg_ucp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_ucp.Focus();
            // A double-click on a contract opens its editor. Because EditItemClick exists for any
            // single selected contract, preview is never reached from this grid.
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        private void dtg_Enter(object sender, EventArgs e)
        {
            // Shared by the grids, so that moving focus between them rebuilds the focus-based
            // toolbar actions.
            OnTopMenuItemsChanged();
        }

        private void dtg_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            VisualSettings.ExtendedGridRowPrePaint(sender, e);
        }

        private void chb_okres_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the period filter reloads the whole contract list, and the settlements are
            // then driven by the new selection.
            dtg_ucp_load(0);
        }

        #endregion

        #region Rozliczenia

        private void dtg_rozliczenia_load(long umowa_id, long umowa_roz_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Three modes: both ids 0 clears the grid, a contract id alone binds all of its
                // settlements, and a settlement id merges only that row.
                if (umowa_id == 0 && umowa_roz_id == 0)
                    dtg_rozliczenia.DataSource = null;
                else
                {
                    var dt = PrcUmowaUcpRoz.pPrcUmowaUCPRoz_lst(App.SQLConnection, null, umowa_roz_id, umowa_id);
                    if (umowa_roz_id == 0)
                        dtg_rozliczenia.DataSource = dt;
                    else
                    {
                        AppUtils.AddDellDataRowToDataGridView(dtg_rozliczenia, dtg_rozliczenia_umowa_roz_id, umowa_roz_id, dt, false);
                        // After a single-row merge the selected settlement may have changed, so
                        // its posting lines are reloaded through the selection handler.
                        dtg_rozliczenia_SelectionChanged(dtg_rozliczenia, null);
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania rozliczeń", ex);
            }
        }

        /// <summary>
        /// The settlement editor takes the contract's data from the selected contract row; a null
        /// row adds a settlement.
        /// </summary>
        private void EdytujUmowaUCPRoz(DataGridViewRow row, bool czy_podglad)
        {
            // The contract row comes from the contract grid. Every caller has checked that exactly
            // one contract is selected.
            DataGridViewRow umowa = dtg_ucp.SelectedRows[0];
            long umowa_roz_id = row == null ? 0 : (long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value;
            var oknoEdit = App.OknoGlowne.ShowMdiChildForm(new frm_umowa_ucp_roz_edit((long)umowa.Cells[dtg_ucp_umowa_id.Index].Value, umowa_roz_id,
                umowa.Cells[dtg_ucp_symbol.Index].Value.ToString(), (long)umowa.Cells[dtg_ucp_umowa_typ_id.Index].Value,
                umowa.Cells[dtg_ucp_umowa.Index].Value.ToString(), umowa.Cells[dtg_ucp_pracownik.Index].Value.ToString(),
                umowa.Cells[dtg_ucp_wyplata_id.Index].Value is long ? (long)umowa.Cells[dtg_ucp_wyplata_id.Index].Value : 0,
                umowa.Cells[dtg_ucp_komorka_id.Index].Value is long ? (long)umowa.Cells[dtg_ucp_komorka_id.Index].Value : 0,
                umowa.Cells[dtg_ucp_opis.Index].Value.ToString(), (decimal)umowa.Cells[dtg_ucp_kwota.Index].Value, czy_podglad), this);
            oknoEdit.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && oknoEdit.DialogResult == DialogResult.OK)
                    dtg_rozliczenia_load(0, oknoEdit.Umowa_roz_id);
            };
            Enabled = false;
        }

        private void UsunUmowaUCPRoz(DataGridViewRow row)
        {
            if (MessageBox.Show(this, "Czy usunąć rozliczenie " + row.Cells[dtg_rozliczenia_rachunek.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SqlTransaction transaction = null;
            try
            {
                string error_msg = "";
                short error_num = -255;
                Cursor = Cursors.WaitCursor;
                transaction = App.SQLConnection.BeginTransaction();
                // The settlement is identified by its id and its bill text, and the bill text also
                // names it in the confirmation above.
                PrcUmowaUcpRoz.pPrcUmowaUCPRoz_del(App.SQLConnection, transaction, 0, (long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value, row.Cells[dtg_rozliczenia_rachunek.Index].Value.ToString(), PS_Usr.UsrId, PS_Usr.Nazwa, ref error_num, ref error_msg);
                Cursor = Cursors.Default;
                if (error_num <= -100)
                {
                    transaction.Rollback();
                    MessageBox.Show(this, string.IsNullOrEmpty(error_msg) ? "Wystąpił nieoczekiwany błąd podczas usuwania rozliczenia !" : error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                transaction.Commit();
                if (!string.IsNullOrEmpty(error_msg))
                    MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The deleted settlement's id goes to the single-row merge, the same way the
                // contract delete reloads.
                dtg_rozliczenia_load(0, (long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                try { transaction.Rollback(); }
                catch { }
                App.OnError(this, "usuwania rozliczenia", ex);
            }
        }

        private void dtg_rozliczenia_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Draft settlements are green.
            foreach (DataGridViewRow item in dtg_rozliczenia.Rows)
            {
                // The colour is set after each binding, and it is applied to the selection colour
                // too, so a selected draft row stays green. Color.Empty returns other rows to the
                // grid's default colour.
                var color = (bool)item.Cells[dtg_rozliczenia_czy_roboczy.Index].Value ? Color.Green : Color.Empty;
                item.DefaultCellStyle.ForeColor = color;
                item.DefaultCellStyle.SelectionForeColor = color;
            }
        }

        private void dtg_rozliczenia_SelectionChanged(object sender, EventArgs e)
        {
            // The toolbar is refreshed first. Then posting lines load for exactly one selected
            // settlement, and id 0 clears them otherwise.
            OnTopMenuItemsChanged();
            dtg_ucp_roz_dek_load(dtg_rozliczenia.SelectedRows.Count == 1 ? (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value : 0);
        }

        private void dtg_rozliczenia_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_rozliczenia.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo HTI = dtg_rozliczenia.HitTest(e.X, e.Y);
                if (HTI.RowIndex >= 0)
                {
                    if (!dtg_rozliczenia.Rows[HTI.RowIndex].Selected)
                        dtg_rozliczenia.ClearSelection();
                    dtg_rozliczenia.Rows[HTI.RowIndex].Selected = true;
                }
                // The menu is built after the selection is adjusted, so its single-row items see
                // the row that was right-clicked.
                dtg_rozliczenia_menu().Show(dtg_rozliczenia, e.Location);
            }
        }

        /// <summary>The context menu of the settlements: bill preview, posting copy/paste/delete, bill number, transfer.</summary>
        private ContextMenuStrip dtg_rozliczenia_menu()
        {
            var Conmenu = PrepareContextMenu();
            // Unless exactly one settlement is selected, only the common items from
            // PrepareContextMenu are offered.
            if (dtg_rozliczenia.SelectedRows.Count != 1)
                return Conmenu;
            DataGridViewRow row = dtg_rozliczenia.SelectedRows[0];
            // The row and its id are captured when the menu is built, so each item acts on the
            // settlement that was right-clicked.
            long umowa_roz_id = (long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value;

            if (Conmenu.Items.Count > 0) Conmenu.Items.Add(new ToolStripSeparator());
            Conmenu.Items.Add("Podgląd rozliczenia", RapidsBiznes.Properties.Resources.Text_preview, (ss, ee) =>
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    var tekst = "";
                    // The person id comes from the selected contract row. Settlements are listed
                    // only while exactly one contract is selected.
                    PrcUmowaUcpRoz.pPrcUmowaUCPRozRach(App.SQLConnection, null, (long)dtg_ucp.SelectedRows[0].Cells[dtg_ucp_pracownik_id.Index].Value,
                        (long)row.Cells[dtg_rozliczenia_umowa_id.Index].Value, umowa_roz_id, ref tekst);
                    Cursor = Cursors.Default;
                    using (frm_tekst frm = new frm_tekst("Rozliczenie umowy", tekst, 8000, true))
                    {
                        frm.Width = 400;
                        frm.Height = 400;
                        // A fixed-width font keeps the columns of the returned text aligned.
                        frm.Font = new Font("Consolas", 10);
                        frm.ShowDialog(this);
                    }
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    App.OnError(this, "generowania podglądu rozliczenia", ex);
                }
            });

            Conmenu.Items.Add(new ToolStripSeparator());
            Conmenu.Items.Add("Kopiuj dekretację", RapidsBiznes.Properties.Resources.Copy, (ss, ee) =>
            {
                // Copying only remembers the id. The posting lines are read later, when they are
                // pasted.
                _umowa_roz_id_copy = umowa_roz_id;
            });
            // Paste appears only after a copy, in any later settlement menu, because the
            // remembered id is never reset.
            if (_umowa_roz_id_copy > 0)
                Conmenu.Items.Add("Wklej dekretację", RapidsBiznes.Properties.Resources.Paste, (ss, ee) => dtg_rozliczenia_paste_dek(umowa_roz_id));
            Conmenu.Items.Add("Usuń dekretację", Images.Del, (ss, ee) => dtg_rozliczenia_dell_dek(umowa_roz_id));

            // A bill number above 0 means the settlement has a numbered bill, so renumbering is
            // offered only then.
            if ((int)row.Cells[dtg_rozliczenia_numer.Index].Value > 0)
            {
                Conmenu.Items.Add(new ToolStripSeparator());
                Conmenu.Items.Add("Edytuj numer rachunku", null, (ss, ee) =>
                {
                    using (frm_dokNR frm = new frm_dokNR(Obiekt.pPrcUmowaUCPRoz, umowa_roz_id, row.Cells[dtg_rozliczenia_rachunek.Index].Value.ToString(),
                            (int)row.Cells[dtg_rozliczenia_numer.Index].Value))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                            dtg_rozliczenia_load(0, umowa_roz_id);
                    }
                });
            }
            Conmenu.Items.Add(new ToolStripSeparator());
            Conmenu.Items.Add("Generuj przelew", RapidsBiznes.Properties.Resources.przelew, (ss, ee) =>
            {
                // The transfer dialog is modal, and nothing is reloaded after it closes.
                using (frm_plc_lista_przelew frm = new frm_plc_lista_przelew(frm_plc_lista_przelew.PrzelewTyp.RachunekUCP, umowa_roz_id, null))
                {
                    frm.ShowDialog(this);
                }
            });
            return Conmenu;
        }

        private void dtg_rozliczenia_paste_dek(long umowa_roz_id)
        {
            // The posting grid shows the lines of the selected settlement, which is the
            // right-clicked one because the right-click selected it. So this warning is about the
            // target of the paste.
            if (MessageBox.Show(this, "Czy wkopiować zapamiętaną dekretację do rozliczenia ?" + (dtg_ucp_roz_dek.Rows.Count > 0 ?
                        Environment.NewLine + Environment.NewLine + "Uwaga !" + Environment.NewLine + "\tRozliczenie posiada już dekretację !" : ""), "Dekretacja",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SqlTransaction trans = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                trans = App.SQLConnection.BeginTransaction();
                var msg = ""; short ret = -255;
                // The lines are copied from the remembered settlement to this one inside one
                // transaction, and ret starts at -255 so an unset code counts as a failure.
                PrcUmowaUcpRozDek.pPrcUmowaUCPRozDekCopy(App.SQLConnection, trans, _umowa_roz_id_copy, umowa_roz_id, PS_Usr.Nazwa, ref ret, ref msg);
                Cursor = Cursors.Default;
                if (ret <= -100)
                {
                    trans.Rollback();
                    MessageBox.Show(this, string.IsNullOrEmpty(msg) ? "Wystąpił nieoczekiwany błąd podczas kopiowania dekretacji !" : msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                trans.Commit();
                if (!string.IsNullOrEmpty(msg))
                    MessageBox.Show(this, msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only the target's posting lines are reloaded, because the settlement rows
                // themselves are not changed here.
                dtg_ucp_roz_dek_load(umowa_roz_id);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                try { trans.Rollback(); }
                catch { }
                App.OnError(this, "kopiowania dekretacji", ex);
            }
        }

        private void dtg_rozliczenia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_rozliczenia.Focus();
            // Editable settlements open for editing. A settlement whose czy_edit is false makes
            // EditItemClick null, and it opens for preview instead.
            if (EditItemClick != null)
                EditItemClick(sender, e);
            else if (PreViewItemClick != null)
                PreViewItemClick(sender, e);
        }

        #endregion

        #region Dekretacja

        private void dtg_ucp_roz_dek_load(long umowa_roz_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Id 0, used when zero or several settlements are selected, clears the grid
                // without a query.
                if (umowa_roz_id == 0)
                    dtg_ucp_roz_dek.DataSource = null;
                else
                {
                    DataSet ds = PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, umowa_roz_id);
                    // The grid binds to the third table of the returned set. When fewer than three
                    // tables come back, the grid is cleared.
                    dtg_ucp_roz_dek.DataSource = ds.Tables.Count > 2 ? ds.Tables[2] : null;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania dekretacji", ex);
            }
        }

        /// <summary>A null row adds a posting line in a new group of the selected settlement.</summary>
        private void dtg_ucp_roz_dek_edit(DataGridViewRow row)
        {
            long umowa_roz_id = (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_roz_id.Index].Value;
            var oknoEdit = App.OknoGlowne.ShowMdiChildForm(new frm_umowa_ucp_roz_dek_edit(umowa_roz_id, (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_umowa_id.Index].Value,
                (long)dtg_rozliczenia.SelectedRows[0].Cells[dtg_rozliczenia_plan_id.Index].Value, row == null ? 0 : (long)row.Cells[dtg_ucp_roz_dek_grupa_id.Index].Value,
                row == null ? 0 : (long)row.Cells[dtg_ucp_roz_dek_umowa_roz_dek_id.Index].Value), this);
            oknoEdit.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && oknoEdit.DialogResult == DialogResult.OK)
                    dtg_ucp_roz_dek_load(oknoEdit.Umowa_roz_id);
            };
            Enabled = false;
        }

        private void dtg_ucp_roz_dek_dell(DataGridViewRow row)
        {
            // The line's own settlement id is used for the reload after the delete, and the
            // confirmation names it by its position text.
            if (MessageBox.Show(this, "Czy usunąć definicję " + row.Cells[dtg_ucp_roz_dek_pozycja.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                UsunDekretacje((long)row.Cells[dtg_ucp_roz_dek_umowa_roz_dek_id.Index].Value, (long)row.Cells[dtg_ucp_roz_dek_umowa_roz_id.Index].Value);
        }

        private void dtg_rozliczenia_dell_dek(long umowa_roz_id)
        {
            // Line id 0 asks for the whole posting of the settlement to be deleted.
            if (MessageBox.Show(this, "Czy usunąć dekretację rozliczenia ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                UsunDekretacje(0, umowa_roz_id);
        }

        /// <summary>Deletes one posting line, or with umowa_roz_dek_id 0 the settlement's whole posting.</summary>
        private void UsunDekretacje(long umowa_roz_dek_id, long umowa_roz_id)
        {
            SqlTransaction tr = null;
            try
            {
                // res starts at -255 so that an unset code counts as a failure. Unlike the other
                // deletes, a message returned with a success code is not shown.
                string mess = ""; short res = -255;
                Cursor = Cursors.WaitCursor;
                tr = App.SQLConnection.BeginTransaction();
                PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_del(App.SQLConnection, tr, umowa_roz_dek_id, umowa_roz_id, 0, PS_Usr.UsrId, PS_Usr.Nazwa, ref res, ref mess);
                Cursor = Cursors.Default;
                if (res <= -100)
                {
                    tr.Rollback();
                    MessageBox.Show(this, string.IsNullOrEmpty(mess) ? "Wystąpił nieoczekiwany błąd podczas usuwania dekretacji !" : mess, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                tr.Commit();
                // Only this settlement's posting lines are reloaded.
                dtg_ucp_roz_dek_load(umowa_roz_id);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                try { tr.Rollback(); }
                catch { }
                App.OnError(this, "usuwania dekretacji", ex);
            }
        }

        private void dtg_ucp_roz_dek_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_ucp_roz_dek.Focus();
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
                ShowContextMenu(dtg_ucp_roz_dek, e.Location);
        }

        private void dtg_ucp_roz_dek_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dtg_ucp_roz_dek.Focus();
            // Posting lines have no preview, so a double-click does something only when
            // EditItemClick applies, which needs exactly one line and exactly one settlement
            // selected.
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }

        #endregion
    }
}
