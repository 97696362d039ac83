/*
 * Deletion handlers and setup for a form that edits many dictionary grids. Each delete method asks
 * the user to confirm and opens a transaction on the shared App.SQLConnection. It then calls one
 * stored-procedure wrapper, which reports back through a short result code wynik and a message
 * wynik_opis. The method rolls back or commits according to the range of that code and then
 * reloads the affected grid. The constructor turns off column autogeneration and presets the
 * nominal-calendar date picker, and OnShown fills every grid and field once the form is visible.
 * ProcessCmdKey turns a configured function key into one bulk operation on the selected calendar
 * positions, done in a single transaction.
 */
using RapidsBiznes;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_definicje : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// Deletes the occupation in row after a Yes/No prompt. The result code ranges are as
        /// follows. At or below -255 is an unexpected error. From -254 to -200 is a warning the
        /// user may accept to repeat the call. From -199 to -100 is an error with the procedure's
        /// text. Anything above -100 is success, which commits and reloads tgv_zawody. For example,
        /// wynik = -150 rolls back and shows wynik_opis, or the generic message if that is empty.
        /// </summary>
        private void Usun_zawod(System.Windows.Forms.DataGridViewRow row)
        {
            // Concatenating the cell value into the prompt turns a null value into an empty name
            // rather than throwing.
            if (System.Windows.Forms.MessageBox.Show("Czy usunąć zawód " + row.Cells[this.tgv_zawody_nazwa.Index].Value + " ? ", "Usuń",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Declared outside try so the catch block can roll it back. It stays null if the
                // failure happens before BeginTransaction returns.
                System.Data.SqlClient.SqlTransaction sqlTransaction = null;
                try
                {
                    string wynik_opis = "";
                    // Starts at -255, so if the wrapper leaves the ref value unchanged, the
                    // outcome falls into the unexpected-error branch rather than a commit.
                    short wynik = -255;
                    // Loop control: zero ends the loop. A Yes on a warning stores the warning code
                    // here, and the whole begin, call and branch sequence runs again in a new
                    // transaction.
                    short pokazuj_komunikaty = 0;
                    do
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        // A fresh transaction is begun on every pass because each branch below
                        // ends the previous one with Rollback or Commit.
                        sqlTransaction = App.SQLConnection.BeginTransaction();
                        // The casts require the id cell to hold a boxed long and the name cell a
                        // string or null; otherwise an InvalidCastException goes to the catch.
                        // pokazuj_komunikaty is not passed here, so a repeated pass sends the same
                        // arguments as the first.
                        RapidsBiznesPersonelModule.SQL.PrcSlo.pPrcSloZawod_del(App.SQLConnection, sqlTransaction, (long)row.Cells[this.tgv_zawody_zawod_id.Index].Value, (string)row.Cells[this.tgv_zawody_nazwa.Index].Value, PS_Usr.Nazwa, ref wynik, ref wynik_opis);
                        // The cursor is restored straight after the call so the message boxes
                        // below show the normal cursor; if the call throws, the catch resets it
                        // instead.
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        // The tests run from the lowest threshold upward, so -255 is caught by the
                        // first test even though it would also satisfy the later ones.
                        if (wynik <= -255)
                        {
                            sqlTransaction.Rollback();
                            System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania zawodu !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            pokazuj_komunikaty = 0;
                        }
                        else if (wynik <= -200)
                        {
                            sqlTransaction.Rollback();
                            // Warning range: the transaction is already rolled back and the user
                            // decides whether to try again. wynik here, for example -210, is
                            // nonzero, so answering Yes keeps the loop going.
                            if (System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                pokazuj_komunikaty = wynik;
                            }
                            else
                            {
                                pokazuj_komunikaty = 0;
                            }
                        }
                        else if (wynik <= -100)
                        {
                            sqlTransaction.Rollback();
                            // Error range: an empty wynik_opis falls back to the fixed message, so
                            // an error box is shown in either case.
                            if (string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania zawodu !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            pokazuj_komunikaty = 0;
                        }
                        else
                        {
                            // Only values above -100, for example 0, commit. A non-empty
                            // wynik_opis is shown as information before the grid is reloaded.
                            sqlTransaction.Commit();
                            if (!string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            pokazuj_komunikaty = 0;
                            tgv_zawody_load();
                        }
                    }
                    while (pokazuj_komunikaty != 0);
                }
                catch (System.Exception ex)
                {
                    // Catches failures from the casts, BeginTransaction, the wrapper, the message
                    // boxes or the reload. The cursor may still be WaitCursor if the wrapper
                    // threw.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    try
                    {
                        // Rollback is wrapped because sqlTransaction may be null or already
                        // committed or rolled back, and either case throws. That secondary
                        // exception is discarded so the original ex is the one reported through
                        // App.OnError.
                        sqlTransaction.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania zawodu", ex);
                }
            }
        }

        /// <summary>
        /// Deletes a general-parameter entry using the same result-code ranges and retry loop as
        /// Usun_zawod. Afterwards it reloads dtg_ogolne and reselects the row whose number matches
        /// the deleted entry's number.
        /// </summary>
        private void Usun_parametr_ogolny(System.Windows.Forms.DataGridViewRow row)
        {
            if (System.Windows.Forms.MessageBox.Show("Czy usunąć dane ? ", "Usuń",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Held outside the loop so the value read before deletion survives the reload of
                // dtg_ogolne.
                int poz_numer = 0;
                System.Data.SqlClient.SqlTransaction sqlTransaction = null;
                try
                {
                    string wynik_opis = "";
                    short wynik = -255;
                    short pokazuj_komunikaty = 0;

                    // Read once before any transaction. The cast needs a boxed int, so a cell
                    // holding another numeric type throws into the catch before any database work.
                    poz_numer = (int)row.Cells[dtg_ogolne_poz_numer.Index].Value;

                    do
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        sqlTransaction = App.SQLConnection.BeginTransaction();
                        // The name argument comes from the first selected row of dtg_ogolne, not
                        // from row, so at least one row there must be selected or the index throws
                        // into the catch. This procedure receives both the user id and the user
                        // name.
                        RapidsBiznesPersonelModule.SQL.PlcPrmZmi.pPlcPrmZmi_del(App.SQLConnection, sqlTransaction, (long)row.Cells[dtg_ogolne_poz_dane_id.Index].Value, (string)dtg_ogolne.SelectedRows[0].Cells[dtg_ogolne_nazwa.Index].Value, PS_Usr.UsrId, PS_Usr.Nazwa, ref wynik, ref wynik_opis);
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        if (wynik <= -255)
                        {
                            sqlTransaction.Rollback();
                            System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania danych !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            pokazuj_komunikaty = 0;
                        }
                        else if (wynik <= -200)
                        {
                            sqlTransaction.Rollback();
                            if (System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                pokazuj_komunikaty = wynik;
                            }
                            else
                            {
                                pokazuj_komunikaty = 0;
                            }
                        }
                        else if (wynik <= -100)
                        {
                            sqlTransaction.Rollback();
                            if (string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania danych !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            pokazuj_komunikaty = 0;
                        }
                        else
                        {
                            sqlTransaction.Commit();
                            if (!string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            pokazuj_komunikaty = 0;
                            // The reload rebuilds the rows of dtg_ogolne, so the previous
                            // selection is restored by the loop below rather than kept.
                            dtg_ogolne_load();
                            foreach (System.Windows.Forms.DataGridViewRow r in dtg_ogolne.Rows)
                            {
                                // Each row's Selected flag is set from an equality test, so every
                                // non-matching row is deselected. int.Equals(object) is true only
                                // for a boxed int of the same value: with poz_numer = 7, a cell
                                // holding int 7 matches but a cell holding long 7 does not.
                                r.Selected = poz_numer.Equals(r.Cells[dtg_ogolne_numer.Index].Value);
                            }
                        }
                    }
                    while (pokazuj_komunikaty != 0);
                }
                catch (System.Exception ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    try
                    {
                        sqlTransaction.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania danych", ex);
                }
            }
        }

        /// <summary>
        /// A set of dates. HashSet keeps each DateTime only once and compares the full value
        /// including the time part, so the same day with a time of day is a separate entry from
        /// that day at midnight.
        /// </summary>
        private System.Collections.Generic.HashSet<System.DateTime> _swieta = new System.Collections.Generic.HashSet<System.DateTime>();
        /// <summary>
        /// Both date fields start at midnight of the day the form instance is created, since
        /// DateTime.Today has no time part.
        /// </summary>
        private System.DateTime _kalendarz_swiat_data = System.DateTime.Today;
        private System.DateTime _kalendarz_data = System.DateTime.Today;

        /// <summary>
        /// Prepares the grids and the nominal-calendar date picker only. Data loading is left to
        /// OnShown.
        /// </summary>
        public frm_prc_definicje()
        {
            this.InitializeComponent();

            // With AutoGenerateColumns off, binding a DataSource fills only the columns defined in
            // the designer instead of adding one column per data property.
            dtg_grupy.AutoGenerateColumns = false;
            dtg_konkos.AutoGenerateColumns = false;
            dtg_wyplaty.AutoGenerateColumns = false;
            dtg_lista_rodz.AutoGenerateColumns = false;
            dtg_gmina.AutoGenerateColumns = false;
            tgv_komorka.AutoGenerateColumns = false;
            tgv_zawody.AutoGenerateColumns = false;
            dtg_katzas.AutoGenerateColumns = false;
            tgv_skala.AutoGenerateColumns = false;
            dtg_ogolne.AutoGenerateColumns = false;
            dtg_ogolne_poz.AutoGenerateColumns = false;
            dtg_slowniki.AutoGenerateColumns = false;
            dtg_slowniki_poz.AutoGenerateColumns = false;
            dtg_rcp_abs.AutoGenerateColumns = false;
            dtg_rcp_abspoz.AutoGenerateColumns = false;
            dtg_rcp_kod.AutoGenerateColumns = false;
            dtg_prcrcpokres.AutoGenerateColumns = false;
            dtg_prcrcpokrespoz.AutoGenerateColumns = false;
            dtg_klawfun.AutoGenerateColumns = false;
            dtg_kalendarz.AutoGenerateColumns = false;
            dtg_kalendarz_poz.AutoGenerateColumns = false;
            dtg_PlcListaSkl.AutoGenerateColumns = false;
            dtg_PlcListaSklKwo.AutoGenerateColumns = false;
            dtg_PlcListaSklDek.AutoGenerateColumns = false;
            dtg_urlop_typ.AutoGenerateColumns = false;
            dtg_UrlopAbs.AutoGenerateColumns = false;
            dtg_kody_rsa.AutoGenerateColumns = false;
            dtg_deklaracje.AutoGenerateColumns = false;
            dtg_grafik.AutoGenerateColumns = false;
            dtg_prcmailusr.AutoGenerateColumns = false;
            dtg_info_kadr.AutoGenerateColumns = false;

            lbl_dtg_lista_rodz_opis.Text = "";

            // The handler is detached while the picker is set to 1 January of the current year, so
            // that assignment does not run dtp_kalendarz_nom_data_ValueChanged during
            // construction. It is attached again right after. Detaching a handler that is not
            // attached does nothing.
            dtp_kalendarz_nom_data.ValueChanged -= dtp_kalendarz_nom_data_ValueChanged;
            dtp_kalendarz_nom_data.Value = new System.DateTime(System.DateTime.Today.Year, 1, 1);
            dtp_kalendarz_nom_data.ValueChanged += dtp_kalendarz_nom_data_ValueChanged;
        }

        /// <summary>
        /// Loads every tab after the form is first shown rather than in the constructor, so the
        /// window appears before the database calls start.
        /// </summary>
        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // DoEvents processes pending window messages, so the form can paint before the long
            // chain of synchronous loads below blocks the UI thread.
            System.Windows.Forms.Application.DoEvents();

            dtg_grupy_load();
            dtg_konkos_load(0);
            dtg_wyplaty_load();
            dtg_lista_rodz_load();
            dtg_gmina_load();
            tgv_komorka_load();
            dtg_katzas_load(0);
            tgv_zawody_load();
            tgv_skala_load();
            tgv_poduks_load(0);
            tgv_wyn_plat_load();
            cmb_kod_pracy_id_load();
            cmb_ppk_id_kadry_typ_load();
            cmb_tfi_load();
            cmb_gnadl_sred_tyg_load();
            txt_umowa_ucp_symbol_load();
            txt_umowa_ucp_rachunek_load();
            txt_aneks_prc_symbol_load();
            txt_umowa_prc_symbol_load();
            txt_urlop_karta_symbol_load();
            parametry_prc_load();

            dtg_ogolne_load();

            dtg_slowniki_load();

            dtg_rcp_abs_load();
            dtg_rcp_kod_load();
            dtg_prcrcpokres_load(0);
            dtg_klawfun_load(0);
            dtg_kalendarz_load(0);
            kalendarz_nom_load();
            KalendarzSwi_load();

            cmb_skl_atrybut_load();
            dtg_PlcListaSkl_load(0);
            dtg_PlcListaSklKwo_load();
            dtg_urlop_typ_load();

            deklaracje_load();

            dtg_kody_rsa_load();

            dtg_info_kadr_load(0);

            dtg_grafik_load(0);

            // Initial focus is set to tgv_komorka partway through the loading; the calls after
            // this point fill text fields, mail parameters and further grids.
            tgv_komorka.Focus();

            txt_paski_tytul_load();
            txt_paski_tresc_load();
            cmb_paski_proc_load();
            txt_paski_info_load();

            txt_pit_tytul_load();
            txt_pit_tresc_load();

            txt_rcp_tytul_load();
            txt_rcp_tresc_load();

            parametry_mail_load();
            dtg_prcmailusr_load(0);

            this.OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Deletes a function-key definition with the same confirm, result-code and retry pattern
        /// as Usun_zawod. On success it reloads dtg_klawfun and calls ReloadKlawFun on
        /// RapidsBiznesPersonelModul, the class that ProcessCmdKey asks to translate keys.
        /// </summary>
        private void Usun_klawfun(System.Windows.Forms.DataGridViewRow row)
        {
            if (System.Windows.Forms.MessageBox.Show("Czy usunąć klawisz funkcyjny " + row.Cells[dtg_klawfun_nazwa.Index].Value + " ? ", "Usuń",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Data.SqlClient.SqlTransaction sqlTransaction = null;
                try
                {
                    // Read before the loop so a bad cell value fails before any transaction
                    // begins. This also keeps the id available for the reload after the row is
                    // deleted.
                    long klawfun_id = (long)row.Cells[dtg_klawfun_klawfun_id.Index].Value;
                    string wynik_opis = "";
                    short wynik = -255;
                    short pokazuj_komunikaty = 0;
                    do
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        sqlTransaction = App.SQLConnection.BeginTransaction();
                        // Only the user id is passed, not pokazuj_komunikaty, so a repeat after a
                        // confirmed warning sends identical arguments.
                        RapidsBiznesPersonelModule.SQL.RCPKlawFun.pPrcRCPKlawFun_del(App.SQLConnection, sqlTransaction, klawfun_id, PS_Usr.UsrId, ref wynik, ref wynik_opis);
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        if (wynik <= -255)
                        {
                            sqlTransaction.Rollback();
                            System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania klawisza funkcyjnego !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            pokazuj_komunikaty = 0;
                        }
                        else if (wynik <= -200)
                        {
                            sqlTransaction.Rollback();
                            if (System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                pokazuj_komunikaty = wynik;
                            }
                            else
                            {
                                pokazuj_komunikaty = 0;
                            }
                        }
                        else if (wynik <= -100)
                        {
                            sqlTransaction.Rollback();
                            if (string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania klawisza funkcyjnego !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            pokazuj_komunikaty = 0;
                        }
                        else
                        {
                            sqlTransaction.Commit();
                            if (!string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            pokazuj_komunikaty = 0;
                            dtg_klawfun_load(klawfun_id);
                            // Runs after the grid reload, so a deleted key is also dropped through
                            // RapidsBiznesPersonelModul, which ProcessCmdKey uses for its KlawFun
                            // lookup.
                            RapidsBiznesPersonelModul.ReloadKlawFun();
                        }
                    }
                    while (pokazuj_komunikaty != 0);
                }
                catch (System.Exception ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    try
                    {
                        sqlTransaction.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania klawisza funkcyjnego", ex);
                }
            }
        }

        /// <summary>
        /// Deletes a calendar. Then, whatever the answer or the outcome, it refreshes the positions
        /// grid for the calendar selection that remains.
        /// </summary>
        private void dtg_kalendarz_dell(System.Windows.Forms.DataGridViewRow row)
        {
            if (System.Windows.Forms.MessageBox.Show("Czy usunąć kalendarz " + row.Cells[dtg_kalendarz_nazwa.Index].Value + " ? ", "Usuń",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Data.SqlClient.SqlTransaction sqlTransaction = null;
                try
                {
                    long kalendarz_id = (long)row.Cells[dtg_kalendarz_kalendarz_id.Index].Value;
                    string wynik_opis = "";
                    short wynik = -255;
                    short pokazuj_komunikaty = 0;
                    do
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        sqlTransaction = App.SQLConnection.BeginTransaction();
                        // Unlike Usun_zawod, pokazuj_komunikaty is passed in. It is 0 on the first
                        // pass, and on a repeat it carries the warning code the user accepted, for
                        // example -210. ToString on a null name cell throws into the catch.
                        RapidsBiznesPersonelModule.SQL.PrcRCPKalendarz.pPrcRCPKalendarz_del(App.SQLConnection, sqlTransaction, pokazuj_komunikaty, kalendarz_id, row.Cells[dtg_kalendarz_nazwa.Index].Value.ToString(), PS_Usr.UsrId, PS_Usr.Nazwa, ref wynik, ref wynik_opis);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        if (wynik <= -255)
                        {
                            sqlTransaction.Rollback();
                            System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kalendarza !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            pokazuj_komunikaty = 0;
                        }
                        else if (wynik <= -200)
                        {
                            sqlTransaction.Rollback();
                            if (System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                pokazuj_komunikaty = wynik;
                            }
                            else
                            {
                                pokazuj_komunikaty = 0;
                            }
                        }
                        else if (wynik <= -100)
                        {
                            sqlTransaction.Rollback();
                            if (string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kalendarza !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            pokazuj_komunikaty = 0;
                        }
                        else
                        {
                            sqlTransaction.Commit();
                            if (!string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            pokazuj_komunikaty = 0;
                            dtg_kalendarz_load(kalendarz_id);
                        }
                    }
                    while (pokazuj_komunikaty != 0);
                }
                catch (System.Exception ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    try
                    {
                        sqlTransaction.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania kalendarza", ex);
                }
            }
            // Runs after the confirmation block even when the user answered No or an error was
            // shown. With exactly one calendar selected, its positions are loaded. With none or
            // several selected, the positions grid is unbound so it shows no stale rows.
            if (dtg_kalendarz.SelectedRows.Count == 1)
            {
                dtg_kalendarz_poz_load(0, (long)dtg_kalendarz.SelectedRows[0].Cells[dtg_kalendarz_kalendarz_id.Index].Value);
            }
            else
            {
                dtg_kalendarz_poz.DataSource = null;
            }
        }

        /// <summary>
        /// Intercepts keys while calendar positions are selected. A key that KlawFun maps to a
        /// positive id applies that function to every selected position in one transaction and is
        /// reported as handled. All other keys go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (dtg_kalendarz_poz.SelectedRows.Count > 0)
            {
                // KlawFun turns the key combination into a function id. Only values above 0 are
                // acted on, so for 0 or a negative value the key falls through to base handling.
                long klawfun = RapidsBiznesPersonelModul.KlawFun(keyData);

                if (klawfun > 0)
                {
                    System.Data.SqlClient.SqlTransaction sqlTransaction = null;
                    try
                    {
                        sqlTransaction = App.SQLConnection.BeginTransaction();

                        string wynik_opis = "";
                        short wynik = -255;
                        // Overwritten for each selected row, so it ends as the calendar id of the
                        // last row in SelectedRows enumeration order.
                        long kalendarz_id = 0;

                        // DDane collects the ids of all selected positions so the procedure
                        // receives them in a single call.
                        RapidsBiznes.SQL.Typy.DDane kalendarz_poz_id = new RapidsBiznes.SQL.Typy.DDane();
                        foreach (System.Windows.Forms.DataGridViewRow row in dtg_kalendarz_poz.SelectedRows)
                        {
                            kalendarz_poz_id.Add((long)row.Cells[dtg_kalendarz_poz_kalendarz_poz_id.Index].Value);
                            kalendarz_id = (long)row.Cells[dtg_kalendarz_poz_kalendarz_id.Index].Value;
                        }

                        // Today's date and the current period id from App.OkresBierzacy are sent
                        // together with the function id, the position ids and the calendar id.
                        RapidsBiznesPersonelModule.SQL.PrcRCP.pPrcRCPZb(App.SQLConnection, sqlTransaction, PS_Usr.UsrId, App.OkresBierzacy.Okres_id, System.DateTime.Today, klawfun, kalendarz_poz_id, kalendarz_id, ref wynik, ref wynik_opis);
                        // There is only one failure threshold here. Any code at or below -100,
                        // including the -200 warning range and -255, rolls back and shows an
                        // error, with no retry prompt. Returning true from inside try still stops
                        // the key from reaching other handlers.
                        if (wynik <= -100)
                        {
                            sqlTransaction.Rollback();
                            if (string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas zapisu danych !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            return true;
                        }

                        // Values above -100 commit; the cursor is never switched to WaitCursor in
                        // this method, so nothing needs restoring.
                        sqlTransaction.Commit();

                        if (!string.IsNullOrEmpty(wynik_opis))
                        {
                            System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }

                        // One loader call is made per selected row, each with that row's position
                        // id and the shared kalendarz_id.
                        foreach (System.Windows.Forms.DataGridViewRow row in dtg_kalendarz_poz.SelectedRows)
                        {
                            dtg_kalendarz_poz_load((long)row.Cells[dtg_kalendarz_poz_kalendarz_poz_id.Index].Value, kalendarz_id);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Rollback is guarded because the transaction may be null, already
                        // committed or rolled back. Its own exception is dropped so ex is the one
                        // reported.
                        try
                        {
                            sqlTransaction.Rollback();
                        }
                        catch
                        {
                        }

                        App.OnError(this, "zapisu danych", ex);
                    }

                    // Reached after success or after an exception, so a mapped key counts as
                    // handled in both cases.
                    return true;
                }
            }

            // No positions selected, or no function mapped to the key: normal form key processing
            // applies.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Deletes a pay component with the retry loop of dtg_kalendarz_dell, passing
        /// pokazuj_komunikaty to the procedure. It then reloads dtg_PlcListaSkl with the deleted
        /// component's id.
        /// </summary>
        private void UsunPlcListaSkl(System.Windows.Forms.DataGridViewRow row)
        {
            if (System.Windows.Forms.MessageBox.Show("Czy usunąć składnik " + row.Cells[dtg_PlcListaSkl_nazwa.Index].Value + " ? ", "Usuń",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Data.SqlClient.SqlTransaction sqlTransaction = null;
                try
                {
                    string wynik_opis = "";
                    short wynik = -255;
                    short pokazuj_komunikaty = 0;
                    do
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        sqlTransaction = App.SQLConnection.BeginTransaction();
                        // The first pass sends 0. A pass repeated after a Yes on a warning sends
                        // that warning code, in the range -254 to -200.
                        RapidsBiznesPersonelModule.SQL.PlcListaSkl.pPlcListaSkl_del(App.SQLConnection, sqlTransaction, pokazuj_komunikaty, (long)row.Cells[dtg_PlcListaSkl_skladnik_id.Index].Value, row.Cells[dtg_PlcListaSkl_nazwa.Index].Value.ToString(), PS_Usr.Nazwa, ref wynik, ref wynik_opis);
                        this.Cursor = System.Windows.Forms.Cursors.Default;

                        if (wynik <= -255)
                        {
                            sqlTransaction.Rollback();
                            System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania składnika !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            pokazuj_komunikaty = 0;
                        }
                        else if (wynik <= -200)
                        {
                            sqlTransaction.Rollback();
                            if (System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Ostrzeżenie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            {
                                pokazuj_komunikaty = wynik;
                            }
                            else
                            {
                                pokazuj_komunikaty = 0;
                            }
                        }
                        else if (wynik <= -100)
                        {
                            sqlTransaction.Rollback();
                            if (string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania składnika !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                            pokazuj_komunikaty = 0;
                        }
                        else
                        {
                            sqlTransaction.Commit();
                            if (!string.IsNullOrEmpty(wynik_opis))
                            {
                                System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            pokazuj_komunikaty = 0;
                            // The id is read from row again here, after the commit and before the
                            // grid is reloaded.
                            this.dtg_PlcListaSkl_load((long)row.Cells[dtg_PlcListaSkl_skladnik_id.Index].Value);
                        }
                    }
                    while (pokazuj_komunikaty != 0);
                }
                catch (System.Exception ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    try
                    {
                        sqlTransaction.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania składnika", ex);
                }
            }
        }

        /// <summary>
        /// Deletes a base amount in a single attempt, with no retry loop and no warning prompt.
        /// </summary>
        private void UsunPlcListaSklKwo(System.Windows.Forms.DataGridViewRow row)
        {
            if (System.Windows.Forms.MessageBox.Show("Czy usunąć kwotę bazową " + row.Cells[dtg_PlcListaSklKwo_nazwa.Index].Value + " ? ", "Usuń",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Data.SqlClient.SqlTransaction sqlTransaction = null;
                try
                {
                    string wynik_opis = "";
                    short wynik = -255;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    sqlTransaction = App.SQLConnection.BeginTransaction();
                    RapidsBiznesPersonelModule.SQL.PlcListaSklKwo.pPlcListaSklKwo_del(App.SQLConnection, sqlTransaction, (long)row.Cells[dtg_PlcListaSklKwo_skladnik_kwo_id.Index].Value, row.Cells[dtg_PlcListaSklKwo_nazwa.Index].Value.ToString(), PS_Usr.Nazwa, ref wynik, ref wynik_opis);
                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    if (wynik <= -255)
                    {
                        sqlTransaction.Rollback();
                        System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kwoty bazowej !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else if (wynik <= -100)
                    {
                        sqlTransaction.Rollback();
                        if (string.IsNullOrEmpty(wynik_opis))
                        {
                            System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kwoty bazowej !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        sqlTransaction.Commit();
                        if (!string.IsNullOrEmpty(wynik_opis))
                        {
                            System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        // This loader takes no id, unlike the component grid reload in
                        // UsunPlcListaSkl.
                        this.dtg_PlcListaSklKwo_load();
                    }
                }
                catch (System.Exception ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    try
                    {
                        sqlTransaction.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania kwoty bazowej", ex);
                }
            }
        }

        /// <summary>
        /// Deletes a time-recording code in a single attempt. Codes from -199 to -100 show an
        /// error, and values above -100 commit and reload dtg_rcp_kod.
        /// </summary>
        private void Usun_rcp_kod(System.Windows.Forms.DataGridViewRow row)
        {
            if (System.Windows.Forms.MessageBox.Show("Czy usunąć kod " + row.Cells[dtg_rcp_kod_nazwa.Index].Value + " ? ", "Usuń",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Data.SqlClient.SqlTransaction sqlTransaction = null;
                try
                {
                    string wynik_opis = "";
                    short wynik = -255;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    sqlTransaction = App.SQLConnection.BeginTransaction();
                    // Both the user id and the user name are sent. ToString on a null name cell
                    // throws into the catch before any transaction is begun.
                    RapidsBiznesPersonelModule.SQL.PrcRCPKod.pPrcRCPKod_del(App.SQLConnection, sqlTransaction, (long)row.Cells[dtg_rcp_kod_kod_id.Index].Value, row.Cells[dtg_rcp_kod_nazwa.Index].Value.ToString(), PS_Usr.UsrId, PS_Usr.Nazwa, ref wynik, ref wynik_opis);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    if (wynik <= -255)
                    {
                        sqlTransaction.Rollback();
                        System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kodu !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else if (wynik <= -200)
                    {
                        sqlTransaction.Rollback();
                    }
                    else if (wynik <= -100)
                    {
                        sqlTransaction.Rollback();
                        if (string.IsNullOrEmpty(wynik_opis))
                        {
                            System.Windows.Forms.MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kodu !", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        sqlTransaction.Commit();
                        if (!string.IsNullOrEmpty(wynik_opis))
                        {
                            System.Windows.Forms.MessageBox.Show(this, wynik_opis, "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        this.dtg_rcp_kod_load();
                    }
                }
                catch (System.Exception ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    try
                    {
                        sqlTransaction.Rollback();
                    }
                    catch
                    {
                    }
                    App.OnError(this, "usuwania kodu", ex);
                }
            }
        }
    }
}
