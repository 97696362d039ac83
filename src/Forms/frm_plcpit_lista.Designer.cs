namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plcpit_lista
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
            this.components = new System.ComponentModel.Container();
            this.dtg_lista = new SoftinControls.SoftinGrid();
            this.dtg_lista_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_przychod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_koszty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_zaliczka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pit_ile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit = new SoftinControls.SoftinGrid();
            this.dtg_pit_pit_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_czy_korekta = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pit_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_przychod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_koszty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_dochod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_zaliczka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_sklspol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_sklzdro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_refnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_checkinfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka = new SoftinControls.SoftinGrid();
            this.dtg_kartoteka_msc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_przychod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_koszty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_dochod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_sklspol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_sklzdro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_zaliczka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_poz = new SoftinControls.SoftinGrid();
            this.dtg_kartoteka_poz_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_poz_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_poz_okres_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_poz_przychod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_poz_koszty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_poz_sklspol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_poz_sklzdro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kartoteka_poz_zaliczka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nud_rok = new System.Windows.Forms.NumericUpDown();
            this.chb_przychod = new RapidsBiznes.Controls.BiznesCheckBox();
            this.lbl_lista_osob = new System.Windows.Forms.Label();
            this.cmb_lista_osob = new SoftinControls.SoftinCombo();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.tabc_dane = new System.Windows.Forms.TabControl();
            this.tabp_pit = new System.Windows.Forms.TabPage();
            this.tabp_kartoteka = new System.Windows.Forms.TabPage();
            this.cms_drukuj = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_kartoteka = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_kartoteka_msc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_kartoteka_zb = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_kartoteka_sum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_pit4 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_kartoteka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_kartoteka_poz)).BeginInit();
            this.tabc_dane.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_pracownik_id,
            this.dtg_lista_pracownik,
            this.dtg_lista_pesel,
            this.dtg_lista_przychod,
            this.dtg_lista_koszty,
            this.dtg_lista_zaliczka,
            this.dtg_lista_pit_ile,
            this.dtg_lista_status,
            this.dtg_lista_kolor});
            this.dtg_lista.Location = new System.Drawing.Point(8, 62);
            this.dtg_lista.MultiSelect = true;
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(967, 250);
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
            // dtg_lista_pracownik
            // 
            this.dtg_lista_pracownik.DataPropertyName = "pracownik";
            this.dtg_lista_pracownik.HeaderText = "Pracownik";
            this.dtg_lista_pracownik.Name = "dtg_lista_pracownik";
            this.dtg_lista_pracownik.ReadOnly = true;
            this.dtg_lista_pracownik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dtg_lista_pesel
            // 
            this.dtg_lista_pesel.DataPropertyName = "pesel";
            this.dtg_lista_pesel.HeaderText = "PESEL";
            this.dtg_lista_pesel.Name = "dtg_lista_pesel";
            this.dtg_lista_pesel.ReadOnly = true;
            this.dtg_lista_pesel.Width = 90;
            // 
            // dtg_lista_przychod
            // 
            this.dtg_lista_przychod.DataPropertyName = "przychod";
            this.dtg_lista_przychod.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_lista_przychod.HeaderText = "Przychód";
            this.dtg_lista_przychod.Name = "dtg_lista_przychod";
            this.dtg_lista_przychod.ReadOnly = true;
            this.dtg_lista_przychod.Width = 90;
            // 
            // dtg_lista_koszty
            // 
            this.dtg_lista_koszty.DataPropertyName = "koszty";
            this.dtg_lista_koszty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_lista_koszty.HeaderText = "Koszty";
            this.dtg_lista_koszty.Name = "dtg_lista_koszty";
            this.dtg_lista_koszty.ReadOnly = true;
            this.dtg_lista_koszty.Width = 80;
            // 
            // dtg_lista_zaliczka
            // 
            this.dtg_lista_zaliczka.DataPropertyName = "zaliczka";
            this.dtg_lista_zaliczka.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_lista_zaliczka.HeaderText = "Zaliczka";
            this.dtg_lista_zaliczka.Name = "dtg_lista_zaliczka";
            this.dtg_lista_zaliczka.ReadOnly = true;
            this.dtg_lista_zaliczka.Width = 80;
            // 
            // dtg_lista_pit_ile
            // 
            this.dtg_lista_pit_ile.DataPropertyName = "pit_ile";
            this.dtg_lista_pit_ile.HeaderText = "Deklaracje";
            this.dtg_lista_pit_ile.Name = "dtg_lista_pit_ile";
            this.dtg_lista_pit_ile.ReadOnly = true;
            this.dtg_lista_pit_ile.Width = 70;
            // 
            // dtg_lista_status
            // 
            this.dtg_lista_status.DataPropertyName = "status";
            this.dtg_lista_status.HeaderText = "Status";
            this.dtg_lista_status.Name = "dtg_lista_status";
            this.dtg_lista_status.ReadOnly = true;
            this.dtg_lista_status.Width = 110;
            // 
            // dtg_lista_kolor
            // 
            this.dtg_lista_kolor.DataPropertyName = "kolor";
            this.dtg_lista_kolor.HeaderText = "kolor";
            this.dtg_lista_kolor.Name = "dtg_lista_kolor";
            this.dtg_lista_kolor.ReadOnly = true;
            this.dtg_lista_kolor.Visible = false;
            // 
            // dtg_pit
            // 
            this.dtg_pit.AllowUserToAddRows = false;
            this.dtg_pit.AllowUserToDeleteRows = false;
            this.dtg_pit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dtg_pit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_pit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_pit_pit_id,
            this.dtg_pit_symbol,
            this.dtg_pit_czy_korekta,
            this.dtg_pit_pracownik,
            this.dtg_pit_przychod,
            this.dtg_pit_koszty,
            this.dtg_pit_dochod,
            this.dtg_pit_zaliczka,
            this.dtg_pit_sklspol,
            this.dtg_pit_sklzdro,
            this.dtg_pit_status,
            this.dtg_pit_kolor,
            this.dtg_pit_refnr,
            this.dtg_pit_checkinfo,
            this.dtg_pit_usr_ins,
            this.dtg_pit_data_ins});
            this.dtg_pit.Location = new System.Drawing.Point(3, 3);
            this.dtg_pit.MultiSelect = true;
            this.dtg_pit.Name = "dtg_pit";
            this.dtg_pit.ReadOnly = true;
            this.dtg_pit.RowHeadersVisible = false;
            this.dtg_pit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pit.Size = new System.Drawing.Size(953, 238);
            this.dtg_pit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_pit_MouseClick);
            this.dtg_pit.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_pit_MouseDoubleClick);
            // 
            // dtg_pit_pit_id
            // 
            this.dtg_pit_pit_id.DataPropertyName = "pit_id";
            this.dtg_pit_pit_id.HeaderText = "pit_id";
            this.dtg_pit_pit_id.Name = "dtg_pit_pit_id";
            this.dtg_pit_pit_id.ReadOnly = true;
            this.dtg_pit_pit_id.Visible = false;
            // 
            // dtg_pit_symbol
            // 
            this.dtg_pit_symbol.DataPropertyName = "symbol";
            this.dtg_pit_symbol.HeaderText = "Formularz";
            this.dtg_pit_symbol.Name = "dtg_pit_symbol";
            this.dtg_pit_symbol.ReadOnly = true;
            this.dtg_pit_symbol.Width = 70;
            // 
            // dtg_pit_czy_korekta
            // 
            this.dtg_pit_czy_korekta.DataPropertyName = "czy_korekta";
            this.dtg_pit_czy_korekta.HeaderText = "Korekta";
            this.dtg_pit_czy_korekta.Name = "dtg_pit_czy_korekta";
            this.dtg_pit_czy_korekta.ReadOnly = true;
            this.dtg_pit_czy_korekta.Width = 50;
            // 
            // dtg_pit_pracownik
            // 
            this.dtg_pit_pracownik.DataPropertyName = "pracownik";
            this.dtg_pit_pracownik.HeaderText = "Pracownik";
            this.dtg_pit_pracownik.Name = "dtg_pit_pracownik";
            this.dtg_pit_pracownik.ReadOnly = true;
            this.dtg_pit_pracownik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dtg_pit_przychod
            // 
            this.dtg_pit_przychod.DataPropertyName = "przychod";
            this.dtg_pit_przychod.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_pit_przychod.HeaderText = "Przychód";
            this.dtg_pit_przychod.Name = "dtg_pit_przychod";
            this.dtg_pit_przychod.ReadOnly = true;
            this.dtg_pit_przychod.Width = 85;
            // 
            // dtg_pit_koszty
            // 
            this.dtg_pit_koszty.DataPropertyName = "koszty";
            this.dtg_pit_koszty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_pit_koszty.HeaderText = "Koszty";
            this.dtg_pit_koszty.Name = "dtg_pit_koszty";
            this.dtg_pit_koszty.ReadOnly = true;
            this.dtg_pit_koszty.Width = 75;
            // 
            // dtg_pit_dochod
            // 
            this.dtg_pit_dochod.DataPropertyName = "dochod";
            this.dtg_pit_dochod.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_pit_dochod.HeaderText = "Dochód";
            this.dtg_pit_dochod.Name = "dtg_pit_dochod";
            this.dtg_pit_dochod.ReadOnly = true;
            this.dtg_pit_dochod.Width = 85;
            // 
            // dtg_pit_zaliczka
            // 
            this.dtg_pit_zaliczka.DataPropertyName = "zaliczka";
            this.dtg_pit_zaliczka.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_pit_zaliczka.HeaderText = "Zaliczka";
            this.dtg_pit_zaliczka.Name = "dtg_pit_zaliczka";
            this.dtg_pit_zaliczka.ReadOnly = true;
            this.dtg_pit_zaliczka.Width = 75;
            // 
            // dtg_pit_sklspol
            // 
            this.dtg_pit_sklspol.DataPropertyName = "sklspol";
            this.dtg_pit_sklspol.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_pit_sklspol.HeaderText = "Składki społ.";
            this.dtg_pit_sklspol.Name = "dtg_pit_sklspol";
            this.dtg_pit_sklspol.ReadOnly = true;
            this.dtg_pit_sklspol.Width = 80;
            // 
            // dtg_pit_sklzdro
            // 
            this.dtg_pit_sklzdro.DataPropertyName = "sklzdro";
            this.dtg_pit_sklzdro.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_pit_sklzdro.HeaderText = "Składka zdr.";
            this.dtg_pit_sklzdro.Name = "dtg_pit_sklzdro";
            this.dtg_pit_sklzdro.ReadOnly = true;
            this.dtg_pit_sklzdro.Width = 80;
            // 
            // dtg_pit_status
            // 
            this.dtg_pit_status.DataPropertyName = "status";
            this.dtg_pit_status.HeaderText = "Status";
            this.dtg_pit_status.Name = "dtg_pit_status";
            this.dtg_pit_status.ReadOnly = true;
            this.dtg_pit_status.Width = 100;
            // 
            // dtg_pit_kolor
            // 
            this.dtg_pit_kolor.DataPropertyName = "kolor";
            this.dtg_pit_kolor.HeaderText = "kolor";
            this.dtg_pit_kolor.Name = "dtg_pit_kolor";
            this.dtg_pit_kolor.ReadOnly = true;
            this.dtg_pit_kolor.Visible = false;
            // 
            // dtg_pit_refnr
            // 
            this.dtg_pit_refnr.DataPropertyName = "refnr";
            this.dtg_pit_refnr.HeaderText = "Nr referencyjny";
            this.dtg_pit_refnr.Name = "dtg_pit_refnr";
            this.dtg_pit_refnr.ReadOnly = true;
            this.dtg_pit_refnr.Width = 120;
            // 
            // dtg_pit_checkinfo
            // 
            this.dtg_pit_checkinfo.DataPropertyName = "checkinfo";
            this.dtg_pit_checkinfo.HeaderText = "Uwagi";
            this.dtg_pit_checkinfo.Name = "dtg_pit_checkinfo";
            this.dtg_pit_checkinfo.ReadOnly = true;
            this.dtg_pit_checkinfo.Width = 120;
            // 
            // dtg_pit_usr_ins
            // 
            this.dtg_pit_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_pit_usr_ins.HeaderText = "Użytkownik";
            this.dtg_pit_usr_ins.Name = "dtg_pit_usr_ins";
            this.dtg_pit_usr_ins.ReadOnly = true;
            this.dtg_pit_usr_ins.Width = 90;
            // 
            // dtg_pit_data_ins
            // 
            this.dtg_pit_data_ins.DataPropertyName = "data_ins";
            this.dtg_pit_data_ins.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "g" };
            this.dtg_pit_data_ins.HeaderText = "Data utworzenia";
            this.dtg_pit_data_ins.Name = "dtg_pit_data_ins";
            this.dtg_pit_data_ins.ReadOnly = true;
            this.dtg_pit_data_ins.Width = 105;
            // 
            // dtg_kartoteka
            // 
            this.dtg_kartoteka.AllowUserToAddRows = false;
            this.dtg_kartoteka.AllowUserToDeleteRows = false;
            this.dtg_kartoteka.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dtg_kartoteka.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_kartoteka.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_kartoteka_msc,
            this.dtg_kartoteka_przychod,
            this.dtg_kartoteka_koszty,
            this.dtg_kartoteka_dochod,
            this.dtg_kartoteka_sklspol,
            this.dtg_kartoteka_sklzdro,
            this.dtg_kartoteka_zaliczka});
            this.dtg_kartoteka.Location = new System.Drawing.Point(3, 3);
            this.dtg_kartoteka.MultiSelect = true;
            this.dtg_kartoteka.Name = "dtg_kartoteka";
            this.dtg_kartoteka.ReadOnly = true;
            this.dtg_kartoteka.RowHeadersVisible = false;
            this.dtg_kartoteka.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_kartoteka.Size = new System.Drawing.Size(953, 110);
            // 
            // dtg_kartoteka_msc
            // 
            this.dtg_kartoteka_msc.DataPropertyName = "msc";
            this.dtg_kartoteka_msc.HeaderText = "Miesiąc";
            this.dtg_kartoteka_msc.Name = "dtg_kartoteka_msc";
            this.dtg_kartoteka_msc.ReadOnly = true;
            this.dtg_kartoteka_msc.Width = 60;
            // 
            // dtg_kartoteka_przychod
            // 
            this.dtg_kartoteka_przychod.DataPropertyName = "przychod";
            this.dtg_kartoteka_przychod.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_przychod.HeaderText = "Przychód";
            this.dtg_kartoteka_przychod.Name = "dtg_kartoteka_przychod";
            this.dtg_kartoteka_przychod.ReadOnly = true;
            this.dtg_kartoteka_przychod.Width = 90;
            // 
            // dtg_kartoteka_koszty
            // 
            this.dtg_kartoteka_koszty.DataPropertyName = "koszty";
            this.dtg_kartoteka_koszty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_koszty.HeaderText = "Koszty";
            this.dtg_kartoteka_koszty.Name = "dtg_kartoteka_koszty";
            this.dtg_kartoteka_koszty.ReadOnly = true;
            this.dtg_kartoteka_koszty.Width = 80;
            // 
            // dtg_kartoteka_dochod
            // 
            this.dtg_kartoteka_dochod.DataPropertyName = "dochod";
            this.dtg_kartoteka_dochod.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_dochod.HeaderText = "Dochód";
            this.dtg_kartoteka_dochod.Name = "dtg_kartoteka_dochod";
            this.dtg_kartoteka_dochod.ReadOnly = true;
            this.dtg_kartoteka_dochod.Width = 90;
            // 
            // dtg_kartoteka_sklspol
            // 
            this.dtg_kartoteka_sklspol.DataPropertyName = "sklspol";
            this.dtg_kartoteka_sklspol.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_sklspol.HeaderText = "Składki społ.";
            this.dtg_kartoteka_sklspol.Name = "dtg_kartoteka_sklspol";
            this.dtg_kartoteka_sklspol.ReadOnly = true;
            this.dtg_kartoteka_sklspol.Width = 90;
            // 
            // dtg_kartoteka_sklzdro
            // 
            this.dtg_kartoteka_sklzdro.DataPropertyName = "sklzdro";
            this.dtg_kartoteka_sklzdro.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_sklzdro.HeaderText = "Składka zdr.";
            this.dtg_kartoteka_sklzdro.Name = "dtg_kartoteka_sklzdro";
            this.dtg_kartoteka_sklzdro.ReadOnly = true;
            this.dtg_kartoteka_sklzdro.Width = 90;
            // 
            // dtg_kartoteka_zaliczka
            // 
            this.dtg_kartoteka_zaliczka.DataPropertyName = "zaliczka";
            this.dtg_kartoteka_zaliczka.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_zaliczka.HeaderText = "Zaliczka";
            this.dtg_kartoteka_zaliczka.Name = "dtg_kartoteka_zaliczka";
            this.dtg_kartoteka_zaliczka.ReadOnly = true;
            this.dtg_kartoteka_zaliczka.Width = 80;
            // 
            // dtg_kartoteka_poz
            // 
            this.dtg_kartoteka_poz.AllowUserToAddRows = false;
            this.dtg_kartoteka_poz.AllowUserToDeleteRows = false;
            this.dtg_kartoteka_poz.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dtg_kartoteka_poz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_kartoteka_poz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_kartoteka_poz_symbol,
            this.dtg_kartoteka_poz_nazwa,
            this.dtg_kartoteka_poz_okres_id,
            this.dtg_kartoteka_poz_przychod,
            this.dtg_kartoteka_poz_koszty,
            this.dtg_kartoteka_poz_sklspol,
            this.dtg_kartoteka_poz_sklzdro,
            this.dtg_kartoteka_poz_zaliczka});
            this.dtg_kartoteka_poz.Location = new System.Drawing.Point(3, 117);
            this.dtg_kartoteka_poz.MultiSelect = true;
            this.dtg_kartoteka_poz.Name = "dtg_kartoteka_poz";
            this.dtg_kartoteka_poz.ReadOnly = true;
            this.dtg_kartoteka_poz.RowHeadersVisible = false;
            this.dtg_kartoteka_poz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_kartoteka_poz.Size = new System.Drawing.Size(953, 124);
            // 
            // dtg_kartoteka_poz_symbol
            // 
            this.dtg_kartoteka_poz_symbol.DataPropertyName = "symbol";
            this.dtg_kartoteka_poz_symbol.HeaderText = "Lista płac";
            this.dtg_kartoteka_poz_symbol.Name = "dtg_kartoteka_poz_symbol";
            this.dtg_kartoteka_poz_symbol.ReadOnly = true;
            this.dtg_kartoteka_poz_symbol.Width = 90;
            // 
            // dtg_kartoteka_poz_nazwa
            // 
            this.dtg_kartoteka_poz_nazwa.DataPropertyName = "nazwa";
            this.dtg_kartoteka_poz_nazwa.HeaderText = "Nazwa";
            this.dtg_kartoteka_poz_nazwa.Name = "dtg_kartoteka_poz_nazwa";
            this.dtg_kartoteka_poz_nazwa.ReadOnly = true;
            this.dtg_kartoteka_poz_nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dtg_kartoteka_poz_okres_id
            // 
            this.dtg_kartoteka_poz_okres_id.DataPropertyName = "okres_id";
            this.dtg_kartoteka_poz_okres_id.HeaderText = "Okres wypłaty";
            this.dtg_kartoteka_poz_okres_id.Name = "dtg_kartoteka_poz_okres_id";
            this.dtg_kartoteka_poz_okres_id.ReadOnly = true;
            this.dtg_kartoteka_poz_okres_id.Width = 80;
            // 
            // dtg_kartoteka_poz_przychod
            // 
            this.dtg_kartoteka_poz_przychod.DataPropertyName = "przychod";
            this.dtg_kartoteka_poz_przychod.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_poz_przychod.HeaderText = "Przychód";
            this.dtg_kartoteka_poz_przychod.Name = "dtg_kartoteka_poz_przychod";
            this.dtg_kartoteka_poz_przychod.ReadOnly = true;
            this.dtg_kartoteka_poz_przychod.Width = 90;
            // 
            // dtg_kartoteka_poz_koszty
            // 
            this.dtg_kartoteka_poz_koszty.DataPropertyName = "koszty";
            this.dtg_kartoteka_poz_koszty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_poz_koszty.HeaderText = "Koszty";
            this.dtg_kartoteka_poz_koszty.Name = "dtg_kartoteka_poz_koszty";
            this.dtg_kartoteka_poz_koszty.ReadOnly = true;
            this.dtg_kartoteka_poz_koszty.Width = 80;
            // 
            // dtg_kartoteka_poz_sklspol
            // 
            this.dtg_kartoteka_poz_sklspol.DataPropertyName = "sklspol";
            this.dtg_kartoteka_poz_sklspol.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_poz_sklspol.HeaderText = "Składki społ.";
            this.dtg_kartoteka_poz_sklspol.Name = "dtg_kartoteka_poz_sklspol";
            this.dtg_kartoteka_poz_sklspol.ReadOnly = true;
            this.dtg_kartoteka_poz_sklspol.Width = 90;
            // 
            // dtg_kartoteka_poz_sklzdro
            // 
            this.dtg_kartoteka_poz_sklzdro.DataPropertyName = "sklzdro";
            this.dtg_kartoteka_poz_sklzdro.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_poz_sklzdro.HeaderText = "Składka zdr.";
            this.dtg_kartoteka_poz_sklzdro.Name = "dtg_kartoteka_poz_sklzdro";
            this.dtg_kartoteka_poz_sklzdro.ReadOnly = true;
            this.dtg_kartoteka_poz_sklzdro.Width = 90;
            // 
            // dtg_kartoteka_poz_zaliczka
            // 
            this.dtg_kartoteka_poz_zaliczka.DataPropertyName = "zaliczka";
            this.dtg_kartoteka_poz_zaliczka.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_kartoteka_poz_zaliczka.HeaderText = "Zaliczka";
            this.dtg_kartoteka_poz_zaliczka.Name = "dtg_kartoteka_poz_zaliczka";
            this.dtg_kartoteka_poz_zaliczka.ReadOnly = true;
            this.dtg_kartoteka_poz_zaliczka.Width = 80;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.nud_rok);
            this.groupBox2.Controls.Add(this.chb_przychod);
            this.groupBox2.Controls.Add(this.lbl_lista_osob);
            this.groupBox2.Controls.Add(this.cmb_lista_osob);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(967, 47);
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Text = "Rok";
            // 
            // nud_rok
            // 
            this.nud_rok.Location = new System.Drawing.Point(40, 17);
            this.nud_rok.Maximum = new decimal(new int[] { 2050, 0, 0, 0 });
            this.nud_rok.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nud_rok.Name = "nud_rok";
            this.nud_rok.Size = new System.Drawing.Size(70, 21);
            this.nud_rok.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nud_rok.ValueChanged += new System.EventHandler(this.filtr_Changed);
            // 
            // chb_przychod
            // 
            this.chb_przychod.AutoSize = true;
            this.chb_przychod.Location = new System.Drawing.Point(130, 19);
            this.chb_przychod.Name = "chb_przychod";
            this.chb_przychod.Text = "Tylko pracownicy z przychodem";
            this.chb_przychod.CheckedChanged += new System.EventHandler(this.filtr_Changed);
            // 
            // lbl_lista_osob
            // 
            this.lbl_lista_osob.AutoSize = true;
            this.lbl_lista_osob.Location = new System.Drawing.Point(360, 21);
            this.lbl_lista_osob.Name = "lbl_lista_osob";
            this.lbl_lista_osob.Text = "Zbiór osób";
            // 
            // cmb_lista_osob
            // 
            this.cmb_lista_osob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_lista_osob.Location = new System.Drawing.Point(430, 17);
            this.cmb_lista_osob.Name = "cmb_lista_osob";
            this.cmb_lista_osob.Size = new System.Drawing.Size(220, 21);
            // 
            // lbl_liczba
            // 
            this.lbl_liczba.Location = new System.Drawing.Point(8, 314);
            this.lbl_liczba.Name = "lbl_liczba";
            this.lbl_liczba.Size = new System.Drawing.Size(250, 13);
            this.lbl_liczba.Text = "( liczba pracowników : 0)";
            // 
            // tabc_dane
            // 
            this.tabc_dane.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tabc_dane.Controls.Add(this.tabp_pit);
            this.tabc_dane.Controls.Add(this.tabp_kartoteka);
            this.tabc_dane.Location = new System.Drawing.Point(8, 332);
            this.tabc_dane.Name = "tabc_dane";
            this.tabc_dane.SelectedIndex = 0;
            this.tabc_dane.Size = new System.Drawing.Size(967, 270);
            // 
            // tabp_pit
            // 
            this.tabp_pit.Controls.Add(this.dtg_pit);
            this.tabp_pit.Name = "tabp_pit";
            this.tabp_pit.Text = "Deklaracje";
            // 
            // tabp_kartoteka
            // 
            this.tabp_kartoteka.Controls.Add(this.dtg_kartoteka);
            this.tabp_kartoteka.Controls.Add(this.dtg_kartoteka_poz);
            this.tabp_kartoteka.Name = "tabp_kartoteka";
            this.tabp_kartoteka.Text = "Kartoteka";
            // 
            // cms_drukuj
            // 
            this.cms_drukuj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_kartoteka,
            this.tsmi_kartoteka_msc,
            this.tsmi_kartoteka_zb,
            this.tsmi_kartoteka_sum,
            this.tsmi_pit4});
            this.cms_drukuj.Name = "cms_drukuj";
            // 
            // tsmi_kartoteka
            // 
            this.tsmi_kartoteka.Name = "tsmi_kartoteka";
            this.tsmi_kartoteka.Text = "Kartoteka podatkowa";
            this.tsmi_kartoteka.Click += new System.EventHandler(this.tsmi_kartoteka_Click);
            // 
            // tsmi_kartoteka_msc
            // 
            this.tsmi_kartoteka_msc.Name = "tsmi_kartoteka_msc";
            this.tsmi_kartoteka_msc.Text = "Kartoteka podatkowa - miesięczna";
            this.tsmi_kartoteka_msc.Click += new System.EventHandler(this.tsmi_kartoteka_msc_Click);
            // 
            // tsmi_kartoteka_zb
            // 
            this.tsmi_kartoteka_zb.Name = "tsmi_kartoteka_zb";
            this.tsmi_kartoteka_zb.Text = "Kartoteka podatkowa - zbiorcza";
            this.tsmi_kartoteka_zb.Click += new System.EventHandler(this.tsmi_kartoteka_zb_Click);
            // 
            // tsmi_kartoteka_sum
            // 
            this.tsmi_kartoteka_sum.Name = "tsmi_kartoteka_sum";
            this.tsmi_kartoteka_sum.Text = "Kartoteka podatkowa - roczna";
            this.tsmi_kartoteka_sum.Click += new System.EventHandler(this.tsmi_kartoteka_sum_Click);
            // 
            // tsmi_pit4
            // 
            this.tsmi_pit4.Name = "tsmi_pit4";
            this.tsmi_pit4.Text = "Zestawienie podatku dochodowego";
            this.tsmi_pit4.Click += new System.EventHandler(this.tsmi_pit4_Click);
            // 
            // frm_plcpit_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dtg_lista);
            this.Controls.Add(this.lbl_liczba);
            this.Controls.Add(this.tabc_dane);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 650);
            this.Name = "frm_plcpit_lista";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Lista;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Kartoteka podatkowa";
            ((System.ComponentModel.ISupportInitialize)(this.nud_rok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_kartoteka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_kartoteka_poz)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabc_dane.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_rok;
        private RapidsBiznes.Controls.BiznesCheckBox chb_przychod;
        private System.Windows.Forms.Label lbl_liczba;
        private System.Windows.Forms.TabControl tabc_dane;
        private System.Windows.Forms.TabPage tabp_pit;
        private System.Windows.Forms.TabPage tabp_kartoteka;
        private System.Windows.Forms.ContextMenuStrip cms_drukuj;
        private System.Windows.Forms.ToolStripMenuItem tsmi_kartoteka;
        private System.Windows.Forms.ToolStripMenuItem tsmi_kartoteka_msc;
        private System.Windows.Forms.ToolStripMenuItem tsmi_kartoteka_zb;
        private System.Windows.Forms.ToolStripMenuItem tsmi_kartoteka_sum;
        private System.Windows.Forms.ToolStripMenuItem tsmi_pit4;
        private System.Windows.Forms.Label lbl_lista_osob;
        private SoftinControls.SoftinCombo cmb_lista_osob;
        private SoftinControls.SoftinGrid dtg_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pesel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_przychod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_koszty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_zaliczka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pit_ile;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_kolor;
        private SoftinControls.SoftinGrid dtg_pit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_pit_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_symbol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_pit_czy_korekta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_przychod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_koszty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_dochod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_zaliczka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_sklspol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_sklzdro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_kolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_refnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_checkinfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_usr_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_data_ins;
        private SoftinControls.SoftinGrid dtg_kartoteka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_msc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_przychod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_koszty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_dochod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_sklspol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_sklzdro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_zaliczka;
        private SoftinControls.SoftinGrid dtg_kartoteka_poz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_poz_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_poz_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_poz_okres_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_poz_przychod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_poz_koszty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_poz_sklspol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_poz_sklzdro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kartoteka_poz_zaliczka;
    }
}
