/*
 * Registers the personnel module with the host application and builds its branch of the side menu.
 * Each static menu item's click handler creates a new list or definitions form and opens it as an
 * MDI child of the main window. Init calls the base class, then loads the function-key table, then
 * the module and mail parameters, then updates the ZUS payer. These loads fill static caches that
 * every instance shares and that are read through KlawFun, Parametry and PrmMail. PrepareMenuItems
 * fills the "mi_personel" entry, chooses its items by licence flags and hides the ones the current
 * user has no right to.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Classes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznes.SQL;

namespace RapidsBiznesPersonelModule
{
    public class RapidsBiznesPersonelModul : RapidsBiznesStandardModule, IRapidsBiznesModule
    {
        /// <summary>
        /// Static menu items shared by every instance and reused on each menu rebuild; each click
        /// handler constructs a new form object before handing it to ShowMdiChildForm.
        /// </summary>
        private static RapidsBiznesMenuItem _standardTopMenuItemI_Lista = new RapidsBiznesMenuItem("mi_personel_prc_lista", "Lista pracowników", "", "Lista", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_pracownik_lista>(new frm_pracownik_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemI_Umowy = new RapidsBiznesMenuItem("mi_personel_ucp_lista", "Umowy cywilno-prawne", "", "Umowy", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_umowa_ucp_lista>(new frm_umowa_ucp_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemI_Ewidencja = new RapidsBiznesMenuItem("mi_personel_rcp", "Ewidencja czasu pracy", "", "Ewidancja", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_rcp_lista>(new frm_rcp_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemI_Urlop = new RapidsBiznesMenuItem("mi_personel_rcp_urlop", "Karty urlopowe", "", "Ewidancja", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_urlop_lista>(new frm_prc_abs_urlop_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemI_ListaW = new RapidsBiznesMenuItem("mi_personel_lista", "Listy wypłat wynagrodzeń", "", "Listy wypłat wynagrodzeń", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_plc_listaplac_lista>(new frm_plc_listaplac_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemI_ZasilekPrzerwa = new RapidsBiznesMenuItem("mi_personel_zasilek", "Lista zasiłków i przerw RSA", "", "Lista zasiłków i przerw RSA", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_zasilek_przerwa>(new frm_prc_abs_zasilek_przerwa()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemI_eZla = new RapidsBiznesMenuItem("mi_personel_eZla", "Lista e-ZLA", "", "Lista e-ZLA", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_prc_abs_zla_lista>(new frm_prc_abs_zla_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemPlatnikI_Lista = new RapidsBiznesMenuItem("mi_personel_zus", "Lista deklaracji ZUS", "", "Lista deklaracji ZUS", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_zus_lista>(new frm_zus_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemPPK_Lista = new RapidsBiznesMenuItem("mi_personel_ppk", "Kartoteka PPK", "", "Kartoteka PPK", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_ppk_lista>(new frm_ppk_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemPrcMail_Lista = new RapidsBiznesMenuItem("mi_personel_prc_mail", "Wiadomości e-mail", "", "Wiadomości e-mail", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_prc_mail_lista>(new frm_prc_mail_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemPit_Lista = new RapidsBiznesMenuItem("mi_personel_pit", "Kartoteka podatkowa", "", "Kartoteka podatkowa", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_plcpit_lista>(new frm_plcpit_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemPaczka_Lista = new RapidsBiznesMenuItem("mi_personel_paczka", "Deklaracje PIT", "", "Deklaracje PIT", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_plcpit_paczka_lista>(new frm_plcpit_paczka_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemGrafik = new RapidsBiznesMenuItem("mi_personel_grafik", "Plan pracy", "", "Plan pracy", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_rcp_grafik_lista>(new frm_rcp_grafik_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemIObiekt_File = new RapidsBiznesMenuItem("mi_personel_obiekt_file", "Kwestionariusze", "", "Kwestionariusze", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_obiekt_file_lista>(new frm_obiekt_file_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemIUsrLista = new RapidsBiznesMenuItem("mi_personel_usr_lista", "Zbiory osób wybranych", "", "Zbiory osób wybranych", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_prcusrlista_lista>(new frm_prcusrlista_lista()); });
        private static RapidsBiznesMenuItem _standardTopMenuItemI_Def = new RapidsBiznesMenuItem("mi_personel_definicje", "Definicje personelu", "", "Definicje personelu", null, (sender, e) => { App.OknoGlowne.ShowMdiChildForm<frm_prc_definicje>(new frm_prc_definicje()); });
        /// <summary>
        /// Created on the first PrepareMenuItems call from the host's "mi_personel" item and reused
        /// afterwards; its Submenu holds the items chosen by licence.
        /// </summary>
        private static RapidsBiznesMenuItem _mainMenuItem;
        /// <summary>
        /// Stays null until ReloadKlawFun succeeds; while it is null, KlawFun returns 0 for every
        /// key.
        /// </summary>
        private static List<RCPKlawFun> _klawFun = null;
        /// <summary>
        /// Filled by ReloadParametry; if that load fails the field keeps its earlier value, which
        /// is null before the first success.
        /// </summary>
        private static ParametryPrc _parametry;
        /// <summary>
        /// Filled by ReloadParametry in a separate try block, so it can load even when the module
        /// parameters fail.
        /// </summary>
        private static PrcMailPrm _prmMail;

        public override string Name
        {
            get { return "Personel"; }
        }

        public override ModuleID IDN
        {
            get { return ModuleID.M_PERSONEL; }
        }

        public override int Priorytet
        {
            get { return 1; }
        }

        public override bool IsSystemModule
        {
            get { return true; }
        }

        /// <summary>
        /// Each reload catches its own exceptions, so a failure in one step does not stop the later
        /// ones. Only ReloadParametry shows the error to the user; the key and payer loads fail
        /// silently.
        /// </summary>
        public override void Init()
        {
            base.Init();
            ReloadKlawFun();
            ReloadParametry();
            ReloadPlatnik();
        }

        /// <summary>
        /// Does nothing when the default display mode is Mdi. In any other mode it finds the host
        /// item named "mi_personel", rebuilds its children from _mainMenuItem.Submenu, applies user
        /// rights and restores its expanded state.
        /// </summary>
        public override void PrepareMenuItems(RalberiaControls.RalberiaMenu menu)
        {
            if (App.DefaultDisplayMode != FormDisplayMode.Mdi)
            {
                RalberiaControls.RalberiaMenuItem zwiekszSubMenu = null;
                foreach (RalberiaControls.RalberiaMenuItem item in menu.MenuItems)
                {
                    if (item.Name == "mi_personel")
                    {
                        // _menuItems is inherited from the base module; it is created once, with
                        // the main item as its only entry.
                        if (_mainMenuItem == null)
                            _mainMenuItem = new RapidsBiznesMenuItem(item.Name, item.Text, item.TextDescription, item.Image, null);
                        if (_menuItems == null)
                        {
                            _menuItems = new List<RapidsBiznesMenuItem>();
                            _menuItems.Add(_mainMenuItem);
                        }
                        // Remembers the personnel item when it is expanded, so that it can be
                        // opened again after its children are replaced.
                        if (menu.Rozwiniety(item))
                            zwiekszSubMenu = item;

                        // The cast requires App.License to be an osBiznesLicencjaV2, otherwise it
                        // throws InvalidCastException. Without the FunkcPersonel flag, Submenu is
                        // not touched and keeps whatever it already held.
                        if (((Konfigurator.Objects.osBiznesLicencjaV2)RapidsBiznes.App.License).FunkcPersonel)
                        {
                            // Clearing first stops repeated calls from adding duplicates. The
                            // order of the Add calls below sets the display order, and the e-ZLA,
                            // PPK and e-mail entries depend on their own licence flags.
                            _mainMenuItem.Submenu.Clear();

                            _mainMenuItem.Submenu.Add(_standardTopMenuItemI_Lista);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemIUsrLista);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemI_Umowy);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemI_Ewidencja);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemI_Urlop);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemI_ListaW);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemI_ZasilekPrzerwa);
                            if (((Konfigurator.Objects.osBiznesLicencjaV2)RapidsBiznes.App.License).FunkcEZLA)
                                _mainMenuItem.Submenu.Add(_standardTopMenuItemI_eZla);
                            if (((Konfigurator.Objects.osBiznesLicencjaV2)RapidsBiznes.App.License).FunkcPPK)
                                _mainMenuItem.Submenu.Add(_standardTopMenuItemPPK_Lista);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemPlatnikI_Lista);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemPit_Lista);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemPaczka_Lista);
                            if (((Konfigurator.Objects.osBiznesLicencjaV2)RapidsBiznes.App.License).FunkcPrcMail)
                                _mainMenuItem.Submenu.Add(_standardTopMenuItemPrcMail_Lista);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemGrafik);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemIObiekt_File);
                            _mainMenuItem.Submenu.Add(_standardTopMenuItemI_Def);
                        }

                        // The host item's children are replaced on every call with new objects
                        // from CreateSubMenuItem; ItemsChanged then tells the menu control about
                        // the new list.
                        item.MenuItems.Clear();
                        foreach (RapidsBiznesMenuItem mi in _mainMenuItem.Submenu)
                            item.MenuItems.Add(mi.CreateSubMenuItem());
                        item.ItemsChanged();

                        // Visibility comes from PS_Usr.Prawo, which is looked up by each submenu
                        // item's Name; null entries are skipped.
                        foreach (RalberiaControls.RalberiaMenuItemI subItem in item.MenuItems)
                        {
                            if (subItem != null)
                                subItem.Visible = PS_Usr.Prawo(subItem.Name);
                        }
                    }
                }
                // Collapsing every branch and then expanding only the remembered one keeps the
                // personnel branch open after its children were rebuilt.
                if (zwiekszSubMenu != null)
                {
                    menu.ZwinAll();
                    menu.Rozwin(zwiekszSubMenu);
                }
            }
        }

        /// <summary>
        /// Linear search of the direct children only; returns the first child whose Name equals
        /// key, or null when none does.
        /// </summary>
        private RalberiaControls.RalberiaMenuItemI getMenuItemByKey(RalberiaControls.RalberiaMenuItem menu_item, string key)
        {
            foreach (RalberiaControls.RalberiaMenuItemI item in menu_item.MenuItems)
            {
                if (item.Name == key)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// KeyEventArgs.KeyData is the Keys value passed in, modifier bits included, so Numer must
        /// store the full combined code. For example, Shift+F5 is 65536 + 116 = 65652. The first
        /// matching entry's Klawfun_id is returned; when nothing matches, or the table is not
        /// loaded, the result is 0.
        /// </summary>
        public static long KlawFun(Keys klawisz)
        {
            if (_klawFun != null)
            {
                KeyEventArgs klawiszArgs = new KeyEventArgs(klawisz);
                foreach (RCPKlawFun kf in _klawFun)
                {
                    if ((int)klawiszArgs.KeyData == kf.Numer)
                        return kf.Klawfun_id;
                }
            }
            return 0;
        }

        /// <summary>
        /// Every exception is swallowed. _klawFun is assigned only after Parse returns, so a failed
        /// load keeps the previous list, or null on the first run.
        /// </summary>
        public static void ReloadKlawFun()
        {
            try
            {
                using (var rdr = RCPKlawFun.pPrcRCPKlawFun_lst(App.SQLConnection, null, 0).CreateDataReader())
                {
                    _klawFun = RCPKlawFun.Parse(rdr);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The payer of the ZUS documents takes the host company's NIP and address; a failure keeps
        /// the stored payer, as a failed key load keeps the keys.
        /// </summary>
        public static void ReloadPlatnik()
        {
            try
            {
                // Passes the current company's Nip, Adres and Miejscowosc from App.Firma to the
                // procedure; any exception from building or running the call is caught below and
                // dropped.
                ZusPlatnik.pZusPlatnik_firma(App.SQLConnection, null, App.Firma.Nip, App.Firma.Adres, App.Firma.Miejscowosc);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads lazily. If loading keeps failing, every read calls ReloadParametry again, which
        /// reloads both caches and shows an error box each time, and then returns null.
        /// </summary>
        public static ParametryPrc Parametry
        {
            get
            {
                if (_parametry == null) ReloadParametry();
                return _parametry;
            }
        }

        /// <summary>
        /// A null _prmMail triggers a full ReloadParametry, so _parametry is reloaded too even when
        /// it was already loaded.
        /// </summary>
        public static PrcMailPrm PrmMail
        {
            get
            {
                if (_prmMail == null) ReloadParametry();
                return _prmMail;
            }
        }

        /// <summary>
        /// Each load has its own try block, so a failure in one does not prevent the other. A
        /// failed field keeps its previous value and an error box names the part that failed.
        /// </summary>
        public static void ReloadParametry()
        {
            try
            {
                _parametry = ParametryPrc.Load(App.SQLConnection);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas pobierania parametrów modułu \"Personel\"" + Environment.NewLine + ex.Message, "Personel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                _prmMail = PrcMailPrm.Get(App.SQLConnection);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd podczas pobierania parametrów modułu \"Pracownik eMail\"" + Environment.NewLine + ex.Message, "Personel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public RapidsBiznesPersonelModul()
        {
            // PrepareTopMenuItems comes from the base class; the static menu fields are already
            // set up at this point because static initialisation runs before any instance is
            // built.
            PrepareTopMenuItems();
        }
    }
}
