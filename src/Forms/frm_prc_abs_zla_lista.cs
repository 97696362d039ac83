/*
 * Lists the payer's e-ZLA sick-leave certificates and lets the user fetch new ones from ZUS,
 * change a certificate's incapacity dates, delete it, print it, or turn it into a benefit. Menu
 * handlers are chosen each time they are read, based on the current grid selection, and each
 * action reads the certificate id from the selected row's cells. Every database change runs in its
 * own transaction on the shared App.SQLConnection and reloads the grid from pPrcAbsZla_lst
 * afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznesPersonelModule.ZUS_eZLA;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Lista zaświadczeń lekarskich e-ZLA
    /// </summary>
    public partial class frm_prc_abs_zla_lista : RapidsBiznes.Controls.FormList
    {
        #region Konstruktor

        /// <summary>
        /// Columns come only from the designer because automatic generation is off, and every
        /// action finds its values by those columns' Index. For the start date, on 15 March the
        /// picker shows 1 February, and in January AddMonths rolls back to 1 December of the
        /// previous year.
        /// </summary>
        public frm_prc_abs_zla_lista()
        {
            InitializeComponent();
            dtg_lista.AutoGenerateColumns = false;

            // Certificates are downloaded by default from the start of the previous month.
            dtp_data_od.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
        }

        /// <summary>
        /// Loading waits until the window is shown, and DoEvents first lets it paint, so the form
        /// is visible under the wait cursor while the list is read.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();

            dtg_lista_load();
        }

        #endregion

        #region Obsługa zdarzeń menu

        public override EventHandler RefreshItemClick
        {
            get { return (o, e) => { dtg_lista_load(); }; }
        }

        /// <summary>
        /// These getters are read anew each time, so the handler follows the selection at that
        /// moment: with exactly one row selected the action works on that row, otherwise the base
        /// class's handler is returned instead.
        /// </summary>
        public override EventHandler EditItemClick
        {
            get
            {
                if (dtg_lista.SelectedRows.Count == 1)
                    return (o, e) => { Edytuj(dtg_lista.SelectedRows[0]); };
                else return base.EditItemClick;
            }
        }

        public override EventHandler DellItemClick
        {
            get
            {
                if (dtg_lista.SelectedRows.Count == 1)
                    return (o, e) => { Usun(dtg_lista.SelectedRows[0]); };
                else return base.DellItemClick;
            }
        }

        public override string AddPodItemText { get { return "Utwórz zasiłek"; } }

        /// <summary>
        /// The cell holds a long, and a zasilek_id of 0 marks a certificate that has no benefit
        /// yet, so only such rows get the create action.
        /// </summary>
        public override EventHandler AddPodItemClick
        {
            get
            {
                // A benefit is made once from a certificate.
                if (dtg_lista.SelectedRows.Count == 1 && (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_zasilek_id.Index].Value == 0)
                    return (o, e) => { Zasilek(dtg_lista.SelectedRows[0]); };
                else return base.AddPodItemClick;
            }
        }

        public override EventHandler PrintItemClick
        {
            get
            {
                if (dtg_lista.SelectedRows.Count == 1)
                    return (o, e) => { Drukuj(o, e, new WdrZusZla(this, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_zla_id.Index].Value)); };
                else return base.PrintItemClick;
            }
        }

        #endregion

        #region Lista

        private void dtg_lista_load()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                dtg_lista.DataSource = PrcAbsZla.pPrcAbsZla_lst(App.SQLConnection, 0, PS_Usr.UsrId);
            }
            catch (Exception err) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania zaświadczeń", err); }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pobranie zaświadczeń płatnika z ZUS wystawionych od wybranej daty i ich import
        /// </summary>
        private void btn_pobierz_Click(object sender, EventArgs e)
        {
            // Works in two phases. The download finishes, or fails and returns, before any
            // transaction is opened, so a ZUS error leaves the database untouched.
            string[] raporty;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Control values are copied to locals on the window thread so the background task
                // reads no controls.
                DateTime dataOd = dtp_data_od.Value.Date;
                string login = txt_login.Text, haslo = txt_haslo.Text;
                // The call runs off the window's thread: Mono's web client continues its reads on the
                // caller's synchronisation context, which the waiting window thread never pumps.
                using (PlatnikRaportyZlaClient klient = new PlatnikRaportyZlaClient("PlatnikRaportyZla"))
                    raporty = System.Threading.Tasks.Task.Run(() => klient.PobierzRaporty(dataOd, login, haslo, App.Firma.Nip)).GetAwaiter().GetResult() ?? new string[0];
            }
            catch (FaultException err)
            {
                // A FaultException carries the service's own message, which is shown as is; any
                // other error goes to App.OnError.
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, err.Message, "e-ZLA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception err) { this.Cursor = Cursors.Default; App.OnError(this, "pobierania zaświadczeń z ZUS", err); return; }

            // All downloaded files are imported in one transaction, so if any import throws, every
            // file from this download is rolled back. With no files the empty transaction commits
            // and the message reports 0. The list is reloaded in either case.
            SqlTransaction trans = null;
            try
            {
                trans = App.SQLConnection.BeginTransaction();
                foreach (string plik in raporty)
                {
                    // zla_id is reset for each file because the procedure takes it by ref and may
                    // write into it.
                    long zla_id = 0;
                    PrcAbsZla.pPrcAbsZlaImport(App.SQLConnection, trans, ref zla_id, plik, PS_Usr.Nazwa);
                }
                trans.Commit();
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Pobrano zaświadczeń: " + raporty.Length + ".", "e-ZLA", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err) { this.Cursor = Cursors.Default; try { trans.Rollback(); } catch { } App.OnError(this, "importu zaświadczeń", err); }
            dtg_lista_load();
        }

        /// <summary>
        /// Zmiana dat niezdolności do pracy
        /// </summary>
        private void Edytuj(DataGridViewRow row)
        {
            // The dialog opens with the row's current incapacity dates, and cancelling it leaves
            // the database untouched.
            using (frm_data_zakres okno = new frm_data_zakres("Okres niezdolności do pracy",
                (DateTime)row.Cells[dtg_lista_n_data_od.Index].Value, (DateTime)row.Cells[dtg_lista_n_data_do.Index].Value))
            {
                if (okno.ShowDialog(this) != DialogResult.OK) return;

                string komunikat_opis = "";
                // The procedure sets komunikat_nr, and -100 or lower rolls the change back. The
                // starting value of -255 is already below that threshold, so if the procedure
                // never sets it, the change is treated as failed. A blank komunikat_opis falls
                // back to a generic message.
                short komunikat_nr = -255;
                SqlTransaction trans = null;
                try
                {
                    trans = App.SQLConnection.BeginTransaction();
                    PrcAbsZla.pPrcAbsZla(App.SQLConnection, trans, (long)row.Cells[dtg_lista_zla_id.Index].Value, okno.DataOd, okno.DataDo, PS_Usr.Nazwa, ref komunikat_nr, ref komunikat_opis);
                    if (komunikat_nr <= -100) { trans.Rollback(); MessageBox.Show(this, string.IsNullOrEmpty(komunikat_opis) ? "Wystąpił nieoczekiwany błąd podczas zapisu danych !" : komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    else { trans.Commit(); dtg_lista_load(); }
                }
                catch (Exception err) { try { trans.Rollback(); } catch { } App.OnError(this, "zapisu danych", err); }
            }
        }

        private void Usun(DataGridViewRow row)
        {
            if (MessageBox.Show(this, "Czy na pewno chcesz usunąć wybrane zaświadczenie ?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            string komunikat_opis = "";
            short komunikat_nr = -255;
            SqlTransaction trans = null;
            try
            {
                trans = App.SQLConnection.BeginTransaction();
                // Deletion follows the same result-code rule as Edytuj: -100 or lower rolls back,
                // and anything higher commits and reloads.
                PrcAbsZla.pPrcAbsZla_del(App.SQLConnection, trans, (long)row.Cells[dtg_lista_zla_id.Index].Value, PS_Usr.Nazwa, ref komunikat_nr, ref komunikat_opis);
                if (komunikat_nr <= -100) { trans.Rollback(); MessageBox.Show(this, string.IsNullOrEmpty(komunikat_opis) ? "Wystąpił nieoczekiwany błąd podczas usuwania !" : komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else { trans.Commit(); dtg_lista_load(); }
            }
            catch (Exception err) { try { trans.Rollback(); } catch { } App.OnError(this, "usuwania zaświadczenia", err); }
        }

        /// <summary>
        /// Utworzenie zasiłku na podstawie zaświadczenia i otwarcie go do edycji
        /// </summary>
        private void Zasilek(DataGridViewRow row)
        {
            long zasilek_id = 0;
            string komunikat_opis = "";
            short komunikat_nr = -255;
            SqlTransaction trans = null;
            try
            {
                trans = App.SQLConnection.BeginTransaction();
                // The procedure writes the new benefit's id into zasilek_id, and that benefit is
                // opened for editing afterwards. The editor is never opened after a failure,
                // because both failure paths return.
                PrcAbsZla.pPrcAbsZlaZasilek(App.SQLConnection, trans, 0, (long)row.Cells[dtg_lista_zla_id.Index].Value, PS_Usr.Nazwa, ref zasilek_id, ref komunikat_nr, ref komunikat_opis);
                if (komunikat_nr <= -100) { trans.Rollback(); MessageBox.Show(this, string.IsNullOrEmpty(komunikat_opis) ? "Wystąpił nieoczekiwany błąd podczas tworzenia zasiłku !" : komunikat_opis, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                trans.Commit();
            }
            catch (Exception err) { try { trans.Rollback(); } catch { } App.OnError(this, "tworzenia zasiłku", err); return; }

            // The employee id is read before the reload, which rebinds the grid and replaces its
            // rows.
            long pracownik_id = (long)row.Cells[dtg_lista_pracownik_id.Index].Value;
            dtg_lista_load();
            App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_zasilek_edit>(new frm_prc_abs_zasilek_edit(zasilek_id, pracownik_id), this);
        }

        private void dtg_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header, which is ignored. EditItemClick is checked for null
            // because, without a single selected row, it yields the base handler.
            if (e.RowIndex >= 0 && EditItemClick != null) EditItemClick(sender, e);
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click first selects only the row under the pointer, so menu actions that
            // need exactly one selected row act on it. Outside any row the selection is kept and
            // the menu still opens.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo hit = dtg_lista.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    dtg_lista.ClearSelection();
                    dtg_lista.Rows[hit.RowIndex].Selected = true;
                }
                ShowContextMenu(dtg_lista, e.Location);
            }
        }

        #endregion
    }
}
