namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prcusrlista_lista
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtg_lista = new SoftinControls.SoftinGrid();
            this.dtg_poz = new SoftinControls.SoftinGrid();
            this.dtg_lista_lista_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_warunek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_usr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_ile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_lista_poz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_nrewid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_stanowisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.lbl_liczba_poz = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dtg_lista);
            this.groupBox1.Controls.Add(this.lbl_liczba);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 230);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zbiory osób";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dtg_poz);
            this.groupBox2.Controls.Add(this.lbl_liczba_poz);
            this.groupBox2.Location = new System.Drawing.Point(8, 244);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(776, 260);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Osoby w zbiorze";
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.AllowUserToResizeRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_lista.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_lista_id,
            this.dtg_lista_nazwa,
            this.dtg_lista_warunek,
            this.dtg_lista_usr,
            this.dtg_lista_ile,
            this.dtg_lista_data_ins});
            this.dtg_lista.Location = new System.Drawing.Point(7, 18);
            this.dtg_lista.MultiSelect = false;
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(762, 190);
            this.dtg_lista.TabIndex = 0;
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_MouseClick);
            this.dtg_lista.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseDoubleClick);
            // 
            // dtg_lista_lista_id
            // 
            this.dtg_lista_lista_id.DataPropertyName = "lista_id";
            this.dtg_lista_lista_id.HeaderText = "lista_id";
            this.dtg_lista_lista_id.Name = "dtg_lista_lista_id";
            this.dtg_lista_lista_id.ReadOnly = true;
            this.dtg_lista_lista_id.Visible = false;
            // 
            // dtg_lista_nazwa
            // 
            this.dtg_lista_nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_nazwa.DataPropertyName = "nazwa";
            this.dtg_lista_nazwa.HeaderText = "Nazwa zbioru";
            this.dtg_lista_nazwa.Name = "dtg_lista_nazwa";
            this.dtg_lista_nazwa.ReadOnly = true;
            // 
            // dtg_lista_warunek
            // 
            this.dtg_lista_warunek.DataPropertyName = "warunek";
            this.dtg_lista_warunek.HeaderText = "Opis";
            this.dtg_lista_warunek.Name = "dtg_lista_warunek";
            this.dtg_lista_warunek.ReadOnly = true;
            this.dtg_lista_warunek.Width = 200;
            // 
            // dtg_lista_usr
            // 
            this.dtg_lista_usr.DataPropertyName = "usr";
            this.dtg_lista_usr.HeaderText = "Autor";
            this.dtg_lista_usr.Name = "dtg_lista_usr";
            this.dtg_lista_usr.ReadOnly = true;
            this.dtg_lista_usr.Width = 120;
            // 
            // dtg_lista_ile
            // 
            this.dtg_lista_ile.DataPropertyName = "ile";
            this.dtg_lista_ile.HeaderText = "Osób";
            this.dtg_lista_ile.Name = "dtg_lista_ile";
            this.dtg_lista_ile.ReadOnly = true;
            this.dtg_lista_ile.Width = 60;
            // 
            // dtg_lista_data_ins
            // 
            this.dtg_lista_data_ins.DataPropertyName = "data_ins";
            this.dtg_lista_data_ins.HeaderText = "Data utworzenia";
            this.dtg_lista_data_ins.Name = "dtg_lista_data_ins";
            this.dtg_lista_data_ins.ReadOnly = true;
            this.dtg_lista_data_ins.Width = 110;
            // 
            // dtg_poz
            // 
            this.dtg_poz.AllowUserToAddRows = false;
            this.dtg_poz.AllowUserToDeleteRows = false;
            this.dtg_poz.AllowUserToResizeRows = false;
            this.dtg_poz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_poz.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_poz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_poz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_poz_lista_poz_id,
            this.dtg_poz_pracownik_id,
            this.dtg_poz_pracownik,
            this.dtg_poz_nrewid,
            this.dtg_poz_pesel,
            this.dtg_poz_stanowisko});
            this.dtg_poz.Location = new System.Drawing.Point(7, 18);
            this.dtg_poz.MultiSelect = true;
            this.dtg_poz.Name = "dtg_poz";
            this.dtg_poz.ReadOnly = true;
            this.dtg_poz.RowHeadersVisible = false;
            this.dtg_poz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_poz.Size = new System.Drawing.Size(762, 220);
            this.dtg_poz.TabIndex = 0;
            this.dtg_poz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_MouseClick);
            // 
            // dtg_poz_lista_poz_id
            // 
            this.dtg_poz_lista_poz_id.DataPropertyName = "lista_poz_id";
            this.dtg_poz_lista_poz_id.HeaderText = "lista_poz_id";
            this.dtg_poz_lista_poz_id.Name = "dtg_poz_lista_poz_id";
            this.dtg_poz_lista_poz_id.ReadOnly = true;
            this.dtg_poz_lista_poz_id.Visible = false;
            // 
            // dtg_poz_pracownik_id
            // 
            this.dtg_poz_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_poz_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_poz_pracownik_id.Name = "dtg_poz_pracownik_id";
            this.dtg_poz_pracownik_id.ReadOnly = true;
            this.dtg_poz_pracownik_id.Visible = false;
            // 
            // dtg_poz_pracownik
            // 
            this.dtg_poz_pracownik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_poz_pracownik.DataPropertyName = "pracownik";
            this.dtg_poz_pracownik.HeaderText = "Pracownik";
            this.dtg_poz_pracownik.Name = "dtg_poz_pracownik";
            this.dtg_poz_pracownik.ReadOnly = true;
            // 
            // dtg_poz_nrewid
            // 
            this.dtg_poz_nrewid.DataPropertyName = "nrewid";
            this.dtg_poz_nrewid.HeaderText = "Nr ewid.";
            this.dtg_poz_nrewid.Name = "dtg_poz_nrewid";
            this.dtg_poz_nrewid.ReadOnly = true;
            this.dtg_poz_nrewid.Width = 80;
            // 
            // dtg_poz_pesel
            // 
            this.dtg_poz_pesel.DataPropertyName = "pesel";
            this.dtg_poz_pesel.HeaderText = "PESEL";
            this.dtg_poz_pesel.Name = "dtg_poz_pesel";
            this.dtg_poz_pesel.ReadOnly = true;
            this.dtg_poz_pesel.Width = 100;
            // 
            // dtg_poz_stanowisko
            // 
            this.dtg_poz_stanowisko.DataPropertyName = "stanowisko";
            this.dtg_poz_stanowisko.HeaderText = "Stanowisko";
            this.dtg_poz_stanowisko.Name = "dtg_poz_stanowisko";
            this.dtg_poz_stanowisko.ReadOnly = true;
            this.dtg_poz_stanowisko.Width = 200;
            // 
            // lbl_liczba
            // 
            this.lbl_liczba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_liczba.Location = new System.Drawing.Point(6, 211);
            this.lbl_liczba.Name = "lbl_liczba";
            this.lbl_liczba.Size = new System.Drawing.Size(200, 13);
            this.lbl_liczba.TabIndex = 1;
            this.lbl_liczba.Text = "( liczba zbiorów : 0)";
            // 
            // lbl_liczba_poz
            // 
            this.lbl_liczba_poz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_liczba_poz.Location = new System.Drawing.Point(6, 241);
            this.lbl_liczba_poz.Name = "lbl_liczba_poz";
            this.lbl_liczba_poz.Size = new System.Drawing.Size(200, 13);
            this.lbl_liczba_poz.TabIndex = 1;
            this.lbl_liczba_poz.Text = "( liczba osób : 0)";
            // 
            // frm_prcusrlista_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 512);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "frm_prcusrlista_lista";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Lista;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Zbiory osób wybranych";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private SoftinControls.SoftinGrid dtg_lista;
        private SoftinControls.SoftinGrid dtg_poz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_lista_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_warunek;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_usr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_ile;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_lista_poz_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_nrewid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_pesel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_stanowisko;
        private System.Windows.Forms.Label lbl_liczba;
        private System.Windows.Forms.Label lbl_liczba_poz;
    }
}
