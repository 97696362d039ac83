using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_abs_urlop_lista : BaseForm
    {
        public override EventHandler RefreshItemClick
        {
            get
            {
                return (sender, e) =>
                {
                    dtg_lista_load(0);
                };
            }
        }

        public override EventHandler AddItemClick
        {
            get
            {
                return (sender, e) =>
                {
                    dtg_lista_edit(null);
                };
            }
        }

        public override EventHandler EditItemClick
        {
            get
            {
                if (dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        dtg_lista_edit(dtg_lista.SelectedRows[0]);
                    };
                }
                return base.EditItemClick;
            }
        }

        public override EventHandler DellItemClick
        {
            get
            {
                if (dtg_lista.SelectedRows.Count == 1)
                {
                    return (sender, e) =>
                    {
                        dtg_lista_dell(dtg_lista.SelectedRows[0]);
                    };
                }
                return base.DellItemClick;
            }
        }

        /// <summary>
        /// Prints the leave card of the employees of the selected leaves, for the dates of the
        /// filter.
        /// </summary>
        public override EventHandler PrintItemClick
        {
            get
            {
                if (dtg_lista.SelectedRows.Count > 0)
                {
                    return (sender, e) =>
                    {
                        // Each employee goes in once, however many of his leaves are selected.
                        List<long> id = new List<long>();
                        DDane pracownicy = new DDane();
                        foreach (DataGridViewRow r in dtg_lista.SelectedRows)
                            if (!id.Contains((long)r.Cells[dtg_lista_pracownik_id.Index].Value))
                            {
                                id.Add((long)r.Cells[dtg_lista_pracownik_id.Index].Value);
                                pracownicy.Add((long)r.Cells[dtg_lista_pracownik_id.Index].Value);
                            }

                        WdrPrcUrlopKarta raport = new WdrPrcUrlopKarta(this, dtp_filtr_data_od.Value.Date, dtp_filtr_data_do.Value.Date, pracownicy);
                        Drukuj(sender, e, raport);
                    };
                }
                return base.PrintItemClick;
            }
        }

        public frm_prc_abs_urlop_lista()
        {
            InitializeComponent();

            dtg_lista.AutoGenerateColumns = false;

            LinkLabelToDatagridview(dtg_lista, lbl_liczba, "urlopów");
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The filter covers the current year.
            dtp_filtr_data_od.Value = new DateTime(App.OkresBierzacy.Rok, 1, 1);
            dtp_filtr_data_do.Value = new DateTime(App.OkresBierzacy.Rok, 12, 31);

            Application.DoEvents();

            dtg_lista_load(0);

            OnTopMenuItemsChanged();
        }

        /// <summary>
        /// Opens the leave editor; a null row adds a new leave. The grid takes the leave back
        /// however the editor is closed, because settling saves the leave before the editor closes.
        /// </summary>
        private void dtg_lista_edit(DataGridViewRow row)
        {
            long urlop_id = 0;
            long pracownik_id = 0;
            if (row != null)
            {
                urlop_id = (long)row.Cells[dtg_lista_urlop_id.Index].Value;
                pracownik_id = (long)row.Cells[dtg_lista_pracownik_id.Index].Value;
            }

            frm_prc_abs_urlop_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_abs_urlop_edit(urlop_id, pracownik_id), this);

            okno.FormClosed += (sender, e) =>
            {
                if (!IsDisposed && okno.Urlop_id > 0)
                    dtg_lista_load(okno.Urlop_id);
            };
        }

        private void dtg_lista_dell(DataGridViewRow row)
        {
            if (MessageBox.Show(this, "Czy usunąć urlop '" + row.Cells[dtg_lista_pracownik.Index].Value + "' ?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SqlTransaction transakcja = null;
            try
            {
                long urlop_id = (long)row.Cells[dtg_lista_urlop_id.Index].Value;
                string komunikat = "";
                short blad = -255;
                Cursor = Cursors.WaitCursor;
                transakcja = App.SQLConnection.BeginTransaction();
                PrcAbsUrlop.pPrcAbsUrlop_del(App.SQLConnection, transakcja, 0, urlop_id, PS_Usr.Nazwa, ref blad, ref komunikat);
                Cursor = Cursors.Default;
                if (blad <= -100)
                {
                    transakcja.Rollback();
                    if (string.IsNullOrEmpty(komunikat))
                        MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania urlopu !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(this, komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    transakcja.Commit();
                    if (!string.IsNullOrEmpty(komunikat))
                        MessageBox.Show(this, komunikat, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The procedure no longer returns the deleted leave, so the merge drops its row.
                    dtg_lista_load(urlop_id);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                try { transakcja.Rollback(); }
                catch { }
                App.OnError(this, "usuwania urlopu", ex);
            }
        }

        /// <summary>
        /// urlop_id 0 rebinds the grid to the leaves of the filter's dates; any other id merges only
        /// that leave's row.
        /// </summary>
        private void dtg_lista_load(long urlop_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dane = PrcAbsUrlop.pPrcAbsUrlop_lst(App.SQLConnection, null, urlop_id, 0, 0, dtp_filtr_data_od.Value.Date, dtp_filtr_data_do.Value.Date, 0);

                if (urlop_id == 0)
                    dtg_lista.DataSource = new BindingSource(dane, null);
                else
                    AppUtils.AddDellDataRowToDataGridView(dtg_lista, dtg_lista_urlop_id, urlop_id, dane, true);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania danych", ex);
            }
        }

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            OnTopMenuItemsChanged();
        }

        private void dtg_lista_MouseClick(object sender, MouseEventArgs e)
        {
            dtg_lista.Select();

            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                DataGridView.HitTestInfo trafiony = dtg_lista.HitTest(e.X, e.Y);
                if (trafiony.RowIndex >= 0)
                {
                    if (!dtg_lista.Rows[trafiony.RowIndex].Selected)
                        dtg_lista.ClearSelection();
                    dtg_lista.Rows[trafiony.RowIndex].Selected = true;
                }

                PrepareContextMenu().Show(dtg_lista, e.Location);
            }
        }

        private void dtg_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (EditItemClick != null)
                EditItemClick(sender, e);
        }
    }
}
