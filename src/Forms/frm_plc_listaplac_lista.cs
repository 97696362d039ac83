/*
 * Picks the payroll-list actions (refresh, add, edit, delete, preview) that fit the form's current
 * focus and selection, and returns them as event handlers. Three grids take part: the master grid
 * dtg_lista, and dtg_poz and dtg_szczegoly_poz, whose actions read the id and status of the row
 * selected in dtg_lista. Each handler property is worked out again every time it is read, so the
 * result depends on which grid has focus at that moment. A status id of 0 in the selected
 * dtg_lista row is required for every edit and delete branch. When no case matches, the property
 * returns either null or the base form's handler.
 */
using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IReports;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using SoftinControls;
using RapidsBiznes.Items;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_plc_listaplac_lista : BaseForm, IRaportForm, SysRunInterface
    {
        /// <summary>
        /// These four values start at zero or false; _grupa is an Int16, so it holds only -32768 to
        /// 32767.
        /// </summary>
        private long _filtr_pracownik_id = 0;
        private Int16 _grupa = 0;
        private bool _czy_umowy_cywilne = false;
        private long _last_skladnik_grp_id = 0;

        /// <summary>
        /// Holds components made by the designer so they can be disposed together with the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Master grid. Its single selected row supplies the lista_id and status_id cells read by
        /// the add, edit and delete branches for all three grids.
        /// </summary>
        private SoftinGrid dtg_lista;
        private GroupBox groupBox1;
        private GridFiltrTextBox filtr_nazwa;
        private GridFiltrTextBox filtr_symbol;
        private GridFiltrTextBox filtr_data_wyp;
        private GridFiltrTextBox filtr_okres;
        private Label lbl_liczba;
        private GridFiltrTextBox filtr_usr_ins;
        private GridFiltrTextBox filtr_korekta;
        private GlassTextBox txt_podeme;
        private GlassTextBox txt_nr_konta;
        private GlassTextBox txt_bank;
        private GlassTextBox txt_brutto;
        private Label label19;
        /// <summary>
        /// Position grid. Add, edit and delete act on it only when it has focus, and edit and
        /// delete also need exactly one row selected here and one in dtg_lista.
        /// </summary>
        private SoftinGrid dtg_poz;
        private GlassTextBox txt_podwyp;
        private Label label2;
        private Label label3;
        private GlassTextBox txt_podren;
        private GlassTextBox txt_podcho;
        private Label label6;
        private GlassTextBox txt_skleme;
        private Label label7;
        private GlassTextBox txt_sklren;
        private Label label8;
        private GlassTextBox txt_sklcho;
        private Label label9;
        private GlassTextBox txt_podzdr;
        private Label label13;
        private GlassTextBox txt_sklzzn;
        private Label label14;
        private GlassTextBox txt_sklzun;
        private Label lbl_sklzun_podhis;
        private Label lbl_podprc;
        private GlassTextBox txt_koszty;
        private Label lbl_koszty;
        private GlassTextBox txt_netto;
        private GlassTextBox txt_podatek;
        private Label label20;
        private GlassTextBox txt_sklzdrz;
        private Label label26;
        private GlassTextBox txt_podnal;
        private Label label27;
        private GlassTextBox txt_podpod;
        private Label label28;
        private GlassTextBox txt_sklren_zak;
        private Label label29;
        private GlassTextBox txt_skleme_zak;
        private Label label30;
        private GlassTextBox txt_wyplatap;
        private Label label31;
        private GlassTextBox txt_wyplatag;
        private Label label32;
        private GlassTextBox txt_wyplata;
        private Label label33;
        private GlassTextBox txt_potrin;
        private GlassTextBox txt_sklwyp_zak;
        private Label label10;
        private GlassTextBox txt_sklfp_zak;
        private Label label11;
        private GlassTextBox txt_sklfgsp_zak;
        private Label label35;
        private GroupBox groupBox2;
        private Label label36;
        private SoftinCombo filtr_cmb_pracownik;
        private CheckBox filtr_czy_skor;
        private CheckBox filtr_czy_korekta;
        private CheckBox filtr_czy_zasadnicza;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Label label23;
        private GlassTextBox txt_suma_skl;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private GlassTextBox txt_suma_sklfp_zak;
        private Label label16;
        private GlassTextBox txt_suma_skl_zak;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private GridFiltrTextBox filtr_data_ins;
        private Button btn_brutto;
        private SoftinGrid dtg_szczegoly;
        private Button btn_potracenia;
        private Panel pan_szczegoly;
        private Label lbl_szczegoly_poz_wartosc_kwo;
        private CheckBox filtr_lista_czy_blad;
        private GridFiltrTextBox filtr_lista_status;
        private GlassTextBox txt_ulgap;
        private Button btn_narzuty;
        private Button btn_netto;
        private GroupBox groupBox12;
        private Button btn_dni_godz;
        private GlassTextBox txt_godz_zas;
        private GlassTextBox txt_godz_nbn;
        private GlassTextBox txt_godz_nom;
        private GlassTextBox txt_godz_nbp;
        private GlassTextBox txt_godz_prc;
        private GlassTextBox txt_godz_url;
        private Label label34;
        private GlassTextBox txt_dni_zas;
        private Label label37;
        private GlassTextBox txt_dni_nbn;
        private GlassTextBox txt_dni_nom;
        private Label label18;
        private Label label22;
        private GlassTextBox txt_dni_nbp;
        private Label label24;
        private GlassTextBox txt_dni_prc;
        private Label label25;
        private GlassTextBox txt_dni_url;
        private DataGridViewTextBoxColumn dtg_szczegoly_lista_skl_id;
        private DataGridViewTextBoxColumn dtg_szczegoly_skladnik_grp_id;
        private DataGridViewTextBoxColumn dtg_szczegoly_grupa;
        private DataGridViewTextBoxColumn dtg_szczegoly_wartosc;
        private Label label4;
        private CheckedComboBox cmb_filtr_wyplata;
        private Button btn_wyplatag;
        private Label lbl_wyplatap;
        private Label lbl_wyplatag;
        private Label lbl_wyplata;
        private Label label21;
        private Label label12;
        private Label label5;
        private GlassTextBox txt_kwolfss;
        private GlassTextBox txt_sklfep_zak;
        private Label label40;
        private SoftinTreeViewCombo cmb_filtr_okres_wyp;
        private Label label41;
        private SoftinTreeViewCombo cmb_filtr_okres;
        private Label label1;
        private Button btn_lista_info;
        private Panel pan_lista_info;
        private BiznesCheckBox chb_lista_czy_zasadnicza;
        private BiznesCheckBox chb_lista_czy_egzekucje;
        private BiznesCheckBox chb_lista_czy_wypgnoc;
        private BiznesCheckBox chb_lista_czy_kzp;
        private BiznesCheckBox chb_lista_czy_wypsam;
        private BiznesCheckBox chb_lista_czy_wypgnadl;
        private BiznesCheckBox chb_lista_czy_rozliczenie;
        private Label lbl_szczegoly_poz_info;
        private Button btn_godz_n;
        private BiznesCheckBox chb_godz_nocb;
        private BiznesCheckBox chb_godz_n100b;
        private BiznesCheckBox chb_godz_n050b;
        private GlassTextBox txt_godz_noc;
        private GlassTextBox txt_godz_n100;
        private GlassTextBox txt_godz_n050;
        private Label label17;
        private Label label38;
        private Label label39;
        private Button btn_skl_add;
        private BiznesCheckBox chb_lista_czy_urlop_pmsc;
        private Label lbl_roznica;
        private GlassTextBox txt_roznica;
        private Label label42;
        private CheckedComboBox cmb_filtr_rodzaj;
        private BiznesCheckBox chb_lista_czy_rozlokr;
        private GlassTextBox txt_godz_rozl;
        private Label label43;
        private Button btn_koszty;
        private Label lbl_pobranie;
        private GlassTextBox txt_pobranie;
        private Label lbl_nadplata;
        private GlassTextBox txt_nadplata;
        private Label label44;
        private CheckedComboBox cmb_filtr_komorka;
        private PictureBox pictureBox1;
        private Label lbl_usr_edit;
        private GlassTextBox txt_godz_pos;
        private Label label45;
        private GlassTextBox txt_godz_rozl_n;
        private ToolTip toolTip1;
        private Label label46;
        private GlassTextBox txt_przych_zwl;
        private Label lbl_przych_zwl;
        private GroupBox groupBox11;
        private GlassTextBox txt_ppkspp;
        private Label label48;
        private Label label49;
        private GlassTextBox txt_ppkspd;
        private Label label50;
        private GlassTextBox txt_ppkszp;
        private GlassTextBox txt_ppkszd;
        private Label label51;
        private GlassTextBox txt_ppkppod;
        private Label label47;
        private PictureBox btn_ppkppod;
        private Label lbl_zlicz;
        private Label label52;
        /// <summary>
        /// Detail grid. Its edit and delete branches also check the per-row czy_edit flag and the
        /// status of the selected dtg_lista row.
        /// </summary>
        private SoftinGrid dtg_szczegoly_poz;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_lista_id;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_lista_poz_id;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_lista_skl_id;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_lista_ucp_id;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_skladnik_typ_jm;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_skladnik_grp_id;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_skladnik_kwo;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_skladnik_kwo_wrt;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_info;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_czy_system;
        /// <summary>
        /// The handlers unbox this cell as bool, so it must hold a boxed bool. Only rows where it
        /// is true can be edited or deleted through the handlers.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_czy_edit;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_czy_edit_usr;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_nazwa;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_wartosc_ilosc;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_wartosc_nom;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_wartosc;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_wartosc_jedn;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_umowa_symbol;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_umowa_typ;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_umowa_typ_roz;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_rachunek;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_tytubspol;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_ubspzd;
        private DataGridViewTextBoxColumn dtg_szczegoly_poz_kwota;
        private Label label53;
        private SoftinCombo cmb_filtr_lista_osob;
        private GridFiltrCheckBox filtr_lista_czy_przelew;
        private GlassTextBox txt_ulgakls;
        private Label label55;
        private GlassTextBox txt_ulgazwl;
        private Label label54;
        /// <summary>
        /// Cells are addressed through this column's Index. Index is the column's place in the
        /// Columns collection, not its display position, so a user reordering columns does not
        /// change which cell is read.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_lista_lista_id;
        private DataGridViewTextBoxColumn dtg_lista_lista_id_skor;
        /// <summary>
        /// The handlers unbox this cell as long. A value of 0 is the only one that enables edit and
        /// delete; any other value, for example 1, makes EditItemClick and DellItemClick return
        /// null.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_lista_status_id;
        private DataGridViewTextBoxColumn dtg_lista_czy_umowy;
        /// <summary>
        /// Unboxed as bool by AddItemClick. Adding a position to a list is offered only when this
        /// is false for the selected list.
        /// </summary>
        private DataGridViewTextBoxColumn dtg_lista_czy_korekta;
        private DataGridViewTextBoxColumn dtg_lista_kolor;
        private DataGridViewTextBoxColumn dtg_lista_zlicz;
        private DataGridViewTextBoxColumn dtg_lista_data_wyp_;
        private DataGridViewTextBoxColumn dtg_lista_wyplata;
        private DataGridViewTextBoxColumn dtg_lista_wyplatag;
        private DataGridViewTextBoxColumn dtg_lista_wyplatap;
        private DataGridViewTextBoxColumn dtg_lista_czy_edit_koszty;
        private DataGridViewTextBoxColumn dtg_lista_czy_rozliczenie;
        private DataGridViewCheckBoxColumn dtg_lista_czy_blad;
        private DataGridViewCheckBoxColumn dtg_lista_czy_przelew;
        private DataGridViewTextBoxColumn dtg_lista_status;
        private DataGridViewTextBoxColumn dtg_lista_okres;
        private DataGridViewTextBoxColumn dtg_lista_symbol;
        private DataGridViewTextBoxColumn dtg_lista_nazwa;
        private DataGridViewTextBoxColumn dtg_lista_data_wyp;
        private DataGridViewTextBoxColumn dtg_lista_usr_ins;
        private DataGridViewTextBoxColumn dtg_lista_data_ins;
        private DataGridViewTextBoxColumn dtg_lista_korekta_typ;
        private DataGridViewTextBoxColumn dtg_lista_korekta;
        private PictureBox btn_ulgazwl;
        private PictureBox btn_podnal_info;
        private GlassTextBox txt_zalhisroz;
        private GridFiltrPanel dtg_poz_filtr;
        private DataGridViewTextBoxColumn dtg_poz_lista_poz_id;
        private DataGridViewTextBoxColumn dtg_poz_lista_id;
        private DataGridViewTextBoxColumn dtg_poz_pracownik_id;
        private DataGridViewTextBoxColumn dtg_poz_czy_skoryg;
        private DataGridViewTextBoxColumn dtg_poz_usr_mod;
        private DataGridViewTextBoxColumn dtg_poz_uwagi;
        private DataGridViewCheckBoxColumn dtg_poz_czy_blad;
        private DataGridViewTextBoxColumn dtg_poz_nrewid;
        private DataGridViewTextBoxColumn dtg_poz_nrakt;
        private DataGridViewTextBoxColumn dtg_poz_pracownik;
        private DataGridViewTextBoxColumn dtg_poz_data_zatr;
        private DataGridViewTextBoxColumn dtg_poz_data_zwol;
        private DataGridViewTextBoxColumn dtg_poz_pesel;
        private DataGridViewTextBoxColumn dtg_poz_tytub;
        private DataGridViewTextBoxColumn dtg_poz_komorka;
        private DataGridViewTextBoxColumn dtg_poz_grupa;
        private DataGridViewTextBoxColumn dtg_poz_do_wyplaty;
        private DataGridViewCheckBoxColumn dtg_poz_czy_przelew;
        private DataGridViewTextBoxColumn dtg_poz_brutto;
        private DataGridViewTextBoxColumn dtg_poz_grpwyn;
        private DataGridViewTextBoxColumn dtg_poz_grppre;
        private DataGridViewTextBoxColumn dtg_poz_grpdod;
        private DataGridViewTextBoxColumn dtg_poz_grpcho;
        private DataGridViewTextBoxColumn dtg_poz_grpzus;
        private DataGridViewTextBoxColumn dtg_poz_podem;
        private DataGridViewTextBoxColumn dtg_poz_podre;
        private DataGridViewTextBoxColumn dtg_poz_podch;
        private DataGridViewTextBoxColumn dtg_poz_podwy;
        private DataGridViewTextBoxColumn dtg_poz_skleme;
        private DataGridViewTextBoxColumn dtg_poz_sklren;
        private DataGridViewTextBoxColumn dtg_poz_sklcho;
        private DataGridViewTextBoxColumn dtg_poz_podzdr;
        private DataGridViewTextBoxColumn dtg_poz_sklzzn;
        private DataGridViewTextBoxColumn dtg_poz_sklzun;
        private DataGridViewTextBoxColumn dtg_poz_kosztyp;
        private DataGridViewTextBoxColumn dtg_poz_koszty;
        private DataGridViewTextBoxColumn dtg_poz_koszty_lbl;
        private DataGridViewTextBoxColumn dtg_poz_podpod;
        private DataGridViewTextBoxColumn dtg_poz_podnal;
        private DataGridViewTextBoxColumn dtg_poz_sklzdrz;
        private DataGridViewTextBoxColumn dtg_poz_sklzdru;
        private DataGridViewTextBoxColumn dtg_poz_podatek;
        private DataGridViewTextBoxColumn dtg_poz_netto;
        private DataGridViewTextBoxColumn dtg_poz_potrin;
        private DataGridViewTextBoxColumn dtg_poz_wyplata;
        private DataGridViewTextBoxColumn dtg_poz_wyplatag;
        private DataGridViewTextBoxColumn dtg_poz_wyplatap;
        private DataGridViewTextBoxColumn dtg_poz_bank;
        private DataGridViewTextBoxColumn dtg_poz_nr_konta;
        private DataGridViewTextBoxColumn dtg_poz_skleme_zak;
        private DataGridViewTextBoxColumn dtg_poz_sklren_zak;
        private DataGridViewTextBoxColumn dtg_poz_sklwyp_zak;
        private DataGridViewTextBoxColumn dtg_poz_sklfp_zak;
        private DataGridViewTextBoxColumn dtg_poz_sklfgsp_zak;
        private DataGridViewTextBoxColumn dtg_poz_dni_nom;
        private DataGridViewTextBoxColumn dtg_poz_godz_nom;
        private DataGridViewTextBoxColumn dtg_poz_dni_prc;
        private DataGridViewTextBoxColumn dtg_poz_godz_prc;
        private DataGridViewTextBoxColumn dtg_poz_dni_url;
        private DataGridViewTextBoxColumn dtg_poz_godz_url;
        private DataGridViewTextBoxColumn dtg_poz_dni_nbp;
        private DataGridViewTextBoxColumn dtg_poz_godz_nbp;
        private DataGridViewTextBoxColumn dtg_poz_dni_nbn;
        private DataGridViewTextBoxColumn dtg_poz_godz_nbn;
        private DataGridViewTextBoxColumn dtg_poz_dni_zas;
        private DataGridViewTextBoxColumn dtg_poz_godz_zas;
        private DataGridViewTextBoxColumn dtg_poz_ulgap;
        private DataGridViewTextBoxColumn dtg_poz_podprc;
        private DataGridViewTextBoxColumn dtg_poz_tytub_blad;

        /// <summary>
        /// Ignores focus and selection: every read returns a new delegate that reloads dtg_lista.
        /// </summary>
        public override EventHandler RefreshItemClick
        {
            get
            {
                return delegate
                {
                    // The argument is always 0, whatever grid or row is current.
                    dtg_lista_load(0);
                };
            }
        }

        /// <summary>
        /// The handler depends on focus. With dtg_lista focused it adds a list; with dtg_poz
        /// focused it adds a position under the selected list. Any other focus falls back to the
        /// base form.
        /// </summary>
        public override EventHandler AddItemClick
        {
            get
            {
                // This check needs no selection, because the call passes a null row instead of an
                // existing one.
                if (dtg_lista.Focused)
                {
                    return delegate
                    {
                        dtg_lista_edit(null, false);
                    };
                }
                else if (dtg_poz.Focused && dtg_lista.SelectedRows.Count == 1 && (bool)dtg_lista.SelectedRows[0].Cells[dtg_lista_czy_korekta.Index].Value == false)
                {
                    // The && chain stops at the first false test, so the row count is confirmed as
                    // 1 before SelectedRows[0] is indexed and its czy_korekta cell is unboxed.
                    return delegate
                    {
                        // The lambda reads dtg_lista.SelectedRows[0] when it runs, not when the
                        // property is read. If the selection changes in between, the list id comes
                        // from the row selected at click time.
                        dtg_poz_edit(null, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_lista_id.Index].Value, false);
                    };
                }
                // Unlike EditItemClick and DellItemClick, no match here means the base form's add
                // handler is used, not null.
                return base.AddItemClick;
            }
        }

        /// <summary>
        /// Three cases, checked in order: a focused dtg_lista, a focused dtg_poz, and a focused
        /// dtg_szczegoly_poz. All three need status 0 on the selected list; any other case gives
        /// null.
        /// </summary>
        public override EventHandler EditItemClick
        {
            get
            {
                // Editing a list needs exactly one selected row whose status cell unboxes to 0.
                // Row and flag false are passed to the same method that AddItemClick calls with a
                // null row.
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1 && (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_status_id.Index].Value == 0)
                {
                    return delegate
                    {
                        dtg_lista_edit(dtg_lista.SelectedRows[0], false);
                    };
                }
                else if (dtg_poz.Focused && dtg_poz.SelectedRows.Count == 1 && dtg_lista.SelectedRows.Count == 1
                    && (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_status_id.Index].Value == 0
                    && PS_Usr.Prawo(User.UsrPrawa.Uprawnienie.PLC_Naliczenie_EdycjaPozyc))
                {
                    // The permission check comes last in the chain, so PS_Usr.Prawo runs only when
                    // focus, both selections and status 0 already hold. It is evaluated again on
                    // every read of the property.
                    return delegate
                    {
                        // Both the position row and the list id are taken from the selections when
                        // the delegate runs. The list id is unboxed as long, like the status cell.
                        dtg_poz_edit(dtg_poz.SelectedRows[0], (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_lista_id.Index].Value, false);
                    };
                }
                else if (dtg_szczegoly_poz.Focused && dtg_szczegoly_poz.SelectedRows.Count == 1 && (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_status_id.Index].Value == 0
                    && (bool)dtg_szczegoly_poz.SelectedRows[0].Cells[dtg_szczegoly_poz_czy_edit.Index].Value)
                {
                    // A detail row is editable only when its czy_edit cell holds true. The
                    // delegate passes the row selected when it is invoked.
                    return delegate { dtg_szczegoly_poz_edit(dtg_szczegoly_poz.SelectedRows[0]); };
                }
                // Null means no edit handler is offered. For example, this happens with a focused
                // dtg_lista whose selected row has status 1, or with two rows selected.
                return null;
            }
        }

        /// <summary>
        /// Mirrors the three grid cases of EditItemClick with the same status-0 rule and the same
        /// order of checks. When nothing matches it returns null rather than a base handler.
        /// </summary>
        public override EventHandler DellItemClick
        {
            get
            {
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1 && (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_status_id.Index].Value == 0)
                {
                    // Deleting a list needs exactly one selected dtg_lista row with status 0. The
                    // row is read again when the delegate runs.
                    return delegate { dtg_lista_dell(dtg_lista.SelectedRows[0]); };
                }
                else if (dtg_poz.Focused && dtg_poz.SelectedRows.Count == 1 && dtg_lista.SelectedRows.Count == 1
                    && (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_status_id.Index].Value == 0)
                {
                    // This branch checks focus, both selection counts and status 0. Unlike the
                    // matching edit branch, it does not call PS_Usr.Prawo.
                    return delegate { dtg_poz_dell(dtg_poz.SelectedRows[0]); };
                }
                else if (dtg_szczegoly_poz.Focused && dtg_szczegoly_poz.SelectedRows.Count == 1
                    && (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_status_id.Index].Value == 0
                    && (bool)dtg_szczegoly_poz.SelectedRows[0].Cells[dtg_szczegoly_poz_czy_edit.Index].Value)
                {
                    // As with editing, a detail row can be deleted only when its czy_edit cell is
                    // true and the selected list has status 0.
                    return delegate { dtg_szczegoly_poz_dell(dtg_szczegoly_poz.SelectedRows[0]); };
                }
                return null;
            }
        }

        /// <summary>
        /// Preview is offered for any status, but only with focus on dtg_lista and exactly one row
        /// selected there.
        /// </summary>
        public override EventHandler PreViewItemClick
        {
            get
            {
                if (dtg_lista.Focused && dtg_lista.SelectedRows.Count == 1)
                {
                    // Calls the same method as list add and edit. Passing true here, and false in
                    // those calls, is the only difference between them at this level.
                    return delegate { dtg_lista_edit(dtg_lista.SelectedRows[0], true); };
                }
                // Without a single focused dtg_lista row, the base form decides what preview does.
                return base.PreViewItemClick;
            }
        }
    }
}
