namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_edit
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_nrewid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_nazwisko = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_imie = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_imie2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_nazwrod = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_plec = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtp_urodzd = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_urodzm = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_pesel = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_nip = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_dowod = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_stanowisko = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_email = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_bank = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_nr_konta = new System.Windows.Forms.TextBox();
            this.chb_czy_przelew = new System.Windows.Forms.CheckBox();
            this.chb_czy_pracownik = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.dtp_data_zatr = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.dtp_data_zwol = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_opis = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_kodpocz = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_poczta = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_ulica = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_nrdom = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_nrlokal = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_gmina = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_nrakt = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmb_komorka = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmb_grupa = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmb_uskarbowy = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_imieo = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_imiem = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txt_nazwrodm = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txt_paszport = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cmb_kraj = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_obywatel = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_zawod = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_tytnauk = new System.Windows.Forms.TextBox();
            this.chb_czy_tymczasowy = new System.Windows.Forms.CheckBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Nr ewidencyjny";
            // 
            // txt_nrewid
            // 
            this.txt_nrewid.Location = new System.Drawing.Point(160, 12);
            this.txt_nrewid.Name = "txt_nrewid";
            this.txt_nrewid.Size = new System.Drawing.Size(240, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Nazwisko";
            // 
            // txt_nazwisko
            // 
            this.txt_nazwisko.Location = new System.Drawing.Point(160, 40);
            this.txt_nazwisko.Name = "txt_nazwisko";
            this.txt_nazwisko.Size = new System.Drawing.Size(240, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "Imię";
            // 
            // txt_imie
            // 
            this.txt_imie.Location = new System.Drawing.Point(160, 68);
            this.txt_imie.Name = "txt_imie";
            this.txt_imie.Size = new System.Drawing.Size(240, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "Drugie imię";
            // 
            // txt_imie2
            // 
            this.txt_imie2.Location = new System.Drawing.Point(160, 96);
            this.txt_imie2.Name = "txt_imie2";
            this.txt_imie2.Size = new System.Drawing.Size(240, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Text = "Nazwisko rodowe";
            // 
            // txt_nazwrod
            // 
            this.txt_nazwrod.Location = new System.Drawing.Point(160, 124);
            this.txt_nazwrod.Name = "txt_nazwrod";
            this.txt_nazwrod.Size = new System.Drawing.Size(240, 21);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Text = "Płeć";
            // 
            // cmb_plec
            // 
            this.cmb_plec.Location = new System.Drawing.Point(160, 152);
            this.cmb_plec.Name = "cmb_plec";
            this.cmb_plec.Size = new System.Drawing.Size(240, 21);
            this.cmb_plec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.Text = "Data urodzenia";
            // 
            // dtp_urodzd
            // 
            this.dtp_urodzd.Location = new System.Drawing.Point(160, 180);
            this.dtp_urodzd.Name = "dtp_urodzd";
            this.dtp_urodzd.Size = new System.Drawing.Size(130, 21);
            this.dtp_urodzd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_urodzd.ShowCheckBox = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.Text = "Miejsce urodzenia";
            // 
            // txt_urodzm
            // 
            this.txt_urodzm.Location = new System.Drawing.Point(160, 208);
            this.txt_urodzm.Name = "txt_urodzm";
            this.txt_urodzm.Size = new System.Drawing.Size(240, 21);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 239);
            this.label9.Name = "label9";
            this.label9.Text = "PESEL";
            // 
            // txt_pesel
            // 
            this.txt_pesel.Location = new System.Drawing.Point(160, 236);
            this.txt_pesel.Name = "txt_pesel";
            this.txt_pesel.Size = new System.Drawing.Size(240, 21);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 267);
            this.label10.Name = "label10";
            this.label10.Text = "NIP";
            // 
            // txt_nip
            // 
            this.txt_nip.Location = new System.Drawing.Point(160, 264);
            this.txt_nip.Name = "txt_nip";
            this.txt_nip.Size = new System.Drawing.Size(240, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 295);
            this.label11.Name = "label11";
            this.label11.Text = "Dowód osobisty";
            // 
            // txt_dowod
            // 
            this.txt_dowod.Location = new System.Drawing.Point(160, 292);
            this.txt_dowod.Name = "txt_dowod";
            this.txt_dowod.Size = new System.Drawing.Size(240, 21);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 323);
            this.label12.Name = "label12";
            this.label12.Text = "Stanowisko";
            // 
            // txt_stanowisko
            // 
            this.txt_stanowisko.Location = new System.Drawing.Point(160, 320);
            this.txt_stanowisko.Name = "txt_stanowisko";
            this.txt_stanowisko.Size = new System.Drawing.Size(240, 21);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 351);
            this.label13.Name = "label13";
            this.label13.Text = "E-mail";
            // 
            // txt_email
            // 
            this.txt_email.Location = new System.Drawing.Point(160, 348);
            this.txt_email.Name = "txt_email";
            this.txt_email.Size = new System.Drawing.Size(240, 21);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 379);
            this.label14.Name = "label14";
            this.label14.Text = "Bank";
            // 
            // txt_bank
            // 
            this.txt_bank.Location = new System.Drawing.Point(160, 376);
            this.txt_bank.Name = "txt_bank";
            this.txt_bank.Size = new System.Drawing.Size(240, 21);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 407);
            this.label15.Name = "label15";
            this.label15.Text = "Nr konta";
            // 
            // txt_nr_konta
            // 
            this.txt_nr_konta.Location = new System.Drawing.Point(160, 404);
            this.txt_nr_konta.Name = "txt_nr_konta";
            this.txt_nr_konta.Size = new System.Drawing.Size(240, 21);
            // 
            // chb_czy_przelew
            // 
            this.chb_czy_przelew.Location = new System.Drawing.Point(12, 432);
            this.chb_czy_przelew.Name = "chb_czy_przelew";
            this.chb_czy_przelew.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_przelew.Text = "Wypłata przelewem";
            // 
            // chb_czy_pracownik
            // 
            this.chb_czy_pracownik.Location = new System.Drawing.Point(12, 460);
            this.chb_czy_pracownik.Name = "chb_czy_pracownik";
            this.chb_czy_pracownik.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_pracownik.Text = "Pracownik";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 491);
            this.label16.Name = "label16";
            this.label16.Text = "Data zatrudnienia";
            // 
            // dtp_data_zatr
            // 
            this.dtp_data_zatr.Location = new System.Drawing.Point(160, 488);
            this.dtp_data_zatr.Name = "dtp_data_zatr";
            this.dtp_data_zatr.Size = new System.Drawing.Size(130, 21);
            this.dtp_data_zatr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_zatr.ShowCheckBox = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 519);
            this.label17.Name = "label17";
            this.label17.Text = "Data zwolnienia";
            // 
            // dtp_data_zwol
            // 
            this.dtp_data_zwol.Location = new System.Drawing.Point(160, 516);
            this.dtp_data_zwol.Name = "dtp_data_zwol";
            this.dtp_data_zwol.Size = new System.Drawing.Size(130, 21);
            this.dtp_data_zwol.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_zwol.ShowCheckBox = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 547);
            this.label18.Name = "label18";
            this.label18.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(160, 544);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(240, 21);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(420, 15);
            this.label19.Name = "label19";
            this.label19.Text = "Kod pocztowy";
            // 
            // txt_kodpocz
            // 
            this.txt_kodpocz.Location = new System.Drawing.Point(570, 12);
            this.txt_kodpocz.Name = "txt_kodpocz";
            this.txt_kodpocz.Size = new System.Drawing.Size(240, 21);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(420, 43);
            this.label20.Name = "label20";
            this.label20.Text = "Poczta";
            // 
            // txt_poczta
            // 
            this.txt_poczta.Location = new System.Drawing.Point(570, 40);
            this.txt_poczta.Name = "txt_poczta";
            this.txt_poczta.Size = new System.Drawing.Size(240, 21);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(420, 71);
            this.label21.Name = "label21";
            this.label21.Text = "Ulica";
            // 
            // txt_ulica
            // 
            this.txt_ulica.Location = new System.Drawing.Point(570, 68);
            this.txt_ulica.Name = "txt_ulica";
            this.txt_ulica.Size = new System.Drawing.Size(240, 21);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(420, 99);
            this.label22.Name = "label22";
            this.label22.Text = "Nr domu";
            // 
            // txt_nrdom
            // 
            this.txt_nrdom.Location = new System.Drawing.Point(570, 96);
            this.txt_nrdom.Name = "txt_nrdom";
            this.txt_nrdom.Size = new System.Drawing.Size(240, 21);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(420, 127);
            this.label23.Name = "label23";
            this.label23.Text = "Nr lokalu";
            // 
            // txt_nrlokal
            // 
            this.txt_nrlokal.Location = new System.Drawing.Point(570, 124);
            this.txt_nrlokal.Name = "txt_nrlokal";
            this.txt_nrlokal.Size = new System.Drawing.Size(240, 21);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(420, 155);
            this.label24.Name = "label24";
            this.label24.Text = "Gmina";
            // 
            // txt_gmina
            // 
            this.txt_gmina.Location = new System.Drawing.Point(570, 152);
            this.txt_gmina.Name = "txt_gmina";
            this.txt_gmina.Size = new System.Drawing.Size(240, 21);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(420, 183);
            this.label25.Name = "label25";
            this.label25.Text = "Nr akt";
            // 
            // txt_nrakt
            // 
            this.txt_nrakt.Location = new System.Drawing.Point(570, 180);
            this.txt_nrakt.Name = "txt_nrakt";
            this.txt_nrakt.Size = new System.Drawing.Size(240, 21);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(420, 211);
            this.label26.Name = "label26";
            this.label26.Text = "Komórka";
            // 
            // cmb_komorka
            // 
            this.cmb_komorka.Location = new System.Drawing.Point(570, 208);
            this.cmb_komorka.Name = "cmb_komorka";
            this.cmb_komorka.Size = new System.Drawing.Size(240, 21);
            this.cmb_komorka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(420, 239);
            this.label27.Name = "label27";
            this.label27.Text = "Grupa";
            // 
            // cmb_grupa
            // 
            this.cmb_grupa.Location = new System.Drawing.Point(570, 236);
            this.cmb_grupa.Name = "cmb_grupa";
            this.cmb_grupa.Size = new System.Drawing.Size(240, 21);
            this.cmb_grupa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(420, 267);
            this.label28.Name = "label28";
            this.label28.Text = "Urząd skarbowy";
            // 
            // cmb_uskarbowy
            // 
            this.cmb_uskarbowy.Location = new System.Drawing.Point(570, 264);
            this.cmb_uskarbowy.Name = "cmb_uskarbowy";
            this.cmb_uskarbowy.Size = new System.Drawing.Size(240, 21);
            this.cmb_uskarbowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(420, 295);
            this.label29.Name = "label29";
            this.label29.Text = "Imię ojca";
            // 
            // txt_imieo
            // 
            this.txt_imieo.Location = new System.Drawing.Point(570, 292);
            this.txt_imieo.Name = "txt_imieo";
            this.txt_imieo.Size = new System.Drawing.Size(240, 21);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(420, 323);
            this.label30.Name = "label30";
            this.label30.Text = "Imię matki";
            // 
            // txt_imiem
            // 
            this.txt_imiem.Location = new System.Drawing.Point(570, 320);
            this.txt_imiem.Name = "txt_imiem";
            this.txt_imiem.Size = new System.Drawing.Size(240, 21);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(420, 351);
            this.label31.Name = "label31";
            this.label31.Text = "Nazwisko rodowe matki";
            // 
            // txt_nazwrodm
            // 
            this.txt_nazwrodm.Location = new System.Drawing.Point(570, 348);
            this.txt_nazwrodm.Name = "txt_nazwrodm";
            this.txt_nazwrodm.Size = new System.Drawing.Size(240, 21);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(420, 379);
            this.label32.Name = "label32";
            this.label32.Text = "Paszport";
            // 
            // txt_paszport
            // 
            this.txt_paszport.Location = new System.Drawing.Point(570, 376);
            this.txt_paszport.Name = "txt_paszport";
            this.txt_paszport.Size = new System.Drawing.Size(240, 21);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(420, 407);
            this.label33.Name = "label33";
            this.label33.Text = "Kraj";
            // 
            // cmb_kraj
            // 
            this.cmb_kraj.Location = new System.Drawing.Point(570, 404);
            this.cmb_kraj.Name = "cmb_kraj";
            this.cmb_kraj.Size = new System.Drawing.Size(240, 21);
            this.cmb_kraj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(420, 435);
            this.label34.Name = "label34";
            this.label34.Text = "Obywatelstwo";
            // 
            // txt_obywatel
            // 
            this.txt_obywatel.Location = new System.Drawing.Point(570, 432);
            this.txt_obywatel.Name = "txt_obywatel";
            this.txt_obywatel.Size = new System.Drawing.Size(240, 21);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(420, 463);
            this.label35.Name = "label35";
            this.label35.Text = "Kod zawodu";
            // 
            // txt_zawod
            // 
            this.txt_zawod.Location = new System.Drawing.Point(570, 460);
            this.txt_zawod.Name = "txt_zawod";
            this.txt_zawod.Size = new System.Drawing.Size(240, 21);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(420, 491);
            this.label36.Name = "label36";
            this.label36.Text = "Tytuł naukowy";
            // 
            // txt_tytnauk
            // 
            this.txt_tytnauk.Location = new System.Drawing.Point(570, 488);
            this.txt_tytnauk.Name = "txt_tytnauk";
            this.txt_tytnauk.Size = new System.Drawing.Size(240, 21);
            // 
            // chb_czy_tymczasowy
            // 
            this.chb_czy_tymczasowy.Location = new System.Drawing.Point(420, 516);
            this.chb_czy_tymczasowy.Name = "chb_czy_tymczasowy";
            this.chb_czy_tymczasowy.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_tymczasowy.Text = "Pracownik tymczasowy";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(230, 582);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(320, 582);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_pracownik_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(830, 617);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_nrewid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_nazwisko);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_imie);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_imie2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_nazwrod);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmb_plec);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtp_urodzd);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_urodzm);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_pesel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_nip);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_dowod);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_stanowisko);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txt_bank);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txt_nr_konta);
            this.Controls.Add(this.chb_czy_przelew);
            this.Controls.Add(this.chb_czy_pracownik);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.dtp_data_zatr);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.dtp_data_zwol);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txt_kodpocz);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txt_poczta);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txt_ulica);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txt_nrdom);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txt_nrlokal);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txt_gmina);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txt_nrakt);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.cmb_komorka);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.cmb_grupa);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.cmb_uskarbowy);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txt_imieo);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txt_imiem);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txt_nazwrodm);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txt_paszport);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.cmb_kraj);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txt_obywatel);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txt_zawod);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txt_tytnauk);
            this.Controls.Add(this.chb_czy_tymczasowy);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_nrewid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_nazwisko;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_imie;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_imie2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_nazwrod;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmb_plec;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtp_urodzd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_urodzm;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_pesel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_nip;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_dowod;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_stanowisko;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_email;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_bank;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_nr_konta;
        private System.Windows.Forms.CheckBox chb_czy_przelew;
        private System.Windows.Forms.CheckBox chb_czy_pracownik;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtp_data_zatr;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dtp_data_zwol;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txt_opis;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_kodpocz;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txt_poczta;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txt_ulica;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txt_nrdom;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txt_nrlokal;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txt_gmina;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txt_nrakt;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmb_komorka;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmb_grupa;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cmb_uskarbowy;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txt_imieo;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txt_imiem;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txt_nazwrodm;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txt_paszport;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmb_kraj;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txt_obywatel;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txt_zawod;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txt_tytnauk;
        private System.Windows.Forms.CheckBox chb_czy_tymczasowy;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
