namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_przerwa_edit
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">true, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_prc_abs_przerwa_edit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label29 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_kod_pokrewienstwa = new SoftinControls.SoftinCombo();
            this.txt_pokrew_nazwa = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.btn_pracownik = new System.Windows.Forms.Button();
            this.txt_pracownik = new RapidsBiznes.Controls.GlassTextBox();
            this.gb_pokrewienstwo = new System.Windows.Forms.GroupBox();
            this.dtp_data_ur_czl = new RapidsBiznes.Controls.DataPickerHiden();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chb_czy_alkohol = new RapidsBiznes.Controls.BiznesCheckBox();
            this.num_poderwych = new RapidsBiznes.Controls.NumericUpDownWithoutLimit();
            this.lbl_podstawa = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_rodzaj = new SoftinControls.SoftinTreeViewCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_data_wys = new RapidsBiznes.Controls.DateTimePicker();
            this.dtp_data_wply = new RapidsBiznes.Controls.DateTimePicker();
            this.txt_symbol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.dtp_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.dtp_data_do = new RapidsBiznes.Controls.DateTimePicker();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtg_lista = new System.Windows.Forms.DataGridView();
            this.dtg_lista_przerwa_roz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_przerwa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_przerwa_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_rodzaj_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_okres_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_lista_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_lista_poz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_edit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_skoryg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_korekta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_anuluj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_przerwa_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_przerwa_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_przerwa_dni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_przerwa_dni_rob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_przerwa_godz_rob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kodrsa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_lista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_wyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kodrsa_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_rozlicz = new System.Windows.Forms.Button();
            this.txt_uwagi = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.glassPanel1.SuspendLayout();
            this.gb_pokrewienstwo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_poderwych)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(25, 13);
            this.label29.TabIndex = 12;
            this.label29.Text = "Kod";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(304, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Dane członka rodz.";
            // 
            // cmb_kod_pokrewienstwa
            // 
            this.cmb_kod_pokrewienstwa.AktywnyMember = "";
            this.cmb_kod_pokrewienstwa.CanWrite = false;
            this.cmb_kod_pokrewienstwa.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_kod_pokrewienstwa.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_kod_pokrewienstwa.DropDownHeight = 108;
            this.cmb_kod_pokrewienstwa.DropDownWidth = 191;
            this.cmb_kod_pokrewienstwa.FormattingEnabled = true;
            this.cmb_kod_pokrewienstwa.IntegralHeight = false;
            this.cmb_kod_pokrewienstwa.Location = new System.Drawing.Point(49, 17);
            this.cmb_kod_pokrewienstwa.Margin = new System.Windows.Forms.Padding(1);
            this.cmb_kod_pokrewienstwa.Name = "cmb_kod_pokrewienstwa";
            this.cmb_kod_pokrewienstwa.Size = new System.Drawing.Size(231, 22);
            this.cmb_kod_pokrewienstwa.TabIndex = 10;
            this.cmb_kod_pokrewienstwa.WymaganyValue = null;
            // 
            // txt_pokrew_nazwa
            // 
            this.txt_pokrew_nazwa.Location = new System.Drawing.Point(405, 18);
            this.txt_pokrew_nazwa.MaxLength = 40;
            this.txt_pokrew_nazwa.Name = "txt_pokrew_nazwa";
            this.txt_pokrew_nazwa.Size = new System.Drawing.Size(125, 21);
            this.txt_pokrew_nazwa.TabIndex = 12;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(536, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(64, 13);
            this.label30.TabIndex = 12;
            this.label30.Text = "Data urodz.";
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 370);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(719, 38);
            this.glassPanel1.TabIndex = 47;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Khaki;
            this.btn_anuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_anuluj.Image = ((System.Drawing.Image)(resources.GetObject("btn_anuluj.Image")));
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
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
            this.btn_ok.BackImageColor = System.Drawing.Color.LightGreen;
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ok.Image = ((System.Drawing.Image)(resources.GetObject("btn_ok.Image")));
            this.btn_ok.Location = new System.Drawing.Point(594, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextDescription = null;
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Ok;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_pracownik
            // 
            this.btn_pracownik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_pracownik.Location = new System.Drawing.Point(7, 10);
            this.btn_pracownik.Name = "btn_pracownik";
            this.btn_pracownik.Size = new System.Drawing.Size(86, 23);
            this.btn_pracownik.TabIndex = 71;
            this.btn_pracownik.Text = "Pracownik";
            this.btn_pracownik.UseVisualStyleBackColor = true;
            this.btn_pracownik.Click += new System.EventHandler(this.btn_pracownik_Click);
            // 
            // txt_pracownik
            // 
            this.txt_pracownik.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_pracownik.Location = new System.Drawing.Point(105, 10);
            this.txt_pracownik.Margin = new System.Windows.Forms.Padding(1);
            this.txt_pracownik.MaxLength = 50;
            this.txt_pracownik.Name = "txt_pracownik";
            this.txt_pracownik.ReadOnly = true;
            this.txt_pracownik.Size = new System.Drawing.Size(297, 23);
            this.txt_pracownik.TabIndex = 5;
            this.txt_pracownik.Wymagany = true;
            this.txt_pracownik.WymaganyColor = System.Drawing.Color.Empty;
            // 
            // gb_pokrewienstwo
            // 
            this.gb_pokrewienstwo.Controls.Add(this.dtp_data_ur_czl);
            this.gb_pokrewienstwo.Controls.Add(this.label29);
            this.gb_pokrewienstwo.Controls.Add(this.label30);
            this.gb_pokrewienstwo.Controls.Add(this.txt_pokrew_nazwa);
            this.gb_pokrewienstwo.Controls.Add(this.label1);
            this.gb_pokrewienstwo.Controls.Add(this.cmb_kod_pokrewienstwa);
            this.gb_pokrewienstwo.Location = new System.Drawing.Point(7, 110);
            this.gb_pokrewienstwo.Name = "gb_pokrewienstwo";
            this.gb_pokrewienstwo.Size = new System.Drawing.Size(707, 45);
            this.gb_pokrewienstwo.TabIndex = 78;
            this.gb_pokrewienstwo.TabStop = false;
            this.gb_pokrewienstwo.Text = "Pokrewieństwo";
            // 
            // dtp_data_ur_czl
            // 
            this.dtp_data_ur_czl.BackColor = System.Drawing.Color.White;
            this.dtp_data_ur_czl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_ur_czl.Location = new System.Drawing.Point(603, 18);
            this.dtp_data_ur_czl.Name = "dtp_data_ur_czl";
            this.dtp_data_ur_czl.ShowCheckBox = true;
            this.dtp_data_ur_czl.Size = new System.Drawing.Size(100, 21);
            this.dtp_data_ur_czl.TabIndex = 30;
            this.dtp_data_ur_czl.Value = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chb_czy_alkohol);
            this.groupBox2.Controls.Add(this.num_poderwych);
            this.groupBox2.Controls.Add(this.lbl_podstawa);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cmb_rodzaj);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.dtp_data_wys);
            this.groupBox2.Controls.Add(this.dtp_data_wply);
            this.groupBox2.Controls.Add(this.txt_symbol);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.dtp_data_od);
            this.groupBox2.Controls.Add(this.dtp_data_do);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Location = new System.Drawing.Point(7, 37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(707, 71);
            this.groupBox2.TabIndex = 79;
            this.groupBox2.TabStop = false;
            // 
            // chb_czy_alkohol
            // 
            this.chb_czy_alkohol.BackColor = System.Drawing.SystemColors.Control;
            this.chb_czy_alkohol.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_czy_alkohol.Location = new System.Drawing.Point(157, 42);
            this.chb_czy_alkohol.Name = "chb_czy_alkohol";
            this.chb_czy_alkohol.Size = new System.Drawing.Size(120, 17);
            this.chb_czy_alkohol.TabIndex = 149;
            this.chb_czy_alkohol.Text = "Nadużycie alkoholu";
            this.chb_czy_alkohol.UseVisualStyleBackColor = true;
            // 
            // num_poderwych
            // 
            this.num_poderwych.DecimalPlaces = 2;
            this.num_poderwych.Location = new System.Drawing.Point(63, 38);
            this.num_poderwych.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.num_poderwych.Name = "num_poderwych";
            this.num_poderwych.Size = new System.Drawing.Size(88, 21);
            this.num_poderwych.TabIndex = 56;
            this.num_poderwych.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_poderwych.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbl_podstawa
            // 
            this.lbl_podstawa.AutoSize = true;
            this.lbl_podstawa.Location = new System.Drawing.Point(4, 42);
            this.lbl_podstawa.Name = "lbl_podstawa";
            this.lbl_podstawa.Size = new System.Drawing.Size(54, 13);
            this.lbl_podstawa.TabIndex = 55;
            this.lbl_podstawa.Text = "Podstawa";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 54;
            this.label6.Text = "Rodzaj";
            // 
            // cmb_rodzaj
            // 
            this.cmb_rodzaj.DropDownHeight = 97;
            this.cmb_rodzaj.FormattingEnabled = true;
            this.cmb_rodzaj.IntegralHeight = false;
            this.cmb_rodzaj.Location = new System.Drawing.Point(46, 15);
            this.cmb_rodzaj.MaxDropDownItems = 1;
            this.cmb_rodzaj.Name = "cmb_rodzaj";
            this.cmb_rodzaj.Size = new System.Drawing.Size(231, 21);
            this.cmb_rodzaj.TabIndex = 53;
            this.cmb_rodzaj.SelectedIndexChanged += new System.EventHandler(this.cmb_rodzaj_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(293, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Data wystawienia";
            // 
            // dtp_data_wys
            // 
            this.dtp_data_wys.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_wys.Location = new System.Drawing.Point(388, 38);
            this.dtp_data_wys.Name = "dtp_data_wys";
            this.dtp_data_wys.Size = new System.Drawing.Size(77, 21);
            this.dtp_data_wys.TabIndex = 24;
            // 
            // dtp_data_wply
            // 
            this.dtp_data_wply.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_wply.Location = new System.Drawing.Point(623, 38);
            this.dtp_data_wply.Name = "dtp_data_wply";
            this.dtp_data_wply.Size = new System.Drawing.Size(77, 21);
            this.dtp_data_wply.TabIndex = 26;
            // 
            // txt_symbol
            // 
            this.txt_symbol.Location = new System.Drawing.Point(341, 15);
            this.txt_symbol.MaxLength = 30;
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.Size = new System.Drawing.Size(124, 21);
            this.txt_symbol.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(298, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Symbol";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(538, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Data wpłynięcia";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(487, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 13);
            this.label32.TabIndex = 16;
            this.label32.Text = "Okres";
            // 
            // dtp_data_od
            // 
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_od.Location = new System.Drawing.Point(525, 14);
            this.dtp_data_od.Name = "dtp_data_od";
            this.dtp_data_od.Size = new System.Drawing.Size(77, 21);
            this.dtp_data_od.TabIndex = 17;
            this.dtp_data_od.ValueChanged += new System.EventHandler(this.dtp_data_od_ValueChanged);
            // 
            // dtp_data_do
            // 
            this.dtp_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_do.Location = new System.Drawing.Point(623, 14);
            this.dtp_data_do.Name = "dtp_data_do";
            this.dtp_data_do.Size = new System.Drawing.Size(77, 21);
            this.dtp_data_do.TabIndex = 19;
            this.dtp_data_do.ValueChanged += new System.EventHandler(this.dtp_data_od_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(603, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 13);
            this.label31.TabIndex = 18;
            this.label31.Text = " - ";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dtg_lista);
            this.groupBox1.Location = new System.Drawing.Point(7, 200);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(707, 167);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rozliczenie rachunku";
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.AllowUserToResizeColumns = false;
            this.dtg_lista.AllowUserToResizeRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_lista.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_lista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_lista.ColumnHeadersHeight = 32;
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_przerwa_roz_id,
            this.dtg_lista_przerwa_id,
            this.dtg_lista_przerwa_typ,
            this.dtg_lista_rodzaj_id,
            this.dtg_lista_okres_id,
            this.dtg_lista_pracownik_id,
            this.dtg_lista_lista_id,
            this.dtg_lista_lista_poz_id,
            this.dtg_lista_czy_edit,
            this.dtg_lista_czy_skoryg,
            this.dtg_lista_czy_korekta,
            this.dtg_lista_czy_anuluj,
            this.dtg_lista_okres,
            this.dtg_lista_przerwa_od,
            this.dtg_lista_przerwa_do,
            this.dtg_lista_przerwa_dni,
            this.dtg_lista_przerwa_dni_rob,
            this.dtg_lista_przerwa_godz_rob,
            this.dtg_lista_kodrsa,
            this.dtg_lista_lista,
            this.dtg_lista_data_wyp,
            this.dtg_lista_kodrsa_opis,
            this.dtg_lista_usr_ins,
            this.dtg_lista_data_ins});
            this.dtg_lista.Location = new System.Drawing.Point(3, 20);
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.RowTemplate.Height = 20;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(701, 144);
            this.dtg_lista.TabIndex = 5;
            this.dtg_lista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_lista_CellDoubleClick);
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            // 
            // dtg_lista_przerwa_roz_id
            // 
            this.dtg_lista_przerwa_roz_id.DataPropertyName = "przerwa_roz_id";
            this.dtg_lista_przerwa_roz_id.HeaderText = "przerwa_roz_id";
            this.dtg_lista_przerwa_roz_id.Name = "dtg_lista_przerwa_roz_id";
            this.dtg_lista_przerwa_roz_id.ReadOnly = true;
            this.dtg_lista_przerwa_roz_id.Visible = false;
            // 
            // dtg_lista_przerwa_id
            // 
            this.dtg_lista_przerwa_id.DataPropertyName = "przerwa_id";
            this.dtg_lista_przerwa_id.HeaderText = "przerwa_id";
            this.dtg_lista_przerwa_id.Name = "dtg_lista_przerwa_id";
            this.dtg_lista_przerwa_id.ReadOnly = true;
            this.dtg_lista_przerwa_id.Visible = false;
            // 
            // dtg_lista_przerwa_typ
            // 
            this.dtg_lista_przerwa_typ.DataPropertyName = "przerwa_typ";
            this.dtg_lista_przerwa_typ.HeaderText = "przerwa_typ";
            this.dtg_lista_przerwa_typ.Name = "dtg_lista_przerwa_typ";
            this.dtg_lista_przerwa_typ.ReadOnly = true;
            this.dtg_lista_przerwa_typ.Visible = false;
            // 
            // dtg_lista_rodzaj_id
            // 
            this.dtg_lista_rodzaj_id.DataPropertyName = "rodzaj_id";
            this.dtg_lista_rodzaj_id.HeaderText = "rodzaj_id";
            this.dtg_lista_rodzaj_id.Name = "dtg_lista_rodzaj_id";
            this.dtg_lista_rodzaj_id.ReadOnly = true;
            this.dtg_lista_rodzaj_id.Visible = false;
            // 
            // dtg_lista_okres_id
            // 
            this.dtg_lista_okres_id.DataPropertyName = "okres_id";
            this.dtg_lista_okres_id.HeaderText = "okres_id";
            this.dtg_lista_okres_id.Name = "dtg_lista_okres_id";
            this.dtg_lista_okres_id.ReadOnly = true;
            this.dtg_lista_okres_id.Visible = false;
            // 
            // dtg_lista_pracownik_id
            // 
            this.dtg_lista_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_lista_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_lista_pracownik_id.Name = "dtg_lista_pracownik_id";
            this.dtg_lista_pracownik_id.ReadOnly = true;
            this.dtg_lista_pracownik_id.Visible = false;
            // 
            // dtg_lista_lista_id
            // 
            this.dtg_lista_lista_id.DataPropertyName = "lista_id";
            this.dtg_lista_lista_id.HeaderText = "lista_id";
            this.dtg_lista_lista_id.Name = "dtg_lista_lista_id";
            this.dtg_lista_lista_id.ReadOnly = true;
            this.dtg_lista_lista_id.Visible = false;
            // 
            // dtg_lista_lista_poz_id
            // 
            this.dtg_lista_lista_poz_id.DataPropertyName = "lista_poz_id";
            this.dtg_lista_lista_poz_id.HeaderText = "lista_poz_id";
            this.dtg_lista_lista_poz_id.Name = "dtg_lista_lista_poz_id";
            this.dtg_lista_lista_poz_id.ReadOnly = true;
            this.dtg_lista_lista_poz_id.Visible = false;
            // 
            // dtg_lista_czy_edit
            // 
            this.dtg_lista_czy_edit.DataPropertyName = "czy_edit";
            this.dtg_lista_czy_edit.HeaderText = "czy_edit";
            this.dtg_lista_czy_edit.Name = "dtg_lista_czy_edit";
            this.dtg_lista_czy_edit.ReadOnly = true;
            this.dtg_lista_czy_edit.Visible = false;
            // 
            // dtg_lista_czy_skoryg
            // 
            this.dtg_lista_czy_skoryg.DataPropertyName = "czy_skoryg";
            this.dtg_lista_czy_skoryg.HeaderText = "czy_skoryg";
            this.dtg_lista_czy_skoryg.Name = "dtg_lista_czy_skoryg";
            this.dtg_lista_czy_skoryg.ReadOnly = true;
            this.dtg_lista_czy_skoryg.Visible = false;
            // 
            // dtg_lista_czy_korekta
            // 
            this.dtg_lista_czy_korekta.DataPropertyName = "czy_korekta";
            this.dtg_lista_czy_korekta.HeaderText = "czy_korekta";
            this.dtg_lista_czy_korekta.Name = "dtg_lista_czy_korekta";
            this.dtg_lista_czy_korekta.ReadOnly = true;
            this.dtg_lista_czy_korekta.Visible = false;
            // 
            // dtg_lista_czy_anuluj
            // 
            this.dtg_lista_czy_anuluj.DataPropertyName = "czy_anuluj";
            this.dtg_lista_czy_anuluj.HeaderText = "czy_anuluj";
            this.dtg_lista_czy_anuluj.Name = "dtg_lista_czy_anuluj";
            this.dtg_lista_czy_anuluj.ReadOnly = true;
            this.dtg_lista_czy_anuluj.Visible = false;
            // 
            // dtg_lista_okres
            // 
            this.dtg_lista_okres.DataPropertyName = "okres";
            this.dtg_lista_okres.HeaderText = "Okres rozl.";
            this.dtg_lista_okres.Name = "dtg_lista_okres";
            this.dtg_lista_okres.ReadOnly = true;
            this.dtg_lista_okres.Width = 120;
            // 
            // dtg_lista_przerwa_od
            // 
            this.dtg_lista_przerwa_od.DataPropertyName = "przerwa_od";
            this.dtg_lista_przerwa_od.HeaderText = "Przerwa od";
            this.dtg_lista_przerwa_od.Name = "dtg_lista_przerwa_od";
            this.dtg_lista_przerwa_od.ReadOnly = true;
            this.dtg_lista_przerwa_od.Width = 70;
            // 
            // dtg_lista_przerwa_do
            // 
            this.dtg_lista_przerwa_do.DataPropertyName = "przerwa_do";
            this.dtg_lista_przerwa_do.HeaderText = "Przerwa do";
            this.dtg_lista_przerwa_do.Name = "dtg_lista_przerwa_do";
            this.dtg_lista_przerwa_do.ReadOnly = true;
            this.dtg_lista_przerwa_do.Width = 70;
            // 
            // dtg_lista_przerwa_dni
            // 
            this.dtg_lista_przerwa_dni.DataPropertyName = "przerwa_dni";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_lista_przerwa_dni.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_lista_przerwa_dni.HeaderText = "Il. dni";
            this.dtg_lista_przerwa_dni.Name = "dtg_lista_przerwa_dni";
            this.dtg_lista_przerwa_dni.ReadOnly = true;
            this.dtg_lista_przerwa_dni.Width = 50;
            // 
            // dtg_lista_przerwa_dni_rob
            // 
            this.dtg_lista_przerwa_dni_rob.DataPropertyName = "przerwa_dni_rob";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_lista_przerwa_dni_rob.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtg_lista_przerwa_dni_rob.HeaderText = "Dni rob.";
            this.dtg_lista_przerwa_dni_rob.Name = "dtg_lista_przerwa_dni_rob";
            this.dtg_lista_przerwa_dni_rob.ReadOnly = true;
            this.dtg_lista_przerwa_dni_rob.Width = 50;
            // 
            // dtg_lista_przerwa_godz_rob
            // 
            this.dtg_lista_przerwa_godz_rob.DataPropertyName = "przerwa_godz_rob";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_lista_przerwa_godz_rob.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtg_lista_przerwa_godz_rob.HeaderText = "Godz. rob.";
            this.dtg_lista_przerwa_godz_rob.Name = "dtg_lista_przerwa_godz_rob";
            this.dtg_lista_przerwa_godz_rob.ReadOnly = true;
            this.dtg_lista_przerwa_godz_rob.Width = 50;
            // 
            // dtg_lista_kodrsa
            // 
            this.dtg_lista_kodrsa.DataPropertyName = "kodrsa";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtg_lista_kodrsa.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtg_lista_kodrsa.HeaderText = "RSA";
            this.dtg_lista_kodrsa.Name = "dtg_lista_kodrsa";
            this.dtg_lista_kodrsa.ReadOnly = true;
            this.dtg_lista_kodrsa.Width = 50;
            // 
            // dtg_lista_lista
            // 
            this.dtg_lista_lista.DataPropertyName = "lista";
            this.dtg_lista_lista.HeaderText = "Lista";
            this.dtg_lista_lista.Name = "dtg_lista_lista";
            this.dtg_lista_lista.ReadOnly = true;
            this.dtg_lista_lista.Width = 110;
            // 
            // dtg_lista_data_wyp
            // 
            this.dtg_lista_data_wyp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_data_wyp.DataPropertyName = "data_wyp";
            this.dtg_lista_data_wyp.HeaderText = "Wypłacono";
            this.dtg_lista_data_wyp.Name = "dtg_lista_data_wyp";
            this.dtg_lista_data_wyp.ReadOnly = true;
            // 
            // dtg_lista_kodrsa_opis
            // 
            this.dtg_lista_kodrsa_opis.DataPropertyName = "kodrsa_opis";
            this.dtg_lista_kodrsa_opis.HeaderText = "Opis kodu RSA";
            this.dtg_lista_kodrsa_opis.Name = "dtg_lista_kodrsa_opis";
            this.dtg_lista_kodrsa_opis.ReadOnly = true;
            this.dtg_lista_kodrsa_opis.Visible = false;
            // 
            // dtg_lista_usr_ins
            // 
            this.dtg_lista_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_lista_usr_ins.HeaderText = "usr_ins";
            this.dtg_lista_usr_ins.Name = "dtg_lista_usr_ins";
            this.dtg_lista_usr_ins.ReadOnly = true;
            this.dtg_lista_usr_ins.Visible = false;
            // 
            // dtg_lista_data_ins
            // 
            this.dtg_lista_data_ins.DataPropertyName = "data_ins";
            this.dtg_lista_data_ins.HeaderText = "data_ins";
            this.dtg_lista_data_ins.Name = "dtg_lista_data_ins";
            this.dtg_lista_data_ins.ReadOnly = true;
            this.dtg_lista_data_ins.Visible = false;
            // 
            // btn_rozlicz
            // 
            this.btn_rozlicz.Location = new System.Drawing.Point(595, 4);
            this.btn_rozlicz.Name = "btn_rozlicz";
            this.btn_rozlicz.Size = new System.Drawing.Size(116, 37);
            this.btn_rozlicz.TabIndex = 81;
            this.btn_rozlicz.Text = "Rozlicz";
            this.btn_rozlicz.UseVisualStyleBackColor = true;
            this.btn_rozlicz.Click += new System.EventHandler(this.btn_rozlicz_Click);
            // 
            // txt_uwagi
            // 
            this.txt_uwagi.Location = new System.Drawing.Point(49, 14);
            this.txt_uwagi.Name = "txt_uwagi";
            this.txt_uwagi.Size = new System.Drawing.Size(654, 21);
            this.txt_uwagi.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_uwagi);
            this.groupBox3.Location = new System.Drawing.Point(7, 157);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(707, 41);
            this.groupBox3.TabIndex = 82;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Uwagi";
            // 
            // frm_prc_abs_przerwa_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 408);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_rozlicz);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_pracownik);
            this.Controls.Add(this.gb_pokrewienstwo);
            this.Controls.Add(this.txt_pracownik);
            this.Controls.Add(this.glassPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_abs_przerwa_edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Przerwa";
            this.TransparencyKey = System.Drawing.Color.Empty;
            this.glassPanel1.ResumeLayout(false);
            this.gb_pokrewienstwo.ResumeLayout(false);
            this.gb_pokrewienstwo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_poderwych)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private SoftinControls.SoftinCombo cmb_kod_pokrewienstwa;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Button btn_pracownik;
        private RapidsBiznes.Controls.GlassTextBox txt_pracownik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_pokrew_nazwa;
        private System.Windows.Forms.GroupBox gb_pokrewienstwo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_symbol;
        private System.Windows.Forms.Label label32;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_do;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label5;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_wys;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_wply;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private SoftinControls.SoftinTreeViewCombo cmb_rodzaj;
        private RapidsBiznes.Controls.DataPickerHiden dtp_data_ur_czl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dtg_lista;
        private System.Windows.Forms.Button btn_rozlicz;
        private System.Windows.Forms.TextBox txt_uwagi;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbl_podstawa;
        private RapidsBiznes.Controls.NumericUpDownWithoutLimit num_poderwych;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_przerwa_roz_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_przerwa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_przerwa_typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_rodzaj_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_okres_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_lista_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_lista_poz_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_czy_edit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_czy_skoryg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_czy_korekta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_czy_anuluj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_okres;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_przerwa_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_przerwa_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_przerwa_dni;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_przerwa_dni_rob;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_przerwa_godz_rob;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_kodrsa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_wyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_kodrsa_opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_usr_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_ins;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_alkohol;
    }
}
