namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rcp_lista
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtg_pracownicy = new System.Windows.Forms.DataGridView();
            this.dtg_pracownicy_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_rcp_blad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_rcp_blad_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_blad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_czy_okrroz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pracownicy_nrewid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_komorka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_stanowisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_grupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_prcrozl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_prcilgn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_prcHOO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_czy_zatr = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pracownicy_data_zatr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_data_zwol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pracownicy_filtr = new RapidsBiznes.Controls.GridFiltrPanel();
            this.dtg_pracownicy_filtr_rcp_blad = new RapidsBiznes.Controls.GridFiltrCheckBox();
            this.pan_rcp_miesiac = new System.Windows.Forms.Panel();
            this.txt_prcilgp = new System.Windows.Forms.TextBox();
            this.lbl_abs = new System.Windows.Forms.Label();
            this.lbl_dyzur = new System.Windows.Forms.Label();
            this.lbl_rozliczenie = new System.Windows.Forms.Label();
            this.lbl_praca = new System.Windows.Forms.Label();
            this.txt_prcdyzm = new System.Windows.Forms.TextBox();
            this.txt_prcdyzp = new System.Windows.Forms.TextBox();
            this.abs_liczba_dni = new System.Windows.Forms.TextBox();
            this.lbl_nominal = new System.Windows.Forms.Label();
            this.txt_prcrozlm = new System.Windows.Forms.TextBox();
            this.txt_prcrozlp = new System.Windows.Forms.TextBox();
            this.txt_nomilgn = new System.Windows.Forms.TextBox();
            this.txt_absilg = new System.Windows.Forms.TextBox();
            this.txt_nomilgr = new System.Windows.Forms.TextBox();
            this.txt_prcilgr = new System.Windows.Forms.TextBox();
            this.txt_user_data_ins = new System.Windows.Forms.TextBox();
            this.txt_prcilgn = new System.Windows.Forms.TextBox();
            this.dtg_rcp = new System.Windows.Forms.DataGridView();
            this.txt_prciln50 = new System.Windows.Forms.TextBox();
            this.txt_prciln100 = new System.Windows.Forms.TextBox();
            this.pan_rcp_rok = new System.Windows.Forms.Panel();
            this.lbl_r_dyzur = new System.Windows.Forms.Label();
            this.lbl_r_nominal = new System.Windows.Forms.Label();
            this.lbl_r_rozl = new System.Windows.Forms.Label();
            this.lbl_r_praca = new System.Windows.Forms.Label();
            this.lbl_r_abs = new System.Windows.Forms.Label();
            this.dtg_rcpr = new System.Windows.Forms.DataGridView();
            this.dtg_rcpr_okres_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_miesiac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_nomil_gn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_prcil_gn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_prcil_gnl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_prcroz_g = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_prcroz_o = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_prcdyz_g = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absil_dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absUw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absUo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absUi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absUb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absUc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absCm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absCr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absNn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcpr_absNu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtp_data = new RapidsBiznes.Controls.DateTimePicker();
            this.btn_wstecz = new System.Windows.Forms.Button();
            this.chb_czy_ecp = new System.Windows.Forms.CheckBox();
            this.chb_czy_prcrozl = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_filtr_grafik = new System.Windows.Forms.Label();
            this.cmb_filtr_grafik = new RalberiaControls.RalberiaCombo();
            this.btn_czy_rok = new System.Windows.Forms.Button();
            this.labal3 = new System.Windows.Forms.Label();
            this.cmb_filtr_absencja = new RalberiaControls.RalberiaCombo();
            this.btn_dalej = new System.Windows.Forms.Button();
            this.dtg_rcp_rcp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_okres_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_nomkod_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prckod_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_abs_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_abs_blad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_przerwa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_zasilek_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_absdok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcdyzmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcrozlmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_nomzm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_nomgod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_nomgdo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_nomgod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_nomgdo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_nomilgr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_nomilgn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_nomabs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prczdalna_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prczm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcgod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcgdo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcgod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcgdo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_godziny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcilgp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcilgn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcilgn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcilgn100 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_grafik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcrozlp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcrozlm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcdyzp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcdyzm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_prcinf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_absilg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_abskod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rcp_absnazwa = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dtg_rcp_absinf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pracownicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pracownicy_filtr)).BeginInit();
            this.dtg_pracownicy_filtr.SuspendLayout();
            this.pan_rcp_miesiac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rcp)).BeginInit();
            this.pan_rcp_rok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rcpr)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dtg_pracownicy);
            this.groupBox2.Controls.Add(this.dtg_pracownicy_filtr);
            this.groupBox2.Controls.Add(this.pan_rcp_miesiac);
            this.groupBox2.Controls.Add(this.pan_rcp_rok);
            this.groupBox2.Location = new System.Drawing.Point(4, 39);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(986, 564);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // dtg_pracownicy
            // 
            this.dtg_pracownicy.AllowUserToAddRows = false;
            this.dtg_pracownicy.AllowUserToDeleteRows = false;
            this.dtg_pracownicy.AllowUserToResizeColumns = false;
            this.dtg_pracownicy.AllowUserToResizeRows = false;
            this.dtg_pracownicy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_pracownicy.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_pracownicy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_pracownicy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle53;
            this.dtg_pracownicy.ColumnHeadersHeight = 22;
            this.dtg_pracownicy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_pracownicy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pracownicy_pracownik_id,
            this.dtg_pracownicy_kolor,
            this.dtg_pracownicy_rcp_blad,
            this.dtg_pracownicy_rcp_blad_info,
            this.dtg_pracownicy_blad,
            this.dtg_pracownicy_czy_okrroz,
            this.dtg_pracownicy_nrewid,
            this.dtg_pracownicy_pracownik,
            this.dtg_pracownicy_komorka,
            this.dtg_pracownicy_stanowisko,
            this.dtg_pracownicy_grupa,
            this.dtg_pracownicy_prcrozl,
            this.dtg_pracownicy_prcilgn,
            this.dtg_pracownicy_prcHOO,
            this.dtg_pracownicy_czy_zatr,
            this.dtg_pracownicy_data_zatr,
            this.dtg_pracownicy_data_zwol});
            this.dtg_pracownicy.Location = new System.Drawing.Point(5, 33);
            this.dtg_pracownicy.Name = "dtg_pracownicy";
            this.dtg_pracownicy.ReadOnly = true;
            this.dtg_pracownicy.RowHeadersVisible = false;
            this.dtg_pracownicy.RowTemplate.Height = 20;
            this.dtg_pracownicy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pracownicy.Size = new System.Drawing.Size(975, 64);
            this.dtg_pracownicy.TabIndex = 5;
            this.dtg_pracownicy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_pracownicy_CellDoubleClick);
            this.dtg_pracownicy.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtg_pracownicy_DataBindingComplete);
            this.dtg_pracownicy.SelectionChanged += new System.EventHandler(this.dtg_pracownicy_SelectionChanged);
            this.dtg_pracownicy.Enter += new System.EventHandler(this.dtg_pracownicy_Enter);
            this.dtg_pracownicy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_pracownicy_MouseClick);
            // 
            // dtg_pracownicy_pracownik_id
            // 
            this.dtg_pracownicy_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_pracownicy_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_pracownicy_pracownik_id.Name = "dtg_pracownicy_pracownik_id";
            this.dtg_pracownicy_pracownik_id.ReadOnly = true;
            this.dtg_pracownicy_pracownik_id.Visible = false;
            // 
            // dtg_pracownicy_kolor
            // 
            this.dtg_pracownicy_kolor.DataPropertyName = "kolor";
            this.dtg_pracownicy_kolor.HeaderText = "kolor";
            this.dtg_pracownicy_kolor.Name = "dtg_pracownicy_kolor";
            this.dtg_pracownicy_kolor.ReadOnly = true;
            this.dtg_pracownicy_kolor.Visible = false;
            // 
            // dtg_pracownicy_rcp_blad
            // 
            this.dtg_pracownicy_rcp_blad.DataPropertyName = "rcp_blad";
            this.dtg_pracownicy_rcp_blad.HeaderText = "rcp_blad";
            this.dtg_pracownicy_rcp_blad.Name = "dtg_pracownicy_rcp_blad";
            this.dtg_pracownicy_rcp_blad.ReadOnly = true;
            this.dtg_pracownicy_rcp_blad.Visible = false;
            // 
            // dtg_pracownicy_rcp_blad_info
            // 
            this.dtg_pracownicy_rcp_blad_info.DataPropertyName = "rcp_blad_info";
            this.dtg_pracownicy_rcp_blad_info.HeaderText = "rcp_blad_info";
            this.dtg_pracownicy_rcp_blad_info.Name = "dtg_pracownicy_rcp_blad_info";
            this.dtg_pracownicy_rcp_blad_info.ReadOnly = true;
            this.dtg_pracownicy_rcp_blad_info.Visible = false;
            // 
            // dtg_pracownicy_blad
            // 
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle54.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle54.SelectionForeColor = System.Drawing.Color.Red;
            this.dtg_pracownicy_blad.DefaultCellStyle = dataGridViewCellStyle54;
            this.dtg_pracownicy_blad.HeaderText = "";
            this.dtg_pracownicy_blad.Name = "dtg_pracownicy_blad";
            this.dtg_pracownicy_blad.ReadOnly = true;
            this.dtg_pracownicy_blad.Width = 17;
            // 
            // dtg_pracownicy_czy_okrroz
            // 
            this.dtg_pracownicy_czy_okrroz.DataPropertyName = "czy_okrroz";
            this.dtg_pracownicy_czy_okrroz.HeaderText = "O.R.";
            this.dtg_pracownicy_czy_okrroz.Name = "dtg_pracownicy_czy_okrroz";
            this.dtg_pracownicy_czy_okrroz.ReadOnly = true;
            this.dtg_pracownicy_czy_okrroz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_pracownicy_czy_okrroz.ToolTipText = "Okres rozliczeniowy";
            this.dtg_pracownicy_czy_okrroz.Width = 30;
            // 
            // dtg_pracownicy_nrewid
            // 
            this.dtg_pracownicy_nrewid.DataPropertyName = "nrewid";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_pracownicy_nrewid.DefaultCellStyle = dataGridViewCellStyle55;
            this.dtg_pracownicy_nrewid.HeaderText = "NrEwid";
            this.dtg_pracownicy_nrewid.Name = "dtg_pracownicy_nrewid";
            this.dtg_pracownicy_nrewid.ReadOnly = true;
            this.dtg_pracownicy_nrewid.Width = 45;
            // 
            // dtg_pracownicy_pracownik
            // 
            this.dtg_pracownicy_pracownik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pracownicy_pracownik.DataPropertyName = "pracownik";
            this.dtg_pracownicy_pracownik.HeaderText = "Pracownik";
            this.dtg_pracownicy_pracownik.Name = "dtg_pracownicy_pracownik";
            this.dtg_pracownicy_pracownik.ReadOnly = true;
            // 
            // dtg_pracownicy_komorka
            // 
            this.dtg_pracownicy_komorka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pracownicy_komorka.DataPropertyName = "komorka";
            this.dtg_pracownicy_komorka.HeaderText = "Komórka";
            this.dtg_pracownicy_komorka.Name = "dtg_pracownicy_komorka";
            this.dtg_pracownicy_komorka.ReadOnly = true;
            // 
            // dtg_pracownicy_stanowisko
            // 
            this.dtg_pracownicy_stanowisko.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pracownicy_stanowisko.DataPropertyName = "stanowisko";
            this.dtg_pracownicy_stanowisko.FillWeight = 90F;
            this.dtg_pracownicy_stanowisko.HeaderText = "Stanowisko";
            this.dtg_pracownicy_stanowisko.Name = "dtg_pracownicy_stanowisko";
            this.dtg_pracownicy_stanowisko.ReadOnly = true;
            // 
            // dtg_pracownicy_grupa
            // 
            this.dtg_pracownicy_grupa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_pracownicy_grupa.DataPropertyName = "grupa";
            this.dtg_pracownicy_grupa.FillWeight = 60F;
            this.dtg_pracownicy_grupa.HeaderText = "Grupa";
            this.dtg_pracownicy_grupa.Name = "dtg_pracownicy_grupa";
            this.dtg_pracownicy_grupa.ReadOnly = true;
            // 
            // dtg_pracownicy_prcrozl
            // 
            this.dtg_pracownicy_prcrozl.DataPropertyName = "prcrozl";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_pracownicy_prcrozl.DefaultCellStyle = dataGridViewCellStyle56;
            this.dtg_pracownicy_prcrozl.HeaderText = "Rozl.";
            this.dtg_pracownicy_prcrozl.Name = "dtg_pracownicy_prcrozl";
            this.dtg_pracownicy_prcrozl.ReadOnly = true;
            this.dtg_pracownicy_prcrozl.Width = 40;
            // 
            // dtg_pracownicy_prcilgn
            // 
            this.dtg_pracownicy_prcilgn.DataPropertyName = "prcilgn";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_pracownicy_prcilgn.DefaultCellStyle = dataGridViewCellStyle57;
            this.dtg_pracownicy_prcilgn.HeaderText = "Nadl.";
            this.dtg_pracownicy_prcilgn.Name = "dtg_pracownicy_prcilgn";
            this.dtg_pracownicy_prcilgn.ReadOnly = true;
            this.dtg_pracownicy_prcilgn.Width = 40;
            // 
            // dtg_pracownicy_prcHOO
            // 
            this.dtg_pracownicy_prcHOO.DataPropertyName = "prcHOO";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_pracownicy_prcHOO.DefaultCellStyle = dataGridViewCellStyle58;
            this.dtg_pracownicy_prcHOO.HeaderText = "HO.O.";
            this.dtg_pracownicy_prcHOO.Name = "dtg_pracownicy_prcHOO";
            this.dtg_pracownicy_prcHOO.ReadOnly = true;
            this.dtg_pracownicy_prcHOO.ToolTipText = "Praca zdalna OKAZJONALNA";
            this.dtg_pracownicy_prcHOO.Width = 40;
            // 
            // dtg_pracownicy_czy_zatr
            // 
            this.dtg_pracownicy_czy_zatr.DataPropertyName = "czy_zatr";
            this.dtg_pracownicy_czy_zatr.HeaderText = "Zatr.";
            this.dtg_pracownicy_czy_zatr.Name = "dtg_pracownicy_czy_zatr";
            this.dtg_pracownicy_czy_zatr.ReadOnly = true;
            this.dtg_pracownicy_czy_zatr.Width = 40;
            // 
            // dtg_pracownicy_data_zatr
            // 
            this.dtg_pracownicy_data_zatr.DataPropertyName = "data_zatr";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtg_pracownicy_data_zatr.DefaultCellStyle = dataGridViewCellStyle59;
            this.dtg_pracownicy_data_zatr.HeaderText = "Zatrudniony";
            this.dtg_pracownicy_data_zatr.Name = "dtg_pracownicy_data_zatr";
            this.dtg_pracownicy_data_zatr.ReadOnly = true;
            this.dtg_pracownicy_data_zatr.Width = 80;
            // 
            // dtg_pracownicy_data_zwol
            // 
            this.dtg_pracownicy_data_zwol.DataPropertyName = "data_zwol";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dtg_pracownicy_data_zwol.DefaultCellStyle = dataGridViewCellStyle60;
            this.dtg_pracownicy_data_zwol.HeaderText = "Zwolniony";
            this.dtg_pracownicy_data_zwol.Name = "dtg_pracownicy_data_zwol";
            this.dtg_pracownicy_data_zwol.ReadOnly = true;
            this.dtg_pracownicy_data_zwol.Width = 80;
            // 
            // dtg_pracownicy_filtr
            // 
            this.dtg_pracownicy_filtr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_pracownicy_filtr.Controls.Add(this.dtg_pracownicy_filtr_rcp_blad);
            this.dtg_pracownicy_filtr.CustomFilterString = null;
            this.dtg_pracownicy_filtr.DataGridView = this.dtg_pracownicy;
            this.dtg_pracownicy_filtr.Location = new System.Drawing.Point(5, 13);
            this.dtg_pracownicy_filtr.Name = "dtg_pracownicy_filtr";
            this.dtg_pracownicy_filtr.Size = new System.Drawing.Size(975, 21);
            this.dtg_pracownicy_filtr.TabIndex = 113;
            this.dtg_pracownicy_filtr.AllocateFilter += new RapidsBiznes.Controls.GridFiltrdHandler(this.dtg_pracownicy_filtr_AllocateFilter);
            // 
            // dtg_pracownicy_filtr_rcp_blad
            // 
            this.dtg_pracownicy_filtr_rcp_blad.AutoSize = true;
            this.dtg_pracownicy_filtr_rcp_blad.Checked = true;
            this.dtg_pracownicy_filtr_rcp_blad.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.dtg_pracownicy_filtr_rcp_blad.DataColumn = "rcp_blad";
            this.dtg_pracownicy_filtr_rcp_blad.Location = new System.Drawing.Point(3, 4);
            this.dtg_pracownicy_filtr_rcp_blad.Name = "dtg_pracownicy_filtr_rcp_blad";
            this.dtg_pracownicy_filtr_rcp_blad.Size = new System.Drawing.Size(15, 14);
            this.dtg_pracownicy_filtr_rcp_blad.TabIndex = 10;
            this.dtg_pracownicy_filtr_rcp_blad.ThreeState = true;
            this.dtg_pracownicy_filtr_rcp_blad.UseVisualStyleBackColor = true;
            this.dtg_pracownicy_filtr_rcp_blad.FilterChange += new System.EventHandler(this.dtg_pracownicy_filtr_rcp_blad_FilterChange);
            // 
            // pan_rcp_miesiac
            // 
            this.pan_rcp_miesiac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_rcp_miesiac.Controls.Add(this.txt_prcilgp);
            this.pan_rcp_miesiac.Controls.Add(this.lbl_abs);
            this.pan_rcp_miesiac.Controls.Add(this.lbl_dyzur);
            this.pan_rcp_miesiac.Controls.Add(this.lbl_rozliczenie);
            this.pan_rcp_miesiac.Controls.Add(this.lbl_praca);
            this.pan_rcp_miesiac.Controls.Add(this.txt_prcdyzm);
            this.pan_rcp_miesiac.Controls.Add(this.txt_prcdyzp);
            this.pan_rcp_miesiac.Controls.Add(this.abs_liczba_dni);
            this.pan_rcp_miesiac.Controls.Add(this.lbl_nominal);
            this.pan_rcp_miesiac.Controls.Add(this.txt_prcrozlm);
            this.pan_rcp_miesiac.Controls.Add(this.txt_prcrozlp);
            this.pan_rcp_miesiac.Controls.Add(this.txt_nomilgn);
            this.pan_rcp_miesiac.Controls.Add(this.txt_absilg);
            this.pan_rcp_miesiac.Controls.Add(this.txt_nomilgr);
            this.pan_rcp_miesiac.Controls.Add(this.txt_prcilgr);
            this.pan_rcp_miesiac.Controls.Add(this.txt_user_data_ins);
            this.pan_rcp_miesiac.Controls.Add(this.txt_prcilgn);
            this.pan_rcp_miesiac.Controls.Add(this.dtg_rcp);
            this.pan_rcp_miesiac.Controls.Add(this.txt_prciln50);
            this.pan_rcp_miesiac.Controls.Add(this.txt_prciln100);
            this.pan_rcp_miesiac.Location = new System.Drawing.Point(6, 104);
            this.pan_rcp_miesiac.Name = "pan_rcp_miesiac";
            this.pan_rcp_miesiac.Size = new System.Drawing.Size(974, 455);
            this.pan_rcp_miesiac.TabIndex = 57;
            // 
            // txt_prcilgp
            // 
            this.txt_prcilgp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_prcilgp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_prcilgp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_prcilgp.Location = new System.Drawing.Point(404, 444);
            this.txt_prcilgp.Name = "txt_prcilgp";
            this.txt_prcilgp.ReadOnly = true;
            this.txt_prcilgp.Size = new System.Drawing.Size(52, 11);
            this.txt_prcilgp.TabIndex = 60;
            this.txt_prcilgp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_abs
            // 
            this.lbl_abs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_abs.BackColor = System.Drawing.Color.PaleGreen;
            this.lbl_abs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_abs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_abs.Location = new System.Drawing.Point(775, 0);
            this.lbl_abs.Name = "lbl_abs";
            this.lbl_abs.Size = new System.Drawing.Size(189, 16);
            this.lbl_abs.TabIndex = 32;
            this.lbl_abs.Text = "Absencja";
            this.lbl_abs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_dyzur
            // 
            this.lbl_dyzur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_dyzur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lbl_dyzur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_dyzur.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_dyzur.Location = new System.Drawing.Point(682, 0);
            this.lbl_dyzur.Name = "lbl_dyzur";
            this.lbl_dyzur.Size = new System.Drawing.Size(94, 16);
            this.lbl_dyzur.TabIndex = 57;
            this.lbl_dyzur.Text = "Dyżur";
            this.lbl_dyzur.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_rozliczenie
            // 
            this.lbl_rozliczenie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_rozliczenie.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_rozliczenie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_rozliczenie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_rozliczenie.Location = new System.Drawing.Point(608, 0);
            this.lbl_rozliczenie.Name = "lbl_rozliczenie";
            this.lbl_rozliczenie.Size = new System.Drawing.Size(75, 16);
            this.lbl_rozliczenie.TabIndex = 56;
            this.lbl_rozliczenie.Text = "Rozliczenie";
            this.lbl_rozliczenie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_praca
            // 
            this.lbl_praca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_praca.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lbl_praca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_praca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_praca.Location = new System.Drawing.Point(272, 0);
            this.lbl_praca.Name = "lbl_praca";
            this.lbl_praca.Size = new System.Drawing.Size(339, 16);
            this.lbl_praca.TabIndex = 30;
            this.lbl_praca.Text = "Praca";
            this.lbl_praca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_prcdyzm
            // 
            this.txt_prcdyzm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_prcdyzm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_prcdyzm.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_prcdyzm.Location = new System.Drawing.Point(737, 444);
            this.txt_prcdyzm.Name = "txt_prcdyzm";
            this.txt_prcdyzm.ReadOnly = true;
            this.txt_prcdyzm.Size = new System.Drawing.Size(51, 11);
            this.txt_prcdyzm.TabIndex = 59;
            this.txt_prcdyzm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_prcdyzp
            // 
            this.txt_prcdyzp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_prcdyzp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_prcdyzp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_prcdyzp.Location = new System.Drawing.Point(687, 444);
            this.txt_prcdyzp.Name = "txt_prcdyzp";
            this.txt_prcdyzp.ReadOnly = true;
            this.txt_prcdyzp.Size = new System.Drawing.Size(51, 11);
            this.txt_prcdyzp.TabIndex = 58;
            this.txt_prcdyzp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // abs_liczba_dni
            // 
            this.abs_liczba_dni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.abs_liczba_dni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.abs_liczba_dni.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.abs_liczba_dni.Location = new System.Drawing.Point(837, 444);
            this.abs_liczba_dni.Name = "abs_liczba_dni";
            this.abs_liczba_dni.ReadOnly = true;
            this.abs_liczba_dni.Size = new System.Drawing.Size(127, 11);
            this.abs_liczba_dni.TabIndex = 54;
            this.abs_liczba_dni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_nominal
            // 
            this.lbl_nominal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_nominal.BackColor = System.Drawing.Color.Moccasin;
            this.lbl_nominal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_nominal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_nominal.Location = new System.Drawing.Point(48, 0);
            this.lbl_nominal.Name = "lbl_nominal";
            this.lbl_nominal.Size = new System.Drawing.Size(225, 16);
            this.lbl_nominal.TabIndex = 31;
            this.lbl_nominal.Text = "Nominał";
            this.lbl_nominal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_prcrozlm
            // 
            this.txt_prcrozlm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_prcrozlm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_prcrozlm.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_prcrozlm.Location = new System.Drawing.Point(632, 444);
            this.txt_prcrozlm.Name = "txt_prcrozlm";
            this.txt_prcrozlm.ReadOnly = true;
            this.txt_prcrozlm.Size = new System.Drawing.Size(51, 11);
            this.txt_prcrozlm.TabIndex = 47;
            this.txt_prcrozlm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_prcrozlp
            // 
            this.txt_prcrozlp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_prcrozlp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_prcrozlp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_prcrozlp.Location = new System.Drawing.Point(582, 444);
            this.txt_prcrozlp.Name = "txt_prcrozlp";
            this.txt_prcrozlp.ReadOnly = true;
            this.txt_prcrozlp.Size = new System.Drawing.Size(51, 11);
            this.txt_prcrozlp.TabIndex = 46;
            this.txt_prcrozlp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_nomilgn
            // 
            this.txt_nomilgn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_nomilgn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_nomilgn.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_nomilgn.Location = new System.Drawing.Point(255, 444);
            this.txt_nomilgn.Name = "txt_nomilgn";
            this.txt_nomilgn.ReadOnly = true;
            this.txt_nomilgn.Size = new System.Drawing.Size(51, 11);
            this.txt_nomilgn.TabIndex = 45;
            this.txt_nomilgn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_absilg
            // 
            this.txt_absilg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_absilg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_absilg.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_absilg.Location = new System.Drawing.Point(779, 444);
            this.txt_absilg.Name = "txt_absilg";
            this.txt_absilg.ReadOnly = true;
            this.txt_absilg.Size = new System.Drawing.Size(52, 11);
            this.txt_absilg.TabIndex = 20;
            this.txt_absilg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_nomilgr
            // 
            this.txt_nomilgr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_nomilgr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_nomilgr.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_nomilgr.Location = new System.Drawing.Point(205, 444);
            this.txt_nomilgr.Name = "txt_nomilgr";
            this.txt_nomilgr.ReadOnly = true;
            this.txt_nomilgr.Size = new System.Drawing.Size(51, 11);
            this.txt_nomilgr.TabIndex = 44;
            this.txt_nomilgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_prcilgr
            // 
            this.txt_prcilgr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_prcilgr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_prcilgr.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_prcilgr.Location = new System.Drawing.Point(367, 444);
            this.txt_prcilgr.Name = "txt_prcilgr";
            this.txt_prcilgr.ReadOnly = true;
            this.txt_prcilgr.Size = new System.Drawing.Size(51, 11);
            this.txt_prcilgr.TabIndex = 21;
            this.txt_prcilgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_user_data_ins
            // 
            this.txt_user_data_ins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_user_data_ins.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_user_data_ins.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_user_data_ins.Location = new System.Drawing.Point(0, 444);
            this.txt_user_data_ins.Name = "txt_user_data_ins";
            this.txt_user_data_ins.ReadOnly = true;
            this.txt_user_data_ins.Size = new System.Drawing.Size(190, 11);
            this.txt_user_data_ins.TabIndex = 43;
            // 
            // txt_prcilgn
            // 
            this.txt_prcilgn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_prcilgn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_prcilgn.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_prcilgn.Location = new System.Drawing.Point(441, 444);
            this.txt_prcilgn.Name = "txt_prcilgn";
            this.txt_prcilgn.ReadOnly = true;
            this.txt_prcilgn.Size = new System.Drawing.Size(52, 11);
            this.txt_prcilgn.TabIndex = 22;
            this.txt_prcilgn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtg_rcp
            // 
            this.dtg_rcp.AllowUserToAddRows = false;
            this.dtg_rcp.AllowUserToDeleteRows = false;
            this.dtg_rcp.AllowUserToResizeColumns = false;
            this.dtg_rcp.AllowUserToResizeRows = false;
            this.dtg_rcp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_rcp.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_rcp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle61.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle61.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle61.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle61.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle61.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_rcp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle61;
            this.dtg_rcp.ColumnHeadersHeight = 20;
            this.dtg_rcp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_rcp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_rcp_rcp_id,
            this.dtg_rcp_okres_id,
            this.dtg_rcp_pracownik_id,
            this.dtg_rcp_nomkod_id,
            this.dtg_rcp_prckod_id,
            this.dtg_rcp_abs_id,
            this.dtg_rcp_kolor,
            this.dtg_rcp_abs_blad,
            this.dtg_rcp_usr_ins,
            this.dtg_rcp_data_ins,
            this.dtg_rcp_przerwa_id,
            this.dtg_rcp_zasilek_id,
            this.dtg_rcp_absdok,
            this.dtg_rcp_prcdyzmp,
            this.dtg_rcp_prcrozlmp,
            this.dtg_rcp_data,
            this.dtg_rcp_nomzm,
            this.dtg_rcp_nomgod,
            this.dtg_rcp_nomgdo,
            this.dtg_rcp_nomgod2,
            this.dtg_rcp_nomgdo2,
            this.dtg_rcp_nomilgr,
            this.dtg_rcp_nomilgn,
            this.dtg_rcp_nomabs,
            this.dtg_rcp_prczdalna_kod,
            this.dtg_rcp_prczm,
            this.dtg_rcp_prcgod,
            this.dtg_rcp_prcgdo,
            this.dtg_rcp_prcgod2,
            this.dtg_rcp_prcgdo2,
            this.dtg_rcp_godziny,
            this.dtg_rcp_prcilgp,
            this.dtg_rcp_prcilgn,
            this.dtg_rcp_prcilgn50,
            this.dtg_rcp_prcilgn100,
            this.dtg_rcp_grafik,
            this.dtg_rcp_prcrozlp,
            this.dtg_rcp_prcrozlm,
            this.dtg_rcp_prcdyzp,
            this.dtg_rcp_prcdyzm,
            this.dtg_rcp_prcinf,
            this.dtg_rcp_absilg,
            this.dtg_rcp_abskod,
            this.dtg_rcp_absnazwa,
            this.dtg_rcp_absinf});
            this.dtg_rcp.Location = new System.Drawing.Point(0, 15);
            this.dtg_rcp.Name = "dtg_rcp";
            this.dtg_rcp.ReadOnly = true;
            this.dtg_rcp.RowHeadersVisible = false;
            this.dtg_rcp.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtg_rcp.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dtg_rcp.RowTemplate.Height = 13;
            this.dtg_rcp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_rcp.Size = new System.Drawing.Size(974, 426);
            this.dtg_rcp.TabIndex = 5;
            this.dtg_rcp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_rcp_CellDoubleClick);
            this.dtg_rcp.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtg_rcp_CellFormatting);
            this.dtg_rcp.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dtg_rcp_CellToolTipTextNeeded);
            this.dtg_rcp.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtg_rcp_DataBindingComplete);
            this.dtg_rcp.SelectionChanged += new System.EventHandler(this.dtg_rcp_SelectionChanged);
            this.dtg_rcp.Enter += new System.EventHandler(this.dtg_rcp_Enter);
            this.dtg_rcp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_rcp_MouseClick);
            // 
            // txt_prciln50
            // 
            this.txt_prciln50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_prciln50.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_prciln50.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_prciln50.Location = new System.Drawing.Point(492, 444);
            this.txt_prciln50.Name = "txt_prciln50";
            this.txt_prciln50.ReadOnly = true;
            this.txt_prciln50.Size = new System.Drawing.Size(53, 11);
            this.txt_prciln50.TabIndex = 23;
            this.txt_prciln50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_prciln100
            // 
            this.txt_prciln100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_prciln100.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_prciln100.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_prciln100.Location = new System.Drawing.Point(544, 444);
            this.txt_prciln100.Name = "txt_prciln100";
            this.txt_prciln100.ReadOnly = true;
            this.txt_prciln100.Size = new System.Drawing.Size(53, 11);
            this.txt_prciln100.TabIndex = 24;
            this.txt_prciln100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pan_rcp_rok
            // 
            this.pan_rcp_rok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_rcp_rok.Controls.Add(this.lbl_r_dyzur);
            this.pan_rcp_rok.Controls.Add(this.lbl_r_nominal);
            this.pan_rcp_rok.Controls.Add(this.lbl_r_rozl);
            this.pan_rcp_rok.Controls.Add(this.lbl_r_praca);
            this.pan_rcp_rok.Controls.Add(this.lbl_r_abs);
            this.pan_rcp_rok.Controls.Add(this.dtg_rcpr);
            this.pan_rcp_rok.Location = new System.Drawing.Point(6, 104);
            this.pan_rcp_rok.Name = "pan_rcp_rok";
            this.pan_rcp_rok.Size = new System.Drawing.Size(974, 457);
            this.pan_rcp_rok.TabIndex = 58;
            // 
            // lbl_r_dyzur
            // 
            this.lbl_r_dyzur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_r_dyzur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lbl_r_dyzur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_r_dyzur.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_r_dyzur.Location = new System.Drawing.Point(320, 0);
            this.lbl_r_dyzur.Name = "lbl_r_dyzur";
            this.lbl_r_dyzur.Size = new System.Drawing.Size(47, 16);
            this.lbl_r_dyzur.TabIndex = 57;
            this.lbl_r_dyzur.Text = "Dyżur";
            this.lbl_r_dyzur.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_r_nominal
            // 
            this.lbl_r_nominal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_r_nominal.BackColor = System.Drawing.Color.Moccasin;
            this.lbl_r_nominal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_r_nominal.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_r_nominal.Location = new System.Drawing.Point(91, 0);
            this.lbl_r_nominal.Name = "lbl_r_nominal";
            this.lbl_r_nominal.Size = new System.Drawing.Size(47, 16);
            this.lbl_r_nominal.TabIndex = 31;
            this.lbl_r_nominal.Text = "Nominał";
            this.lbl_r_nominal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_r_rozl
            // 
            this.lbl_r_rozl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_r_rozl.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbl_r_rozl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_r_rozl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_r_rozl.Location = new System.Drawing.Point(228, 0);
            this.lbl_r_rozl.Name = "lbl_r_rozl";
            this.lbl_r_rozl.Size = new System.Drawing.Size(93, 16);
            this.lbl_r_rozl.TabIndex = 56;
            this.lbl_r_rozl.Text = "Rozliczenie";
            this.lbl_r_rozl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_r_praca
            // 
            this.lbl_r_praca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_r_praca.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lbl_r_praca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_r_praca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_r_praca.Location = new System.Drawing.Point(137, 0);
            this.lbl_r_praca.Name = "lbl_r_praca";
            this.lbl_r_praca.Size = new System.Drawing.Size(92, 16);
            this.lbl_r_praca.TabIndex = 30;
            this.lbl_r_praca.Text = "Praca";
            this.lbl_r_praca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_r_abs
            // 
            this.lbl_r_abs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_r_abs.BackColor = System.Drawing.Color.PaleGreen;
            this.lbl_r_abs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_r_abs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_r_abs.Location = new System.Drawing.Point(366, 0);
            this.lbl_r_abs.Name = "lbl_r_abs";
            this.lbl_r_abs.Size = new System.Drawing.Size(598, 16);
            this.lbl_r_abs.TabIndex = 32;
            this.lbl_r_abs.Text = "Absencja";
            this.lbl_r_abs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtg_rcpr
            // 
            this.dtg_rcpr.AllowUserToAddRows = false;
            this.dtg_rcpr.AllowUserToDeleteRows = false;
            this.dtg_rcpr.AllowUserToResizeColumns = false;
            this.dtg_rcpr.AllowUserToResizeRows = false;
            this.dtg_rcpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_rcpr.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_rcpr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle63.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle63.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_rcpr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle63;
            this.dtg_rcpr.ColumnHeadersHeight = 35;
            this.dtg_rcpr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_rcpr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_rcpr_okres_id,
            this.dtg_rcpr_kolor,
            this.dtg_rcpr_miesiac,
            this.dtg_rcpr_nomil_gn,
            this.dtg_rcpr_prcil_gn,
            this.dtg_rcpr_prcil_gnl,
            this.dtg_rcpr_prcroz_g,
            this.dtg_rcpr_prcroz_o,
            this.dtg_rcpr_prcdyz_g,
            this.dtg_rcpr_absil_dg,
            this.dtg_rcpr_absUw,
            this.dtg_rcpr_absUp,
            this.dtg_rcpr_absUo,
            this.dtg_rcpr_absUi,
            this.dtg_rcpr_absUb,
            this.dtg_rcpr_absUc,
            this.dtg_rcpr_absCh,
            this.dtg_rcpr_absCm,
            this.dtg_rcpr_absCo,
            this.dtg_rcpr_absCr,
            this.dtg_rcpr_absNn,
            this.dtg_rcpr_absNu});
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle64.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle64.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle64.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle64.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle64.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_rcpr.DefaultCellStyle = dataGridViewCellStyle64;
            this.dtg_rcpr.Location = new System.Drawing.Point(0, 15);
            this.dtg_rcpr.Name = "dtg_rcpr";
            this.dtg_rcpr.ReadOnly = true;
            this.dtg_rcpr.RowHeadersVisible = false;
            this.dtg_rcpr.RowTemplate.Height = 31;
            this.dtg_rcpr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_rcpr.Size = new System.Drawing.Size(974, 442);
            this.dtg_rcpr.TabIndex = 5;
            this.dtg_rcpr.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_rcpr_CellDoubleClick);
            this.dtg_rcpr.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtg_rcpr_CellFormatting);
            this.dtg_rcpr.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtg_rcpr_DataBindingComplete);
            this.dtg_rcpr.Enter += new System.EventHandler(this.dtg_rcpr_Enter);
            this.dtg_rcpr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_rcpr_MouseClick);
            // 
            // dtg_rcpr_okres_id
            // 
            this.dtg_rcpr_okres_id.DataPropertyName = "okres_id";
            this.dtg_rcpr_okres_id.HeaderText = "okres_id";
            this.dtg_rcpr_okres_id.Name = "dtg_rcpr_okres_id";
            this.dtg_rcpr_okres_id.ReadOnly = true;
            this.dtg_rcpr_okres_id.Visible = false;
            // 
            // dtg_rcpr_kolor
            // 
            this.dtg_rcpr_kolor.DataPropertyName = "kolor";
            this.dtg_rcpr_kolor.HeaderText = "kolor";
            this.dtg_rcpr_kolor.Name = "dtg_rcpr_kolor";
            this.dtg_rcpr_kolor.ReadOnly = true;
            this.dtg_rcpr_kolor.Visible = false;
            // 
            // dtg_rcpr_miesiac
            // 
            this.dtg_rcpr_miesiac.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_miesiac.DataPropertyName = "miesiac";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle65.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle65.NullValue = null;
            this.dtg_rcpr_miesiac.DefaultCellStyle = dataGridViewCellStyle65;
            this.dtg_rcpr_miesiac.FillWeight = 50F;
            this.dtg_rcpr_miesiac.HeaderText = "Miesiąc";
            this.dtg_rcpr_miesiac.MinimumWidth = 90;
            this.dtg_rcpr_miesiac.Name = "dtg_rcpr_miesiac";
            this.dtg_rcpr_miesiac.ReadOnly = true;
            this.dtg_rcpr_miesiac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcpr_nomil_gn
            // 
            this.dtg_rcpr_nomil_gn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_nomil_gn.DataPropertyName = "nomil_gn";
            dataGridViewCellStyle66.BackColor = System.Drawing.Color.Moccasin;
            this.dtg_rcpr_nomil_gn.DefaultCellStyle = dataGridViewCellStyle66;
            this.dtg_rcpr_nomil_gn.FillWeight = 28.6661F;
            this.dtg_rcpr_nomil_gn.HeaderText = "Godz./Noc";
            this.dtg_rcpr_nomil_gn.Name = "dtg_rcpr_nomil_gn";
            this.dtg_rcpr_nomil_gn.ReadOnly = true;
            this.dtg_rcpr_nomil_gn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcpr_prcil_gn
            // 
            this.dtg_rcpr_prcil_gn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_prcil_gn.DataPropertyName = "prcil_gn";
            dataGridViewCellStyle67.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcpr_prcil_gn.DefaultCellStyle = dataGridViewCellStyle67;
            this.dtg_rcpr_prcil_gn.FillWeight = 28.6661F;
            this.dtg_rcpr_prcil_gn.HeaderText = "Godz./Noc";
            this.dtg_rcpr_prcil_gn.Name = "dtg_rcpr_prcil_gn";
            this.dtg_rcpr_prcil_gn.ReadOnly = true;
            this.dtg_rcpr_prcil_gn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcpr_prcil_gnl
            // 
            this.dtg_rcpr_prcil_gnl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_prcil_gnl.DataPropertyName = "prcil_gnl";
            dataGridViewCellStyle68.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcpr_prcil_gnl.DefaultCellStyle = dataGridViewCellStyle68;
            this.dtg_rcpr_prcil_gnl.FillWeight = 28.6661F;
            this.dtg_rcpr_prcil_gnl.HeaderText = "N.50/N.100";
            this.dtg_rcpr_prcil_gnl.Name = "dtg_rcpr_prcil_gnl";
            this.dtg_rcpr_prcil_gnl.ReadOnly = true;
            this.dtg_rcpr_prcil_gnl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcpr_prcroz_g
            // 
            this.dtg_rcpr_prcroz_g.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_prcroz_g.DataPropertyName = "prcroz_g";
            dataGridViewCellStyle69.BackColor = System.Drawing.Color.LemonChiffon;
            this.dtg_rcpr_prcroz_g.DefaultCellStyle = dataGridViewCellStyle69;
            this.dtg_rcpr_prcroz_g.FillWeight = 28.6661F;
            this.dtg_rcpr_prcroz_g.HeaderText = "G (+)/G (-)";
            this.dtg_rcpr_prcroz_g.Name = "dtg_rcpr_prcroz_g";
            this.dtg_rcpr_prcroz_g.ReadOnly = true;
            this.dtg_rcpr_prcroz_g.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcpr_prcroz_o
            // 
            this.dtg_rcpr_prcroz_o.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_prcroz_o.DataPropertyName = "prcroz_o";
            dataGridViewCellStyle70.BackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle70.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtg_rcpr_prcroz_o.DefaultCellStyle = dataGridViewCellStyle70;
            this.dtg_rcpr_prcroz_o.FillWeight = 28.6661F;
            this.dtg_rcpr_prcroz_o.HeaderText = "Rozl.";
            this.dtg_rcpr_prcroz_o.Name = "dtg_rcpr_prcroz_o";
            this.dtg_rcpr_prcroz_o.ReadOnly = true;
            this.dtg_rcpr_prcroz_o.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcpr_prcdyz_g
            // 
            this.dtg_rcpr_prcdyz_g.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_prcdyz_g.DataPropertyName = "prcdyz_g";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dtg_rcpr_prcdyz_g.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_rcpr_prcdyz_g.FillWeight = 28.661F;
            this.dtg_rcpr_prcdyz_g.HeaderText = "D (+)/D (-)";
            this.dtg_rcpr_prcdyz_g.Name = "dtg_rcpr_prcdyz_g";
            this.dtg_rcpr_prcdyz_g.ReadOnly = true;
            this.dtg_rcpr_prcdyz_g.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcpr_absil_dg
            // 
            this.dtg_rcpr_absil_dg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absil_dg.DataPropertyName = "absil_dg";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absil_dg.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_rcpr_absil_dg.FillWeight = 28.6661F;
            this.dtg_rcpr_absil_dg.HeaderText = "Dni/Godz.";
            this.dtg_rcpr_absil_dg.Name = "dtg_rcpr_absil_dg";
            this.dtg_rcpr_absil_dg.ReadOnly = true;
            this.dtg_rcpr_absil_dg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcpr_absUw
            // 
            this.dtg_rcpr_absUw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absUw.DataPropertyName = "absUw";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absUw.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtg_rcpr_absUw.FillWeight = 28.6661F;
            this.dtg_rcpr_absUw.HeaderText = "Uw";
            this.dtg_rcpr_absUw.Name = "dtg_rcpr_absUw";
            this.dtg_rcpr_absUw.ReadOnly = true;
            this.dtg_rcpr_absUw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absUw.ToolTipText = "Urlop wypoczynkowy (w tym na żadanie)";
            // 
            // dtg_rcpr_absUp
            // 
            this.dtg_rcpr_absUp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absUp.DataPropertyName = "absUp";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absUp.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtg_rcpr_absUp.FillWeight = 28.6661F;
            this.dtg_rcpr_absUp.HeaderText = "Up";
            this.dtg_rcpr_absUp.Name = "dtg_rcpr_absUp";
            this.dtg_rcpr_absUp.ReadOnly = true;
            this.dtg_rcpr_absUp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absUp.ToolTipText = "Opieka nad zdrowym dzieckiem";
            // 
            // dtg_rcpr_absUo
            // 
            this.dtg_rcpr_absUo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absUo.DataPropertyName = "absUo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absUo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtg_rcpr_absUo.FillWeight = 28.6661F;
            this.dtg_rcpr_absUo.HeaderText = "Uo";
            this.dtg_rcpr_absUo.Name = "dtg_rcpr_absUo";
            this.dtg_rcpr_absUo.ReadOnly = true;
            this.dtg_rcpr_absUo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absUo.ToolTipText = "Urlop okolicznościowy";
            // 
            // dtg_rcpr_absUi
            // 
            this.dtg_rcpr_absUi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absUi.DataPropertyName = "absUi";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absUi.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtg_rcpr_absUi.FillWeight = 28.6661F;
            this.dtg_rcpr_absUi.HeaderText = "Ui";
            this.dtg_rcpr_absUi.Name = "dtg_rcpr_absUi";
            this.dtg_rcpr_absUi.ReadOnly = true;
            this.dtg_rcpr_absUi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absUi.ToolTipText = "Urlop inny (szkoleniowy, zdrowotny)";
            // 
            // dtg_rcpr_absUb
            // 
            this.dtg_rcpr_absUb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absUb.DataPropertyName = "absUb";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absUb.DefaultCellStyle = dataGridViewCellStyle7;
            this.dtg_rcpr_absUb.FillWeight = 28.6661F;
            this.dtg_rcpr_absUb.HeaderText = "Ub";
            this.dtg_rcpr_absUb.Name = "dtg_rcpr_absUb";
            this.dtg_rcpr_absUb.ReadOnly = true;
            this.dtg_rcpr_absUb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absUb.ToolTipText = "Urlop bezpłatny";
            // 
            // dtg_rcpr_absUc
            // 
            this.dtg_rcpr_absUc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absUc.DataPropertyName = "absUc";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absUc.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtg_rcpr_absUc.FillWeight = 28.6661F;
            this.dtg_rcpr_absUc.HeaderText = "Uc";
            this.dtg_rcpr_absUc.Name = "dtg_rcpr_absUc";
            this.dtg_rcpr_absUc.ReadOnly = true;
            this.dtg_rcpr_absUc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absUc.ToolTipText = "Urlop wychowawczy";
            // 
            // dtg_rcpr_absCh
            // 
            this.dtg_rcpr_absCh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absCh.DataPropertyName = "absCh";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absCh.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtg_rcpr_absCh.FillWeight = 28.6661F;
            this.dtg_rcpr_absCh.HeaderText = "Ch";
            this.dtg_rcpr_absCh.Name = "dtg_rcpr_absCh";
            this.dtg_rcpr_absCh.ReadOnly = true;
            this.dtg_rcpr_absCh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absCh.ToolTipText = "Zwolnienie chorobowe";
            // 
            // dtg_rcpr_absCm
            // 
            this.dtg_rcpr_absCm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absCm.DataPropertyName = "absCm";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absCm.DefaultCellStyle = dataGridViewCellStyle10;
            this.dtg_rcpr_absCm.FillWeight = 28.6661F;
            this.dtg_rcpr_absCm.HeaderText = "Cm";
            this.dtg_rcpr_absCm.Name = "dtg_rcpr_absCm";
            this.dtg_rcpr_absCm.ReadOnly = true;
            this.dtg_rcpr_absCm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absCm.ToolTipText = "Zasiłek macierzyński";
            // 
            // dtg_rcpr_absCo
            // 
            this.dtg_rcpr_absCo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absCo.DataPropertyName = "absCo";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absCo.DefaultCellStyle = dataGridViewCellStyle11;
            this.dtg_rcpr_absCo.FillWeight = 28.6661F;
            this.dtg_rcpr_absCo.HeaderText = "Co";
            this.dtg_rcpr_absCo.Name = "dtg_rcpr_absCo";
            this.dtg_rcpr_absCo.ReadOnly = true;
            this.dtg_rcpr_absCo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absCo.ToolTipText = "Zasiłek opiekuńczy";
            // 
            // dtg_rcpr_absCr
            // 
            this.dtg_rcpr_absCr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absCr.DataPropertyName = "absCr";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absCr.DefaultCellStyle = dataGridViewCellStyle12;
            this.dtg_rcpr_absCr.FillWeight = 28.6661F;
            this.dtg_rcpr_absCr.HeaderText = "Cr";
            this.dtg_rcpr_absCr.Name = "dtg_rcpr_absCr";
            this.dtg_rcpr_absCr.ReadOnly = true;
            this.dtg_rcpr_absCr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absCr.ToolTipText = "Zasiłek rehabilitacyjny";
            // 
            // dtg_rcpr_absNn
            // 
            this.dtg_rcpr_absNn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absNn.DataPropertyName = "absNn";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absNn.DefaultCellStyle = dataGridViewCellStyle13;
            this.dtg_rcpr_absNn.FillWeight = 28.6661F;
            this.dtg_rcpr_absNn.HeaderText = "Nn";
            this.dtg_rcpr_absNn.Name = "dtg_rcpr_absNn";
            this.dtg_rcpr_absNn.ReadOnly = true;
            this.dtg_rcpr_absNn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absNn.ToolTipText = "Nieobecn. nieusprawiedliwiona";
            // 
            // dtg_rcpr_absNu
            // 
            this.dtg_rcpr_absNu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcpr_absNu.DataPropertyName = "absNu";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcpr_absNu.DefaultCellStyle = dataGridViewCellStyle14;
            this.dtg_rcpr_absNu.FillWeight = 28.6661F;
            this.dtg_rcpr_absNu.HeaderText = "Nu";
            this.dtg_rcpr_absNu.Name = "dtg_rcpr_absNu";
            this.dtg_rcpr_absNu.ReadOnly = true;
            this.dtg_rcpr_absNu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcpr_absNu.ToolTipText = "Nieobecn. usprawiedliwiona (nie płatna, płatna, delegacja)";
            // 
            // dtp_data
            // 
            this.dtp_data.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtp_data.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.dtp_data.CustomFormat = "yyyy-MM";
            this.dtp_data.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data.Location = new System.Drawing.Point(42, 13);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.ShowUpDown = true;
            this.dtp_data.Size = new System.Drawing.Size(80, 23);
            this.dtp_data.TabIndex = 53;
            this.dtp_data.ValueChanged += new System.EventHandler(this.dtp_data_ValueChanged);
            // 
            // btn_wstecz
            // 
            this.btn_wstecz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_wstecz.Image = global::RapidsBiznesPersonelModule.Properties.Resources.Back;
            this.btn_wstecz.Location = new System.Drawing.Point(12, 12);
            this.btn_wstecz.Name = "btn_wstecz";
            this.btn_wstecz.Size = new System.Drawing.Size(30, 25);
            this.btn_wstecz.TabIndex = 52;
            this.btn_wstecz.UseVisualStyleBackColor = true;
            this.btn_wstecz.Click += new System.EventHandler(this.btn_wstecz_Click);
            // 
            // chb_czy_ecp
            // 
            this.chb_czy_ecp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_czy_ecp.Checked = true;
            this.chb_czy_ecp.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chb_czy_ecp.Location = new System.Drawing.Point(688, 27);
            this.chb_czy_ecp.Name = "chb_czy_ecp";
            this.chb_czy_ecp.Size = new System.Drawing.Size(110, 17);
            this.chb_czy_ecp.TabIndex = 58;
            this.chb_czy_ecp.Text = "Zainicjowana ECP";
            this.chb_czy_ecp.ThreeState = true;
            this.chb_czy_ecp.UseVisualStyleBackColor = true;
            // 
            // chb_czy_prcrozl
            // 
            this.chb_czy_prcrozl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_czy_prcrozl.Location = new System.Drawing.Point(685, 11);
            this.chb_czy_prcrozl.Name = "chb_czy_prcrozl";
            this.chb_czy_prcrozl.Size = new System.Drawing.Size(113, 17);
            this.chb_czy_prcrozl.TabIndex = 55;
            this.chb_czy_prcrozl.Text = "Rozliczenie godzin";
            this.chb_czy_prcrozl.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lbl_filtr_grafik);
            this.groupBox1.Controls.Add(this.cmb_filtr_grafik);
            this.groupBox1.Controls.Add(this.btn_czy_rok);
            this.groupBox1.Controls.Add(this.labal3);
            this.groupBox1.Controls.Add(this.cmb_filtr_absencja);
            this.groupBox1.Controls.Add(this.dtp_data);
            this.groupBox1.Controls.Add(this.btn_wstecz);
            this.groupBox1.Controls.Add(this.chb_czy_prcrozl);
            this.groupBox1.Controls.Add(this.btn_dalej);
            this.groupBox1.Controls.Add(this.chb_czy_ecp);
            this.groupBox1.Location = new System.Drawing.Point(4, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(986, 46);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // lbl_filtr_grafik
            // 
            this.lbl_filtr_grafik.AutoSize = true;
            this.lbl_filtr_grafik.Location = new System.Drawing.Point(821, 18);
            this.lbl_filtr_grafik.Name = "lbl_filtr_grafik";
            this.lbl_filtr_grafik.Size = new System.Drawing.Size(35, 13);
            this.lbl_filtr_grafik.TabIndex = 79;
            this.lbl_filtr_grafik.Text = "Grafik";
            // 
            // cmb_filtr_grafik
            // 
            this.cmb_filtr_grafik.AktywnyMember = "";
            this.cmb_filtr_grafik.CanWrite = false;
            this.cmb_filtr_grafik.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_filtr_grafik.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_filtr_grafik.FormattingEnabled = true;
            this.cmb_filtr_grafik.Location = new System.Drawing.Point(857, 13);
            this.cmb_filtr_grafik.Name = "cmb_filtr_grafik";
            this.cmb_filtr_grafik.Size = new System.Drawing.Size(123, 22);
            this.cmb_filtr_grafik.TabIndex = 78;
            this.cmb_filtr_grafik.WymaganyValue = null;
            // 
            // btn_czy_rok
            // 
            this.btn_czy_rok.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_czy_rok.Location = new System.Drawing.Point(158, 12);
            this.btn_czy_rok.Name = "btn_czy_rok";
            this.btn_czy_rok.Size = new System.Drawing.Size(100, 25);
            this.btn_czy_rok.TabIndex = 77;
            this.btn_czy_rok.Text = "Roczny";
            this.btn_czy_rok.UseVisualStyleBackColor = true;
            this.btn_czy_rok.Click += new System.EventHandler(this.btn_czy_rok_Click);
            // 
            // labal3
            // 
            this.labal3.AutoSize = true;
            this.labal3.Location = new System.Drawing.Point(287, 18);
            this.labal3.Name = "labal3";
            this.labal3.Size = new System.Drawing.Size(51, 13);
            this.labal3.TabIndex = 76;
            this.labal3.Text = "Absencja";
            // 
            // cmb_filtr_absencja
            // 
            this.cmb_filtr_absencja.AktywnyMember = "";
            this.cmb_filtr_absencja.CanWrite = false;
            this.cmb_filtr_absencja.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_filtr_absencja.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_filtr_absencja.FormattingEnabled = true;
            this.cmb_filtr_absencja.Location = new System.Drawing.Point(338, 13);
            this.cmb_filtr_absencja.Name = "cmb_filtr_absencja";
            this.cmb_filtr_absencja.Size = new System.Drawing.Size(322, 22);
            this.cmb_filtr_absencja.TabIndex = 75;
            this.cmb_filtr_absencja.WymaganyValue = null;
            // 
            // btn_dalej
            // 
            this.btn_dalej.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_dalej.Image = global::RapidsBiznesPersonelModule.Properties.Resources.Forward;
            this.btn_dalej.Location = new System.Drawing.Point(122, 12);
            this.btn_dalej.Name = "btn_dalej";
            this.btn_dalej.Size = new System.Drawing.Size(30, 25);
            this.btn_dalej.TabIndex = 51;
            this.btn_dalej.UseVisualStyleBackColor = true;
            this.btn_dalej.Click += new System.EventHandler(this.btn_dalej_Click);
            // 
            // dtg_rcp_rcp_id
            // 
            this.dtg_rcp_rcp_id.DataPropertyName = "rcp_id";
            this.dtg_rcp_rcp_id.HeaderText = "rcp_id";
            this.dtg_rcp_rcp_id.Name = "dtg_rcp_rcp_id";
            this.dtg_rcp_rcp_id.ReadOnly = true;
            this.dtg_rcp_rcp_id.Visible = false;
            // 
            // dtg_rcp_okres_id
            // 
            this.dtg_rcp_okres_id.DataPropertyName = "okres_id";
            this.dtg_rcp_okres_id.HeaderText = "okres_id";
            this.dtg_rcp_okres_id.Name = "dtg_rcp_okres_id";
            this.dtg_rcp_okres_id.ReadOnly = true;
            this.dtg_rcp_okres_id.Visible = false;
            // 
            // dtg_rcp_pracownik_id
            // 
            this.dtg_rcp_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_rcp_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_rcp_pracownik_id.Name = "dtg_rcp_pracownik_id";
            this.dtg_rcp_pracownik_id.ReadOnly = true;
            this.dtg_rcp_pracownik_id.Visible = false;
            // 
            // dtg_rcp_nomkod_id
            // 
            this.dtg_rcp_nomkod_id.DataPropertyName = "nomkod_id";
            this.dtg_rcp_nomkod_id.HeaderText = "nomkod_id";
            this.dtg_rcp_nomkod_id.Name = "dtg_rcp_nomkod_id";
            this.dtg_rcp_nomkod_id.ReadOnly = true;
            this.dtg_rcp_nomkod_id.Visible = false;
            // 
            // dtg_rcp_prckod_id
            // 
            this.dtg_rcp_prckod_id.DataPropertyName = "prckod_id";
            this.dtg_rcp_prckod_id.HeaderText = "prckod_id";
            this.dtg_rcp_prckod_id.Name = "dtg_rcp_prckod_id";
            this.dtg_rcp_prckod_id.ReadOnly = true;
            this.dtg_rcp_prckod_id.Visible = false;
            // 
            // dtg_rcp_abs_id
            // 
            this.dtg_rcp_abs_id.DataPropertyName = "abs_id";
            this.dtg_rcp_abs_id.HeaderText = "abs_id";
            this.dtg_rcp_abs_id.Name = "dtg_rcp_abs_id";
            this.dtg_rcp_abs_id.ReadOnly = true;
            this.dtg_rcp_abs_id.Visible = false;
            // 
            // dtg_rcp_kolor
            // 
            this.dtg_rcp_kolor.DataPropertyName = "kolor";
            this.dtg_rcp_kolor.HeaderText = "kolor";
            this.dtg_rcp_kolor.Name = "dtg_rcp_kolor";
            this.dtg_rcp_kolor.ReadOnly = true;
            this.dtg_rcp_kolor.Visible = false;
            // 
            // dtg_rcp_abs_blad
            // 
            this.dtg_rcp_abs_blad.DataPropertyName = "abs_blad";
            this.dtg_rcp_abs_blad.HeaderText = "abs_blad";
            this.dtg_rcp_abs_blad.Name = "dtg_rcp_abs_blad";
            this.dtg_rcp_abs_blad.ReadOnly = true;
            this.dtg_rcp_abs_blad.Visible = false;
            // 
            // dtg_rcp_usr_ins
            // 
            this.dtg_rcp_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_rcp_usr_ins.HeaderText = "usr_ins";
            this.dtg_rcp_usr_ins.Name = "dtg_rcp_usr_ins";
            this.dtg_rcp_usr_ins.ReadOnly = true;
            this.dtg_rcp_usr_ins.Visible = false;
            // 
            // dtg_rcp_data_ins
            // 
            this.dtg_rcp_data_ins.DataPropertyName = "data_ins";
            this.dtg_rcp_data_ins.HeaderText = "data_ins";
            this.dtg_rcp_data_ins.Name = "dtg_rcp_data_ins";
            this.dtg_rcp_data_ins.ReadOnly = true;
            this.dtg_rcp_data_ins.Visible = false;
            // 
            // dtg_rcp_przerwa_id
            // 
            this.dtg_rcp_przerwa_id.DataPropertyName = "przerwa_id";
            this.dtg_rcp_przerwa_id.HeaderText = "przerwa_id";
            this.dtg_rcp_przerwa_id.Name = "dtg_rcp_przerwa_id";
            this.dtg_rcp_przerwa_id.ReadOnly = true;
            this.dtg_rcp_przerwa_id.Visible = false;
            // 
            // dtg_rcp_zasilek_id
            // 
            this.dtg_rcp_zasilek_id.DataPropertyName = "zasilek_id";
            this.dtg_rcp_zasilek_id.HeaderText = "zasilek_id";
            this.dtg_rcp_zasilek_id.Name = "dtg_rcp_zasilek_id";
            this.dtg_rcp_zasilek_id.ReadOnly = true;
            this.dtg_rcp_zasilek_id.Visible = false;
            // 
            // dtg_rcp_absdok
            // 
            this.dtg_rcp_absdok.DataPropertyName = "absdok";
            this.dtg_rcp_absdok.HeaderText = "absdok";
            this.dtg_rcp_absdok.Name = "dtg_rcp_absdok";
            this.dtg_rcp_absdok.ReadOnly = true;
            this.dtg_rcp_absdok.Visible = false;
            // 
            // dtg_rcp_prcdyzmp
            // 
            this.dtg_rcp_prcdyzmp.DataPropertyName = "prcdyzmp";
            this.dtg_rcp_prcdyzmp.HeaderText = "prcdyzmp";
            this.dtg_rcp_prcdyzmp.Name = "dtg_rcp_prcdyzmp";
            this.dtg_rcp_prcdyzmp.ReadOnly = true;
            this.dtg_rcp_prcdyzmp.Visible = false;
            // 
            // dtg_rcp_prcrozlmp
            // 
            this.dtg_rcp_prcrozlmp.DataPropertyName = "prcrozlmp";
            this.dtg_rcp_prcrozlmp.HeaderText = "prcrozlmp";
            this.dtg_rcp_prcrozlmp.Name = "dtg_rcp_prcrozlmp";
            this.dtg_rcp_prcrozlmp.ReadOnly = true;
            this.dtg_rcp_prcrozlmp.Visible = false;
            // 
            // dtg_rcp_data
            // 
            this.dtg_rcp_data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_data.DataPropertyName = "data";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle15.Format = "ddd dd";
            dataGridViewCellStyle15.NullValue = null;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dtg_rcp_data.DefaultCellStyle = dataGridViewCellStyle15;
            this.dtg_rcp_data.FillWeight = 50F;
            this.dtg_rcp_data.HeaderText = "Dzień";
            this.dtg_rcp_data.MinimumWidth = 50;
            this.dtg_rcp_data.Name = "dtg_rcp_data";
            this.dtg_rcp_data.ReadOnly = true;
            this.dtg_rcp_data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_nomzm
            // 
            this.dtg_rcp_nomzm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_nomzm.DataPropertyName = "nomzm";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Moccasin;
            this.dtg_rcp_nomzm.DefaultCellStyle = dataGridViewCellStyle16;
            this.dtg_rcp_nomzm.FillWeight = 31.29663F;
            this.dtg_rcp_nomzm.HeaderText = "Zm.";
            this.dtg_rcp_nomzm.Name = "dtg_rcp_nomzm";
            this.dtg_rcp_nomzm.ReadOnly = true;
            this.dtg_rcp_nomzm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_nomgod
            // 
            this.dtg_rcp_nomgod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_nomgod.DataPropertyName = "nomgod";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Moccasin;
            dataGridViewCellStyle17.Format = "t";
            this.dtg_rcp_nomgod.DefaultCellStyle = dataGridViewCellStyle17;
            this.dtg_rcp_nomgod.FillWeight = 39.12079F;
            this.dtg_rcp_nomgod.HeaderText = "Od";
            this.dtg_rcp_nomgod.Name = "dtg_rcp_nomgod";
            this.dtg_rcp_nomgod.ReadOnly = true;
            this.dtg_rcp_nomgod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_nomgdo
            // 
            this.dtg_rcp_nomgdo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_nomgdo.DataPropertyName = "nomgdo";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Moccasin;
            dataGridViewCellStyle18.Format = "t";
            this.dtg_rcp_nomgdo.DefaultCellStyle = dataGridViewCellStyle18;
            this.dtg_rcp_nomgdo.FillWeight = 39.12079F;
            this.dtg_rcp_nomgdo.HeaderText = "Do";
            this.dtg_rcp_nomgdo.Name = "dtg_rcp_nomgdo";
            this.dtg_rcp_nomgdo.ReadOnly = true;
            this.dtg_rcp_nomgdo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_nomgod2
            // 
            this.dtg_rcp_nomgod2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_nomgod2.DataPropertyName = "nomgod2";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Moccasin;
            dataGridViewCellStyle19.Format = "t";
            this.dtg_rcp_nomgod2.DefaultCellStyle = dataGridViewCellStyle19;
            this.dtg_rcp_nomgod2.FillWeight = 39.12079F;
            this.dtg_rcp_nomgod2.HeaderText = "Od";
            this.dtg_rcp_nomgod2.Name = "dtg_rcp_nomgod2";
            this.dtg_rcp_nomgod2.ReadOnly = true;
            this.dtg_rcp_nomgod2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_nomgdo2
            // 
            this.dtg_rcp_nomgdo2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_nomgdo2.DataPropertyName = "nomgdo2";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.Moccasin;
            dataGridViewCellStyle20.Format = "t";
            this.dtg_rcp_nomgdo2.DefaultCellStyle = dataGridViewCellStyle20;
            this.dtg_rcp_nomgdo2.FillWeight = 39.12079F;
            this.dtg_rcp_nomgdo2.HeaderText = "Do";
            this.dtg_rcp_nomgdo2.Name = "dtg_rcp_nomgdo2";
            this.dtg_rcp_nomgdo2.ReadOnly = true;
            this.dtg_rcp_nomgdo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_nomilgr
            // 
            this.dtg_rcp_nomilgr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_nomilgr.DataPropertyName = "nomilgr";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Moccasin;
            this.dtg_rcp_nomilgr.DefaultCellStyle = dataGridViewCellStyle21;
            this.dtg_rcp_nomilgr.FillWeight = 39.12079F;
            this.dtg_rcp_nomilgr.HeaderText = "Godz.";
            this.dtg_rcp_nomilgr.Name = "dtg_rcp_nomilgr";
            this.dtg_rcp_nomilgr.ReadOnly = true;
            this.dtg_rcp_nomilgr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_nomilgn
            // 
            this.dtg_rcp_nomilgn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_nomilgn.DataPropertyName = "nomilgn";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.Moccasin;
            this.dtg_rcp_nomilgn.DefaultCellStyle = dataGridViewCellStyle22;
            this.dtg_rcp_nomilgn.FillWeight = 39.12079F;
            this.dtg_rcp_nomilgn.HeaderText = "Noc";
            this.dtg_rcp_nomilgn.Name = "dtg_rcp_nomilgn";
            this.dtg_rcp_nomilgn.ReadOnly = true;
            this.dtg_rcp_nomilgn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_nomabs
            // 
            this.dtg_rcp_nomabs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_nomabs.DataPropertyName = "nomabs";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.Moccasin;
            this.dtg_rcp_nomabs.DefaultCellStyle = dataGridViewCellStyle23;
            this.dtg_rcp_nomabs.FillWeight = 40F;
            this.dtg_rcp_nomabs.HeaderText = "Dz.W.";
            this.dtg_rcp_nomabs.Name = "dtg_rcp_nomabs";
            this.dtg_rcp_nomabs.ReadOnly = true;
            this.dtg_rcp_nomabs.ToolTipText = "Dzień wolny z tytułu";
            // 
            // dtg_rcp_prczdalna_kod
            // 
            this.dtg_rcp_prczdalna_kod.DataPropertyName = "prczdalna_kod";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcp_prczdalna_kod.DefaultCellStyle = dataGridViewCellStyle24;
            this.dtg_rcp_prczdalna_kod.HeaderText = "ZD";
            this.dtg_rcp_prczdalna_kod.Name = "dtg_rcp_prczdalna_kod";
            this.dtg_rcp_prczdalna_kod.ReadOnly = true;
            this.dtg_rcp_prczdalna_kod.ToolTipText = "Praca zdalna";
            this.dtg_rcp_prczdalna_kod.Width = 25;
            // 
            // dtg_rcp_prczm
            // 
            this.dtg_rcp_prczm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prczm.DataPropertyName = "prczm";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcp_prczm.DefaultCellStyle = dataGridViewCellStyle25;
            this.dtg_rcp_prczm.FillWeight = 31.29663F;
            this.dtg_rcp_prczm.HeaderText = "Zm.";
            this.dtg_rcp_prczm.Name = "dtg_rcp_prczm";
            this.dtg_rcp_prczm.ReadOnly = true;
            this.dtg_rcp_prczm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcgod
            // 
            this.dtg_rcp_prcgod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcgod.DataPropertyName = "prcgod";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle26.Format = "t";
            this.dtg_rcp_prcgod.DefaultCellStyle = dataGridViewCellStyle26;
            this.dtg_rcp_prcgod.FillWeight = 39.12079F;
            this.dtg_rcp_prcgod.HeaderText = "Od";
            this.dtg_rcp_prcgod.Name = "dtg_rcp_prcgod";
            this.dtg_rcp_prcgod.ReadOnly = true;
            this.dtg_rcp_prcgod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcgdo
            // 
            this.dtg_rcp_prcgdo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcgdo.DataPropertyName = "prcgdo";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle27.Format = "t";
            this.dtg_rcp_prcgdo.DefaultCellStyle = dataGridViewCellStyle27;
            this.dtg_rcp_prcgdo.FillWeight = 39.12079F;
            this.dtg_rcp_prcgdo.HeaderText = "Do";
            this.dtg_rcp_prcgdo.Name = "dtg_rcp_prcgdo";
            this.dtg_rcp_prcgdo.ReadOnly = true;
            this.dtg_rcp_prcgdo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcgod2
            // 
            this.dtg_rcp_prcgod2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcgod2.DataPropertyName = "prcgod2";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle28.Format = "t";
            this.dtg_rcp_prcgod2.DefaultCellStyle = dataGridViewCellStyle28;
            this.dtg_rcp_prcgod2.FillWeight = 39.12079F;
            this.dtg_rcp_prcgod2.HeaderText = "Od";
            this.dtg_rcp_prcgod2.Name = "dtg_rcp_prcgod2";
            this.dtg_rcp_prcgod2.ReadOnly = true;
            this.dtg_rcp_prcgod2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcgdo2
            // 
            this.dtg_rcp_prcgdo2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcgdo2.DataPropertyName = "prcgdo2";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle29.Format = "t";
            this.dtg_rcp_prcgdo2.DefaultCellStyle = dataGridViewCellStyle29;
            this.dtg_rcp_prcgdo2.FillWeight = 39.12079F;
            this.dtg_rcp_prcgdo2.HeaderText = "Do";
            this.dtg_rcp_prcgdo2.Name = "dtg_rcp_prcgdo2";
            this.dtg_rcp_prcgdo2.ReadOnly = true;
            this.dtg_rcp_prcgdo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_godziny
            // 
            this.dtg_rcp_godziny.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_godziny.DataPropertyName = "godziny";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcp_godziny.DefaultCellStyle = dataGridViewCellStyle30;
            this.dtg_rcp_godziny.FillWeight = 39.12079F;
            this.dtg_rcp_godziny.HeaderText = "Godz.";
            this.dtg_rcp_godziny.Name = "dtg_rcp_godziny";
            this.dtg_rcp_godziny.ReadOnly = true;
            this.dtg_rcp_godziny.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcilgp
            // 
            this.dtg_rcp_prcilgp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcilgp.DataPropertyName = "prcilgp";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcp_prcilgp.DefaultCellStyle = dataGridViewCellStyle31;
            this.dtg_rcp_prcilgp.FillWeight = 39.12079F;
            this.dtg_rcp_prcilgp.HeaderText = "Post.";
            this.dtg_rcp_prcilgp.Name = "dtg_rcp_prcilgp";
            this.dtg_rcp_prcilgp.ReadOnly = true;
            this.dtg_rcp_prcilgp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcp_prcilgp.ToolTipText = "Godziny postoju";
            // 
            // dtg_rcp_prcilgn
            // 
            this.dtg_rcp_prcilgn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcilgn.DataPropertyName = "prcilgn";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcp_prcilgn.DefaultCellStyle = dataGridViewCellStyle32;
            this.dtg_rcp_prcilgn.FillWeight = 39.12079F;
            this.dtg_rcp_prcilgn.HeaderText = "Noc";
            this.dtg_rcp_prcilgn.Name = "dtg_rcp_prcilgn";
            this.dtg_rcp_prcilgn.ReadOnly = true;
            this.dtg_rcp_prcilgn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcilgn50
            // 
            this.dtg_rcp_prcilgn50.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcilgn50.DataPropertyName = "prcilgn50";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcp_prcilgn50.DefaultCellStyle = dataGridViewCellStyle33;
            this.dtg_rcp_prcilgn50.FillWeight = 39.12079F;
            this.dtg_rcp_prcilgn50.HeaderText = "N. 50";
            this.dtg_rcp_prcilgn50.Name = "dtg_rcp_prcilgn50";
            this.dtg_rcp_prcilgn50.ReadOnly = true;
            this.dtg_rcp_prcilgn50.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcilgn100
            // 
            this.dtg_rcp_prcilgn100.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcilgn100.DataPropertyName = "prcilgn100";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcp_prcilgn100.DefaultCellStyle = dataGridViewCellStyle34;
            this.dtg_rcp_prcilgn100.FillWeight = 39.12079F;
            this.dtg_rcp_prcilgn100.HeaderText = "N. 100";
            this.dtg_rcp_prcilgn100.Name = "dtg_rcp_prcilgn100";
            this.dtg_rcp_prcilgn100.ReadOnly = true;
            this.dtg_rcp_prcilgn100.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_grafik
            // 
            this.dtg_rcp_grafik.DataPropertyName = "grafik";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcp_grafik.DefaultCellStyle = dataGridViewCellStyle35;
            this.dtg_rcp_grafik.HeaderText = "G.";
            this.dtg_rcp_grafik.Name = "dtg_rcp_grafik";
            this.dtg_rcp_grafik.ReadOnly = true;
            this.dtg_rcp_grafik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcp_grafik.ToolTipText = "Grafik";
            this.dtg_rcp_grafik.Width = 40;
            // 
            // dtg_rcp_prcrozlp
            // 
            this.dtg_rcp_prcrozlp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcrozlp.DataPropertyName = "prcrozlp";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.LemonChiffon;
            this.dtg_rcp_prcrozlp.DefaultCellStyle = dataGridViewCellStyle36;
            this.dtg_rcp_prcrozlp.FillWeight = 39.12079F;
            this.dtg_rcp_prcrozlp.HeaderText = "R (+)";
            this.dtg_rcp_prcrozlp.Name = "dtg_rcp_prcrozlp";
            this.dtg_rcp_prcrozlp.ReadOnly = true;
            this.dtg_rcp_prcrozlp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcrozlm
            // 
            this.dtg_rcp_prcrozlm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcrozlm.DataPropertyName = "prcrozlm";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.LemonChiffon;
            this.dtg_rcp_prcrozlm.DefaultCellStyle = dataGridViewCellStyle37;
            this.dtg_rcp_prcrozlm.FillWeight = 39.12079F;
            this.dtg_rcp_prcrozlm.HeaderText = "R (-)";
            this.dtg_rcp_prcrozlm.Name = "dtg_rcp_prcrozlm";
            this.dtg_rcp_prcrozlm.ReadOnly = true;
            this.dtg_rcp_prcrozlm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcdyzp
            // 
            this.dtg_rcp_prcdyzp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcdyzp.DataPropertyName = "prcdyzp";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dtg_rcp_prcdyzp.DefaultCellStyle = dataGridViewCellStyle38;
            this.dtg_rcp_prcdyzp.FillWeight = 39.12079F;
            this.dtg_rcp_prcdyzp.HeaderText = "D (+)";
            this.dtg_rcp_prcdyzp.Name = "dtg_rcp_prcdyzp";
            this.dtg_rcp_prcdyzp.ReadOnly = true;
            this.dtg_rcp_prcdyzp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcdyzm
            // 
            this.dtg_rcp_prcdyzm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcdyzm.DataPropertyName = "prcdyzm";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dtg_rcp_prcdyzm.DefaultCellStyle = dataGridViewCellStyle39;
            this.dtg_rcp_prcdyzm.FillWeight = 39.12079F;
            this.dtg_rcp_prcdyzm.HeaderText = "D (-)";
            this.dtg_rcp_prcdyzm.Name = "dtg_rcp_prcdyzm";
            this.dtg_rcp_prcdyzm.ReadOnly = true;
            this.dtg_rcp_prcdyzm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_prcinf
            // 
            this.dtg_rcp_prcinf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_prcinf.DataPropertyName = "prcinf";
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.PaleTurquoise;
            this.dtg_rcp_prcinf.DefaultCellStyle = dataGridViewCellStyle40;
            this.dtg_rcp_prcinf.FillWeight = 70F;
            this.dtg_rcp_prcinf.HeaderText = "prcinf";
            this.dtg_rcp_prcinf.Name = "dtg_rcp_prcinf";
            this.dtg_rcp_prcinf.ReadOnly = true;
            this.dtg_rcp_prcinf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_rcp_prcinf.Visible = false;
            // 
            // dtg_rcp_absilg
            // 
            this.dtg_rcp_absilg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_absilg.DataPropertyName = "absilg";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcp_absilg.DefaultCellStyle = dataGridViewCellStyle41;
            this.dtg_rcp_absilg.FillWeight = 39.12079F;
            this.dtg_rcp_absilg.HeaderText = "Godz.";
            this.dtg_rcp_absilg.Name = "dtg_rcp_absilg";
            this.dtg_rcp_absilg.ReadOnly = true;
            this.dtg_rcp_absilg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_abskod
            // 
            this.dtg_rcp_abskod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_abskod.DataPropertyName = "abskod";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcp_abskod.DefaultCellStyle = dataGridViewCellStyle42;
            this.dtg_rcp_abskod.FillWeight = 31.29663F;
            this.dtg_rcp_abskod.HeaderText = "Kod";
            this.dtg_rcp_abskod.Name = "dtg_rcp_abskod";
            this.dtg_rcp_abskod.ReadOnly = true;
            this.dtg_rcp_abskod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_rcp_absnazwa
            // 
            this.dtg_rcp_absnazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_rcp_absnazwa.DataPropertyName = "absnazwa";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.PaleGreen;
            this.dtg_rcp_absnazwa.DefaultCellStyle = dataGridViewCellStyle43;
            this.dtg_rcp_absnazwa.FillWeight = 86.06574F;
            this.dtg_rcp_absnazwa.HeaderText = "Absencja";
            this.dtg_rcp_absnazwa.Name = "dtg_rcp_absnazwa";
            this.dtg_rcp_absnazwa.ReadOnly = true;
            this.dtg_rcp_absnazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dtg_rcp_absinf
            // 
            this.dtg_rcp_absinf.DataPropertyName = "absinf";
            this.dtg_rcp_absinf.HeaderText = "absinf";
            this.dtg_rcp_absinf.Name = "dtg_rcp_absinf";
            this.dtg_rcp_absinf.ReadOnly = true;
            this.dtg_rcp_absinf.Visible = false;
            // 
            // frm_rcp_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 607);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HightFactor = 22;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1010, 646);
            this.Name = "frm_rcp_lista";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.ListaPrzegladarki;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Ewidencja czasu pracy";
            this.TransparencyKey = System.Drawing.Color.Empty;
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pracownicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pracownicy_filtr)).EndInit();
            this.dtg_pracownicy_filtr.ResumeLayout(false);
            this.dtg_pracownicy_filtr.PerformLayout();
            this.pan_rcp_miesiac.ResumeLayout(false);
            this.pan_rcp_miesiac.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rcp)).EndInit();
            this.pan_rcp_rok.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rcpr)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dtg_pracownicy;
        private RapidsBiznes.Controls.GridFiltrPanel dtg_pracownicy_filtr;
        private RapidsBiznes.Controls.GridFiltrCheckBox dtg_pracownicy_filtr_rcp_blad;
        private System.Windows.Forms.Panel pan_rcp_miesiac;
        private System.Windows.Forms.TextBox txt_prcilgp;
        private System.Windows.Forms.Label lbl_abs;
        private System.Windows.Forms.Label lbl_dyzur;
        private System.Windows.Forms.Label lbl_rozliczenie;
        private System.Windows.Forms.Label lbl_praca;
        private System.Windows.Forms.TextBox txt_prcdyzm;
        private System.Windows.Forms.TextBox txt_prcdyzp;
        private System.Windows.Forms.TextBox abs_liczba_dni;
        private System.Windows.Forms.Label lbl_nominal;
        private System.Windows.Forms.TextBox txt_prcrozlm;
        private System.Windows.Forms.TextBox txt_prcrozlp;
        private System.Windows.Forms.TextBox txt_nomilgn;
        private System.Windows.Forms.TextBox txt_absilg;
        private System.Windows.Forms.TextBox txt_nomilgr;
        private System.Windows.Forms.TextBox txt_prcilgr;
        private System.Windows.Forms.TextBox txt_user_data_ins;
        private System.Windows.Forms.TextBox txt_prcilgn;
        private System.Windows.Forms.DataGridView dtg_rcp;
        private System.Windows.Forms.TextBox txt_prciln50;
        private System.Windows.Forms.TextBox txt_prciln100;
        private System.Windows.Forms.Panel pan_rcp_rok;
        private System.Windows.Forms.Label lbl_r_dyzur;
        private System.Windows.Forms.Label lbl_r_nominal;
        private System.Windows.Forms.Label lbl_r_rozl;
        private System.Windows.Forms.Label lbl_r_praca;
        private System.Windows.Forms.Label lbl_r_abs;
        private System.Windows.Forms.DataGridView dtg_rcpr;
        private RapidsBiznes.Controls.DateTimePicker dtp_data;
        private System.Windows.Forms.Button btn_wstecz;
        private System.Windows.Forms.CheckBox chb_czy_ecp;
        private System.Windows.Forms.CheckBox chb_czy_prcrozl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labal3;
        private RalberiaControls.RalberiaCombo cmb_filtr_absencja;
        private System.Windows.Forms.Button btn_dalej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_kolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_rcp_blad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_rcp_blad_info;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_blad;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_pracownicy_czy_okrroz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_nrewid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_komorka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_stanowisko;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_grupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_prcrozl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_prcilgn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_prcHOO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_pracownicy_czy_zatr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_data_zatr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pracownicy_data_zwol;
        private System.Windows.Forms.Button btn_czy_rok;
        private System.Windows.Forms.Label lbl_filtr_grafik;
        private RalberiaControls.RalberiaCombo cmb_filtr_grafik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_rcp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_okres_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_nomkod_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prckod_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_abs_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_kolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_abs_blad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_usr_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_data_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_przerwa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_zasilek_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_absdok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcdyzmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcrozlmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_data;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_nomzm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_nomgod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_nomgdo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_nomgod2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_nomgdo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_nomilgr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_nomilgn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_nomabs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prczdalna_kod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prczm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcgod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcgdo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcgod2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcgdo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_godziny;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcilgp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcilgn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcilgn50;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcilgn100;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_grafik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcrozlp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcrozlm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcdyzp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcdyzm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_prcinf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_absilg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_abskod;
        private System.Windows.Forms.DataGridViewLinkColumn dtg_rcp_absnazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcp_absinf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_okres_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_kolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_miesiac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_nomil_gn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_prcil_gn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_prcil_gnl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_prcroz_g;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_prcroz_o;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_prcdyz_g;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absil_dg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absUw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absUo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absUi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absUb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absUc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absCm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absCo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absCr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absNn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rcpr_absNu;
    }
}
