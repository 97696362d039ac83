namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_rodzina_edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_pracownik_rodzina_edit));
            RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
            this.txt_dowod = new RapidsBiznes.Controls.GlassTextBox();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtp_urodzd = new RapidsBiznes.Controls.DataPickerHiden();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_kod_npn = new SoftinControls.SoftinCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_kod_pokrew = new SoftinControls.SoftinCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_rodz_dok = new System.Windows.Forms.ComboBox();
            this.txt_pesel = new RapidsBiznes.Controls.GlassTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_nip = new RapidsBiznes.Controls.GlassTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_imie = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_nazwisko = new RapidsBiznes.Controls.GlassTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_kraj = new SoftinControls.SoftinCombo();
            this.chb_r_czy_gosp = new RapidsBiznes.Controls.BiznesCheckBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.txt_r_kraj_kodpocz = new RapidsBiznes.Controls.GlassTextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txt_r_gmina = new RapidsBiznes.Controls.GlassTextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txt_r_nrlok = new RapidsBiznes.Controls.GlassTextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txt_r_nrdom = new RapidsBiznes.Controls.GlassTextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txt_r_ulica = new RapidsBiznes.Controls.GlassTextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txt_r_poczta = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_r_kodpocz = new RapidsBiznes.Controls.GlassTextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtp_data_u_do = new RapidsBiznes.Controls.DataPickerHiden();
            this.dtp_data_u_od = new RapidsBiznes.Controls.DataPickerHiden();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.glassPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_dowod
            // 
            this.txt_dowod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_dowod.Location = new System.Drawing.Point(527, 95);
            this.txt_dowod.Margin = new System.Windows.Forms.Padding(1);
            this.txt_dowod.MaxLength = 15;
            this.txt_dowod.Name = "txt_dowod";
            this.txt_dowod.Size = new System.Drawing.Size(128, 23);
            this.txt_dowod.TabIndex = 1;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 318);
            this.glassPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(671, 38);
            this.glassPanel1.TabIndex = 6;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.BackColor = System.Drawing.Color.White;
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Khaki;
            this.btn_anuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_anuluj.ForeColor = System.Drawing.Color.Black;
            this.btn_anuluj.Image = ((System.Drawing.Image)(resources.GetObject("btn_anuluj.Image")));
            this.btn_anuluj.InnerBorderColor = System.Drawing.Color.Silver;
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
            this.btn_anuluj.Margin = new System.Windows.Forms.Padding(1);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.TextDescription = null;
            this.btn_anuluj.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Anuluj;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.BackColor = System.Drawing.Color.White;
            this.btn_ok.BackImageColor = System.Drawing.Color.LightGreen;
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ok.ForeColor = System.Drawing.Color.Black;
            this.btn_ok.Image = ((System.Drawing.Image)(resources.GetObject("btn_ok.Image")));
            this.btn_ok.InnerBorderColor = System.Drawing.Color.Silver;
            this.btn_ok.Location = new System.Drawing.Point(547, 4);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(1);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextDescription = null;
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.OK;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.dtp_urodzd);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmb_kod_npn);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txt_dowod);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmb_rodz_dok);
            this.groupBox1.Controls.Add(this.txt_pesel);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_nip);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_imie);
            this.groupBox1.Controls.Add(this.txt_nazwisko);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(4, -4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(663, 149);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dtp_urodzd
            // 
            this.dtp_urodzd.CustomFormat = "dd-MM-yyyy";
            this.dtp_urodzd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_urodzd.Location = new System.Drawing.Point(419, 69);
            this.dtp_urodzd.Name = "dtp_urodzd";
            this.dtp_urodzd.ShowCheckBox = true;
            this.dtp_urodzd.Size = new System.Drawing.Size(106, 23);
            this.dtp_urodzd.TabIndex = 30;
            this.dtp_urodzd.Value = null;
            this.dtp_urodzd.ValueChanged += new System.EventHandler(this.dtp_urodzd_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(11, 46);
            this.label9.Margin = new System.Windows.Forms.Padding(1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 14);
            this.label9.TabIndex = 29;
            this.label9.Text = "Imie";
            // 
            // cmb_kod_npn
            // 
            this.cmb_kod_npn.AktywnyMember = "";
            this.cmb_kod_npn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_kod_npn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_kod_npn.CanWrite = true;
            this.cmb_kod_npn.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_kod_npn.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_kod_npn.DropDownHeight = 108;
            this.cmb_kod_npn.DropDownWidth = 191;
            this.cmb_kod_npn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmb_kod_npn.FormattingEnabled = true;
            this.cmb_kod_npn.IntegralHeight = false;
            this.cmb_kod_npn.Location = new System.Drawing.Point(83, 121);
            this.cmb_kod_npn.Margin = new System.Windows.Forms.Padding(1);
            this.cmb_kod_npn.Name = "cmb_kod_npn";
            this.cmb_kod_npn.Size = new System.Drawing.Size(572, 22);
            this.cmb_kod_npn.TabIndex = 27;
            this.cmb_kod_npn.WymaganyValue = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label7.Location = new System.Drawing.Point(8, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 14);
            this.label7.TabIndex = 26;
            this.label7.Text = "Kod niepeł.";
            // 
            // cmb_kod_pokrew
            // 
            this.cmb_kod_pokrew.AktywnyMember = "";
            this.cmb_kod_pokrew.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_kod_pokrew.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_kod_pokrew.CanWrite = true;
            this.cmb_kod_pokrew.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_kod_pokrew.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_kod_pokrew.DropDownHeight = 108;
            this.cmb_kod_pokrew.DropDownWidth = 191;
            this.cmb_kod_pokrew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmb_kod_pokrew.FormattingEnabled = true;
            this.cmb_kod_pokrew.IntegralHeight = false;
            this.cmb_kod_pokrew.Location = new System.Drawing.Point(9, 20);
            this.cmb_kod_pokrew.Margin = new System.Windows.Forms.Padding(1);
            this.cmb_kod_pokrew.Name = "cmb_kod_pokrew";
            this.cmb_kod_pokrew.Size = new System.Drawing.Size(346, 22);
            this.cmb_kod_pokrew.TabIndex = 25;
            this.cmb_kod_pokrew.WymaganyValue = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(300, 98);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Dokument";
            // 
            // cmb_rodz_dok
            // 
            this.cmb_rodz_dok.FormattingEnabled = true;
            this.cmb_rodz_dok.Location = new System.Drawing.Point(419, 94);
            this.cmb_rodz_dok.Name = "cmb_rodz_dok";
            this.cmb_rodz_dok.Size = new System.Drawing.Size(106, 24);
            this.cmb_rodz_dok.TabIndex = 22;
            // 
            // txt_pesel
            // 
            this.txt_pesel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_pesel.Location = new System.Drawing.Point(83, 69);
            this.txt_pesel.Margin = new System.Windows.Forms.Padding(1);
            this.txt_pesel.MaxLength = 11;
            this.txt_pesel.Name = "txt_pesel";
            this.txt_pesel.Size = new System.Drawing.Size(101, 23);
            this.txt_pesel.TabIndex = 18;
            this.txt_pesel.Wymagany = true;
            this.txt_pesel.TextChanged += new System.EventHandler(this.txt_pesel_TextChanged);
            this.txt_pesel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pesel_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(11, 72);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 14);
            this.label5.TabIndex = 17;
            this.label5.Text = "PESEL";
            // 
            // txt_nip
            // 
            this.txt_nip.Location = new System.Drawing.Point(83, 95);
            this.txt_nip.Margin = new System.Windows.Forms.Padding(1);
            this.txt_nip.MaxLength = 10;
            this.txt_nip.Name = "txt_nip";
            this.txt_nip.Size = new System.Drawing.Size(101, 23);
            this.txt_nip.TabIndex = 21;
            this.txt_nip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pesel_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(11, 98);
            this.label6.Margin = new System.Windows.Forms.Padding(1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "NIP";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(300, 74);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "Data urodzenia";
            // 
            // txt_imie
            // 
            this.txt_imie.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_imie.Location = new System.Drawing.Point(83, 43);
            this.txt_imie.Margin = new System.Windows.Forms.Padding(1);
            this.txt_imie.MaxLength = 20;
            this.txt_imie.Name = "txt_imie";
            this.txt_imie.Size = new System.Drawing.Size(197, 23);
            this.txt_imie.TabIndex = 6;
            this.txt_imie.Wymagany = true;
            // 
            // txt_nazwisko
            // 
            this.txt_nazwisko.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_nazwisko.Location = new System.Drawing.Point(83, 17);
            this.txt_nazwisko.Margin = new System.Windows.Forms.Padding(1);
            this.txt_nazwisko.MaxLength = 50;
            this.txt_nazwisko.Name = "txt_nazwisko";
            this.txt_nazwisko.Size = new System.Drawing.Size(197, 23);
            this.txt_nazwisko.TabIndex = 5;
            this.txt_nazwisko.Wymagany = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(11, 20);
            this.label3.Margin = new System.Windows.Forms.Padding(1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Nazwisko";
            // 
            // cmb_kraj
            // 
            this.cmb_kraj.AktywnyMember = "";
            this.cmb_kraj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_kraj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_kraj.CanWrite = true;
            this.cmb_kraj.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_kraj.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_kraj.DropDownHeight = 150;
            this.cmb_kraj.DropDownWidth = 182;
            this.cmb_kraj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmb_kraj.FormattingEnabled = true;
            this.cmb_kraj.IntegralHeight = false;
            this.cmb_kraj.Location = new System.Drawing.Point(83, 140);
            this.cmb_kraj.Margin = new System.Windows.Forms.Padding(1);
            this.cmb_kraj.Name = "cmb_kraj";
            this.cmb_kraj.Size = new System.Drawing.Size(53, 23);
            this.cmb_kraj.TabIndex = 20;
            this.cmb_kraj.WymaganyValue = null;
            this.cmb_kraj.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cmb_kraj_Format);
            // 
            // chb_r_czy_gosp
            // 
            this.chb_r_czy_gosp.BackColor = System.Drawing.SystemColors.Control;
            this.chb_r_czy_gosp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_r_czy_gosp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chb_r_czy_gosp.Location = new System.Drawing.Point(13, 13);
            this.chb_r_czy_gosp.Name = "chb_r_czy_gosp";
            this.chb_r_czy_gosp.Size = new System.Drawing.Size(267, 23);
            this.chb_r_czy_gosp.TabIndex = 126;
            this.chb_r_czy_gosp.Text = "Wspólne gospodarstwo domowe";
            this.chb_r_czy_gosp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_r_czy_gosp.UseVisualStyleBackColor = true;
            this.chb_r_czy_gosp.CheckedChanged += new System.EventHandler(this.chb_r_czy_gosp_CheckedChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label81.Location = new System.Drawing.Point(11, 41);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(233, 14);
            this.label81.TabIndex = 164;
            this.label81.Text = "Data wyrejestrowania z ub. zdrowotnego";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label80.Location = new System.Drawing.Point(11, 17);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(222, 14);
            this.label80.TabIndex = 162;
            this.label80.Text = "Data przystąpienia do ub. zdrowotnego";
            // 
            // txt_r_kraj_kodpocz
            // 
            this.txt_r_kraj_kodpocz.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_r_kraj_kodpocz.Location = new System.Drawing.Point(180, 140);
            this.txt_r_kraj_kodpocz.MaxLength = 10;
            this.txt_r_kraj_kodpocz.Name = "txt_r_kraj_kodpocz";
            this.txt_r_kraj_kodpocz.Size = new System.Drawing.Size(100, 22);
            this.txt_r_kraj_kodpocz.TabIndex = 161;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label79.Location = new System.Drawing.Point(146, 143);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(59, 14);
            this.label79.TabIndex = 160;
            this.label79.Text = "Zagr. kod";
            // 
            // txt_r_gmina
            // 
            this.txt_r_gmina.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_r_gmina.Location = new System.Drawing.Point(83, 114);
            this.txt_r_gmina.MaxLength = 60;
            this.txt_r_gmina.Name = "txt_r_gmina";
            this.txt_r_gmina.Size = new System.Drawing.Size(197, 22);
            this.txt_r_gmina.TabIndex = 157;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label77.Location = new System.Drawing.Point(11, 117);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(40, 14);
            this.label77.TabIndex = 156;
            this.label77.Text = "Gmina";
            // 
            // txt_r_nrlok
            // 
            this.txt_r_nrlok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_r_nrlok.Location = new System.Drawing.Point(233, 89);
            this.txt_r_nrlok.MaxLength = 5;
            this.txt_r_nrlok.Name = "txt_r_nrlok";
            this.txt_r_nrlok.Size = new System.Drawing.Size(47, 22);
            this.txt_r_nrlok.TabIndex = 155;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label76.Location = new System.Drawing.Point(177, 92);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(53, 14);
            this.label76.TabIndex = 154;
            this.label76.Text = "Nr lokalu";
            // 
            // txt_r_nrdom
            // 
            this.txt_r_nrdom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_r_nrdom.Location = new System.Drawing.Point(83, 89);
            this.txt_r_nrdom.MaxLength = 5;
            this.txt_r_nrdom.Name = "txt_r_nrdom";
            this.txt_r_nrdom.Size = new System.Drawing.Size(53, 22);
            this.txt_r_nrdom.TabIndex = 153;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label75.Location = new System.Drawing.Point(11, 92);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(54, 14);
            this.label75.TabIndex = 152;
            this.label75.Text = "Nr domu";
            // 
            // txt_r_ulica
            // 
            this.txt_r_ulica.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_r_ulica.Location = new System.Drawing.Point(83, 64);
            this.txt_r_ulica.MaxLength = 60;
            this.txt_r_ulica.Name = "txt_r_ulica";
            this.txt_r_ulica.Size = new System.Drawing.Size(197, 22);
            this.txt_r_ulica.TabIndex = 151;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label74.Location = new System.Drawing.Point(11, 67);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(31, 14);
            this.label74.TabIndex = 150;
            this.label74.Text = "Ulica";
            // 
            // txt_r_poczta
            // 
            this.txt_r_poczta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_r_poczta.Location = new System.Drawing.Point(137, 39);
            this.txt_r_poczta.MaxLength = 60;
            this.txt_r_poczta.Name = "txt_r_poczta";
            this.txt_r_poczta.Size = new System.Drawing.Size(143, 22);
            this.txt_r_poczta.TabIndex = 149;
            // 
            // txt_r_kodpocz
            // 
            this.txt_r_kodpocz.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_r_kodpocz.Location = new System.Drawing.Point(83, 39);
            this.txt_r_kodpocz.MaxLength = 6;
            this.txt_r_kodpocz.Name = "txt_r_kodpocz";
            this.txt_r_kodpocz.Size = new System.Drawing.Size(53, 22);
            this.txt_r_kodpocz.TabIndex = 147;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label72.Location = new System.Drawing.Point(11, 42);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(72, 14);
            this.label72.TabIndex = 146;
            this.label72.Text = "Kod, Poczta";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.chb_r_czy_gosp);
            this.groupBox2.Controls.Add(this.label72);
            this.groupBox2.Controls.Add(this.txt_r_kodpocz);
            this.groupBox2.Controls.Add(this.txt_r_kraj_kodpocz);
            this.groupBox2.Controls.Add(this.cmb_kraj);
            this.groupBox2.Controls.Add(this.txt_r_poczta);
            this.groupBox2.Controls.Add(this.label79);
            this.groupBox2.Controls.Add(this.label74);
            this.groupBox2.Controls.Add(this.txt_r_gmina);
            this.groupBox2.Controls.Add(this.txt_r_ulica);
            this.groupBox2.Controls.Add(this.label77);
            this.groupBox2.Controls.Add(this.label75);
            this.groupBox2.Controls.Add(this.txt_r_nrlok);
            this.groupBox2.Controls.Add(this.txt_r_nrdom);
            this.groupBox2.Controls.Add(this.label76);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(4, 147);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 170);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(11, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 14);
            this.label8.TabIndex = 162;
            this.label8.Text = "Kraj";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dtp_data_u_do);
            this.groupBox3.Controls.Add(this.dtp_data_u_od);
            this.groupBox3.Controls.Add(this.label80);
            this.groupBox3.Controls.Add(this.label81);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(298, 147);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(369, 170);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            // 
            // dtp_data_u_do
            // 
            this.dtp_data_u_do.CustomFormat = "dd-MM-yyyy";
            this.dtp_data_u_do.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtp_data_u_do.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data_u_do.Location = new System.Drawing.Point(249, 37);
            this.dtp_data_u_do.Name = "dtp_data_u_do";
            this.dtp_data_u_do.ShowCheckBox = true;
            this.dtp_data_u_do.Size = new System.Drawing.Size(106, 22);
            this.dtp_data_u_do.TabIndex = 168;
            this.dtp_data_u_do.Value = null;
            // 
            // dtp_data_u_od
            // 
            this.dtp_data_u_od.CustomFormat = "dd-MM-yyyy";
            this.dtp_data_u_od.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtp_data_u_od.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data_u_od.Location = new System.Drawing.Point(249, 15);
            this.dtp_data_u_od.Name = "dtp_data_u_od";
            this.dtp_data_u_od.ShowCheckBox = true;
            this.dtp_data_u_od.Size = new System.Drawing.Size(106, 22);
            this.dtp_data_u_od.TabIndex = 167;
            this.dtp_data_u_od.Value = null;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmb_kod_pokrew);
            this.groupBox4.Location = new System.Drawing.Point(294, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(363, 52);
            this.groupBox4.TabIndex = 169;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Kod pokrewieństwa";
            // 
            // frm_pracownik_rodzina_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            visualColors1.AppColor = System.Drawing.SystemColors.Control;
            visualColors1.GridFirstRow = System.Drawing.Color.Empty;
            visualColors1.GridSecondRow = System.Drawing.Color.Beige;
            visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.BackColor = visualColors1.AppColor;
            this.ClientSize = new System.Drawing.Size(671, 356);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.glassPanel1);
            this.Controls.Add(this.groupBox1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", visualColors1, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.DokTyp = RapidsBiznes.SQL.Obiekt.PracownikRodzina;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_rodzina_edit";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "Członek rodziny";
            this.TopMost = true;
            this.glassPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwisko;
        private System.Windows.Forms.Label label3;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private RapidsBiznes.Controls.GlassTextBox txt_pesel;
        private System.Windows.Forms.Label label5;
        private RapidsBiznes.Controls.GlassTextBox txt_nip;
        private System.Windows.Forms.Label label6;
        private SoftinControls.SoftinCombo cmb_kraj;
        private RapidsBiznes.Controls.GlassTextBox txt_imie;
        private RapidsBiznes.Controls.GlassTextBox txt_dowod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_rodz_dok;
        private SoftinControls.SoftinCombo cmb_kod_npn;
        private System.Windows.Forms.Label label7;
        private SoftinControls.SoftinCombo cmb_kod_pokrew;
        private RapidsBiznes.Controls.BiznesCheckBox chb_r_czy_gosp;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private RapidsBiznes.Controls.GlassTextBox txt_r_kraj_kodpocz;
        private System.Windows.Forms.Label label79;
        private RapidsBiznes.Controls.GlassTextBox txt_r_gmina;
        private System.Windows.Forms.Label label77;
        private RapidsBiznes.Controls.GlassTextBox txt_r_nrlok;
        private System.Windows.Forms.Label label76;
        private RapidsBiznes.Controls.GlassTextBox txt_r_nrdom;
        private System.Windows.Forms.Label label75;
        private RapidsBiznes.Controls.GlassTextBox txt_r_ulica;
        private System.Windows.Forms.Label label74;
        private RapidsBiznes.Controls.GlassTextBox txt_r_poczta;
        private RapidsBiznes.Controls.GlassTextBox txt_r_kodpocz;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private RapidsBiznes.Controls.DataPickerHiden dtp_urodzd;
        private RapidsBiznes.Controls.DataPickerHiden dtp_data_u_do;
        private RapidsBiznes.Controls.DataPickerHiden dtp_data_u_od;
        private System.Windows.Forms.GroupBox groupBox4;
    }
}
