using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista
    {
        /// <summary>
        /// Loads the employee list. pracownik_id 0 reloads the whole list (person set and "staff
        /// only" filters); a nonzero id adds, updates or removes that one row in place, selecting
        /// it when zaznacz is set.
        /// </summary>
        private void dtg_lista_load(long pracownik_id, bool zaznacz)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                long lista_osob_id = filtr_cmb_lista_osob.SelectedValue is long ? (long)filtr_cmb_lista_osob.SelectedValue : 0;
                DataTable dt = PracownikDane.pPracownikLista_lst(App.SQLConnection, null, pracownik_id, lista_osob_id, filtr_czy_pracownik.Checked);
                if (pracownik_id == 0)
                {
                    dtg_lista.DataSource = null;
                    dtg_lista.DataSource = dt;
                }
                else
                    AppUtils.AddDellDataRowToDataGridView(dtg_lista, dtg_lista_pracownik_id, pracownik_id, dt, zaznacz);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania listy pracowników", ex);
            }
            ReloadPracownikInfo();
        }

        private void dtg_lista_SelectionChanged(object sender, EventArgs e)
        {
            ReloadPracownikInfo();
        }

        /// <summary>
        /// Shows the selected employee's data in the detail panels (empty with no single selection)
        /// and reloads the open tab.
        /// </summary>
        private void ReloadPracownikInfo()
        {
            DataGridViewRow row = dtg_lista.SelectedRows.Count == 1 ? dtg_lista.SelectedRows[0] : null;
            Func<DataGridViewColumn, string> tekst = kolumna =>
            {
                if (row == null) return "";
                object v = row.Cells[kolumna.Index].Value;
                return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v);
            };
            txt_imie2.Text = tekst(dtg_lista_imie2);
            txt_nazwrod.Text = tekst(dtg_lista_nazwrod);
            txt_urodzd.Text = tekst(dtg_lista_urodzd);
            txt_urodzm.Text = tekst(dtg_lista_urodzm);
            txt_imieo.Text = tekst(dtg_lista_imieo);
            txt_imiem.Text = tekst(dtg_lista_imiem);
            txt_nazwrodm.Text = tekst(dtg_lista_nazwrodm);
            txt_dowod.Text = tekst(dtg_lista_dowod);
            txt_paszport.Text = tekst(dtg_lista_paszport);
            txt_obywatel.Text = tekst(dtg_lista_obywatel);
            txt_bank.Text = tekst(dtg_lista_bank);
            txt_nr_konta.Text = tekst(dtg_lista_nr_konta_);
            txt_us_symbol.Text = tekst(dtg_lista_us_symbol);
            txt_us_nazwa.Text = tekst(dtg_lista_us_nazwa);
            txt_opis.Text = tekst(dtg_lista_opis);
            txt_email.Text = tekst(dtg_lista_email);
            txt_tytnauk.Text = tekst(dtg_lista_tytnauk);
            chb_czy_przelew.Checked = row != null && row.Cells[dtg_lista_czy_przelew.Index].Value is bool && (bool)row.Cells[dtg_lista_czy_przelew.Index].Value;
            tabc_dane_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the grids and panels that sit on the open detail tab for the selected employee
        /// (with none selected, the loaders clear them).
        /// </summary>
        private void tabc_dane_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With every tab removed by the rights there is nothing to load.
            if (tabc_dane.TabCount == 0) return;
            TabPage tab = tabc_dane.SelectedTab;
            long p = dtg_lista.SelectedRows.Count == 1 ? (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value : 0;

            if (tab.Contains(dtg_umowy)) dtg_umowy_load(p, 0);
            if (tab.Contains(dtg_kat)) dtg_kat_load(p, 0);
            if (tab.Contains(dtg_kon)) dtg_kon_load(p, 0);
            if (tab.Contains(dtg_kal)) dtg_kal_load(p, 0);
            if (tab.Contains(dtg_prcrcpokr)) dtg_prcrcpokr_load(p, 0);
            if (tab.Contains(dtg_podzwl)) dtg_podzwl_load(p, 0);
            if (tab.Contains(txt_plc_koszt_typ)) pracownikPlc_load(p);
            if (tab.Contains(dtg_pracownikskl) || tab.Contains(dtg_pracownikskl_dop) || tab.Contains(dtg_pracownikskl_pot)) dtg_pracownikskl_load(0, p);
            if (tab.Contains(dtg_urlop_rok)) dtg_pracownik_urlop_load();
            if (tab.Contains(dtg_ucp)) dtg_ucp_load(p, 0);
            if (tab.Contains(dtg_zua)) dtg_zua_load(p, 0);
            if (tab.Contains(dtg_fep)) dtg_fep_load(p, 0);
            if (tab.Contains(dtg_zuszwr)) dtg_zuszwr_load(p, 0);
            if (tab.Contains(btn_ppk_edit)) ppk_load(p);
            if (tab.Contains(dtg_rodzina)) dtg_rodzina_load(p, 0);
            if (tab.Contains(dtg_kzp)) { kzp_load(p); dtg_kzp_load(p, 0); }
            if (tab.Contains(dtg_pozyczka)) dtg_pozyczka_load(p, 0);
            if (tab.Contains(dtg_badania)) dtg_badania_load(p, 0);
            if (tab.Contains(dtg_szkolenia)) dtg_szkolenia_load(p, 0);
            if (tab.Contains(dtg_uprawnienia)) dtg_uprawnienia_load(p, 0);
            if (tab.Contains(dtg_egzekucje)) dtg_egzekucje_load(p, 0);
            if (tab.Contains(dtg_samochod)) dtg_samochod_load(p, 0);
            if (tab.Contains(dtg_hiszatr)) dtg_hiszatr_load(p, 0);
            if (tab.Contains(dtg_zgoda)) dtg_zgoda_load(0, p);
            if (tab.Contains(dtg_npn)) dtg_npn_load(0, p);
            if (tab.Contains(dtg_npnsch)) dtg_npnsch_load(0, p);
            if (tab.Contains(grb_pracownik_wyk)) pracownik_wyk_load(p);
            if (tab.Contains(flp_adresy)) adresy_load(p);
        }

        /// <summary>Shows the employee's address (f_prc_adres_get of each panel's kind) in the address panels; none selected clears them.</summary>
        private void adresy_load(long pracownik_id)
        {
            RapidsBiznes.Classes.PracownikAdresItem[] panele = { pai_zameldowania, pai_zamieszkania, pai_korespondencji, pai_dodatkowy };
            try
            {
                for (int typ = 1; typ <= panele.Length; typ++)
                {
                    DataTable dt = pracownik_id == 0 ? null : RapidsBiznes.SQL.Funkcje.f_prc_adres_get(App.SQLConnection, null, pracownik_id, typ);
                    panele[typ - 1].Pokaz(dt != null && dt.Rows.Count == 1 ? dt.Rows[0] : null);
                }
            }
            catch (Exception ex)
            {
                App.OnError(this, "pobierania adresu", ex);
            }
        }

        /// <summary>Opens the employee editor: a new employee (row null), an edit, or a read-only preview.</summary>
        private void Edytuj(DataGridViewRow row, bool podglad, long pracownik_id_zaznaczony)
        {
            long pracownik_id = row != null ? (long)row.Cells[dtg_lista_pracownik_id.Index].Value : 0;
            frm_pracownik_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_edit(pracownik_id, podglad), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_lista_load(okno.Pracownik_id, true);
            };
            Enabled = false;
        }

        /// <summary>Deletes the employee after a question; a refusal of the procedure is shown.</summary>
        private void Usun(DataGridViewRow row)
        {
            if (MessageBox.Show("Czy usunąć pracownika " + row.Cells[dtg_lista_pracownik.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            long pracownik_id = (long)row.Cells[dtg_lista_pracownik_id.Index].Value;
            SqlTransaction trans = null;
            try
            {
                string msg_sql = ""; short ret = -255;
                Cursor = Cursors.WaitCursor;
                trans = App.SQLConnection.BeginTransaction();
                PracownikDane.pPracownik_del(App.SQLConnection, trans, pracownik_id, PS_Usr.Nazwa, ref ret, ref msg_sql);
                if (ret <= -100)
                {
                    trans.Rollback();
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, String.IsNullOrEmpty(msg_sql) ? "Wystąpił nieznany błąd podczas usuwania pracownika !" : msg_sql, "Usuń", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                trans.Commit();
                Cursor = Cursors.Default;
                dtg_lista_load(pracownik_id, false);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                try { trans.Rollback(); }
                catch { }
                App.OnError(this, "usuwania pracownika", ex);
            }
        }

        /// <summary>
        /// Opens the contract editor: a new contract (row null), an edit of the row, or (aneks) a new
        /// annex of the row's contract.
        /// </summary>
        private void EdytujUmowaUPR(DataGridViewRow row, long pracownik_id, string pracownik, bool aneks)
        {
            long umowa_id = 0, umowa_id_nad = 0;
            if (row != null && aneks)
            {
                // An annex of an annex amends the same contract.
                umowa_id_nad = row.Cells[dtg_umowy_umowa_id_nad.Index].Value as long? ?? (long)row.Cells[dtg_umowy_umowa_id.Index].Value;
            }
            else if (row != null)
                umowa_id = (long)row.Cells[dtg_umowy_umowa_id.Index].Value;

            frm_prc_umowa_upr_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_umowa_upr_edit(umowa_id, umowa_id_nad, pracownik_id, pracownik), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                // An annex also ends the contract it amends: the whole list is reloaded.
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                {
                    dtg_umowy_load(okno.Pracownik_id, 0);
                    AppUtils.SelectDataGridViewRowById(dtg_umowy, dtg_umowy_umowa_id, okno.Umowa_id);
                }
            };
            Enabled = false;
        }

        /// <summary>
        /// Loads the contracts. Both ids 0 clears the grid; umowa_id 0 reloads the employee's whole
        /// list; a nonzero umowa_id adds, updates or removes that one row in place.
        /// </summary>
        private void dtg_umowy_load(long pracownik_id, long umowa_id)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (pracownik_id == 0 && umowa_id == 0)
                    dtg_umowy.DataSource = null;
                else
                {
                    DataTable dt = PrcUmowaUPR.pPrcUmowaUPR_lst(App.SQLConnection, null, pracownik_id, umowa_id);
                    if (umowa_id == 0)
                    {
                        dtg_umowy.DataSource = null;
                        dtg_umowy.DataSource = dt;
                    }
                    else
                        AppUtils.AddDellDataRowToDataGridView(dtg_umowy, dtg_umowy_umowa_id, umowa_id, dt, false);
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                App.OnError(this, "pobierania umów o pracę", ex);
            }
        }

        /// <summary>Opens the work-calendar editor for the selected employee: new (row null) or the row's.</summary>
        private void EdytujKal(DataGridViewRow row, string pracownik)
        {
            long pracownik_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;
            long prckal_id = row != null ? (long)row.Cells[dtg_kal_prckal_id.Index].Value : 0;
            frm_pracownik_kal_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_kal_edit(pracownik_id, pracownik, prckal_id), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_kal_load(okno.Pracownik_id, 0);
            };
            Enabled = false;
        }

        /// <summary>
        /// Opens the pay-component editor: a new component (row null) for each selected employee, or the
        /// row's component from any of the three grids. A new component's group comes from its definition,
        /// whichever grid (skladnik_grp_id) it was added from.
        /// </summary>
        private void EdytujPracownikSkl(DataGridViewRow row, long skladnik_grp_id)
        {
            long pracownik_id = (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value;
            long prcskladnik_id = 0;
            if (row != null)
            {
                DataGridViewColumn kolumna = row.DataGridView == dtg_pracownikskl_dop ? dtg_pracownikskl_dop_prcskladnik_id
                    : row.DataGridView == dtg_pracownikskl_pot ? dtg_pracownikskl_pot_prcskladnik_id : dtg_pracownikskl_prcskladnik_id;
                prcskladnik_id = (long)row.Cells[kolumna.Index].Value;
            }
            RapidsBiznes.SQL.Typy.DDane pracownicy = new RapidsBiznes.SQL.Typy.DDane();
            string nazwy = "";
            foreach (DataGridViewRow r in dtg_lista.SelectedRows)
                if (row == null || r == dtg_lista.SelectedRows[0])
                {
                    pracownicy.Add((long)r.Cells[dtg_lista_pracownik_id.Index].Value);
                    nazwy += (nazwy == "" ? "" : ", ") + r.Cells[dtg_lista_pracownik.Index].Value.ToString();
                }
            frm_pracownikskl_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_pracownikskl_edit(pracownik_id,
                nazwy, prcskladnik_id, pracownicy), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_pracownikskl_load(0, okno.Pracownik_id);
            };
            Enabled = false;
        }

        /// <summary>A length of service in days as years, months and days (a year of 365 days, a month of 30).</summary>
        private string staz_to_string(object staz)
        {
            int dni = (int)staz;
            return String.Format("{0} l. {1} m. {2} d.", dni / 365, dni % 365 / 30, dni % 365 % 30);
        }
    }
}
