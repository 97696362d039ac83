namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_plc_edit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_pracownik = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.num_kwolfsc = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.num_kwolzap = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_skl_fp_minwyn = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_il_msc_dop_zmn_url = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_rozl_godz = new System.Windows.Forms.CheckBox();
            this.chb_czy_rozl_godz_wyp_msc = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.num_godz_nadl_rok = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.num_termin_wyplaty = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_koszty_typ = new System.Windows.Forms.ComboBox();
            this.chb_czy_koszty_zarzad = new System.Windows.Forms.CheckBox();
            this.chb_czy_koszty_rada = new System.Windows.Forms.CheckBox();
            this.chb_czy_ulgap = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_ulga = new System.Windows.Forms.ComboBox();
            this.chb_czy_ulga_podwojna = new System.Windows.Forms.CheckBox();
            this.chb_czy_ulga_ucp_nie = new System.Windows.Forms.CheckBox();
            this.chb_czy_obniz_podatek = new System.Windows.Forms.CheckBox();
            this.chb_czy_ulga_kls_nie = new System.Windows.Forms.CheckBox();
            this.chb_czy_podatek_ucp_nie = new System.Windows.Forms.CheckBox();
            this.chb_czy_podprc = new System.Windows.Forms.CheckBox();
            this.num_podprc = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_rozlicz = new System.Windows.Forms.CheckBox();
            this.chb_czy_pitzero_nie = new System.Windows.Forms.CheckBox();
            this.chb_czy_przes_zal_nie = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtp_pitzero_data = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.num_pitzero_rok = new System.Windows.Forms.NumericUpDown();
            this.num_pitzero_przychod = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.dtp_skl_fp_brak = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dtp_skl_fgsp_brak = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.num_podemer_rok = new System.Windows.Forms.NumericUpDown();
            this.num_podemer_kwota = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.num_zus_chor_zak_rok = new System.Windows.Forms.NumericUpDown();
            this.num_zus_chor_zak_dni = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.cmb_nomkod = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_zus_infoprzekrocz = new System.Windows.Forms.TextBox();
            this.dtp_zus_infoprzekrocz_od = new System.Windows.Forms.DateTimePicker();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_pracownik
            // 
            this.lbl_pracownik.Location = new System.Drawing.Point(160, 12);
            this.lbl_pracownik.Name = "lbl_pracownik";
            this.lbl_pracownik.Size = new System.Drawing.Size(300, 21);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Kwota wolna FSC";
            // 
            // num_kwolfsc
            // 
            this.num_kwolfsc.Location = new System.Drawing.Point(160, 40);
            this.num_kwolfsc.Name = "num_kwolfsc";
            this.num_kwolfsc.Size = new System.Drawing.Size(130, 21);
            this.num_kwolfsc.DecimalPlaces = 2;
            this.num_kwolfsc.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Text = "Kwota wolna zapomogi";
            // 
            // num_kwolzap
            // 
            this.num_kwolzap.Location = new System.Drawing.Point(160, 68);
            this.num_kwolzap.Name = "num_kwolzap";
            this.num_kwolzap.Size = new System.Drawing.Size(130, 21);
            this.num_kwolzap.DecimalPlaces = 2;
            this.num_kwolzap.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // chb_czy_skl_fp_minwyn
            // 
            this.chb_czy_skl_fp_minwyn.Location = new System.Drawing.Point(12, 96);
            this.chb_czy_skl_fp_minwyn.Name = "chb_czy_skl_fp_minwyn";
            this.chb_czy_skl_fp_minwyn.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_skl_fp_minwyn.Text = "Składka FP od minimalnego wynagrodzenia";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 127);
            this.label3.Name = "label3";
            this.label3.Text = "Miesiące dopełnienia urlopu";
            // 
            // num_il_msc_dop_zmn_url
            // 
            this.num_il_msc_dop_zmn_url.Location = new System.Drawing.Point(160, 124);
            this.num_il_msc_dop_zmn_url.Name = "num_il_msc_dop_zmn_url";
            this.num_il_msc_dop_zmn_url.Size = new System.Drawing.Size(130, 21);
            this.num_il_msc_dop_zmn_url.DecimalPlaces = 0;
            this.num_il_msc_dop_zmn_url.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            // 
            // chb_czy_rozl_godz
            // 
            this.chb_czy_rozl_godz.Location = new System.Drawing.Point(12, 152);
            this.chb_czy_rozl_godz.Name = "chb_czy_rozl_godz";
            this.chb_czy_rozl_godz.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_rozl_godz.Text = "Rozliczanie godzin";
            // 
            // chb_czy_rozl_godz_wyp_msc
            // 
            this.chb_czy_rozl_godz_wyp_msc.Location = new System.Drawing.Point(12, 180);
            this.chb_czy_rozl_godz_wyp_msc.Name = "chb_czy_rozl_godz_wyp_msc";
            this.chb_czy_rozl_godz_wyp_msc.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_rozl_godz_wyp_msc.Text = "Wypłata godzin w miesiącu";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 211);
            this.label4.Name = "label4";
            this.label4.Text = "Godziny nadliczbowe w roku";
            // 
            // num_godz_nadl_rok
            // 
            this.num_godz_nadl_rok.Location = new System.Drawing.Point(160, 208);
            this.num_godz_nadl_rok.Name = "num_godz_nadl_rok";
            this.num_godz_nadl_rok.Size = new System.Drawing.Size(130, 21);
            this.num_godz_nadl_rok.DecimalPlaces = 0;
            this.num_godz_nadl_rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 239);
            this.label5.Name = "label5";
            this.label5.Text = "Termin wypłaty (dzień)";
            // 
            // num_termin_wyplaty
            // 
            this.num_termin_wyplaty.Location = new System.Drawing.Point(160, 236);
            this.num_termin_wyplaty.Name = "num_termin_wyplaty";
            this.num_termin_wyplaty.Size = new System.Drawing.Size(130, 21);
            this.num_termin_wyplaty.DecimalPlaces = 0;
            this.num_termin_wyplaty.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(440, 43);
            this.label6.Name = "label6";
            this.label6.Text = "Koszty uzyskania";
            // 
            // cmb_koszty_typ
            // 
            this.cmb_koszty_typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_koszty_typ.Items.AddRange(new object[] {
            "Podstawowe (250,00 zł)",
            "Podwyższone (300,00 zł)",
            "Bez kosztów"});
            this.cmb_koszty_typ.Location = new System.Drawing.Point(600, 40);
            this.cmb_koszty_typ.Name = "cmb_koszty_typ";
            this.cmb_koszty_typ.Size = new System.Drawing.Size(240, 21);
            // 
            // chb_czy_koszty_zarzad
            // 
            this.chb_czy_koszty_zarzad.Location = new System.Drawing.Point(440, 68);
            this.chb_czy_koszty_zarzad.Name = "chb_czy_koszty_zarzad";
            this.chb_czy_koszty_zarzad.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_koszty_zarzad.Text = "Koszty członka zarządu";
            // 
            // chb_czy_koszty_rada
            // 
            this.chb_czy_koszty_rada.Location = new System.Drawing.Point(440, 96);
            this.chb_czy_koszty_rada.Name = "chb_czy_koszty_rada";
            this.chb_czy_koszty_rada.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_koszty_rada.Text = "Koszty członka rady nadzorczej";
            // 
            // chb_czy_ulgap
            // 
            this.chb_czy_ulgap.Location = new System.Drawing.Point(440, 124);
            this.chb_czy_ulgap.Name = "chb_czy_ulgap";
            this.chb_czy_ulgap.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_ulgap.Text = "Ulga podatkowa (PIT-2)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(440, 155);
            this.label7.Name = "label7";
            this.label7.Text = "Część kwoty zmniejszającej";
            // 
            // cmb_ulga
            // 
            this.cmb_ulga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ulga.Location = new System.Drawing.Point(600, 152);
            this.cmb_ulga.Name = "cmb_ulga";
            this.cmb_ulga.Size = new System.Drawing.Size(240, 21);
            // 
            // chb_czy_ulga_podwojna
            // 
            this.chb_czy_ulga_podwojna.Location = new System.Drawing.Point(440, 180);
            this.chb_czy_ulga_podwojna.Name = "chb_czy_ulga_podwojna";
            this.chb_czy_ulga_podwojna.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_ulga_podwojna.Text = "Ulga podwójna";
            // 
            // chb_czy_ulga_ucp_nie
            // 
            this.chb_czy_ulga_ucp_nie.Location = new System.Drawing.Point(440, 208);
            this.chb_czy_ulga_ucp_nie.Name = "chb_czy_ulga_ucp_nie";
            this.chb_czy_ulga_ucp_nie.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_ulga_ucp_nie.Text = "Bez ulgi na umowach cywilnych";
            // 
            // chb_czy_obniz_podatek
            // 
            this.chb_czy_obniz_podatek.Location = new System.Drawing.Point(440, 236);
            this.chb_czy_obniz_podatek.Name = "chb_czy_obniz_podatek";
            this.chb_czy_obniz_podatek.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_obniz_podatek.Text = "Obniżenie zaliczki na podatek";
            // 
            // chb_czy_ulga_kls_nie
            // 
            this.chb_czy_ulga_kls_nie.Location = new System.Drawing.Point(440, 264);
            this.chb_czy_ulga_kls_nie.Name = "chb_czy_ulga_kls_nie";
            this.chb_czy_ulga_kls_nie.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_ulga_kls_nie.Text = "Bez ulgi dla klasy średniej";
            // 
            // chb_czy_podatek_ucp_nie
            // 
            this.chb_czy_podatek_ucp_nie.Location = new System.Drawing.Point(440, 292);
            this.chb_czy_podatek_ucp_nie.Name = "chb_czy_podatek_ucp_nie";
            this.chb_czy_podatek_ucp_nie.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_podatek_ucp_nie.Text = "Bez podatku od umów cywilnych";
            // 
            // chb_czy_podprc
            // 
            this.chb_czy_podprc.Location = new System.Drawing.Point(440, 320);
            this.chb_czy_podprc.Name = "chb_czy_podprc";
            this.chb_czy_podprc.Size = new System.Drawing.Size(150, 21);
            this.chb_czy_podprc.Text = "Podatek według stawki %";
            // 
            // num_podprc
            // 
            this.num_podprc.Location = new System.Drawing.Point(600, 320);
            this.num_podprc.Name = "num_podprc";
            this.num_podprc.Size = new System.Drawing.Size(80, 21);
            this.num_podprc.DecimalPlaces = 2;
            this.num_podprc.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // chb_czy_rozlicz
            // 
            this.chb_czy_rozlicz.Location = new System.Drawing.Point(440, 348);
            this.chb_czy_rozlicz.Name = "chb_czy_rozlicz";
            this.chb_czy_rozlicz.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_rozlicz.Text = "Rozliczenie roczne przez płatnika";
            // 
            // chb_czy_pitzero_nie
            // 
            this.chb_czy_pitzero_nie.Location = new System.Drawing.Point(440, 376);
            this.chb_czy_pitzero_nie.Name = "chb_czy_pitzero_nie";
            this.chb_czy_pitzero_nie.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_pitzero_nie.Text = "Bez zwolnienia PIT-0";
            // 
            // chb_czy_przes_zal_nie
            // 
            this.chb_czy_przes_zal_nie.Location = new System.Drawing.Point(440, 460);
            this.chb_czy_przes_zal_nie.Name = "chb_czy_przes_zal_nie";
            this.chb_czy_przes_zal_nie.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_przes_zal_nie.Text = "Bez przesunięcia zaliczki";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(440, 407);
            this.label8.Name = "label8";
            this.label8.Text = "Oświadczenie PIT-0 z dnia";
            // 
            // dtp_pitzero_data
            // 
            this.dtp_pitzero_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_pitzero_data.Location = new System.Drawing.Point(600, 404);
            this.dtp_pitzero_data.Name = "dtp_pitzero_data";
            this.dtp_pitzero_data.ShowCheckBox = true;
            this.dtp_pitzero_data.Size = new System.Drawing.Size(130, 21);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(440, 435);
            this.label9.Name = "label9";
            this.label9.Text = "Rok i przychód PIT-0";
            // 
            // num_pitzero_rok
            // 
            this.num_pitzero_rok.Location = new System.Drawing.Point(600, 432);
            this.num_pitzero_rok.Name = "num_pitzero_rok";
            this.num_pitzero_rok.Size = new System.Drawing.Size(60, 21);
            this.num_pitzero_rok.DecimalPlaces = 0;
            this.num_pitzero_rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // num_pitzero_przychod
            // 
            this.num_pitzero_przychod.Location = new System.Drawing.Point(670, 432);
            this.num_pitzero_przychod.Name = "num_pitzero_przychod";
            this.num_pitzero_przychod.Size = new System.Drawing.Size(130, 21);
            this.num_pitzero_przychod.DecimalPlaces = 2;
            this.num_pitzero_przychod.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 267);
            this.label10.Name = "label10";
            this.label10.Text = "Bez składki FP od";
            // 
            // dtp_skl_fp_brak
            // 
            this.dtp_skl_fp_brak.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_skl_fp_brak.Location = new System.Drawing.Point(160, 264);
            this.dtp_skl_fp_brak.Name = "dtp_skl_fp_brak";
            this.dtp_skl_fp_brak.ShowCheckBox = true;
            this.dtp_skl_fp_brak.Size = new System.Drawing.Size(130, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 295);
            this.label11.Name = "label11";
            this.label11.Text = "Bez składki FGŚP od";
            // 
            // dtp_skl_fgsp_brak
            // 
            this.dtp_skl_fgsp_brak.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_skl_fgsp_brak.Location = new System.Drawing.Point(160, 292);
            this.dtp_skl_fgsp_brak.Name = "dtp_skl_fgsp_brak";
            this.dtp_skl_fgsp_brak.ShowCheckBox = true;
            this.dtp_skl_fgsp_brak.Size = new System.Drawing.Size(130, 21);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 323);
            this.label12.Name = "label12";
            this.label12.Text = "Inny płatnik: rok, podstawa";
            // 
            // num_podemer_rok
            // 
            this.num_podemer_rok.Location = new System.Drawing.Point(160, 320);
            this.num_podemer_rok.Name = "num_podemer_rok";
            this.num_podemer_rok.Size = new System.Drawing.Size(60, 21);
            this.num_podemer_rok.DecimalPlaces = 0;
            this.num_podemer_rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // num_podemer_kwota
            // 
            this.num_podemer_kwota.Location = new System.Drawing.Point(230, 320);
            this.num_podemer_kwota.Name = "num_podemer_kwota";
            this.num_podemer_kwota.Size = new System.Drawing.Size(130, 21);
            this.num_podemer_kwota.DecimalPlaces = 2;
            this.num_podemer_kwota.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 351);
            this.label13.Name = "label13";
            this.label13.Text = "Dni chorobowego: rok, dni";
            // 
            // num_zus_chor_zak_rok
            // 
            this.num_zus_chor_zak_rok.Location = new System.Drawing.Point(160, 348);
            this.num_zus_chor_zak_rok.Name = "num_zus_chor_zak_rok";
            this.num_zus_chor_zak_rok.Size = new System.Drawing.Size(60, 21);
            this.num_zus_chor_zak_rok.DecimalPlaces = 0;
            this.num_zus_chor_zak_rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // num_zus_chor_zak_dni
            // 
            this.num_zus_chor_zak_dni.Location = new System.Drawing.Point(230, 348);
            this.num_zus_chor_zak_dni.Name = "num_zus_chor_zak_dni";
            this.num_zus_chor_zak_dni.Size = new System.Drawing.Size(60, 21);
            this.num_zus_chor_zak_dni.DecimalPlaces = 0;
            this.num_zus_chor_zak_dni.Maximum = new decimal(new int[] { 366, 0, 0, 0 });
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 379);
            this.label14.Name = "label14";
            this.label14.Text = "Kod nominalny RCP";
            // 
            // cmb_nomkod
            // 
            this.cmb_nomkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_nomkod.Location = new System.Drawing.Point(160, 376);
            this.cmb_nomkod.Name = "cmb_nomkod";
            this.cmb_nomkod.Size = new System.Drawing.Size(240, 21);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 407);
            this.label15.Name = "label15";
            this.label15.Text = "Info ZUS o przekroczeniu";
            // 
            // txt_zus_infoprzekrocz
            // 
            this.txt_zus_infoprzekrocz.Location = new System.Drawing.Point(160, 404);
            this.txt_zus_infoprzekrocz.MaxLength = 10;
            this.txt_zus_infoprzekrocz.Name = "txt_zus_infoprzekrocz";
            this.txt_zus_infoprzekrocz.Size = new System.Drawing.Size(60, 21);
            // 
            // dtp_zus_infoprzekrocz_od
            // 
            this.dtp_zus_infoprzekrocz_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_zus_infoprzekrocz_od.Location = new System.Drawing.Point(230, 404);
            this.dtp_zus_infoprzekrocz_od.Name = "dtp_zus_infoprzekrocz_od";
            this.dtp_zus_infoprzekrocz_od.ShowCheckBox = true;
            this.dtp_zus_infoprzekrocz_od.Size = new System.Drawing.Size(130, 21);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(660, 500);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(750, 500);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_pracownik_plc_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(850, 535);
            this.Controls.Add(this.lbl_pracownik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.num_kwolfsc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_kwolzap);
            this.Controls.Add(this.chb_czy_skl_fp_minwyn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_il_msc_dop_zmn_url);
            this.Controls.Add(this.chb_czy_rozl_godz);
            this.Controls.Add(this.chb_czy_rozl_godz_wyp_msc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_godz_nadl_rok);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.num_termin_wyplaty);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmb_koszty_typ);
            this.Controls.Add(this.chb_czy_koszty_zarzad);
            this.Controls.Add(this.chb_czy_koszty_rada);
            this.Controls.Add(this.chb_czy_ulgap);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmb_ulga);
            this.Controls.Add(this.chb_czy_ulga_podwojna);
            this.Controls.Add(this.chb_czy_ulga_ucp_nie);
            this.Controls.Add(this.chb_czy_obniz_podatek);
            this.Controls.Add(this.chb_czy_ulga_kls_nie);
            this.Controls.Add(this.chb_czy_podatek_ucp_nie);
            this.Controls.Add(this.chb_czy_podprc);
            this.Controls.Add(this.num_podprc);
            this.Controls.Add(this.chb_czy_rozlicz);
            this.Controls.Add(this.chb_czy_pitzero_nie);
            this.Controls.Add(this.chb_czy_przes_zal_nie);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtp_pitzero_data);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.num_pitzero_rok);
            this.Controls.Add(this.num_pitzero_przychod);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtp_skl_fp_brak);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtp_skl_fgsp_brak);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.num_podemer_rok);
            this.Controls.Add(this.num_podemer_kwota);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.num_zus_chor_zak_rok);
            this.Controls.Add(this.num_zus_chor_zak_dni);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmb_nomkod);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txt_zus_infoprzekrocz);
            this.Controls.Add(this.dtp_zus_infoprzekrocz_od);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_plc_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_pracownik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_kwolfsc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_kwolzap;
        private System.Windows.Forms.CheckBox chb_czy_skl_fp_minwyn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_il_msc_dop_zmn_url;
        private System.Windows.Forms.CheckBox chb_czy_rozl_godz;
        private System.Windows.Forms.CheckBox chb_czy_rozl_godz_wyp_msc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_godz_nadl_rok;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_termin_wyplaty;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmb_koszty_typ;
        private System.Windows.Forms.CheckBox chb_czy_koszty_zarzad;
        private System.Windows.Forms.CheckBox chb_czy_koszty_rada;
        private System.Windows.Forms.CheckBox chb_czy_ulgap;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb_ulga;
        private System.Windows.Forms.CheckBox chb_czy_ulga_podwojna;
        private System.Windows.Forms.CheckBox chb_czy_ulga_ucp_nie;
        private System.Windows.Forms.CheckBox chb_czy_obniz_podatek;
        private System.Windows.Forms.CheckBox chb_czy_ulga_kls_nie;
        private System.Windows.Forms.CheckBox chb_czy_podatek_ucp_nie;
        private System.Windows.Forms.CheckBox chb_czy_podprc;
        private System.Windows.Forms.NumericUpDown num_podprc;
        private System.Windows.Forms.CheckBox chb_czy_rozlicz;
        private System.Windows.Forms.CheckBox chb_czy_pitzero_nie;
        private System.Windows.Forms.CheckBox chb_czy_przes_zal_nie;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtp_pitzero_data;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown num_pitzero_rok;
        private System.Windows.Forms.NumericUpDown num_pitzero_przychod;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtp_skl_fp_brak;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtp_skl_fgsp_brak;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown num_podemer_rok;
        private System.Windows.Forms.NumericUpDown num_podemer_kwota;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown num_zus_chor_zak_rok;
        private System.Windows.Forms.NumericUpDown num_zus_chor_zak_dni;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmb_nomkod;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_zus_infoprzekrocz;
        private System.Windows.Forms.DateTimePicker dtp_zus_infoprzekrocz_od;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
