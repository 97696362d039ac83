namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_zasilek_przerwa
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_filtr_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_filtr_data_do = new RapidsBiznes.Controls.DateTimePicker();
            this.lbl_okres = new System.Windows.Forms.Label();
            this.cmb_okres = new SoftinControls.SoftinCombo();
            this.lbl_lista_osob = new System.Windows.Forms.Label();
            this.cmb_lista_osob = new SoftinControls.SoftinCombo();
            this.tab_lista = new System.Windows.Forms.TabControl();
            this.tp_zasilki = new System.Windows.Forms.TabPage();
            this.tp_przerwy = new System.Windows.Forms.TabPage();
            this.dtg_zasilki = new SoftinControls.SoftinGrid();
            this.dtg_przerwy = new SoftinControls.SoftinGrid();
            this.dtg_zasilki_zasilek_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zasilki_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zasilki_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zasilki_rodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zasilki_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zasilki_zasilek_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zasilki_zasilek_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zasilki_stawkad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zasilki_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_zasilki_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przerwy_przerwa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przerwy_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przerwy_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przerwy_rodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przerwy_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przerwy_przerwa_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przerwy_przerwa_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przerwy_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu_drukuj = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mi_drukuj_dokument = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_drukuj_lista = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_drukuj_karta = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_zasilki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_przerwy)).BeginInit();
            this.tab_lista.SuspendLayout();
            this.tp_zasilki.SuspendLayout();
            this.tp_przerwy.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Text = "Okres od";
            this.label1.Name = "label1";
            // 
            // dtp_filtr_data_od
            // 
            this.dtp_filtr_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_filtr_data_od.Location = new System.Drawing.Point(64, 8);
            this.dtp_filtr_data_od.Size = new System.Drawing.Size(100, 20);
            this.dtp_filtr_data_od.TabIndex = 0;
            this.dtp_filtr_data_od.Name = "dtp_filtr_data_od";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(172, 12);
            this.label2.Text = "do";
            this.label2.Name = "label2";
            // 
            // dtp_filtr_data_do
            // 
            this.dtp_filtr_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_filtr_data_do.Location = new System.Drawing.Point(196, 8);
            this.dtp_filtr_data_do.Size = new System.Drawing.Size(100, 20);
            this.dtp_filtr_data_do.TabIndex = 1;
            this.dtp_filtr_data_do.Name = "dtp_filtr_data_do";
            // 
            // lbl_okres
            // 
            this.lbl_okres.AutoSize = true;
            this.lbl_okres.Location = new System.Drawing.Point(312, 12);
            this.lbl_okres.Text = "Okres płacowy";
            this.lbl_okres.Name = "lbl_okres";
            // 
            // cmb_okres
            // 
            this.cmb_okres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_okres.Location = new System.Drawing.Point(396, 8);
            this.cmb_okres.Size = new System.Drawing.Size(110, 21);
            this.cmb_okres.TabIndex = 2;
            this.cmb_okres.Name = "cmb_okres";
            // 
            // lbl_lista_osob
            // 
            this.lbl_lista_osob.AutoSize = true;
            this.lbl_lista_osob.Location = new System.Drawing.Point(522, 12);
            this.lbl_lista_osob.Text = "Zbiór osób";
            this.lbl_lista_osob.Name = "lbl_lista_osob";
            // 
            // cmb_lista_osob
            // 
            this.cmb_lista_osob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_lista_osob.Location = new System.Drawing.Point(590, 8);
            this.cmb_lista_osob.Size = new System.Drawing.Size(220, 21);
            this.cmb_lista_osob.TabIndex = 3;
            this.cmb_lista_osob.Name = "cmb_lista_osob";
            // 
            // tab_lista
            // 
            this.tab_lista.Controls.Add(this.tp_zasilki);
            this.tab_lista.Controls.Add(this.tp_przerwy);
            this.tab_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_lista.Location = new System.Drawing.Point(4, 36);
            this.tab_lista.SelectedIndex = 0;
            this.tab_lista.Size = new System.Drawing.Size(892, 460);
            this.tab_lista.TabIndex = 4;
            this.tab_lista.Name = "tab_lista";
            // 
            // tp_zasilki
            // 
            this.tp_zasilki.Controls.Add(this.dtg_zasilki);
            this.tp_zasilki.Location = new System.Drawing.Point(4, 22);
            this.tp_zasilki.Size = new System.Drawing.Size(884, 434);
            this.tp_zasilki.TabIndex = 0;
            this.tp_zasilki.Text = "Zasiłki";
            this.tp_zasilki.UseVisualStyleBackColor = true;
            this.tp_zasilki.Name = "tp_zasilki";
            // 
            // tp_przerwy
            // 
            this.tp_przerwy.Controls.Add(this.dtg_przerwy);
            this.tp_przerwy.Location = new System.Drawing.Point(4, 22);
            this.tp_przerwy.Size = new System.Drawing.Size(884, 434);
            this.tp_przerwy.TabIndex = 1;
            this.tp_przerwy.Text = "Przerwy";
            this.tp_przerwy.UseVisualStyleBackColor = true;
            this.tp_przerwy.Name = "tp_przerwy";
            // 
            // dtg_zasilki
            // 
            this.dtg_zasilki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_zasilki_zasilek_id,
            this.dtg_zasilki_pracownik_id,
            this.dtg_zasilki_pracownik,
            this.dtg_zasilki_rodzaj,
            this.dtg_zasilki_symbol,
            this.dtg_zasilki_zasilek_od,
            this.dtg_zasilki_zasilek_do,
            this.dtg_zasilki_stawkad,
            this.dtg_zasilki_kwota,
            this.dtg_zasilki_usr_ins});
            this.dtg_zasilki.AllowUserToAddRows = false;
            this.dtg_zasilki.AllowUserToDeleteRows = false;
            this.dtg_zasilki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_zasilki.ReadOnly = true;
            this.dtg_zasilki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_zasilki.TabIndex = 0;
            this.dtg_zasilki.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_lista_CellDoubleClick);
            this.dtg_zasilki.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            this.dtg_zasilki.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_zasilki.Name = "dtg_zasilki";
            // 
            // dtg_przerwy
            // 
            this.dtg_przerwy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_przerwy_przerwa_id,
            this.dtg_przerwy_pracownik_id,
            this.dtg_przerwy_pracownik,
            this.dtg_przerwy_rodzaj,
            this.dtg_przerwy_symbol,
            this.dtg_przerwy_przerwa_od,
            this.dtg_przerwy_przerwa_do,
            this.dtg_przerwy_usr_ins});
            this.dtg_przerwy.AllowUserToAddRows = false;
            this.dtg_przerwy.AllowUserToDeleteRows = false;
            this.dtg_przerwy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_przerwy.ReadOnly = true;
            this.dtg_przerwy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_przerwy.TabIndex = 0;
            this.dtg_przerwy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_lista_CellDoubleClick);
            this.dtg_przerwy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            this.dtg_przerwy.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_przerwy.Name = "dtg_przerwy";
            // 
            // dtg_zasilki_zasilek_id
            // 
            this.dtg_zasilki_zasilek_id.DataPropertyName = "zasilek_id";
            this.dtg_zasilki_zasilek_id.HeaderText = "Id";
            this.dtg_zasilki_zasilek_id.ReadOnly = true;
            this.dtg_zasilki_zasilek_id.Visible = false;
            this.dtg_zasilki_zasilek_id.Name = "dtg_zasilki_zasilek_id";
            // 
            // dtg_zasilki_pracownik_id
            // 
            this.dtg_zasilki_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_zasilki_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_zasilki_pracownik_id.ReadOnly = true;
            this.dtg_zasilki_pracownik_id.Visible = false;
            this.dtg_zasilki_pracownik_id.Name = "dtg_zasilki_pracownik_id";
            // 
            // dtg_zasilki_pracownik
            // 
            this.dtg_zasilki_pracownik.DataPropertyName = "pracownik";
            this.dtg_zasilki_pracownik.HeaderText = "Pracownik";
            this.dtg_zasilki_pracownik.ReadOnly = true;
            this.dtg_zasilki_pracownik.Width = 180;
            this.dtg_zasilki_pracownik.Name = "dtg_zasilki_pracownik";
            // 
            // dtg_zasilki_rodzaj
            // 
            this.dtg_zasilki_rodzaj.DataPropertyName = "rodzaj";
            this.dtg_zasilki_rodzaj.HeaderText = "Rodzaj zasiłku";
            this.dtg_zasilki_rodzaj.ReadOnly = true;
            this.dtg_zasilki_rodzaj.Width = 160;
            this.dtg_zasilki_rodzaj.Name = "dtg_zasilki_rodzaj";
            // 
            // dtg_zasilki_symbol
            // 
            this.dtg_zasilki_symbol.DataPropertyName = "symbol";
            this.dtg_zasilki_symbol.HeaderText = "Symbol";
            this.dtg_zasilki_symbol.ReadOnly = true;
            this.dtg_zasilki_symbol.Width = 80;
            this.dtg_zasilki_symbol.Name = "dtg_zasilki_symbol";
            // 
            // dtg_zasilki_zasilek_od
            // 
            this.dtg_zasilki_zasilek_od.DataPropertyName = "zasilek_od";
            this.dtg_zasilki_zasilek_od.HeaderText = "Od";
            this.dtg_zasilki_zasilek_od.ReadOnly = true;
            this.dtg_zasilki_zasilek_od.Width = 80;
            this.dtg_zasilki_zasilek_od.DefaultCellStyle.Format = "d";
            this.dtg_zasilki_zasilek_od.Name = "dtg_zasilki_zasilek_od";
            // 
            // dtg_zasilki_zasilek_do
            // 
            this.dtg_zasilki_zasilek_do.DataPropertyName = "zasilek_do";
            this.dtg_zasilki_zasilek_do.HeaderText = "Do";
            this.dtg_zasilki_zasilek_do.ReadOnly = true;
            this.dtg_zasilki_zasilek_do.Width = 80;
            this.dtg_zasilki_zasilek_do.DefaultCellStyle.Format = "d";
            this.dtg_zasilki_zasilek_do.Name = "dtg_zasilki_zasilek_do";
            // 
            // dtg_zasilki_stawkad
            // 
            this.dtg_zasilki_stawkad.DataPropertyName = "stawkad";
            this.dtg_zasilki_stawkad.HeaderText = "Stawka dzienna";
            this.dtg_zasilki_stawkad.ReadOnly = true;
            this.dtg_zasilki_stawkad.Width = 80;
            this.dtg_zasilki_stawkad.DefaultCellStyle.Format = "N2";
            this.dtg_zasilki_stawkad.Name = "dtg_zasilki_stawkad";
            // 
            // dtg_zasilki_kwota
            // 
            this.dtg_zasilki_kwota.DataPropertyName = "kwota";
            this.dtg_zasilki_kwota.HeaderText = "Kwota";
            this.dtg_zasilki_kwota.ReadOnly = true;
            this.dtg_zasilki_kwota.Width = 80;
            this.dtg_zasilki_kwota.DefaultCellStyle.Format = "N2";
            this.dtg_zasilki_kwota.Name = "dtg_zasilki_kwota";
            // 
            // dtg_zasilki_usr_ins
            // 
            this.dtg_zasilki_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_zasilki_usr_ins.HeaderText = "Wprowadził";
            this.dtg_zasilki_usr_ins.ReadOnly = true;
            this.dtg_zasilki_usr_ins.Width = 80;
            this.dtg_zasilki_usr_ins.Name = "dtg_zasilki_usr_ins";
            // 
            // dtg_przerwy_przerwa_id
            // 
            this.dtg_przerwy_przerwa_id.DataPropertyName = "przerwa_id";
            this.dtg_przerwy_przerwa_id.HeaderText = "Id";
            this.dtg_przerwy_przerwa_id.ReadOnly = true;
            this.dtg_przerwy_przerwa_id.Visible = false;
            this.dtg_przerwy_przerwa_id.Name = "dtg_przerwy_przerwa_id";
            // 
            // dtg_przerwy_pracownik_id
            // 
            this.dtg_przerwy_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_przerwy_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_przerwy_pracownik_id.ReadOnly = true;
            this.dtg_przerwy_pracownik_id.Visible = false;
            this.dtg_przerwy_pracownik_id.Name = "dtg_przerwy_pracownik_id";
            // 
            // dtg_przerwy_pracownik
            // 
            this.dtg_przerwy_pracownik.DataPropertyName = "pracownik";
            this.dtg_przerwy_pracownik.HeaderText = "Pracownik";
            this.dtg_przerwy_pracownik.ReadOnly = true;
            this.dtg_przerwy_pracownik.Width = 180;
            this.dtg_przerwy_pracownik.Name = "dtg_przerwy_pracownik";
            // 
            // dtg_przerwy_rodzaj
            // 
            this.dtg_przerwy_rodzaj.DataPropertyName = "rodzaj";
            this.dtg_przerwy_rodzaj.HeaderText = "Rodzaj przerwy";
            this.dtg_przerwy_rodzaj.ReadOnly = true;
            this.dtg_przerwy_rodzaj.Width = 160;
            this.dtg_przerwy_rodzaj.Name = "dtg_przerwy_rodzaj";
            // 
            // dtg_przerwy_symbol
            // 
            this.dtg_przerwy_symbol.DataPropertyName = "symbol";
            this.dtg_przerwy_symbol.HeaderText = "Symbol";
            this.dtg_przerwy_symbol.ReadOnly = true;
            this.dtg_przerwy_symbol.Width = 80;
            this.dtg_przerwy_symbol.Name = "dtg_przerwy_symbol";
            // 
            // dtg_przerwy_przerwa_od
            // 
            this.dtg_przerwy_przerwa_od.DataPropertyName = "przerwa_od";
            this.dtg_przerwy_przerwa_od.HeaderText = "Od";
            this.dtg_przerwy_przerwa_od.ReadOnly = true;
            this.dtg_przerwy_przerwa_od.Width = 80;
            this.dtg_przerwy_przerwa_od.DefaultCellStyle.Format = "d";
            this.dtg_przerwy_przerwa_od.Name = "dtg_przerwy_przerwa_od";
            // 
            // dtg_przerwy_przerwa_do
            // 
            this.dtg_przerwy_przerwa_do.DataPropertyName = "przerwa_do";
            this.dtg_przerwy_przerwa_do.HeaderText = "Do";
            this.dtg_przerwy_przerwa_do.ReadOnly = true;
            this.dtg_przerwy_przerwa_do.Width = 80;
            this.dtg_przerwy_przerwa_do.DefaultCellStyle.Format = "d";
            this.dtg_przerwy_przerwa_do.Name = "dtg_przerwy_przerwa_do";
            // 
            // dtg_przerwy_usr_ins
            // 
            this.dtg_przerwy_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_przerwy_usr_ins.HeaderText = "Wprowadził";
            this.dtg_przerwy_usr_ins.ReadOnly = true;
            this.dtg_przerwy_usr_ins.Width = 80;
            this.dtg_przerwy_usr_ins.Name = "dtg_przerwy_usr_ins";
            // 
            // menu_drukuj
            // 
            this.menu_drukuj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_drukuj_dokument,
            this.mi_drukuj_lista,
            this.mi_drukuj_karta});
            this.menu_drukuj.Name = "menu_drukuj";
            // 
            // mi_drukuj_dokument
            // 
            this.mi_drukuj_dokument.Text = "Rozliczenie dokumentu";
            this.mi_drukuj_dokument.Click += new System.EventHandler(this.mi_drukuj_dokument_Click);
            this.mi_drukuj_dokument.Name = "mi_drukuj_dokument";
            // 
            // mi_drukuj_lista
            // 
            this.mi_drukuj_lista.Text = "Lista dokumentów";
            this.mi_drukuj_lista.Click += new System.EventHandler(this.mi_drukuj_lista_Click);
            this.mi_drukuj_lista.Name = "mi_drukuj_lista";
            // 
            // mi_drukuj_karta
            // 
            this.mi_drukuj_karta.Text = "Karta zasiłkowa";
            this.mi_drukuj_karta.Click += new System.EventHandler(this.mi_drukuj_karta_Click);
            this.mi_drukuj_karta.Name = "mi_drukuj_karta";
            // 
            // frm_prc_abs_zasilek_przerwa
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtp_filtr_data_od);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_filtr_data_do);
            this.Controls.Add(this.lbl_okres);
            this.Controls.Add(this.cmb_okres);
            this.Controls.Add(this.lbl_lista_osob);
            this.Controls.Add(this.cmb_lista_osob);
            this.Controls.Add(this.tab_lista);
            this.Name = "frm_prc_abs_zasilek_przerwa";
            this.Text = "Lista zasiłków i przerw RSA";
            ((System.ComponentModel.ISupportInitialize)(this.dtg_zasilki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_przerwy)).EndInit();
            this.tab_lista.ResumeLayout(false);
            this.tp_zasilki.ResumeLayout(false);
            this.tp_przerwy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private RapidsBiznes.Controls.DateTimePicker dtp_filtr_data_od;
        private System.Windows.Forms.Label label2;
        private RapidsBiznes.Controls.DateTimePicker dtp_filtr_data_do;
        private System.Windows.Forms.Label lbl_okres;
        private SoftinControls.SoftinCombo cmb_okres;
        private System.Windows.Forms.Label lbl_lista_osob;
        private SoftinControls.SoftinCombo cmb_lista_osob;
        private System.Windows.Forms.TabControl tab_lista;
        private System.Windows.Forms.TabPage tp_zasilki;
        private System.Windows.Forms.TabPage tp_przerwy;
        private SoftinControls.SoftinGrid dtg_zasilki;
        private SoftinControls.SoftinGrid dtg_przerwy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_zasilek_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_rodzaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_zasilek_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_zasilek_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_stawkad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_kwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_zasilki_usr_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przerwy_przerwa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przerwy_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przerwy_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przerwy_rodzaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przerwy_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przerwy_przerwa_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przerwy_przerwa_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przerwy_usr_ins;
        private System.Windows.Forms.ContextMenuStrip menu_drukuj;
        private System.Windows.Forms.ToolStripMenuItem mi_drukuj_dokument;
        private System.Windows.Forms.ToolStripMenuItem mi_drukuj_lista;
        private System.Windows.Forms.ToolStripMenuItem mi_drukuj_karta;
    }
}
