/*
 * Holds the setup, event handling and delete actions of the employee list form. The constructor
 * fixes grid columns, hides edit controls and drops tab pages according to the user's rights.
 * OnShown fills the lookup combos and then runs the first refresh. Each delete method follows the
 * same sequence: confirm with the user, open a transaction on the shared App.SQLConnection, call a
 * SQL wrapper that reports back through ref res and ref mess, then roll back or commit based on
 * res and reload the affected grid.
 */
using IReports;
using RapidsBiznes;
using RapidsBiznes.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznesPersonelModule.Forms;
using Cursors = System.Windows.Forms.Cursors;
using sBiznes.Controls;
using sBiznes;
using System.Reflection;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista : BaseForm, IRaportForm, SysRunInterface
    {
        BindingSource bs = new BindingSource();

        #region Constructors

        public frm_pracownik_lista()
        {
            InitializeComponent();

            // With AutoGenerateColumns off, each grid shows only the columns defined for it.
            // Binding a data source does not add a column for every field of that source.
            dtg_lista.AutoGenerateColumns = false;
            dtg_umowy.AutoGenerateColumns = false;
            dtg_kat.AutoGenerateColumns = false;
            dtg_ucp.AutoGenerateColumns = false;
            dtg_rozliczenia.AutoGenerateColumns = false;
            dtg_ucp_roz_dek_grp.AutoGenerateColumns = false;
            dtg_ucp_roz_dek.AutoGenerateColumns = false;
            dtg_zua.AutoGenerateColumns = false;
            dtg_fep.AutoGenerateColumns = false;
            dtg_zuszwr.AutoGenerateColumns = false;
            dtg_kzp.AutoGenerateColumns = false;
            dtg_kzp_ope.AutoGenerateColumns = false;
            dtg_pozyczka.AutoGenerateColumns = false;
            dtg_pozyczka_ope.AutoGenerateColumns = false;
            dtg_kal.AutoGenerateColumns = false;
            dtg_kon.AutoGenerateColumns = false;
            dtg_prcrcpokr.AutoGenerateColumns = false;
            dtg_podzwl.AutoGenerateColumns = false;
            dtg_pracownikskl.AutoGenerateColumns = false;
            dtg_pracownikskl_dop.AutoGenerateColumns = false;
            dtg_pracownikskl_pot.AutoGenerateColumns = false;
            dtg_urlop_rok.AutoGenerateColumns = false;
            dtg_urlop_salda.AutoGenerateColumns = false;

            dtg_badania.AutoGenerateColumns = false;
            dtg_szkolenia.AutoGenerateColumns = false;
            dtg_uprawnienia.AutoGenerateColumns = false;
            dtg_rodzina.AutoGenerateColumns = false;
            dtg_egzekucje.AutoGenerateColumns = false;
            dtg_samochod.AutoGenerateColumns = false;
            dtg_hiszatr.AutoGenerateColumns = false;
            dtg_hiszatr_poz_bezp.AutoGenerateColumns = false;
            dtg_hiszatr_poz_wych.AutoGenerateColumns = false;
            dtg_zgoda.AutoGenerateColumns = false;
            dtg_npn.AutoGenerateColumns = false;
            dtg_npnsch.AutoGenerateColumns = false;

            btn_urlop_dodaj.Image = Images.Create;

            this.LinkLabelToDatagridview(dtg_lista, lbl_liczba, "pracowników");

            lbl_umowy_user_data_ins.Text = "";
            lbl_pracownikskl.Text = "";
            lbl_pracownikskl_dop.Text = "";
            lbl_pracownikskl_pot.Text = "";
            lbl_rozliczenia_okres_wyp.Text = "";


            // Having this right restricts the form rather than opening it up. The address panels
            // are disabled and the edit, delete and add buttons listed here are hidden.
            if (PS_Usr.Prawo(Prawa.Pra_Prcrcpdat_d6))
            {
                pai_zameldowania.Enabled = false;
                pai_zamieszkania.Enabled = false;
                pai_korespondencji.Enabled = false;
                pai_dodatkowy.Enabled = false;

                btn_ppk_del.Visible = false;
                btn_ppk_edit.Visible = false;

                btn_urlop_dodaj.Visible = false;
                btn_urlop_edit.Visible = false;

                kzp_btn_edit.Visible = false;

                btn_pracownik_wyk_edit.Visible = false;
                btn_plc_edit.Visible = false;
            }

            // A tab page is removed for each right the user lacks, so it never appears in
            // tabc_dane. The page objects still exist, which lets other code keep referring to
            // their controls.
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcpdat_prcedyt)) tabc_dane.TabPages.Remove(tabp_dane_personalne);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcpdat_d4)) tabc_dane.TabPages.Remove(tabp_dane_ewidencyjne);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcpdat_d1)) tabc_dane.TabPages.Remove(tabp_upr);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcpskl_d3)) tabc_dane.TabPages.Remove(tabp_ucp);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_urldt_tab)) tabc_dane.TabPages.Remove(tabp_urlop);
            // This one right controls two tab pages, so both are removed together.
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_plc_tab))
            {
                tabc_dane.TabPages.Remove(tabp_place);
                tabc_dane.TabPages.Remove(tabp_pod);
            }
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_wyn_tab)) tabc_dane.TabPages.Remove(tabp_skladniki_wyn);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_pz_tab)) tabc_dane.TabPages.Remove(tabp_pozyczki);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_alm)) tabc_dane.TabPages.Remove(tabp_alimenty);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_ryc)) tabc_dane.TabPages.Remove(tabp_ryczalty);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_zus)) tabc_dane.TabPages.Remove(tabp_zus);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_ppk)) tabc_dane.TabPages.Remove(tabp_ppk);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_rodz)) tabc_dane.TabPages.Remove(tabp_rodzina);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_dk)) tabc_dane.TabPages.Remove(tabp_hip);
            if (!PS_Usr.Prawo(Prawa.Pra_Prcrcp_rodo)) tabc_dane.TabPages.Remove(tabp_rodo);
            // The attributes tab is removed when ObiektAtrPanel reports that no attributes are
            // specified for DokTyp.
            if (!ObiektAtrPanel.AreAtributesSepcified(DokTyp, false)) tabc_dane.TabPages.Remove(tabp_atrybuty);
        }

        #endregion Constructors
        #region Events

        /// <summary>
        /// Base OnShown runs first. Application.DoEvents then processes pending messages, so the
        /// form can paint before the synchronous database loads below.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            Application.DoEvents();

            //zbiory osób
            this.filtr_cmb_lista_osob_load();

            this.cmb_wyksztalcenie_kod_load();
            this.cmb_wyksztalcenie_zawod_kod_load();
            this.cmb_plc_ulga_load();

            OnTopMenuItemsChanged();
            base.AppFormsFiltrSet();

            RefreshItemClick(this, null);
            ReloadPracownikInfo();
        }

        /// <summary>
        /// Opens the pay components editor for the selected employee when the configured shortcut
        /// is pressed. A stored value of 0 turns the shortcut off.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (RapidsBiznesPersonelModul.Parametry.Skrklaw_prc_skl != 0)
            {//skrót klawiszowy na karcie płacowej
                // The whole keyData is compared, modifiers included. For example, Ctrl+K matches
                // only if the stored value equals (int)(Keys.Control | Keys.K).
                if ((int)keyData == RapidsBiznesPersonelModul.Parametry.Skrklaw_prc_skl)
                {
                    // The shortcut acts only when exactly one row is selected. The id cell is
                    // unboxed straight to long, so it must hold a long value.
                    if (dtg_lista.SelectedRows.Count == 1)
                    {
                        this.dtg_pracownikskl_edit((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);

                        // Returning true marks the key as handled. Any other key, or a press with
                        // no single selected row, falls through to the base class.
                        return true;
                    }
                }
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Hides the "dismissed" filter column before the base layout runs.
        /// </summary>
        public override void AppGridSetColumns()
        {
            grid_filtr_czy_zwolniony.Visible = false;

            base.AppGridSetColumns();

            // The display index is set after the base call, so this column ends up first in the
            // final layout.
            dtg_lista_czy_pracownik.DisplayIndex = 0;
        }
        #endregion Events

        #region Methods

        /// <summary>
        /// Fills the person set filter combo. The wait cursor is reset on both the success path and
        /// the error path. Errors are reported through App.OnError and are not rethrown.
        /// </summary>
        private void filtr_cmb_lista_osob_load()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, filtr_cmb_lista_osob);

                this.Cursor = Cursors.Default;
            }
            catch (Exception ee)
            {
                this.Cursor = Cursors.Default;

                App.OnError(this, "pobierania zbiorów osób", ee);
            }
        }

        private void cmb_wyksztalcenie_kod_load()
        {
            // FindForm returns null when the combo is not inside a form, and in that case the
            // query is skipped.
            if (cmb_wyksztalcenie_kod.FindForm() == null) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, cmb_wyksztalcenie_kod);

                this.Cursor = Cursors.Default;
            }
            catch (Exception ee)
            {
                this.Cursor = Cursors.Default;

                App.OnError(this, "pobierania wykształcenia", ee);
            }
        }

        /// <summary>
        /// Copies the "uw_lata" value of the chosen education level into the years field. The
        /// unboxing cast needs that column to hold a short. A DBNull or a wider integer type would
        /// throw.
        /// </summary>
        private void cmb_wyksztalcenie_kod_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmb_wyksztalcenie_kod.SelectedItem != null)
                if (cmb_wyksztalcenie_kod.SelectedItem is DataRowView)
                    num_wyksztalcenie_uw_lata.Value = (short)(cmb_wyksztalcenie_kod.SelectedItem as DataRowView)["uw_lata"];
        }

        /// <summary>
        /// Fills the profession combo in the same way as the education combo, with the same
        /// wait-cursor and error handling.
        /// </summary>
        private void cmb_wyksztalcenie_zawod_kod_load()
        {
            if (cmb_wyksztalcenie_kod.FindForm() == null) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                App.ComboLoad(App.SQLConnection, null, cmb_wyksztalcenie_zawod_kod);

                this.Cursor = Cursors.Default;
            }
            catch (Exception ee)
            {
                this.Cursor = Cursors.Default;

                App.OnError(this, "pobierania zawodów", ee);
            }
        }

        /// <summary>
        /// Adjusts the employee list filter and sorting as the user types in the grid filter
        /// controls.
        /// </summary>
        private void dtg_lista_filtr_FilterChange(object sender, GridFiltrChangedEventArgs e)
        {
            if (e.Control == grid_filtr_plik_nota)
            {
                // The file/note checkbox is tri-state. Indeterminate clears the filter. Checked
                // yields "(czy_plik OR czy_nota)=1", which keeps rows that have a file or a note.
                // Unchecked yields "=0".
                if (grid_filtr_plik_nota.CheckState != CheckState.Indeterminate)
                    e.Filtr = "(czy_plik OR czy_nota)=" + (grid_filtr_plik_nota.CheckState == CheckState.Checked ? "1" : "0");
                else
                    e.Filtr = "";
            }
            else if (!String.IsNullOrEmpty(e.Filtr) && (e.Control as Control).Focused)
            {
                // When the user is typing a non-empty filter into the evidence number, file number
                // or employee column, the list is sorted ascending by that column. The sort only
                // happens if the list is not already sorted by it.
                if (e.Control.DataGridViewColumn == dtg_lista_nrewid || e.Control.DataGridViewColumn == dtg_lista_nrakt || e.Control.DataGridViewColumn == dtg_lista_pracownik)
                {
                    if (dtg_lista.SortedColumn != e.Control.DataGridViewColumn)
                    {
                        // BeginInvoke queues the sort, so it runs after the current filter event
                        // handling has returned.
                        BeginInvoke((MethodInvoker)(() => dtg_lista.Sort(e.Control.DataGridViewColumn, ListSortDirection.Ascending)));
                    }
                }
            }
        }

        #region Pracownicy

        /// <summary>
        /// Deletes a row from the medical exams, trainings or permissions grid. The same stored
        /// procedure handles all three kinds.
        /// </summary>
        private void UsunBadanie(DataGridViewRow row)
        {
            // Each || term tests the grid before showing its dialog, so the user sees at most one
            // question. A "No" answer, or a row from any other grid, does nothing.
            if (row.DataGridView == dtg_badania && MessageBox.Show("Czy usunąć badanie " + row.Cells[dtg_badania_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                || row.DataGridView == dtg_szkolenia && MessageBox.Show("Czy usunąć szkolenie " + row.Cells[dtg_szkolenia_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                || row.DataGridView == dtg_uprawnienia && MessageBox.Show("Czy usunąć uprawnienie " + row.Cells[dtg_uprawnienia_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                )
            {
                long badanie_id = 0;
                long pracownik_id = 0;
                string table_name = "";

                if (row.DataGridView == dtg_badania)
                {
                    badanie_id = (long)row.Cells[dtg_badania_badanie_id.Index].Value;
                    pracownik_id = (long)row.Cells[dtg_badania_pracownik_id.Index].Value;
                    table_name = "badania";
                }
                else if (row.DataGridView == dtg_szkolenia)
                {
                    badanie_id = (long)row.Cells[dtg_szkolenia_badanie_id.Index].Value;
                    pracownik_id = (long)row.Cells[dtg_szkolenia_pracownik_id.Index].Value;
                    table_name = "szkolenia";
                }
                else if (row.DataGridView == dtg_uprawnienia)
                {
                    badanie_id = (long)row.Cells[dtg_uprawnienia_badanie_id.Index].Value;
                    pracownik_id = (long)row.Cells[dtg_uprawnienia_pracownik_id.Index].Value;
                    table_name = "uprawnienia";
                }

                SqlTransaction tr = null;

                try
                {
                    string mess = "";
                    short res = -255;

                    this.Cursor = Cursors.WaitCursor;

                    // The transaction is opened on the shared App.SQLConnection. The wrapper runs
                    // inside it, so the outcome can still be rolled back.
                    tr = App.SQLConnection.BeginTransaction();

                    RapidsBiznesPersonelModule.SQL.PrcBadanie.pPrcBadanie_del(App.SQLConnection, tr, badanie_id, pracownik_id, PS_Usr.Nazwa, ref res, ref mess);

                    this.Cursor = Cursors.Default;

                    // res starts at -255 and is reported back by the wrapper. If it stays at or
                    // below -255, a generic error is shown. A value from -254 to -100, for example
                    // -150, rolls back and shows mess if it has text. A value above -100 commits
                    // and shows mess as information when present.
                    if (res <= -255)
                    {
                        tr.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania " + table_name + " !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); res = 0;
                    }
                    else if (res <= -100)
                    {
                        tr.Rollback();

                        if (String.IsNullOrEmpty(mess)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania " + table_name + " !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else MessageBox.Show(this, mess, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        res = 0;
                    }
                    else
                    {
                        tr.Commit();

                        if (!String.IsNullOrEmpty(mess)) MessageBox.Show(this, mess, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        res = 0;

                        if (row.DataGridView == dtg_badania)
                        {
                            // Only the grid the row came from is reloaded, using the ids read
                            // before the delete.
                            this.dtg_badania_load(pracownik_id, badanie_id);
                        }
                        else if (row.DataGridView == dtg_szkolenia)
                        {
                            this.dtg_szkolenia_load(pracownik_id, badanie_id);
                        }
                        else if (row.DataGridView == dtg_uprawnienia)
                        {
                            this.dtg_uprawnienia_load(pracownik_id, badanie_id);
                        }
                    }
                }
                catch (Exception ee)
                {
                    // tr is still null if BeginTransaction itself threw. The inner try swallows
                    // that failure as well as any failure of Rollback, so the original error is
                    // the one reported.
                    this.Cursor = Cursors.Default;

                    try { tr.Rollback(); }
                    catch { }

                    App.OnError(this, "usuwania " + table_name, ee);
                }
            }
        }
        #endregion Pracownicy

        #region Umowy

        #region Umowa - rozliczenia

        /// <summary>
        /// Deletes a single allocation definition. The definition, settlement and group ids are all
        /// passed to pPrcUmowaUCPRozDek_del.
        /// </summary>
        private void dtg_ucp_roz_dek_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć definicję " + row.Cells[dtg_ucp_roz_dek_pozycja.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction tr = null;

                try
                {
                    string mess = "";
                    short res = -255;

                    this.Cursor = Cursors.WaitCursor;

                    tr = App.SQLConnection.BeginTransaction();

                    // The ids are unboxed straight to long from the row's cells. A null or DBNull
                    // cell throws here, and the catch below handles it.
                    PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_del(App.SQLConnection, tr, (long)row.Cells[dtg_ucp_roz_dek_umowa_roz_dek_id.Index].Value, (long)row.Cells[dtg_ucp_roz_dek_umowa_roz_id.Index].Value, (long)row.Cells[dtg_ucp_roz_dek_grupa_id.Index].Value, PS_Usr.UsrId, PS_Usr.Nazwa, ref res, ref mess);

                    this.Cursor = Cursors.Default;

                    if (res <= -255)
                    {
                        tr.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania definicji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (res <= -100)
                    {
                        tr.Rollback();

                        if (String.IsNullOrEmpty(mess)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania definicji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else MessageBox.Show(this, mess, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();

                        if (!String.IsNullOrEmpty(mess)) MessageBox.Show(this, mess, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // After the commit the grid has not been reloaded yet, so the row's
                        // settlement id is still readable. It is passed with 0 as the first
                        // argument to reload the definitions.
                        this.dtg_ucp_roz_dek_load(0, (long)row.Cells[dtg_ucp_roz_dek_umowa_roz_id.Index].Value);
                    }
                }
                catch (Exception ee)
                {
                    this.Cursor = Cursors.Default;

                    try { tr.Rollback(); }
                    catch { }

                    App.OnError(this, "usuwania definicji", ee);
                }
            }
        }

        /// <summary>
        /// Deletes a whole group by calling the same procedure with 0 as the definition id and the
        /// row's settlement and group ids.
        /// </summary>
        private void dtg_ucp_roz_dek_grp_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć grupę " + row.Cells[dtg_ucp_roz_dek_grp_nazwa.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction tr = null;

                try
                {
                    string mess = "";
                    short res = -255;

                    this.Cursor = Cursors.WaitCursor;

                    tr = App.SQLConnection.BeginTransaction();

                    PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_del(App.SQLConnection, tr, 0, (long)row.Cells[dtg_ucp_roz_dek_grp_umowa_roz_id.Index].Value, (long)row.Cells[dtg_ucp_roz_dek_grp_grupa_id.Index].Value, PS_Usr.UsrId, PS_Usr.Nazwa, ref res, ref mess);

                    this.Cursor = Cursors.Default;

                    if (res <= -255)
                    {
                        tr.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania grupy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (res <= -100)
                    {
                        tr.Rollback();

                        if (String.IsNullOrEmpty(mess)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania grupy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else MessageBox.Show(this, mess, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();

                        if (!String.IsNullOrEmpty(mess)) MessageBox.Show(this, mess, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        this.dtg_ucp_roz_dek_load(0, (long)row.Cells[dtg_ucp_roz_dek_grp_umowa_roz_id.Index].Value);
                    }
                }
                catch (Exception ee)
                {
                    this.Cursor = Cursors.Default;

                    try { tr.Rollback(); }
                    catch { }

                    App.OnError(this, "usuwania grupy", ee);
                }
            }
        }

        /// <summary>
        /// Deletes the allocation of a settlement by passing 0 for both the definition id and the
        /// group id. Only the settlement id is taken from the row.
        /// </summary>
        private void dtg_rozliczenia_dell_dek(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć dekretację " + row.Cells[dtg_rozliczenia_rachunek.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction tr = null;

                try
                {
                    string mess = "";
                    short res = -255;

                    this.Cursor = Cursors.WaitCursor;

                    tr = App.SQLConnection.BeginTransaction();

                    PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_del(App.SQLConnection, tr, 0, (long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value, 0, PS_Usr.UsrId, PS_Usr.Nazwa, ref res, ref mess);

                    this.Cursor = Cursors.Default;

                    if (res <= -255)
                    {
                        tr.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania dekretacji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (res <= -100)
                    {
                        tr.Rollback();

                        if (String.IsNullOrEmpty(mess)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania dekretacji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else MessageBox.Show(this, mess, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();

                        if (!String.IsNullOrEmpty(mess)) MessageBox.Show(this, mess, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The settlements grid is reloaded with 0 and the settlement id of the
                        // deleted allocation.
                        this.dtg_rozliczenia_load(0, (long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value);
                    }
                }
                catch (Exception ee)
                {
                    this.Cursor = Cursors.Default;

                    try { tr.Rollback(); }
                    catch { }

                    App.OnError(this, "usuwania dekretacji", ee);
                }
            }
        }
        #endregion Umowa - rozliczenia

        #region Ryczałty

        /// <summary>
        /// Deletes a car lump sum row using the same confirm, transaction and res handling as the
        /// other delete methods. Afterwards it reloads the car grid with the row's employee id and
        /// lump sum id.
        /// </summary>
        private void dtg_samochod_dell(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć ryczałt " + row.Cells[dtg_samochod_samochod.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlTransaction tr = null;

                try
                {
                    string mess = "";
                    short res = -255;

                    this.Cursor = Cursors.WaitCursor;

                    tr = App.SQLConnection.BeginTransaction();

                    RapidsBiznesPersonelModule.SQL.PrcSamochod.pPrcSamochod_del(App.SQLConnection, tr, (long)row.Cells[dtg_samochod_ryczsam_id.Index].Value, (long)row.Cells[dtg_samochod_pracownik_id.Index].Value, PS_Usr.Nazwa, ref res, ref mess);

                    this.Cursor = Cursors.Default;

                    if (res <= -255)
                    {
                        tr.Rollback(); MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania ryczałtu samochodowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (res <= -100)
                    {
                        tr.Rollback();

                        if (String.IsNullOrEmpty(mess)) MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania ryczałtu samochodowego !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else MessageBox.Show(this, mess, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();

                        if (!String.IsNullOrEmpty(mess)) MessageBox.Show(this, mess, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        this.dtg_samochod_load((long)row.Cells[dtg_samochod_pracownik_id.Index].Value, (long)row.Cells[dtg_samochod_ryczsam_id.Index].Value);
                    }
                }
                catch (Exception ee)
                {
                    this.Cursor = Cursors.Default;

                    try { tr.Rollback(); }
                    catch { }

                    App.OnError(this, "usuwania ryczałtu samochodowego", ee);
                }
            }
        }
        #endregion Ryczałty
        #endregion
        #endregion Methods
    }
}
