using System;
using System.Windows.Forms;
using RapidsBiznes;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_pracownik_lista
    {
        /// <summary>Opens the civil contract editor: a new contract of the employee (row null) or the row's contract.</summary>
        private void EdytujUmowaUCP(DataGridViewRow row, long pracownik_id, bool czy_podglad)
        {
            long umowa_id = row == null ? 0 : (long)row.Cells[dtg_ucp_umowa_id.Index].Value;
            frm_umowa_ucp_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_umowa_ucp_edit(pracownik_id, umowa_id, czy_podglad), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_ucp_load(pracownik_id, okno.Pracownik_id == pracownik_id ? okno.Umowa_id : 0);
            };
            Enabled = false;
        }

        /// <summary>Opens the settlement editor of contract umowa_id: a new settlement (row null) or the row's settlement.</summary>
        private void EdytujUmowaUCPRoz(DataGridViewRow row, long umowa_id, string symbol, long umowa_typ_id, string umowa, string pracownik,
            long wyplata_id, long komorka_id, string opis, decimal kwota, bool czy_podglad)
        {
            long umowa_roz_id = row == null ? 0 : (long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value;
            frm_umowa_ucp_roz_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_umowa_ucp_roz_edit(umowa_id, umowa_roz_id, symbol, umowa_typ_id, umowa, pracownik,
                wyplata_id, komorka_id, opis, kwota, czy_podglad), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_rozliczenia_load(0, okno.Umowa_roz_id);
            };
            Enabled = false;
        }

        /// <summary>
        /// Opens the posting editor of settlement umowa_roz_id: the row's group, or (row null) a new
        /// group, preset from group grupa_id when it is not 0.
        /// </summary>
        private void dtg_ucp_roz_dek_grp_edit(DataGridViewRow row, long umowa_roz_id, long umowa_id, long plan_id, long grupa_id)
        {
            if (row != null) grupa_id = (long)row.Cells[dtg_ucp_roz_dek_grp_grupa_id.Index].Value;
            // The group's first line: edited in place, or (negative) the preset of a new line in a new group.
            long dek_id = grupa_id == 0 ? 0 : (long)RapidsBiznesPersonelModule.SQL.PrcUmowaUcpRozDek.pPrcUmowaUCPRozDek_lst(App.SQLConnection, null, 0, umowa_roz_id).Tables[2].Select("grupa_id = " + grupa_id)[0]["umowa_roz_dek_id"];
            frm_umowa_ucp_roz_dek_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_umowa_ucp_roz_dek_edit(umowa_roz_id, umowa_id, plan_id, row != null ? grupa_id : 0, row != null ? dek_id : -dek_id), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_ucp_roz_dek_load(0, okno.Umowa_roz_id);
            };
            Enabled = false;
        }

        /// <summary>Opens the ZUS registration editor: a new registration (row null) or the row's one.</summary>
        private void EdytujZua(DataGridViewRow row, long pracownik_id, string pracownik, bool czy_pracownik, DateTime data_start)
        {
            long zua_id = row == null ? 0 : (long)row.Cells[dtg_zua_zua_id.Index].Value;
            frm_zus_zua_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_zus_zua_edit(pracownik_id, pracownik, 0, "", zua_id, czy_pracownik, data_start), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_zua_load(okno.Pracownik_id, okno.Zua_id);
            };
            Enabled = false;
        }

        /// <summary>Opens the family member editor: rodzina_id 0 adds a member of the employee.</summary>
        private void EdytujRodzine(long pracownik_id, long rodzina_id, bool czy_podglad)
        {
            frm_pracownik_rodzina_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_pracownik_rodzina_edit(pracownik_id, rodzina_id), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_rodzina_load(okno.Pracownik_id, okno.Rodzina_id);
            };
            Enabled = false;
        }

        /// <summary>
        /// Opens the editor of a medical check, training or qualification (one flag set): the row's
        /// entry, or (row null) a new entry, a follow-up of badanie_id_nad when it is not 0.
        /// </summary>
        private void EdytujBadanie(DataGridViewRow row, long badanie_id_nad, long pracownik_id, bool czy_badanie, bool czy_szkolenie, bool czy_uprawnienie)
        {
            long badanie_id = 0;
            if (row != null)
            {
                DataGridViewColumn kolumna = row.DataGridView == dtg_szkolenia ? dtg_szkolenia_badanie_id
                    : row.DataGridView == dtg_uprawnienia ? dtg_uprawnienia_badanie_id : dtg_badania_badanie_id;
                badanie_id = (long)row.Cells[kolumna.Index].Value;
            }
            frm_prc_badanie_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_badanie_edit(badanie_id, badanie_id_nad, pracownik_id, czy_badanie, czy_szkolenie, czy_uprawnienie), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                {
                    if (czy_badanie) dtg_badania_load(okno.Pracownik_id, okno.Badanie_id);
                    else if (czy_szkolenie) dtg_szkolenia_load(okno.Pracownik_id, okno.Badanie_id);
                    else dtg_uprawnienia_load(okno.Pracownik_id, okno.Badanie_id);
                }
            };
            Enabled = false;
        }

        /// <summary>Opens the garnishment editor: the row's garnishment, or (row null) a new one of the employee.</summary>
        private void EdytujEgzekucje(DataGridViewRow row, long pracownik_id)
        {
            long egzekucje_id = row == null ? 0 : (long)row.Cells[dtg_egzekucje_egzekucje_id.Index].Value;
            frm_prc_egzekucje_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_egzekucje_edit(egzekucje_id, pracownik_id), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_egzekucje_load(okno.Pracownik_id, okno.Egzekucje_id);
            };
            Enabled = false;
        }

        /// <summary>Opens the car mileage editor: the row's entry, or (row null) a new one in the current period.</summary>
        private void dtg_samochod_edit(DataGridViewRow row, long pracownik_id)
        {
            long ryczsam_id = row == null ? 0 : (long)row.Cells[dtg_samochod_ryczsam_id.Index].Value;
            frm_prc_samochod_edit okno = App.OknoGlowne.ShowMdiChildForm(new frm_prc_samochod_edit(ryczsam_id, pracownik_id), this);
            okno.FormClosed += (sender, e) =>
            {
                Enabled = true;
                if (!IsDisposed && okno.DialogResult == DialogResult.OK)
                    dtg_samochod_load(okno.Pracownik_id, okno.Ryczsam_id);
            };
            Enabled = false;
        }
    }
}
