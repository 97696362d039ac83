namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_ppk_lista
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ppk_lista));
            RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors2 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors3 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors4 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors5 = new RapidsBiznes.VisualSettings.VisualColors();
            RapidsBiznes.VisualSettings.VisualColors visualColors6 = new RapidsBiznes.VisualSettings.VisualColors();
            RapidsBiznes.VisualSettings.VisualColors visualColors7 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors8 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors9 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors13 = new RapidsBiznes.VisualSettings.VisualColors();
            this.tab_dol = new System.Windows.Forms.TabControl();
            this.tabp_ppk = new System.Windows.Forms.TabPage();
            this.dtg_ppk = new System.Windows.Forms.DataGridView();
            this.dtg_ppk_ppk_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_tfi_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_identyfikator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_sklpodprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_skldodprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_sklpodzak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_skldodzak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_tfi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_konto_str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ppk_tfi_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabp_dekprc = new System.Windows.Forms.TabPage();
            this.dtg_dekprc = new System.Windows.Forms.DataGridView();
            this.tabp_pliki_xml = new System.Windows.Forms.TabPage();
            this.lbl_pliki_uwagi = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtg_pliki_xml = new System.Windows.Forms.DataGridView();
            this.dtg_pliki_xml_plik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_xml_dane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_xml_czy_close = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pliki_xml_rodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_xml_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_xml_dane_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_xml_dane_out = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_xml_uwagi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabp_kartoteka = new System.Windows.Forms.TabPage();
            this.num_poz_rok = new RapidsBiznes.Controls.NumericUpDownWithoutLimit();
            this.dtg_poz_sum = new RalberiaControls.RalberiaGrid();
            this.dtg_poz_sum_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sum_msc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sum_rodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sum_ppkpod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sum_ppkspp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sum_ppkspd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sum_ppkszp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_sum_ppkszd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chb_poz_okres = new System.Windows.Forms.CheckBox();
            this.dtg_okres = new RalberiaControls.RalberiaGrid();
            this.dtg_okres_rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_okres_msc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_okres_miesiac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz = new RalberiaControls.RalberiaGrid();
            this.dtg_poz_rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_msc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_lista_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_czy_skoryg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_lista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_ppkpod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_ppkspp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_ppkspd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_ppkszp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_ppkszd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_gora = new System.Windows.Forms.TabControl();
            this.tabp_pliki = new System.Windows.Forms.TabPage();
            this.lbl_uczestnicy = new System.Windows.Forms.Label();
            this.dtg_pliki_poz = new System.Windows.Forms.DataGridView();
            this.dtg_pliki_poz_plik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_poz_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_poz_nrewid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_poz_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_poz_komorka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_skldodzak = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_sklpodzak = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_skldodprc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_sklpodprc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gridFiltrPanel3 = new RapidsBiznes.Controls.GridFiltrPanel();
            this.gridFiltrPanel2 = new RapidsBiznes.Controls.GridFiltrPanel();
            this.dtg_pliki = new System.Windows.Forms.DataGridView();
            this.dtg_pliki_plik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_dane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_czy_close = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pliki_rodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_dane_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_dane_out = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_sklpodzak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_sklpodprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_skldodzak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_skldodprc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pliki_uwagi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabp_pracownicy = new System.Windows.Forms.TabPage();
            this.gridFiltrPanel1 = new RapidsBiznes.Controls.GridFiltrPanel();
            this.dtg_lista = new RalberiaControls.RalberiaGrid();
            this.dtg_lista_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_ppk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_czy_pracownik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_nrewid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ob_zm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_identyfikator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ppk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_zatr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_grupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.dtp_data = new RapidsBiznes.Controls.DateTimePicker();
            this.btn_wstecz = new System.Windows.Forms.Button();
            this.btn_dalej = new System.Windows.Forms.Button();
            this.dtg_dekprc_ppkdek_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dekprc_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dekprc_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dekprc_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dekprc_procent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dekprc_konto_wyp_str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dekprc_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dekprc_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dekprc_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_dol.SuspendLayout();
            this.tabp_ppk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_ppk)).BeginInit();
            this.tabp_dekprc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_dekprc)).BeginInit();
            this.tabp_pliki_xml.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pliki_xml)).BeginInit();
            this.tabp_kartoteka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_poz_rok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz_sum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_okres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).BeginInit();
            this.tab_gora.SuspendLayout();
            this.tabp_pliki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pliki_poz)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltrPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltrPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pliki)).BeginInit();
            this.tabp_pracownicy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltrPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_dol
            // 
            this.tab_dol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_dol.Controls.Add(this.tabp_ppk);
            this.tab_dol.Controls.Add(this.tabp_dekprc);
            this.tab_dol.Controls.Add(this.tabp_pliki_xml);
            this.tab_dol.Controls.Add(this.tabp_kartoteka);
            this.tab_dol.ItemSize = new System.Drawing.Size(241, 25);
            this.tab_dol.Location = new System.Drawing.Point(1, 153);
            this.tab_dol.Name = "tab_dol";
            this.tab_dol.SelectedIndex = 0;
            this.tab_dol.Size = new System.Drawing.Size(971, 403);
            this.tab_dol.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tab_dol.TabIndex = 199;
            this.tab_dol.SelectedIndexChanged += new System.EventHandler(this.tab_dol_SelectedIndexChanged);
            // 
            // tabp_ppk
            // 
            this.tabp_ppk.BackColor = System.Drawing.SystemColors.Control;
            this.tabp_ppk.Controls.Add(this.dtg_ppk);
            this.tabp_ppk.Location = new System.Drawing.Point(4, 29);
            this.tabp_ppk.Name = "tabp_ppk";
            this.tabp_ppk.Padding = new System.Windows.Forms.Padding(3);
            this.tabp_ppk.Size = new System.Drawing.Size(963, 370);
            this.tabp_ppk.TabIndex = 0;
            this.tabp_ppk.Text = "Dane podstawowe";
            // 
            // dtg_ppk
            // 
            this.dtg_ppk.AllowUserToAddRows = false;
            this.dtg_ppk.AllowUserToDeleteRows = false;
            this.dtg_ppk.AllowUserToResizeColumns = false;
            this.dtg_ppk.AllowUserToResizeRows = false;
            this.dtg_ppk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors1.AppColor = System.Drawing.SystemColors.Control;
            visualColors1.GridFirstRow = System.Drawing.Color.Empty;
            visualColors1.GridSecondRow = System.Drawing.Color.Beige;
            visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_ppk.BackgroundColor = visualColors1.AppColor;
            this.dtg_ppk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_ppk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_ppk.ColumnHeadersHeight = 35;
            this.dtg_ppk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_ppk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_ppk_ppk_id,
            this.dtg_ppk_pracownik_id,
            this.dtg_ppk_tfi_id,
            this.dtg_ppk_identyfikator,
            this.dtg_ppk_data_od,
            this.dtg_ppk_data_do,
            this.dtg_ppk_sklpodprc,
            this.dtg_ppk_skldodprc,
            this.dtg_ppk_sklpodzak,
            this.dtg_ppk_skldodzak,
            this.dtg_ppk_tfi,
            this.dtg_ppk_konto_str,
            this.dtg_ppk_okres,
            this.dtg_ppk_opis,
            this.dtg_ppk_data_ins,
            this.dtg_ppk_usr_ins,
            this.dtg_ppk_tfi_opis});
            this.dtg_ppk.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors1, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_ppk.Location = new System.Drawing.Point(3, 5);
            this.dtg_ppk.Name = "dtg_ppk";
            this.dtg_ppk.ReadOnly = true;
            this.dtg_ppk.RowHeadersVisible = false;
            this.dtg_ppk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_ppk.Size = new System.Drawing.Size(956, 361);
            this.dtg_ppk.TabIndex = 3;
            this.dtg_ppk.SelectionChanged += new System.EventHandler(this.dtg_ppk_SelectionChanged);
            this.dtg_ppk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_ppk_MouseClick);
            this.dtg_ppk.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_ppk_MouseDoubleClick);
            // 
            // dtg_ppk_ppk_id
            // 
            this.dtg_ppk_ppk_id.DataPropertyName = "ppk_id";
            this.dtg_ppk_ppk_id.HeaderText = "ppk_id";
            this.dtg_ppk_ppk_id.Name = "dtg_ppk_ppk_id";
            this.dtg_ppk_ppk_id.ReadOnly = true;
            this.dtg_ppk_ppk_id.Visible = false;
            // 
            // dtg_ppk_pracownik_id
            // 
            this.dtg_ppk_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_ppk_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_ppk_pracownik_id.Name = "dtg_ppk_pracownik_id";
            this.dtg_ppk_pracownik_id.ReadOnly = true;
            this.dtg_ppk_pracownik_id.Visible = false;
            // 
            // dtg_ppk_tfi_id
            // 
            this.dtg_ppk_tfi_id.DataPropertyName = "tfi_id";
            this.dtg_ppk_tfi_id.HeaderText = "tfi_id";
            this.dtg_ppk_tfi_id.Name = "dtg_ppk_tfi_id";
            this.dtg_ppk_tfi_id.ReadOnly = true;
            this.dtg_ppk_tfi_id.Visible = false;
            // 
            // dtg_ppk_identyfikator
            // 
            this.dtg_ppk_identyfikator.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_ppk_identyfikator.DataPropertyName = "identyfikator";
            this.dtg_ppk_identyfikator.FillWeight = 50F;
            this.dtg_ppk_identyfikator.HeaderText = "Identyfikator";
            this.dtg_ppk_identyfikator.MinimumWidth = 100;
            this.dtg_ppk_identyfikator.Name = "dtg_ppk_identyfikator";
            this.dtg_ppk_identyfikator.ReadOnly = true;
            this.dtg_ppk_identyfikator.ToolTipText = "Identyfikator PPK";
            // 
            // dtg_ppk_data_od
            // 
            this.dtg_ppk_data_od.DataPropertyName = "data_od";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtg_ppk_data_od.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_ppk_data_od.HeaderText = "Data początkowa";
            this.dtg_ppk_data_od.Name = "dtg_ppk_data_od";
            this.dtg_ppk_data_od.ReadOnly = true;
            this.dtg_ppk_data_od.ToolTipText = "Data początowa obowiązywania";
            this.dtg_ppk_data_od.Width = 70;
            // 
            // dtg_ppk_data_do
            // 
            this.dtg_ppk_data_do.DataPropertyName = "data_do";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtg_ppk_data_do.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtg_ppk_data_do.HeaderText = "Data końcowa";
            this.dtg_ppk_data_do.Name = "dtg_ppk_data_do";
            this.dtg_ppk_data_do.ReadOnly = true;
            this.dtg_ppk_data_do.ToolTipText = "Data końcowa obowiązywania";
            this.dtg_ppk_data_do.Width = 70;
            // 
            // dtg_ppk_sklpodprc
            // 
            this.dtg_ppk_sklpodprc.DataPropertyName = "sklpodprc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dtg_ppk_sklpodprc.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtg_ppk_sklpodprc.HeaderText = "Skł. pod. pracownika";
            this.dtg_ppk_sklpodprc.Name = "dtg_ppk_sklpodprc";
            this.dtg_ppk_sklpodprc.ReadOnly = true;
            this.dtg_ppk_sklpodprc.ToolTipText = "Składka podstawowa pracownika";
            this.dtg_ppk_sklpodprc.Width = 70;
            // 
            // dtg_ppk_skldodprc
            // 
            this.dtg_ppk_skldodprc.DataPropertyName = "skldodprc";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dtg_ppk_skldodprc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtg_ppk_skldodprc.HeaderText = "Skł. dod. pracownika";
            this.dtg_ppk_skldodprc.Name = "dtg_ppk_skldodprc";
            this.dtg_ppk_skldodprc.ReadOnly = true;
            this.dtg_ppk_skldodprc.ToolTipText = "Składka dodatkowa pracownika";
            this.dtg_ppk_skldodprc.Width = 70;
            // 
            // dtg_ppk_sklpodzak
            // 
            this.dtg_ppk_sklpodzak.DataPropertyName = "sklpodzak";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dtg_ppk_sklpodzak.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtg_ppk_sklpodzak.HeaderText = "Skł. pod. pracodawcy";
            this.dtg_ppk_sklpodzak.Name = "dtg_ppk_sklpodzak";
            this.dtg_ppk_sklpodzak.ReadOnly = true;
            this.dtg_ppk_sklpodzak.ToolTipText = "Składka podstawowa pracowdawcy";
            this.dtg_ppk_sklpodzak.Width = 70;
            // 
            // dtg_ppk_skldodzak
            // 
            this.dtg_ppk_skldodzak.DataPropertyName = "skldodzak";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dtg_ppk_skldodzak.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtg_ppk_skldodzak.HeaderText = "Skł. dod. pracodawcy";
            this.dtg_ppk_skldodzak.Name = "dtg_ppk_skldodzak";
            this.dtg_ppk_skldodzak.ReadOnly = true;
            this.dtg_ppk_skldodzak.ToolTipText = "Składka dodatkowa pracodawcy";
            this.dtg_ppk_skldodzak.Width = 70;
            // 
            // dtg_ppk_tfi
            // 
            this.dtg_ppk_tfi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_ppk_tfi.DataPropertyName = "tfi";
            this.dtg_ppk_tfi.HeaderText = "TFI";
            this.dtg_ppk_tfi.MinimumWidth = 110;
            this.dtg_ppk_tfi.Name = "dtg_ppk_tfi";
            this.dtg_ppk_tfi.ReadOnly = true;
            this.dtg_ppk_tfi.ToolTipText = "Towarzystwo Funduszy Inwestycyjnych";
            // 
            // dtg_ppk_konto_str
            // 
            this.dtg_ppk_konto_str.DataPropertyName = "konto_str";
            this.dtg_ppk_konto_str.HeaderText = "Konto";
            this.dtg_ppk_konto_str.Name = "dtg_ppk_konto_str";
            this.dtg_ppk_konto_str.ReadOnly = true;
            this.dtg_ppk_konto_str.ToolTipText = "Konto bankowe pracownika";
            this.dtg_ppk_konto_str.Width = 184;
            // 
            // dtg_ppk_okres
            // 
            this.dtg_ppk_okres.DataPropertyName = "okres";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtg_ppk_okres.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtg_ppk_okres.HeaderText = "Okres";
            this.dtg_ppk_okres.Name = "dtg_ppk_okres";
            this.dtg_ppk_okres.ReadOnly = true;
            this.dtg_ppk_okres.ToolTipText = "Okres";
            this.dtg_ppk_okres.Visible = false;
            this.dtg_ppk_okres.Width = 140;
            // 
            // dtg_ppk_opis
            // 
            this.dtg_ppk_opis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_ppk_opis.DataPropertyName = "opis";
            this.dtg_ppk_opis.FillWeight = 90F;
            this.dtg_ppk_opis.HeaderText = "Opis";
            this.dtg_ppk_opis.Name = "dtg_ppk_opis";
            this.dtg_ppk_opis.ReadOnly = true;
            this.dtg_ppk_opis.ToolTipText = "Opis";
            // 
            // dtg_ppk_data_ins
            // 
            this.dtg_ppk_data_ins.DataPropertyName = "data_ins";
            this.dtg_ppk_data_ins.HeaderText = "data_ins";
            this.dtg_ppk_data_ins.Name = "dtg_ppk_data_ins";
            this.dtg_ppk_data_ins.ReadOnly = true;
            this.dtg_ppk_data_ins.Visible = false;
            // 
            // dtg_ppk_usr_ins
            // 
            this.dtg_ppk_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_ppk_usr_ins.HeaderText = "usr_ins";
            this.dtg_ppk_usr_ins.Name = "dtg_ppk_usr_ins";
            this.dtg_ppk_usr_ins.ReadOnly = true;
            this.dtg_ppk_usr_ins.Visible = false;
            // 
            // dtg_ppk_tfi_opis
            // 
            this.dtg_ppk_tfi_opis.DataPropertyName = "tfi_opis";
            this.dtg_ppk_tfi_opis.HeaderText = "tfi_opis";
            this.dtg_ppk_tfi_opis.Name = "dtg_ppk_tfi_opis";
            this.dtg_ppk_tfi_opis.ReadOnly = true;
            this.dtg_ppk_tfi_opis.Visible = false;
            // 
            // tabp_dekprc
            // 
            this.tabp_dekprc.BackColor = System.Drawing.SystemColors.Control;
            this.tabp_dekprc.Controls.Add(this.dtg_dekprc);
            this.tabp_dekprc.Location = new System.Drawing.Point(4, 29);
            this.tabp_dekprc.Name = "tabp_dekprc";
            this.tabp_dekprc.Padding = new System.Windows.Forms.Padding(3);
            this.tabp_dekprc.Size = new System.Drawing.Size(963, 370);
            this.tabp_dekprc.TabIndex = 2;
            this.tabp_dekprc.Text = "Deklaracje pracownika";
            // 
            // dtg_dekprc
            // 
            this.dtg_dekprc.AllowUserToAddRows = false;
            this.dtg_dekprc.AllowUserToDeleteRows = false;
            this.dtg_dekprc.AllowUserToResizeColumns = false;
            this.dtg_dekprc.AllowUserToResizeRows = false;
            this.dtg_dekprc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors2.AppColor = System.Drawing.SystemColors.Control;
            visualColors2.GridFirstRow = System.Drawing.Color.Empty;
            visualColors2.GridSecondRow = System.Drawing.Color.Beige;
            visualColors2.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_dekprc.BackgroundColor = visualColors2.AppColor;
            this.dtg_dekprc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_dekprc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dtg_dekprc.ColumnHeadersHeight = 35;
            this.dtg_dekprc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_dekprc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_dekprc_ppkdek_id,
            this.dtg_dekprc_pracownik_id,
            this.dtg_dekprc_data,
            this.dtg_dekprc_typ,
            this.dtg_dekprc_procent,
            this.dtg_dekprc_konto_wyp_str,
            this.dtg_dekprc_opis,
            this.dtg_dekprc_data_ins,
            this.dtg_dekprc_usr_ins});
            this.dtg_dekprc.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors2, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_dekprc.Location = new System.Drawing.Point(3, 5);
            this.dtg_dekprc.Name = "dtg_dekprc";
            this.dtg_dekprc.ReadOnly = true;
            this.dtg_dekprc.RowHeadersVisible = false;
            this.dtg_dekprc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_dekprc.Size = new System.Drawing.Size(956, 361);
            this.dtg_dekprc.TabIndex = 4;
            this.dtg_dekprc.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_dekprc_RowPrePaint);
            this.dtg_dekprc.SelectionChanged += new System.EventHandler(this.dtg_dekprc_SelectionChanged);
            this.dtg_dekprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_dekprc_MouseClick);
            this.dtg_dekprc.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_dekprc_MouseDoubleClick);
            // 
            // tabp_pliki_xml
            // 
            this.tabp_pliki_xml.BackColor = System.Drawing.SystemColors.Control;
            this.tabp_pliki_xml.Controls.Add(this.lbl_pliki_uwagi);
            this.tabp_pliki_xml.Controls.Add(this.label1);
            this.tabp_pliki_xml.Controls.Add(this.dtg_pliki_xml);
            this.tabp_pliki_xml.Location = new System.Drawing.Point(4, 29);
            this.tabp_pliki_xml.Name = "tabp_pliki_xml";
            this.tabp_pliki_xml.Padding = new System.Windows.Forms.Padding(3);
            this.tabp_pliki_xml.Size = new System.Drawing.Size(963, 370);
            this.tabp_pliki_xml.TabIndex = 1;
            this.tabp_pliki_xml.Text = "Pliki XML";
            // 
            // lbl_pliki_uwagi
            // 
            this.lbl_pliki_uwagi.Location = new System.Drawing.Point(38, 352);
            this.lbl_pliki_uwagi.Name = "lbl_pliki_uwagi";
            this.lbl_pliki_uwagi.Size = new System.Drawing.Size(921, 16);
            this.lbl_pliki_uwagi.TabIndex = 6;
            this.lbl_pliki_uwagi.Text = "@uwagi";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 353);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Opis";
            // 
            // dtg_pliki_xml
            // 
            this.dtg_pliki_xml.AllowUserToAddRows = false;
            this.dtg_pliki_xml.AllowUserToDeleteRows = false;
            this.dtg_pliki_xml.AllowUserToResizeColumns = false;
            this.dtg_pliki_xml.AllowUserToResizeRows = false;
            this.dtg_pliki_xml.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors3.AppColor = System.Drawing.SystemColors.Control;
            visualColors3.GridFirstRow = System.Drawing.Color.Empty;
            visualColors3.GridSecondRow = System.Drawing.Color.Beige;
            visualColors3.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_pliki_xml.BackgroundColor = visualColors3.AppColor;
            this.dtg_pliki_xml.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_pliki_xml.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dtg_pliki_xml.ColumnHeadersHeight = 35;
            this.dtg_pliki_xml.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_pliki_xml.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pliki_xml_plik_id,
            this.dtg_pliki_xml_dane,
            this.dtg_pliki_xml_czy_close,
            this.dtg_pliki_xml_rodzaj,
            this.dtg_pliki_xml_opis,
            this.dtg_pliki_xml_dane_ins,
            this.dtg_pliki_xml_dane_out,
            this.dtg_pliki_xml_uwagi});
            this.dtg_pliki_xml.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors3, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_pliki_xml.Location = new System.Drawing.Point(3, 5);
            this.dtg_pliki_xml.Name = "dtg_pliki_xml";
            this.dtg_pliki_xml.ReadOnly = true;
            this.dtg_pliki_xml.RowHeadersVisible = false;
            this.dtg_pliki_xml.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pliki_xml.Size = new System.Drawing.Size(956, 345);
            this.dtg_pliki_xml.TabIndex = 4;
            this.dtg_pliki_xml.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_pliki_xml_RowPrePaint);
            this.dtg_pliki_xml.SelectionChanged += new System.EventHandler(this.dtg_pliki_xml_SelectionChanged);
            this.dtg_pliki_xml.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_pliki_xml_MouseClick);
            // 
            // dtg_pliki_xml_plik_id
            // 
            this.dtg_pliki_xml_plik_id.DataPropertyName = "plik_id";
            this.dtg_pliki_xml_plik_id.HeaderText = "plik_id";
            this.dtg_pliki_xml_plik_id.Name = "dtg_pliki_xml_plik_id";
            this.dtg_pliki_xml_plik_id.ReadOnly = true;
            this.dtg_pliki_xml_plik_id.Visible = false;
            // 
            // dtg_pliki_xml_dane
            // 
            this.dtg_pliki_xml_dane.DataPropertyName = "dane";
            this.dtg_pliki_xml_dane.HeaderText = "dane";
            this.dtg_pliki_xml_dane.Name = "dtg_pliki_xml_dane";
            this.dtg_pliki_xml_dane.ReadOnly = true;
            this.dtg_pliki_xml_dane.Visible = false;
            // 
            // dtg_pliki_xml_czy_close
            // 
            this.dtg_pliki_xml_czy_close.DataPropertyName = "czy_close";
            this.dtg_pliki_xml_czy_close.HeaderText = "Z.";
            this.dtg_pliki_xml_czy_close.Name = "dtg_pliki_xml_czy_close";
            this.dtg_pliki_xml_czy_close.ReadOnly = true;
            this.dtg_pliki_xml_czy_close.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dtg_pliki_xml_czy_close.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dtg_pliki_xml_czy_close.ToolTipText = "Zatwierdzone";
            this.dtg_pliki_xml_czy_close.Width = 20;
            // 
            // dtg_pliki_xml_rodzaj
            // 
            this.dtg_pliki_xml_rodzaj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_xml_rodzaj.DataPropertyName = "rodzaj";
            this.dtg_pliki_xml_rodzaj.FillWeight = 60F;
            this.dtg_pliki_xml_rodzaj.HeaderText = "Rodzaj";
            this.dtg_pliki_xml_rodzaj.Name = "dtg_pliki_xml_rodzaj";
            this.dtg_pliki_xml_rodzaj.ReadOnly = true;
            // 
            // dtg_pliki_xml_opis
            // 
            this.dtg_pliki_xml_opis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_xml_opis.DataPropertyName = "opis";
            this.dtg_pliki_xml_opis.HeaderText = "Opis";
            this.dtg_pliki_xml_opis.Name = "dtg_pliki_xml_opis";
            this.dtg_pliki_xml_opis.ReadOnly = true;
            // 
            // dtg_pliki_xml_dane_ins
            // 
            this.dtg_pliki_xml_dane_ins.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_xml_dane_ins.DataPropertyName = "dane_ins";
            this.dtg_pliki_xml_dane_ins.FillWeight = 60F;
            this.dtg_pliki_xml_dane_ins.HeaderText = "Utworzył";
            this.dtg_pliki_xml_dane_ins.Name = "dtg_pliki_xml_dane_ins";
            this.dtg_pliki_xml_dane_ins.ReadOnly = true;
            // 
            // dtg_pliki_xml_dane_out
            // 
            this.dtg_pliki_xml_dane_out.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_xml_dane_out.DataPropertyName = "dane_out";
            this.dtg_pliki_xml_dane_out.FillWeight = 60F;
            this.dtg_pliki_xml_dane_out.HeaderText = "Zatwierdził";
            this.dtg_pliki_xml_dane_out.Name = "dtg_pliki_xml_dane_out";
            this.dtg_pliki_xml_dane_out.ReadOnly = true;
            // 
            // dtg_pliki_xml_uwagi
            // 
            this.dtg_pliki_xml_uwagi.DataPropertyName = "uwagi";
            this.dtg_pliki_xml_uwagi.HeaderText = "uwagi";
            this.dtg_pliki_xml_uwagi.Name = "dtg_pliki_xml_uwagi";
            this.dtg_pliki_xml_uwagi.ReadOnly = true;
            this.dtg_pliki_xml_uwagi.Visible = false;
            // 
            // tabp_kartoteka
            // 
            this.tabp_kartoteka.BackColor = System.Drawing.SystemColors.Control;
            this.tabp_kartoteka.Controls.Add(this.num_poz_rok);
            this.tabp_kartoteka.Controls.Add(this.dtg_poz_sum);
            this.tabp_kartoteka.Controls.Add(this.chb_poz_okres);
            this.tabp_kartoteka.Controls.Add(this.dtg_okres);
            this.tabp_kartoteka.Controls.Add(this.dtg_poz);
            this.tabp_kartoteka.Location = new System.Drawing.Point(4, 29);
            this.tabp_kartoteka.Name = "tabp_kartoteka";
            this.tabp_kartoteka.Padding = new System.Windows.Forms.Padding(3);
            this.tabp_kartoteka.Size = new System.Drawing.Size(963, 370);
            this.tabp_kartoteka.TabIndex = 3;
            this.tabp_kartoteka.Text = "Kartoteka roczna";
            // 
            // num_poz_rok
            // 
            this.num_poz_rok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.num_poz_rok.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.num_poz_rok.Location = new System.Drawing.Point(184, 10);
            this.num_poz_rok.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.num_poz_rok.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.num_poz_rok.Name = "num_poz_rok";
            this.num_poz_rok.Size = new System.Drawing.Size(67, 27);
            this.num_poz_rok.TabIndex = 201;
            this.num_poz_rok.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_poz_rok.ThousandsSeparator = false;
            this.num_poz_rok.Value = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.num_poz_rok.ValueChanged += new System.EventHandler(this.num_poz_rok_ValueChanged);
            // 
            // dtg_poz_sum
            // 
            this.dtg_poz_sum.AllowUserToAddRows = false;
            this.dtg_poz_sum.AllowUserToDeleteRows = false;
            this.dtg_poz_sum.AllowUserToResizeColumns = false;
            this.dtg_poz_sum.AllowUserToResizeRows = false;
            this.dtg_poz_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors4.AppColor = System.Drawing.SystemColors.Control;
            visualColors4.GridFirstRow = System.Drawing.Color.Empty;
            visualColors4.GridSecondRow = System.Drawing.Color.Beige;
            visualColors4.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_poz_sum.BackgroundColor = visualColors4.AppColor;
            this.dtg_poz_sum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_poz_sum.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dtg_poz_sum.ColumnHeadersHeight = 35;
            this.dtg_poz_sum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_poz_sum.ColumnHeadersVisible = false;
            this.dtg_poz_sum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_poz_sum_pracownik_id,
            this.dtg_poz_sum_msc,
            this.dtg_poz_sum_rodzaj,
            this.dtg_poz_sum_ppkpod,
            this.dtg_poz_sum_ppkspp,
            this.dtg_poz_sum_ppkspd,
            this.dtg_poz_sum_ppkszp,
            this.dtg_poz_sum_ppkszd});
            this.dtg_poz_sum.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors4, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtg_poz_sum.DefaultCellStyle = dataGridViewCellStyle13;
            this.dtg_poz_sum.Location = new System.Drawing.Point(3, 305);
            this.dtg_poz_sum.MultiSelect = false;
            this.dtg_poz_sum.Name = "dtg_poz_sum";
            this.dtg_poz_sum.ReadOnly = true;
            this.dtg_poz_sum.RowHeadersVisible = false;
            this.dtg_poz_sum.RowHeadersWidth = 25;
            this.dtg_poz_sum.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_poz_sum.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtg_poz_sum.RowTemplate.Height = 20;
            this.dtg_poz_sum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_poz_sum.Size = new System.Drawing.Size(956, 63);
            this.dtg_poz_sum.TabIndex = 200;
            // 
            // dtg_poz_sum_pracownik_id
            // 
            this.dtg_poz_sum_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_poz_sum_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_poz_sum_pracownik_id.Name = "dtg_poz_sum_pracownik_id";
            this.dtg_poz_sum_pracownik_id.ReadOnly = true;
            this.dtg_poz_sum_pracownik_id.Visible = false;
            // 
            // dtg_poz_sum_msc
            // 
            this.dtg_poz_sum_msc.DataPropertyName = "msc";
            this.dtg_poz_sum_msc.HeaderText = "msc";
            this.dtg_poz_sum_msc.Name = "dtg_poz_sum_msc";
            this.dtg_poz_sum_msc.ReadOnly = true;
            this.dtg_poz_sum_msc.Visible = false;
            // 
            // dtg_poz_sum_rodzaj
            // 
            this.dtg_poz_sum_rodzaj.DataPropertyName = "rodzaj";
            this.dtg_poz_sum_rodzaj.HeaderText = "Rodzaj";
            this.dtg_poz_sum_rodzaj.Name = "dtg_poz_sum_rodzaj";
            this.dtg_poz_sum_rodzaj.ReadOnly = true;
            this.dtg_poz_sum_rodzaj.Width = 250;
            // 
            // dtg_poz_sum_ppkpod
            // 
            this.dtg_poz_sum_ppkpod.DataPropertyName = "ppkpod";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dtg_poz_sum_ppkpod.DefaultCellStyle = dataGridViewCellStyle15;
            this.dtg_poz_sum_ppkpod.HeaderText = "Podstawa składek PPK";
            this.dtg_poz_sum_ppkpod.Name = "dtg_poz_sum_ppkpod";
            this.dtg_poz_sum_ppkpod.ReadOnly = true;
            this.dtg_poz_sum_ppkpod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_poz_sum_ppkpod.Width = 140;
            // 
            // dtg_poz_sum_ppkspp
            // 
            this.dtg_poz_sum_ppkspp.DataPropertyName = "ppkspp";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.dtg_poz_sum_ppkspp.DefaultCellStyle = dataGridViewCellStyle16;
            this.dtg_poz_sum_ppkspp.HeaderText = "Skł. pracownika podstawowa";
            this.dtg_poz_sum_ppkspp.Name = "dtg_poz_sum_ppkspp";
            this.dtg_poz_sum_ppkspp.ReadOnly = true;
            this.dtg_poz_sum_ppkspp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_poz_sum_ppkspp.Width = 140;
            // 
            // dtg_poz_sum_ppkspd
            // 
            this.dtg_poz_sum_ppkspd.DataPropertyName = "ppkspd";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.dtg_poz_sum_ppkspd.DefaultCellStyle = dataGridViewCellStyle17;
            this.dtg_poz_sum_ppkspd.HeaderText = "Skł. pracownika dodatkowa";
            this.dtg_poz_sum_ppkspd.Name = "dtg_poz_sum_ppkspd";
            this.dtg_poz_sum_ppkspd.ReadOnly = true;
            this.dtg_poz_sum_ppkspd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_poz_sum_ppkspd.Width = 140;
            // 
            // dtg_poz_sum_ppkszp
            // 
            this.dtg_poz_sum_ppkszp.DataPropertyName = "ppkszp";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.dtg_poz_sum_ppkszp.DefaultCellStyle = dataGridViewCellStyle18;
            this.dtg_poz_sum_ppkszp.HeaderText = "Skł. płatnika podstawowa";
            this.dtg_poz_sum_ppkszp.Name = "dtg_poz_sum_ppkszp";
            this.dtg_poz_sum_ppkszp.ReadOnly = true;
            this.dtg_poz_sum_ppkszp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_poz_sum_ppkszp.Width = 140;
            // 
            // dtg_poz_sum_ppkszd
            // 
            this.dtg_poz_sum_ppkszd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_poz_sum_ppkszd.DataPropertyName = "ppkszd";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.dtg_poz_sum_ppkszd.DefaultCellStyle = dataGridViewCellStyle19;
            this.dtg_poz_sum_ppkszd.HeaderText = "Skł. płatnika dodatkowa";
            this.dtg_poz_sum_ppkszd.Name = "dtg_poz_sum_ppkszd";
            this.dtg_poz_sum_ppkszd.ReadOnly = true;
            this.dtg_poz_sum_ppkszd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chb_poz_okres
            // 
            this.chb_poz_okres.AutoSize = true;
            this.chb_poz_okres.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_poz_okres.Location = new System.Drawing.Point(12, 17);
            this.chb_poz_okres.Name = "chb_poz_okres";
            this.chb_poz_okres.Size = new System.Drawing.Size(15, 14);
            this.chb_poz_okres.TabIndex = 199;
            this.chb_poz_okres.UseVisualStyleBackColor = true;
            this.chb_poz_okres.CheckedChanged += new System.EventHandler(this.chb_poz_okres_CheckedChanged);
            // 
            // dtg_okres
            // 
            this.dtg_okres.AllowUserToAddRows = false;
            this.dtg_okres.AllowUserToDeleteRows = false;
            this.dtg_okres.AllowUserToResizeColumns = false;
            this.dtg_okres.AllowUserToResizeRows = false;
            this.dtg_okres.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors5.AppColor = System.Drawing.SystemColors.Control;
            visualColors5.GridFirstRow = System.Drawing.Color.Empty;
            visualColors5.GridSecondRow = System.Drawing.Color.Beige;
            visualColors5.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_okres.BackgroundColor = visualColors5.AppColor;
            this.dtg_okres.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_okres.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dtg_okres.ColumnHeadersHeight = 35;
            this.dtg_okres.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_okres.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_okres_rok,
            this.dtg_okres_msc,
            this.dtg_okres_miesiac});
            this.dtg_okres.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors5, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_okres.Location = new System.Drawing.Point(3, 5);
            this.dtg_okres.MultiSelect = false;
            this.dtg_okres.Name = "dtg_okres";
            this.dtg_okres.ReadOnly = true;
            this.dtg_okres.RowHeadersVisible = false;
            this.dtg_okres.RowHeadersWidth = 25;
            this.dtg_okres.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_okres.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_okres.Size = new System.Drawing.Size(252, 301);
            this.dtg_okres.TabIndex = 196;
            this.dtg_okres.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_okres_RowPrePaint);
            this.dtg_okres.SelectionChanged += new System.EventHandler(this.dtg_okres_SelectionChanged);
            // 
            // dtg_okres_rok
            // 
            this.dtg_okres_rok.DataPropertyName = "rok";
            this.dtg_okres_rok.HeaderText = "rok";
            this.dtg_okres_rok.Name = "dtg_okres_rok";
            this.dtg_okres_rok.ReadOnly = true;
            this.dtg_okres_rok.Visible = false;
            // 
            // dtg_okres_msc
            // 
            this.dtg_okres_msc.DataPropertyName = "msc";
            this.dtg_okres_msc.HeaderText = "msc";
            this.dtg_okres_msc.Name = "dtg_okres_msc";
            this.dtg_okres_msc.ReadOnly = true;
            this.dtg_okres_msc.Visible = false;
            // 
            // dtg_okres_miesiac
            // 
            this.dtg_okres_miesiac.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_okres_miesiac.DataPropertyName = "miesiac";
            dataGridViewCellStyle21.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dtg_okres_miesiac.DefaultCellStyle = dataGridViewCellStyle21;
            this.dtg_okres_miesiac.HeaderText = "Miesiąc";
            this.dtg_okres_miesiac.Name = "dtg_okres_miesiac";
            this.dtg_okres_miesiac.ReadOnly = true;
            this.dtg_okres_miesiac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_poz
            // 
            this.dtg_poz.AllowUserToAddRows = false;
            this.dtg_poz.AllowUserToDeleteRows = false;
            this.dtg_poz.AllowUserToResizeColumns = false;
            this.dtg_poz.AllowUserToResizeRows = false;
            this.dtg_poz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors6.AppColor = System.Drawing.SystemColors.Control;
            visualColors6.GridFirstRow = System.Drawing.Color.Empty;
            visualColors6.GridSecondRow = System.Drawing.Color.Beige;
            visualColors6.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_poz.BackgroundColor = visualColors6.AppColor;
            this.dtg_poz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_poz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dtg_poz.ColumnHeadersHeight = 35;
            this.dtg_poz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_poz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_poz_rok,
            this.dtg_poz_msc,
            this.dtg_poz_lista_id,
            this.dtg_poz_czy_skoryg,
            this.dtg_poz_pracownik_id,
            this.dtg_poz_lista,
            this.dtg_poz_ppkpod,
            this.dtg_poz_ppkspp,
            this.dtg_poz_ppkspd,
            this.dtg_poz_ppkszp,
            this.dtg_poz_ppkszd});
            this.dtg_poz.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors6, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_poz.Location = new System.Drawing.Point(254, 5);
            this.dtg_poz.MultiSelect = false;
            this.dtg_poz.Name = "dtg_poz";
            this.dtg_poz.ReadOnly = true;
            this.dtg_poz.RowHeadersVisible = false;
            this.dtg_poz.RowHeadersWidth = 25;
            this.dtg_poz.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_poz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_poz.Size = new System.Drawing.Size(705, 301);
            this.dtg_poz.TabIndex = 197;
            this.dtg_poz.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_poz_RowPrePaint);
            this.dtg_poz.SelectionChanged += new System.EventHandler(this.dtg_poz_SelectionChanged);
            this.dtg_poz.Enter += new System.EventHandler(this.dtg_poz_Enter);
            // 
            // dtg_poz_rok
            // 
            this.dtg_poz_rok.DataPropertyName = "rok";
            this.dtg_poz_rok.HeaderText = "rok";
            this.dtg_poz_rok.Name = "dtg_poz_rok";
            this.dtg_poz_rok.ReadOnly = true;
            this.dtg_poz_rok.Visible = false;
            // 
            // dtg_poz_msc
            // 
            this.dtg_poz_msc.DataPropertyName = "msc";
            this.dtg_poz_msc.HeaderText = "msc";
            this.dtg_poz_msc.Name = "dtg_poz_msc";
            this.dtg_poz_msc.ReadOnly = true;
            this.dtg_poz_msc.Visible = false;
            // 
            // dtg_poz_lista_id
            // 
            this.dtg_poz_lista_id.DataPropertyName = "lista_id";
            this.dtg_poz_lista_id.HeaderText = "lista_id";
            this.dtg_poz_lista_id.Name = "dtg_poz_lista_id";
            this.dtg_poz_lista_id.ReadOnly = true;
            this.dtg_poz_lista_id.Visible = false;
            // 
            // dtg_poz_czy_skoryg
            // 
            this.dtg_poz_czy_skoryg.DataPropertyName = "czy_skoryg";
            this.dtg_poz_czy_skoryg.HeaderText = "czy_skoryg";
            this.dtg_poz_czy_skoryg.Name = "dtg_poz_czy_skoryg";
            this.dtg_poz_czy_skoryg.ReadOnly = true;
            this.dtg_poz_czy_skoryg.Visible = false;
            // 
            // dtg_poz_pracownik_id
            // 
            this.dtg_poz_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_poz_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_poz_pracownik_id.Name = "dtg_poz_pracownik_id";
            this.dtg_poz_pracownik_id.ReadOnly = true;
            this.dtg_poz_pracownik_id.Visible = false;
            // 
            // dtg_poz_lista
            // 
            this.dtg_poz_lista.DataPropertyName = "lista";
            this.dtg_poz_lista.HeaderText = "Lista";
            this.dtg_poz_lista.Name = "dtg_poz_lista";
            this.dtg_poz_lista.ReadOnly = true;
            this.dtg_poz_lista.Visible = false;
            this.dtg_poz_lista.Width = 150;
            // 
            // dtg_poz_ppkpod
            // 
            this.dtg_poz_ppkpod.DataPropertyName = "ppkpod";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.dtg_poz_ppkpod.DefaultCellStyle = dataGridViewCellStyle23;
            this.dtg_poz_ppkpod.HeaderText = "Podstawa składek PPK";
            this.dtg_poz_ppkpod.Name = "dtg_poz_ppkpod";
            this.dtg_poz_ppkpod.ReadOnly = true;
            this.dtg_poz_ppkpod.Width = 140;
            // 
            // dtg_poz_ppkspp
            // 
            this.dtg_poz_ppkspp.DataPropertyName = "ppkspp";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.dtg_poz_ppkspp.DefaultCellStyle = dataGridViewCellStyle24;
            this.dtg_poz_ppkspp.HeaderText = "Skł. pracownika podstawowa";
            this.dtg_poz_ppkspp.Name = "dtg_poz_ppkspp";
            this.dtg_poz_ppkspp.ReadOnly = true;
            this.dtg_poz_ppkspp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_poz_ppkspp.Width = 140;
            // 
            // dtg_poz_ppkspd
            // 
            this.dtg_poz_ppkspd.DataPropertyName = "ppkspd";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.dtg_poz_ppkspd.DefaultCellStyle = dataGridViewCellStyle25;
            this.dtg_poz_ppkspd.HeaderText = "Skł. pracownika dodatkowa";
            this.dtg_poz_ppkspd.Name = "dtg_poz_ppkspd";
            this.dtg_poz_ppkspd.ReadOnly = true;
            this.dtg_poz_ppkspd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_poz_ppkspd.Width = 140;
            // 
            // dtg_poz_ppkszp
            // 
            this.dtg_poz_ppkszp.DataPropertyName = "ppkszp";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.dtg_poz_ppkszp.DefaultCellStyle = dataGridViewCellStyle26;
            this.dtg_poz_ppkszp.HeaderText = "Skł. płatnika podstawowa";
            this.dtg_poz_ppkszp.Name = "dtg_poz_ppkszp";
            this.dtg_poz_ppkszp.ReadOnly = true;
            this.dtg_poz_ppkszp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_poz_ppkszp.Width = 140;
            // 
            // dtg_poz_ppkszd
            // 
            this.dtg_poz_ppkszd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_poz_ppkszd.DataPropertyName = "ppkszd";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.dtg_poz_ppkszd.DefaultCellStyle = dataGridViewCellStyle27;
            this.dtg_poz_ppkszd.HeaderText = "Skł. płatnika dodatkowa";
            this.dtg_poz_ppkszd.Name = "dtg_poz_ppkszd";
            this.dtg_poz_ppkszd.ReadOnly = true;
            this.dtg_poz_ppkszd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tab_gora
            // 
            this.tab_gora.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_gora.Controls.Add(this.tabp_pliki);
            this.tab_gora.Controls.Add(this.tabp_pracownicy);
            this.tab_gora.ItemSize = new System.Drawing.Size(400, 25);
            this.tab_gora.Location = new System.Drawing.Point(8, 5);
            this.tab_gora.Multiline = true;
            this.tab_gora.Name = "tab_gora";
            this.tab_gora.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tab_gora.RightToLeftLayout = true;
            this.tab_gora.SelectedIndex = 0;
            this.tab_gora.Size = new System.Drawing.Size(980, 590);
            this.tab_gora.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tab_gora.TabIndex = 200;
            this.tab_gora.SelectedIndexChanged += new System.EventHandler(this.tab_gora_SelectedIndexChanged);
            // 
            // tabp_pliki
            // 
            this.tabp_pliki.BackColor = System.Drawing.SystemColors.Control;
            this.tabp_pliki.Controls.Add(this.lbl_uczestnicy);
            this.tabp_pliki.Controls.Add(this.dtg_pliki_poz);
            this.tabp_pliki.Controls.Add(this.groupBox3);
            this.tabp_pliki.Controls.Add(this.groupBox2);
            this.tabp_pliki.Controls.Add(this.gridFiltrPanel3);
            this.tabp_pliki.Controls.Add(this.gridFiltrPanel2);
            this.tabp_pliki.Controls.Add(this.dtg_pliki);
            this.tabp_pliki.Location = new System.Drawing.Point(4, 29);
            this.tabp_pliki.Name = "tabp_pliki";
            this.tabp_pliki.Padding = new System.Windows.Forms.Padding(3);
            this.tabp_pliki.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabp_pliki.Size = new System.Drawing.Size(972, 557);
            this.tabp_pliki.TabIndex = 0;
            this.tabp_pliki.Text = "Lista dokumentów XML";
            // 
            // lbl_uczestnicy
            // 
            this.lbl_uczestnicy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_uczestnicy.Location = new System.Drawing.Point(654, 454);
            this.lbl_uczestnicy.Name = "lbl_uczestnicy";
            this.lbl_uczestnicy.Size = new System.Drawing.Size(310, 13);
            this.lbl_uczestnicy.TabIndex = 0;
            this.lbl_uczestnicy.Text = "( liczba pracowników: 0)";
            this.lbl_uczestnicy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtg_pliki_poz
            // 
            this.dtg_pliki_poz.AllowUserToAddRows = false;
            this.dtg_pliki_poz.AllowUserToDeleteRows = false;
            this.dtg_pliki_poz.AllowUserToResizeColumns = false;
            this.dtg_pliki_poz.AllowUserToResizeRows = false;
            this.dtg_pliki_poz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors7.AppColor = System.Drawing.SystemColors.Control;
            visualColors7.GridFirstRow = System.Drawing.Color.Empty;
            visualColors7.GridSecondRow = System.Drawing.Color.Beige;
            visualColors7.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_pliki_poz.BackgroundColor = visualColors7.AppColor;
            this.dtg_pliki_poz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_pliki_poz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dtg_pliki_poz.ColumnHeadersHeight = 35;
            this.dtg_pliki_poz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_pliki_poz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pliki_poz_plik_id,
            this.dtg_pliki_poz_pracownik_id,
            this.dtg_pliki_poz_nrewid,
            this.dtg_pliki_poz_pracownik,
            this.dtg_pliki_poz_komorka});
            this.dtg_pliki_poz.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors7, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_pliki_poz.Location = new System.Drawing.Point(654, 22);
            this.dtg_pliki_poz.Name = "dtg_pliki_poz";
            this.dtg_pliki_poz.ReadOnly = true;
            this.dtg_pliki_poz.RowHeadersVisible = false;
            this.dtg_pliki_poz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pliki_poz.Size = new System.Drawing.Size(310, 429);
            this.dtg_pliki_poz.TabIndex = 7;
            this.dtg_pliki_poz.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_pliki_poz_RowPrePaint);
            this.dtg_pliki_poz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_pliki_poz_MouseClick);
            // 
            // dtg_pliki_poz_plik_id
            // 
            this.dtg_pliki_poz_plik_id.DataPropertyName = "plik_id";
            this.dtg_pliki_poz_plik_id.HeaderText = "plik_id";
            this.dtg_pliki_poz_plik_id.Name = "dtg_pliki_poz_plik_id";
            this.dtg_pliki_poz_plik_id.ReadOnly = true;
            this.dtg_pliki_poz_plik_id.Visible = false;
            // 
            // dtg_pliki_poz_pracownik_id
            // 
            this.dtg_pliki_poz_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_pliki_poz_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_pliki_poz_pracownik_id.Name = "dtg_pliki_poz_pracownik_id";
            this.dtg_pliki_poz_pracownik_id.ReadOnly = true;
            this.dtg_pliki_poz_pracownik_id.Visible = false;
            // 
            // dtg_pliki_poz_nrewid
            // 
            this.dtg_pliki_poz_nrewid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_poz_nrewid.DataPropertyName = "nrewid";
            this.dtg_pliki_poz_nrewid.FillWeight = 40F;
            this.dtg_pliki_poz_nrewid.HeaderText = "NrEwid";
            this.dtg_pliki_poz_nrewid.Name = "dtg_pliki_poz_nrewid";
            this.dtg_pliki_poz_nrewid.ReadOnly = true;
            this.dtg_pliki_poz_nrewid.ToolTipText = "Numer ewidencyjny";
            // 
            // dtg_pliki_poz_pracownik
            // 
            this.dtg_pliki_poz_pracownik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_poz_pracownik.DataPropertyName = "pracownik";
            this.dtg_pliki_poz_pracownik.HeaderText = "Pracownik";
            this.dtg_pliki_poz_pracownik.Name = "dtg_pliki_poz_pracownik";
            this.dtg_pliki_poz_pracownik.ReadOnly = true;
            // 
            // dtg_pliki_poz_komorka
            // 
            this.dtg_pliki_poz_komorka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_poz_komorka.DataPropertyName = "komorka";
            this.dtg_pliki_poz_komorka.FillWeight = 60F;
            this.dtg_pliki_poz_komorka.HeaderText = "Komórka";
            this.dtg_pliki_poz_komorka.Name = "dtg_pliki_poz_komorka";
            this.dtg_pliki_poz_komorka.ReadOnly = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.txt_skldodzak);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txt_sklpodzak);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(812, 476);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(152, 74);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Składka pracodawcy";
            // 
            // txt_skldodzak
            // 
            this.txt_skldodzak.Location = new System.Drawing.Point(78, 43);
            this.txt_skldodzak.Name = "txt_skldodzak";
            this.txt_skldodzak.ReadOnly = true;
            this.txt_skldodzak.Size = new System.Drawing.Size(58, 21);
            this.txt_skldodzak.TabIndex = 24;
            this.txt_skldodzak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(136, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "zł";
            // 
            // txt_sklpodzak
            // 
            this.txt_sklpodzak.Location = new System.Drawing.Point(78, 19);
            this.txt_sklpodzak.Name = "txt_sklpodzak";
            this.txt_sklpodzak.ReadOnly = true;
            this.txt_sklpodzak.Size = new System.Drawing.Size(58, 21);
            this.txt_sklpodzak.TabIndex = 22;
            this.txt_sklpodzak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(136, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "zł";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Podstawowa";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Dodatkowa";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txt_skldodprc);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txt_sklpodprc);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(654, 476);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(152, 74);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Składka pracownika";
            // 
            // txt_skldodprc
            // 
            this.txt_skldodprc.Location = new System.Drawing.Point(78, 43);
            this.txt_skldodprc.Name = "txt_skldodprc";
            this.txt_skldodprc.ReadOnly = true;
            this.txt_skldodprc.Size = new System.Drawing.Size(58, 21);
            this.txt_skldodprc.TabIndex = 22;
            this.txt_skldodprc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(136, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "zł";
            // 
            // txt_sklpodprc
            // 
            this.txt_sklpodprc.Location = new System.Drawing.Point(78, 19);
            this.txt_sklpodprc.Name = "txt_sklpodprc";
            this.txt_sklpodprc.ReadOnly = true;
            this.txt_sklpodprc.Size = new System.Drawing.Size(58, 21);
            this.txt_sklpodprc.TabIndex = 14;
            this.txt_sklpodprc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Podstawowa";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Dodatkowa";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(136, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "zł";
            // 
            // gridFiltrPanel3
            // 
            this.gridFiltrPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFiltrPanel3.CustomFilterString = null;
            this.gridFiltrPanel3.DataGridView = this.dtg_pliki_poz;
            this.gridFiltrPanel3.Location = new System.Drawing.Point(654, 2);
            this.gridFiltrPanel3.Name = "gridFiltrPanel3";
            this.gridFiltrPanel3.Size = new System.Drawing.Size(310, 21);
            this.gridFiltrPanel3.TabIndex = 8;
            // 
            // gridFiltrPanel2
            // 
            this.gridFiltrPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFiltrPanel2.CustomFilterString = null;
            this.gridFiltrPanel2.DataGridView = this.dtg_pliki;
            this.gridFiltrPanel2.Location = new System.Drawing.Point(8, 2);
            this.gridFiltrPanel2.Name = "gridFiltrPanel2";
            this.gridFiltrPanel2.Size = new System.Drawing.Size(641, 21);
            this.gridFiltrPanel2.TabIndex = 6;
            // 
            // dtg_pliki
            // 
            this.dtg_pliki.AllowUserToAddRows = false;
            this.dtg_pliki.AllowUserToDeleteRows = false;
            this.dtg_pliki.AllowUserToResizeColumns = false;
            this.dtg_pliki.AllowUserToResizeRows = false;
            this.dtg_pliki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors8.AppColor = System.Drawing.SystemColors.Control;
            visualColors8.GridFirstRow = System.Drawing.Color.Empty;
            visualColors8.GridSecondRow = System.Drawing.Color.Beige;
            visualColors8.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_pliki.BackgroundColor = visualColors8.AppColor;
            this.dtg_pliki.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_pliki.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dtg_pliki.ColumnHeadersHeight = 35;
            this.dtg_pliki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_pliki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pliki_plik_id,
            this.dtg_pliki_dane,
            this.dtg_pliki_czy_close,
            this.dtg_pliki_rodzaj,
            this.dtg_pliki_opis,
            this.dtg_pliki_dane_ins,
            this.dtg_pliki_dane_out,
            this.dtg_pliki_sklpodzak,
            this.dtg_pliki_sklpodprc,
            this.dtg_pliki_skldodzak,
            this.dtg_pliki_skldodprc,
            this.dtg_pliki_uwagi});
            this.dtg_pliki.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors8, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_pliki.Location = new System.Drawing.Point(8, 22);
            this.dtg_pliki.Name = "dtg_pliki";
            this.dtg_pliki.ReadOnly = true;
            this.dtg_pliki.RowHeadersVisible = false;
            this.dtg_pliki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pliki.Size = new System.Drawing.Size(641, 528);
            this.dtg_pliki.TabIndex = 5;
            this.dtg_pliki.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_pliki_RowPrePaint);
            this.dtg_pliki.SelectionChanged += new System.EventHandler(this.dtg_pliki_SelectionChanged);
            this.dtg_pliki.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_pliki_MouseClick);
            // 
            // dtg_pliki_plik_id
            // 
            this.dtg_pliki_plik_id.DataPropertyName = "plik_id";
            this.dtg_pliki_plik_id.HeaderText = "plik_id";
            this.dtg_pliki_plik_id.Name = "dtg_pliki_plik_id";
            this.dtg_pliki_plik_id.ReadOnly = true;
            this.dtg_pliki_plik_id.Visible = false;
            // 
            // dtg_pliki_dane
            // 
            this.dtg_pliki_dane.DataPropertyName = "dane";
            this.dtg_pliki_dane.HeaderText = "dane";
            this.dtg_pliki_dane.Name = "dtg_pliki_dane";
            this.dtg_pliki_dane.ReadOnly = true;
            this.dtg_pliki_dane.Visible = false;
            // 
            // dtg_pliki_czy_close
            // 
            this.dtg_pliki_czy_close.DataPropertyName = "czy_close";
            this.dtg_pliki_czy_close.HeaderText = "Z.";
            this.dtg_pliki_czy_close.Name = "dtg_pliki_czy_close";
            this.dtg_pliki_czy_close.ReadOnly = true;
            this.dtg_pliki_czy_close.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dtg_pliki_czy_close.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dtg_pliki_czy_close.ToolTipText = "Zatwierdzone";
            this.dtg_pliki_czy_close.Width = 20;
            // 
            // dtg_pliki_rodzaj
            // 
            this.dtg_pliki_rodzaj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_rodzaj.DataPropertyName = "rodzaj";
            this.dtg_pliki_rodzaj.FillWeight = 60F;
            this.dtg_pliki_rodzaj.HeaderText = "Rodzaj";
            this.dtg_pliki_rodzaj.Name = "dtg_pliki_rodzaj";
            this.dtg_pliki_rodzaj.ReadOnly = true;
            // 
            // dtg_pliki_opis
            // 
            this.dtg_pliki_opis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_opis.DataPropertyName = "opis";
            this.dtg_pliki_opis.HeaderText = "Opis";
            this.dtg_pliki_opis.Name = "dtg_pliki_opis";
            this.dtg_pliki_opis.ReadOnly = true;
            // 
            // dtg_pliki_dane_ins
            // 
            this.dtg_pliki_dane_ins.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_dane_ins.DataPropertyName = "dane_ins";
            this.dtg_pliki_dane_ins.FillWeight = 60F;
            this.dtg_pliki_dane_ins.HeaderText = "Utworzył";
            this.dtg_pliki_dane_ins.Name = "dtg_pliki_dane_ins";
            this.dtg_pliki_dane_ins.ReadOnly = true;
            // 
            // dtg_pliki_dane_out
            // 
            this.dtg_pliki_dane_out.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pliki_dane_out.DataPropertyName = "dane_out";
            this.dtg_pliki_dane_out.FillWeight = 60F;
            this.dtg_pliki_dane_out.HeaderText = "Zatwierdził";
            this.dtg_pliki_dane_out.Name = "dtg_pliki_dane_out";
            this.dtg_pliki_dane_out.ReadOnly = true;
            // 
            // dtg_pliki_sklpodzak
            // 
            this.dtg_pliki_sklpodzak.DataPropertyName = "sklpodzak";
            this.dtg_pliki_sklpodzak.HeaderText = "sklpodzak";
            this.dtg_pliki_sklpodzak.Name = "dtg_pliki_sklpodzak";
            this.dtg_pliki_sklpodzak.ReadOnly = true;
            this.dtg_pliki_sklpodzak.Visible = false;
            // 
            // dtg_pliki_sklpodprc
            // 
            this.dtg_pliki_sklpodprc.DataPropertyName = "sklpodprc";
            this.dtg_pliki_sklpodprc.HeaderText = "sklpodprc";
            this.dtg_pliki_sklpodprc.Name = "dtg_pliki_sklpodprc";
            this.dtg_pliki_sklpodprc.ReadOnly = true;
            this.dtg_pliki_sklpodprc.Visible = false;
            // 
            // dtg_pliki_skldodzak
            // 
            this.dtg_pliki_skldodzak.DataPropertyName = "skldodzak";
            this.dtg_pliki_skldodzak.HeaderText = "skldodzak";
            this.dtg_pliki_skldodzak.Name = "dtg_pliki_skldodzak";
            this.dtg_pliki_skldodzak.ReadOnly = true;
            this.dtg_pliki_skldodzak.Visible = false;
            // 
            // dtg_pliki_skldodprc
            // 
            this.dtg_pliki_skldodprc.DataPropertyName = "skldodprc";
            this.dtg_pliki_skldodprc.HeaderText = "skldodprc";
            this.dtg_pliki_skldodprc.Name = "dtg_pliki_skldodprc";
            this.dtg_pliki_skldodprc.ReadOnly = true;
            this.dtg_pliki_skldodprc.Visible = false;
            // 
            // dtg_pliki_uwagi
            // 
            this.dtg_pliki_uwagi.DataPropertyName = "uwagi";
            this.dtg_pliki_uwagi.HeaderText = "uwagi";
            this.dtg_pliki_uwagi.Name = "dtg_pliki_uwagi";
            this.dtg_pliki_uwagi.ReadOnly = true;
            this.dtg_pliki_uwagi.Visible = false;
            // 
            // tabp_pracownicy
            // 
            this.tabp_pracownicy.BackColor = System.Drawing.SystemColors.Control;
            this.tabp_pracownicy.Controls.Add(this.gridFiltrPanel1);
            this.tabp_pracownicy.Controls.Add(this.tab_dol);
            this.tabp_pracownicy.Controls.Add(this.lbl_liczba);
            this.tabp_pracownicy.Controls.Add(this.dtg_lista);
            this.tabp_pracownicy.Location = new System.Drawing.Point(4, 29);
            this.tabp_pracownicy.Name = "tabp_pracownicy";
            this.tabp_pracownicy.Padding = new System.Windows.Forms.Padding(3);
            this.tabp_pracownicy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabp_pracownicy.Size = new System.Drawing.Size(972, 557);
            this.tabp_pracownicy.TabIndex = 1;
            this.tabp_pracownicy.Text = "Lista pracowników";
            // 
            // gridFiltrPanel1
            // 
            this.gridFiltrPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFiltrPanel1.CustomFilterString = null;
            this.gridFiltrPanel1.DataGridView = this.dtg_lista;
            this.gridFiltrPanel1.Location = new System.Drawing.Point(8, 2);
            this.gridFiltrPanel1.Name = "gridFiltrPanel1";
            this.gridFiltrPanel1.Size = new System.Drawing.Size(956, 21);
            this.gridFiltrPanel1.TabIndex = 196;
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
            visualColors9.AppColor = System.Drawing.SystemColors.Control;
            visualColors9.GridFirstRow = System.Drawing.Color.Empty;
            visualColors9.GridSecondRow = System.Drawing.Color.Beige;
            visualColors9.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_lista.BackgroundColor = visualColors9.AppColor;
            this.dtg_lista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dtg_lista.ColumnHeadersHeight = 35;
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_pracownik_id,
            this.dtg_lista_czy_ppk,
            this.dtg_lista_czy_pracownik,
            this.dtg_lista_nrewid,
            this.dtg_lista_pracownik,
            this.dtg_lista_data_ob_zm,
            this.dtg_lista_pesel,
            this.dtg_lista_identyfikator,
            this.dtg_lista_data_ppk,
            this.dtg_lista_data_zatr,
            this.dtg_lista_grupa});
            this.dtg_lista.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors9, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista.DefaultCellStyle = dataGridViewCellStyle32;
            this.dtg_lista.Location = new System.Drawing.Point(8, 22);
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.RowHeadersWidth = 25;
            this.dtg_lista.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_lista.RowTemplate.Height = 32;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(956, 113);
            this.dtg_lista.TabIndex = 195;
            this.dtg_lista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_lista_CellDoubleClick);
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            // 
            // dtg_lista_pracownik_id
            // 
            this.dtg_lista_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_lista_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_lista_pracownik_id.Name = "dtg_lista_pracownik_id";
            this.dtg_lista_pracownik_id.ReadOnly = true;
            this.dtg_lista_pracownik_id.Visible = false;
            // 
            // dtg_lista_czy_ppk
            // 
            this.dtg_lista_czy_ppk.DataPropertyName = "czy_ppk";
            this.dtg_lista_czy_ppk.HeaderText = "PPK";
            this.dtg_lista_czy_ppk.Name = "dtg_lista_czy_ppk";
            this.dtg_lista_czy_ppk.ReadOnly = true;
            this.dtg_lista_czy_ppk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista_czy_ppk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dtg_lista_czy_ppk.Width = 30;
            // 
            // dtg_lista_czy_pracownik
            // 
            this.dtg_lista_czy_pracownik.DataPropertyName = "czy_pracownik";
            this.dtg_lista_czy_pracownik.HeaderText = "Prc.";
            this.dtg_lista_czy_pracownik.Name = "dtg_lista_czy_pracownik";
            this.dtg_lista_czy_pracownik.ReadOnly = true;
            this.dtg_lista_czy_pracownik.Width = 30;
            // 
            // dtg_lista_nrewid
            // 
            this.dtg_lista_nrewid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_nrewid.DataPropertyName = "nrewid";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_lista_nrewid.DefaultCellStyle = dataGridViewCellStyle34;
            this.dtg_lista_nrewid.HeaderText = "NrEwid";
            this.dtg_lista_nrewid.Name = "dtg_lista_nrewid";
            this.dtg_lista_nrewid.ReadOnly = true;
            this.dtg_lista_nrewid.Width = 50;
            // 
            // dtg_lista_pracownik
            // 
            this.dtg_lista_pracownik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_pracownik.DataPropertyName = "pracownik";
            dataGridViewCellStyle37.NullValue = null;
            this.dtg_lista_pracownik.DefaultCellStyle = dataGridViewCellStyle37;
            this.dtg_lista_pracownik.HeaderText = "Pracownik";
            this.dtg_lista_pracownik.Name = "dtg_lista_pracownik";
            this.dtg_lista_pracownik.ReadOnly = true;
            // 
            // dtg_lista_data_ob_zm
            // 
            this.dtg_lista_data_ob_zm.DataPropertyName = "data_ob_zm";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.Format = "d";
            this.dtg_lista_data_ob_zm.DefaultCellStyle = dataGridViewCellStyle41;
            this.dtg_lista_data_ob_zm.HeaderText = "Data obow. / Data zmiany";
            this.dtg_lista_data_ob_zm.Name = "dtg_lista_data_ob_zm";
            this.dtg_lista_data_ob_zm.ReadOnly = true;
            this.dtg_lista_data_ob_zm.ToolTipText = "Data powstania obowiązku zgłoszenia do PPK / Data zmiany danych identyfikacyjnych" +
                " PPK";
            this.dtg_lista_data_ob_zm.Width = 80;
            // 
            // dtg_lista_pesel
            // 
            this.dtg_lista_pesel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_pesel.DataPropertyName = "pesel";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.Format = "d";
            this.dtg_lista_pesel.DefaultCellStyle = dataGridViewCellStyle43;
            this.dtg_lista_pesel.HeaderText = "PESEL/NIP";
            this.dtg_lista_pesel.Name = "dtg_lista_pesel";
            this.dtg_lista_pesel.ReadOnly = true;
            this.dtg_lista_pesel.Width = 80;
            // 
            // dtg_lista_identyfikator
            // 
            this.dtg_lista_identyfikator.DataPropertyName = "identyfikator";
            this.dtg_lista_identyfikator.HeaderText = "Ident.";
            this.dtg_lista_identyfikator.Name = "dtg_lista_identyfikator";
            this.dtg_lista_identyfikator.ReadOnly = true;
            this.dtg_lista_identyfikator.ToolTipText = "Identyfikator";
            // 
            // dtg_lista_data_ppk
            // 
            this.dtg_lista_data_ppk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_data_ppk.DataPropertyName = "data_ppk";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.Format = "d";
            this.dtg_lista_data_ppk.DefaultCellStyle = dataGridViewCellStyle46;
            this.dtg_lista_data_ppk.HeaderText = "Okres PPK";
            this.dtg_lista_data_ppk.Name = "dtg_lista_data_ppk";
            this.dtg_lista_data_ppk.ReadOnly = true;
            this.dtg_lista_data_ppk.Width = 80;
            // 
            // dtg_lista_data_zatr
            // 
            this.dtg_lista_data_zatr.DataPropertyName = "data_zatr";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle60.Format = "d";
            this.dtg_lista_data_zatr.DefaultCellStyle = dataGridViewCellStyle60;
            this.dtg_lista_data_zatr.HeaderText = "Data zatr. / Data zwol.";
            this.dtg_lista_data_zatr.Name = "dtg_lista_data_zatr";
            this.dtg_lista_data_zatr.ReadOnly = true;
            this.dtg_lista_data_zatr.ToolTipText = "Data zatrudnienia / Data zwolnienia";
            this.dtg_lista_data_zatr.Width = 80;
            // 
            // dtg_lista_grupa
            // 
            this.dtg_lista_grupa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_grupa.DataPropertyName = "grupa";
            this.dtg_lista_grupa.FillWeight = 70F;
            this.dtg_lista_grupa.HeaderText = "Grupa/Komórka";
            this.dtg_lista_grupa.Name = "dtg_lista_grupa";
            this.dtg_lista_grupa.ReadOnly = true;
            // 
            // lbl_liczba
            // 
            this.lbl_liczba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_liczba.Location = new System.Drawing.Point(381, 136);
            this.lbl_liczba.Name = "lbl_liczba";
            this.lbl_liczba.Size = new System.Drawing.Size(203, 13);
            this.lbl_liczba.TabIndex = 194;
            this.lbl_liczba.Text = "labelka2";
            this.lbl_liczba.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp_data
            // 
            this.dtp_data.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtp_data.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.dtp_data.CustomFormat = "yyyy-MM";
            this.dtp_data.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data.Location = new System.Drawing.Point(39, 5);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.ShowUpDown = true;
            this.dtp_data.Size = new System.Drawing.Size(80, 23);
            this.dtp_data.TabIndex = 203;
            this.dtp_data.ValueChanged += new System.EventHandler(this.dtp_data_ValueChanged);
            // 
            // btn_wstecz
            // 
            this.btn_wstecz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_wstecz.Image = global::RapidsBiznesPersonelModule.Properties.Resources.Back;
            this.btn_wstecz.Location = new System.Drawing.Point(9, 4);
            this.btn_wstecz.Name = "btn_wstecz";
            this.btn_wstecz.Size = new System.Drawing.Size(30, 25);
            this.btn_wstecz.TabIndex = 202;
            this.btn_wstecz.UseVisualStyleBackColor = true;
            this.btn_wstecz.Click += new System.EventHandler(this.btn_wstecz_Click);
            // 
            // btn_dalej
            // 
            this.btn_dalej.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_dalej.Image = global::RapidsBiznesPersonelModule.Properties.Resources.Forward;
            this.btn_dalej.Location = new System.Drawing.Point(119, 4);
            this.btn_dalej.Name = "btn_dalej";
            this.btn_dalej.Size = new System.Drawing.Size(30, 25);
            this.btn_dalej.TabIndex = 201;
            this.btn_dalej.UseVisualStyleBackColor = true;
            this.btn_dalej.Click += new System.EventHandler(this.btn_dalej_Click);
            // 
            // dtg_dekprc_ppkdek_id
            // 
            this.dtg_dekprc_ppkdek_id.DataPropertyName = "ppkdek_id";
            this.dtg_dekprc_ppkdek_id.HeaderText = "ppkdek_id";
            this.dtg_dekprc_ppkdek_id.Name = "dtg_dekprc_ppkdek_id";
            this.dtg_dekprc_ppkdek_id.ReadOnly = true;
            this.dtg_dekprc_ppkdek_id.Visible = false;
            // 
            // dtg_dekprc_pracownik_id
            // 
            this.dtg_dekprc_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_dekprc_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_dekprc_pracownik_id.Name = "dtg_dekprc_pracownik_id";
            this.dtg_dekprc_pracownik_id.ReadOnly = true;
            this.dtg_dekprc_pracownik_id.Visible = false;
            // 
            // dtg_dekprc_data
            // 
            this.dtg_dekprc_data.DataPropertyName = "data";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtg_dekprc_data.DefaultCellStyle = dataGridViewCellStyle47;
            this.dtg_dekprc_data.HeaderText = "Data deklaracji";
            this.dtg_dekprc_data.Name = "dtg_dekprc_data";
            this.dtg_dekprc_data.ReadOnly = true;
            this.dtg_dekprc_data.Width = 70;
            // 
            // dtg_dekprc_typ
            // 
            this.dtg_dekprc_typ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_dekprc_typ.DataPropertyName = "typ";
            this.dtg_dekprc_typ.FillWeight = 60F;
            this.dtg_dekprc_typ.HeaderText = "Typ deklaracji";
            this.dtg_dekprc_typ.MinimumWidth = 200;
            this.dtg_dekprc_typ.Name = "dtg_dekprc_typ";
            this.dtg_dekprc_typ.ReadOnly = true;
            // 
            // dtg_dekprc_procent
            // 
            this.dtg_dekprc_procent.DataPropertyName = "procent";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "N2";
            this.dtg_dekprc_procent.DefaultCellStyle = dataGridViewCellStyle48;
            this.dtg_dekprc_procent.HeaderText = "Składka [%]";
            this.dtg_dekprc_procent.Name = "dtg_dekprc_procent";
            this.dtg_dekprc_procent.ReadOnly = true;
            this.dtg_dekprc_procent.Width = 60;
            // 
            // dtg_dekprc_konto_wyp_str
            // 
            this.dtg_dekprc_konto_wyp_str.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_dekprc_konto_wyp_str.DataPropertyName = "konto_wyp_str";
            this.dtg_dekprc_konto_wyp_str.FillWeight = 60F;
            this.dtg_dekprc_konto_wyp_str.HeaderText = "Konto PPK";
            this.dtg_dekprc_konto_wyp_str.MinimumWidth = 200;
            this.dtg_dekprc_konto_wyp_str.Name = "dtg_dekprc_konto_wyp_str";
            this.dtg_dekprc_konto_wyp_str.ReadOnly = true;
            // 
            // dtg_dekprc_opis
            // 
            this.dtg_dekprc_opis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_dekprc_opis.DataPropertyName = "opis";
            this.dtg_dekprc_opis.HeaderText = "Opis dodatkowy";
            this.dtg_dekprc_opis.Name = "dtg_dekprc_opis";
            this.dtg_dekprc_opis.ReadOnly = true;
            // 
            // dtg_dekprc_data_ins
            // 
            this.dtg_dekprc_data_ins.DataPropertyName = "data_ins";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtg_dekprc_data_ins.DefaultCellStyle = dataGridViewCellStyle49;
            this.dtg_dekprc_data_ins.HeaderText = "Data modyfikacji";
            this.dtg_dekprc_data_ins.Name = "dtg_dekprc_data_ins";
            this.dtg_dekprc_data_ins.ReadOnly = true;
            // 
            // dtg_dekprc_usr_ins
            // 
            this.dtg_dekprc_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_dekprc_usr_ins.HeaderText = "Użytkownik";
            this.dtg_dekprc_usr_ins.Name = "dtg_dekprc_usr_ins";
            this.dtg_dekprc_usr_ins.ReadOnly = true;
            this.dtg_dekprc_usr_ins.Width = 150;
            // 
            // frm_ppk_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            visualColors13.AppColor = System.Drawing.SystemColors.Control;
            visualColors13.GridFirstRow = System.Drawing.Color.Empty;
            visualColors13.GridSecondRow = System.Drawing.Color.Beige;
            visualColors13.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.BackColor = visualColors13.AppColor;
            this.ClientSize = new System.Drawing.Size(994, 607);
            this.Controls.Add(this.btn_dalej);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.btn_wstecz);
            this.Controls.Add(this.tab_gora);
            this.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", visualColors13, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HightFactor = 32;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(2000, 2000);
            this.MinimumSize = new System.Drawing.Size(1010, 646);
            this.Name = "frm_ppk_lista";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Lista;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kartoteka PPK";
            this.tab_dol.ResumeLayout(false);
            this.tabp_ppk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_ppk)).EndInit();
            this.tabp_dekprc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_dekprc)).EndInit();
            this.tabp_pliki_xml.ResumeLayout(false);
            this.tabp_pliki_xml.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pliki_xml)).EndInit();
            this.tabp_kartoteka.ResumeLayout(false);
            this.tabp_kartoteka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_poz_rok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz_sum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_okres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).EndInit();
            this.tab_gora.ResumeLayout(false);
            this.tabp_pliki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pliki_poz)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltrPanel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltrPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pliki)).EndInit();
            this.tabp_pracownicy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFiltrPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
