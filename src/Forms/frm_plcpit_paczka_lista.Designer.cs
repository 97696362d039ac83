namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plcpit_paczka_lista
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
            this.dtg_lista_paczka_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_zbiorczy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_lista_pit_ile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyslane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_upo_ile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit = new SoftinControls.SoftinGrid();
            this.dtg_pit_pit_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_czy_korekta = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_pit_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_przychod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_zaliczka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_kolor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_usr_wrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_refnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_status_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_pit_data_upo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nud_rok = new System.Windows.Forms.NumericUpDown();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.cms_drukuj = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_pit11 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_pit11_zb = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_upo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_lista = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pit)).BeginInit();
            this.SuspendLayout();
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_paczka_id,
            this.dtg_lista_nazwa,
            this.dtg_lista_rok,
            this.dtg_lista_czy_zbiorczy,
            this.dtg_lista_pit_ile,
            this.dtg_lista_wyslane,
            this.dtg_lista_upo_ile,
            this.dtg_lista_status,
            this.dtg_lista_kolor,
            this.dtg_lista_usr_ins,
            this.dtg_lista_data_ins});
            this.dtg_lista.Location = new System.Drawing.Point(8, 62);
            this.dtg_lista.MultiSelect = false;
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(967, 200);
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            this.dtg_lista.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseDoubleClick);
            // 
            // dtg_lista_paczka_id
            // 
            this.dtg_lista_paczka_id.DataPropertyName = "paczka_id";
            this.dtg_lista_paczka_id.HeaderText = "paczka_id";
            this.dtg_lista_paczka_id.Name = "dtg_lista_paczka_id";
            this.dtg_lista_paczka_id.ReadOnly = true;
            this.dtg_lista_paczka_id.Visible = false;
            // 
            // dtg_lista_nazwa
            // 
            this.dtg_lista_nazwa.DataPropertyName = "nazwa";
            this.dtg_lista_nazwa.HeaderText = "Nazwa";
            this.dtg_lista_nazwa.Name = "dtg_lista_nazwa";
            this.dtg_lista_nazwa.ReadOnly = true;
            this.dtg_lista_nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dtg_lista_rok
            // 
            this.dtg_lista_rok.DataPropertyName = "rok";
            this.dtg_lista_rok.HeaderText = "Rok";
            this.dtg_lista_rok.Name = "dtg_lista_rok";
            this.dtg_lista_rok.ReadOnly = true;
            this.dtg_lista_rok.Width = 50;
            // 
            // dtg_lista_czy_zbiorczy
            // 
            this.dtg_lista_czy_zbiorczy.DataPropertyName = "czy_zbiorczy";
            this.dtg_lista_czy_zbiorczy.HeaderText = "Płatnika";
            this.dtg_lista_czy_zbiorczy.Name = "dtg_lista_czy_zbiorczy";
            this.dtg_lista_czy_zbiorczy.ReadOnly = true;
            this.dtg_lista_czy_zbiorczy.Width = 60;
            // 
            // dtg_lista_pit_ile
            // 
            this.dtg_lista_pit_ile.DataPropertyName = "pit_ile";
            this.dtg_lista_pit_ile.HeaderText = "Deklaracje";
            this.dtg_lista_pit_ile.Name = "dtg_lista_pit_ile";
            this.dtg_lista_pit_ile.ReadOnly = true;
            this.dtg_lista_pit_ile.Width = 70;
            // 
            // dtg_lista_wyslane
            // 
            this.dtg_lista_wyslane.DataPropertyName = "wyslane";
            this.dtg_lista_wyslane.HeaderText = "Wysłane";
            this.dtg_lista_wyslane.Name = "dtg_lista_wyslane";
            this.dtg_lista_wyslane.ReadOnly = true;
            this.dtg_lista_wyslane.Width = 60;
            // 
            // dtg_lista_upo_ile
            // 
            this.dtg_lista_upo_ile.DataPropertyName = "upo_ile";
            this.dtg_lista_upo_ile.HeaderText = "UPO";
            this.dtg_lista_upo_ile.Name = "dtg_lista_upo_ile";
            this.dtg_lista_upo_ile.ReadOnly = true;
            this.dtg_lista_upo_ile.Width = 50;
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
            // dtg_lista_usr_ins
            // 
            this.dtg_lista_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_lista_usr_ins.HeaderText = "Użytkownik";
            this.dtg_lista_usr_ins.Name = "dtg_lista_usr_ins";
            this.dtg_lista_usr_ins.ReadOnly = true;
            this.dtg_lista_usr_ins.Width = 100;
            // 
            // dtg_lista_data_ins
            // 
            this.dtg_lista_data_ins.DataPropertyName = "data_ins";
            this.dtg_lista_data_ins.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "g" };
            this.dtg_lista_data_ins.HeaderText = "Data utworzenia";
            this.dtg_lista_data_ins.Name = "dtg_lista_data_ins";
            this.dtg_lista_data_ins.ReadOnly = true;
            this.dtg_lista_data_ins.Width = 105;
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
            this.dtg_pit_zaliczka,
            this.dtg_pit_status,
            this.dtg_pit_kolor,
            this.dtg_pit_usr_wrt,
            this.dtg_pit_refnr,
            this.dtg_pit_status_opis,
            this.dtg_pit_data_upo});
            this.dtg_pit.Location = new System.Drawing.Point(8, 282);
            this.dtg_pit.MultiSelect = true;
            this.dtg_pit.Name = "dtg_pit";
            this.dtg_pit.ReadOnly = true;
            this.dtg_pit.RowHeadersVisible = false;
            this.dtg_pit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_pit.Size = new System.Drawing.Size(967, 320);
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
            // dtg_pit_zaliczka
            // 
            this.dtg_pit_zaliczka.DataPropertyName = "zaliczka";
            this.dtg_pit_zaliczka.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_pit_zaliczka.HeaderText = "Zaliczka";
            this.dtg_pit_zaliczka.Name = "dtg_pit_zaliczka";
            this.dtg_pit_zaliczka.ReadOnly = true;
            this.dtg_pit_zaliczka.Width = 75;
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
            // dtg_pit_usr_wrt
            // 
            this.dtg_pit_usr_wrt.DataPropertyName = "usr_wrt";
            this.dtg_pit_usr_wrt.HeaderText = "Podpisał";
            this.dtg_pit_usr_wrt.Name = "dtg_pit_usr_wrt";
            this.dtg_pit_usr_wrt.ReadOnly = true;
            this.dtg_pit_usr_wrt.Width = 90;
            // 
            // dtg_pit_refnr
            // 
            this.dtg_pit_refnr.DataPropertyName = "refnr";
            this.dtg_pit_refnr.HeaderText = "Nr referencyjny";
            this.dtg_pit_refnr.Name = "dtg_pit_refnr";
            this.dtg_pit_refnr.ReadOnly = true;
            this.dtg_pit_refnr.Width = 150;
            // 
            // dtg_pit_status_opis
            // 
            this.dtg_pit_status_opis.DataPropertyName = "status_opis";
            this.dtg_pit_status_opis.HeaderText = "Odpowiedź bramki";
            this.dtg_pit_status_opis.Name = "dtg_pit_status_opis";
            this.dtg_pit_status_opis.ReadOnly = true;
            this.dtg_pit_status_opis.Width = 200;
            // 
            // dtg_pit_data_upo
            // 
            this.dtg_pit_data_upo.DataPropertyName = "data_upo";
            this.dtg_pit_data_upo.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, Format = "g" };
            this.dtg_pit_data_upo.HeaderText = "Data UPO";
            this.dtg_pit_data_upo.Name = "dtg_pit_data_upo";
            this.dtg_pit_data_upo.ReadOnly = true;
            this.dtg_pit_data_upo.Width = 105;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.nud_rok);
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
            this.nud_rok.ValueChanged += new System.EventHandler(this.nud_rok_ValueChanged);
            // 
            // lbl_liczba
            // 
            this.lbl_liczba.Location = new System.Drawing.Point(8, 264);
            this.lbl_liczba.Name = "lbl_liczba";
            this.lbl_liczba.Size = new System.Drawing.Size(250, 13);
            this.lbl_liczba.Text = "( liczba paczek : 0)";
            // 
            // cms_drukuj
            // 
            this.cms_drukuj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_pit11,
            this.tsmi_pit11_zb,
            this.tsmi_upo,
            this.tsmi_lista});
            this.cms_drukuj.Name = "cms_drukuj";
            // 
            // tsmi_pit11
            // 
            this.tsmi_pit11.Name = "tsmi_pit11";
            this.tsmi_pit11.Text = "Deklaracje";
            this.tsmi_pit11.Click += new System.EventHandler(this.tsmi_pit11_Click);
            // 
            // tsmi_pit11_zb
            // 
            this.tsmi_pit11_zb.Name = "tsmi_pit11_zb";
            this.tsmi_pit11_zb.Text = "Podgląd zbiorczy PIT-11";
            this.tsmi_pit11_zb.Click += new System.EventHandler(this.tsmi_pit11_zb_Click);
            // 
            // tsmi_upo
            // 
            this.tsmi_upo.Name = "tsmi_upo";
            this.tsmi_upo.Text = "Urzędowe poświadczenia odbioru (UPO)";
            this.tsmi_upo.Click += new System.EventHandler(this.tsmi_upo_Click);
            // 
            // tsmi_lista
            // 
            this.tsmi_lista.Name = "tsmi_lista";
            this.tsmi_lista.Text = "Lista deklaracji";
            this.tsmi_lista.Click += new System.EventHandler(this.tsmi_lista_Click);
            // 
            // frm_plcpit_paczka_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dtg_lista);
            this.Controls.Add(this.lbl_liczba);
            this.Controls.Add(this.dtg_pit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 650);
            this.Name = "frm_plcpit_paczka_lista";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Lista;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Deklaracje PIT";
            ((System.ComponentModel.ISupportInitialize)(this.nud_rok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_pit)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_rok;
        private System.Windows.Forms.Label lbl_liczba;
        private System.Windows.Forms.ContextMenuStrip cms_drukuj;
        private System.Windows.Forms.ToolStripMenuItem tsmi_pit11;
        private System.Windows.Forms.ToolStripMenuItem tsmi_pit11_zb;
        private System.Windows.Forms.ToolStripMenuItem tsmi_upo;
        private System.Windows.Forms.ToolStripMenuItem tsmi_lista;
        private SoftinControls.SoftinGrid dtg_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_paczka_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_rok;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_lista_czy_zbiorczy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pit_ile;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_wyslane;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_upo_ile;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_kolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_usr_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_ins;
        private SoftinControls.SoftinGrid dtg_pit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_pit_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_symbol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_pit_czy_korekta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_przychod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_zaliczka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_kolor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_usr_wrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_refnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_status_opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_pit_data_upo;
    }
}
