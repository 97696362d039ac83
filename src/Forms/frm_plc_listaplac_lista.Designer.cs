namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_listaplac_lista
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.filtr_lista_czy_przelew = new RapidsBiznes.Controls.GridFiltrCheckBox();
            this.lbl_zlicz = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_lista_info = new System.Windows.Forms.Button();
            this.pan_lista_info = new System.Windows.Forms.Panel();
            this.chb_lista_czy_rozlokr = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_lista_czy_urlop_pmsc = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_lista_czy_zasadnicza = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_lista_czy_egzekucje = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_lista_czy_wypgnoc = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_lista_czy_kzp = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_lista_czy_wypsam = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_lista_czy_wypgnadl = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_lista_czy_rozliczenie = new RapidsBiznes.Controls.BiznesCheckBox();
            this.lbl_wyplatap = new System.Windows.Forms.Label();
            this.lbl_wyplatag = new System.Windows.Forms.Label();
            this.lbl_wyplata = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.filtr_lista_status = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.filtr_lista_czy_blad = new System.Windows.Forms.CheckBox();
            this.filtr_data_ins = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.filtr_usr_ins = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.filtr_data_wyp = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.filtr_nazwa = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.filtr_symbol = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.filtr_okres = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.dtg_lista = new SoftinControls.SoftinGrid();
            this.dtg_lista_lista_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_lista_id_skor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_status_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_umowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_korekta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_zlicz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_wyp_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyplata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyplatag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyplatap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_edit_koszty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_rozliczenie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_blad = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_czy_przelew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_wyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_korekta_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_korekta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filtr_korekta = new RapidsBiznes.Controls.GridFiltrTextBox();
            this.txt_podeme = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_nr_konta = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_bank = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_brutto = new RapidsBiznes.Controls.GlassTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.dtg_poz = new SoftinControls.SoftinGrid();
            this.txt_podwyp = new RapidsBiznes.Controls.GlassTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_podren = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_podcho = new RapidsBiznes.Controls.GlassTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_skleme = new RapidsBiznes.Controls.GlassTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_sklren = new RapidsBiznes.Controls.GlassTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_sklcho = new RapidsBiznes.Controls.GlassTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_podzdr = new RapidsBiznes.Controls.GlassTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_sklzzn = new RapidsBiznes.Controls.GlassTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_sklzun = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_sklzun_podhis = new System.Windows.Forms.Label();
            this.lbl_podprc = new System.Windows.Forms.Label();
            this.txt_koszty = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_koszty = new System.Windows.Forms.Label();
            this.txt_netto = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_podatek = new RapidsBiznes.Controls.GlassTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_sklzdrz = new RapidsBiznes.Controls.GlassTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_podnal = new RapidsBiznes.Controls.GlassTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_podpod = new RapidsBiznes.Controls.GlassTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_sklren_zak = new RapidsBiznes.Controls.GlassTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_skleme_zak = new RapidsBiznes.Controls.GlassTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_wyplatap = new RapidsBiznes.Controls.GlassTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txt_wyplatag = new RapidsBiznes.Controls.GlassTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txt_wyplata = new RapidsBiznes.Controls.GlassTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txt_potrin = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_sklwyp_zak = new RapidsBiznes.Controls.GlassTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_sklfp_zak = new RapidsBiznes.Controls.GlassTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_sklfgsp_zak = new RapidsBiznes.Controls.GlassTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmb_filtr_lista_osob = new SoftinControls.SoftinCombo();
            this.label53 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.cmb_filtr_komorka = new SoftinControls.CheckedComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmb_filtr_rodzaj = new SoftinControls.CheckedComboBox();
            this.cmb_filtr_okres_wyp = new SoftinControls.SoftinTreeViewCombo();
            this.label41 = new System.Windows.Forms.Label();
            this.cmb_filtr_okres = new SoftinControls.SoftinTreeViewCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.filtr_czy_skor = new System.Windows.Forms.CheckBox();
            this.filtr_czy_korekta = new System.Windows.Forms.CheckBox();
            this.filtr_czy_zasadnicza = new System.Windows.Forms.CheckBox();
            this.filtr_cmb_pracownik = new SoftinControls.SoftinCombo();
            this.label36 = new System.Windows.Forms.Label();
            this.cmb_filtr_wyplata = new SoftinControls.CheckedComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_brutto = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_suma_skl = new RapidsBiznes.Controls.GlassTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txt_zalhisroz = new RapidsBiznes.Controls.GlassTextBox();
            this.btn_podnal_info = new System.Windows.Forms.PictureBox();
            this.btn_ulgazwl = new System.Windows.Forms.PictureBox();
            this.txt_ulgakls = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_ppkppod = new RapidsBiznes.Controls.GlassTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txt_przych_zwl = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_przych_zwl = new System.Windows.Forms.Label();
            this.txt_ulgazwl = new RapidsBiznes.Controls.GlassTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txt_ulgap = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_kwolfss = new RapidsBiznes.Controls.GlassTextBox();
            this.btn_koszty = new System.Windows.Forms.Button();
            this.btn_ppkppod = new System.Windows.Forms.PictureBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txt_sklfep_zak = new RapidsBiznes.Controls.GlassTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.btn_narzuty = new System.Windows.Forms.Button();
            this.txt_suma_sklfp_zak = new RapidsBiznes.Controls.GlassTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_suma_skl_zak = new RapidsBiznes.Controls.GlassTextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btn_potracenia = new System.Windows.Forms.Button();
            this.btn_netto = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lbl_pobranie = new System.Windows.Forms.Label();
            this.txt_pobranie = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_nadplata = new System.Windows.Forms.Label();
            this.txt_nadplata = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_roznica = new System.Windows.Forms.Label();
            this.txt_roznica = new RapidsBiznes.Controls.GlassTextBox();
            this.btn_wyplatag = new System.Windows.Forms.Button();
            this.dtg_szczegoly = new SoftinControls.SoftinGrid();
            this.dtg_szczegoly_lista_skl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_skladnik_grp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_grupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pan_szczegoly = new System.Windows.Forms.Panel();
            this.btn_skl_add = new System.Windows.Forms.Button();
            this.lbl_szczegoly_poz_info = new System.Windows.Forms.Label();
            this.lbl_szczegoly_poz_wartosc_kwo = new System.Windows.Forms.Label();
            this.dtg_szczegoly_poz = new SoftinControls.SoftinGrid();
            this.dtg_szczegoly_poz_lista_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_lista_poz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_lista_skl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_lista_ucp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_skladnik_typ_jm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_skladnik_grp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_skladnik_kwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_skladnik_kwo_wrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_czy_system = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_czy_edit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_czy_edit_usr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_wartosc_ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_wartosc_nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_wartosc_jedn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_umowa_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_umowa_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_umowa_typ_roz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_rachunek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_tytubspol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_ubspzd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_szczegoly_poz_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txt_godz_rozl_n = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_pos = new RapidsBiznes.Controls.GlassTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txt_godz_rozl = new RapidsBiznes.Controls.GlassTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.btn_godz_n = new System.Windows.Forms.Button();
            this.chb_godz_nocb = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_godz_n100b = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_godz_n050b = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_godz_noc = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_n100 = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_n050 = new RapidsBiznes.Controls.GlassTextBox();
            this.btn_dni_godz = new System.Windows.Forms.Button();
            this.txt_godz_zas = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_nbn = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_nom = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_nbp = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_prc = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_url = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_dni_zas = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_dni_nbn = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_dni_nom = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_dni_nbp = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_dni_prc = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_dni_url = new RapidsBiznes.Controls.GlassTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lbl_usr_edit = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txt_ppkspp = new RapidsBiznes.Controls.GlassTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txt_ppkspd = new RapidsBiznes.Controls.GlassTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txt_ppkszp = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_ppkszd = new RapidsBiznes.Controls.GlassTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.dtg_poz_filtr = new RapidsBiznes.Controls.GridFiltrPanel();
            this.dtg_poz_lista_poz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_lista_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_czy_skoryg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_usr_mod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_uwagi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_czy_blad = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_poz_nrewid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_nrakt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_data_zatr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_data_zwol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_tytub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_komorka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_grupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_do_wyplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_czy_przelew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_poz_brutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_grpwyn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_grppre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_grpdod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_grpcho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_grpzus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_podem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_podre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_podch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_podwy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_skleme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklren = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklcho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_podzdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklzzn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklzun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_kosztyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_koszty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_koszty_lbl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_podpod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_podnal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklzdrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklzdru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_podatek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_netto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_potrin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_wyplata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_wyplatag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_wyplatap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_nr_konta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_skleme_zak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklren_zak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklwyp_zak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklfp_zak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sklfgsp_zak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_dni_nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_godz_nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_dni_prc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_godz_prc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_dni_url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_godz_url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_dni_nbp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_godz_nbp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_dni_nbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_godz_nbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_dni_zas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_godz_zas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_ulgap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_podprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_tytub_blad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pan_lista_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_podnal_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ulgazwl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ppkppod)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_szczegoly)).BeginInit();
            this.pan_szczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_szczegoly_poz)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz_filtr)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.filtr_lista_czy_przelew);
            this.groupBox1.Controls.Add(this.lbl_zlicz);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.btn_lista_info);
            this.groupBox1.Controls.Add(this.pan_lista_info);
            this.groupBox1.Controls.Add(this.lbl_wyplatap);
            this.groupBox1.Controls.Add(this.lbl_wyplatag);
            this.groupBox1.Controls.Add(this.lbl_wyplata);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.filtr_lista_status);
            this.groupBox1.Controls.Add(this.filtr_lista_czy_blad);
            this.groupBox1.Controls.Add(this.filtr_data_ins);
            this.groupBox1.Controls.Add(this.filtr_usr_ins);
            this.groupBox1.Controls.Add(this.lbl_liczba);
            this.groupBox1.Controls.Add(this.filtr_data_wyp);
            this.groupBox1.Controls.Add(this.filtr_nazwa);
            this.groupBox1.Controls.Add(this.filtr_symbol);
            this.groupBox1.Controls.Add(this.filtr_okres);
            this.groupBox1.Controls.Add(this.dtg_lista);
            this.groupBox1.Controls.Add(this.filtr_korekta);
            this.groupBox1.Location = new System.Drawing.Point(6, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(982, 178);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // filtr_lista_czy_przelew
            // 
            this.filtr_lista_czy_przelew.AutoSize = true;
            this.filtr_lista_czy_przelew.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.filtr_lista_czy_przelew.Checked = true;
            this.filtr_lista_czy_przelew.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.filtr_lista_czy_przelew.Location = new System.Drawing.Point(40, 18);
            this.filtr_lista_czy_przelew.Name = "filtr_lista_czy_przelew";
            this.filtr_lista_czy_przelew.Size = new System.Drawing.Size(15, 14);
            this.filtr_lista_czy_przelew.TabIndex = 208;
            this.filtr_lista_czy_przelew.ThreeState = true;
            this.filtr_lista_czy_przelew.UseVisualStyleBackColor = true;
            this.filtr_lista_czy_przelew.CheckStateChanged += new System.EventHandler(this.dtg_lista_FilterChange);
            // 
            // lbl_zlicz
            // 
            this.lbl_zlicz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_zlicz.Location = new System.Drawing.Point(303, 159);
            this.lbl_zlicz.Name = "lbl_zlicz";
            this.lbl_zlicz.Size = new System.Drawing.Size(82, 13);
            this.lbl_zlicz.TabIndex = 207;
            this.lbl_zlicz.Text = "9 999";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(235, 159);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(62, 13);
            this.label52.TabIndex = 206;
            this.label52.Text = "Liczba osób";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pictureBox1.BackgroundImage = global::RapidsBiznesPersonelModule.Properties.Resources.Warning;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Location = new System.Drawing.Point(16, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 17);
            this.pictureBox1.TabIndex = 205;
            this.pictureBox1.TabStop = false;
            // 
            // btn_lista_info
            // 
            this.btn_lista_info.FlatAppearance.BorderSize = 0;
            this.btn_lista_info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lista_info.Image = global::RapidsBiznesPersonelModule.Properties.Resources.info16;
            this.btn_lista_info.Location = new System.Drawing.Point(951, 14);
            this.btn_lista_info.Name = "btn_lista_info";
            this.btn_lista_info.Size = new System.Drawing.Size(24, 21);
            this.btn_lista_info.TabIndex = 188;
            this.btn_lista_info.UseVisualStyleBackColor = true;
            this.btn_lista_info.Click += new System.EventHandler(this.btn_lista_info_Click);
            // 
            // pan_lista_info
            // 
            this.pan_lista_info.Controls.Add(this.chb_lista_czy_rozlokr);
            this.pan_lista_info.Controls.Add(this.chb_lista_czy_urlop_pmsc);
            this.pan_lista_info.Controls.Add(this.chb_lista_czy_zasadnicza);
            this.pan_lista_info.Controls.Add(this.chb_lista_czy_egzekucje);
            this.pan_lista_info.Controls.Add(this.chb_lista_czy_wypgnoc);
            this.pan_lista_info.Controls.Add(this.chb_lista_czy_kzp);
            this.pan_lista_info.Controls.Add(this.chb_lista_czy_wypsam);
            this.pan_lista_info.Controls.Add(this.chb_lista_czy_wypgnadl);
            this.pan_lista_info.Controls.Add(this.chb_lista_czy_rozliczenie);
            this.pan_lista_info.Location = new System.Drawing.Point(858, 16);
            this.pan_lista_info.Name = "pan_lista_info";
            this.pan_lista_info.Size = new System.Drawing.Size(116, 140);
            this.pan_lista_info.TabIndex = 204;
            this.pan_lista_info.Visible = false;
            // 
            // chb_lista_czy_rozlokr
            // 
            this.chb_lista_czy_rozlokr.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_czy_rozlokr.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_czy_rozlokr.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_lista_czy_rozlokr.Location = new System.Drawing.Point(7, 124);
            this.chb_lista_czy_rozlokr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chb_lista_czy_rozlokr.Name = "chb_lista_czy_rozlokr";
            this.chb_lista_czy_rozlokr.ReadOnly = true;
            this.chb_lista_czy_rozlokr.Size = new System.Drawing.Size(83, 15);
            this.chb_lista_czy_rozlokr.TabIndex = 8;
            this.chb_lista_czy_rozlokr.Text = "Rozl. okresów";
            this.chb_lista_czy_rozlokr.UseVisualStyleBackColor = false;
            // 
            // chb_lista_czy_urlop_pmsc
            // 
            this.chb_lista_czy_urlop_pmsc.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_czy_urlop_pmsc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_czy_urlop_pmsc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_lista_czy_urlop_pmsc.Location = new System.Drawing.Point(7, 64);
            this.chb_lista_czy_urlop_pmsc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chb_lista_czy_urlop_pmsc.Name = "chb_lista_czy_urlop_pmsc";
            this.chb_lista_czy_urlop_pmsc.ReadOnly = true;
            this.chb_lista_czy_urlop_pmsc.Size = new System.Drawing.Size(83, 15);
            this.chb_lista_czy_urlop_pmsc.TabIndex = 4;
            this.chb_lista_czy_urlop_pmsc.Text = "Url. p. m-c";
            this.chb_lista_czy_urlop_pmsc.UseVisualStyleBackColor = false;
            // 
            // chb_lista_czy_zasadnicza
            // 
            this.chb_lista_czy_zasadnicza.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_czy_zasadnicza.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_czy_zasadnicza.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_lista_czy_zasadnicza.Location = new System.Drawing.Point(7, 4);
            this.chb_lista_czy_zasadnicza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chb_lista_czy_zasadnicza.Name = "chb_lista_czy_zasadnicza";
            this.chb_lista_czy_zasadnicza.ReadOnly = true;
            this.chb_lista_czy_zasadnicza.Size = new System.Drawing.Size(83, 15);
            this.chb_lista_czy_zasadnicza.TabIndex = 0;
            this.chb_lista_czy_zasadnicza.Text = "Wyp.zasadn.";
            this.chb_lista_czy_zasadnicza.UseVisualStyleBackColor = false;
            // 
            // chb_lista_czy_egzekucje
            // 
            this.chb_lista_czy_egzekucje.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_czy_egzekucje.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_czy_egzekucje.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_lista_czy_egzekucje.Location = new System.Drawing.Point(7, 109);
            this.chb_lista_czy_egzekucje.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chb_lista_czy_egzekucje.Name = "chb_lista_czy_egzekucje";
            this.chb_lista_czy_egzekucje.ReadOnly = true;
            this.chb_lista_czy_egzekucje.Size = new System.Drawing.Size(83, 15);
            this.chb_lista_czy_egzekucje.TabIndex = 7;
            this.chb_lista_czy_egzekucje.Text = "Egzekucje";
            this.chb_lista_czy_egzekucje.UseVisualStyleBackColor = false;
            // 
            // chb_lista_czy_wypgnoc
            // 
            this.chb_lista_czy_wypgnoc.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_czy_wypgnoc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_czy_wypgnoc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_lista_czy_wypgnoc.Location = new System.Drawing.Point(7, 49);
            this.chb_lista_czy_wypgnoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chb_lista_czy_wypgnoc.Name = "chb_lista_czy_wypgnoc";
            this.chb_lista_czy_wypgnoc.ReadOnly = true;
            this.chb_lista_czy_wypgnoc.Size = new System.Drawing.Size(83, 15);
            this.chb_lista_czy_wypgnoc.TabIndex = 3;
            this.chb_lista_czy_wypgnoc.Text = "Godz.nocne";
            this.chb_lista_czy_wypgnoc.UseVisualStyleBackColor = false;
            // 
            // chb_lista_czy_kzp
            // 
            this.chb_lista_czy_kzp.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_czy_kzp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_czy_kzp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_lista_czy_kzp.Location = new System.Drawing.Point(7, 94);
            this.chb_lista_czy_kzp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chb_lista_czy_kzp.Name = "chb_lista_czy_kzp";
            this.chb_lista_czy_kzp.ReadOnly = true;
            this.chb_lista_czy_kzp.Size = new System.Drawing.Size(83, 15);
            this.chb_lista_czy_kzp.TabIndex = 6;
            this.chb_lista_czy_kzp.Text = "Kasa KZP";
            this.chb_lista_czy_kzp.UseVisualStyleBackColor = false;
            // 
            // chb_lista_czy_wypsam
            // 
            this.chb_lista_czy_wypsam.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_czy_wypsam.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_czy_wypsam.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_lista_czy_wypsam.Location = new System.Drawing.Point(7, 79);
            this.chb_lista_czy_wypsam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chb_lista_czy_wypsam.Name = "chb_lista_czy_wypsam";
            this.chb_lista_czy_wypsam.ReadOnly = true;
            this.chb_lista_czy_wypsam.Size = new System.Drawing.Size(83, 15);
            this.chb_lista_czy_wypsam.TabIndex = 5;
            this.chb_lista_czy_wypsam.Text = "Rycz.sam.";
            this.chb_lista_czy_wypsam.UseVisualStyleBackColor = false;
            // 
            // chb_lista_czy_wypgnadl
            // 
            this.chb_lista_czy_wypgnadl.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_czy_wypgnadl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_czy_wypgnadl.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_lista_czy_wypgnadl.Location = new System.Drawing.Point(7, 34);
            this.chb_lista_czy_wypgnadl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chb_lista_czy_wypgnadl.Name = "chb_lista_czy_wypgnadl";
            this.chb_lista_czy_wypgnadl.ReadOnly = true;
            this.chb_lista_czy_wypgnadl.Size = new System.Drawing.Size(83, 15);
            this.chb_lista_czy_wypgnadl.TabIndex = 2;
            this.chb_lista_czy_wypgnadl.Text = "Godz.nadl.";
            this.chb_lista_czy_wypgnadl.UseVisualStyleBackColor = false;
            // 
            // chb_lista_czy_rozliczenie
            // 
            this.chb_lista_czy_rozliczenie.BackColor = System.Drawing.SystemColors.Control;
            this.chb_lista_czy_rozliczenie.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_lista_czy_rozliczenie.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_lista_czy_rozliczenie.Location = new System.Drawing.Point(7, 19);
            this.chb_lista_czy_rozliczenie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chb_lista_czy_rozliczenie.Name = "chb_lista_czy_rozliczenie";
            this.chb_lista_czy_rozliczenie.ReadOnly = true;
            this.chb_lista_czy_rozliczenie.Size = new System.Drawing.Size(83, 15);
            this.chb_lista_czy_rozliczenie.TabIndex = 1;
            this.chb_lista_czy_rozliczenie.Text = "Rozl.PIT40";
            this.chb_lista_czy_rozliczenie.UseVisualStyleBackColor = false;
            // 
            // lbl_wyplatap
            // 
            this.lbl_wyplatap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_wyplatap.Location = new System.Drawing.Point(893, 159);
            this.lbl_wyplatap.Name = "lbl_wyplatap";
            this.lbl_wyplatap.Size = new System.Drawing.Size(82, 13);
            this.lbl_wyplatap.TabIndex = 203;
            this.lbl_wyplatap.Text = "9 999 999,99";
            // 
            // lbl_wyplatag
            // 
            this.lbl_wyplatag.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_wyplatag.Location = new System.Drawing.Point(702, 159);
            this.lbl_wyplatag.Name = "lbl_wyplatag";
            this.lbl_wyplatag.Size = new System.Drawing.Size(82, 13);
            this.lbl_wyplatag.TabIndex = 202;
            this.lbl_wyplatag.Text = "9 999 999,99";
            // 
            // lbl_wyplata
            // 
            this.lbl_wyplata.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_wyplata.Location = new System.Drawing.Point(517, 159);
            this.lbl_wyplata.Name = "lbl_wyplata";
            this.lbl_wyplata.Size = new System.Drawing.Size(82, 13);
            this.lbl_wyplata.TabIndex = 201;
            this.lbl_wyplata.Text = "9 999 999,99";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(798, 159);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 13);
            this.label21.TabIndex = 200;
            this.label21.Text = "w tym przelewem";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(616, 159);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 199;
            this.label12.Text = "w tym gotówką";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(449, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 198;
            this.label5.Text = "Do wypłaty";
            // 
            // filtr_lista_status
            // 
            this.filtr_lista_status.BackColor = System.Drawing.Color.White;
            this.filtr_lista_status.DataColumn = "status";
            this.filtr_lista_status.Location = new System.Drawing.Point(59, 15);
            this.filtr_lista_status.Name = "filtr_lista_status";
            this.filtr_lista_status.Size = new System.Drawing.Size(21, 21);
            this.filtr_lista_status.TabIndex = 197;
            this.filtr_lista_status.FilterChange += new System.EventHandler(this.dtg_lista_FilterChange);
            // 
            // filtr_lista_czy_blad
            // 
            this.filtr_lista_czy_blad.AutoSize = true;
            this.filtr_lista_czy_blad.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.filtr_lista_czy_blad.Checked = true;
            this.filtr_lista_czy_blad.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.filtr_lista_czy_blad.Location = new System.Drawing.Point(17, 18);
            this.filtr_lista_czy_blad.Name = "filtr_lista_czy_blad";
            this.filtr_lista_czy_blad.Size = new System.Drawing.Size(15, 14);
            this.filtr_lista_czy_blad.TabIndex = 196;
            this.filtr_lista_czy_blad.ThreeState = true;
            this.filtr_lista_czy_blad.UseVisualStyleBackColor = true;
            this.filtr_lista_czy_blad.CheckStateChanged += new System.EventHandler(this.dtg_lista_FilterChange);
            // 
            // filtr_data_ins
            // 
            this.filtr_data_ins.BackColor = System.Drawing.Color.White;
            this.filtr_data_ins.DataColumn = "data_ins";
            this.filtr_data_ins.Location = new System.Drawing.Point(699, 15);
            this.filtr_data_ins.Name = "filtr_data_ins";
            this.filtr_data_ins.Size = new System.Drawing.Size(100, 21);
            this.filtr_data_ins.TabIndex = 53;
            this.filtr_data_ins.Typ = RapidsBiznes.Controls.GridFiltrTextBox.FiltrTyp.equal;
            this.filtr_data_ins.FilterChange += new System.EventHandler(this.dtg_lista_FilterChange);
            // 
            // filtr_usr_ins
            // 
            this.filtr_usr_ins.BackColor = System.Drawing.Color.White;
            this.filtr_usr_ins.DataColumn = "usr_ins";
            this.filtr_usr_ins.Location = new System.Drawing.Point(599, 15);
            this.filtr_usr_ins.Name = "filtr_usr_ins";
            this.filtr_usr_ins.Size = new System.Drawing.Size(101, 21);
            this.filtr_usr_ins.TabIndex = 51;
            this.filtr_usr_ins.FilterChange += new System.EventHandler(this.dtg_lista_FilterChange);
            // 
            // lbl_liczba
            // 
            this.lbl_liczba.Location = new System.Drawing.Point(5, 159);
            this.lbl_liczba.Name = "lbl_liczba";
            this.lbl_liczba.Size = new System.Drawing.Size(180, 13);
            this.lbl_liczba.TabIndex = 44;
            this.lbl_liczba.Text = "( liczba dokumentów : 0)";
            // 
            // filtr_data_wyp
            // 
            this.filtr_data_wyp.BackColor = System.Drawing.Color.White;
            this.filtr_data_wyp.DataColumn = "data_wyp";
            this.filtr_data_wyp.Location = new System.Drawing.Point(519, 15);
            this.filtr_data_wyp.Name = "filtr_data_wyp";
            this.filtr_data_wyp.Size = new System.Drawing.Size(81, 21);
            this.filtr_data_wyp.TabIndex = 20;
            this.filtr_data_wyp.Typ = RapidsBiznes.Controls.GridFiltrTextBox.FiltrTyp.equal;
            this.filtr_data_wyp.FilterChange += new System.EventHandler(this.dtg_lista_FilterChange);
            // 
            // filtr_nazwa
            // 
            this.filtr_nazwa.BackColor = System.Drawing.Color.White;
            this.filtr_nazwa.DataColumn = "nazwa";
            this.filtr_nazwa.Location = new System.Drawing.Point(289, 15);
            this.filtr_nazwa.Name = "filtr_nazwa";
            this.filtr_nazwa.Size = new System.Drawing.Size(231, 21);
            this.filtr_nazwa.TabIndex = 25;
            this.filtr_nazwa.FilterChange += new System.EventHandler(this.dtg_lista_FilterChange);
            // 
            // filtr_symbol
            // 
            this.filtr_symbol.BackColor = System.Drawing.Color.White;
            this.filtr_symbol.DataColumn = "symbol";
            this.filtr_symbol.Location = new System.Drawing.Point(139, 15);
            this.filtr_symbol.Name = "filtr_symbol";
            this.filtr_symbol.Size = new System.Drawing.Size(151, 21);
            this.filtr_symbol.TabIndex = 23;
            this.filtr_symbol.FilterChange += new System.EventHandler(this.dtg_lista_FilterChange);
            // 
            // filtr_okres
            // 
            this.filtr_okres.BackColor = System.Drawing.Color.White;
            this.filtr_okres.DataColumn = "okres";
            this.filtr_okres.Location = new System.Drawing.Point(79, 15);
            this.filtr_okres.Name = "filtr_okres";
            this.filtr_okres.Size = new System.Drawing.Size(61, 21);
            this.filtr_okres.TabIndex = 18;
            this.filtr_okres.FilterChange += new System.EventHandler(this.dtg_lista_FilterChange);
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.AllowUserToResizeColumns = false;
            this.dtg_lista.AllowUserToResizeRows = false;
            #endregion
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
