/*
 * Opens editor windows for the records shown in this form's grids and deletes some of those
 * records inside database transactions. Each edit method reads the key of the given row, using 0
 * (or an empty code) when no row is given, and opens the matching editor as an MDI child through
 * the main window. It then hooks the editor's FormClosed event so the grid is reloaded when the
 * editor closes. Several methods disable this form until the editor closes. The class field id
 * carries the edited key from some of the open methods to their close handlers. The delete methods
 * confirm with the user, call a delete procedure in a transaction and decide from the returned
 * status code whether to commit, roll back, report, or ask and retry.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using SoftinControls;
using RapidsBiznes;
using RapidsBiznes.Controls;
using IReports;


namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_definicje : RapidsBiznes.Controls.BaseForm
    {
        #region Gmina
        /// <summary>
        /// Opens the editor for the given row, or for a new record when row is null, in which case
        /// id stays 0; the key is stored in the class field id for oknoEditgmina_FormClosed to read
        /// later.
        /// </summary>
        void Dodaj_gmine(DataGridViewRow row)
        {
            id = 0;
            // The cast unboxes the cell value, so the column must hold a boxed Int64; any other
            // boxed type throws InvalidCastException.
            if (row != null) id = (Int64)row.Cells[dtg_gmina_gmina_id.Index].Value;
            frm_slo_gmina_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_slo_gmina_edit>(new frm_slo_gmina_edit(id));
            // Removing the handler before adding it leaves at most one subscription of this
            // handler on the returned form, so one close of that form triggers one refresh.
            oknoEdit.FormClosed -= new FormClosedEventHandler(oknoEditgmina_FormClosed);
            oknoEdit.FormClosed += new FormClosedEventHandler(oknoEditgmina_FormClosed);
        }
        /// <summary>
        /// Runs whatever the editor's DialogResult is: it always reloads the grid, and for an
        /// existing record it tries to bring that record back into view.
        /// </summary>
        void oknoEditgmina_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The grid is reloaded first so the search below runs over fresh rows.
            dtg_gmina_load();
            // A new record was opened with id 0, so there is no known key to reselect and the
            // selection is left to the reload.
            if (id != 0)
            {
                // The search runs top to bottom and stops at the first match. Rows before the
                // match are deselected and rows after it are left alone. If no row matches, every
                // row ends up deselected.
                foreach (DataGridViewRow row in dtg_gmina.Rows)
                {
                    if ((Int64)row.Cells[dtg_gmina_gmina_id.Index].Value == id)
                    {
                        row.Selected = true;
                        // Scrolls so the matched row is the first visible one.
                        dtg_gmina.FirstDisplayedScrollingRowIndex = row.Index;
                        break;
                    }
                    row.Selected = false;
                }
            }
        }
        #endregion
        #region Komorka

        /// <summary>
        /// Computes the key pair passed to the cell editor. Traced for a row with key 42: when
        /// adding, id = 0 and rodzic_id = 42, so the new cell goes under that row. When editing, id
        /// = 42 and rodzic_id = 42. With no row, both are 0 whatever czy_dodawanie is.
        /// czy_podrzedny is passed to the editor unchanged.
        /// </summary>
        void Dodaj_komorke(DataGridViewRow row, bool czy_dodawanie, bool czy_podrzedny)
        {
            id = 0;
            Int64 rodzic_id = 0;

            if (row != null)
            {
                if (czy_dodawanie)
                {
                   rodzic_id = (Int64)row.Cells[tgv_komorka_komorka_id.Index].Value;
                }
            }
            // Editing needs a row; without one, the values set above stay at 0.
            if (row != null && !czy_dodawanie)
            {
                id = (Int64)row.Cells[tgv_komorka_komorka_id.Index].Value;
                rodzic_id = (Int64)row.Cells[tgv_komorka_komorka_id.Index].Value;
            }

            if (row == null)
            {
                if (czy_dodawanie)
                {
                    id = 0;
                    rodzic_id = 0;
                }
            }

            // The editor is built with (id, rodzic_id, czy_podrzedny), and id is kept in the class
            // field for oknoEditkomorka_FormClosed.
            RapidsBiznes.Forms.frm_slo_komorka_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<RapidsBiznes.Forms.frm_slo_komorka_edit>(new RapidsBiznes.Forms.frm_slo_komorka_edit(id, rodzic_id, czy_podrzedny));
            oknoEdit.FormClosed -= new FormClosedEventHandler(oknoEditkomorka_FormClosed);
            oknoEdit.FormClosed += new FormClosedEventHandler(oknoEditkomorka_FormClosed);
        }
        /// <summary>
        /// Same reload-and-reselect steps as the gmina handler, applied to the tgv_komorka tree
        /// grid and its key column.
        /// </summary>
        void oknoEditkomorka_FormClosed(object sender, FormClosedEventArgs e)
        {
            tgv_komorka_load();
            if (id != 0)
            {
                foreach (DataGridViewRow row in tgv_komorka.Rows)
                {
                    if ((Int64)row.Cells[tgv_komorka_komorka_id.Index].Value == id)
                    {
                        tgv_komorka.Rows[row.Index].Selected = true;
                        tgv_komorka.FirstDisplayedScrollingRowIndex = row.Index;
                        break;
                    }
                    row.Selected = false;
                }
            }
        }
        #endregion
        #region Zawód

        /// <summary>
        /// Works like Dodaj_komorke but also passes numer to the profession editor. Numer starts at
        /// 1 and is taken from the row whenever a row is given, for adding as well as editing.
        /// Example: adding under a row with key 7 and numer 3 opens the editor with (0, 7, 3,
        /// czy_podrzedny).
        /// </summary>
        void Dodaj_zawod(DataGridViewRow row, bool czy_dodawanie, bool czy_podrzedny)
        {
            id = 0;
            Int64 rodzic_id = 0;
            int numer = 1;

            if (row != null)
            {
                if (czy_dodawanie)
                {
                    rodzic_id = (Int64)row.Cells[tgv_zawody_zawod_id.Index].Value;
                    // The numer cell holds a boxed short, so it is unboxed as short and then
                    // widened to int; unboxing it straight to int would throw.
                    numer = (short)row.Cells[tgv_zawody_numer.Index].Value;
                }
            }
            if (row != null && !czy_dodawanie)
            {
                id = (Int64)row.Cells[tgv_zawody_zawod_id.Index].Value;
                rodzic_id = (Int64)row.Cells[tgv_zawody_zawod_id.Index].Value;
                numer = (short)row.Cells[tgv_zawody_numer.Index].Value;
            }

            if (row == null)
            {
                if (czy_dodawanie)
                {
                    id = 0;
                    rodzic_id = 0;
                }
            }

            // id is kept in the class field for oknoEditzawod_FormClosed to reselect the row after
            // reload.
            frm_slo_zawod_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_slo_zawod_edit>(new frm_slo_zawod_edit(id, rodzic_id, numer, czy_podrzedny));
            oknoEdit.FormClosed -= new FormClosedEventHandler(oknoEditzawod_FormClosed);
            oknoEdit.FormClosed += new FormClosedEventHandler(oknoEditzawod_FormClosed);
        }
        /// <summary>
        /// Same reload-and-reselect steps, applied to tgv_zawody.
        /// </summary>
        void oknoEditzawod_FormClosed(object sender, FormClosedEventArgs e)
        {
            tgv_zawody_load();
            if (id != 0)
            {
                foreach (DataGridViewRow row in tgv_zawody.Rows)
                {
                    if ((Int64)row.Cells[tgv_zawody_zawod_id.Index].Value == id)
                    {
                        tgv_zawody.Rows[row.Index].Selected = true;
                        tgv_zawody.FirstDisplayedScrollingRowIndex = row.Index;
                        break;
                    }
                    row.Selected = false;
                }
            }
        }
        #endregion
        #region Parametry ogólne pozycje
        /// <summary>
        /// Edits one item of the general parameter whose row is selected in dtg_ogolne; a null row
        /// means a new item with id 0.
        /// </summary>
        void Dodaj_parametry_ogolne_poz(DataGridViewRow row)
        {
            id = 0;
            if (row != null) id = (Int64)row.Cells[dtg_ogolne_poz_dane_id.Index].Value;
            // Needs at least one selected row in dtg_ogolne, otherwise SelectedRows[0] throws.
            // That row's numer cell must hold a boxed int.
            frm_plc_prm_zmi_edit okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_plc_prm_zmi_edit>(new frm_plc_prm_zmi_edit(id, (int)dtg_ogolne.SelectedRows[0].Cells[dtg_ogolne_numer.Index].Value));
            okno.FormClosed -= new FormClosedEventHandler(oknoEditogolne_poz_FormClosed);
            okno.FormClosed += new FormClosedEventHandler(oknoEditogolne_poz_FormClosed);
        }
        /// <summary>
        /// Re-enables this form, then refreshes only when the editor closed with OK and this form
        /// still exists.
        /// </summary>
        void oknoEditogolne_poz_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
            frm_plc_prm_zmi_edit okno_edit = sender as frm_plc_prm_zmi_edit;
            if (okno_edit != null && okno_edit.DialogResult == System.Windows.Forms.DialogResult.OK && !this.IsDisposed)
            {
                dtg_ogolne_load();
                foreach (DataGridViewRow row in dtg_ogolne.Rows)
                {
                    // Selects each row whose numer cell equals the editor's Numer and deselects
                    // the rest; unlike the other handlers, it does not scroll.
                    row.Selected = (okno_edit.Numer.Equals(row.Cells[dtg_ogolne_numer.Index].Value));
                }
            }
        }
        #endregion
        #region Słowniki pozycje
        /// <summary>
        /// Edits an item of the dictionary currently selected in dtg_slowniki; that grid must have
        /// a selected row before this is called.
        /// </summary>
        void Dodaj_slownik_poz(DataGridViewRow row)
        {
            // The dictionary key is read before the editor opens, so the item is tied to the
            // dictionary selected at that moment.
            Int64 slownik_id = (Int64)dtg_slowniki.SelectedRows[0].Cells[dtg_slowniki_slo_id.Index].Value;

            id = 0;
            if (row != null) id = (Int64)row.Cells[dtg_slowniki_poz_slokodpoz_id.Index].Value;
            frm_slo_kod_poz_edit okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_slo_kod_poz_edit>(new frm_slo_kod_poz_edit(id, slownik_id));
            okno.FormClosed -= new FormClosedEventHandler(oknoEditslownikipoz_FormClosed);
            okno.FormClosed += new FormClosedEventHandler(oknoEditslownikipoz_FormClosed);
        }
        /// <summary>
        /// Reloads the items grid after any close, unless this form has already been disposed.
        /// </summary>
        void oknoEditslownikipoz_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
            if (!this.IsDisposed)
            {
                dtg_slowniki_poz_load();
            }
        }
        #endregion
        #region KlawFun

        /// <summary>
        /// Uses a local id, so the class field is not touched. This form stays disabled until the
        /// editor closes.
        /// </summary>
        void EdytujKlawFun(DataGridViewRow row)
        {
            Int64 id = 0;
            if (row != null) id = (Int64)row.Cells[dtg_klawfun_klawfun_id.Index].Value;
            frm_prm_klawfun_edit okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_prm_klawfun_edit>(new frm_prm_klawfun_edit(id));
            okno.FormClosed -= new FormClosedEventHandler(oknoEdit_KlawFun_FormClosed);
            okno.FormClosed += new FormClosedEventHandler(oknoEdit_KlawFun_FormClosed);
            // Disabling happens after the handler is attached, so closing the editor always
            // reaches the handler that enables this form again.
            this.Enabled = false;
        }
        /// <summary>
        /// Enables this form first so it is usable even if the reload fails.
        /// </summary>
        void oknoEdit_KlawFun_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
            frm_prm_klawfun_edit okno_edit = sender as frm_prm_klawfun_edit;
            if (okno_edit != null && okno_edit.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // On OK the grid is reloaded with the edited key, so that row can be located.
                dtg_klawfun_load(okno_edit.Klawfun_id);
            }
            // Runs after every close, whether saved or cancelled.
            RapidsBiznesPersonelModul.ReloadKlawFun();
        }
        #endregion
        #region Kalendarz
        /// <summary>
        /// Edits a calendar header, or a new one when row is null (key 0), and disables this form
        /// until the editor closes.
        /// </summary>
        void dtg_kalendarz_edit(DataGridViewRow row)
        {
            Int64 id = 0;

            if (row != null)
            {
                id = (Int64)row.Cells[dtg_kalendarz_kalendarz_id.Index].Value;
            }

            frm_rcp_kalendarz_edit okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_rcp_kalendarz_edit>(new frm_rcp_kalendarz_edit(id));
            okno.FormClosed -= new FormClosedEventHandler(oknoEdit_Kalendarz_FormClosed);
            okno.FormClosed += new FormClosedEventHandler(oknoEdit_Kalendarz_FormClosed);
            this.Enabled = false;
        }
        /// <summary>
        /// Re-enables this form and, on OK, reloads the calendar grid with the key reported by the
        /// editor.
        /// </summary>
        void oknoEdit_Kalendarz_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
            frm_rcp_kalendarz_edit okno_edit = sender as frm_rcp_kalendarz_edit;
            if (okno_edit != null && okno_edit.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                dtg_kalendarz_load(okno_edit.Kalendarz_id);
            }
        }


        /// <summary>
        /// Only existing items can be edited here: with no row the user is told so and no editor
        /// opens. kalendarz_id comes from the caller and names the calendar the item belongs to.
        /// </summary>
        void EdytujKalendarzPoz(DataGridViewRow row, Int64 kalendarz_id)
        {
            Int64 kalendarz_poz_id = 0;

            if (row != null)
            {
                kalendarz_poz_id = (Int64)row.Cells[dtg_kalendarz_poz_kalendarz_poz_id.Index].Value;
            }
            else
            {
                MessageBox.Show(this, "Możliwa jest tylko edycja pozycji kalendarza !", "Kalendarz", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Returns before this form is disabled, so a refused call leaves the form enabled.
                return;
            }

            // The editor receives the calendar key and the item key, in that order.
            frm_rcp_kalendarz_poz_edit okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_rcp_kalendarz_poz_edit>(new frm_rcp_kalendarz_poz_edit(kalendarz_id, kalendarz_poz_id));
            okno.FormClosed -= new FormClosedEventHandler(oknoEdit_KalendarzPoz_FormClosed);
            okno.FormClosed += new FormClosedEventHandler(oknoEdit_KalendarzPoz_FormClosed);
            this.Enabled = false;
        }
        /// <summary>
        /// On OK, reloads the items grid with both keys reported by the editor.
        /// </summary>
        void oknoEdit_KalendarzPoz_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
            frm_rcp_kalendarz_poz_edit okno_edit = sender as frm_rcp_kalendarz_poz_edit;
            if (okno_edit != null && okno_edit.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                dtg_kalendarz_poz_load(okno_edit.Kalendarz_poz_id, okno_edit.Kalendarz_id);
            }
        }
        #endregion

        #region Plc Lista Skladnikow
        /// <summary>
        /// czy_podglad is passed to the editor unchanged. This form is passed to ShowMdiChildForm
        /// along with the new editor.
        /// </summary>
        void EdytujPlcskl(DataGridViewRow row, bool czy_podglad)
        {
            Int64 id = 0;
            if (row != null) id = (Int64)row.Cells[dtg_PlcListaSkl_skladnik_id.Index].Value;
            frm_plc_lista_skl_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_plc_lista_skl_edit>(new frm_plc_lista_skl_edit(id, czy_podglad), this);
            // The anonymous handler captures oknoEdit and, after any close, reloads the grid using
            // the editor's Skladnik_id, whatever the DialogResult.
            oknoEdit.FormClosed += new FormClosedEventHandler(delegate(object ss, FormClosedEventArgs ee)
            {
                this.Enabled = true;
                if (!this.IsDisposed)
                {
                    dtg_PlcListaSkl_load(oknoEdit.Skladnik_id);
                }
            });
            // This form stays disabled until the handler above runs.
            this.Enabled = false;
        }
        void oknoEditPlcskl_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion
        #region Plc Lista Skladnikow Kwota o

        /// <summary>
        /// Opens the amount editor for the given row, or for a new entry with key 0, and always
        /// reloads the grid when it closes if this form still exists.
        /// </summary>
        void EdytujPlcsklKwo(DataGridViewRow row)
        {
            Int64 kwo_id = 0;

            if (row != null)
            {
                kwo_id = (Int64)row.Cells[dtg_PlcListaSklKwo_skladnik_kwo_id.Index].Value;
            }

            frm_plc_lista_skl_kwo_edit okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_plc_lista_skl_kwo_edit>(new frm_plc_lista_skl_kwo_edit(kwo_id));
            okno.FormClosed += new FormClosedEventHandler(delegate(object ss, FormClosedEventArgs ee)
            {
                this.Enabled = true;
                if (!this.IsDisposed)
                {
                    dtg_PlcListaSklKwo_load();
                }
            });
            this.Enabled = false;
        }
        #endregion
        #region Przepusty
        #region Urlop
        /// <summary>
        /// Follows the same pattern as Dodaj_gmine: the key goes to the class field id for
        /// oknoEditurlop_FormClosed.
        /// </summary>
        void Dodaj_urlop(DataGridViewRow row)
        {
            id = 0;
            if (row != null) id = (Int64)row.Cells[dtg_urlop_typ_urlop_typ_id.Index].Value;
            frm_slo_urlop_typ_edit oknoEdit = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_slo_urlop_typ_edit>(new frm_slo_urlop_typ_edit(id));
            oknoEdit.FormClosed -= new FormClosedEventHandler(oknoEditurlop_FormClosed);
            oknoEdit.FormClosed += new FormClosedEventHandler(oknoEditurlop_FormClosed);
        }
        /// <summary>
        /// Reloads dtg_urlop_typ after any close and, for an existing record, selects and scrolls
        /// to the row with the stored id.
        /// </summary>
        void oknoEditurlop_FormClosed(object sender, FormClosedEventArgs e)
        {
            dtg_urlop_typ_load();
            if (id != 0)
            {
                foreach (DataGridViewRow row in dtg_urlop_typ.Rows)
                {
                    if ((Int64)row.Cells[dtg_urlop_typ_urlop_typ_id.Index].Value == id)
                    {
                        row.Selected = true;
                        dtg_urlop_typ.FirstDisplayedScrollingRowIndex = row.Index;
                        break;
                    }
                    row.Selected = false;
                }
            }
        }
        #endregion
        #endregion
        #region RCP kod
        /// <summary>
        /// Opens the code editor for the given row, or for key 0 when row is null, disables this
        /// form, and reloads the grid after any close.
        /// </summary>
        void EdytujRcpKod(DataGridViewRow row)
        {
            Int64 kod_id = 0;
            if (row != null) kod_id = (Int64)row.Cells[dtg_rcp_kod_kod_id.Index].Value;
            frm_rcp_kod_edit okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_rcp_kod_edit>(new frm_rcp_kod_edit(kod_id));
            okno.FormClosed -= new FormClosedEventHandler(oknoEditRcpKod_FormClosed);
            okno.FormClosed += new FormClosedEventHandler(oknoEditRcpKod_FormClosed);
            this.Enabled = false;
        }
        void oknoEditRcpKod_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
            if (!this.IsDisposed)
            {
                dtg_rcp_kod_load();
            }
        }
        #endregion
        #region Kody RSA

        /// <summary>
        /// Records here are keyed by a string code rather than a number; an empty code is passed
        /// when no row is given.
        /// </summary>
        void Dodaj_kod_rsa(DataGridViewRow row)
        {
            string kod = "";
            // The cell must hold a string or null; a cell holding any other type makes this cast
            // throw.
            if (row != null) kod = (string)row.Cells[dtg_kody_rsa_kod.Index].Value;
            frm_slo_kodrsa_edit okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_slo_kodrsa_edit>(new frm_slo_kodrsa_edit(kod));
            okno.FormClosed -= new FormClosedEventHandler(oknoEditslownikikod_rsa_FormClosed);
            okno.FormClosed += new FormClosedEventHandler(oknoEditslownikikod_rsa_FormClosed);
        }
        /// <summary>
        /// Enables this form and reloads the grid unless this form has been disposed.
        /// </summary>
        void oknoEditslownikikod_rsa_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Enabled = true;
            if (!this.IsDisposed)
            {
                dtg_kody_rsa_load();
            }
        }
        #endregion
        #region PlcGrupaSkladnikow
        /// <summary>
        /// Deletes the group in the given row. The row must not be null, because it is read before
        /// the confirmation prompt.
        /// </summary>
        void Usun_grupe(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć grupę " + row.Cells[dtg_grupa_nazwa.Index].Value + " ? ","Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==System.Windows.Forms.DialogResult.Yes)
            {
                SqlTransaction tran = null;
                try
                {
                    string komunikat = "";
                    // Status code returned by the delete procedure through ref. Ranges, checked in
                    // order: at most -255 is an unexpected error, -254 to -200 is a warning the
                    // user may accept, -199 to -100 is an error with a message, and above -100 is
                    // success.
                    short warunek = -255;
                    // Nonzero means call the procedure again. It is set to the warning code only
                    // when the user accepts the warning.
                    short czy_powtorzyc_zap = 0;
                    do
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Each attempt runs in its own transaction on the shared application
                        // connection, and each branch below either commits it or rolls it back
                        // before the next attempt.
                        tran = RapidsBiznes.App.SQLConnection.BeginTransaction();
                        // warunek and komunikat go in by ref. On a retry, the procedure receives
                        // the warning code from the previous attempt instead of -255.
                        RapidsBiznes.SQL.PrcSloGrupa.pPrcSloGrupa_del(RapidsBiznes.App.SQLConnection, tran,
                            (Int64)row.Cells[dtg_grupa_grupa_id.Index].Value,
                            (string)row.Cells[dtg_grupa_symbol.Index].Value,
                            RapidsBiznes.PS_Usr.Nazwa,
                            ref warunek,
                            ref komunikat);
                        this.Cursor = Cursors.Default;

                        // Example: a return of -210 fails this test and matches the next one. The
                        // transaction is rolled back, and if the user answers Yes,
                        // czy_powtorzyc_zap becomes -210 and the loop calls the procedure again.
                        if (warunek <= -255)
                        {
                            tran.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania grupy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            czy_powtorzyc_zap = 0;
                        }

                        else if (warunek <= -200)
                        {
                            // The rollback runs before the question is shown, so no locks are held
                            // while the user decides.
                            tran.Rollback();
                            if (MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                czy_powtorzyc_zap = warunek;
                            }
                            else
                            {
                                czy_powtorzyc_zap = 0;
                            }
                        }

                        else if (warunek <= -100)
                        {
                            // Uses the procedure's message when there is one, otherwise a generic
                            // text.
                            tran.Rollback();
                            if (string.IsNullOrEmpty(komunikat)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania grupy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            else MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            czy_powtorzyc_zap = 0;
                        }

                        else
                        {
                            // Success. Any message from the procedure is shown as information and
                            // the groups grid is reloaded.
                            tran.Commit();
                            if (!string.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            czy_powtorzyc_zap = 0;
                            dtg_grupy_load();
                        }

                    } while (czy_powtorzyc_zap != 0);
                }
                catch (Exception ex)
                {
                    // Any exception from the procedure or the transaction lands here; the cursor
                    // is reset because the normal reset was skipped.
                    this.Cursor = Cursors.Default;
                    try
                    {
                        // The rollback has its own empty catch, so a null tran (when
                        // BeginTransaction threw) or a finished transaction cannot hide the
                        // original error reported below.
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                    RapidsBiznes.App.OnError(this, "usuwania grupy", ex);
                }
            }
        }

        /// <summary>
        /// Uses the same confirm, transaction and status-code loop as Usun_grupe, with the pay-run
        /// key and symbol.
        /// </summary>
        void Usun_wyplate(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć wypłate " + row.Cells[dtg_wyplaty_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SqlTransaction tran = null;
                try
                {
                    string komunikat = "";
                    short warunek = -255;
                    short czy_powtorzyc_zap = 0;
                    do
                    {
                        this.Cursor = Cursors.WaitCursor;
                        tran = RapidsBiznes.App.SQLConnection.BeginTransaction();
                        RapidsBiznes.SQL.PrcSloWyplata.pPrcSloWyplata_del(RapidsBiznes.App.SQLConnection, tran,
                            (Int64)row.Cells[dtg_wyplaty_wyplata_id.Index].Value,
                            (string)row.Cells[dtg_wyplaty_symbol.Index].Value,
                            RapidsBiznes.PS_Usr.Nazwa,
                            ref warunek,
                            ref komunikat);
                        this.Cursor = Cursors.Default;

                        if (warunek <= -255)
                        {
                            tran.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania wypłaty !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            czy_powtorzyc_zap = 0;
                        }

                        else if (warunek <= -200)
                        {
                            tran.Rollback();
                            if (MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                czy_powtorzyc_zap = warunek;
                            }
                            else
                            {
                                czy_powtorzyc_zap = 0;
                            }
                        }

                        else if (warunek <= -100)
                        {
                            tran.Rollback();
                            if (string.IsNullOrEmpty(komunikat)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania wypłaty !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            else MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            czy_powtorzyc_zap = 0;
                        }

                        else
                        {
                            tran.Commit();
                            if (!string.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            czy_powtorzyc_zap = 0;
                            dtg_grupy_load();
                        }

                    } while (czy_powtorzyc_zap != 0);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                    RapidsBiznes.App.OnError(this, "usuwania wypłaty", ex);
                }
            }

            // Runs after every call, including when the user declines the deletion or it fails.
            dtg_wyplaty_load();
        }

        /// <summary>
        /// Uses the same status-code loop as Usun_grupe, calling the gmina delete procedure with
        /// the gmina key and symbol.
        /// </summary>
        void Usun_gmine(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć gmine " + row.Cells[dtg_gmina_symbol.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SqlTransaction tran = null;
                try
                {
                    string komunikat = "";
                    short warunek = -255;
                    short czy_powtorzyc_zap = 0;
                    do
                    {
                        this.Cursor = Cursors.WaitCursor;
                        tran = RapidsBiznes.App.SQLConnection.BeginTransaction();
                        SQL.PrcSlo.pPrcSloGmina_del(RapidsBiznes.App.SQLConnection, tran,
                            (Int64)row.Cells[dtg_gmina_gmina_id.Index].Value,
                            (string)row.Cells[dtg_gmina_symbol.Index].Value,
                            RapidsBiznes.PS_Usr.Nazwa,
                            ref warunek,
                            ref komunikat);
                        this.Cursor = Cursors.Default;

                        if (warunek <= -255)
                        {
                            tran.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania gminy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            czy_powtorzyc_zap = 0;
                        }

                        else if (warunek <= -200)
                        {
                            tran.Rollback();
                            if (MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                czy_powtorzyc_zap = warunek;
                            }
                            else
                            {
                                czy_powtorzyc_zap = 0;
                            }
                        }

                        else if (warunek <= -100)
                        {
                            tran.Rollback();
                            if (string.IsNullOrEmpty(komunikat)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania gminy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            else MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            czy_powtorzyc_zap = 0;
                        }

                        else
                        {
                            tran.Commit();
                            if (!string.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            czy_powtorzyc_zap = 0;
                            dtg_grupy_load();
                        }

                    } while (czy_powtorzyc_zap != 0);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                    RapidsBiznes.App.OnError(this, "usuwania gminy", ex);
                }
            }
            // The gmina grid is reloaded after every call, whatever the outcome.
            dtg_gmina_load();
        }

        /// <summary>
        /// Uses the same status-code loop as Usun_grupe. The second value passed to the procedure
        /// is taken from the name column, and on success the tree grid is reloaded.
        /// </summary>
        void Usun_komorke(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć komórkę " + row.Cells[tgv_komorka_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SqlTransaction tran = null;
                try
                {
                    string komunikat = "";
                    short warunek = -255;
                    short czy_powtorzyc_zap = 0;
                    do
                    {
                        this.Cursor = Cursors.WaitCursor;
                        tran = RapidsBiznes.App.SQLConnection.BeginTransaction();
                        RapidsBiznes.SQL.PrcSloKomorka.pPrcSloKomorka_del(RapidsBiznes.App.SQLConnection, tran,
                            (Int64)row.Cells[tgv_komorka_komorka_id.Index].Value,
                            (string)row.Cells[tgv_komorka_nazwa.Index].Value,
                            RapidsBiznes.PS_Usr.Nazwa,
                            ref warunek,
                            ref komunikat);
                        this.Cursor = Cursors.Default;

                        if (warunek <= -255)
                        {
                            tran.Rollback();
                            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania komórki !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            czy_powtorzyc_zap = 0;
                        }

                        else if (warunek <= -200)
                        {
                            tran.Rollback();
                            if (MessageBox.Show(this, komunikat, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                czy_powtorzyc_zap = warunek;
                            }
                            else
                            {
                                czy_powtorzyc_zap = 0;
                            }
                        }

                        else if (warunek <= -100)
                        {
                            tran.Rollback();
                            if (string.IsNullOrEmpty(komunikat)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania komórki !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            else MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            czy_powtorzyc_zap = 0;
                        }

                        else
                        {
                            tran.Commit();
                            if (!string.IsNullOrEmpty(komunikat)) MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            czy_powtorzyc_zap = 0;
                            tgv_komorka_load();
                        }

                    } while (czy_powtorzyc_zap != 0);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    {
                    }
                    RapidsBiznes.App.OnError(this, "usuwania komórki", ex);
                }
            }
        }
        #endregion
    }
}
