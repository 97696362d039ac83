namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_lista
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bw_pracownik_info = new System.ComponentModel.BackgroundWorker();
            this.dtg_lista = new RalberiaControls.RalberiaGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabc_dane = new System.Windows.Forms.TabControl();
            this.tabp_dane_personalne = new System.Windows.Forms.TabPage();
            this.txt_urodzm = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_nazwrod = new RapidsBiznes.Controls.GlassTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_imie2 = new RapidsBiznes.Controls.GlassTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_urodzd = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_stancyw = new RapidsBiznes.Controls.GlassTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_nazwrodm = new RapidsBiznes.Controls.GlassTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_imiem = new RapidsBiznes.Controls.GlassTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_imieo = new RapidsBiznes.Controls.GlassTextBox();
            this.tabp_dane_ewidencyjne = new System.Windows.Forms.TabPage();
            this.txt_obywatel = new RapidsBiznes.Controls.GlassTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_dowodp = new RapidsBiznes.Controls.GlassTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_paszport = new RapidsBiznes.Controls.GlassTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_dowod = new RapidsBiznes.Controls.GlassTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_dowodw = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_dowodm = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_dowodd = new RapidsBiznes.Controls.GlassTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.flp_adresy = new System.Windows.Forms.FlowLayoutPanel();
            this.pai_zameldowania = new RapidsBiznes.Classes.PracownikAdresItem();
            this.pai_zamieszkania = new RapidsBiznes.Classes.PracownikAdresItem();
            this.pai_korespondencji = new RapidsBiznes.Classes.PracownikAdresItem();
            this.pai_dodatkowy = new RapidsBiznes.Classes.PracownikAdresItem();
            this.txt_us_symbol = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_us_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_nr_konta = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_bank = new RapidsBiznes.Controls.GlassTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabp_upr = new System.Windows.Forms.TabPage();
            this.dtg_umowy = new RalberiaControls.TreeGridView();
            this.tabp_ucp = new System.Windows.Forms.TabPage();
            this.dtg_ucp = new RalberiaControls.RalberiaGrid();
            this.dtg_rozliczenia = new RalberiaControls.RalberiaGrid();
            this.txt_umowy_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_umowy_stawka_typ = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_umowy_user_data_ins = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_umowy_zawod = new RapidsBiznes.Controls.GlassTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_umowy_data_od = new RapidsBiznes.Controls.GlassTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabp_zus = new System.Windows.Forms.TabPage();
            this.dtg_zua = new System.Windows.Forms.DataGridView();
            this.dtg_pracownikskl = new RalberiaControls.TreeGridView();
            this.lbl_pracownikskl = new System.Windows.Forms.Label();
            this.chb_czy_przelew = new RapidsBiznes.Controls.BiznesCheckBox();
            this.tabp_urlop = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gb_urlop = new System.Windows.Forms.GroupBox();
            this.dtg_urlop_rok = new System.Windows.Forms.DataGridView();
            this.dtg_urlop_rok_rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabc_urlop = new System.Windows.Forms.TabControl();
            this.tab_urlop_w = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.w_p_d = new System.Windows.Forms.TextBox();
            this.tab_urlop_o = new System.Windows.Forms.TabPage();
            this.tab_urlop_z = new System.Windows.Forms.TabPage();
            this.tab_urlop_s = new System.Windows.Forms.TabPage();
            this.dtg_urlop_salda = new RalberiaControls.RalberiaGrid();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.w_po_g = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.w_po_d = new System.Windows.Forms.TextBox();
            this.w_w_g = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.w_w_d = new System.Windows.Forms.TextBox();
            this.w_dw_g = new System.Windows.Forms.TextBox();
            this.w_dw_d = new System.Windows.Forms.TextBox();
            this.w_z_g = new System.Windows.Forms.TextBox();
            this.w_z_l = new System.Windows.Forms.Label();
            this.w_z_d = new System.Windows.Forms.TextBox();
            this.w_p_g = new System.Windows.Forms.TextBox();
            this.o_po_g = new System.Windows.Forms.TextBox();
            this.o_po_d = new System.Windows.Forms.TextBox();
            this.o_w_g = new System.Windows.Forms.TextBox();
            this.o_w_d = new System.Windows.Forms.TextBox();
            this.o_dw_g = new System.Windows.Forms.TextBox();
            this.o_dw_d = new System.Windows.Forms.TextBox();
            this.o_z_g = new System.Windows.Forms.TextBox();
            this.o_z_d = new System.Windows.Forms.TextBox();
            this.o_p_g = new System.Windows.Forms.TextBox();
            this.o_p_d = new System.Windows.Forms.TextBox();
            this.z_po_g = new System.Windows.Forms.TextBox();
            this.z_po_d = new System.Windows.Forms.TextBox();
            this.z_w_g = new System.Windows.Forms.TextBox();
            this.z_w_d = new System.Windows.Forms.TextBox();
            this.z_dw_g = new System.Windows.Forms.TextBox();
            this.z_dw_d = new System.Windows.Forms.TextBox();
            this.z_z_g = new System.Windows.Forms.TextBox();
            this.z_z_d = new System.Windows.Forms.TextBox();
            this.z_p_g = new System.Windows.Forms.TextBox();
            this.z_p_d = new System.Windows.Forms.TextBox();
            this.s_po_g = new System.Windows.Forms.TextBox();
            this.s_po_d = new System.Windows.Forms.TextBox();
            this.s_w_g = new System.Windows.Forms.TextBox();
            this.s_w_d = new System.Windows.Forms.TextBox();
            this.s_dw_g = new System.Windows.Forms.TextBox();
            this.s_dw_d = new System.Windows.Forms.TextBox();
            this.s_z_g = new System.Windows.Forms.TextBox();
            this.s_z_d = new System.Windows.Forms.TextBox();
            this.s_p_g = new System.Windows.Forms.TextBox();
            this.s_p_d = new System.Windows.Forms.TextBox();
            this.txt_okres = new System.Windows.Forms.TextBox();
            this.txt_rok = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.btn_urlop_edit = new RalberiaControls.RalberiaPanelButton();
            this.label17 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.o_z_l = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.z_z_l = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.s_z_l = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txt_umowy_stanowisko = new RapidsBiznes.Controls.GlassTextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txt_umowy_nomgdob = new RapidsBiznes.Controls.GlassTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txt_umowy_nomgtyg = new RapidsBiznes.Controls.GlassTextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtg_fep = new System.Windows.Forms.DataGridView();
            this.tabp_pozyczki = new System.Windows.Forms.TabPage();
            this.dtg_kzp = new System.Windows.Forms.DataGridView();
            this.dtg_kzp_ope = new System.Windows.Forms.DataGridView();
            this.kzp_txt_wrt_fundusz = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.kzp_txt_wrt_skladka = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.kzp_txt_wklad = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.kzp_chb_czy_kzp = new RapidsBiznes.Controls.BiznesCheckBox();
            this.kzp_txt_symbol = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.kzp_btn_edit = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.tabp_rodzina = new System.Windows.Forms.TabPage();
            this.dtg_rodzina = new System.Windows.Forms.DataGridView();
            this.chb_r_czy_gosp = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_r_kodpocz = new RapidsBiznes.Controls.GlassTextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txt_r_kraj_kodpocz = new RapidsBiznes.Controls.GlassTextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txt_r_kraj = new RapidsBiznes.Controls.GlassTextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txt_r_gmina = new RapidsBiznes.Controls.GlassTextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txt_r_nrlok = new RapidsBiznes.Controls.GlassTextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txt_r_nrdom = new RapidsBiznes.Controls.GlassTextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txt_r_ulica = new RapidsBiznes.Controls.GlassTextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txt_r_poczta = new RapidsBiznes.Controls.GlassTextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txt_r_data_zus_do = new RapidsBiznes.Controls.GlassTextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txt_r_data_zus_od = new RapidsBiznes.Controls.GlassTextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.dtg_rodzina_rodzina_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_kod_pokrew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_kraj_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_kod_npn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_dokrodz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_pokrew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_nazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_imie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_nip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_data_ur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_wiek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_dokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_doksym = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_npn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_czy_gosp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_rodzina_kodpocz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_poczta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_ulica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_nrdom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_nrlokal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_gmina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_kraj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_kraj_kodpocz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_data_zus_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rodzina_data_zus_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabp_alimenty = new System.Windows.Forms.TabPage();
            this.dtg_uprawnienia = new System.Windows.Forms.DataGridView();
            this.dtg_szkolenia = new System.Windows.Forms.DataGridView();
            this.dtg_badania = new System.Windows.Forms.DataGridView();
            this.dtg_egzekucje = new System.Windows.Forms.DataGridView();
            this.txt_nrkonta = new RapidsBiznes.Controls.GlassTextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txt_e_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.dtg_ucp_roz_dek = new System.Windows.Forms.DataGridView();
            this.label90 = new System.Windows.Forms.Label();
            this.lbl_upr_staz_all = new RapidsBiznes.Controls.GlassTextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.lbl_upr_staz_zak_all = new RapidsBiznes.Controls.GlassTextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.lbl_upr_staz_minus = new RapidsBiznes.Controls.GlassTextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.lbl_upr_staz_umowa = new RapidsBiznes.Controls.GlassTextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.lbl_upr_staz_zak = new RapidsBiznes.Controls.GlassTextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.lbl_upr_staz_pop = new RapidsBiznes.Controls.GlassTextBox();
            this.chb_upr_czy_staz = new RapidsBiznes.Controls.BiznesCheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btn_info = new System.Windows.Forms.Button();
            this.tabp_ryczalty = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dtg_samochod = new System.Windows.Forms.DataGridView();
            this.dtg_samochod_ryczsam_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_czy_firma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_czy_zwrot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_rodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_samochod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_pojemnosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_stawka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_samochod_lista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabp_skladniki_wyn = new System.Windows.Forms.TabPage();
            this.dtg_pracownikskl_dop = new System.Windows.Forms.DataGridView();
            this.lbl_pracownikskl_dop = new System.Windows.Forms.Label();
            this.lbl_pracownikskl_pot = new System.Windows.Forms.Label();
            this.dtg_pracownikskl_pot = new System.Windows.Forms.DataGridView();
            this.dtg_pracownikskl_pot_skladnik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_skladnik_grp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_prcskladnik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_czy_system = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_skladnik_kwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_wartosc_nal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_wartosc_jedn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_pot_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_skladnik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_skladnik_grp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_prcskladnik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_czy_system = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_skladnik_kwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_wartosc_nal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_wartosc_jedn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dop_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_umowa_roz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_umowa_roz_dek_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_grupa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_pozycja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_konto_wn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_konto_ma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_grp = new System.Windows.Forms.DataGridView();
            this.dtg_ucp_roz_dek_grp_grupa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_grp_umowa_roz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_grp_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_grp_ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_grp_findoktyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_grp_folder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_fep_warunki_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_fep_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_fep_warunki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_fep_warunki_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_fep_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_fep_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.dtg_zuszwr = new System.Windows.Forms.DataGridView();
            this.dtg_zuszwr_zuszwr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_okres_lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_kod_przekr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_sklzdrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_sklzdru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_podatek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_data_wyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zuszwr_lista_plac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zua_filtr_umowa_ucp = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_pracownikskl_okres = new RapidsBiznes.Controls.BiznesCheckBox();
            this.dtg_zua_zua_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_umowa_id_ucp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_rodzaj_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_umowa_ucp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_tylul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_czy_ubeme = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_zua_czy_ubren = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_zua_czy_ubcho = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_zua_czy_ubwyp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_zua_ubsp_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_czy_ubzdr = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_zua_ubzd_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_nfz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_zwua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_zwua_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_czy_zua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_czy_zza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zua_czy_zwua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_nazwa = new RalberiaControls.TreeGridColumn();
            this.dtg_pracownikskl_dane_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_dane_id_nad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_prcskladnik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_skladnik_grp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_skladnik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_czy_system = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_podcho_typ_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_skladnik_kwo_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_skladnik_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_wartosc_jedn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_skladnik_kwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownikskl_wartosc_nal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabp_place = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dtg_kon = new System.Windows.Forms.DataGridView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dtg_kal = new System.Windows.Forms.DataGridView();
            this.dtg_kal_prckal_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kal_kalendarz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kal_kalendarz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kal_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kal_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label94 = new System.Windows.Forms.Label();
            this.dtg_prcrcpokr = new System.Windows.Forms.DataGridView();
            this.dtg_prcrcpokr_prcrcpokr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_prcrcpokr_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_prcrcpokr_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_prcrcpokr_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_prcrcpokr_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_godz_nadl_rok = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.chb_plc_czy_rozl_godz_wyp_msc = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_plc_czy_rozl_godz = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_il_msc_dop_zmn_url = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.txt_plc_podemer_rok = new System.Windows.Forms.TextBox();
            this.txt_plc_podemer_kwota = new System.Windows.Forms.TextBox();
            this.btn_plc_edit = new System.Windows.Forms.Button();
            this.dtp_skl_fgsp_brak = new RapidsBiznes.Controls.DataPickerHiden();
            this.chb_plc_czy_ulgap = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_plc_koszt_typ = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.dtp_skl_fp_brak = new RapidsBiznes.Controls.DataPickerHiden();
            this.chb_plc_czy_rozlicz = new RapidsBiznes.Controls.BiznesCheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txt_plc_kwolfsc = new System.Windows.Forms.TextBox();
            this.chb_plc_skl_fgsp_brak = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.txt_plc_podprc = new System.Windows.Forms.TextBox();
            this.chb_plc_skl_fp_brak = new System.Windows.Forms.Label();
            this.txt_plc_kwolzap = new System.Windows.Forms.TextBox();
            this.chb_plc_czy_obniz_podatek = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_plc_czy_podprc = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_plc_czy_skl_fp_minwyn = new RapidsBiznes.Controls.BiznesCheckBox();
            this.dtg_kon_prckon_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kon_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kon_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kon_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chb_pracownikkon_okres = new RapidsBiznes.Controls.BiznesCheckBox();
            this.lbl_rozliczenia_okres_wyp = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.chb_rozliczenia_okres = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_ucp_okres = new RapidsBiznes.Controls.BiznesCheckBox();
            this.tabp_hip = new System.Windows.Forms.TabPage();
            this.dtg_hiszatr = new RalberiaControls.RalberiaGrid();
            this.dtg_pozyczka_ope = new System.Windows.Forms.DataGridView();
            this.dtg_pozyczka = new System.Windows.Forms.DataGridView();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.chb_badania_all = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_uprawnienia_all = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_szkolenia_all = new RapidsBiznes.Controls.BiznesCheckBox();
            this.btn_pracownik_wyk_edit = new System.Windows.Forms.Button();
            this.grb_pracownik_wyk = new System.Windows.Forms.GroupBox();
            this.txt_wyksztalcenie_zawod = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_wyksztalcenie_rok = new RapidsBiznes.Controls.NumericUpDownNullable();
            this.txt_wyksztalcenie_szkola = new RapidsBiznes.Controls.GlassTextBox();
            this.cmb_wyksztalcenie_kod = new RalberiaControls.RalberiaCombo();
            this.label52 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.dtg_lista_filtr = new RapidsBiznes.Controls.GridFiltrPanel();
            this.grid_filtr_plik_nota = new RapidsBiznes.Controls.GridFiltrCheckBox();
            this.grid_filtr_czy_zwolniony = new RapidsBiznes.Controls.GridFiltrCheckBox();
            this.tabp_rodo = new System.Windows.Forms.TabPage();
            this.dtg_zgoda = new System.Windows.Forms.DataGridView();
            this.dtg_zgoda_rodo_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zgoda_cel_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zgoda_czy_zgoda = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_zgoda_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zgoda_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zgoda_cel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zgoda_usr_zgoda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zgoda_czy_zgoda_del = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_zgoda_data_del = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zgoda_usr_zgoda_del = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_wyksztalcenie_zawod_kod_nazwa = new System.Windows.Forms.Label();
            this.cmb_wyksztalcenie_zawod_kod = new RapidsBiznes.Controls.ComboAppCombo();
            this.btn_urlop_dodaj = new System.Windows.Forms.Button();
            this.w_czy_naliczaj = new RapidsBiznes.Controls.BiznesCheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.num_wyksztalcenie_uw_lata = new RapidsBiznes.Controls.NumericUpDownWithoutLimit();
            this.dtg_egzekucje_czy_alimenty = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_egzekucje_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_komornik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_pobrano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_stop = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_egzekucje_egzekucje_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_finkonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_nrkonta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_egzekucje_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.txt_plc_kwolfscw = new System.Windows.Forms.TextBox();
            this.txt_plc_kwolzapw = new System.Windows.Forms.TextBox();
            this.dtg_hiszatr_poz_bezp = new RalberiaControls.RalberiaGrid();
            this.dtg_hiszatr_poz_wych = new RalberiaControls.RalberiaGrid();
            this.dtg_hiszatr_poz_wych_hiszatr_poz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_poz_wych_hiszatr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_poz_wych_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_poz_bezp_hiszatr_poz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_poz_bezp_hiszatr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_poz_bezp_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_hiszatr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_adres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_praca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_stanowisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_tryb_rozw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_czy_jubil = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_hiszatr_okrbezp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_okrwych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_staz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_hiszatr_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_ope_pozyczka_ope_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_ope_pozyczka_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_ope_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_ope_rodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_ope_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_ope_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_ope_czy_lista_plac = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pozyczka_ope_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_ope_lista = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pozyczka_ope_usr_ins = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pozyczka_ope_data_ins = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pozyczka_pozyczka_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_rata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pozyczka_czy_rata_stop = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_kzp_ope_kzp_ope_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_ope_kzp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_ope_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_ope_rodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_ope_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_ope_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_ope_czy_lista_plac = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_kzp_ope_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_ope_lista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_ope_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_ope_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_kzp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_rata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kzp_czy_rata_stop = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lbl_update_staz_hist_info = new System.Windows.Forms.Label();
            this.chb_czy_update_staz_hist = new RapidsBiznes.Controls.BiznesCheckBox();
            this.tabp_ppk = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.txt_ppk_nr_konta = new System.Windows.Forms.MaskedTextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.txt_ppk_opis = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.btn_ppk_edit = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.btn_ppk_print = new System.Windows.Forms.Button();
            this.txt_skldodprc = new System.Windows.Forms.TextBox();
            this.txt_sklpodprc = new System.Windows.Forms.TextBox();
            this.txt_sklpodzak = new System.Windows.Forms.TextBox();
            this.txt_skldodzak = new System.Windows.Forms.TextBox();
            this.txt_data_od = new System.Windows.Forms.TextBox();
            this.txt_data_do = new System.Windows.Forms.TextBox();
            this.txt_tfi = new System.Windows.Forms.TextBox();
            this.btn_ppk_del = new System.Windows.Forms.Button();
            this.txt_identyfikator = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.txt_dokument_typ = new System.Windows.Forms.TextBox();
            this.chb_czy_dataur = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_plec = new RapidsBiznes.Controls.BiznesCheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.txt_plc_pitzero_rok = new System.Windows.Forms.TextBox();
            this.txt_plc_pitzero_przychod = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.dtp_plc_pitzero_data = new RapidsBiznes.Controls.DataPickerHiden();
            this.label120 = new System.Windows.Forms.Label();
            this.chb_plc_czy_pitzero_nie = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_plc_termin_wyplaty_opis = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.dtg_ucp_umowa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_umowa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_umowa_typ_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_wyplata_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_komorka_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_umowa_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_typ_roz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_uwagi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.filtr_cmb_lista_osob = new RalberiaControls.RalberiaCombo();
            this.label122 = new System.Windows.Forms.Label();
            this.tabp_npn = new System.Windows.Forms.TabPage();
            this.dtg_npn = new System.Windows.Forms.DataGridView();
            this.dtg_uprawnienia_badanie_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_uprawnienia_badanie_id_pod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_uprawnienia_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_uprawnienia_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_uprawnienia_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_uprawnienia_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_uprawnienia_czy_monit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_szkolenia_badanie_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szkolenia_badanie_id_pod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szkolenia_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szkolenia_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szkolenia_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szkolenia_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szkolenia_czy_monit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_badania_badanie_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_badania_badanie_id_pod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_badania_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_badania_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_badania_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_badania_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_badania_czy_monit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txt_plc_nomkod = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.dtg_npnsch = new System.Windows.Forms.DataGridView();
            this.lbl_npnsch_opis = new System.Windows.Forms.Label();
            this.lbl_npn_opis = new System.Windows.Forms.Label();
            this.dtg_npnsch_prcnpnsch_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npnsch_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npnsch_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npnsch_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npnsch_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npnsch_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npnsch_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_prcnpn_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_stopienn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_przyczyna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_okres_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_npn_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_npn_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kat = new System.Windows.Forms.DataGridView();
            this.dtg_kat_prckat_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kat_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kat_kategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kat_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filtr_czy_pracownik = new RapidsBiznes.Controls.BiznesCheckBox();
            this.dtg_umowy_symbol = new RalberiaControls.TreeGridColumn();
            this.dtg_umowy_umowa_id_nad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_umowa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_umowa_typ_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_stawka_typ_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_zawod_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_nomgdob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_nomgtyg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_stanowisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_umowa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_umowa_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_umowa_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_etat_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_stawka_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_miejsce_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_zawod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_stawka_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_okrrozl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_tryb_rozw_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_umowy_czy_rozw_umowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_rozliczenia_data_wdr = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.dtg_rozliczenia_umowa_roz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_umowa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_plan_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_czy_edit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_czy_roboczy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_numer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_data_wdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_rachunek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_okres_wyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_data_wyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_wyplata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_email = new RapidsBiznes.Controls.GlassTextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.txt_tytnauk = new RapidsBiznes.Controls.GlassTextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.w_ekwiwalent = new System.Windows.Forms.Label();
            this.lbl_urlop_ekwiwalent = new System.Windows.Forms.Label();
            this.tabp_pod = new System.Windows.Forms.TabPage();
            this.dtg_podzwl = new System.Windows.Forms.DataGridView();
            this.btn_plc_pod_edit = new System.Windows.Forms.Button();
            this.chb_podzwl_okres = new RapidsBiznes.Controls.BiznesCheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbl_podzwl_opis = new System.Windows.Forms.Label();
            this.chb_plc_czy_ulga_kls_nie = new RapidsBiznes.Controls.BiznesCheckBox();
            this.dtg_podzwl_prcpodzwl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_podzwl_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_podzwl_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_podzwl_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_podzwl_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chb_plc_czy_podatek_ucp_nie = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_plc_czy_przes_zal_nie = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_plc_czy_koszty_rada = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_plc_czy_koszty_zarzad = new RapidsBiznes.Controls.BiznesCheckBox();
            this.w_czy_ponad_info = new RapidsBiznes.Controls.BiznesCheckBox();
            this.cmb_plc_ulga = new RalberiaControls.RalberiaCombo();
            this.tabp_atrybuty = new System.Windows.Forms.TabPage();
            this.atr_dane = new sBiznes.Controls.ObiektAtrPanel();
            this.txt_plc_zus_infoprzekrocz = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chb_plc_czy_ulga_ucp_nie = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_plc_czy_ulga_podwojna = new RapidsBiznes.Controls.BiznesCheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.txt_plc_zus_chor_zak_rok = new System.Windows.Forms.TextBox();
            this.txt_plc_zus_chor_zak_dni = new System.Windows.Forms.TextBox();
            this.dtg_lista_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_tytnauk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_zwol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_czy_pracownik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_plik_nota = new System.Windows.Forms.DataGridViewImageColumn();
            this.dtg_lista_nrewid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_nrakt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kraj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_nip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_plec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_zatr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_zwol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_grupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_komorka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_imie2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_nazwrod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_urodzm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_urodzd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_imieo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_imiem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_nazwrodm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_stancyw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_dowod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_dowodm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_dowodd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_dowodw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_dowodp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_paszport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_obywatel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_nr_konta_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_stanowisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_przelew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_us_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_us_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_nip = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_update_staz_hist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_update_staz_hist_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_tymczasowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_urlop_salda_urlop_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_urlop_ekwiwalent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_urlop_salda_rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_urlop_salda_urlop_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_urlop_salda_urlop_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_urlop_salda_rokild = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_urlop_salda_rokilg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_urlop_salda_zalild = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_urlop_salda_zalilg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // dtg_lista
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_pracownik_id,
            this.dtg_lista_email,
            this.dtg_lista_tytnauk,
            this.dtg_lista_kolor,
            this.dtg_lista_czy_zwol,
            this.dtg_lista_czy_pracownik,
            this.dtg_lista_plik_nota,
            this.dtg_lista_nrewid,
            this.dtg_lista_nrakt,
            this.dtg_lista_pracownik,
            this.dtg_lista_pesel,
            this.dtg_lista_kraj,
            this.dtg_lista_nip,
            this.dtg_lista_plec,
            this.dtg_lista_data_zatr,
            this.dtg_lista_data_zwol,
            this.dtg_lista_grupa,
            this.dtg_lista_komorka,
            this.dtg_lista_imie2,
            this.dtg_lista_nazwrod,
            this.dtg_lista_urodzm,
            this.dtg_lista_urodzd,
            this.dtg_lista_imieo,
            this.dtg_lista_imiem,
            this.dtg_lista_nazwrodm,
            this.dtg_lista_stancyw,
            this.dtg_lista_dowod,
            this.dtg_lista_dowodm,
            this.dtg_lista_dowodd,
            this.dtg_lista_dowodw,
            this.dtg_lista_dowodp,
            this.dtg_lista_paszport,
            this.dtg_lista_obywatel,
            this.dtg_lista_bank,
            this.dtg_lista_nr_konta_,
            this.dtg_lista_stanowisko,
            this.dtg_lista_czy_przelew,
            this.dtg_lista_us_symbol,
            this.dtg_lista_us_nazwa,
            this.dtg_lista_czy_nip,
            this.dtg_lista_opis,
            this.dtg_lista_data_ins,
            this.dtg_lista_czy_update_staz_hist,
            this.dtg_lista_update_staz_hist_info,
            this.dtg_lista_czy_tymczasowy});
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(700, 220);
            this.dtg_lista_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_lista_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_lista_pracownik_id.Name = "dtg_lista_pracownik_id";
            this.dtg_lista_email.DataPropertyName = "email";
            this.dtg_lista_email.HeaderText = "email";
            this.dtg_lista_email.Name = "dtg_lista_email";
            this.dtg_lista_tytnauk.DataPropertyName = "tytnauk";
            this.dtg_lista_tytnauk.HeaderText = "tytnauk";
            this.dtg_lista_tytnauk.Name = "dtg_lista_tytnauk";
            this.dtg_lista_kolor.DataPropertyName = "kolor";
            this.dtg_lista_kolor.HeaderText = "kolor";
            this.dtg_lista_kolor.Name = "dtg_lista_kolor";
            this.dtg_lista_czy_zwol.DataPropertyName = "czy_zwol";
            this.dtg_lista_czy_zwol.HeaderText = "czy_zwol";
            this.dtg_lista_czy_zwol.Name = "dtg_lista_czy_zwol";
            this.dtg_lista_czy_pracownik.DataPropertyName = "czy_pracownik";
            this.dtg_lista_czy_pracownik.HeaderText = "czy_pracownik";
            this.dtg_lista_czy_pracownik.Name = "dtg_lista_czy_pracownik";
            this.dtg_lista_plik_nota.HeaderText = "plik_nota";
            this.dtg_lista_plik_nota.Name = "dtg_lista_plik_nota";
            this.dtg_lista_nrewid.DataPropertyName = "nrewid";
            this.dtg_lista_nrewid.HeaderText = "nrewid";
            this.dtg_lista_nrewid.Name = "dtg_lista_nrewid";
            this.dtg_lista_nrakt.DataPropertyName = "nrakt";
            this.dtg_lista_nrakt.HeaderText = "nrakt";
            this.dtg_lista_nrakt.Name = "dtg_lista_nrakt";
            this.dtg_lista_pracownik.DataPropertyName = "pracownik";
            this.dtg_lista_pracownik.HeaderText = "pracownik";
            this.dtg_lista_pracownik.Name = "dtg_lista_pracownik";
            this.dtg_lista_pesel.DataPropertyName = "pesel";
            this.dtg_lista_pesel.HeaderText = "pesel";
            this.dtg_lista_pesel.Name = "dtg_lista_pesel";
            this.dtg_lista_kraj.DataPropertyName = "kraj";
            this.dtg_lista_kraj.HeaderText = "kraj";
            this.dtg_lista_kraj.Name = "dtg_lista_kraj";
            this.dtg_lista_nip.DataPropertyName = "nip";
            this.dtg_lista_nip.HeaderText = "nip";
            this.dtg_lista_nip.Name = "dtg_lista_nip";
            this.dtg_lista_plec.DataPropertyName = "plec";
            this.dtg_lista_plec.HeaderText = "plec";
            this.dtg_lista_plec.Name = "dtg_lista_plec";
            this.dtg_lista_data_zatr.DataPropertyName = "data_zatr";
            this.dtg_lista_data_zatr.HeaderText = "data_zatr";
            this.dtg_lista_data_zatr.Name = "dtg_lista_data_zatr";
            this.dtg_lista_data_zwol.DataPropertyName = "data_zwol";
            this.dtg_lista_data_zwol.HeaderText = "data_zwol";
            this.dtg_lista_data_zwol.Name = "dtg_lista_data_zwol";
            this.dtg_lista_grupa.DataPropertyName = "grupa";
            this.dtg_lista_grupa.HeaderText = "grupa";
            this.dtg_lista_grupa.Name = "dtg_lista_grupa";
            this.dtg_lista_komorka.DataPropertyName = "komorka";
            this.dtg_lista_komorka.HeaderText = "komorka";
            this.dtg_lista_komorka.Name = "dtg_lista_komorka";
            this.dtg_lista_imie2.DataPropertyName = "imie2";
            this.dtg_lista_imie2.HeaderText = "imie2";
            this.dtg_lista_imie2.Name = "dtg_lista_imie2";
            this.dtg_lista_nazwrod.DataPropertyName = "nazwrod";
            this.dtg_lista_nazwrod.HeaderText = "nazwrod";
            this.dtg_lista_nazwrod.Name = "dtg_lista_nazwrod";
            this.dtg_lista_urodzm.DataPropertyName = "urodzm";
            this.dtg_lista_urodzm.HeaderText = "urodzm";
            this.dtg_lista_urodzm.Name = "dtg_lista_urodzm";
            this.dtg_lista_urodzd.DataPropertyName = "urodzd";
            this.dtg_lista_urodzd.HeaderText = "urodzd";
            this.dtg_lista_urodzd.Name = "dtg_lista_urodzd";
            this.dtg_lista_imieo.DataPropertyName = "imieo";
            this.dtg_lista_imieo.HeaderText = "imieo";
            this.dtg_lista_imieo.Name = "dtg_lista_imieo";
            this.dtg_lista_imiem.DataPropertyName = "imiem";
            this.dtg_lista_imiem.HeaderText = "imiem";
            this.dtg_lista_imiem.Name = "dtg_lista_imiem";
            this.dtg_lista_nazwrodm.DataPropertyName = "nazwrodm";
            this.dtg_lista_nazwrodm.HeaderText = "nazwrodm";
            this.dtg_lista_nazwrodm.Name = "dtg_lista_nazwrodm";
            this.dtg_lista_stancyw.DataPropertyName = "stancyw";
            this.dtg_lista_stancyw.HeaderText = "stancyw";
            this.dtg_lista_stancyw.Name = "dtg_lista_stancyw";
            this.dtg_lista_dowod.DataPropertyName = "dowod";
            this.dtg_lista_dowod.HeaderText = "dowod";
            this.dtg_lista_dowod.Name = "dtg_lista_dowod";
            this.dtg_lista_dowodm.DataPropertyName = "dowodm";
            this.dtg_lista_dowodm.HeaderText = "dowodm";
            this.dtg_lista_dowodm.Name = "dtg_lista_dowodm";
            this.dtg_lista_dowodd.DataPropertyName = "dowodd";
            this.dtg_lista_dowodd.HeaderText = "dowodd";
            this.dtg_lista_dowodd.Name = "dtg_lista_dowodd";
            this.dtg_lista_dowodw.DataPropertyName = "dowodw";
            this.dtg_lista_dowodw.HeaderText = "dowodw";
            this.dtg_lista_dowodw.Name = "dtg_lista_dowodw";
            this.dtg_lista_dowodp.DataPropertyName = "dowodp";
            this.dtg_lista_dowodp.HeaderText = "dowodp";
            this.dtg_lista_dowodp.Name = "dtg_lista_dowodp";
            this.dtg_lista_paszport.DataPropertyName = "paszport";
            this.dtg_lista_paszport.HeaderText = "paszport";
            this.dtg_lista_paszport.Name = "dtg_lista_paszport";
            this.dtg_lista_obywatel.DataPropertyName = "obywatel";
            this.dtg_lista_obywatel.HeaderText = "obywatel";
            this.dtg_lista_obywatel.Name = "dtg_lista_obywatel";
            this.dtg_lista_bank.DataPropertyName = "bank";
            this.dtg_lista_bank.HeaderText = "bank";
            this.dtg_lista_bank.Name = "dtg_lista_bank";
            this.dtg_lista_nr_konta_.DataPropertyName = "nr_konta_";
            this.dtg_lista_nr_konta_.HeaderText = "nr_konta_";
            this.dtg_lista_nr_konta_.Name = "dtg_lista_nr_konta_";
            this.dtg_lista_stanowisko.DataPropertyName = "stanowisko";
            this.dtg_lista_stanowisko.HeaderText = "stanowisko";
            this.dtg_lista_stanowisko.Name = "dtg_lista_stanowisko";
            this.dtg_lista_czy_przelew.DataPropertyName = "czy_przelew";
            this.dtg_lista_czy_przelew.HeaderText = "czy_przelew";
            this.dtg_lista_czy_przelew.Name = "dtg_lista_czy_przelew";
            this.dtg_lista_us_symbol.DataPropertyName = "us_symbol";
            this.dtg_lista_us_symbol.HeaderText = "us_symbol";
            this.dtg_lista_us_symbol.Name = "dtg_lista_us_symbol";
            this.dtg_lista_us_nazwa.DataPropertyName = "us_nazwa";
            this.dtg_lista_us_nazwa.HeaderText = "us_nazwa";
            this.dtg_lista_us_nazwa.Name = "dtg_lista_us_nazwa";
            this.dtg_lista_czy_nip.DataPropertyName = "czy_nip";
            this.dtg_lista_czy_nip.HeaderText = "czy_nip";
            this.dtg_lista_czy_nip.Name = "dtg_lista_czy_nip";
            this.dtg_lista_opis.DataPropertyName = "opis";
            this.dtg_lista_opis.HeaderText = "opis";
            this.dtg_lista_opis.Name = "dtg_lista_opis";
            this.dtg_lista_data_ins.DataPropertyName = "data_ins";
            this.dtg_lista_data_ins.HeaderText = "data_ins";
            this.dtg_lista_data_ins.Name = "dtg_lista_data_ins";
            this.dtg_lista_czy_update_staz_hist.DataPropertyName = "czy_update_staz_hist";
            this.dtg_lista_czy_update_staz_hist.HeaderText = "czy_update_staz_hist";
            this.dtg_lista_czy_update_staz_hist.Name = "dtg_lista_czy_update_staz_hist";
            this.dtg_lista_update_staz_hist_info.DataPropertyName = "update_staz_hist_info";
            this.dtg_lista_update_staz_hist_info.HeaderText = "update_staz_hist_info";
            this.dtg_lista_update_staz_hist_info.Name = "dtg_lista_update_staz_hist_info";
            this.dtg_lista_czy_tymczasowy.DataPropertyName = "czy_tymczasowy";
            this.dtg_lista_czy_tymczasowy.HeaderText = "czy_tymczasowy";
            this.dtg_lista_czy_tymczasowy.Name = "dtg_lista_czy_tymczasowy";
            // dtg_umowy
            this.dtg_umowy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_umowy_symbol,
            this.dtg_umowy_umowa_id_nad,
            this.dtg_umowy_umowa_id,
            this.dtg_umowy_pracownik_id,
            this.dtg_umowy_umowa_typ_id,
            this.dtg_umowy_stawka_typ_id,
            this.dtg_umowy_zawod_id,
            this.dtg_umowy_data_od,
            this.dtg_umowy_nomgdob,
            this.dtg_umowy_nomgtyg,
            this.dtg_umowy_stanowisko,
            this.dtg_umowy_umowa,
            this.dtg_umowy_data,
            this.dtg_umowy_umowa_od,
            this.dtg_umowy_umowa_do,
            this.dtg_umowy_etat_,
            this.dtg_umowy_stawka_,
            this.dtg_umowy_miejsce_,
            this.dtg_umowy_okres,
            this.dtg_umowy_zawod,
            this.dtg_umowy_stawka_typ,
            this.dtg_umowy_opis,
            this.dtg_umowy_usr_ins,
            this.dtg_umowy_data_ins,
            this.dtg_umowy_okrrozl,
            this.dtg_umowy_tryb_rozw_id,
            this.dtg_umowy_czy_rozw_umowy});
            this.dtg_umowy.AllowUserToAddRows = false;
            this.dtg_umowy.AllowUserToDeleteRows = false;
            this.dtg_umowy.ReadOnly = true;
            this.dtg_umowy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_umowy.Size = new System.Drawing.Size(700, 220);
            this.dtg_umowy.ValueMember = "umowa_id";
            this.dtg_umowy.ParentMember = "umowa_id_nad";
            this.dtg_umowy_symbol.DataPropertyName = "symbol";
            this.dtg_umowy_symbol.HeaderText = "symbol";
            this.dtg_umowy_symbol.Name = "dtg_umowy_symbol";
            this.dtg_umowy_umowa_id_nad.DataPropertyName = "umowa_id_nad";
            this.dtg_umowy_umowa_id_nad.HeaderText = "umowa_id_nad";
            this.dtg_umowy_umowa_id_nad.Name = "dtg_umowy_umowa_id_nad";
            this.dtg_umowy_umowa_id.DataPropertyName = "umowa_id";
            this.dtg_umowy_umowa_id.HeaderText = "umowa_id";
            this.dtg_umowy_umowa_id.Name = "dtg_umowy_umowa_id";
            this.dtg_umowy_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_umowy_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_umowy_pracownik_id.Name = "dtg_umowy_pracownik_id";
            this.dtg_umowy_umowa_typ_id.DataPropertyName = "umowa_typ_id";
            this.dtg_umowy_umowa_typ_id.HeaderText = "umowa_typ_id";
            this.dtg_umowy_umowa_typ_id.Name = "dtg_umowy_umowa_typ_id";
            this.dtg_umowy_stawka_typ_id.DataPropertyName = "stawka_typ_id";
            this.dtg_umowy_stawka_typ_id.HeaderText = "stawka_typ_id";
            this.dtg_umowy_stawka_typ_id.Name = "dtg_umowy_stawka_typ_id";
            this.dtg_umowy_zawod_id.DataPropertyName = "zawod_id";
            this.dtg_umowy_zawod_id.HeaderText = "zawod_id";
            this.dtg_umowy_zawod_id.Name = "dtg_umowy_zawod_id";
            this.dtg_umowy_data_od.DataPropertyName = "data_od";
            this.dtg_umowy_data_od.HeaderText = "data_od";
            this.dtg_umowy_data_od.Name = "dtg_umowy_data_od";
            this.dtg_umowy_nomgdob.DataPropertyName = "nomgdob";
            this.dtg_umowy_nomgdob.HeaderText = "nomgdob";
            this.dtg_umowy_nomgdob.Name = "dtg_umowy_nomgdob";
            this.dtg_umowy_nomgtyg.DataPropertyName = "nomgtyg";
            this.dtg_umowy_nomgtyg.HeaderText = "nomgtyg";
            this.dtg_umowy_nomgtyg.Name = "dtg_umowy_nomgtyg";
            this.dtg_umowy_stanowisko.DataPropertyName = "stanowisko";
            this.dtg_umowy_stanowisko.HeaderText = "stanowisko";
            this.dtg_umowy_stanowisko.Name = "dtg_umowy_stanowisko";
            this.dtg_umowy_umowa.DataPropertyName = "umowa";
            this.dtg_umowy_umowa.HeaderText = "umowa";
            this.dtg_umowy_umowa.Name = "dtg_umowy_umowa";
            this.dtg_umowy_data.DataPropertyName = "data";
            this.dtg_umowy_data.HeaderText = "data";
            this.dtg_umowy_data.Name = "dtg_umowy_data";
            this.dtg_umowy_umowa_od.DataPropertyName = "umowa_od";
            this.dtg_umowy_umowa_od.HeaderText = "umowa_od";
            this.dtg_umowy_umowa_od.Name = "dtg_umowy_umowa_od";
            this.dtg_umowy_umowa_do.DataPropertyName = "umowa_do";
            this.dtg_umowy_umowa_do.HeaderText = "umowa_do";
            this.dtg_umowy_umowa_do.Name = "dtg_umowy_umowa_do";
            this.dtg_umowy_etat_.DataPropertyName = "etat_";
            this.dtg_umowy_etat_.HeaderText = "etat_";
            this.dtg_umowy_etat_.Name = "dtg_umowy_etat_";
            this.dtg_umowy_stawka_.DataPropertyName = "stawka_";
            this.dtg_umowy_stawka_.HeaderText = "stawka_";
            this.dtg_umowy_stawka_.Name = "dtg_umowy_stawka_";
            this.dtg_umowy_miejsce_.DataPropertyName = "miejsce_";
            this.dtg_umowy_miejsce_.HeaderText = "miejsce_";
            this.dtg_umowy_miejsce_.Name = "dtg_umowy_miejsce_";
            this.dtg_umowy_okres.DataPropertyName = "okres";
            this.dtg_umowy_okres.HeaderText = "okres";
            this.dtg_umowy_okres.Name = "dtg_umowy_okres";
            this.dtg_umowy_zawod.DataPropertyName = "zawod";
            this.dtg_umowy_zawod.HeaderText = "zawod";
            this.dtg_umowy_zawod.Name = "dtg_umowy_zawod";
            this.dtg_umowy_stawka_typ.DataPropertyName = "stawka_typ";
            this.dtg_umowy_stawka_typ.HeaderText = "stawka_typ";
            this.dtg_umowy_stawka_typ.Name = "dtg_umowy_stawka_typ";
            this.dtg_umowy_opis.DataPropertyName = "opis";
            this.dtg_umowy_opis.HeaderText = "opis";
            this.dtg_umowy_opis.Name = "dtg_umowy_opis";
            this.dtg_umowy_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_umowy_usr_ins.HeaderText = "usr_ins";
            this.dtg_umowy_usr_ins.Name = "dtg_umowy_usr_ins";
            this.dtg_umowy_data_ins.DataPropertyName = "data_ins";
            this.dtg_umowy_data_ins.HeaderText = "data_ins";
            this.dtg_umowy_data_ins.Name = "dtg_umowy_data_ins";
            this.dtg_umowy_okrrozl.DataPropertyName = "okrrozl";
            this.dtg_umowy_okrrozl.HeaderText = "okrrozl";
            this.dtg_umowy_okrrozl.Name = "dtg_umowy_okrrozl";
            this.dtg_umowy_tryb_rozw_id.DataPropertyName = "tryb_rozw_id";
            this.dtg_umowy_tryb_rozw_id.HeaderText = "tryb_rozw_id";
            this.dtg_umowy_tryb_rozw_id.Name = "dtg_umowy_tryb_rozw_id";
            this.dtg_umowy_czy_rozw_umowy.DataPropertyName = "czy_rozw_umowy";
            this.dtg_umowy_czy_rozw_umowy.HeaderText = "czy_rozw_umowy";
            this.dtg_umowy_czy_rozw_umowy.Name = "dtg_umowy_czy_rozw_umowy";
            // dtg_ucp
            this.dtg_ucp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_ucp_umowa_id,
            this.dtg_ucp_umowa,
            this.dtg_ucp_umowa_typ_id,
            this.dtg_ucp_wyplata_id,
            this.dtg_ucp_komorka_id,
            this.dtg_ucp_pracownik_id,
            this.dtg_ucp_kolor,
            this.dtg_ucp_symbol,
            this.dtg_ucp_data,
            this.dtg_ucp_umowa_okres,
            this.dtg_ucp_typ_roz,
            this.dtg_ucp_kwota,
            this.dtg_ucp_opis,
            this.dtg_ucp_uwagi,
            this.dtg_ucp_usr_ins,
            this.dtg_ucp_data_ins});
            this.dtg_ucp.AllowUserToAddRows = false;
            this.dtg_ucp.AllowUserToDeleteRows = false;
            this.dtg_ucp.ReadOnly = true;
            this.dtg_ucp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_ucp.Size = new System.Drawing.Size(700, 220);
            this.dtg_ucp_umowa_id.DataPropertyName = "umowa_id";
            this.dtg_ucp_umowa_id.HeaderText = "umowa_id";
            this.dtg_ucp_umowa_id.Name = "dtg_ucp_umowa_id";
            this.dtg_ucp_umowa.DataPropertyName = "umowa";
            this.dtg_ucp_umowa.HeaderText = "umowa";
            this.dtg_ucp_umowa.Name = "dtg_ucp_umowa";
            this.dtg_ucp_umowa_typ_id.DataPropertyName = "umowa_typ_id";
            this.dtg_ucp_umowa_typ_id.HeaderText = "umowa_typ_id";
            this.dtg_ucp_umowa_typ_id.Name = "dtg_ucp_umowa_typ_id";
            this.dtg_ucp_wyplata_id.DataPropertyName = "wyplata_id";
            this.dtg_ucp_wyplata_id.HeaderText = "wyplata_id";
            this.dtg_ucp_wyplata_id.Name = "dtg_ucp_wyplata_id";
            this.dtg_ucp_komorka_id.DataPropertyName = "komorka_id";
            this.dtg_ucp_komorka_id.HeaderText = "komorka_id";
            this.dtg_ucp_komorka_id.Name = "dtg_ucp_komorka_id";
            this.dtg_ucp_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_ucp_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_ucp_pracownik_id.Name = "dtg_ucp_pracownik_id";
            this.dtg_ucp_kolor.DataPropertyName = "kolor";
            this.dtg_ucp_kolor.HeaderText = "kolor";
            this.dtg_ucp_kolor.Name = "dtg_ucp_kolor";
            this.dtg_ucp_symbol.DataPropertyName = "symbol";
            this.dtg_ucp_symbol.HeaderText = "symbol";
            this.dtg_ucp_symbol.Name = "dtg_ucp_symbol";
            this.dtg_ucp_data.DataPropertyName = "data";
            this.dtg_ucp_data.HeaderText = "data";
            this.dtg_ucp_data.Name = "dtg_ucp_data";
            this.dtg_ucp_umowa_okres.DataPropertyName = "umowa_okres";
            this.dtg_ucp_umowa_okres.HeaderText = "umowa_okres";
            this.dtg_ucp_umowa_okres.Name = "dtg_ucp_umowa_okres";
            this.dtg_ucp_typ_roz.DataPropertyName = "typ_roz";
            this.dtg_ucp_typ_roz.HeaderText = "typ_roz";
            this.dtg_ucp_typ_roz.Name = "dtg_ucp_typ_roz";
            this.dtg_ucp_kwota.DataPropertyName = "kwota";
            this.dtg_ucp_kwota.HeaderText = "kwota";
            this.dtg_ucp_kwota.Name = "dtg_ucp_kwota";
            this.dtg_ucp_opis.DataPropertyName = "opis";
            this.dtg_ucp_opis.HeaderText = "opis";
            this.dtg_ucp_opis.Name = "dtg_ucp_opis";
            this.dtg_ucp_uwagi.DataPropertyName = "uwagi";
            this.dtg_ucp_uwagi.HeaderText = "uwagi";
            this.dtg_ucp_uwagi.Name = "dtg_ucp_uwagi";
            this.dtg_ucp_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_ucp_usr_ins.HeaderText = "usr_ins";
            this.dtg_ucp_usr_ins.Name = "dtg_ucp_usr_ins";
            this.dtg_ucp_data_ins.DataPropertyName = "data_ins";
            this.dtg_ucp_data_ins.HeaderText = "data_ins";
            this.dtg_ucp_data_ins.Name = "dtg_ucp_data_ins";
            // dtg_rozliczenia
            this.dtg_rozliczenia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_rozliczenia_umowa_roz_id,
            this.dtg_rozliczenia_umowa_id,
            this.dtg_rozliczenia_plan_id,
            this.dtg_rozliczenia_czy_edit,
            this.dtg_rozliczenia_czy_roboczy,
            this.dtg_rozliczenia_numer,
            this.dtg_rozliczenia_data_wdr,
            this.dtg_rozliczenia_rachunek,
            this.dtg_rozliczenia_okres_wyp,
            this.dtg_rozliczenia_okres,
            this.dtg_rozliczenia_data_wyp,
            this.dtg_rozliczenia_wyplata,
            this.dtg_rozliczenia_kwota});
            this.dtg_rozliczenia.AllowUserToAddRows = false;
            this.dtg_rozliczenia.AllowUserToDeleteRows = false;
            this.dtg_rozliczenia.ReadOnly = true;
            this.dtg_rozliczenia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_rozliczenia.Size = new System.Drawing.Size(700, 220);
            this.dtg_rozliczenia_umowa_roz_id.DataPropertyName = "umowa_roz_id";
            this.dtg_rozliczenia_umowa_roz_id.HeaderText = "umowa_roz_id";
            this.dtg_rozliczenia_umowa_roz_id.Name = "dtg_rozliczenia_umowa_roz_id";
            this.dtg_rozliczenia_umowa_id.DataPropertyName = "umowa_id";
            this.dtg_rozliczenia_umowa_id.HeaderText = "umowa_id";
            this.dtg_rozliczenia_umowa_id.Name = "dtg_rozliczenia_umowa_id";
            this.dtg_rozliczenia_plan_id.DataPropertyName = "plan_id";
            this.dtg_rozliczenia_plan_id.HeaderText = "plan_id";
            this.dtg_rozliczenia_plan_id.Name = "dtg_rozliczenia_plan_id";
            this.dtg_rozliczenia_czy_edit.DataPropertyName = "czy_edit";
            this.dtg_rozliczenia_czy_edit.HeaderText = "czy_edit";
            this.dtg_rozliczenia_czy_edit.Name = "dtg_rozliczenia_czy_edit";
            this.dtg_rozliczenia_czy_roboczy.DataPropertyName = "czy_roboczy";
            this.dtg_rozliczenia_czy_roboczy.HeaderText = "czy_roboczy";
            this.dtg_rozliczenia_czy_roboczy.Name = "dtg_rozliczenia_czy_roboczy";
            this.dtg_rozliczenia_numer.DataPropertyName = "numer";
            this.dtg_rozliczenia_numer.HeaderText = "numer";
            this.dtg_rozliczenia_numer.Name = "dtg_rozliczenia_numer";
            this.dtg_rozliczenia_data_wdr.DataPropertyName = "data_wdr";
            this.dtg_rozliczenia_data_wdr.HeaderText = "data_wdr";
            this.dtg_rozliczenia_data_wdr.Name = "dtg_rozliczenia_data_wdr";
            this.dtg_rozliczenia_rachunek.DataPropertyName = "rachunek";
            this.dtg_rozliczenia_rachunek.HeaderText = "rachunek";
            this.dtg_rozliczenia_rachunek.Name = "dtg_rozliczenia_rachunek";
            this.dtg_rozliczenia_okres_wyp.DataPropertyName = "okres_wyp";
            this.dtg_rozliczenia_okres_wyp.HeaderText = "okres_wyp";
            this.dtg_rozliczenia_okres_wyp.Name = "dtg_rozliczenia_okres_wyp";
            this.dtg_rozliczenia_okres.DataPropertyName = "okres";
            this.dtg_rozliczenia_okres.HeaderText = "okres";
            this.dtg_rozliczenia_okres.Name = "dtg_rozliczenia_okres";
            this.dtg_rozliczenia_data_wyp.DataPropertyName = "data_wyp";
            this.dtg_rozliczenia_data_wyp.HeaderText = "data_wyp";
            this.dtg_rozliczenia_data_wyp.Name = "dtg_rozliczenia_data_wyp";
            this.dtg_rozliczenia_wyplata.DataPropertyName = "wyplata";
            this.dtg_rozliczenia_wyplata.HeaderText = "wyplata";
            this.dtg_rozliczenia_wyplata.Name = "dtg_rozliczenia_wyplata";
            this.dtg_rozliczenia_kwota.DataPropertyName = "kwota";
            this.dtg_rozliczenia_kwota.HeaderText = "kwota";
            this.dtg_rozliczenia_kwota.Name = "dtg_rozliczenia_kwota";
            // dtg_zua
            this.dtg_zua.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_zua_zua_id,
            this.dtg_zua_pracownik_id,
            this.dtg_zua_umowa_id_ucp,
            this.dtg_zua_rodzaj_opis,
            this.dtg_zua_umowa_ucp,
            this.dtg_zua_tylul,
            this.dtg_zua_czy_ubeme,
            this.dtg_zua_czy_ubren,
            this.dtg_zua_czy_ubcho,
            this.dtg_zua_czy_ubwyp,
            this.dtg_zua_ubsp_od,
            this.dtg_zua_czy_ubzdr,
            this.dtg_zua_ubzd_od,
            this.dtg_zua_nfz,
            this.dtg_zua_zwua,
            this.dtg_zua_zwua_data,
            this.dtg_zua_czy_zua,
            this.dtg_zua_czy_zza,
            this.dtg_zua_czy_zwua});
            this.dtg_zua.AllowUserToAddRows = false;
            this.dtg_zua.AllowUserToDeleteRows = false;
            this.dtg_zua.ReadOnly = true;
            this.dtg_zua.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_zua.Size = new System.Drawing.Size(700, 220);
            this.dtg_zua_zua_id.DataPropertyName = "zua_id";
            this.dtg_zua_zua_id.HeaderText = "zua_id";
            this.dtg_zua_zua_id.Name = "dtg_zua_zua_id";
            this.dtg_zua_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_zua_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_zua_pracownik_id.Name = "dtg_zua_pracownik_id";
            this.dtg_zua_umowa_id_ucp.DataPropertyName = "umowa_id_ucp";
            this.dtg_zua_umowa_id_ucp.HeaderText = "umowa_id_ucp";
            this.dtg_zua_umowa_id_ucp.Name = "dtg_zua_umowa_id_ucp";
            this.dtg_zua_rodzaj_opis.DataPropertyName = "rodzaj_opis";
            this.dtg_zua_rodzaj_opis.HeaderText = "rodzaj_opis";
            this.dtg_zua_rodzaj_opis.Name = "dtg_zua_rodzaj_opis";
            this.dtg_zua_umowa_ucp.DataPropertyName = "umowa_ucp";
            this.dtg_zua_umowa_ucp.HeaderText = "umowa_ucp";
            this.dtg_zua_umowa_ucp.Name = "dtg_zua_umowa_ucp";
            this.dtg_zua_tylul.DataPropertyName = "tylul";
            this.dtg_zua_tylul.HeaderText = "tylul";
            this.dtg_zua_tylul.Name = "dtg_zua_tylul";
            this.dtg_zua_czy_ubeme.DataPropertyName = "czy_ubeme";
            this.dtg_zua_czy_ubeme.HeaderText = "czy_ubeme";
            this.dtg_zua_czy_ubeme.Name = "dtg_zua_czy_ubeme";
            this.dtg_zua_czy_ubren.DataPropertyName = "czy_ubren";
            this.dtg_zua_czy_ubren.HeaderText = "czy_ubren";
            this.dtg_zua_czy_ubren.Name = "dtg_zua_czy_ubren";
            this.dtg_zua_czy_ubcho.DataPropertyName = "czy_ubcho";
            this.dtg_zua_czy_ubcho.HeaderText = "czy_ubcho";
            this.dtg_zua_czy_ubcho.Name = "dtg_zua_czy_ubcho";
            this.dtg_zua_czy_ubwyp.DataPropertyName = "czy_ubwyp";
            this.dtg_zua_czy_ubwyp.HeaderText = "czy_ubwyp";
            this.dtg_zua_czy_ubwyp.Name = "dtg_zua_czy_ubwyp";
            this.dtg_zua_ubsp_od.DataPropertyName = "ubsp_od";
            this.dtg_zua_ubsp_od.HeaderText = "ubsp_od";
            this.dtg_zua_ubsp_od.Name = "dtg_zua_ubsp_od";
            this.dtg_zua_czy_ubzdr.DataPropertyName = "czy_ubzdr";
            this.dtg_zua_czy_ubzdr.HeaderText = "czy_ubzdr";
            this.dtg_zua_czy_ubzdr.Name = "dtg_zua_czy_ubzdr";
            this.dtg_zua_ubzd_od.DataPropertyName = "ubzd_od";
            this.dtg_zua_ubzd_od.HeaderText = "ubzd_od";
            this.dtg_zua_ubzd_od.Name = "dtg_zua_ubzd_od";
            this.dtg_zua_nfz.DataPropertyName = "nfz";
            this.dtg_zua_nfz.HeaderText = "nfz";
            this.dtg_zua_nfz.Name = "dtg_zua_nfz";
            this.dtg_zua_zwua.DataPropertyName = "zwua";
            this.dtg_zua_zwua.HeaderText = "zwua";
            this.dtg_zua_zwua.Name = "dtg_zua_zwua";
            this.dtg_zua_zwua_data.DataPropertyName = "zwua_data";
            this.dtg_zua_zwua_data.HeaderText = "zwua_data";
            this.dtg_zua_zwua_data.Name = "dtg_zua_zwua_data";
            this.dtg_zua_czy_zua.DataPropertyName = "czy_zua";
            this.dtg_zua_czy_zua.HeaderText = "czy_zua";
            this.dtg_zua_czy_zua.Name = "dtg_zua_czy_zua";
            this.dtg_zua_czy_zza.DataPropertyName = "czy_zza";
            this.dtg_zua_czy_zza.HeaderText = "czy_zza";
            this.dtg_zua_czy_zza.Name = "dtg_zua_czy_zza";
            this.dtg_zua_czy_zwua.DataPropertyName = "czy_zwua";
            this.dtg_zua_czy_zwua.HeaderText = "czy_zwua";
            this.dtg_zua_czy_zwua.Name = "dtg_zua_czy_zwua";
            // dtg_pracownikskl
            this.dtg_pracownikskl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pracownikskl_nazwa,
            this.dtg_pracownikskl_dane_id,
            this.dtg_pracownikskl_dane_id_nad,
            this.dtg_pracownikskl_prcskladnik_id,
            this.dtg_pracownikskl_skladnik_grp_id,
            this.dtg_pracownikskl_skladnik_id,
            this.dtg_pracownikskl_czy_system,
            this.dtg_pracownikskl_podcho_typ_id,
            this.dtg_pracownikskl_skladnik_kwo_id,
            this.dtg_pracownikskl_skladnik_typ,
            this.dtg_pracownikskl_wartosc,
            this.dtg_pracownikskl_wartosc_jedn,
            this.dtg_pracownikskl_data_od,
            this.dtg_pracownikskl_data_do,
            this.dtg_pracownikskl_skladnik_kwo,
            this.dtg_pracownikskl_wartosc_nal});
            this.dtg_pracownikskl.AllowUserToAddRows = false;
            this.dtg_pracownikskl.AllowUserToDeleteRows = false;
            this.dtg_pracownikskl.ReadOnly = true;
            this.dtg_pracownikskl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pracownikskl.Size = new System.Drawing.Size(700, 220);
            this.dtg_pracownikskl.ValueMember = "dane_id";
            this.dtg_pracownikskl.ParentMember = "dane_id_nad";
            this.dtg_pracownikskl_nazwa.DataPropertyName = "nazwa";
            this.dtg_pracownikskl_nazwa.HeaderText = "nazwa";
            this.dtg_pracownikskl_nazwa.Name = "dtg_pracownikskl_nazwa";
            this.dtg_pracownikskl_dane_id.DataPropertyName = "dane_id";
            this.dtg_pracownikskl_dane_id.HeaderText = "dane_id";
            this.dtg_pracownikskl_dane_id.Name = "dtg_pracownikskl_dane_id";
            this.dtg_pracownikskl_dane_id_nad.DataPropertyName = "dane_id_nad";
            this.dtg_pracownikskl_dane_id_nad.HeaderText = "dane_id_nad";
            this.dtg_pracownikskl_dane_id_nad.Name = "dtg_pracownikskl_dane_id_nad";
            this.dtg_pracownikskl_prcskladnik_id.DataPropertyName = "prcskladnik_id";
            this.dtg_pracownikskl_prcskladnik_id.HeaderText = "prcskladnik_id";
            this.dtg_pracownikskl_prcskladnik_id.Name = "dtg_pracownikskl_prcskladnik_id";
            this.dtg_pracownikskl_skladnik_grp_id.DataPropertyName = "skladnik_grp_id";
            this.dtg_pracownikskl_skladnik_grp_id.HeaderText = "skladnik_grp_id";
            this.dtg_pracownikskl_skladnik_grp_id.Name = "dtg_pracownikskl_skladnik_grp_id";
            this.dtg_pracownikskl_skladnik_id.DataPropertyName = "skladnik_id";
            this.dtg_pracownikskl_skladnik_id.HeaderText = "skladnik_id";
            this.dtg_pracownikskl_skladnik_id.Name = "dtg_pracownikskl_skladnik_id";
            this.dtg_pracownikskl_czy_system.DataPropertyName = "czy_system";
            this.dtg_pracownikskl_czy_system.HeaderText = "czy_system";
            this.dtg_pracownikskl_czy_system.Name = "dtg_pracownikskl_czy_system";
            this.dtg_pracownikskl_podcho_typ_id.DataPropertyName = "podcho_typ_id";
            this.dtg_pracownikskl_podcho_typ_id.HeaderText = "podcho_typ_id";
            this.dtg_pracownikskl_podcho_typ_id.Name = "dtg_pracownikskl_podcho_typ_id";
            this.dtg_pracownikskl_skladnik_kwo_id.DataPropertyName = "skladnik_kwo_id";
            this.dtg_pracownikskl_skladnik_kwo_id.HeaderText = "skladnik_kwo_id";
            this.dtg_pracownikskl_skladnik_kwo_id.Name = "dtg_pracownikskl_skladnik_kwo_id";
            this.dtg_pracownikskl_skladnik_typ.DataPropertyName = "skladnik_typ";
            this.dtg_pracownikskl_skladnik_typ.HeaderText = "skladnik_typ";
            this.dtg_pracownikskl_skladnik_typ.Name = "dtg_pracownikskl_skladnik_typ";
            this.dtg_pracownikskl_wartosc.DataPropertyName = "wartosc";
            this.dtg_pracownikskl_wartosc.HeaderText = "wartosc";
            this.dtg_pracownikskl_wartosc.Name = "dtg_pracownikskl_wartosc";
            this.dtg_pracownikskl_wartosc_jedn.DataPropertyName = "wartosc_jedn";
            this.dtg_pracownikskl_wartosc_jedn.HeaderText = "wartosc_jedn";
            this.dtg_pracownikskl_wartosc_jedn.Name = "dtg_pracownikskl_wartosc_jedn";
            this.dtg_pracownikskl_data_od.DataPropertyName = "data_od";
            this.dtg_pracownikskl_data_od.HeaderText = "data_od";
            this.dtg_pracownikskl_data_od.Name = "dtg_pracownikskl_data_od";
            this.dtg_pracownikskl_data_do.DataPropertyName = "data_do";
            this.dtg_pracownikskl_data_do.HeaderText = "data_do";
            this.dtg_pracownikskl_data_do.Name = "dtg_pracownikskl_data_do";
            this.dtg_pracownikskl_skladnik_kwo.DataPropertyName = "skladnik_kwo";
            this.dtg_pracownikskl_skladnik_kwo.HeaderText = "skladnik_kwo";
            this.dtg_pracownikskl_skladnik_kwo.Name = "dtg_pracownikskl_skladnik_kwo";
            this.dtg_pracownikskl_wartosc_nal.DataPropertyName = "wartosc_nal";
            this.dtg_pracownikskl_wartosc_nal.HeaderText = "wartosc_nal";
            this.dtg_pracownikskl_wartosc_nal.Name = "dtg_pracownikskl_wartosc_nal";
            // dtg_urlop_rok
            this.dtg_urlop_rok.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_urlop_rok_rok});
            this.dtg_urlop_rok.AllowUserToAddRows = false;
            this.dtg_urlop_rok.AllowUserToDeleteRows = false;
            this.dtg_urlop_rok.ReadOnly = true;
            this.dtg_urlop_rok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_urlop_rok.Size = new System.Drawing.Size(700, 220);
            this.dtg_urlop_rok_rok.DataPropertyName = "rok";
            this.dtg_urlop_rok_rok.HeaderText = "rok";
            this.dtg_urlop_rok_rok.Name = "dtg_urlop_rok_rok";
            // dtg_urlop_salda
            this.dtg_urlop_salda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_urlop_salda_urlop_id,
            this.dtg_urlop_salda_rok,
            this.dtg_urlop_salda_urlop_typ,
            this.dtg_urlop_salda_urlop_okres,
            this.dtg_urlop_salda_rokild,
            this.dtg_urlop_salda_rokilg,
            this.dtg_urlop_salda_zalild,
            this.dtg_urlop_salda_zalilg,
            this.dtg_urlop_ekwiwalent});
            this.dtg_urlop_salda.AllowUserToAddRows = false;
            this.dtg_urlop_salda.AllowUserToDeleteRows = false;
            this.dtg_urlop_salda.ReadOnly = true;
            this.dtg_urlop_salda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_urlop_salda.Size = new System.Drawing.Size(700, 220);
            this.dtg_urlop_salda_urlop_id.DataPropertyName = "urlop_id";
            this.dtg_urlop_salda_urlop_id.HeaderText = "urlop_id";
            this.dtg_urlop_salda_urlop_id.Name = "dtg_urlop_salda_urlop_id";
            this.dtg_urlop_salda_rok.DataPropertyName = "rok";
            this.dtg_urlop_salda_rok.HeaderText = "rok";
            this.dtg_urlop_salda_rok.Name = "dtg_urlop_salda_rok";
            this.dtg_urlop_salda_urlop_typ.DataPropertyName = "urlop_typ";
            this.dtg_urlop_salda_urlop_typ.HeaderText = "urlop_typ";
            this.dtg_urlop_salda_urlop_typ.Name = "dtg_urlop_salda_urlop_typ";
            this.dtg_urlop_salda_urlop_okres.DataPropertyName = "urlop_okres";
            this.dtg_urlop_salda_urlop_okres.HeaderText = "urlop_okres";
            this.dtg_urlop_salda_urlop_okres.Name = "dtg_urlop_salda_urlop_okres";
            this.dtg_urlop_salda_rokild.DataPropertyName = "rokild";
            this.dtg_urlop_salda_rokild.HeaderText = "rokild";
            this.dtg_urlop_salda_rokild.Name = "dtg_urlop_salda_rokild";
            this.dtg_urlop_salda_rokilg.DataPropertyName = "rokilg";
            this.dtg_urlop_salda_rokilg.HeaderText = "rokilg";
            this.dtg_urlop_salda_rokilg.Name = "dtg_urlop_salda_rokilg";
            this.dtg_urlop_salda_zalild.DataPropertyName = "zalild";
            this.dtg_urlop_salda_zalild.HeaderText = "zalild";
            this.dtg_urlop_salda_zalild.Name = "dtg_urlop_salda_zalild";
            this.dtg_urlop_salda_zalilg.DataPropertyName = "zalilg";
            this.dtg_urlop_salda_zalilg.HeaderText = "zalilg";
            this.dtg_urlop_salda_zalilg.Name = "dtg_urlop_salda_zalilg";
            // dtg_fep
            this.dtg_fep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_fep_warunki_id,
            this.dtg_fep_pracownik_id,
            this.dtg_fep_warunki,
            this.dtg_fep_warunki_opis,
            this.dtg_fep_okres,
            this.dtg_fep_opis});
            this.dtg_fep.AllowUserToAddRows = false;
            this.dtg_fep.AllowUserToDeleteRows = false;
            this.dtg_fep.ReadOnly = true;
            this.dtg_fep.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_fep.Size = new System.Drawing.Size(700, 220);
            this.dtg_fep_warunki_id.DataPropertyName = "warunki_id";
            this.dtg_fep_warunki_id.HeaderText = "warunki_id";
            this.dtg_fep_warunki_id.Name = "dtg_fep_warunki_id";
            this.dtg_fep_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_fep_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_fep_pracownik_id.Name = "dtg_fep_pracownik_id";
            this.dtg_fep_warunki.DataPropertyName = "warunki";
            this.dtg_fep_warunki.HeaderText = "warunki";
            this.dtg_fep_warunki.Name = "dtg_fep_warunki";
            this.dtg_fep_warunki_opis.DataPropertyName = "warunki_opis";
            this.dtg_fep_warunki_opis.HeaderText = "warunki_opis";
            this.dtg_fep_warunki_opis.Name = "dtg_fep_warunki_opis";
            this.dtg_fep_okres.DataPropertyName = "okres";
            this.dtg_fep_okres.HeaderText = "okres";
            this.dtg_fep_okres.Name = "dtg_fep_okres";
            this.dtg_fep_opis.DataPropertyName = "opis";
            this.dtg_fep_opis.HeaderText = "opis";
            this.dtg_fep_opis.Name = "dtg_fep_opis";
            // dtg_kzp
            this.dtg_kzp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_kzp_kzp_id,
            this.dtg_kzp_pracownik_id,
            this.dtg_kzp_symbol,
            this.dtg_kzp_data_od,
            this.dtg_kzp_data_do,
            this.dtg_kzp_wartosc,
            this.dtg_kzp_rata,
            this.dtg_kzp_saldo,
            this.dtg_kzp_czy_rata_stop});
            this.dtg_kzp.AllowUserToAddRows = false;
            this.dtg_kzp.AllowUserToDeleteRows = false;
            this.dtg_kzp.ReadOnly = true;
            this.dtg_kzp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_kzp.Size = new System.Drawing.Size(700, 220);
            this.dtg_kzp_kzp_id.DataPropertyName = "kzp_id";
            this.dtg_kzp_kzp_id.HeaderText = "kzp_id";
            this.dtg_kzp_kzp_id.Name = "dtg_kzp_kzp_id";
            this.dtg_kzp_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_kzp_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_kzp_pracownik_id.Name = "dtg_kzp_pracownik_id";
            this.dtg_kzp_symbol.DataPropertyName = "symbol";
            this.dtg_kzp_symbol.HeaderText = "symbol";
            this.dtg_kzp_symbol.Name = "dtg_kzp_symbol";
            this.dtg_kzp_data_od.DataPropertyName = "data_od";
            this.dtg_kzp_data_od.HeaderText = "data_od";
            this.dtg_kzp_data_od.Name = "dtg_kzp_data_od";
            this.dtg_kzp_data_do.DataPropertyName = "data_do";
            this.dtg_kzp_data_do.HeaderText = "data_do";
            this.dtg_kzp_data_do.Name = "dtg_kzp_data_do";
            this.dtg_kzp_wartosc.DataPropertyName = "wartosc";
            this.dtg_kzp_wartosc.HeaderText = "wartosc";
            this.dtg_kzp_wartosc.Name = "dtg_kzp_wartosc";
            this.dtg_kzp_rata.DataPropertyName = "rata";
            this.dtg_kzp_rata.HeaderText = "rata";
            this.dtg_kzp_rata.Name = "dtg_kzp_rata";
            this.dtg_kzp_saldo.DataPropertyName = "saldo";
            this.dtg_kzp_saldo.HeaderText = "saldo";
            this.dtg_kzp_saldo.Name = "dtg_kzp_saldo";
            this.dtg_kzp_czy_rata_stop.DataPropertyName = "czy_rata_stop";
            this.dtg_kzp_czy_rata_stop.HeaderText = "czy_rata_stop";
            this.dtg_kzp_czy_rata_stop.Name = "dtg_kzp_czy_rata_stop";
            // dtg_kzp_ope
            this.dtg_kzp_ope.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_kzp_ope_kzp_ope_id,
            this.dtg_kzp_ope_kzp_id,
            this.dtg_kzp_ope_pracownik_id,
            this.dtg_kzp_ope_rodzaj,
            this.dtg_kzp_ope_data,
            this.dtg_kzp_ope_kwota,
            this.dtg_kzp_ope_czy_lista_plac,
            this.dtg_kzp_ope_okres,
            this.dtg_kzp_ope_lista,
            this.dtg_kzp_ope_usr_ins,
            this.dtg_kzp_ope_data_ins});
            this.dtg_kzp_ope.AllowUserToAddRows = false;
            this.dtg_kzp_ope.AllowUserToDeleteRows = false;
            this.dtg_kzp_ope.ReadOnly = true;
            this.dtg_kzp_ope.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_kzp_ope.Size = new System.Drawing.Size(700, 220);
            this.dtg_kzp_ope_kzp_ope_id.DataPropertyName = "kzp_ope_id";
            this.dtg_kzp_ope_kzp_ope_id.HeaderText = "kzp_ope_id";
            this.dtg_kzp_ope_kzp_ope_id.Name = "dtg_kzp_ope_kzp_ope_id";
            this.dtg_kzp_ope_kzp_id.DataPropertyName = "kzp_id";
            this.dtg_kzp_ope_kzp_id.HeaderText = "kzp_id";
            this.dtg_kzp_ope_kzp_id.Name = "dtg_kzp_ope_kzp_id";
            this.dtg_kzp_ope_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_kzp_ope_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_kzp_ope_pracownik_id.Name = "dtg_kzp_ope_pracownik_id";
            this.dtg_kzp_ope_rodzaj.DataPropertyName = "rodzaj";
            this.dtg_kzp_ope_rodzaj.HeaderText = "rodzaj";
            this.dtg_kzp_ope_rodzaj.Name = "dtg_kzp_ope_rodzaj";
            this.dtg_kzp_ope_data.DataPropertyName = "data";
            this.dtg_kzp_ope_data.HeaderText = "data";
            this.dtg_kzp_ope_data.Name = "dtg_kzp_ope_data";
            this.dtg_kzp_ope_kwota.DataPropertyName = "kwota";
            this.dtg_kzp_ope_kwota.HeaderText = "kwota";
            this.dtg_kzp_ope_kwota.Name = "dtg_kzp_ope_kwota";
            this.dtg_kzp_ope_czy_lista_plac.DataPropertyName = "czy_lista_plac";
            this.dtg_kzp_ope_czy_lista_plac.HeaderText = "czy_lista_plac";
            this.dtg_kzp_ope_czy_lista_plac.Name = "dtg_kzp_ope_czy_lista_plac";
            this.dtg_kzp_ope_okres.DataPropertyName = "okres";
            this.dtg_kzp_ope_okres.HeaderText = "okres";
            this.dtg_kzp_ope_okres.Name = "dtg_kzp_ope_okres";
            this.dtg_kzp_ope_lista.DataPropertyName = "lista";
            this.dtg_kzp_ope_lista.HeaderText = "lista";
            this.dtg_kzp_ope_lista.Name = "dtg_kzp_ope_lista";
            this.dtg_kzp_ope_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_kzp_ope_usr_ins.HeaderText = "usr_ins";
            this.dtg_kzp_ope_usr_ins.Name = "dtg_kzp_ope_usr_ins";
            this.dtg_kzp_ope_data_ins.DataPropertyName = "data_ins";
            this.dtg_kzp_ope_data_ins.HeaderText = "data_ins";
            this.dtg_kzp_ope_data_ins.Name = "dtg_kzp_ope_data_ins";
            // dtg_rodzina
            this.dtg_rodzina.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_rodzina_rodzina_id,
            this.dtg_rodzina_pracownik_id,
            this.dtg_rodzina_kod_pokrew,
            this.dtg_rodzina_kraj_id,
            this.dtg_rodzina_kod_npn,
            this.dtg_rodzina_dokrodz,
            this.dtg_rodzina_pokrew,
            this.dtg_rodzina_nazwisko,
            this.dtg_rodzina_imie,
            this.dtg_rodzina_pesel,
            this.dtg_rodzina_nip,
            this.dtg_rodzina_data_ur,
            this.dtg_rodzina_wiek,
            this.dtg_rodzina_dokument,
            this.dtg_rodzina_doksym,
            this.dtg_rodzina_npn,
            this.dtg_rodzina_czy_gosp,
            this.dtg_rodzina_kodpocz,
            this.dtg_rodzina_poczta,
            this.dtg_rodzina_ulica,
            this.dtg_rodzina_nrdom,
            this.dtg_rodzina_nrlokal,
            this.dtg_rodzina_gmina,
            this.dtg_rodzina_kraj,
            this.dtg_rodzina_kraj_kodpocz,
            this.dtg_rodzina_data_zus_od,
            this.dtg_rodzina_data_zus_do});
            this.dtg_rodzina.AllowUserToAddRows = false;
            this.dtg_rodzina.AllowUserToDeleteRows = false;
            this.dtg_rodzina.ReadOnly = true;
            this.dtg_rodzina.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_rodzina.Size = new System.Drawing.Size(700, 220);
            this.dtg_rodzina_rodzina_id.DataPropertyName = "rodzina_id";
            this.dtg_rodzina_rodzina_id.HeaderText = "rodzina_id";
            this.dtg_rodzina_rodzina_id.Name = "dtg_rodzina_rodzina_id";
            this.dtg_rodzina_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_rodzina_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_rodzina_pracownik_id.Name = "dtg_rodzina_pracownik_id";
            this.dtg_rodzina_kod_pokrew.DataPropertyName = "kod_pokrew";
            this.dtg_rodzina_kod_pokrew.HeaderText = "kod_pokrew";
            this.dtg_rodzina_kod_pokrew.Name = "dtg_rodzina_kod_pokrew";
            this.dtg_rodzina_kraj_id.DataPropertyName = "kraj_id";
            this.dtg_rodzina_kraj_id.HeaderText = "kraj_id";
            this.dtg_rodzina_kraj_id.Name = "dtg_rodzina_kraj_id";
            this.dtg_rodzina_kod_npn.DataPropertyName = "kod_npn";
            this.dtg_rodzina_kod_npn.HeaderText = "kod_npn";
            this.dtg_rodzina_kod_npn.Name = "dtg_rodzina_kod_npn";
            this.dtg_rodzina_dokrodz.DataPropertyName = "dokrodz";
            this.dtg_rodzina_dokrodz.HeaderText = "dokrodz";
            this.dtg_rodzina_dokrodz.Name = "dtg_rodzina_dokrodz";
            this.dtg_rodzina_pokrew.DataPropertyName = "pokrew";
            this.dtg_rodzina_pokrew.HeaderText = "pokrew";
            this.dtg_rodzina_pokrew.Name = "dtg_rodzina_pokrew";
            this.dtg_rodzina_nazwisko.DataPropertyName = "nazwisko";
            this.dtg_rodzina_nazwisko.HeaderText = "nazwisko";
            this.dtg_rodzina_nazwisko.Name = "dtg_rodzina_nazwisko";
            this.dtg_rodzina_imie.DataPropertyName = "imie";
            this.dtg_rodzina_imie.HeaderText = "imie";
            this.dtg_rodzina_imie.Name = "dtg_rodzina_imie";
            this.dtg_rodzina_pesel.DataPropertyName = "pesel";
            this.dtg_rodzina_pesel.HeaderText = "pesel";
            this.dtg_rodzina_pesel.Name = "dtg_rodzina_pesel";
            this.dtg_rodzina_nip.DataPropertyName = "nip";
            this.dtg_rodzina_nip.HeaderText = "nip";
            this.dtg_rodzina_nip.Name = "dtg_rodzina_nip";
            this.dtg_rodzina_data_ur.DataPropertyName = "data_ur";
            this.dtg_rodzina_data_ur.HeaderText = "data_ur";
            this.dtg_rodzina_data_ur.Name = "dtg_rodzina_data_ur";
            this.dtg_rodzina_wiek.DataPropertyName = "wiek";
            this.dtg_rodzina_wiek.HeaderText = "wiek";
            this.dtg_rodzina_wiek.Name = "dtg_rodzina_wiek";
            this.dtg_rodzina_dokument.DataPropertyName = "dokument";
            this.dtg_rodzina_dokument.HeaderText = "dokument";
            this.dtg_rodzina_dokument.Name = "dtg_rodzina_dokument";
            this.dtg_rodzina_doksym.DataPropertyName = "doksym";
            this.dtg_rodzina_doksym.HeaderText = "doksym";
            this.dtg_rodzina_doksym.Name = "dtg_rodzina_doksym";
            this.dtg_rodzina_npn.DataPropertyName = "npn";
            this.dtg_rodzina_npn.HeaderText = "npn";
            this.dtg_rodzina_npn.Name = "dtg_rodzina_npn";
            this.dtg_rodzina_czy_gosp.DataPropertyName = "czy_gosp";
            this.dtg_rodzina_czy_gosp.HeaderText = "czy_gosp";
            this.dtg_rodzina_czy_gosp.Name = "dtg_rodzina_czy_gosp";
            this.dtg_rodzina_kodpocz.DataPropertyName = "kodpocz";
            this.dtg_rodzina_kodpocz.HeaderText = "kodpocz";
            this.dtg_rodzina_kodpocz.Name = "dtg_rodzina_kodpocz";
            this.dtg_rodzina_poczta.DataPropertyName = "poczta";
            this.dtg_rodzina_poczta.HeaderText = "poczta";
            this.dtg_rodzina_poczta.Name = "dtg_rodzina_poczta";
            this.dtg_rodzina_ulica.DataPropertyName = "ulica";
            this.dtg_rodzina_ulica.HeaderText = "ulica";
            this.dtg_rodzina_ulica.Name = "dtg_rodzina_ulica";
            this.dtg_rodzina_nrdom.DataPropertyName = "nrdom";
            this.dtg_rodzina_nrdom.HeaderText = "nrdom";
            this.dtg_rodzina_nrdom.Name = "dtg_rodzina_nrdom";
            this.dtg_rodzina_nrlokal.DataPropertyName = "nrlokal";
            this.dtg_rodzina_nrlokal.HeaderText = "nrlokal";
            this.dtg_rodzina_nrlokal.Name = "dtg_rodzina_nrlokal";
            this.dtg_rodzina_gmina.DataPropertyName = "gmina";
            this.dtg_rodzina_gmina.HeaderText = "gmina";
            this.dtg_rodzina_gmina.Name = "dtg_rodzina_gmina";
            this.dtg_rodzina_kraj.DataPropertyName = "kraj";
            this.dtg_rodzina_kraj.HeaderText = "kraj";
            this.dtg_rodzina_kraj.Name = "dtg_rodzina_kraj";
            this.dtg_rodzina_kraj_kodpocz.DataPropertyName = "kraj_kodpocz";
            this.dtg_rodzina_kraj_kodpocz.HeaderText = "kraj_kodpocz";
            this.dtg_rodzina_kraj_kodpocz.Name = "dtg_rodzina_kraj_kodpocz";
            this.dtg_rodzina_data_zus_od.DataPropertyName = "data_zus_od";
            this.dtg_rodzina_data_zus_od.HeaderText = "data_zus_od";
            this.dtg_rodzina_data_zus_od.Name = "dtg_rodzina_data_zus_od";
            this.dtg_rodzina_data_zus_do.DataPropertyName = "data_zus_do";
            this.dtg_rodzina_data_zus_do.HeaderText = "data_zus_do";
            this.dtg_rodzina_data_zus_do.Name = "dtg_rodzina_data_zus_do";
            // dtg_uprawnienia
            this.dtg_uprawnienia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_uprawnienia_badanie_id,
            this.dtg_uprawnienia_badanie_id_pod,
            this.dtg_uprawnienia_pracownik_id,
            this.dtg_uprawnienia_nazwa,
            this.dtg_uprawnienia_data_od,
            this.dtg_uprawnienia_data_do,
            this.dtg_uprawnienia_czy_monit});
            this.dtg_uprawnienia.AllowUserToAddRows = false;
            this.dtg_uprawnienia.AllowUserToDeleteRows = false;
            this.dtg_uprawnienia.ReadOnly = true;
            this.dtg_uprawnienia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_uprawnienia.Size = new System.Drawing.Size(700, 220);
            this.dtg_uprawnienia_badanie_id.DataPropertyName = "badanie_id";
            this.dtg_uprawnienia_badanie_id.HeaderText = "badanie_id";
            this.dtg_uprawnienia_badanie_id.Name = "dtg_uprawnienia_badanie_id";
            this.dtg_uprawnienia_badanie_id_pod.DataPropertyName = "badanie_id_pod";
            this.dtg_uprawnienia_badanie_id_pod.HeaderText = "badanie_id_pod";
            this.dtg_uprawnienia_badanie_id_pod.Name = "dtg_uprawnienia_badanie_id_pod";
            this.dtg_uprawnienia_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_uprawnienia_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_uprawnienia_pracownik_id.Name = "dtg_uprawnienia_pracownik_id";
            this.dtg_uprawnienia_nazwa.DataPropertyName = "nazwa";
            this.dtg_uprawnienia_nazwa.HeaderText = "nazwa";
            this.dtg_uprawnienia_nazwa.Name = "dtg_uprawnienia_nazwa";
            this.dtg_uprawnienia_data_od.DataPropertyName = "data_od";
            this.dtg_uprawnienia_data_od.HeaderText = "data_od";
            this.dtg_uprawnienia_data_od.Name = "dtg_uprawnienia_data_od";
            this.dtg_uprawnienia_data_do.DataPropertyName = "data_do";
            this.dtg_uprawnienia_data_do.HeaderText = "data_do";
            this.dtg_uprawnienia_data_do.Name = "dtg_uprawnienia_data_do";
            this.dtg_uprawnienia_czy_monit.DataPropertyName = "czy_monit";
            this.dtg_uprawnienia_czy_monit.HeaderText = "czy_monit";
            this.dtg_uprawnienia_czy_monit.Name = "dtg_uprawnienia_czy_monit";
            // dtg_szkolenia
            this.dtg_szkolenia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_szkolenia_badanie_id,
            this.dtg_szkolenia_badanie_id_pod,
            this.dtg_szkolenia_pracownik_id,
            this.dtg_szkolenia_nazwa,
            this.dtg_szkolenia_data_od,
            this.dtg_szkolenia_data_do,
            this.dtg_szkolenia_czy_monit});
            this.dtg_szkolenia.AllowUserToAddRows = false;
            this.dtg_szkolenia.AllowUserToDeleteRows = false;
            this.dtg_szkolenia.ReadOnly = true;
            this.dtg_szkolenia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_szkolenia.Size = new System.Drawing.Size(700, 220);
            this.dtg_szkolenia_badanie_id.DataPropertyName = "badanie_id";
            this.dtg_szkolenia_badanie_id.HeaderText = "badanie_id";
            this.dtg_szkolenia_badanie_id.Name = "dtg_szkolenia_badanie_id";
            this.dtg_szkolenia_badanie_id_pod.DataPropertyName = "badanie_id_pod";
            this.dtg_szkolenia_badanie_id_pod.HeaderText = "badanie_id_pod";
            this.dtg_szkolenia_badanie_id_pod.Name = "dtg_szkolenia_badanie_id_pod";
            this.dtg_szkolenia_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_szkolenia_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_szkolenia_pracownik_id.Name = "dtg_szkolenia_pracownik_id";
            this.dtg_szkolenia_nazwa.DataPropertyName = "nazwa";
            this.dtg_szkolenia_nazwa.HeaderText = "nazwa";
            this.dtg_szkolenia_nazwa.Name = "dtg_szkolenia_nazwa";
            this.dtg_szkolenia_data_od.DataPropertyName = "data_od";
            this.dtg_szkolenia_data_od.HeaderText = "data_od";
            this.dtg_szkolenia_data_od.Name = "dtg_szkolenia_data_od";
            this.dtg_szkolenia_data_do.DataPropertyName = "data_do";
            this.dtg_szkolenia_data_do.HeaderText = "data_do";
            this.dtg_szkolenia_data_do.Name = "dtg_szkolenia_data_do";
            this.dtg_szkolenia_czy_monit.DataPropertyName = "czy_monit";
            this.dtg_szkolenia_czy_monit.HeaderText = "czy_monit";
            this.dtg_szkolenia_czy_monit.Name = "dtg_szkolenia_czy_monit";
            // dtg_badania
            this.dtg_badania.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_badania_badanie_id,
            this.dtg_badania_badanie_id_pod,
            this.dtg_badania_pracownik_id,
            this.dtg_badania_nazwa,
            this.dtg_badania_data_od,
            this.dtg_badania_data_do,
            this.dtg_badania_czy_monit});
            this.dtg_badania.AllowUserToAddRows = false;
            this.dtg_badania.AllowUserToDeleteRows = false;
            this.dtg_badania.ReadOnly = true;
            this.dtg_badania.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_badania.Size = new System.Drawing.Size(700, 220);
            this.dtg_badania_badanie_id.DataPropertyName = "badanie_id";
            this.dtg_badania_badanie_id.HeaderText = "badanie_id";
            this.dtg_badania_badanie_id.Name = "dtg_badania_badanie_id";
            this.dtg_badania_badanie_id_pod.DataPropertyName = "badanie_id_pod";
            this.dtg_badania_badanie_id_pod.HeaderText = "badanie_id_pod";
            this.dtg_badania_badanie_id_pod.Name = "dtg_badania_badanie_id_pod";
            this.dtg_badania_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_badania_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_badania_pracownik_id.Name = "dtg_badania_pracownik_id";
            this.dtg_badania_nazwa.DataPropertyName = "nazwa";
            this.dtg_badania_nazwa.HeaderText = "nazwa";
            this.dtg_badania_nazwa.Name = "dtg_badania_nazwa";
            this.dtg_badania_data_od.DataPropertyName = "data_od";
            this.dtg_badania_data_od.HeaderText = "data_od";
            this.dtg_badania_data_od.Name = "dtg_badania_data_od";
            this.dtg_badania_data_do.DataPropertyName = "data_do";
            this.dtg_badania_data_do.HeaderText = "data_do";
            this.dtg_badania_data_do.Name = "dtg_badania_data_do";
            this.dtg_badania_czy_monit.DataPropertyName = "czy_monit";
            this.dtg_badania_czy_monit.HeaderText = "czy_monit";
            this.dtg_badania_czy_monit.Name = "dtg_badania_czy_monit";
            // dtg_egzekucje
            this.dtg_egzekucje.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_egzekucje_czy_alimenty,
            this.dtg_egzekucje_symbol,
            this.dtg_egzekucje_komornik,
            this.dtg_egzekucje_data,
            this.dtg_egzekucje_wartosc,
            this.dtg_egzekucje_pobrano,
            this.dtg_egzekucje_saldo,
            this.dtg_egzekucje_stop,
            this.dtg_egzekucje_egzekucje_id,
            this.dtg_egzekucje_pracownik_id,
            this.dtg_egzekucje_finkonto,
            this.dtg_egzekucje_nrkonta,
            this.dtg_egzekucje_opis});
            this.dtg_egzekucje.AllowUserToAddRows = false;
            this.dtg_egzekucje.AllowUserToDeleteRows = false;
            this.dtg_egzekucje.ReadOnly = true;
            this.dtg_egzekucje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_egzekucje.Size = new System.Drawing.Size(700, 220);
            this.dtg_egzekucje_czy_alimenty.DataPropertyName = "czy_alimenty";
            this.dtg_egzekucje_czy_alimenty.HeaderText = "czy_alimenty";
            this.dtg_egzekucje_czy_alimenty.Name = "dtg_egzekucje_czy_alimenty";
            this.dtg_egzekucje_symbol.DataPropertyName = "symbol";
            this.dtg_egzekucje_symbol.HeaderText = "symbol";
            this.dtg_egzekucje_symbol.Name = "dtg_egzekucje_symbol";
            this.dtg_egzekucje_komornik.DataPropertyName = "komornik";
            this.dtg_egzekucje_komornik.HeaderText = "komornik";
            this.dtg_egzekucje_komornik.Name = "dtg_egzekucje_komornik";
            this.dtg_egzekucje_data.DataPropertyName = "data";
            this.dtg_egzekucje_data.HeaderText = "data";
            this.dtg_egzekucje_data.Name = "dtg_egzekucje_data";
            this.dtg_egzekucje_wartosc.DataPropertyName = "wartosc";
            this.dtg_egzekucje_wartosc.HeaderText = "wartosc";
            this.dtg_egzekucje_wartosc.Name = "dtg_egzekucje_wartosc";
            this.dtg_egzekucje_pobrano.DataPropertyName = "pobrano";
            this.dtg_egzekucje_pobrano.HeaderText = "pobrano";
            this.dtg_egzekucje_pobrano.Name = "dtg_egzekucje_pobrano";
            this.dtg_egzekucje_saldo.DataPropertyName = "saldo";
            this.dtg_egzekucje_saldo.HeaderText = "saldo";
            this.dtg_egzekucje_saldo.Name = "dtg_egzekucje_saldo";
            this.dtg_egzekucje_stop.DataPropertyName = "stop";
            this.dtg_egzekucje_stop.HeaderText = "stop";
            this.dtg_egzekucje_stop.Name = "dtg_egzekucje_stop";
            this.dtg_egzekucje_egzekucje_id.DataPropertyName = "egzekucje_id";
            this.dtg_egzekucje_egzekucje_id.HeaderText = "egzekucje_id";
            this.dtg_egzekucje_egzekucje_id.Name = "dtg_egzekucje_egzekucje_id";
            this.dtg_egzekucje_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_egzekucje_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_egzekucje_pracownik_id.Name = "dtg_egzekucje_pracownik_id";
            this.dtg_egzekucje_finkonto.DataPropertyName = "finkonto";
            this.dtg_egzekucje_finkonto.HeaderText = "finkonto";
            this.dtg_egzekucje_finkonto.Name = "dtg_egzekucje_finkonto";
            this.dtg_egzekucje_nrkonta.DataPropertyName = "nrkonta";
            this.dtg_egzekucje_nrkonta.HeaderText = "nrkonta";
            this.dtg_egzekucje_nrkonta.Name = "dtg_egzekucje_nrkonta";
            this.dtg_egzekucje_opis.DataPropertyName = "opis";
            this.dtg_egzekucje_opis.HeaderText = "opis";
            this.dtg_egzekucje_opis.Name = "dtg_egzekucje_opis";
            // dtg_ucp_roz_dek
            this.dtg_ucp_roz_dek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_ucp_roz_dek_umowa_roz_id,
            this.dtg_ucp_roz_dek_umowa_roz_dek_id,
            this.dtg_ucp_roz_dek_grupa_id,
            this.dtg_ucp_roz_dek_pozycja,
            this.dtg_ucp_roz_dek_konto_wn,
            this.dtg_ucp_roz_dek_konto_ma});
            this.dtg_ucp_roz_dek.AllowUserToAddRows = false;
            this.dtg_ucp_roz_dek.AllowUserToDeleteRows = false;
            this.dtg_ucp_roz_dek.ReadOnly = true;
            this.dtg_ucp_roz_dek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_ucp_roz_dek.Size = new System.Drawing.Size(700, 220);
            this.dtg_ucp_roz_dek_umowa_roz_id.DataPropertyName = "umowa_roz_id";
            this.dtg_ucp_roz_dek_umowa_roz_id.HeaderText = "umowa_roz_id";
            this.dtg_ucp_roz_dek_umowa_roz_id.Name = "dtg_ucp_roz_dek_umowa_roz_id";
            this.dtg_ucp_roz_dek_umowa_roz_dek_id.DataPropertyName = "umowa_roz_dek_id";
            this.dtg_ucp_roz_dek_umowa_roz_dek_id.HeaderText = "umowa_roz_dek_id";
            this.dtg_ucp_roz_dek_umowa_roz_dek_id.Name = "dtg_ucp_roz_dek_umowa_roz_dek_id";
            this.dtg_ucp_roz_dek_grupa_id.DataPropertyName = "grupa_id";
            this.dtg_ucp_roz_dek_grupa_id.HeaderText = "grupa_id";
            this.dtg_ucp_roz_dek_grupa_id.Name = "dtg_ucp_roz_dek_grupa_id";
            this.dtg_ucp_roz_dek_pozycja.DataPropertyName = "pozycja";
            this.dtg_ucp_roz_dek_pozycja.HeaderText = "pozycja";
            this.dtg_ucp_roz_dek_pozycja.Name = "dtg_ucp_roz_dek_pozycja";
            this.dtg_ucp_roz_dek_konto_wn.DataPropertyName = "konto_wn";
            this.dtg_ucp_roz_dek_konto_wn.HeaderText = "konto_wn";
            this.dtg_ucp_roz_dek_konto_wn.Name = "dtg_ucp_roz_dek_konto_wn";
            this.dtg_ucp_roz_dek_konto_ma.DataPropertyName = "konto_ma";
            this.dtg_ucp_roz_dek_konto_ma.HeaderText = "konto_ma";
            this.dtg_ucp_roz_dek_konto_ma.Name = "dtg_ucp_roz_dek_konto_ma";
            // dtg_samochod
            this.dtg_samochod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_samochod_ryczsam_id,
            this.dtg_samochod_pracownik_id,
            this.dtg_samochod_czy_firma,
            this.dtg_samochod_czy_zwrot,
            this.dtg_samochod_rodzaj,
            this.dtg_samochod_samochod,
            this.dtg_samochod_pojemnosc,
            this.dtg_samochod_ilosc,
            this.dtg_samochod_stawka,
            this.dtg_samochod_kwota,
            this.dtg_samochod_okres,
            this.dtg_samochod_lista});
            this.dtg_samochod.AllowUserToAddRows = false;
            this.dtg_samochod.AllowUserToDeleteRows = false;
            this.dtg_samochod.ReadOnly = true;
            this.dtg_samochod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_samochod.Size = new System.Drawing.Size(700, 220);
            this.dtg_samochod_ryczsam_id.DataPropertyName = "ryczsam_id";
            this.dtg_samochod_ryczsam_id.HeaderText = "ryczsam_id";
            this.dtg_samochod_ryczsam_id.Name = "dtg_samochod_ryczsam_id";
            this.dtg_samochod_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_samochod_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_samochod_pracownik_id.Name = "dtg_samochod_pracownik_id";
            this.dtg_samochod_czy_firma.DataPropertyName = "czy_firma";
            this.dtg_samochod_czy_firma.HeaderText = "czy_firma";
            this.dtg_samochod_czy_firma.Name = "dtg_samochod_czy_firma";
            this.dtg_samochod_czy_zwrot.DataPropertyName = "czy_zwrot";
            this.dtg_samochod_czy_zwrot.HeaderText = "czy_zwrot";
            this.dtg_samochod_czy_zwrot.Name = "dtg_samochod_czy_zwrot";
            this.dtg_samochod_rodzaj.DataPropertyName = "rodzaj";
            this.dtg_samochod_rodzaj.HeaderText = "rodzaj";
            this.dtg_samochod_rodzaj.Name = "dtg_samochod_rodzaj";
            this.dtg_samochod_samochod.DataPropertyName = "samochod";
            this.dtg_samochod_samochod.HeaderText = "samochod";
            this.dtg_samochod_samochod.Name = "dtg_samochod_samochod";
            this.dtg_samochod_pojemnosc.DataPropertyName = "pojemnosc";
            this.dtg_samochod_pojemnosc.HeaderText = "pojemnosc";
            this.dtg_samochod_pojemnosc.Name = "dtg_samochod_pojemnosc";
            this.dtg_samochod_ilosc.DataPropertyName = "ilosc";
            this.dtg_samochod_ilosc.HeaderText = "ilosc";
            this.dtg_samochod_ilosc.Name = "dtg_samochod_ilosc";
            this.dtg_samochod_stawka.DataPropertyName = "stawka";
            this.dtg_samochod_stawka.HeaderText = "stawka";
            this.dtg_samochod_stawka.Name = "dtg_samochod_stawka";
            this.dtg_samochod_kwota.DataPropertyName = "kwota";
            this.dtg_samochod_kwota.HeaderText = "kwota";
            this.dtg_samochod_kwota.Name = "dtg_samochod_kwota";
            this.dtg_samochod_okres.DataPropertyName = "okres";
            this.dtg_samochod_okres.HeaderText = "okres";
            this.dtg_samochod_okres.Name = "dtg_samochod_okres";
            this.dtg_samochod_lista.DataPropertyName = "lista";
            this.dtg_samochod_lista.HeaderText = "lista";
            this.dtg_samochod_lista.Name = "dtg_samochod_lista";
            // dtg_pracownikskl_dop
            this.dtg_pracownikskl_dop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pracownikskl_dop_skladnik_id,
            this.dtg_pracownikskl_dop_skladnik_grp_id,
            this.dtg_pracownikskl_dop_prcskladnik_id,
            this.dtg_pracownikskl_dop_czy_system,
            this.dtg_pracownikskl_dop_pracownik_id,
            this.dtg_pracownikskl_dop_skladnik_kwo,
            this.dtg_pracownikskl_dop_wartosc_nal,
            this.dtg_pracownikskl_dop_nazwa,
            this.dtg_pracownikskl_dop_wartosc,
            this.dtg_pracownikskl_dop_wartosc_jedn,
            this.dtg_pracownikskl_dop_data_od,
            this.dtg_pracownikskl_dop_data_do});
            this.dtg_pracownikskl_dop.AllowUserToAddRows = false;
            this.dtg_pracownikskl_dop.AllowUserToDeleteRows = false;
            this.dtg_pracownikskl_dop.ReadOnly = true;
            this.dtg_pracownikskl_dop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pracownikskl_dop.Size = new System.Drawing.Size(700, 220);
            this.dtg_pracownikskl_dop_skladnik_id.DataPropertyName = "skladnik_id";
            this.dtg_pracownikskl_dop_skladnik_id.HeaderText = "skladnik_id";
            this.dtg_pracownikskl_dop_skladnik_id.Name = "dtg_pracownikskl_dop_skladnik_id";
            this.dtg_pracownikskl_dop_skladnik_grp_id.DataPropertyName = "skladnik_grp_id";
            this.dtg_pracownikskl_dop_skladnik_grp_id.HeaderText = "skladnik_grp_id";
            this.dtg_pracownikskl_dop_skladnik_grp_id.Name = "dtg_pracownikskl_dop_skladnik_grp_id";
            this.dtg_pracownikskl_dop_prcskladnik_id.DataPropertyName = "prcskladnik_id";
            this.dtg_pracownikskl_dop_prcskladnik_id.HeaderText = "prcskladnik_id";
            this.dtg_pracownikskl_dop_prcskladnik_id.Name = "dtg_pracownikskl_dop_prcskladnik_id";
            this.dtg_pracownikskl_dop_czy_system.DataPropertyName = "czy_system";
            this.dtg_pracownikskl_dop_czy_system.HeaderText = "czy_system";
            this.dtg_pracownikskl_dop_czy_system.Name = "dtg_pracownikskl_dop_czy_system";
            this.dtg_pracownikskl_dop_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_pracownikskl_dop_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_pracownikskl_dop_pracownik_id.Name = "dtg_pracownikskl_dop_pracownik_id";
            this.dtg_pracownikskl_dop_skladnik_kwo.DataPropertyName = "skladnik_kwo";
            this.dtg_pracownikskl_dop_skladnik_kwo.HeaderText = "skladnik_kwo";
            this.dtg_pracownikskl_dop_skladnik_kwo.Name = "dtg_pracownikskl_dop_skladnik_kwo";
            this.dtg_pracownikskl_dop_wartosc_nal.DataPropertyName = "wartosc_nal";
            this.dtg_pracownikskl_dop_wartosc_nal.HeaderText = "wartosc_nal";
            this.dtg_pracownikskl_dop_wartosc_nal.Name = "dtg_pracownikskl_dop_wartosc_nal";
            this.dtg_pracownikskl_dop_nazwa.DataPropertyName = "nazwa";
            this.dtg_pracownikskl_dop_nazwa.HeaderText = "nazwa";
            this.dtg_pracownikskl_dop_nazwa.Name = "dtg_pracownikskl_dop_nazwa";
            this.dtg_pracownikskl_dop_wartosc.DataPropertyName = "wartosc";
            this.dtg_pracownikskl_dop_wartosc.HeaderText = "wartosc";
            this.dtg_pracownikskl_dop_wartosc.Name = "dtg_pracownikskl_dop_wartosc";
            this.dtg_pracownikskl_dop_wartosc_jedn.DataPropertyName = "wartosc_jedn";
            this.dtg_pracownikskl_dop_wartosc_jedn.HeaderText = "wartosc_jedn";
            this.dtg_pracownikskl_dop_wartosc_jedn.Name = "dtg_pracownikskl_dop_wartosc_jedn";
            this.dtg_pracownikskl_dop_data_od.DataPropertyName = "data_od";
            this.dtg_pracownikskl_dop_data_od.HeaderText = "data_od";
            this.dtg_pracownikskl_dop_data_od.Name = "dtg_pracownikskl_dop_data_od";
            this.dtg_pracownikskl_dop_data_do.DataPropertyName = "data_do";
            this.dtg_pracownikskl_dop_data_do.HeaderText = "data_do";
            this.dtg_pracownikskl_dop_data_do.Name = "dtg_pracownikskl_dop_data_do";
            // dtg_pracownikskl_pot
            this.dtg_pracownikskl_pot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pracownikskl_pot_skladnik_id,
            this.dtg_pracownikskl_pot_skladnik_grp_id,
            this.dtg_pracownikskl_pot_prcskladnik_id,
            this.dtg_pracownikskl_pot_czy_system,
            this.dtg_pracownikskl_pot_pracownik_id,
            this.dtg_pracownikskl_pot_skladnik_kwo,
            this.dtg_pracownikskl_pot_wartosc_nal,
            this.dtg_pracownikskl_pot_nazwa,
            this.dtg_pracownikskl_pot_wartosc,
            this.dtg_pracownikskl_pot_wartosc_jedn,
            this.dtg_pracownikskl_pot_data_od,
            this.dtg_pracownikskl_pot_data_do});
            this.dtg_pracownikskl_pot.AllowUserToAddRows = false;
            this.dtg_pracownikskl_pot.AllowUserToDeleteRows = false;
            this.dtg_pracownikskl_pot.ReadOnly = true;
            this.dtg_pracownikskl_pot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pracownikskl_pot.Size = new System.Drawing.Size(700, 220);
            this.dtg_pracownikskl_pot_skladnik_id.DataPropertyName = "skladnik_id";
            this.dtg_pracownikskl_pot_skladnik_id.HeaderText = "skladnik_id";
            this.dtg_pracownikskl_pot_skladnik_id.Name = "dtg_pracownikskl_pot_skladnik_id";
            this.dtg_pracownikskl_pot_skladnik_grp_id.DataPropertyName = "skladnik_grp_id";
            this.dtg_pracownikskl_pot_skladnik_grp_id.HeaderText = "skladnik_grp_id";
            this.dtg_pracownikskl_pot_skladnik_grp_id.Name = "dtg_pracownikskl_pot_skladnik_grp_id";
            this.dtg_pracownikskl_pot_prcskladnik_id.DataPropertyName = "prcskladnik_id";
            this.dtg_pracownikskl_pot_prcskladnik_id.HeaderText = "prcskladnik_id";
            this.dtg_pracownikskl_pot_prcskladnik_id.Name = "dtg_pracownikskl_pot_prcskladnik_id";
            this.dtg_pracownikskl_pot_czy_system.DataPropertyName = "czy_system";
            this.dtg_pracownikskl_pot_czy_system.HeaderText = "czy_system";
            this.dtg_pracownikskl_pot_czy_system.Name = "dtg_pracownikskl_pot_czy_system";
            this.dtg_pracownikskl_pot_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_pracownikskl_pot_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_pracownikskl_pot_pracownik_id.Name = "dtg_pracownikskl_pot_pracownik_id";
            this.dtg_pracownikskl_pot_skladnik_kwo.DataPropertyName = "skladnik_kwo";
            this.dtg_pracownikskl_pot_skladnik_kwo.HeaderText = "skladnik_kwo";
            this.dtg_pracownikskl_pot_skladnik_kwo.Name = "dtg_pracownikskl_pot_skladnik_kwo";
            this.dtg_pracownikskl_pot_wartosc_nal.DataPropertyName = "wartosc_nal";
            this.dtg_pracownikskl_pot_wartosc_nal.HeaderText = "wartosc_nal";
            this.dtg_pracownikskl_pot_wartosc_nal.Name = "dtg_pracownikskl_pot_wartosc_nal";
            this.dtg_pracownikskl_pot_nazwa.DataPropertyName = "nazwa";
            this.dtg_pracownikskl_pot_nazwa.HeaderText = "nazwa";
            this.dtg_pracownikskl_pot_nazwa.Name = "dtg_pracownikskl_pot_nazwa";
            this.dtg_pracownikskl_pot_wartosc.DataPropertyName = "wartosc";
            this.dtg_pracownikskl_pot_wartosc.HeaderText = "wartosc";
            this.dtg_pracownikskl_pot_wartosc.Name = "dtg_pracownikskl_pot_wartosc";
            this.dtg_pracownikskl_pot_wartosc_jedn.DataPropertyName = "wartosc_jedn";
            this.dtg_pracownikskl_pot_wartosc_jedn.HeaderText = "wartosc_jedn";
            this.dtg_pracownikskl_pot_wartosc_jedn.Name = "dtg_pracownikskl_pot_wartosc_jedn";
            this.dtg_pracownikskl_pot_data_od.DataPropertyName = "data_od";
            this.dtg_pracownikskl_pot_data_od.HeaderText = "data_od";
            this.dtg_pracownikskl_pot_data_od.Name = "dtg_pracownikskl_pot_data_od";
            this.dtg_pracownikskl_pot_data_do.DataPropertyName = "data_do";
            this.dtg_pracownikskl_pot_data_do.HeaderText = "data_do";
            this.dtg_pracownikskl_pot_data_do.Name = "dtg_pracownikskl_pot_data_do";
            // dtg_ucp_roz_dek_grp
            this.dtg_ucp_roz_dek_grp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_ucp_roz_dek_grp_grupa_id,
            this.dtg_ucp_roz_dek_grp_umowa_roz_id,
            this.dtg_ucp_roz_dek_grp_nazwa,
            this.dtg_ucp_roz_dek_grp_ilosc,
            this.dtg_ucp_roz_dek_grp_findoktyp,
            this.dtg_ucp_roz_dek_grp_folder});
            this.dtg_ucp_roz_dek_grp.AllowUserToAddRows = false;
            this.dtg_ucp_roz_dek_grp.AllowUserToDeleteRows = false;
            this.dtg_ucp_roz_dek_grp.ReadOnly = true;
            this.dtg_ucp_roz_dek_grp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_ucp_roz_dek_grp.Size = new System.Drawing.Size(700, 220);
            this.dtg_ucp_roz_dek_grp_grupa_id.DataPropertyName = "grupa_id";
            this.dtg_ucp_roz_dek_grp_grupa_id.HeaderText = "grupa_id";
            this.dtg_ucp_roz_dek_grp_grupa_id.Name = "dtg_ucp_roz_dek_grp_grupa_id";
            this.dtg_ucp_roz_dek_grp_umowa_roz_id.DataPropertyName = "umowa_roz_id";
            this.dtg_ucp_roz_dek_grp_umowa_roz_id.HeaderText = "umowa_roz_id";
            this.dtg_ucp_roz_dek_grp_umowa_roz_id.Name = "dtg_ucp_roz_dek_grp_umowa_roz_id";
            this.dtg_ucp_roz_dek_grp_nazwa.DataPropertyName = "nazwa";
            this.dtg_ucp_roz_dek_grp_nazwa.HeaderText = "nazwa";
            this.dtg_ucp_roz_dek_grp_nazwa.Name = "dtg_ucp_roz_dek_grp_nazwa";
            this.dtg_ucp_roz_dek_grp_ilosc.DataPropertyName = "ilosc";
            this.dtg_ucp_roz_dek_grp_ilosc.HeaderText = "ilosc";
            this.dtg_ucp_roz_dek_grp_ilosc.Name = "dtg_ucp_roz_dek_grp_ilosc";
            this.dtg_ucp_roz_dek_grp_findoktyp.DataPropertyName = "findoktyp";
            this.dtg_ucp_roz_dek_grp_findoktyp.HeaderText = "findoktyp";
            this.dtg_ucp_roz_dek_grp_findoktyp.Name = "dtg_ucp_roz_dek_grp_findoktyp";
            this.dtg_ucp_roz_dek_grp_folder.DataPropertyName = "folder";
            this.dtg_ucp_roz_dek_grp_folder.HeaderText = "folder";
            this.dtg_ucp_roz_dek_grp_folder.Name = "dtg_ucp_roz_dek_grp_folder";
            // dtg_zuszwr
            this.dtg_zuszwr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_zuszwr_zuszwr_id,
            this.dtg_zuszwr_pracownik_id,
            this.dtg_zuszwr_okres,
            this.dtg_zuszwr_okres_lp,
            this.dtg_zuszwr_kod_przekr,
            this.dtg_zuszwr_kwota,
            this.dtg_zuszwr_sklzdrz,
            this.dtg_zuszwr_sklzdru,
            this.dtg_zuszwr_podatek,
            this.dtg_zuszwr_data_wyp,
            this.dtg_zuszwr_lista_plac});
            this.dtg_zuszwr.AllowUserToAddRows = false;
            this.dtg_zuszwr.AllowUserToDeleteRows = false;
            this.dtg_zuszwr.ReadOnly = true;
            this.dtg_zuszwr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_zuszwr.Size = new System.Drawing.Size(700, 220);
            this.dtg_zuszwr_zuszwr_id.DataPropertyName = "zuszwr_id";
            this.dtg_zuszwr_zuszwr_id.HeaderText = "zuszwr_id";
            this.dtg_zuszwr_zuszwr_id.Name = "dtg_zuszwr_zuszwr_id";
            this.dtg_zuszwr_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_zuszwr_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_zuszwr_pracownik_id.Name = "dtg_zuszwr_pracownik_id";
            this.dtg_zuszwr_okres.DataPropertyName = "okres";
            this.dtg_zuszwr_okres.HeaderText = "okres";
            this.dtg_zuszwr_okres.Name = "dtg_zuszwr_okres";
            this.dtg_zuszwr_okres_lp.DataPropertyName = "okres_lp";
            this.dtg_zuszwr_okres_lp.HeaderText = "okres_lp";
            this.dtg_zuszwr_okres_lp.Name = "dtg_zuszwr_okres_lp";
            this.dtg_zuszwr_kod_przekr.DataPropertyName = "kod_przekr";
            this.dtg_zuszwr_kod_przekr.HeaderText = "kod_przekr";
            this.dtg_zuszwr_kod_przekr.Name = "dtg_zuszwr_kod_przekr";
            this.dtg_zuszwr_kwota.DataPropertyName = "kwota";
            this.dtg_zuszwr_kwota.HeaderText = "kwota";
            this.dtg_zuszwr_kwota.Name = "dtg_zuszwr_kwota";
            this.dtg_zuszwr_sklzdrz.DataPropertyName = "sklzdrz";
            this.dtg_zuszwr_sklzdrz.HeaderText = "sklzdrz";
            this.dtg_zuszwr_sklzdrz.Name = "dtg_zuszwr_sklzdrz";
            this.dtg_zuszwr_sklzdru.DataPropertyName = "sklzdru";
            this.dtg_zuszwr_sklzdru.HeaderText = "sklzdru";
            this.dtg_zuszwr_sklzdru.Name = "dtg_zuszwr_sklzdru";
            this.dtg_zuszwr_podatek.DataPropertyName = "podatek";
            this.dtg_zuszwr_podatek.HeaderText = "podatek";
            this.dtg_zuszwr_podatek.Name = "dtg_zuszwr_podatek";
            this.dtg_zuszwr_data_wyp.DataPropertyName = "data_wyp";
            this.dtg_zuszwr_data_wyp.HeaderText = "data_wyp";
            this.dtg_zuszwr_data_wyp.Name = "dtg_zuszwr_data_wyp";
            this.dtg_zuszwr_lista_plac.DataPropertyName = "lista_plac";
            this.dtg_zuszwr_lista_plac.HeaderText = "lista_plac";
            this.dtg_zuszwr_lista_plac.Name = "dtg_zuszwr_lista_plac";
            // dtg_kon
            this.dtg_kon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_kon_prckon_id,
            this.dtg_kon_nazwa,
            this.dtg_kon_okres,
            this.dtg_kon_wartosc});
            this.dtg_kon.AllowUserToAddRows = false;
            this.dtg_kon.AllowUserToDeleteRows = false;
            this.dtg_kon.ReadOnly = true;
            this.dtg_kon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_kon.Size = new System.Drawing.Size(700, 220);
            this.dtg_kon_prckon_id.DataPropertyName = "prckon_id";
            this.dtg_kon_prckon_id.HeaderText = "prckon_id";
            this.dtg_kon_prckon_id.Name = "dtg_kon_prckon_id";
            this.dtg_kon_nazwa.DataPropertyName = "nazwa";
            this.dtg_kon_nazwa.HeaderText = "nazwa";
            this.dtg_kon_nazwa.Name = "dtg_kon_nazwa";
            this.dtg_kon_okres.DataPropertyName = "okres";
            this.dtg_kon_okres.HeaderText = "okres";
            this.dtg_kon_okres.Name = "dtg_kon_okres";
            this.dtg_kon_wartosc.DataPropertyName = "wartosc";
            this.dtg_kon_wartosc.HeaderText = "wartosc";
            this.dtg_kon_wartosc.Name = "dtg_kon_wartosc";
            // dtg_kal
            this.dtg_kal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_kal_prckal_id,
            this.dtg_kal_kalendarz_id,
            this.dtg_kal_kalendarz,
            this.dtg_kal_data_od,
            this.dtg_kal_data_do});
            this.dtg_kal.AllowUserToAddRows = false;
            this.dtg_kal.AllowUserToDeleteRows = false;
            this.dtg_kal.ReadOnly = true;
            this.dtg_kal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_kal.Size = new System.Drawing.Size(700, 220);
            this.dtg_kal_prckal_id.DataPropertyName = "prckal_id";
            this.dtg_kal_prckal_id.HeaderText = "prckal_id";
            this.dtg_kal_prckal_id.Name = "dtg_kal_prckal_id";
            this.dtg_kal_kalendarz_id.DataPropertyName = "kalendarz_id";
            this.dtg_kal_kalendarz_id.HeaderText = "kalendarz_id";
            this.dtg_kal_kalendarz_id.Name = "dtg_kal_kalendarz_id";
            this.dtg_kal_kalendarz.DataPropertyName = "kalendarz";
            this.dtg_kal_kalendarz.HeaderText = "kalendarz";
            this.dtg_kal_kalendarz.Name = "dtg_kal_kalendarz";
            this.dtg_kal_data_od.DataPropertyName = "data_od";
            this.dtg_kal_data_od.HeaderText = "data_od";
            this.dtg_kal_data_od.Name = "dtg_kal_data_od";
            this.dtg_kal_data_do.DataPropertyName = "data_do";
            this.dtg_kal_data_do.HeaderText = "data_do";
            this.dtg_kal_data_do.Name = "dtg_kal_data_do";
            // dtg_prcrcpokr
            this.dtg_prcrcpokr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_prcrcpokr_prcrcpokr_id,
            this.dtg_prcrcpokr_pracownik_id,
            this.dtg_prcrcpokr_nazwa,
            this.dtg_prcrcpokr_data_od,
            this.dtg_prcrcpokr_data_do});
            this.dtg_prcrcpokr.AllowUserToAddRows = false;
            this.dtg_prcrcpokr.AllowUserToDeleteRows = false;
            this.dtg_prcrcpokr.ReadOnly = true;
            this.dtg_prcrcpokr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_prcrcpokr.Size = new System.Drawing.Size(700, 220);
            this.dtg_prcrcpokr_prcrcpokr_id.DataPropertyName = "prcrcpokr_id";
            this.dtg_prcrcpokr_prcrcpokr_id.HeaderText = "prcrcpokr_id";
            this.dtg_prcrcpokr_prcrcpokr_id.Name = "dtg_prcrcpokr_prcrcpokr_id";
            this.dtg_prcrcpokr_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_prcrcpokr_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_prcrcpokr_pracownik_id.Name = "dtg_prcrcpokr_pracownik_id";
            this.dtg_prcrcpokr_nazwa.DataPropertyName = "nazwa";
            this.dtg_prcrcpokr_nazwa.HeaderText = "nazwa";
            this.dtg_prcrcpokr_nazwa.Name = "dtg_prcrcpokr_nazwa";
            this.dtg_prcrcpokr_data_od.DataPropertyName = "data_od";
            this.dtg_prcrcpokr_data_od.HeaderText = "data_od";
            this.dtg_prcrcpokr_data_od.Name = "dtg_prcrcpokr_data_od";
            this.dtg_prcrcpokr_data_do.DataPropertyName = "data_do";
            this.dtg_prcrcpokr_data_do.HeaderText = "data_do";
            this.dtg_prcrcpokr_data_do.Name = "dtg_prcrcpokr_data_do";
            // dtg_hiszatr
            this.dtg_hiszatr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_hiszatr_hiszatr_id,
            this.dtg_hiszatr_pracownik_id,
            this.dtg_hiszatr_nazwa,
            this.dtg_hiszatr_adres,
            this.dtg_hiszatr_praca,
            this.dtg_hiszatr_stanowisko,
            this.dtg_hiszatr_tryb_rozw,
            this.dtg_hiszatr_czy_jubil,
            this.dtg_hiszatr_okrbezp,
            this.dtg_hiszatr_okrwych,
            this.dtg_hiszatr_staz,
            this.dtg_hiszatr_data_od,
            this.dtg_hiszatr_data_do});
            this.dtg_hiszatr.AllowUserToAddRows = false;
            this.dtg_hiszatr.AllowUserToDeleteRows = false;
            this.dtg_hiszatr.ReadOnly = true;
            this.dtg_hiszatr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_hiszatr.Size = new System.Drawing.Size(700, 220);
            this.dtg_hiszatr_hiszatr_id.DataPropertyName = "hiszatr_id";
            this.dtg_hiszatr_hiszatr_id.HeaderText = "hiszatr_id";
            this.dtg_hiszatr_hiszatr_id.Name = "dtg_hiszatr_hiszatr_id";
            this.dtg_hiszatr_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_hiszatr_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_hiszatr_pracownik_id.Name = "dtg_hiszatr_pracownik_id";
            this.dtg_hiszatr_nazwa.DataPropertyName = "nazwa";
            this.dtg_hiszatr_nazwa.HeaderText = "nazwa";
            this.dtg_hiszatr_nazwa.Name = "dtg_hiszatr_nazwa";
            this.dtg_hiszatr_adres.DataPropertyName = "adres";
            this.dtg_hiszatr_adres.HeaderText = "adres";
            this.dtg_hiszatr_adres.Name = "dtg_hiszatr_adres";
            this.dtg_hiszatr_praca.DataPropertyName = "praca";
            this.dtg_hiszatr_praca.HeaderText = "praca";
            this.dtg_hiszatr_praca.Name = "dtg_hiszatr_praca";
            this.dtg_hiszatr_stanowisko.DataPropertyName = "stanowisko";
            this.dtg_hiszatr_stanowisko.HeaderText = "stanowisko";
            this.dtg_hiszatr_stanowisko.Name = "dtg_hiszatr_stanowisko";
            this.dtg_hiszatr_tryb_rozw.DataPropertyName = "tryb_rozw";
            this.dtg_hiszatr_tryb_rozw.HeaderText = "tryb_rozw";
            this.dtg_hiszatr_tryb_rozw.Name = "dtg_hiszatr_tryb_rozw";
            this.dtg_hiszatr_czy_jubil.DataPropertyName = "czy_jubil";
            this.dtg_hiszatr_czy_jubil.HeaderText = "czy_jubil";
            this.dtg_hiszatr_czy_jubil.Name = "dtg_hiszatr_czy_jubil";
            this.dtg_hiszatr_okrbezp.DataPropertyName = "okrbezp";
            this.dtg_hiszatr_okrbezp.HeaderText = "okrbezp";
            this.dtg_hiszatr_okrbezp.Name = "dtg_hiszatr_okrbezp";
            this.dtg_hiszatr_okrwych.DataPropertyName = "okrwych";
            this.dtg_hiszatr_okrwych.HeaderText = "okrwych";
            this.dtg_hiszatr_okrwych.Name = "dtg_hiszatr_okrwych";
            this.dtg_hiszatr_staz.DataPropertyName = "staz";
            this.dtg_hiszatr_staz.HeaderText = "staz";
            this.dtg_hiszatr_staz.Name = "dtg_hiszatr_staz";
            this.dtg_hiszatr_data_od.DataPropertyName = "data_od";
            this.dtg_hiszatr_data_od.HeaderText = "data_od";
            this.dtg_hiszatr_data_od.Name = "dtg_hiszatr_data_od";
            this.dtg_hiszatr_data_do.DataPropertyName = "data_do";
            this.dtg_hiszatr_data_do.HeaderText = "data_do";
            this.dtg_hiszatr_data_do.Name = "dtg_hiszatr_data_do";
            // dtg_pozyczka_ope
            this.dtg_pozyczka_ope.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pozyczka_ope_pozyczka_ope_id,
            this.dtg_pozyczka_ope_pozyczka_id,
            this.dtg_pozyczka_ope_pracownik_id,
            this.dtg_pozyczka_ope_rodzaj,
            this.dtg_pozyczka_ope_data,
            this.dtg_pozyczka_ope_kwota,
            this.dtg_pozyczka_ope_czy_lista_plac,
            this.dtg_pozyczka_ope_okres,
            this.dtg_pozyczka_ope_lista,
            this.dtg_pozyczka_ope_usr_ins,
            this.dtg_pozyczka_ope_data_ins});
            this.dtg_pozyczka_ope.AllowUserToAddRows = false;
            this.dtg_pozyczka_ope.AllowUserToDeleteRows = false;
            this.dtg_pozyczka_ope.ReadOnly = true;
            this.dtg_pozyczka_ope.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pozyczka_ope.Size = new System.Drawing.Size(700, 220);
            this.dtg_pozyczka_ope_pozyczka_ope_id.DataPropertyName = "pozyczka_ope_id";
            this.dtg_pozyczka_ope_pozyczka_ope_id.HeaderText = "pozyczka_ope_id";
            this.dtg_pozyczka_ope_pozyczka_ope_id.Name = "dtg_pozyczka_ope_pozyczka_ope_id";
            this.dtg_pozyczka_ope_pozyczka_id.DataPropertyName = "pozyczka_id";
            this.dtg_pozyczka_ope_pozyczka_id.HeaderText = "pozyczka_id";
            this.dtg_pozyczka_ope_pozyczka_id.Name = "dtg_pozyczka_ope_pozyczka_id";
            this.dtg_pozyczka_ope_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_pozyczka_ope_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_pozyczka_ope_pracownik_id.Name = "dtg_pozyczka_ope_pracownik_id";
            this.dtg_pozyczka_ope_rodzaj.DataPropertyName = "rodzaj";
            this.dtg_pozyczka_ope_rodzaj.HeaderText = "rodzaj";
            this.dtg_pozyczka_ope_rodzaj.Name = "dtg_pozyczka_ope_rodzaj";
            this.dtg_pozyczka_ope_data.DataPropertyName = "data";
            this.dtg_pozyczka_ope_data.HeaderText = "data";
            this.dtg_pozyczka_ope_data.Name = "dtg_pozyczka_ope_data";
            this.dtg_pozyczka_ope_kwota.DataPropertyName = "kwota";
            this.dtg_pozyczka_ope_kwota.HeaderText = "kwota";
            this.dtg_pozyczka_ope_kwota.Name = "dtg_pozyczka_ope_kwota";
            this.dtg_pozyczka_ope_czy_lista_plac.DataPropertyName = "czy_lista_plac";
            this.dtg_pozyczka_ope_czy_lista_plac.HeaderText = "czy_lista_plac";
            this.dtg_pozyczka_ope_czy_lista_plac.Name = "dtg_pozyczka_ope_czy_lista_plac";
            this.dtg_pozyczka_ope_okres.DataPropertyName = "okres";
            this.dtg_pozyczka_ope_okres.HeaderText = "okres";
            this.dtg_pozyczka_ope_okres.Name = "dtg_pozyczka_ope_okres";
            this.dtg_pozyczka_ope_lista.DataPropertyName = "lista";
            this.dtg_pozyczka_ope_lista.HeaderText = "lista";
            this.dtg_pozyczka_ope_lista.Name = "dtg_pozyczka_ope_lista";
            this.dtg_pozyczka_ope_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_pozyczka_ope_usr_ins.HeaderText = "usr_ins";
            this.dtg_pozyczka_ope_usr_ins.Name = "dtg_pozyczka_ope_usr_ins";
            this.dtg_pozyczka_ope_data_ins.DataPropertyName = "data_ins";
            this.dtg_pozyczka_ope_data_ins.HeaderText = "data_ins";
            this.dtg_pozyczka_ope_data_ins.Name = "dtg_pozyczka_ope_data_ins";
            // dtg_pozyczka
            this.dtg_pozyczka.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pozyczka_pozyczka_id,
            this.dtg_pozyczka_pracownik_id,
            this.dtg_pozyczka_symbol,
            this.dtg_pozyczka_data_od,
            this.dtg_pozyczka_data_do,
            this.dtg_pozyczka_wartosc,
            this.dtg_pozyczka_rata,
            this.dtg_pozyczka_saldo,
            this.dtg_pozyczka_czy_rata_stop});
            this.dtg_pozyczka.AllowUserToAddRows = false;
            this.dtg_pozyczka.AllowUserToDeleteRows = false;
            this.dtg_pozyczka.ReadOnly = true;
            this.dtg_pozyczka.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pozyczka.Size = new System.Drawing.Size(700, 220);
            this.dtg_pozyczka_pozyczka_id.DataPropertyName = "pozyczka_id";
            this.dtg_pozyczka_pozyczka_id.HeaderText = "pozyczka_id";
            this.dtg_pozyczka_pozyczka_id.Name = "dtg_pozyczka_pozyczka_id";
            this.dtg_pozyczka_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_pozyczka_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_pozyczka_pracownik_id.Name = "dtg_pozyczka_pracownik_id";
            this.dtg_pozyczka_symbol.DataPropertyName = "symbol";
            this.dtg_pozyczka_symbol.HeaderText = "symbol";
            this.dtg_pozyczka_symbol.Name = "dtg_pozyczka_symbol";
            this.dtg_pozyczka_data_od.DataPropertyName = "data_od";
            this.dtg_pozyczka_data_od.HeaderText = "data_od";
            this.dtg_pozyczka_data_od.Name = "dtg_pozyczka_data_od";
            this.dtg_pozyczka_data_do.DataPropertyName = "data_do";
            this.dtg_pozyczka_data_do.HeaderText = "data_do";
            this.dtg_pozyczka_data_do.Name = "dtg_pozyczka_data_do";
            this.dtg_pozyczka_wartosc.DataPropertyName = "wartosc";
            this.dtg_pozyczka_wartosc.HeaderText = "wartosc";
            this.dtg_pozyczka_wartosc.Name = "dtg_pozyczka_wartosc";
            this.dtg_pozyczka_rata.DataPropertyName = "rata";
            this.dtg_pozyczka_rata.HeaderText = "rata";
            this.dtg_pozyczka_rata.Name = "dtg_pozyczka_rata";
            this.dtg_pozyczka_saldo.DataPropertyName = "saldo";
            this.dtg_pozyczka_saldo.HeaderText = "saldo";
            this.dtg_pozyczka_saldo.Name = "dtg_pozyczka_saldo";
            this.dtg_pozyczka_czy_rata_stop.DataPropertyName = "czy_rata_stop";
            this.dtg_pozyczka_czy_rata_stop.HeaderText = "czy_rata_stop";
            this.dtg_pozyczka_czy_rata_stop.Name = "dtg_pozyczka_czy_rata_stop";
            // dtg_zgoda
            this.dtg_zgoda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_zgoda_rodo_id,
            this.dtg_zgoda_cel_id,
            this.dtg_zgoda_czy_zgoda,
            this.dtg_zgoda_data_od,
            this.dtg_zgoda_data_do,
            this.dtg_zgoda_cel,
            this.dtg_zgoda_usr_zgoda,
            this.dtg_zgoda_czy_zgoda_del,
            this.dtg_zgoda_data_del,
            this.dtg_zgoda_usr_zgoda_del});
            this.dtg_zgoda.AllowUserToAddRows = false;
            this.dtg_zgoda.AllowUserToDeleteRows = false;
            this.dtg_zgoda.ReadOnly = true;
            this.dtg_zgoda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_zgoda.Size = new System.Drawing.Size(700, 220);
            this.dtg_zgoda_rodo_id.DataPropertyName = "rodo_id";
            this.dtg_zgoda_rodo_id.HeaderText = "rodo_id";
            this.dtg_zgoda_rodo_id.Name = "dtg_zgoda_rodo_id";
            this.dtg_zgoda_cel_id.DataPropertyName = "cel_id";
            this.dtg_zgoda_cel_id.HeaderText = "cel_id";
            this.dtg_zgoda_cel_id.Name = "dtg_zgoda_cel_id";
            this.dtg_zgoda_czy_zgoda.DataPropertyName = "czy_zgoda";
            this.dtg_zgoda_czy_zgoda.HeaderText = "czy_zgoda";
            this.dtg_zgoda_czy_zgoda.Name = "dtg_zgoda_czy_zgoda";
            this.dtg_zgoda_data_od.DataPropertyName = "data_od";
            this.dtg_zgoda_data_od.HeaderText = "data_od";
            this.dtg_zgoda_data_od.Name = "dtg_zgoda_data_od";
            this.dtg_zgoda_data_do.DataPropertyName = "data_do";
            this.dtg_zgoda_data_do.HeaderText = "data_do";
            this.dtg_zgoda_data_do.Name = "dtg_zgoda_data_do";
            this.dtg_zgoda_cel.DataPropertyName = "cel";
            this.dtg_zgoda_cel.HeaderText = "cel";
            this.dtg_zgoda_cel.Name = "dtg_zgoda_cel";
            this.dtg_zgoda_usr_zgoda.DataPropertyName = "usr_zgoda";
            this.dtg_zgoda_usr_zgoda.HeaderText = "usr_zgoda";
            this.dtg_zgoda_usr_zgoda.Name = "dtg_zgoda_usr_zgoda";
            this.dtg_zgoda_czy_zgoda_del.DataPropertyName = "czy_zgoda_del";
            this.dtg_zgoda_czy_zgoda_del.HeaderText = "czy_zgoda_del";
            this.dtg_zgoda_czy_zgoda_del.Name = "dtg_zgoda_czy_zgoda_del";
            this.dtg_zgoda_data_del.DataPropertyName = "data_del";
            this.dtg_zgoda_data_del.HeaderText = "data_del";
            this.dtg_zgoda_data_del.Name = "dtg_zgoda_data_del";
            this.dtg_zgoda_usr_zgoda_del.DataPropertyName = "usr_zgoda_del";
            this.dtg_zgoda_usr_zgoda_del.HeaderText = "usr_zgoda_del";
            this.dtg_zgoda_usr_zgoda_del.Name = "dtg_zgoda_usr_zgoda_del";
            // dtg_hiszatr_poz_bezp
            this.dtg_hiszatr_poz_bezp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_hiszatr_poz_bezp_hiszatr_poz_id,
            this.dtg_hiszatr_poz_bezp_hiszatr_id,
            this.dtg_hiszatr_poz_bezp_okres});
            this.dtg_hiszatr_poz_bezp.AllowUserToAddRows = false;
            this.dtg_hiszatr_poz_bezp.AllowUserToDeleteRows = false;
            this.dtg_hiszatr_poz_bezp.ReadOnly = true;
            this.dtg_hiszatr_poz_bezp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_hiszatr_poz_bezp.Size = new System.Drawing.Size(700, 220);
            this.dtg_hiszatr_poz_bezp_hiszatr_poz_id.DataPropertyName = "hiszatr_poz_id";
            this.dtg_hiszatr_poz_bezp_hiszatr_poz_id.HeaderText = "hiszatr_poz_id";
            this.dtg_hiszatr_poz_bezp_hiszatr_poz_id.Name = "dtg_hiszatr_poz_bezp_hiszatr_poz_id";
            this.dtg_hiszatr_poz_bezp_hiszatr_id.DataPropertyName = "hiszatr_id";
            this.dtg_hiszatr_poz_bezp_hiszatr_id.HeaderText = "hiszatr_id";
            this.dtg_hiszatr_poz_bezp_hiszatr_id.Name = "dtg_hiszatr_poz_bezp_hiszatr_id";
            this.dtg_hiszatr_poz_bezp_okres.DataPropertyName = "okres";
            this.dtg_hiszatr_poz_bezp_okres.HeaderText = "okres";
            this.dtg_hiszatr_poz_bezp_okres.Name = "dtg_hiszatr_poz_bezp_okres";
            // dtg_hiszatr_poz_wych
            this.dtg_hiszatr_poz_wych.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_hiszatr_poz_wych_hiszatr_poz_id,
            this.dtg_hiszatr_poz_wych_hiszatr_id,
            this.dtg_hiszatr_poz_wych_okres});
            this.dtg_hiszatr_poz_wych.AllowUserToAddRows = false;
            this.dtg_hiszatr_poz_wych.AllowUserToDeleteRows = false;
            this.dtg_hiszatr_poz_wych.ReadOnly = true;
            this.dtg_hiszatr_poz_wych.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_hiszatr_poz_wych.Size = new System.Drawing.Size(700, 220);
            this.dtg_hiszatr_poz_wych_hiszatr_poz_id.DataPropertyName = "hiszatr_poz_id";
            this.dtg_hiszatr_poz_wych_hiszatr_poz_id.HeaderText = "hiszatr_poz_id";
            this.dtg_hiszatr_poz_wych_hiszatr_poz_id.Name = "dtg_hiszatr_poz_wych_hiszatr_poz_id";
            this.dtg_hiszatr_poz_wych_hiszatr_id.DataPropertyName = "hiszatr_id";
            this.dtg_hiszatr_poz_wych_hiszatr_id.HeaderText = "hiszatr_id";
            this.dtg_hiszatr_poz_wych_hiszatr_id.Name = "dtg_hiszatr_poz_wych_hiszatr_id";
            this.dtg_hiszatr_poz_wych_okres.DataPropertyName = "okres";
            this.dtg_hiszatr_poz_wych_okres.HeaderText = "okres";
            this.dtg_hiszatr_poz_wych_okres.Name = "dtg_hiszatr_poz_wych_okres";
            // dtg_npn
            this.dtg_npn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_npn_prcnpn_id,
            this.dtg_npn_pracownik_id,
            this.dtg_npn_kod,
            this.dtg_npn_symbol,
            this.dtg_npn_data,
            this.dtg_npn_stopienn,
            this.dtg_npn_przyczyna,
            this.dtg_npn_okres_do,
            this.dtg_npn_npn_od,
            this.dtg_npn_opis});
            this.dtg_npn.AllowUserToAddRows = false;
            this.dtg_npn.AllowUserToDeleteRows = false;
            this.dtg_npn.ReadOnly = true;
            this.dtg_npn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_npn.Size = new System.Drawing.Size(700, 220);
            this.dtg_npn_prcnpn_id.DataPropertyName = "prcnpn_id";
            this.dtg_npn_prcnpn_id.HeaderText = "prcnpn_id";
            this.dtg_npn_prcnpn_id.Name = "dtg_npn_prcnpn_id";
            this.dtg_npn_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_npn_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_npn_pracownik_id.Name = "dtg_npn_pracownik_id";
            this.dtg_npn_kod.DataPropertyName = "kod";
            this.dtg_npn_kod.HeaderText = "kod";
            this.dtg_npn_kod.Name = "dtg_npn_kod";
            this.dtg_npn_symbol.DataPropertyName = "symbol";
            this.dtg_npn_symbol.HeaderText = "symbol";
            this.dtg_npn_symbol.Name = "dtg_npn_symbol";
            this.dtg_npn_data.DataPropertyName = "data";
            this.dtg_npn_data.HeaderText = "data";
            this.dtg_npn_data.Name = "dtg_npn_data";
            this.dtg_npn_stopienn.DataPropertyName = "stopienn";
            this.dtg_npn_stopienn.HeaderText = "stopienn";
            this.dtg_npn_stopienn.Name = "dtg_npn_stopienn";
            this.dtg_npn_przyczyna.DataPropertyName = "przyczyna";
            this.dtg_npn_przyczyna.HeaderText = "przyczyna";
            this.dtg_npn_przyczyna.Name = "dtg_npn_przyczyna";
            this.dtg_npn_okres_do.DataPropertyName = "okres_do";
            this.dtg_npn_okres_do.HeaderText = "okres_do";
            this.dtg_npn_okres_do.Name = "dtg_npn_okres_do";
            this.dtg_npn_npn_od.DataPropertyName = "npn_od";
            this.dtg_npn_npn_od.HeaderText = "npn_od";
            this.dtg_npn_npn_od.Name = "dtg_npn_npn_od";
            this.dtg_npn_opis.DataPropertyName = "opis";
            this.dtg_npn_opis.HeaderText = "opis";
            this.dtg_npn_opis.Name = "dtg_npn_opis";
            // dtg_npnsch
            this.dtg_npnsch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_npnsch_prcnpnsch_id,
            this.dtg_npnsch_pracownik_id,
            this.dtg_npnsch_symbol,
            this.dtg_npnsch_nazwa,
            this.dtg_npnsch_data_od,
            this.dtg_npnsch_data_do,
            this.dtg_npnsch_opis});
            this.dtg_npnsch.AllowUserToAddRows = false;
            this.dtg_npnsch.AllowUserToDeleteRows = false;
            this.dtg_npnsch.ReadOnly = true;
            this.dtg_npnsch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_npnsch.Size = new System.Drawing.Size(700, 220);
            this.dtg_npnsch_prcnpnsch_id.DataPropertyName = "prcnpnsch_id";
            this.dtg_npnsch_prcnpnsch_id.HeaderText = "prcnpnsch_id";
            this.dtg_npnsch_prcnpnsch_id.Name = "dtg_npnsch_prcnpnsch_id";
            this.dtg_npnsch_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_npnsch_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_npnsch_pracownik_id.Name = "dtg_npnsch_pracownik_id";
            this.dtg_npnsch_symbol.DataPropertyName = "symbol";
            this.dtg_npnsch_symbol.HeaderText = "symbol";
            this.dtg_npnsch_symbol.Name = "dtg_npnsch_symbol";
            this.dtg_npnsch_nazwa.DataPropertyName = "nazwa";
            this.dtg_npnsch_nazwa.HeaderText = "nazwa";
            this.dtg_npnsch_nazwa.Name = "dtg_npnsch_nazwa";
            this.dtg_npnsch_data_od.DataPropertyName = "data_od";
            this.dtg_npnsch_data_od.HeaderText = "data_od";
            this.dtg_npnsch_data_od.Name = "dtg_npnsch_data_od";
            this.dtg_npnsch_data_do.DataPropertyName = "data_do";
            this.dtg_npnsch_data_do.HeaderText = "data_do";
            this.dtg_npnsch_data_do.Name = "dtg_npnsch_data_do";
            this.dtg_npnsch_opis.DataPropertyName = "opis";
            this.dtg_npnsch_opis.HeaderText = "opis";
            this.dtg_npnsch_opis.Name = "dtg_npnsch_opis";
            // dtg_kat
            this.dtg_kat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_kat_prckat_id,
            this.dtg_kat_pracownik_id,
            this.dtg_kat_kategoria,
            this.dtg_kat_okres});
            this.dtg_kat.AllowUserToAddRows = false;
            this.dtg_kat.AllowUserToDeleteRows = false;
            this.dtg_kat.ReadOnly = true;
            this.dtg_kat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_kat.Size = new System.Drawing.Size(700, 220);
            this.dtg_kat_prckat_id.DataPropertyName = "prckat_id";
            this.dtg_kat_prckat_id.HeaderText = "prckat_id";
            this.dtg_kat_prckat_id.Name = "dtg_kat_prckat_id";
            this.dtg_kat_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_kat_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_kat_pracownik_id.Name = "dtg_kat_pracownik_id";
            this.dtg_kat_kategoria.DataPropertyName = "kategoria";
            this.dtg_kat_kategoria.HeaderText = "kategoria";
            this.dtg_kat_kategoria.Name = "dtg_kat_kategoria";
            this.dtg_kat_okres.DataPropertyName = "okres";
            this.dtg_kat_okres.HeaderText = "okres";
            this.dtg_kat_okres.Name = "dtg_kat_okres";
            // dtg_podzwl
            this.dtg_podzwl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_podzwl_prcpodzwl_id,
            this.dtg_podzwl_symbol,
            this.dtg_podzwl_okres,
            this.dtg_podzwl_wartosc,
            this.dtg_podzwl_opis});
            this.dtg_podzwl.AllowUserToAddRows = false;
            this.dtg_podzwl.AllowUserToDeleteRows = false;
            this.dtg_podzwl.ReadOnly = true;
            this.dtg_podzwl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_podzwl.Size = new System.Drawing.Size(700, 220);
            this.dtg_podzwl_prcpodzwl_id.DataPropertyName = "prcpodzwl_id";
            this.dtg_podzwl_prcpodzwl_id.HeaderText = "prcpodzwl_id";
            this.dtg_podzwl_prcpodzwl_id.Name = "dtg_podzwl_prcpodzwl_id";
            this.dtg_podzwl_symbol.DataPropertyName = "symbol";
            this.dtg_podzwl_symbol.HeaderText = "symbol";
            this.dtg_podzwl_symbol.Name = "dtg_podzwl_symbol";
            this.dtg_podzwl_okres.DataPropertyName = "okres";
            this.dtg_podzwl_okres.HeaderText = "okres";
            this.dtg_podzwl_okres.Name = "dtg_podzwl_okres";
            this.dtg_podzwl_wartosc.DataPropertyName = "wartosc";
            this.dtg_podzwl_wartosc.HeaderText = "wartosc";
            this.dtg_podzwl_wartosc.Name = "dtg_podzwl_wartosc";
            this.dtg_podzwl_opis.DataPropertyName = "opis";
            this.dtg_podzwl_opis.HeaderText = "opis";
            this.dtg_podzwl_opis.Name = "dtg_podzwl_opis";
            this.dtg_urlop_ekwiwalent.DataPropertyName = "ekwiwalent";
            this.dtg_urlop_ekwiwalent.Name = "dtg_urlop_ekwiwalent";
            // tabc_dane
            this.tabc_dane.Controls.Add(this.tabp_dane_personalne);
            this.tabc_dane.Controls.Add(this.tabp_dane_ewidencyjne);
            this.tabc_dane.Controls.Add(this.tabp_upr);
            this.tabc_dane.Controls.Add(this.tabp_ucp);
            this.tabc_dane.Controls.Add(this.tabp_zus);
            this.tabc_dane.Controls.Add(this.tabp_urlop);
            this.tabc_dane.Controls.Add(this.tabp_pozyczki);
            this.tabc_dane.Controls.Add(this.tabp_rodzina);
            this.tabc_dane.Controls.Add(this.tabp_alimenty);
            this.tabc_dane.Controls.Add(this.tabp_ryczalty);
            this.tabc_dane.Controls.Add(this.tabp_skladniki_wyn);
            this.tabc_dane.Controls.Add(this.tabp_place);
            this.tabc_dane.Controls.Add(this.tabp_hip);
            this.tabc_dane.Controls.Add(this.tabp_rodo);
            this.tabc_dane.Controls.Add(this.tabp_ppk);
            this.tabc_dane.Controls.Add(this.tabp_npn);
            this.tabc_dane.Controls.Add(this.tabp_pod);
            this.tabc_dane.Controls.Add(this.tabp_atrybuty);
            this.tabp_dane_personalne.Name = "tabp_dane_personalne";
            this.tabp_dane_personalne.Text = "tabp dane personalne";
            this.tabp_dane_personalne.AutoScroll = true;
            this.tabp_dane_ewidencyjne.Name = "tabp_dane_ewidencyjne";
            this.tabp_dane_ewidencyjne.Text = "tabp dane ewidencyjne";
            this.tabp_dane_ewidencyjne.AutoScroll = true;
            this.tabp_upr.Name = "tabp_upr";
            this.tabp_upr.Text = "tabp upr";
            this.tabp_upr.AutoScroll = true;
            this.tabp_ucp.Name = "tabp_ucp";
            this.tabp_ucp.Text = "tabp ucp";
            this.tabp_ucp.AutoScroll = true;
            this.tabp_zus.Name = "tabp_zus";
            this.tabp_zus.Text = "tabp zus";
            this.tabp_zus.AutoScroll = true;
            this.tabp_urlop.Name = "tabp_urlop";
            this.tabp_urlop.Text = "tabp urlop";
            this.tabp_urlop.AutoScroll = true;
            this.tabp_pozyczki.Name = "tabp_pozyczki";
            this.tabp_pozyczki.Text = "tabp pozyczki";
            this.tabp_pozyczki.AutoScroll = true;
            this.tabp_rodzina.Name = "tabp_rodzina";
            this.tabp_rodzina.Text = "tabp rodzina";
            this.tabp_rodzina.AutoScroll = true;
            this.tabp_alimenty.Name = "tabp_alimenty";
            this.tabp_alimenty.Text = "tabp alimenty";
            this.tabp_alimenty.AutoScroll = true;
            this.tabp_ryczalty.Name = "tabp_ryczalty";
            this.tabp_ryczalty.Text = "tabp ryczalty";
            this.tabp_ryczalty.AutoScroll = true;
            this.tabp_skladniki_wyn.Name = "tabp_skladniki_wyn";
            this.tabp_skladniki_wyn.Text = "tabp skladniki wyn";
            this.tabp_skladniki_wyn.AutoScroll = true;
            this.tabp_place.Name = "tabp_place";
            this.tabp_place.Text = "tabp place";
            this.tabp_place.AutoScroll = true;
            this.tabp_hip.Name = "tabp_hip";
            this.tabp_hip.Text = "tabp hip";
            this.tabp_hip.AutoScroll = true;
            this.tabp_rodo.Name = "tabp_rodo";
            this.tabp_rodo.Text = "tabp rodo";
            this.tabp_rodo.AutoScroll = true;
            this.tabp_ppk.Name = "tabp_ppk";
            this.tabp_ppk.Text = "tabp ppk";
            this.tabp_ppk.AutoScroll = true;
            this.tabp_npn.Name = "tabp_npn";
            this.tabp_npn.Text = "tabp npn";
            this.tabp_npn.AutoScroll = true;
            this.tabp_pod.Name = "tabp_pod";
            this.tabp_pod.Text = "tabp pod";
            this.tabp_pod.AutoScroll = true;
            this.tabp_atrybuty.Name = "tabp_atrybuty";
            this.tabp_atrybuty.Text = "tabp atrybuty";
            this.tabp_atrybuty.AutoScroll = true;
            // tabc_urlop
            this.tabc_urlop.Controls.Add(this.tab_urlop_w);
            this.tabc_urlop.Controls.Add(this.tab_urlop_o);
            this.tabc_urlop.Controls.Add(this.tab_urlop_z);
            this.tabc_urlop.Controls.Add(this.tab_urlop_s);
            this.tab_urlop_w.Name = "tab_urlop_w";
            this.tab_urlop_w.Text = "tab urlop w";
            this.tab_urlop_w.AutoScroll = true;
            this.tab_urlop_o.Name = "tab_urlop_o";
            this.tab_urlop_o.Text = "tab urlop o";
            this.tab_urlop_o.AutoScroll = true;
            this.tab_urlop_z.Name = "tab_urlop_z";
            this.tab_urlop_z.Text = "tab urlop z";
            this.tab_urlop_z.AutoScroll = true;
            this.tab_urlop_s.Name = "tab_urlop_s";
            this.tab_urlop_s.Text = "tab urlop s";
            this.tab_urlop_s.AutoScroll = true;
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.AutoScroll = true;
            this.dtg_lista.Location = new System.Drawing.Point(10, 6);
            this.dtg_lista.Name = "dtg_lista";
            this.Controls.Add(this.dtg_lista);
            this.groupBox1.Location = new System.Drawing.Point(10, 236);
            this.groupBox1.Name = "groupBox1";
            this.Controls.Add(this.groupBox1);
            this.tabc_dane.Size = new System.Drawing.Size(760, 420);
            this.tabc_dane.Location = new System.Drawing.Point(10, 466);
            this.tabc_dane.Name = "tabc_dane";
            this.Controls.Add(this.tabc_dane);
            this.txt_urodzm.Location = new System.Drawing.Point(10, 6);
            this.txt_urodzm.Name = "txt_urodzm";
            this.tabp_dane_personalne.Controls.Add(this.txt_urodzm);
            this.txt_nazwrod.Location = new System.Drawing.Point(10, 32);
            this.txt_nazwrod.Name = "txt_nazwrod";
            this.tabp_dane_personalne.Controls.Add(this.txt_nazwrod);
            this.label7.Location = new System.Drawing.Point(10, 58);
            this.label7.Name = "label7";
            this.tabp_dane_personalne.Controls.Add(this.label7);
            this.txt_imie2.Location = new System.Drawing.Point(10, 84);
            this.txt_imie2.Name = "txt_imie2";
            this.tabp_dane_personalne.Controls.Add(this.txt_imie2);
            this.label6.Location = new System.Drawing.Point(10, 110);
            this.label6.Name = "label6";
            this.tabp_dane_personalne.Controls.Add(this.label6);
            this.txt_urodzd.Location = new System.Drawing.Point(10, 136);
            this.txt_urodzd.Name = "txt_urodzd";
            this.tabp_dane_personalne.Controls.Add(this.txt_urodzd);
            this.lbl_liczba.Location = new System.Drawing.Point(10, 162);
            this.lbl_liczba.Name = "lbl_liczba";
            this.tabp_dane_personalne.Controls.Add(this.lbl_liczba);
            this.label9.Location = new System.Drawing.Point(10, 188);
            this.label9.Name = "label9";
            this.tabp_dane_personalne.Controls.Add(this.label9);
            this.label8.Location = new System.Drawing.Point(10, 214);
            this.label8.Name = "label8";
            this.tabp_dane_personalne.Controls.Add(this.label8);
            this.txt_stancyw.Location = new System.Drawing.Point(10, 240);
            this.txt_stancyw.Name = "txt_stancyw";
            this.tabp_dane_personalne.Controls.Add(this.txt_stancyw);
            this.label26.Location = new System.Drawing.Point(10, 266);
            this.label26.Name = "label26";
            this.tabp_dane_personalne.Controls.Add(this.label26);
            this.txt_nazwrodm.Location = new System.Drawing.Point(10, 292);
            this.txt_nazwrodm.Name = "txt_nazwrodm";
            this.tabp_dane_personalne.Controls.Add(this.txt_nazwrodm);
            this.label27.Location = new System.Drawing.Point(10, 318);
            this.label27.Name = "label27";
            this.tabp_dane_personalne.Controls.Add(this.label27);
            this.label2.Location = new System.Drawing.Point(10, 344);
            this.label2.Name = "label2";
            this.tabp_dane_personalne.Controls.Add(this.label2);
            this.txt_imiem.Location = new System.Drawing.Point(10, 370);
            this.txt_imiem.Name = "txt_imiem";
            this.tabp_dane_personalne.Controls.Add(this.txt_imiem);
            this.label18.Location = new System.Drawing.Point(10, 396);
            this.label18.Name = "label18";
            this.tabp_dane_personalne.Controls.Add(this.label18);
            this.txt_imieo.Location = new System.Drawing.Point(10, 422);
            this.txt_imieo.Name = "txt_imieo";
            this.tabp_dane_personalne.Controls.Add(this.txt_imieo);
            this.txt_obywatel.Location = new System.Drawing.Point(10, 6);
            this.txt_obywatel.Name = "txt_obywatel";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_obywatel);
            this.label12.Location = new System.Drawing.Point(10, 32);
            this.label12.Name = "label12";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label12);
            this.label19.Location = new System.Drawing.Point(10, 58);
            this.label19.Name = "label19";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label19);
            this.txt_dowodp.Location = new System.Drawing.Point(10, 84);
            this.txt_dowodp.Name = "txt_dowodp";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_dowodp);
            this.label22.Location = new System.Drawing.Point(10, 110);
            this.label22.Name = "label22";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label22);
            this.txt_paszport.Location = new System.Drawing.Point(10, 136);
            this.txt_paszport.Name = "txt_paszport";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_paszport);
            this.label25.Location = new System.Drawing.Point(10, 162);
            this.label25.Name = "label25";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label25);
            this.label24.Location = new System.Drawing.Point(10, 188);
            this.label24.Name = "label24";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label24);
            this.txt_dowod.Location = new System.Drawing.Point(10, 214);
            this.txt_dowod.Name = "txt_dowod";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_dowod);
            this.label23.Location = new System.Drawing.Point(10, 240);
            this.label23.Name = "label23";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label23);
            this.txt_dowodw.Location = new System.Drawing.Point(10, 266);
            this.txt_dowodw.Name = "txt_dowodw";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_dowodw);
            this.txt_dowodm.Location = new System.Drawing.Point(10, 292);
            this.txt_dowodm.Name = "txt_dowodm";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_dowodm);
            this.txt_dowodd.Location = new System.Drawing.Point(10, 318);
            this.txt_dowodd.Name = "txt_dowodd";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_dowodd);
            this.label1.Location = new System.Drawing.Point(10, 344);
            this.label1.Name = "label1";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label1);
            this.flp_adresy.Location = new System.Drawing.Point(10, 370);
            this.flp_adresy.Name = "flp_adresy";
            this.tabp_dane_ewidencyjne.Controls.Add(this.flp_adresy);
            this.pai_zameldowania.Location = new System.Drawing.Point(10, 600);
            this.pai_zameldowania.Name = "pai_zameldowania";
            this.tabp_dane_ewidencyjne.Controls.Add(this.pai_zameldowania);
            this.pai_zamieszkania.Location = new System.Drawing.Point(10, 626);
            this.pai_zamieszkania.Name = "pai_zamieszkania";
            this.tabp_dane_ewidencyjne.Controls.Add(this.pai_zamieszkania);
            this.pai_korespondencji.Location = new System.Drawing.Point(10, 652);
            this.pai_korespondencji.Name = "pai_korespondencji";
            this.tabp_dane_ewidencyjne.Controls.Add(this.pai_korespondencji);
            this.pai_dodatkowy.Location = new System.Drawing.Point(10, 678);
            this.pai_dodatkowy.Name = "pai_dodatkowy";
            this.tabp_dane_ewidencyjne.Controls.Add(this.pai_dodatkowy);
            this.txt_us_symbol.Location = new System.Drawing.Point(10, 704);
            this.txt_us_symbol.Name = "txt_us_symbol";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_us_symbol);
            this.txt_opis.Location = new System.Drawing.Point(10, 730);
            this.txt_opis.Name = "txt_opis";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_opis);
            this.txt_us_nazwa.Location = new System.Drawing.Point(10, 756);
            this.txt_us_nazwa.Name = "txt_us_nazwa";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_us_nazwa);
            this.txt_nr_konta.Location = new System.Drawing.Point(10, 782);
            this.txt_nr_konta.Name = "txt_nr_konta";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_nr_konta);
            this.txt_bank.Location = new System.Drawing.Point(10, 808);
            this.txt_bank.Name = "txt_bank";
            this.tabp_dane_ewidencyjne.Controls.Add(this.txt_bank);
            this.label11.Location = new System.Drawing.Point(10, 834);
            this.label11.Name = "label11";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label11);
            this.label10.Location = new System.Drawing.Point(10, 860);
            this.label10.Name = "label10";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label10);
            this.label5.Location = new System.Drawing.Point(10, 886);
            this.label5.Name = "label5";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label5);
            this.label4.Location = new System.Drawing.Point(10, 912);
            this.label4.Name = "label4";
            this.tabp_dane_ewidencyjne.Controls.Add(this.label4);
            this.dtg_umowy.Location = new System.Drawing.Point(10, 6);
            this.dtg_umowy.Name = "dtg_umowy";
            this.tabp_upr.Controls.Add(this.dtg_umowy);
            this.dtg_ucp.Location = new System.Drawing.Point(10, 6);
            this.dtg_ucp.Name = "dtg_ucp";
            this.tabp_ucp.Controls.Add(this.dtg_ucp);
            this.dtg_rozliczenia.Location = new System.Drawing.Point(10, 236);
            this.dtg_rozliczenia.Name = "dtg_rozliczenia";
            this.tabp_ucp.Controls.Add(this.dtg_rozliczenia);
            this.txt_umowy_opis.Location = new System.Drawing.Point(10, 466);
            this.txt_umowy_opis.Name = "txt_umowy_opis";
            this.tabp_ucp.Controls.Add(this.txt_umowy_opis);
            this.txt_umowy_stawka_typ.Location = new System.Drawing.Point(10, 492);
            this.txt_umowy_stawka_typ.Name = "txt_umowy_stawka_typ";
            this.tabp_ucp.Controls.Add(this.txt_umowy_stawka_typ);
            this.lbl_umowy_user_data_ins.Location = new System.Drawing.Point(10, 518);
            this.lbl_umowy_user_data_ins.Name = "lbl_umowy_user_data_ins";
            this.tabp_ucp.Controls.Add(this.lbl_umowy_user_data_ins);
            this.label3.Location = new System.Drawing.Point(10, 544);
            this.label3.Name = "label3";
            this.tabp_ucp.Controls.Add(this.label3);
            this.txt_umowy_zawod.Location = new System.Drawing.Point(10, 570);
            this.txt_umowy_zawod.Name = "txt_umowy_zawod";
            this.tabp_ucp.Controls.Add(this.txt_umowy_zawod);
            this.label13.Location = new System.Drawing.Point(10, 596);
            this.label13.Name = "label13";
            this.tabp_ucp.Controls.Add(this.label13);
            this.label14.Location = new System.Drawing.Point(10, 622);
            this.label14.Name = "label14";
            this.tabp_ucp.Controls.Add(this.label14);
            this.txt_umowy_data_od.Location = new System.Drawing.Point(10, 648);
            this.txt_umowy_data_od.Name = "txt_umowy_data_od";
            this.tabp_ucp.Controls.Add(this.txt_umowy_data_od);
            this.label15.Location = new System.Drawing.Point(10, 674);
            this.label15.Name = "label15";
            this.tabp_ucp.Controls.Add(this.label15);
            this.dtg_zua.Location = new System.Drawing.Point(10, 6);
            this.dtg_zua.Name = "dtg_zua";
            this.tabp_zus.Controls.Add(this.dtg_zua);
            this.dtg_pracownikskl.Location = new System.Drawing.Point(10, 236);
            this.dtg_pracownikskl.Name = "dtg_pracownikskl";
            this.tabp_skladniki_wyn.Controls.Add(this.dtg_pracownikskl);
            this.lbl_pracownikskl.Location = new System.Drawing.Point(10, 466);
            this.lbl_pracownikskl.Name = "lbl_pracownikskl";
            this.tabp_skladniki_wyn.Controls.Add(this.lbl_pracownikskl);
            this.chb_czy_przelew.Location = new System.Drawing.Point(10, 492);
            this.chb_czy_przelew.Name = "chb_czy_przelew";
            this.tabp_zus.Controls.Add(this.chb_czy_przelew);
            this.groupBox3.Location = new System.Drawing.Point(10, 6);
            this.groupBox3.Name = "groupBox3";
            this.tabp_urlop.Controls.Add(this.groupBox3);
            this.gb_urlop.Location = new System.Drawing.Point(10, 236);
            this.gb_urlop.Name = "gb_urlop";
            this.tabp_urlop.Controls.Add(this.gb_urlop);
            this.dtg_urlop_rok.Location = new System.Drawing.Point(10, 466);
            this.dtg_urlop_rok.Name = "dtg_urlop_rok";
            this.tabp_urlop.Controls.Add(this.dtg_urlop_rok);
            this.tabc_urlop.Size = new System.Drawing.Size(760, 420);
            this.tabc_urlop.Location = new System.Drawing.Point(10, 696);
            this.tabc_urlop.Name = "tabc_urlop";
            this.tabp_urlop.Controls.Add(this.tabc_urlop);
            this.label21.Location = new System.Drawing.Point(10, 6);
            this.label21.Name = "label21";
            this.tab_urlop_w.Controls.Add(this.label21);
            this.w_p_d.Location = new System.Drawing.Point(10, 32);
            this.w_p_d.Name = "w_p_d";
            this.tab_urlop_w.Controls.Add(this.w_p_d);
            this.dtg_urlop_salda.Location = new System.Drawing.Point(10, 6);
            this.dtg_urlop_salda.Name = "dtg_urlop_salda";
            this.tabp_urlop.Controls.Add(this.dtg_urlop_salda);
            this.label30.Location = new System.Drawing.Point(10, 236);
            this.label30.Name = "label30";
            this.tab_urlop_s.Controls.Add(this.label30);
            this.label29.Location = new System.Drawing.Point(10, 262);
            this.label29.Name = "label29";
            this.tab_urlop_s.Controls.Add(this.label29);
            this.w_po_g.Location = new System.Drawing.Point(10, 288);
            this.w_po_g.Name = "w_po_g";
            this.tab_urlop_w.Controls.Add(this.w_po_g);
            this.label28.Location = new System.Drawing.Point(10, 314);
            this.label28.Name = "label28";
            this.tab_urlop_s.Controls.Add(this.label28);
            this.w_po_d.Location = new System.Drawing.Point(10, 340);
            this.w_po_d.Name = "w_po_d";
            this.tab_urlop_w.Controls.Add(this.w_po_d);
            this.w_w_g.Location = new System.Drawing.Point(10, 366);
            this.w_w_g.Name = "w_w_g";
            this.tab_urlop_w.Controls.Add(this.w_w_g);
            this.label20.Location = new System.Drawing.Point(10, 392);
            this.label20.Name = "label20";
            this.tab_urlop_s.Controls.Add(this.label20);
            this.w_w_d.Location = new System.Drawing.Point(10, 418);
            this.w_w_d.Name = "w_w_d";
            this.tab_urlop_w.Controls.Add(this.w_w_d);
            this.w_dw_g.Location = new System.Drawing.Point(10, 444);
            this.w_dw_g.Name = "w_dw_g";
            this.tab_urlop_w.Controls.Add(this.w_dw_g);
            this.w_dw_d.Location = new System.Drawing.Point(10, 470);
            this.w_dw_d.Name = "w_dw_d";
            this.tab_urlop_w.Controls.Add(this.w_dw_d);
            this.w_z_g.Location = new System.Drawing.Point(10, 496);
            this.w_z_g.Name = "w_z_g";
            this.tab_urlop_w.Controls.Add(this.w_z_g);
            this.w_z_l.Location = new System.Drawing.Point(10, 522);
            this.w_z_l.Name = "w_z_l";
            this.tab_urlop_w.Controls.Add(this.w_z_l);
            this.w_z_d.Location = new System.Drawing.Point(10, 548);
            this.w_z_d.Name = "w_z_d";
            this.tab_urlop_w.Controls.Add(this.w_z_d);
            this.w_p_g.Location = new System.Drawing.Point(10, 574);
            this.w_p_g.Name = "w_p_g";
            this.tab_urlop_w.Controls.Add(this.w_p_g);
            this.o_po_g.Location = new System.Drawing.Point(10, 600);
            this.o_po_g.Name = "o_po_g";
            this.tab_urlop_o.Controls.Add(this.o_po_g);
            this.o_po_d.Location = new System.Drawing.Point(10, 626);
            this.o_po_d.Name = "o_po_d";
            this.tab_urlop_o.Controls.Add(this.o_po_d);
            this.o_w_g.Location = new System.Drawing.Point(10, 652);
            this.o_w_g.Name = "o_w_g";
            this.tab_urlop_o.Controls.Add(this.o_w_g);
            this.o_w_d.Location = new System.Drawing.Point(10, 678);
            this.o_w_d.Name = "o_w_d";
            this.tab_urlop_o.Controls.Add(this.o_w_d);
            this.o_dw_g.Location = new System.Drawing.Point(10, 704);
            this.o_dw_g.Name = "o_dw_g";
            this.tab_urlop_o.Controls.Add(this.o_dw_g);
            this.o_dw_d.Location = new System.Drawing.Point(10, 730);
            this.o_dw_d.Name = "o_dw_d";
            this.tab_urlop_o.Controls.Add(this.o_dw_d);
            this.o_z_g.Location = new System.Drawing.Point(10, 756);
            this.o_z_g.Name = "o_z_g";
            this.tab_urlop_o.Controls.Add(this.o_z_g);
            this.o_z_d.Location = new System.Drawing.Point(10, 782);
            this.o_z_d.Name = "o_z_d";
            this.tab_urlop_o.Controls.Add(this.o_z_d);
            this.o_p_g.Location = new System.Drawing.Point(10, 808);
            this.o_p_g.Name = "o_p_g";
            this.tab_urlop_o.Controls.Add(this.o_p_g);
            this.o_p_d.Location = new System.Drawing.Point(10, 834);
            this.o_p_d.Name = "o_p_d";
            this.tab_urlop_o.Controls.Add(this.o_p_d);
            this.z_po_g.Location = new System.Drawing.Point(10, 860);
            this.z_po_g.Name = "z_po_g";
            this.tab_urlop_z.Controls.Add(this.z_po_g);
            this.z_po_d.Location = new System.Drawing.Point(10, 886);
            this.z_po_d.Name = "z_po_d";
            this.tab_urlop_z.Controls.Add(this.z_po_d);
            this.z_w_g.Location = new System.Drawing.Point(10, 912);
            this.z_w_g.Name = "z_w_g";
            this.tab_urlop_z.Controls.Add(this.z_w_g);
            this.z_w_d.Location = new System.Drawing.Point(10, 938);
            this.z_w_d.Name = "z_w_d";
            this.tab_urlop_z.Controls.Add(this.z_w_d);
            this.z_dw_g.Location = new System.Drawing.Point(10, 964);
            this.z_dw_g.Name = "z_dw_g";
            this.tab_urlop_z.Controls.Add(this.z_dw_g);
            this.z_dw_d.Location = new System.Drawing.Point(10, 990);
            this.z_dw_d.Name = "z_dw_d";
            this.tab_urlop_z.Controls.Add(this.z_dw_d);
            this.z_z_g.Location = new System.Drawing.Point(10, 1016);
            this.z_z_g.Name = "z_z_g";
            this.tab_urlop_z.Controls.Add(this.z_z_g);
            this.z_z_d.Location = new System.Drawing.Point(10, 1042);
            this.z_z_d.Name = "z_z_d";
            this.tab_urlop_z.Controls.Add(this.z_z_d);
            this.z_p_g.Location = new System.Drawing.Point(10, 1068);
            this.z_p_g.Name = "z_p_g";
            this.tab_urlop_z.Controls.Add(this.z_p_g);
            this.z_p_d.Location = new System.Drawing.Point(10, 1094);
            this.z_p_d.Name = "z_p_d";
            this.tab_urlop_z.Controls.Add(this.z_p_d);
            this.s_po_g.Location = new System.Drawing.Point(10, 1120);
            this.s_po_g.Name = "s_po_g";
            this.tab_urlop_s.Controls.Add(this.s_po_g);
            this.s_po_d.Location = new System.Drawing.Point(10, 1146);
            this.s_po_d.Name = "s_po_d";
            this.tab_urlop_s.Controls.Add(this.s_po_d);
            this.s_w_g.Location = new System.Drawing.Point(10, 1172);
            this.s_w_g.Name = "s_w_g";
            this.tab_urlop_s.Controls.Add(this.s_w_g);
            this.s_w_d.Location = new System.Drawing.Point(10, 1198);
            this.s_w_d.Name = "s_w_d";
            this.tab_urlop_s.Controls.Add(this.s_w_d);
            this.s_dw_g.Location = new System.Drawing.Point(10, 1224);
            this.s_dw_g.Name = "s_dw_g";
            this.tab_urlop_s.Controls.Add(this.s_dw_g);
            this.s_dw_d.Location = new System.Drawing.Point(10, 1250);
            this.s_dw_d.Name = "s_dw_d";
            this.tab_urlop_s.Controls.Add(this.s_dw_d);
            this.s_z_g.Location = new System.Drawing.Point(10, 1276);
            this.s_z_g.Name = "s_z_g";
            this.tab_urlop_s.Controls.Add(this.s_z_g);
            this.s_z_d.Location = new System.Drawing.Point(10, 1302);
            this.s_z_d.Name = "s_z_d";
            this.tab_urlop_s.Controls.Add(this.s_z_d);
            this.s_p_g.Location = new System.Drawing.Point(10, 1328);
            this.s_p_g.Name = "s_p_g";
            this.tab_urlop_s.Controls.Add(this.s_p_g);
            this.s_p_d.Location = new System.Drawing.Point(10, 1354);
            this.s_p_d.Name = "s_p_d";
            this.tab_urlop_s.Controls.Add(this.s_p_d);
            this.txt_okres.Location = new System.Drawing.Point(10, 1380);
            this.txt_okres.Name = "txt_okres";
            this.tabp_urlop.Controls.Add(this.txt_okres);
            this.txt_rok.Location = new System.Drawing.Point(10, 1406);
            this.txt_rok.Name = "txt_rok";
            this.tabp_urlop.Controls.Add(this.txt_rok);
            this.label60.Location = new System.Drawing.Point(10, 1432);
            this.label60.Name = "label60";
            this.tab_urlop_s.Controls.Add(this.label60);
            this.label59.Location = new System.Drawing.Point(10, 1458);
            this.label59.Name = "label59";
            this.tab_urlop_s.Controls.Add(this.label59);
            this.label58.Location = new System.Drawing.Point(10, 1484);
            this.label58.Name = "label58";
            this.tab_urlop_s.Controls.Add(this.label58);
            this.label57.Location = new System.Drawing.Point(10, 1510);
            this.label57.Name = "label57";
            this.tab_urlop_s.Controls.Add(this.label57);
            this.label56.Location = new System.Drawing.Point(10, 1536);
            this.label56.Name = "label56";
            this.tab_urlop_s.Controls.Add(this.label56);
            this.label55.Location = new System.Drawing.Point(10, 1562);
            this.label55.Name = "label55";
            this.tab_urlop_s.Controls.Add(this.label55);
            this.label54.Location = new System.Drawing.Point(10, 1588);
            this.label54.Name = "label54";
            this.tab_urlop_s.Controls.Add(this.label54);
            this.label53.Location = new System.Drawing.Point(10, 1614);
            this.label53.Name = "label53";
            this.tab_urlop_s.Controls.Add(this.label53);
            this.btn_urlop_edit.Location = new System.Drawing.Point(10, 1640);
            this.btn_urlop_edit.Name = "btn_urlop_edit";
            this.tabp_urlop.Controls.Add(this.btn_urlop_edit);
            this.label17.Location = new System.Drawing.Point(10, 1666);
            this.label17.Name = "label17";
            this.tab_urlop_s.Controls.Add(this.label17);
            this.label31.Location = new System.Drawing.Point(10, 1692);
            this.label31.Name = "label31";
            this.tab_urlop_s.Controls.Add(this.label31);
            this.label32.Location = new System.Drawing.Point(10, 1718);
            this.label32.Name = "label32";
            this.tab_urlop_s.Controls.Add(this.label32);
            this.label33.Location = new System.Drawing.Point(10, 1744);
            this.label33.Name = "label33";
            this.tab_urlop_s.Controls.Add(this.label33);
            this.label34.Location = new System.Drawing.Point(10, 1770);
            this.label34.Name = "label34";
            this.tab_urlop_s.Controls.Add(this.label34);
            this.label35.Location = new System.Drawing.Point(10, 1796);
            this.label35.Name = "label35";
            this.tab_urlop_s.Controls.Add(this.label35);
            this.o_z_l.Location = new System.Drawing.Point(10, 1822);
            this.o_z_l.Name = "o_z_l";
            this.tab_urlop_o.Controls.Add(this.o_z_l);
            this.label37.Location = new System.Drawing.Point(10, 1848);
            this.label37.Name = "label37";
            this.tab_urlop_s.Controls.Add(this.label37);
            this.label38.Location = new System.Drawing.Point(10, 1874);
            this.label38.Name = "label38";
            this.tab_urlop_s.Controls.Add(this.label38);
            this.label39.Location = new System.Drawing.Point(10, 1900);
            this.label39.Name = "label39";
            this.tab_urlop_s.Controls.Add(this.label39);
            this.label40.Location = new System.Drawing.Point(10, 1926);
            this.label40.Name = "label40";
            this.tab_urlop_s.Controls.Add(this.label40);
            this.label41.Location = new System.Drawing.Point(10, 1952);
            this.label41.Name = "label41";
            this.tab_urlop_s.Controls.Add(this.label41);
            this.label42.Location = new System.Drawing.Point(10, 1978);
            this.label42.Name = "label42";
            this.tab_urlop_s.Controls.Add(this.label42);
            this.z_z_l.Location = new System.Drawing.Point(10, 2004);
            this.z_z_l.Name = "z_z_l";
            this.tab_urlop_z.Controls.Add(this.z_z_l);
            this.label44.Location = new System.Drawing.Point(10, 2030);
            this.label44.Name = "label44";
            this.tab_urlop_s.Controls.Add(this.label44);
            this.label45.Location = new System.Drawing.Point(10, 2056);
            this.label45.Name = "label45";
            this.tab_urlop_s.Controls.Add(this.label45);
            this.label46.Location = new System.Drawing.Point(10, 2082);
            this.label46.Name = "label46";
            this.tab_urlop_s.Controls.Add(this.label46);
            this.label47.Location = new System.Drawing.Point(10, 2108);
            this.label47.Name = "label47";
            this.tab_urlop_s.Controls.Add(this.label47);
            this.label48.Location = new System.Drawing.Point(10, 2134);
            this.label48.Name = "label48";
            this.tab_urlop_s.Controls.Add(this.label48);
            this.label49.Location = new System.Drawing.Point(10, 2160);
            this.label49.Name = "label49";
            this.tab_urlop_s.Controls.Add(this.label49);
            this.s_z_l.Location = new System.Drawing.Point(10, 2186);
            this.s_z_l.Name = "s_z_l";
            this.tab_urlop_s.Controls.Add(this.s_z_l);
            this.label51.Location = new System.Drawing.Point(10, 2212);
            this.label51.Name = "label51";
            this.tab_urlop_s.Controls.Add(this.label51);
            this.txt_umowy_stanowisko.Location = new System.Drawing.Point(10, 2238);
            this.txt_umowy_stanowisko.Name = "txt_umowy_stanowisko";
            this.tabp_upr.Controls.Add(this.txt_umowy_stanowisko);
            this.label62.Location = new System.Drawing.Point(10, 2264);
            this.label62.Name = "label62";
            this.tab_urlop_s.Controls.Add(this.label62);
            this.txt_umowy_nomgdob.Location = new System.Drawing.Point(10, 2290);
            this.txt_umowy_nomgdob.Name = "txt_umowy_nomgdob";
            this.tabp_upr.Controls.Add(this.txt_umowy_nomgdob);
            this.label63.Location = new System.Drawing.Point(10, 2316);
            this.label63.Name = "label63";
            this.tab_urlop_s.Controls.Add(this.label63);
            this.txt_umowy_nomgtyg.Location = new System.Drawing.Point(10, 2342);
            this.txt_umowy_nomgtyg.Name = "txt_umowy_nomgtyg";
            this.tabp_upr.Controls.Add(this.txt_umowy_nomgtyg);
            this.label64.Location = new System.Drawing.Point(10, 2368);
            this.label64.Name = "label64";
            this.tab_urlop_s.Controls.Add(this.label64);
            this.groupBox2.Location = new System.Drawing.Point(10, 2394);
            this.groupBox2.Name = "groupBox2";
            this.tab_urlop_s.Controls.Add(this.groupBox2);
            this.dtg_fep.Location = new System.Drawing.Point(10, 2624);
            this.dtg_fep.Name = "dtg_fep";
            this.tabp_zus.Controls.Add(this.dtg_fep);
            this.dtg_kzp.Location = new System.Drawing.Point(10, 6);
            this.dtg_kzp.Name = "dtg_kzp";
            this.tabp_pozyczki.Controls.Add(this.dtg_kzp);
            this.dtg_kzp_ope.Location = new System.Drawing.Point(10, 236);
            this.dtg_kzp_ope.Name = "dtg_kzp_ope";
            this.tabp_pozyczki.Controls.Add(this.dtg_kzp_ope);
            this.kzp_txt_wrt_fundusz.Location = new System.Drawing.Point(10, 466);
            this.kzp_txt_wrt_fundusz.Name = "kzp_txt_wrt_fundusz";
            this.tabp_pozyczki.Controls.Add(this.kzp_txt_wrt_fundusz);
            this.label70.Location = new System.Drawing.Point(10, 492);
            this.label70.Name = "label70";
            this.tabp_pozyczki.Controls.Add(this.label70);
            this.kzp_txt_wrt_skladka.Location = new System.Drawing.Point(10, 518);
            this.kzp_txt_wrt_skladka.Name = "kzp_txt_wrt_skladka";
            this.tabp_pozyczki.Controls.Add(this.kzp_txt_wrt_skladka);
            this.label69.Location = new System.Drawing.Point(10, 544);
            this.label69.Name = "label69";
            this.tabp_pozyczki.Controls.Add(this.label69);
            this.kzp_txt_wklad.Location = new System.Drawing.Point(10, 570);
            this.kzp_txt_wklad.Name = "kzp_txt_wklad";
            this.tabp_pozyczki.Controls.Add(this.kzp_txt_wklad);
            this.label68.Location = new System.Drawing.Point(10, 596);
            this.label68.Name = "label68";
            this.tabp_pozyczki.Controls.Add(this.label68);
            this.kzp_chb_czy_kzp.Location = new System.Drawing.Point(10, 622);
            this.kzp_chb_czy_kzp.Name = "kzp_chb_czy_kzp";
            this.tabp_pozyczki.Controls.Add(this.kzp_chb_czy_kzp);
            this.kzp_txt_symbol.Location = new System.Drawing.Point(10, 648);
            this.kzp_txt_symbol.Name = "kzp_txt_symbol";
            this.tabp_pozyczki.Controls.Add(this.kzp_txt_symbol);
            this.label67.Location = new System.Drawing.Point(10, 674);
            this.label67.Name = "label67";
            this.tabp_pozyczki.Controls.Add(this.label67);
            this.kzp_btn_edit.Location = new System.Drawing.Point(10, 700);
            this.kzp_btn_edit.Name = "kzp_btn_edit";
            this.tabp_pozyczki.Controls.Add(this.kzp_btn_edit);
            this.label71.Location = new System.Drawing.Point(10, 726);
            this.label71.Name = "label71";
            this.tabp_pozyczki.Controls.Add(this.label71);
            this.dtg_rodzina.Location = new System.Drawing.Point(10, 6);
            this.dtg_rodzina.Name = "dtg_rodzina";
            this.tabp_rodzina.Controls.Add(this.dtg_rodzina);
            this.chb_r_czy_gosp.Location = new System.Drawing.Point(10, 236);
            this.chb_r_czy_gosp.Name = "chb_r_czy_gosp";
            this.tabp_rodzina.Controls.Add(this.chb_r_czy_gosp);
            this.txt_r_kodpocz.Location = new System.Drawing.Point(10, 262);
            this.txt_r_kodpocz.Name = "txt_r_kodpocz";
            this.tabp_rodzina.Controls.Add(this.txt_r_kodpocz);
            this.label72.Location = new System.Drawing.Point(10, 288);
            this.label72.Name = "label72";
            this.tabp_rodzina.Controls.Add(this.label72);
            this.txt_r_kraj_kodpocz.Location = new System.Drawing.Point(10, 314);
            this.txt_r_kraj_kodpocz.Name = "txt_r_kraj_kodpocz";
            this.tabp_rodzina.Controls.Add(this.txt_r_kraj_kodpocz);
            this.label79.Location = new System.Drawing.Point(10, 340);
            this.label79.Name = "label79";
            this.tabp_rodzina.Controls.Add(this.label79);
            this.txt_r_kraj.Location = new System.Drawing.Point(10, 366);
            this.txt_r_kraj.Name = "txt_r_kraj";
            this.tabp_rodzina.Controls.Add(this.txt_r_kraj);
            this.label78.Location = new System.Drawing.Point(10, 392);
            this.label78.Name = "label78";
            this.tabp_rodzina.Controls.Add(this.label78);
            this.txt_r_gmina.Location = new System.Drawing.Point(10, 418);
            this.txt_r_gmina.Name = "txt_r_gmina";
            this.tabp_rodzina.Controls.Add(this.txt_r_gmina);
            this.label77.Location = new System.Drawing.Point(10, 444);
            this.label77.Name = "label77";
            this.tabp_rodzina.Controls.Add(this.label77);
            this.txt_r_nrlok.Location = new System.Drawing.Point(10, 470);
            this.txt_r_nrlok.Name = "txt_r_nrlok";
            this.tabp_rodzina.Controls.Add(this.txt_r_nrlok);
            this.label76.Location = new System.Drawing.Point(10, 496);
            this.label76.Name = "label76";
            this.tabp_rodzina.Controls.Add(this.label76);
            this.txt_r_nrdom.Location = new System.Drawing.Point(10, 522);
            this.txt_r_nrdom.Name = "txt_r_nrdom";
            this.tabp_rodzina.Controls.Add(this.txt_r_nrdom);
            this.label75.Location = new System.Drawing.Point(10, 548);
            this.label75.Name = "label75";
            this.tabp_rodzina.Controls.Add(this.label75);
            this.txt_r_ulica.Location = new System.Drawing.Point(10, 574);
            this.txt_r_ulica.Name = "txt_r_ulica";
            this.tabp_rodzina.Controls.Add(this.txt_r_ulica);
            this.label74.Location = new System.Drawing.Point(10, 600);
            this.label74.Name = "label74";
            this.tabp_rodzina.Controls.Add(this.label74);
            this.txt_r_poczta.Location = new System.Drawing.Point(10, 626);
            this.txt_r_poczta.Name = "txt_r_poczta";
            this.tabp_rodzina.Controls.Add(this.txt_r_poczta);
            this.label73.Location = new System.Drawing.Point(10, 652);
            this.label73.Name = "label73";
            this.tabp_rodzina.Controls.Add(this.label73);
            this.txt_r_data_zus_do.Location = new System.Drawing.Point(10, 678);
            this.txt_r_data_zus_do.Name = "txt_r_data_zus_do";
            this.tabp_rodzina.Controls.Add(this.txt_r_data_zus_do);
            this.label81.Location = new System.Drawing.Point(10, 704);
            this.label81.Name = "label81";
            this.tabp_rodzina.Controls.Add(this.label81);
            this.txt_r_data_zus_od.Location = new System.Drawing.Point(10, 730);
            this.txt_r_data_zus_od.Name = "txt_r_data_zus_od";
            this.tabp_rodzina.Controls.Add(this.txt_r_data_zus_od);
            this.label80.Location = new System.Drawing.Point(10, 756);
            this.label80.Name = "label80";
            this.tabp_rodzina.Controls.Add(this.label80);
            this.dtg_uprawnienia.Location = new System.Drawing.Point(10, 6);
            this.dtg_uprawnienia.Name = "dtg_uprawnienia";
            this.tabp_alimenty.Controls.Add(this.dtg_uprawnienia);
            this.dtg_szkolenia.Location = new System.Drawing.Point(10, 236);
            this.dtg_szkolenia.Name = "dtg_szkolenia";
            this.tabp_alimenty.Controls.Add(this.dtg_szkolenia);
            this.dtg_badania.Location = new System.Drawing.Point(10, 466);
            this.dtg_badania.Name = "dtg_badania";
            this.tabp_alimenty.Controls.Add(this.dtg_badania);
            this.dtg_egzekucje.Location = new System.Drawing.Point(10, 696);
            this.dtg_egzekucje.Name = "dtg_egzekucje";
            this.tabp_alimenty.Controls.Add(this.dtg_egzekucje);
            this.txt_nrkonta.Location = new System.Drawing.Point(10, 926);
            this.txt_nrkonta.Name = "txt_nrkonta";
            this.tabp_alimenty.Controls.Add(this.txt_nrkonta);
            this.label83.Location = new System.Drawing.Point(10, 952);
            this.label83.Name = "label83";
            this.tabp_alimenty.Controls.Add(this.label83);
            this.txt_e_opis.Location = new System.Drawing.Point(10, 978);
            this.txt_e_opis.Name = "txt_e_opis";
            this.tabp_alimenty.Controls.Add(this.txt_e_opis);
            this.label84.Location = new System.Drawing.Point(10, 1004);
            this.label84.Name = "label84";
            this.tabp_alimenty.Controls.Add(this.label84);
            this.dtg_ucp_roz_dek.Location = new System.Drawing.Point(10, 1030);
            this.dtg_ucp_roz_dek.Name = "dtg_ucp_roz_dek";
            this.tabp_ucp.Controls.Add(this.dtg_ucp_roz_dek);
            this.label90.Location = new System.Drawing.Point(10, 1260);
            this.label90.Name = "label90";
            this.tabp_alimenty.Controls.Add(this.label90);
            this.lbl_upr_staz_all.Location = new System.Drawing.Point(10, 1286);
            this.lbl_upr_staz_all.Name = "lbl_upr_staz_all";
            this.tabp_alimenty.Controls.Add(this.lbl_upr_staz_all);
            this.label89.Location = new System.Drawing.Point(10, 1312);
            this.label89.Name = "label89";
            this.tabp_alimenty.Controls.Add(this.label89);
            this.lbl_upr_staz_zak_all.Location = new System.Drawing.Point(10, 1338);
            this.lbl_upr_staz_zak_all.Name = "lbl_upr_staz_zak_all";
            this.tabp_alimenty.Controls.Add(this.lbl_upr_staz_zak_all);
            this.label88.Location = new System.Drawing.Point(10, 1364);
            this.label88.Name = "label88";
            this.tabp_alimenty.Controls.Add(this.label88);
            this.lbl_upr_staz_minus.Location = new System.Drawing.Point(10, 1390);
            this.lbl_upr_staz_minus.Name = "lbl_upr_staz_minus";
            this.tabp_alimenty.Controls.Add(this.lbl_upr_staz_minus);
            this.label87.Location = new System.Drawing.Point(10, 1416);
            this.label87.Name = "label87";
            this.tabp_alimenty.Controls.Add(this.label87);
            this.lbl_upr_staz_umowa.Location = new System.Drawing.Point(10, 1442);
            this.lbl_upr_staz_umowa.Name = "lbl_upr_staz_umowa";
            this.tabp_alimenty.Controls.Add(this.lbl_upr_staz_umowa);
            this.label86.Location = new System.Drawing.Point(10, 1468);
            this.label86.Name = "label86";
            this.tabp_alimenty.Controls.Add(this.label86);
            this.lbl_upr_staz_zak.Location = new System.Drawing.Point(10, 1494);
            this.lbl_upr_staz_zak.Name = "lbl_upr_staz_zak";
            this.tabp_alimenty.Controls.Add(this.lbl_upr_staz_zak);
            this.label85.Location = new System.Drawing.Point(10, 1520);
            this.label85.Name = "label85";
            this.tabp_alimenty.Controls.Add(this.label85);
            this.lbl_upr_staz_pop.Location = new System.Drawing.Point(10, 1546);
            this.lbl_upr_staz_pop.Name = "lbl_upr_staz_pop";
            this.tabp_alimenty.Controls.Add(this.lbl_upr_staz_pop);
            this.chb_upr_czy_staz.Location = new System.Drawing.Point(10, 1572);
            this.chb_upr_czy_staz.Name = "chb_upr_czy_staz";
            this.tabp_alimenty.Controls.Add(this.chb_upr_czy_staz);
            this.groupBox8.Location = new System.Drawing.Point(10, 1598);
            this.groupBox8.Name = "groupBox8";
            this.tabp_alimenty.Controls.Add(this.groupBox8);
            this.btn_info.Location = new System.Drawing.Point(10, 1828);
            this.btn_info.Name = "btn_info";
            this.tabp_alimenty.Controls.Add(this.btn_info);
            this.groupBox9.Location = new System.Drawing.Point(10, 6);
            this.groupBox9.Name = "groupBox9";
            this.tabp_ryczalty.Controls.Add(this.groupBox9);
            this.dtg_samochod.Location = new System.Drawing.Point(10, 236);
            this.dtg_samochod.Name = "dtg_samochod";
            this.tabp_ryczalty.Controls.Add(this.dtg_samochod);
            this.dtg_pracownikskl_dop.Location = new System.Drawing.Point(10, 6);
            this.dtg_pracownikskl_dop.Name = "dtg_pracownikskl_dop";
            this.tabp_skladniki_wyn.Controls.Add(this.dtg_pracownikskl_dop);
            this.lbl_pracownikskl_dop.Location = new System.Drawing.Point(10, 236);
            this.lbl_pracownikskl_dop.Name = "lbl_pracownikskl_dop";
            this.tabp_skladniki_wyn.Controls.Add(this.lbl_pracownikskl_dop);
            this.lbl_pracownikskl_pot.Location = new System.Drawing.Point(10, 262);
            this.lbl_pracownikskl_pot.Name = "lbl_pracownikskl_pot";
            this.tabp_skladniki_wyn.Controls.Add(this.lbl_pracownikskl_pot);
            this.dtg_pracownikskl_pot.Location = new System.Drawing.Point(10, 288);
            this.dtg_pracownikskl_pot.Name = "dtg_pracownikskl_pot";
            this.tabp_skladniki_wyn.Controls.Add(this.dtg_pracownikskl_pot);
            this.dtg_ucp_roz_dek_grp.Location = new System.Drawing.Point(10, 518);
            this.dtg_ucp_roz_dek_grp.Name = "dtg_ucp_roz_dek_grp";
            this.tabp_ucp.Controls.Add(this.dtg_ucp_roz_dek_grp);
            this.groupBox12.Location = new System.Drawing.Point(10, 748);
            this.groupBox12.Name = "groupBox12";
            this.tabp_skladniki_wyn.Controls.Add(this.groupBox12);
            this.dtg_zuszwr.Location = new System.Drawing.Point(10, 978);
            this.dtg_zuszwr.Name = "dtg_zuszwr";
            this.tabp_zus.Controls.Add(this.dtg_zuszwr);
            this.zua_filtr_umowa_ucp.Location = new System.Drawing.Point(10, 1208);
            this.zua_filtr_umowa_ucp.Name = "zua_filtr_umowa_ucp";
            this.tabp_skladniki_wyn.Controls.Add(this.zua_filtr_umowa_ucp);
            this.chb_pracownikskl_okres.Location = new System.Drawing.Point(10, 1234);
            this.chb_pracownikskl_okres.Name = "chb_pracownikskl_okres";
            this.tabp_skladniki_wyn.Controls.Add(this.chb_pracownikskl_okres);
            this.tabControl1.Size = new System.Drawing.Size(760, 420);
            this.tabControl1.Location = new System.Drawing.Point(10, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabp_place.Controls.Add(this.tabControl1);
            this.dtg_kon.Location = new System.Drawing.Point(10, 6);
            this.dtg_kon.Name = "dtg_kon";
            this.tabPage3.Controls.Add(this.dtg_kon);
            this.dtg_kal.Location = new System.Drawing.Point(10, 6);
            this.dtg_kal.Name = "dtg_kal";
            this.tabPage1.Controls.Add(this.dtg_kal);
            this.label94.Location = new System.Drawing.Point(10, 6);
            this.label94.Name = "label94";
            this.tabPage2.Controls.Add(this.label94);
            this.dtg_prcrcpokr.Location = new System.Drawing.Point(10, 32);
            this.dtg_prcrcpokr.Name = "dtg_prcrcpokr";
            this.tabPage2.Controls.Add(this.dtg_prcrcpokr);
            this.txt_godz_nadl_rok.Location = new System.Drawing.Point(10, 262);
            this.txt_godz_nadl_rok.Name = "txt_godz_nadl_rok";
            this.tabPage2.Controls.Add(this.txt_godz_nadl_rok);
            this.label82.Location = new System.Drawing.Point(10, 288);
            this.label82.Name = "label82";
            this.tabPage2.Controls.Add(this.label82);
            this.chb_plc_czy_rozl_godz_wyp_msc.Location = new System.Drawing.Point(10, 314);
            this.chb_plc_czy_rozl_godz_wyp_msc.Name = "chb_plc_czy_rozl_godz_wyp_msc";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_rozl_godz_wyp_msc);
            this.chb_plc_czy_rozl_godz.Location = new System.Drawing.Point(10, 340);
            this.chb_plc_czy_rozl_godz.Name = "chb_plc_czy_rozl_godz";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_rozl_godz);
            this.txt_il_msc_dop_zmn_url.Location = new System.Drawing.Point(10, 366);
            this.txt_il_msc_dop_zmn_url.Name = "txt_il_msc_dop_zmn_url";
            this.tabPage2.Controls.Add(this.txt_il_msc_dop_zmn_url);
            this.label93.Location = new System.Drawing.Point(10, 392);
            this.label93.Name = "label93";
            this.tabPage2.Controls.Add(this.label93);
            this.groupBox4.Location = new System.Drawing.Point(10, 418);
            this.groupBox4.Name = "groupBox4";
            this.tabPage2.Controls.Add(this.groupBox4);
            this.label91.Location = new System.Drawing.Point(10, 648);
            this.label91.Name = "label91";
            this.tabPage2.Controls.Add(this.label91);
            this.label92.Location = new System.Drawing.Point(10, 674);
            this.label92.Name = "label92";
            this.tabPage2.Controls.Add(this.label92);
            this.txt_plc_podemer_rok.Location = new System.Drawing.Point(10, 700);
            this.txt_plc_podemer_rok.Name = "txt_plc_podemer_rok";
            this.tabp_pod.Controls.Add(this.txt_plc_podemer_rok);
            this.txt_plc_podemer_kwota.Location = new System.Drawing.Point(10, 726);
            this.txt_plc_podemer_kwota.Name = "txt_plc_podemer_kwota";
            this.tabp_pod.Controls.Add(this.txt_plc_podemer_kwota);
            this.btn_plc_edit.Location = new System.Drawing.Point(10, 752);
            this.btn_plc_edit.Name = "btn_plc_edit";
            this.tabp_pod.Controls.Add(this.btn_plc_edit);
            this.dtp_skl_fgsp_brak.Location = new System.Drawing.Point(10, 778);
            this.dtp_skl_fgsp_brak.Name = "dtp_skl_fgsp_brak";
            this.tabPage2.Controls.Add(this.dtp_skl_fgsp_brak);
            this.chb_plc_czy_ulgap.Location = new System.Drawing.Point(10, 804);
            this.chb_plc_czy_ulgap.Name = "chb_plc_czy_ulgap";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_ulgap);
            this.txt_plc_koszt_typ.Location = new System.Drawing.Point(10, 830);
            this.txt_plc_koszt_typ.Name = "txt_plc_koszt_typ";
            this.tabp_pod.Controls.Add(this.txt_plc_koszt_typ);
            this.label65.Location = new System.Drawing.Point(10, 856);
            this.label65.Name = "label65";
            this.tabPage2.Controls.Add(this.label65);
            this.dtp_skl_fp_brak.Location = new System.Drawing.Point(10, 882);
            this.dtp_skl_fp_brak.Name = "dtp_skl_fp_brak";
            this.tabPage2.Controls.Add(this.dtp_skl_fp_brak);
            this.chb_plc_czy_rozlicz.Location = new System.Drawing.Point(10, 908);
            this.chb_plc_czy_rozlicz.Name = "chb_plc_czy_rozlicz";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_rozlicz);
            this.label61.Location = new System.Drawing.Point(10, 934);
            this.label61.Name = "label61";
            this.tabPage2.Controls.Add(this.label61);
            this.txt_plc_kwolfsc.Location = new System.Drawing.Point(10, 960);
            this.txt_plc_kwolfsc.Name = "txt_plc_kwolfsc";
            this.tabp_pod.Controls.Add(this.txt_plc_kwolfsc);
            this.chb_plc_skl_fgsp_brak.Location = new System.Drawing.Point(10, 986);
            this.chb_plc_skl_fgsp_brak.Name = "chb_plc_skl_fgsp_brak";
            this.tabp_pod.Controls.Add(this.chb_plc_skl_fgsp_brak);
            this.label66.Location = new System.Drawing.Point(10, 1012);
            this.label66.Name = "label66";
            this.tabPage2.Controls.Add(this.label66);
            this.txt_plc_podprc.Location = new System.Drawing.Point(10, 1038);
            this.txt_plc_podprc.Name = "txt_plc_podprc";
            this.tabp_pod.Controls.Add(this.txt_plc_podprc);
            this.chb_plc_skl_fp_brak.Location = new System.Drawing.Point(10, 1064);
            this.chb_plc_skl_fp_brak.Name = "chb_plc_skl_fp_brak";
            this.tabp_pod.Controls.Add(this.chb_plc_skl_fp_brak);
            this.txt_plc_kwolzap.Location = new System.Drawing.Point(10, 1090);
            this.txt_plc_kwolzap.Name = "txt_plc_kwolzap";
            this.tabp_pod.Controls.Add(this.txt_plc_kwolzap);
            this.chb_plc_czy_obniz_podatek.Location = new System.Drawing.Point(10, 1116);
            this.chb_plc_czy_obniz_podatek.Name = "chb_plc_czy_obniz_podatek";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_obniz_podatek);
            this.chb_plc_czy_podprc.Location = new System.Drawing.Point(10, 1142);
            this.chb_plc_czy_podprc.Name = "chb_plc_czy_podprc";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_podprc);
            this.chb_plc_czy_skl_fp_minwyn.Location = new System.Drawing.Point(10, 1168);
            this.chb_plc_czy_skl_fp_minwyn.Name = "chb_plc_czy_skl_fp_minwyn";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_skl_fp_minwyn);
            this.chb_pracownikkon_okres.Location = new System.Drawing.Point(10, 1194);
            this.chb_pracownikkon_okres.Name = "chb_pracownikkon_okres";
            this.tabPage2.Controls.Add(this.chb_pracownikkon_okres);
            this.lbl_rozliczenia_okres_wyp.Location = new System.Drawing.Point(10, 1220);
            this.lbl_rozliczenia_okres_wyp.Name = "lbl_rozliczenia_okres_wyp";
            this.tabPage2.Controls.Add(this.lbl_rozliczenia_okres_wyp);
            this.label95.Location = new System.Drawing.Point(10, 1246);
            this.label95.Name = "label95";
            this.tabPage2.Controls.Add(this.label95);
            this.chb_rozliczenia_okres.Location = new System.Drawing.Point(10, 1272);
            this.chb_rozliczenia_okres.Name = "chb_rozliczenia_okres";
            this.tabPage2.Controls.Add(this.chb_rozliczenia_okres);
            this.chb_ucp_okres.Location = new System.Drawing.Point(10, 1298);
            this.chb_ucp_okres.Name = "chb_ucp_okres";
            this.tabPage2.Controls.Add(this.chb_ucp_okres);
            this.dtg_hiszatr.Location = new System.Drawing.Point(10, 6);
            this.dtg_hiszatr.Name = "dtg_hiszatr";
            this.tabp_hip.Controls.Add(this.dtg_hiszatr);
            this.dtg_pozyczka_ope.Location = new System.Drawing.Point(10, 236);
            this.dtg_pozyczka_ope.Name = "dtg_pozyczka_ope";
            this.tabp_pozyczki.Controls.Add(this.dtg_pozyczka_ope);
            this.dtg_pozyczka.Location = new System.Drawing.Point(10, 466);
            this.dtg_pozyczka.Name = "dtg_pozyczka";
            this.tabp_pozyczki.Controls.Add(this.dtg_pozyczka);
            this.groupBox11.Location = new System.Drawing.Point(10, 696);
            this.groupBox11.Name = "groupBox11";
            this.tabp_hip.Controls.Add(this.groupBox11);
            this.groupBox10.Location = new System.Drawing.Point(10, 926);
            this.groupBox10.Name = "groupBox10";
            this.tabp_hip.Controls.Add(this.groupBox10);
            this.chb_badania_all.Location = new System.Drawing.Point(10, 1156);
            this.chb_badania_all.Name = "chb_badania_all";
            this.tabp_hip.Controls.Add(this.chb_badania_all);
            this.chb_uprawnienia_all.Location = new System.Drawing.Point(10, 1182);
            this.chb_uprawnienia_all.Name = "chb_uprawnienia_all";
            this.tabp_hip.Controls.Add(this.chb_uprawnienia_all);
            this.chb_szkolenia_all.Location = new System.Drawing.Point(10, 1208);
            this.chb_szkolenia_all.Name = "chb_szkolenia_all";
            this.tabp_hip.Controls.Add(this.chb_szkolenia_all);
            this.btn_pracownik_wyk_edit.Location = new System.Drawing.Point(10, 1234);
            this.btn_pracownik_wyk_edit.Name = "btn_pracownik_wyk_edit";
            this.tabp_hip.Controls.Add(this.btn_pracownik_wyk_edit);
            this.grb_pracownik_wyk.Location = new System.Drawing.Point(10, 1260);
            this.grb_pracownik_wyk.Name = "grb_pracownik_wyk";
            this.tabp_hip.Controls.Add(this.grb_pracownik_wyk);
            this.txt_wyksztalcenie_zawod.Location = new System.Drawing.Point(10, 1490);
            this.txt_wyksztalcenie_zawod.Name = "txt_wyksztalcenie_zawod";
            this.tabp_hip.Controls.Add(this.txt_wyksztalcenie_zawod);
            this.txt_wyksztalcenie_rok.Location = new System.Drawing.Point(10, 1516);
            this.txt_wyksztalcenie_rok.Name = "txt_wyksztalcenie_rok";
            this.tabp_hip.Controls.Add(this.txt_wyksztalcenie_rok);
            this.txt_wyksztalcenie_szkola.Location = new System.Drawing.Point(10, 1542);
            this.txt_wyksztalcenie_szkola.Name = "txt_wyksztalcenie_szkola";
            this.tabp_hip.Controls.Add(this.txt_wyksztalcenie_szkola);
            this.cmb_wyksztalcenie_kod.Location = new System.Drawing.Point(10, 1568);
            this.cmb_wyksztalcenie_kod.Name = "cmb_wyksztalcenie_kod";
            this.tabp_hip.Controls.Add(this.cmb_wyksztalcenie_kod);
            this.label52.Location = new System.Drawing.Point(10, 1594);
            this.label52.Name = "label52";
            this.tabp_hip.Controls.Add(this.label52);
            this.label99.Location = new System.Drawing.Point(10, 1620);
            this.label99.Name = "label99";
            this.tabp_hip.Controls.Add(this.label99);
            this.label98.Location = new System.Drawing.Point(10, 1646);
            this.label98.Name = "label98";
            this.tabp_hip.Controls.Add(this.label98);
            this.label97.Location = new System.Drawing.Point(10, 1672);
            this.label97.Name = "label97";
            this.tabp_hip.Controls.Add(this.label97);
            this.label96.Location = new System.Drawing.Point(10, 1698);
            this.label96.Name = "label96";
            this.tabp_hip.Controls.Add(this.label96);
            this.dtg_lista_filtr.Location = new System.Drawing.Point(10, 1724);
            this.dtg_lista_filtr.Name = "dtg_lista_filtr";
            this.Controls.Add(this.dtg_lista_filtr);
            this.grid_filtr_plik_nota.Location = new System.Drawing.Point(10, 1750);
            this.grid_filtr_plik_nota.Name = "grid_filtr_plik_nota";
            this.Controls.Add(this.grid_filtr_plik_nota);
            this.grid_filtr_czy_zwolniony.Location = new System.Drawing.Point(10, 1776);
            this.grid_filtr_czy_zwolniony.Name = "grid_filtr_czy_zwolniony";
            this.Controls.Add(this.grid_filtr_czy_zwolniony);
            this.dtg_zgoda.Location = new System.Drawing.Point(10, 6);
            this.dtg_zgoda.Name = "dtg_zgoda";
            this.tabp_rodo.Controls.Add(this.dtg_zgoda);
            this.lbl_wyksztalcenie_zawod_kod_nazwa.Location = new System.Drawing.Point(10, 236);
            this.lbl_wyksztalcenie_zawod_kod_nazwa.Name = "lbl_wyksztalcenie_zawod_kod_nazwa";
            this.tabp_rodo.Controls.Add(this.lbl_wyksztalcenie_zawod_kod_nazwa);
            this.cmb_wyksztalcenie_zawod_kod.Location = new System.Drawing.Point(10, 262);
            this.cmb_wyksztalcenie_zawod_kod.Name = "cmb_wyksztalcenie_zawod_kod";
            this.tabp_rodo.Controls.Add(this.cmb_wyksztalcenie_zawod_kod);
            this.btn_urlop_dodaj.Location = new System.Drawing.Point(10, 288);
            this.btn_urlop_dodaj.Name = "btn_urlop_dodaj";
            this.tabp_urlop.Controls.Add(this.btn_urlop_dodaj);
            this.w_czy_naliczaj.Location = new System.Drawing.Point(10, 314);
            this.w_czy_naliczaj.Name = "w_czy_naliczaj";
            this.tab_urlop_w.Controls.Add(this.w_czy_naliczaj);
            this.label100.Location = new System.Drawing.Point(10, 340);
            this.label100.Name = "label100";
            this.tabp_rodo.Controls.Add(this.label100);
            this.num_wyksztalcenie_uw_lata.Location = new System.Drawing.Point(10, 366);
            this.num_wyksztalcenie_uw_lata.Name = "num_wyksztalcenie_uw_lata";
            this.tabp_rodo.Controls.Add(this.num_wyksztalcenie_uw_lata);
            this.label102.Location = new System.Drawing.Point(10, 392);
            this.label102.Name = "label102";
            this.tabp_rodo.Controls.Add(this.label102);
            this.label101.Location = new System.Drawing.Point(10, 418);
            this.label101.Name = "label101";
            this.tabp_rodo.Controls.Add(this.label101);
            this.txt_plc_kwolfscw.Location = new System.Drawing.Point(10, 444);
            this.txt_plc_kwolfscw.Name = "txt_plc_kwolfscw";
            this.tabp_pod.Controls.Add(this.txt_plc_kwolfscw);
            this.txt_plc_kwolzapw.Location = new System.Drawing.Point(10, 470);
            this.txt_plc_kwolzapw.Name = "txt_plc_kwolzapw";
            this.tabp_pod.Controls.Add(this.txt_plc_kwolzapw);
            this.dtg_hiszatr_poz_bezp.Location = new System.Drawing.Point(10, 496);
            this.dtg_hiszatr_poz_bezp.Name = "dtg_hiszatr_poz_bezp";
            this.tabp_hip.Controls.Add(this.dtg_hiszatr_poz_bezp);
            this.dtg_hiszatr_poz_wych.Location = new System.Drawing.Point(10, 726);
            this.dtg_hiszatr_poz_wych.Name = "dtg_hiszatr_poz_wych";
            this.tabp_hip.Controls.Add(this.dtg_hiszatr_poz_wych);
            this.lbl_update_staz_hist_info.Location = new System.Drawing.Point(10, 956);
            this.lbl_update_staz_hist_info.Name = "lbl_update_staz_hist_info";
            this.tabp_rodo.Controls.Add(this.lbl_update_staz_hist_info);
            this.chb_czy_update_staz_hist.Location = new System.Drawing.Point(10, 982);
            this.chb_czy_update_staz_hist.Name = "chb_czy_update_staz_hist";
            this.tabp_rodo.Controls.Add(this.chb_czy_update_staz_hist);
            this.groupBox13.Location = new System.Drawing.Point(10, 6);
            this.groupBox13.Name = "groupBox13";
            this.tabp_ppk.Controls.Add(this.groupBox13);
            this.txt_ppk_nr_konta.Location = new System.Drawing.Point(10, 236);
            this.txt_ppk_nr_konta.Name = "txt_ppk_nr_konta";
            this.tabp_ppk.Controls.Add(this.txt_ppk_nr_konta);
            this.label103.Location = new System.Drawing.Point(10, 262);
            this.label103.Name = "label103";
            this.tabp_ppk.Controls.Add(this.label103);
            this.groupBox14.Location = new System.Drawing.Point(10, 288);
            this.groupBox14.Name = "groupBox14";
            this.tabp_ppk.Controls.Add(this.groupBox14);
            this.label104.Location = new System.Drawing.Point(10, 518);
            this.label104.Name = "label104";
            this.tabp_ppk.Controls.Add(this.label104);
            this.label105.Location = new System.Drawing.Point(10, 544);
            this.label105.Name = "label105";
            this.tabp_ppk.Controls.Add(this.label105);
            this.label108.Location = new System.Drawing.Point(10, 570);
            this.label108.Name = "label108";
            this.tabp_ppk.Controls.Add(this.label108);
            this.txt_ppk_opis.Location = new System.Drawing.Point(10, 596);
            this.txt_ppk_opis.Name = "txt_ppk_opis";
            this.tabp_ppk.Controls.Add(this.txt_ppk_opis);
            this.label109.Location = new System.Drawing.Point(10, 622);
            this.label109.Name = "label109";
            this.tabp_ppk.Controls.Add(this.label109);
            this.label110.Location = new System.Drawing.Point(10, 648);
            this.label110.Name = "label110";
            this.tabp_ppk.Controls.Add(this.label110);
            this.label111.Location = new System.Drawing.Point(10, 674);
            this.label111.Name = "label111";
            this.tabp_ppk.Controls.Add(this.label111);
            this.btn_ppk_edit.Location = new System.Drawing.Point(10, 700);
            this.btn_ppk_edit.Name = "btn_ppk_edit";
            this.tabp_ppk.Controls.Add(this.btn_ppk_edit);
            this.groupBox15.Location = new System.Drawing.Point(10, 726);
            this.groupBox15.Name = "groupBox15";
            this.tabp_ppk.Controls.Add(this.groupBox15);
            this.label106.Location = new System.Drawing.Point(10, 956);
            this.label106.Name = "label106";
            this.tabp_ppk.Controls.Add(this.label106);
            this.label107.Location = new System.Drawing.Point(10, 982);
            this.label107.Name = "label107";
            this.tabp_ppk.Controls.Add(this.label107);
            this.label112.Location = new System.Drawing.Point(10, 1008);
            this.label112.Name = "label112";
            this.tabp_ppk.Controls.Add(this.label112);
            this.label113.Location = new System.Drawing.Point(10, 1034);
            this.label113.Name = "label113";
            this.tabp_ppk.Controls.Add(this.label113);
            this.label115.Location = new System.Drawing.Point(10, 1060);
            this.label115.Name = "label115";
            this.tabp_ppk.Controls.Add(this.label115);
            this.label114.Location = new System.Drawing.Point(10, 1086);
            this.label114.Name = "label114";
            this.tabp_ppk.Controls.Add(this.label114);
            this.btn_ppk_print.Location = new System.Drawing.Point(10, 1112);
            this.btn_ppk_print.Name = "btn_ppk_print";
            this.tabp_ppk.Controls.Add(this.btn_ppk_print);
            this.txt_skldodprc.Location = new System.Drawing.Point(10, 1138);
            this.txt_skldodprc.Name = "txt_skldodprc";
            this.tabp_ppk.Controls.Add(this.txt_skldodprc);
            this.txt_sklpodprc.Location = new System.Drawing.Point(10, 1164);
            this.txt_sklpodprc.Name = "txt_sklpodprc";
            this.tabp_ppk.Controls.Add(this.txt_sklpodprc);
            this.txt_sklpodzak.Location = new System.Drawing.Point(10, 1190);
            this.txt_sklpodzak.Name = "txt_sklpodzak";
            this.tabp_ppk.Controls.Add(this.txt_sklpodzak);
            this.txt_skldodzak.Location = new System.Drawing.Point(10, 1216);
            this.txt_skldodzak.Name = "txt_skldodzak";
            this.tabp_ppk.Controls.Add(this.txt_skldodzak);
            this.txt_data_od.Location = new System.Drawing.Point(10, 1242);
            this.txt_data_od.Name = "txt_data_od";
            this.tabp_ppk.Controls.Add(this.txt_data_od);
            this.txt_data_do.Location = new System.Drawing.Point(10, 1268);
            this.txt_data_do.Name = "txt_data_do";
            this.tabp_ppk.Controls.Add(this.txt_data_do);
            this.txt_tfi.Location = new System.Drawing.Point(10, 1294);
            this.txt_tfi.Name = "txt_tfi";
            this.tabp_ppk.Controls.Add(this.txt_tfi);
            this.btn_ppk_del.Location = new System.Drawing.Point(10, 1320);
            this.btn_ppk_del.Name = "btn_ppk_del";
            this.tabp_ppk.Controls.Add(this.btn_ppk_del);
            this.txt_identyfikator.Location = new System.Drawing.Point(10, 1346);
            this.txt_identyfikator.Name = "txt_identyfikator";
            this.tabp_ppk.Controls.Add(this.txt_identyfikator);
            this.label118.Location = new System.Drawing.Point(10, 1372);
            this.label118.Name = "label118";
            this.tabp_ppk.Controls.Add(this.label118);
            this.label119.Location = new System.Drawing.Point(10, 1398);
            this.label119.Name = "label119";
            this.tabp_ppk.Controls.Add(this.label119);
            this.txt_dokument_typ.Location = new System.Drawing.Point(10, 1424);
            this.txt_dokument_typ.Name = "txt_dokument_typ";
            this.tabp_ppk.Controls.Add(this.txt_dokument_typ);
            this.chb_czy_dataur.Location = new System.Drawing.Point(10, 1450);
            this.chb_czy_dataur.Name = "chb_czy_dataur";
            this.tabp_ppk.Controls.Add(this.chb_czy_dataur);
            this.chb_czy_plec.Location = new System.Drawing.Point(10, 1476);
            this.chb_czy_plec.Name = "chb_czy_plec";
            this.tabp_ppk.Controls.Add(this.chb_czy_plec);
            this.groupBox16.Location = new System.Drawing.Point(10, 1502);
            this.groupBox16.Name = "groupBox16";
            this.tabp_ppk.Controls.Add(this.groupBox16);
            this.label116.Location = new System.Drawing.Point(10, 1732);
            this.label116.Name = "label116";
            this.tabp_ppk.Controls.Add(this.label116);
            this.label117.Location = new System.Drawing.Point(10, 1758);
            this.label117.Name = "label117";
            this.tabp_ppk.Controls.Add(this.label117);
            this.txt_plc_pitzero_rok.Location = new System.Drawing.Point(10, 1784);
            this.txt_plc_pitzero_rok.Name = "txt_plc_pitzero_rok";
            this.tabp_pod.Controls.Add(this.txt_plc_pitzero_rok);
            this.txt_plc_pitzero_przychod.Location = new System.Drawing.Point(10, 1810);
            this.txt_plc_pitzero_przychod.Name = "txt_plc_pitzero_przychod";
            this.tabp_pod.Controls.Add(this.txt_plc_pitzero_przychod);
            this.groupBox17.Location = new System.Drawing.Point(10, 1836);
            this.groupBox17.Name = "groupBox17";
            this.tabp_ppk.Controls.Add(this.groupBox17);
            this.dtp_plc_pitzero_data.Location = new System.Drawing.Point(10, 2066);
            this.dtp_plc_pitzero_data.Name = "dtp_plc_pitzero_data";
            this.tabp_ppk.Controls.Add(this.dtp_plc_pitzero_data);
            this.label120.Location = new System.Drawing.Point(10, 2092);
            this.label120.Name = "label120";
            this.tabp_ppk.Controls.Add(this.label120);
            this.chb_plc_czy_pitzero_nie.Location = new System.Drawing.Point(10, 2118);
            this.chb_plc_czy_pitzero_nie.Name = "chb_plc_czy_pitzero_nie";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_pitzero_nie);
            this.txt_plc_termin_wyplaty_opis.Location = new System.Drawing.Point(10, 2144);
            this.txt_plc_termin_wyplaty_opis.Name = "txt_plc_termin_wyplaty_opis";
            this.tabp_pod.Controls.Add(this.txt_plc_termin_wyplaty_opis);
            this.label121.Location = new System.Drawing.Point(10, 2170);
            this.label121.Name = "label121";
            this.tabp_ppk.Controls.Add(this.label121);
            this.groupBox18.Location = new System.Drawing.Point(10, 2196);
            this.groupBox18.Name = "groupBox18";
            this.tabp_ppk.Controls.Add(this.groupBox18);
            this.filtr_cmb_lista_osob.Location = new System.Drawing.Point(720, 6);
            this.filtr_cmb_lista_osob.Name = "filtr_cmb_lista_osob";
            this.Controls.Add(this.filtr_cmb_lista_osob);
            this.label122.Location = new System.Drawing.Point(10, 2452);
            this.label122.Name = "label122";
            this.tabp_ppk.Controls.Add(this.label122);
            this.dtg_npn.Location = new System.Drawing.Point(10, 6);
            this.dtg_npn.Name = "dtg_npn";
            this.tabp_npn.Controls.Add(this.dtg_npn);
            this.txt_plc_nomkod.Location = new System.Drawing.Point(10, 236);
            this.txt_plc_nomkod.Name = "txt_plc_nomkod";
            this.tabp_pod.Controls.Add(this.txt_plc_nomkod);
            this.label123.Location = new System.Drawing.Point(10, 262);
            this.label123.Name = "label123";
            this.tabp_npn.Controls.Add(this.label123);
            this.dtg_npnsch.Location = new System.Drawing.Point(10, 288);
            this.dtg_npnsch.Name = "dtg_npnsch";
            this.tabp_npn.Controls.Add(this.dtg_npnsch);
            this.lbl_npnsch_opis.Location = new System.Drawing.Point(10, 518);
            this.lbl_npnsch_opis.Name = "lbl_npnsch_opis";
            this.tabp_npn.Controls.Add(this.lbl_npnsch_opis);
            this.lbl_npn_opis.Location = new System.Drawing.Point(10, 544);
            this.lbl_npn_opis.Name = "lbl_npn_opis";
            this.tabp_npn.Controls.Add(this.lbl_npn_opis);
            this.dtg_kat.Location = new System.Drawing.Point(10, 570);
            this.dtg_kat.Name = "dtg_kat";
            this.tabp_upr.Controls.Add(this.dtg_kat);
            this.filtr_czy_pracownik.Location = new System.Drawing.Point(720, 33);
            this.filtr_czy_pracownik.Name = "filtr_czy_pracownik";
            this.Controls.Add(this.filtr_czy_pracownik);
            this.lbl_rozliczenia_data_wdr.Location = new System.Drawing.Point(10, 826);
            this.lbl_rozliczenia_data_wdr.Name = "lbl_rozliczenia_data_wdr";
            this.tabp_npn.Controls.Add(this.lbl_rozliczenia_data_wdr);
            this.label125.Location = new System.Drawing.Point(10, 852);
            this.label125.Name = "label125";
            this.tabp_npn.Controls.Add(this.label125);
            this.txt_email.Location = new System.Drawing.Point(10, 878);
            this.txt_email.Name = "txt_email";
            this.tabp_npn.Controls.Add(this.txt_email);
            this.label126.Location = new System.Drawing.Point(10, 904);
            this.label126.Name = "label126";
            this.tabp_npn.Controls.Add(this.label126);
            this.txt_tytnauk.Location = new System.Drawing.Point(10, 930);
            this.txt_tytnauk.Name = "txt_tytnauk";
            this.tabp_npn.Controls.Add(this.txt_tytnauk);
            this.label124.Location = new System.Drawing.Point(10, 956);
            this.label124.Name = "label124";
            this.tabp_npn.Controls.Add(this.label124);
            this.w_ekwiwalent.Location = new System.Drawing.Point(10, 982);
            this.w_ekwiwalent.Name = "w_ekwiwalent";
            this.tab_urlop_w.Controls.Add(this.w_ekwiwalent);
            this.lbl_urlop_ekwiwalent.Location = new System.Drawing.Point(10, 1008);
            this.lbl_urlop_ekwiwalent.Name = "lbl_urlop_ekwiwalent";
            this.tabp_npn.Controls.Add(this.lbl_urlop_ekwiwalent);
            this.dtg_podzwl.Location = new System.Drawing.Point(10, 6);
            this.dtg_podzwl.Name = "dtg_podzwl";
            this.tabp_pod.Controls.Add(this.dtg_podzwl);
            this.btn_plc_pod_edit.Location = new System.Drawing.Point(10, 236);
            this.btn_plc_pod_edit.Name = "btn_plc_pod_edit";
            this.tabp_pod.Controls.Add(this.btn_plc_pod_edit);
            this.chb_podzwl_okres.Location = new System.Drawing.Point(10, 262);
            this.chb_podzwl_okres.Name = "chb_podzwl_okres";
            this.tabp_pod.Controls.Add(this.chb_podzwl_okres);
            this.groupBox5.Location = new System.Drawing.Point(10, 288);
            this.groupBox5.Name = "groupBox5";
            this.tabp_pod.Controls.Add(this.groupBox5);
            this.lbl_podzwl_opis.Location = new System.Drawing.Point(10, 518);
            this.lbl_podzwl_opis.Name = "lbl_podzwl_opis";
            this.tabp_pod.Controls.Add(this.lbl_podzwl_opis);
            this.chb_plc_czy_ulga_kls_nie.Location = new System.Drawing.Point(10, 544);
            this.chb_plc_czy_ulga_kls_nie.Name = "chb_plc_czy_ulga_kls_nie";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_ulga_kls_nie);
            this.chb_plc_czy_podatek_ucp_nie.Location = new System.Drawing.Point(10, 570);
            this.chb_plc_czy_podatek_ucp_nie.Name = "chb_plc_czy_podatek_ucp_nie";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_podatek_ucp_nie);
            this.chb_plc_czy_przes_zal_nie.Location = new System.Drawing.Point(10, 596);
            this.chb_plc_czy_przes_zal_nie.Name = "chb_plc_czy_przes_zal_nie";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_przes_zal_nie);
            this.chb_plc_czy_koszty_rada.Location = new System.Drawing.Point(10, 622);
            this.chb_plc_czy_koszty_rada.Name = "chb_plc_czy_koszty_rada";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_koszty_rada);
            this.chb_plc_czy_koszty_zarzad.Location = new System.Drawing.Point(10, 648);
            this.chb_plc_czy_koszty_zarzad.Name = "chb_plc_czy_koszty_zarzad";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_koszty_zarzad);
            this.w_czy_ponad_info.Location = new System.Drawing.Point(10, 674);
            this.w_czy_ponad_info.Name = "w_czy_ponad_info";
            this.tab_urlop_w.Controls.Add(this.w_czy_ponad_info);
            this.cmb_plc_ulga.Location = new System.Drawing.Point(10, 700);
            this.cmb_plc_ulga.Name = "cmb_plc_ulga";
            this.tabp_pod.Controls.Add(this.cmb_plc_ulga);
            this.atr_dane.Location = new System.Drawing.Point(10, 6);
            this.atr_dane.Name = "atr_dane";
            this.tabp_atrybuty.Controls.Add(this.atr_dane);
            this.txt_plc_zus_infoprzekrocz.Location = new System.Drawing.Point(10, 32);
            this.txt_plc_zus_infoprzekrocz.Name = "txt_plc_zus_infoprzekrocz";
            this.tabp_pod.Controls.Add(this.txt_plc_zus_infoprzekrocz);
            this.label127.Location = new System.Drawing.Point(10, 58);
            this.label127.Name = "label127";
            this.tabp_atrybuty.Controls.Add(this.label127);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 84);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tabp_atrybuty.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(10, 314);
            this.panel1.Name = "panel1";
            this.tabp_atrybuty.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(10, 544);
            this.panel2.Name = "panel2";
            this.tabp_atrybuty.Controls.Add(this.panel2);
            this.chb_plc_czy_ulga_ucp_nie.Location = new System.Drawing.Point(10, 774);
            this.chb_plc_czy_ulga_ucp_nie.Name = "chb_plc_czy_ulga_ucp_nie";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_ulga_ucp_nie);
            this.chb_plc_czy_ulga_podwojna.Location = new System.Drawing.Point(10, 800);
            this.chb_plc_czy_ulga_podwojna.Name = "chb_plc_czy_ulga_podwojna";
            this.tabp_pod.Controls.Add(this.chb_plc_czy_ulga_podwojna);
            this.groupBox6.Location = new System.Drawing.Point(10, 826);
            this.groupBox6.Name = "groupBox6";
            this.tabp_atrybuty.Controls.Add(this.groupBox6);
            this.label128.Location = new System.Drawing.Point(10, 1056);
            this.label128.Name = "label128";
            this.tabp_atrybuty.Controls.Add(this.label128);
            this.label129.Location = new System.Drawing.Point(10, 1082);
            this.label129.Name = "label129";
            this.tabp_atrybuty.Controls.Add(this.label129);
            this.txt_plc_zus_chor_zak_rok.Location = new System.Drawing.Point(10, 1108);
            this.txt_plc_zus_chor_zak_rok.Name = "txt_plc_zus_chor_zak_rok";
            this.tabp_pod.Controls.Add(this.txt_plc_zus_chor_zak_rok);
            this.txt_plc_zus_chor_zak_dni.Location = new System.Drawing.Point(10, 1134);
            this.txt_plc_zus_chor_zak_dni.Name = "txt_plc_zus_chor_zak_dni";
            this.tabp_pod.Controls.Add(this.txt_plc_zus_chor_zak_dni);
            this.btn_ppk_edit.Click += this.btn_ppk_edit_Click;
            this.btn_ppk_del.Click += this.btn_ppk_del_Click;
            this.btn_ppk_print.Click += this.btn_ppk_print_Click;
            this.dtg_rodzina.SelectionChanged += this.dtg_rodzina_SelectionChanged;
            this.dtg_rodzina.MouseClick += this.dtg_rodzina_MouseClick;
            this.dtg_rodzina.CellDoubleClick += this.dtg_rodzina_CellDoubleClick;
            this.dtg_rodzina.Enter += this.dtg_rodzina_Enter;
            this.dtg_rodzina.MouseDoubleClick += this.dtg_rodzina_MouseDoubleClick;
            this.chb_pracownikkon_okres.CheckedChanged += this.chb_pracownikkon_okres_CheckedChanged;
            this.dtg_kon.SelectionChanged += this.dtg_kon_SelectionChanged;
            this.dtg_kon.RowPrePaint += this.dtg_kon_RowPrePaint;
            this.dtg_kon.MouseClick += this.dtg_kon_MouseClick;
            this.dtg_kon.MouseDoubleClick += this.dtg_kon_MouseDoubleClick;
            this.dtg_kal.SelectionChanged += this.dtg_kal_SelectionChanged;
            this.dtg_kal.RowPrePaint += this.dtg_kal_RowPrePaint;
            this.dtg_kal.MouseClick += this.dtg_kal_MouseClick;
            this.chb_podzwl_okres.CheckedChanged += this.chb_podzwl_okres_CheckedChanged;
            this.dtg_podzwl.SelectionChanged += this.dtg_podzwl_SelectionChanged;
            this.dtg_podzwl.RowPrePaint += this.dtg_podzwl_RowPrePaint;
            this.dtg_podzwl.MouseClick += this.dtg_podzwl_MouseClick;
            this.dtg_podzwl.MouseDoubleClick += this.dtg_podzwl_MouseDoubleClick;
            this.dtg_prcrcpokr.SelectionChanged += this.dtg_prcrcpokr_SelectionChanged;
            this.dtg_prcrcpokr.RowPrePaint += this.dtg_prcrcpokr_RowPrePaint;
            this.dtg_prcrcpokr.MouseClick += this.dtg_prcrcpokr_MouseClick;
            this.dtg_pracownikskl.SelectionChanged += this.dtg_pracownikskl_SelectionChanged;
            this.dtg_pracownikskl.Enter += this.dtg_pracownikskl_Enter;
            this.dtg_pracownikskl.MouseClick += this.dtg_pracownikskl_MouseClick;
            this.dtg_pracownikskl.MouseDoubleClick += this.dtg_pracownikskl_MouseDoubleClick;
            this.dtg_pracownikskl_dop.SelectionChanged += this.dtg_pracownikskl_dop_SelectionChanged;
            this.dtg_pracownikskl_dop.Enter += this.dtg_pracownikskl_dop_Enter;
            this.dtg_pracownikskl_dop.MouseClick += this.dtg_pracownikskl_dop_MouseClick;
            this.dtg_pracownikskl_dop.MouseDoubleClick += this.dtg_pracownikskl_dop_MouseDoubleClick;
            this.dtg_pracownikskl_pot.SelectionChanged += this.dtg_pracownikskl_pot_SelectionChanged;
            this.dtg_pracownikskl_pot.Enter += this.dtg_pracownikskl_pot_Enter;
            this.dtg_pracownikskl_pot.MouseClick += this.dtg_pracownikskl_pot_MouseClick;
            this.dtg_pracownikskl_pot.MouseDoubleClick += this.dtg_pracownikskl_pot_MouseDoubleClick;
            this.chb_pracownikskl_okres.CheckedChanged += this.chb_pracownikskl_okres_CheckedChanged;
            this.dtg_urlop_salda.SelectionChanged += this.dtg_urlop_salda_SelectionChanged;
            this.dtg_urlop_rok.SelectionChanged += this.dtg_urlop_rok_SelectionChanged;
            this.tabp_urlop.Paint += this.tabp_urlop_Paint;
            this.btn_urlop_dodaj.Click += this.btn_urlop_dodaj_Click;
            this.btn_urlop_edit.Click += this.btn_urlop_edit_Click;
            this.tabc_urlop.SelectedIndexChanged += this.tabc_urlop_SelectedIndexChanged;
            this.dtg_urlop_salda.CellFormatting += this.dtg_urlop_salda_CellFormatting;
            this.dtg_urlop_salda.MouseClick += this.dtg_urlop_salda_MouseClick;
            this.dtg_urlop_salda.MouseDoubleClick += this.dtg_urlop_salda_MouseDoubleClick;
            this.kzp_btn_edit.Click += this.kzp_btn_edit_Click;
            this.dtg_kzp.SelectionChanged += this.dtg_kzp_SelectionChanged;
            this.dtg_kzp.RowPrePaint += this.dtg_kzp_RowPrePaint;
            this.dtg_kzp.MouseClick += this.dtg_kzp_MouseClick;
            this.dtg_kzp.MouseDoubleClick += this.dtg_kzp_MouseDoubleClick;
            this.dtg_kzp_ope.RowPrePaint += this.dtg_kzp_ope_RowPrePaint;
            this.dtg_kzp_ope.MouseClick += this.dtg_kzp_ope_MouseClick;
            this.dtg_kzp_ope.MouseDoubleClick += this.dtg_kzp_ope_MouseDoubleClick;
            this.dtg_pozyczka.SelectionChanged += this.dtg_pozyczka_SelectionChanged;
            this.dtg_pozyczka.RowPrePaint += this.dtg_pozyczka_RowPrePaint;
            this.dtg_pozyczka.MouseClick += this.dtg_pozyczka_MouseClick;
            this.dtg_pozyczka.MouseDoubleClick += this.dtg_pozyczka_MouseDoubleClick;
            this.dtg_pozyczka_ope.RowPrePaint += this.dtg_pozyczka_ope_RowPrePaint;
            this.dtg_pozyczka_ope.MouseClick += this.dtg_pozyczka_ope_MouseClick;
            this.dtg_pozyczka_ope.MouseDoubleClick += this.dtg_pozyczka_ope_MouseDoubleClick;
            this.chb_badania_all.CheckedChanged += this.chb_badania_all_CheckedChanged;
            this.dtg_badania.SelectionChanged += this.dtg_badania_SelectionChanged;
            this.dtg_badania.RowPrePaint += this.dtg_badania_RowPrePaint;
            this.dtg_badania.MouseClick += this.dtg_badania_MouseClick;
            this.dtg_badania.MouseDoubleClick += this.dtg_badania_MouseDoubleClick;
            this.chb_szkolenia_all.CheckedChanged += this.chb_szkolenia_all_CheckedChanged;
            this.dtg_szkolenia.SelectionChanged += this.dtg_szkolenia_SelectionChanged;
            this.dtg_szkolenia.RowPrePaint += this.dtg_szkolenia_RowPrePaint;
            this.dtg_szkolenia.MouseClick += this.dtg_szkolenia_MouseClick;
            this.dtg_szkolenia.MouseDoubleClick += this.dtg_szkolenia_MouseDoubleClick;
            this.chb_uprawnienia_all.CheckedChanged += this.chb_uprawnienia_all_CheckedChanged;
            this.dtg_uprawnienia.SelectionChanged += this.dtg_uprawnienia_SelectionChanged;
            this.dtg_uprawnienia.RowPrePaint += this.dtg_uprawnienia_RowPrePaint;
            this.dtg_uprawnienia.MouseClick += this.dtg_uprawnienia_MouseClick;
            this.dtg_uprawnienia.MouseDoubleClick += this.dtg_uprawnienia_MouseDoubleClick;
            this.dtg_egzekucje.SelectionChanged += this.dtg_egzekucje_SelectionChanged;
            this.dtg_egzekucje.RowPrePaint += this.dtg_egzekucje_RowPrePaint;
            this.dtg_egzekucje.MouseClick += this.dtg_egzekucje_MouseClick;
            this.dtg_egzekucje.MouseDoubleClick += this.dtg_egzekucje_MouseDoubleClick;
            this.dtg_samochod.SelectionChanged += this.dtg_samochod_SelectionChanged;
            this.dtg_samochod.Enter += this.dtg_samochod_Enter;
            this.dtg_samochod.RowPrePaint += this.dtg_samochod_RowPrePaint;
            this.dtg_samochod.MouseClick += this.dtg_samochod_MouseClick;
            this.dtg_samochod.MouseDoubleClick += this.dtg_samochod_MouseDoubleClick;
            this.dtg_hiszatr.SelectionChanged += this.dtg_hiszatr_SelectionChanged;
            this.dtg_hiszatr.CellFormatting += this.dtg_hiszatr_CellFormatting;
            this.dtg_hiszatr.RowPrePaint += this.dtg_hiszatr_RowPrePaint;
            this.dtg_hiszatr.MouseClick += this.dtg_hiszatr_MouseClick;
            this.dtg_hiszatr.MouseDoubleClick += this.dtg_hiszatr_MouseDoubleClick;
            this.dtg_hiszatr_poz_bezp.RowPrePaint += this.dtg_hiszatr_poz_bezp_RowPrePaint;
            this.dtg_hiszatr_poz_bezp.MouseClick += this.dtg_hiszatr_poz_bezp_MouseClick;
            this.dtg_hiszatr_poz_bezp.MouseDoubleClick += this.dtg_hiszatr_poz_bezp_MouseDoubleClick;
            this.dtg_hiszatr_poz_wych.RowPrePaint += this.dtg_hiszatr_poz_wych_RowPrePaint;
            this.dtg_hiszatr_poz_wych.MouseClick += this.dtg_hiszatr_poz_wych_MouseClick;
            this.dtg_hiszatr_poz_wych.MouseDoubleClick += this.dtg_hiszatr_poz_wych_MouseDoubleClick;
            this.dtg_zgoda.Enter += this.dtg_zgoda_Enter;
            this.dtg_zgoda.MouseClick += this.dtg_zgoda_MouseClick;
            this.dtg_zgoda.MouseDoubleClick += this.dtg_zgoda_MouseDoubleClick;
            this.dtg_zgoda.SelectionChanged += this.dtg_zgoda_SelectionChanged;
            this.dtg_npn.Enter += this.dtg_npn_Enter;
            this.dtg_npn.MouseClick += this.dtg_npn_MouseClick;
            this.dtg_npn.MouseDoubleClick += this.dtg_npn_MouseDoubleClick;
            this.dtg_npn.SelectionChanged += this.dtg_npn_SelectionChanged;
            this.dtg_npnsch.Enter += this.dtg_npnsch_Enter;
            this.dtg_npnsch.MouseClick += this.dtg_npnsch_MouseClick;
            this.dtg_npnsch.MouseDoubleClick += this.dtg_npnsch_MouseDoubleClick;
            this.dtg_npnsch.SelectionChanged += this.dtg_npnsch_SelectionChanged;
            this.btn_pracownik_wyk_edit.Click += this.btn_pracownik_wyk_edit_Click;
            this.pai_zameldowania.GminaDataSourceNeaded += this.pai_GminaDataSourceNeaded;
            this.pai_zameldowania.KrajDataSourceNeaded += this.pai_KrajDataSourceNeaded;
            this.pai_zamieszkania.GminaDataSourceNeaded += this.pai_GminaDataSourceNeaded;
            this.pai_zamieszkania.KrajDataSourceNeaded += this.pai_KrajDataSourceNeaded;
            this.pai_korespondencji.GminaDataSourceNeaded += this.pai_GminaDataSourceNeaded;
            this.pai_korespondencji.KrajDataSourceNeaded += this.pai_KrajDataSourceNeaded;
            this.pai_dodatkowy.GminaDataSourceNeaded += this.pai_GminaDataSourceNeaded;
            this.pai_dodatkowy.KrajDataSourceNeaded += this.pai_KrajDataSourceNeaded;
            this.btn_plc_edit.Click += this.btn_plc_edit_Click;
            this.cmb_wyksztalcenie_kod.SelectedValueChanged += this.cmb_wyksztalcenie_kod_SelectedValueChanged;
            this.dtg_lista_filtr.FilterChange += this.dtg_lista_filtr_FilterChange;
            this.dtg_kat.SelectionChanged += this.dtg_kat_SelectionChanged;
            this.tabc_dane.SelectedIndexChanged += this.tabc_dane_SelectedIndexChanged;
            this.dtg_lista.SelectionChanged += this.dtg_lista_SelectionChanged;
            this.dtg_kat.MouseClick += this.dtg_kat_MouseClick;
            this.dtg_kat.CellDoubleClick += this.dtg_kat_CellDoubleClick;
            this.dtg_kat.Enter += this.dtg_kat_Enter;
            this.dtg_ucp.SelectionChanged += this.dtg_ucp_SelectionChanged;
            this.dtg_ucp.MouseClick += this.dtg_ucp_MouseClick;
            this.dtg_ucp.CellDoubleClick += this.dtg_ucp_CellDoubleClick;
            this.dtg_ucp.Enter += this.dtg_ucp_Enter;
            this.dtg_ucp.RowPrePaint += this.dtg_ucp_RowPrePaint;
            this.chb_ucp_okres.CheckedChanged += this.chb_ucp_okres_CheckedChanged;
            this.dtg_rozliczenia.DataBindingComplete += this.dtg_rozliczenia_DataBindingComplete;
            this.dtg_rozliczenia.SelectionChanged += this.dtg_rozliczenia_SelectionChanged;
            this.dtg_rozliczenia.MouseClick += this.dtg_rozliczenia_MouseClick;
            this.dtg_rozliczenia.CellDoubleClick += this.dtg_rozliczenia_CellDoubleClick;
            this.dtg_rozliczenia.Enter += this.dtg_rozliczenia_Enter;
            this.dtg_rozliczenia.RowPrePaint += this.dtg_rozliczenia_RowPrePaint;
            this.chb_rozliczenia_okres.CheckedChanged += this.chb_rozliczenia_okres_CheckedChanged;
            this.dtg_ucp_roz_dek_grp.SelectionChanged += this.dtg_ucp_roz_dek_grp_SelectionChanged;
            this.dtg_ucp_roz_dek_grp.Enter += this.dtg_ucp_roz_dek_grp_Enter;
            this.dtg_ucp_roz_dek_grp.MouseClick += this.dtg_ucp_roz_dek_grp_MouseClick;
            this.dtg_ucp_roz_dek_grp.CellDoubleClick += this.dtg_ucp_roz_dek_grp_CellDoubleClick;
            this.dtg_ucp_roz_dek_grp.CellFormatting += this.dtg_ucp_roz_dek_grp_CellFormatting;
            this.dtg_ucp_roz_dek.SelectionChanged += this.dtg_ucp_roz_dek_SelectionChanged;
            this.dtg_ucp_roz_dek.Enter += this.dtg_ucp_roz_dek_Enter;
            this.dtg_ucp_roz_dek.MouseClick += this.dtg_ucp_roz_dek_MouseClick;
            this.dtg_ucp_roz_dek.CellDoubleClick += this.dtg_ucp_roz_dek_CellDoubleClick;
            this.dtg_zua.SelectionChanged += this.dtg_zua_SelectionChanged;
            this.dtg_zua.RowPrePaint += this.dtg_zua_RowPrePaint;
            this.dtg_zua.MouseClick += this.dtg_zua_MouseClick;
            this.dtg_zua.MouseDoubleClick += this.dtg_zua_MouseDoubleClick;
            this.dtg_fep.RowPrePaint += this.dtg_fep_RowPrePaint;
            this.dtg_fep.MouseClick += this.dtg_fep_MouseClick;
            this.dtg_fep.MouseDoubleClick += this.dtg_fep_MouseDoubleClick;
            this.dtg_zuszwr.RowPrePaint += this.dtg_zuszwr_RowPrePaint;
            this.dtg_zuszwr.MouseClick += this.dtg_zuszwr_MouseClick;
            this.dtg_zuszwr.MouseDoubleClick += this.dtg_zuszwr_MouseDoubleClick;
            // frm_pracownik_lista
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "frm_pracownik_lista";
            this.Text = "Lista pracowników";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
