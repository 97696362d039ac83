/*
 * Routes the form's shared toolbar commands (add, edit, delete, preview) to whichever grid
 * currently has keyboard focus, and holds the add/edit flow for two of those grids. Each
 * overridden property getter walks an if/else chain of Focused and SelectedRows checks. It hands
 * back an anonymous EventHandler that calls the matching per-grid routine, or null or the base
 * handler when nothing matches. Dodaj_grupe and Dodaj_wyplate store the edited key in the form
 * field id and open an MDI child editor. When that editor closes, they reload the grid and
 * reselect the row whose key equals id, so that field links the opening call to the close handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SoftinControls;
using RapidsBiznes.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_prc_definicje : RapidsBiznes.Controls.BaseForm
    {
        /// <summary>
        /// The getter runs every time the caller asks for the add action, so the delegate it
        /// returns matches the focus state at that moment. A grid without focus never receives the
        /// add request.
        /// </summary>
        public override EventHandler AddItemClick
        {
            // Branches are tested top to bottom and the first match wins. The Focused and
            // SelectedRows.Count checks run when the property is read. Everything inside a
            // delegate body, such as SelectedRows[0], is evaluated only when the delegate is
            // invoked. Passing null to a per-grid routine is the plain add case. For tgv_komorka,
            // tgv_zawody and tgv_skala, a single selected row is passed along instead of null.
            get
            {
                // Detail grids can only receive an add when their parent grid has exactly one
                // selected row. dtg_slowniki_poz needs a row in dtg_slowniki. dtg_prcrcpokrespoz
                // gets the parent's rcpokr_id and nazwa from dtg_prcrcpokres. dtg_PlcListaSklDek
                // needs the parent's czy_dekret to be true, and dtg_rcp_abspoz needs czy_abspoz
                // true and gets the parent's abs_id.
                if (this.dtg_grupy.Focused)
                    return delegate(object sender, EventArgs e) { Dodaj_grupe(null); };
                else if (this.dtg_konkos.Focused)
                    return delegate(object sender, EventArgs e) { dtg_konkos_edit(null); };
                else if (this.dtg_wyplaty.Focused)
                    return delegate(object sender, EventArgs e) { Dodaj_wyplate(null); };
                else if (this.dtg_gmina.Focused)
                    return delegate(object sender, EventArgs e) { Dodaj_gmine(null); };
                else if (this.tgv_komorka.Focused && this.tgv_komorka.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_komorke(this.tgv_komorka.SelectedRows[0], true, false); };
                else if (this.tgv_komorka.Focused)
                    return delegate(object sender, EventArgs e) { Dodaj_komorke(null, true, false); };
                else if (this.tgv_zawody.Focused && this.tgv_zawody.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_zawod(this.tgv_zawody.SelectedRows[0], true, false); };
                else if (this.tgv_zawody.Focused)
                    return delegate(object sender, EventArgs e) { Dodaj_zawod(null, true, false); };
                else if (this.tgv_skala.Focused && this.tgv_skala.SelectedRows.Count != 1)
                    return delegate(object sender, EventArgs e) { tgv_skala_add(null); };
                else if (this.tgv_skala.Focused && this.tgv_skala.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { tgv_skala_add(this.tgv_skala.SelectedRows[0]); };
                else if (this.tgv_poduks.Focused)
                    return delegate(object sender, EventArgs e) { tgv_poduks_edit(null); };
                else if (this.dtg_ogolne_poz.Focused)
                    return delegate(object sender, EventArgs e) { Dodaj_parametry_ogolne_poz(null); };
                else if (dtg_slowniki_poz.Focused && dtg_slowniki.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_slownik_poz(null); };
                else if (dtg_kalendarz.Focused)
                    return delegate(object sender, EventArgs e) { dtg_kalendarz_edit(null); };
                else if (dtg_prcrcpokres.Focused)
                    return delegate(object sender, EventArgs e) { dtg_prcrcpokres_edit(null); };
                else if (dtg_prcrcpokrespoz.Focused && dtg_prcrcpokres.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_prcrcpokrespoz_edit(null, (long)dtg_prcrcpokres.SelectedRows[0].Cells[dtg_prcrcpokres_rcpokr_id.Index].Value, dtg_prcrcpokres.SelectedRows[0].Cells[dtg_prcrcpokres_nazwa.Index].Value.ToString()); };
                else if (dtg_klawfun.Focused)
                    return delegate(object sender, EventArgs e) { EdytujKlawFun(null); };
                else if (dtg_PlcListaSkl.Focused)
                    return delegate(object sender, EventArgs e) { EdytujPlcskl(null, false); };
                else if (dtg_PlcListaSklKwo.Focused)
                    return delegate(object sender, EventArgs e) { EdytujPlcsklKwo(null); };
                else if (dtg_PlcListaSklDek.Focused && dtg_PlcListaSkl.SelectedRows.Count == 1 && (bool)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_czy_dekret.Index].Value)
                    return delegate(object sender, EventArgs e)
                    { 
                        // Computes the sort position for the new entry. It is one after the
                        // selected entry, or one after the last row when nothing is selected, or 1
                        // for an empty grid. Example: a selected row with sort 3 gives 4; no
                        // selection and a last row with sort 7 gives 8.
                        Int16 from_sort = 0;
                        // The branch condition checked only the parent dtg_PlcListaSkl selection,
                        // so the detail grid's own selection is checked here at click time.
                        if (dtg_PlcListaSklDek.SelectedRows.Count == 1)
                        {
                            // The cast unboxes the cell value, so the sort cell must hold a boxed
                            // Int16; a boxed value of any other numeric type throws
                            // InvalidCastException.
                            from_sort = (Int16)dtg_PlcListaSklDek.SelectedRows[0].Cells[dtg_PlcListaSklDek_sort.Index].Value;
                        }
                        else if (dtg_PlcListaSklDek.Rows.Count > 0)
                        {
                            // This takes the last row in the grid's current display order, which
                            // is the largest sort value only when the rows are ordered by that
                            // column.
                            from_sort = (Int16)dtg_PlcListaSklDek.Rows[dtg_PlcListaSklDek.Rows.Count - 1].Cells[dtg_PlcListaSklDek_sort.Index].Value;
                        }
                        // The increment also turns the empty-grid default of 0 into 1.
                        from_sort++;
                        // The component key comes from the single selected dtg_PlcListaSkl row,
                        // which the branch required to have czy_dekret true. The computed position
                        // goes to dtg_PlcListaSklDek_edit as the starting sort.
                        dtg_PlcListaSklDek_edit(null, (long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value, from_sort, false);
                    };
                else if (dtg_rcp_kod.Focused)
                    return delegate(object sender, EventArgs e) { EdytujRcpKod(null); };
                else if (dtg_rcp_abspoz.Focused && dtg_rcp_abs.SelectedRows.Count == 1 && ((bool)dtg_rcp_abs.SelectedRows[0].Cells[dtg_rcp_abs_czy_abspoz.Index].Value))
                    return delegate(object sender, EventArgs e) { dtg_rcp_abspoz_edit(null, (long)dtg_rcp_abs.SelectedRows[0].Cells[dtg_rcp_abs_abs_id.Index].Value); };
                else if (dtg_kody_rsa.Focused)
                    return delegate(object sender, EventArgs e) { Dodaj_kod_rsa(null); };
                else if (dtg_grafik.Focused)
                    return delegate(object sender, EventArgs e) { dtg_grafik_edit(null); };
                else if (dtg_prcmailusr.Focused)
                    return delegate(object sender, EventArgs e) { dtg_prcmailusr_edit(null); };
                else if (dtg_katzas.Focused)
                    return delegate(object sender, EventArgs e) { dtg_katzas_edit(null); };
                else if (dtg_info_kadr.Focused)
                    return delegate(object sender, EventArgs e) { dtg_info_kadr_edit(null); };
                // Reached when no listed grid has focus, or when a focused grid fails its
                // selection rule, e.g. dtg_slowniki_poz focused with no dictionary row selected.
                // The base class then supplies the add action.
                return base.AddItemClick;
            }
        }

        /// <summary>
        /// Every edit branch requires exactly one selected row in the focused grid. Some branches
        /// also test that row's content, and a failed test falls through to later branches and
        /// finally to null.
        /// </summary>
        public override EventHandler EditItemClick
        {
            // dtg_urlop_typ and dtg_umowa_typ appear only here, so their rows can be edited but
            // have no add or delete action in this form. For dtg_prcrcpokrespoz, the row's own
            // rcpokr_id is passed, but the name is read from the row selected in dtg_prcrcpokres
            // at click time.
            get
            {
                // tgv_skala rows are editable only when nad_id holds DBNull.Value, and
                // dtg_ogolne_poz rows only when data_do does. tgv_poduks allows edit only at tree
                // Level 1 and tgv_wyn_plat only at Level 2. dtg_PlcListaSkl rows qualify when
                // czy_system is false or skladnik_id is one of the listed values. For
                // dtg_lista_rodz with rodzaj_id 101, no editor opens: the current cell just moves
                // to that row's czy_prc_funcocjal column. A dtg_PlcListaSklDek edit passes its own
                // sort plus one, e.g. 5 becomes 6.
                if (this.dtg_grupy.Focused && this.dtg_grupy.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_grupe(this.dtg_grupy.SelectedRows[0]); };
                else if (this.dtg_konkos.Focused && this.dtg_konkos.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_konkos_edit(this.dtg_konkos.SelectedRows[0]); };
                else if (this.dtg_wyplaty.Focused && this.dtg_wyplaty.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_wyplate(this.dtg_wyplaty.SelectedRows[0]); };
                else if (this.dtg_lista_rodz.Focused && this.dtg_lista_rodz.SelectedRows.Count == 1 && (long)this.dtg_lista_rodz.SelectedRows[0].Cells[dtg_lista_rodz_rodzaj_id.Index].Value == 101)
                    return delegate(object sender, EventArgs e) { this.dtg_lista_rodz.CurrentCell = this.dtg_lista_rodz[dtg_lista_rodz_czy_prc_funcocjal.Index, this.dtg_lista_rodz.SelectedRows[0].Index]; };
                else if (this.dtg_gmina.Focused && this.dtg_gmina.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_gmine(this.dtg_gmina.SelectedRows[0]); };
                else if (this.tgv_komorka.Focused && this.tgv_komorka.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_komorke(this.tgv_komorka.SelectedRows[0], false, false); };
                else if (this.tgv_zawody.Focused && this.tgv_zawody.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_zawod(this.tgv_zawody.SelectedRows[0], false, false); };
                else if (this.tgv_skala.Focused && this.tgv_skala.SelectedRows.Count == 1 && this.tgv_skala.SelectedRows[0].Cells[tgv_skala_nad_id.Index].Value == DBNull.Value)
                    return delegate(object sender, EventArgs e) { tgv_skala_edit(this.tgv_skala.SelectedRows[0]); };
                else if (this.tgv_poduks.Focused && this.tgv_poduks.SelectedRows.Count == 1 && this.tgv_poduks.SelectedRows[0] is TreeGridNode && ((TreeGridNode)this.tgv_poduks.SelectedRows[0]).Level == 1)
                    return delegate(object sender, EventArgs e) { tgv_poduks_edit((TreeGridNode)this.tgv_poduks.SelectedRows[0]); };
                else if (this.tgv_wyn_plat.Focused && this.tgv_wyn_plat.SelectedRows.Count == 1 && ((TreeGridNode)this.tgv_wyn_plat.SelectedRows[0]).Level == 2)
                    return delegate(object sender, EventArgs e) { tgv_wyn_plat_edit(this.tgv_wyn_plat.SelectedRows[0]); };
                else if (this.dtg_ogolne_poz.Focused && this.dtg_ogolne_poz.SelectedRows.Count == 1 && this.dtg_ogolne_poz.SelectedRows[0].Cells[dtg_ogolne_poz_data_do.Index].Value == DBNull.Value)
                    return delegate(object sender, EventArgs e) { Dodaj_parametry_ogolne_poz(this.dtg_ogolne_poz.SelectedRows[0]); };
                else if (dtg_slowniki_poz.Focused && dtg_slowniki_poz.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_slownik_poz(this.dtg_slowniki_poz.SelectedRows[0]); };
                else if (dtg_klawfun.Focused && dtg_klawfun.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { EdytujKlawFun(this.dtg_klawfun.SelectedRows[0]); };
                else if (dtg_kalendarz.Focused && dtg_kalendarz.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_kalendarz_edit(this.dtg_kalendarz.SelectedRows[0]); };
                else if (dtg_prcrcpokres.Focused && dtg_prcrcpokres.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_prcrcpokres_edit(this.dtg_prcrcpokres.SelectedRows[0]); };
                else if (dtg_prcrcpokrespoz.Focused && dtg_prcrcpokrespoz.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_prcrcpokrespoz_edit(this.dtg_prcrcpokrespoz.SelectedRows[0], (long)this.dtg_prcrcpokrespoz.SelectedRows[0].Cells[dtg_prcrcpokrespoz_rcpokr_id.Index].Value, dtg_prcrcpokres.SelectedRows[0].Cells[dtg_prcrcpokres_nazwa.Index].Value.ToString()); };
                else if (dtg_kalendarz_poz.Focused && dtg_kalendarz_poz.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { EdytujKalendarzPoz(this.dtg_kalendarz_poz.SelectedRows[0], (long)dtg_kalendarz_poz.SelectedRows[0].Cells[dtg_kalendarz_poz_kalendarz_id.Index].Value); };
                else if (dtg_PlcListaSkl.Focused && dtg_PlcListaSkl.SelectedRows.Count == 1 && (!(bool)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_czy_system.Index].Value || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 125) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 130) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 131) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 135) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 137) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 190) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 325) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 340) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 345) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 380) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 621) || ((long)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_skladnik_id.Index].Value == 912)))
                    return delegate(object sender, EventArgs e) { EdytujPlcskl(dtg_PlcListaSkl.SelectedRows[0], false); };
                else if (dtg_PlcListaSklKwo.Focused && dtg_PlcListaSklKwo.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { EdytujPlcsklKwo(dtg_PlcListaSklKwo.SelectedRows[0]); };
                else if (dtg_PlcListaSklDek.Focused && dtg_PlcListaSklDek.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_PlcListaSklDek_edit(dtg_PlcListaSklDek.SelectedRows[0], (long)dtg_PlcListaSklDek.SelectedRows[0].Cells[dtg_PlcListaSklDek_skladnik_id.Index].Value, (Int16)(((Int16)dtg_PlcListaSklDek.SelectedRows[0].Cells[dtg_PlcListaSklDek_sort.Index].Value) + 1), false); };
                else if (dtg_rcp_kod.Focused && dtg_rcp_kod.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { EdytujRcpKod(this.dtg_rcp_kod.SelectedRows[0]); };
                else if (dtg_rcp_abspoz.Focused && dtg_rcp_abspoz.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_rcp_abspoz_edit(this.dtg_rcp_abspoz.SelectedRows[0], (long)this.dtg_rcp_abspoz.SelectedRows[0].Cells[dtg_rcp_abspoz_abs_id.Index].Value); };
                else if (dtg_urlop_typ.Focused && dtg_urlop_typ.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_urlop(this.dtg_urlop_typ.SelectedRows[0]); };
                else if (dtg_kody_rsa.Focused && dtg_kody_rsa.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Dodaj_kod_rsa(this.dtg_kody_rsa.SelectedRows[0]); };
                else if (dtg_umowa_typ.Focused && dtg_umowa_typ.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_umowa_typ_edit(this.dtg_umowa_typ.SelectedRows[0]); };
                else if (dtg_grafik.Focused && dtg_grafik.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_grafik_edit(this.dtg_grafik.SelectedRows[0]); };
                else if (dtg_prcmailusr.Focused && dtg_prcmailusr.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_prcmailusr_edit(this.dtg_prcmailusr.SelectedRows[0]); };
                else if (dtg_katzas.Focused && dtg_katzas.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_katzas_edit(this.dtg_katzas.SelectedRows[0]); };
                else if (dtg_info_kadr.Focused && dtg_info_kadr.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_info_kadr_edit(this.dtg_info_kadr.SelectedRows[0]); };
                // Unlike AddItemClick, the base handler is not consulted; with no matching branch
                // the property returns null.
                return null;
            }
        }

        /// <summary>
        /// Delete follows the edit pattern: exactly one selected row in the focused grid, plus
        /// content checks for some grids.
        /// </summary>
        public override EventHandler DellItemClick
        {
            // As with the other getters, the branch checks run when the property is read, while
            // the row handed to each delete routine is taken from SelectedRows when the delegate
            // runs.
            get
            {
                // No delete action is returned for dtg_PlcListaSkl or dtg_PlcListaSklKwo rows
                // whose czy_system is true, even for the skladnik_id values that edit allows. The
                // same holds for dtg_ogolne_poz rows whose data_do is not DBNull, tgv_skala rows
                // with a nad_id, and tgv_poduks nodes off Level 1. dtg_kody_rsa, dtg_slowniki_poz,
                // dtg_kalendarz_poz, tgv_wyn_plat and dtg_lista_rodz have no delete branch.
                if (this.dtg_grupy.Focused && this.dtg_grupy.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Usun_grupe(this.dtg_grupy.SelectedRows[0]); };
                else if (this.dtg_konkos.Focused && this.dtg_konkos.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_konkos_dell(this.dtg_konkos.SelectedRows[0]); };
                else if (this.dtg_wyplaty.Focused && this.dtg_wyplaty.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Usun_wyplate(this.dtg_wyplaty.SelectedRows[0]); };
                else if (this.dtg_gmina.Focused && this.dtg_gmina.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Usun_gmine(this.dtg_gmina.SelectedRows[0]); };
                else if (this.tgv_komorka.Focused && this.tgv_komorka.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Usun_komorke(this.tgv_komorka.SelectedRows[0]); };
                else if (this.tgv_zawody.Focused && this.tgv_zawody.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Usun_zawod(this.tgv_zawody.SelectedRows[0]); };
                else if (this.dtg_ogolne_poz.Focused && this.dtg_ogolne_poz.SelectedRows.Count == 1 && this.dtg_ogolne_poz.SelectedRows[0].Cells[dtg_ogolne_poz_data_do.Index].Value == DBNull.Value)
                    return delegate(object sender, EventArgs e) { Usun_parametr_ogolny(this.dtg_ogolne_poz.SelectedRows[0]); };
                else if (dtg_klawfun.Focused && dtg_klawfun.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Usun_klawfun(dtg_klawfun.SelectedRows[0]); };
                else if (dtg_kalendarz.Focused && dtg_kalendarz.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_kalendarz_dell(dtg_kalendarz.SelectedRows[0]); };
                else if (dtg_prcrcpokres.Focused && dtg_prcrcpokres.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_prcrcpokres_del(dtg_prcrcpokres.SelectedRows[0]); };
                else if (dtg_prcrcpokrespoz.Focused && dtg_prcrcpokrespoz.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_prcrcpokrespoz_del(dtg_prcrcpokrespoz.SelectedRows[0]); };
                else if (dtg_PlcListaSkl.Focused && dtg_PlcListaSkl.SelectedRows.Count == 1 && !(bool)dtg_PlcListaSkl.SelectedRows[0].Cells[dtg_PlcListaSkl_czy_system.Index].Value)
                    return delegate(object sender, EventArgs e) { UsunPlcListaSkl(dtg_PlcListaSkl.SelectedRows[0]); };
                else if (dtg_PlcListaSklKwo.Focused && dtg_PlcListaSklKwo.SelectedRows.Count == 1 && !(bool)dtg_PlcListaSklKwo.SelectedRows[0].Cells[dtg_PlcListaSklKwo_czy_system.Index].Value)
                    return delegate(object sender, EventArgs e) { UsunPlcListaSklKwo(dtg_PlcListaSklKwo.SelectedRows[0]); };
                else if (dtg_PlcListaSklDek.Focused && dtg_PlcListaSklDek.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_PlcListaSklDek_del(dtg_PlcListaSklDek.SelectedRows[0]); };
                else if (dtg_rcp_kod.Focused && dtg_rcp_kod.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { Usun_rcp_kod(this.dtg_rcp_kod.SelectedRows[0]); };
                else if (dtg_rcp_abspoz.Focused && dtg_rcp_abspoz.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_rcp_abspoz_dell(this.dtg_rcp_abspoz.SelectedRows[0]); };
                else if (this.tgv_skala.Focused && this.tgv_skala.SelectedRows.Count == 1 && this.tgv_skala.SelectedRows[0].Cells[tgv_skala_nad_id.Index].Value == DBNull.Value)
                    return delegate(object sender, EventArgs e) { tgv_skala_dell(this.tgv_skala.SelectedRows[0]); };
                else if (this.tgv_poduks.Focused && this.tgv_poduks.SelectedRows.Count == 1 && this.tgv_poduks.SelectedRows[0] is TreeGridNode && ((TreeGridNode)this.tgv_poduks.SelectedRows[0]).Level == 1)
                    return delegate(object sender, EventArgs e) { tgv_poduks_dell((TreeGridNode)this.tgv_poduks.SelectedRows[0]); };
                else if (dtg_grafik.Focused && dtg_grafik.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_grafik_dell(this.dtg_grafik.SelectedRows[0]); };
                else if (dtg_prcmailusr.Focused && dtg_prcmailusr.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_prcmailusr_dell(this.dtg_prcmailusr.SelectedRows[0]); };
                else if (dtg_katzas.Focused && dtg_katzas.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_katzas_dell(this.dtg_katzas.SelectedRows[0]); };
                else if (dtg_info_kadr.Focused && dtg_info_kadr.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { dtg_info_kadr_dell(this.dtg_info_kadr.SelectedRows[0]); };
                // With no base fallback, delete gets null whenever no branch matches.
                return null;
            }
        }

        /// <summary>
        /// Only dtg_PlcListaSkl has its own preview action. It calls the same EdytujPlcskl routine
        /// as edit, with the second argument true instead of false.
        /// </summary>
        public override EventHandler PreViewItemClick
        {
            get
            {

                // Unlike the edit branch, this test has no czy_system or skladnik_id condition, so
                // system components can be previewed even where edit is not offered.
                if (this.dtg_PlcListaSkl.Focused && dtg_PlcListaSkl.SelectedRows.Count == 1)
                    return delegate(object sender, EventArgs e) { EdytujPlcskl(dtg_PlcListaSkl.SelectedRows[0], true); };
                // In every other focus state the base class supplies the preview action.
                return base.PreViewItemClick;
            }

        }
        #region Common action
        /// <summary>
        /// Opens the group editor with id 0 for a new group, or with the key read from the given
        /// row's grupa_id cell.
        /// </summary>
        private void Dodaj_grupe(DataGridViewRow row)
        {
            // The reset comes first so an add with a null row leaves 0 instead of the key from an
            // earlier edit; the close handler treats 0 as nothing to reselect.
            this.id = 0;
            if (row != null)
                id = (long)row.Cells[dtg_grupa_grupa_id.Index].Value;
            // The close handler is hooked on the returned form. It reads this.id when the editor
            // closes, so it sees the value held at that time, not necessarily the one set here.
            Form okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_slo_grupa_edit>(new frm_slo_grupa_edit(id));
            // Removing before adding keeps at most one subscription of this handler on the
            // returned form, so one close triggers one reload.
            okno.FormClosed -= new FormClosedEventHandler(oknoEditgrupa_FormClosed);
            okno.FormClosed += new FormClosedEventHandler(oknoEditgrupa_FormClosed);
        }

        /// <summary>
        /// Refreshes the group grid after the editor closes and restores selection on the edited
        /// row. After an add (id 0) only the reload happens.
        /// </summary>
        private void oknoEditgrupa_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Reloading first makes new or changed rows present before the search for the key.
            dtg_grupy_load();
            if (this.id != 0)
            {
                // Rows before the match are deselected one by one. The loop returns at the match,
                // so rows after it keep whatever selection they have after the reload.
                foreach (DataGridViewRow row in dtg_grupy.Rows)
                {
                    // The cast requires the grupa_id cell to hold a boxed long.
                    if ((long)row.Cells[dtg_grupa_grupa_id.Index].Value == this.id)
                    {
                        row.Selected = true;
                        // Scrolls so that the matched row becomes the first visible row.
                        dtg_grupy.FirstDisplayedScrollingRowIndex = row.Index;
                        return;
                    }
                    // If no row matches, e.g. the edited record is no longer returned by the
                    // reload, every row ends up deselected.
                    row.Selected = false;
                }
            }
        }

        /// <summary>
        /// Same flow as Dodaj_grupe for payouts: the key comes from the row's wyplata_id cell, or
        /// is 0 for a new entry, and is kept in the shared id field.
        /// </summary>
        private void Dodaj_wyplate(DataGridViewRow row)
        {
            // The reset matters for the add path, where row is null and the close handler must see
            // 0.
            this.id = 0;
            if (row != null)
                id = (long)row.Cells[dtg_wyplaty_wyplata_id.Index].Value;
            // The editor gets the key through its constructor; 0 marks a new record.
            Form okno = RapidsBiznes.App.OknoGlowne.ShowMdiChildForm<frm_slo_wyplata_edit>(new frm_slo_wyplata_edit(id));
            // Same remove-then-add step, keeping one close subscription per returned form.
            okno.FormClosed -= new FormClosedEventHandler(oknoEditwyplata_FormClosed);
            okno.FormClosed += new FormClosedEventHandler(oknoEditwyplata_FormClosed);
        }

        /// <summary>
        /// Mirrors oknoEditgrupa_FormClosed for dtg_wyplaty, matching on the wyplata_id column.
        /// </summary>
        private void oknoEditwyplata_FormClosed(object sender, FormClosedEventArgs e)
        {

            // The reload must come before the search so the edited or new row is in the grid.
            dtg_wyplaty_load();
            if (this.id != 0)
            {
                // Same scan as for groups: it stops at the first row whose key equals id and
                // scrolls it to the top.
                foreach (DataGridViewRow row in dtg_wyplaty.Rows)
                {
                    if ((long)row.Cells[dtg_wyplaty_wyplata_id.Index].Value == this.id)
                    {
                        row.Selected = true;
                        dtg_wyplaty.FirstDisplayedScrollingRowIndex = row.Index;
                        return;
                    }
                    // Only rows before the match, or all rows when none matches, are deselected
                    // here.
                    row.Selected = false;
                }
            }
        }
        #endregion

    }
}
