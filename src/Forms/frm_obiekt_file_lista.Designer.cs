namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_obiekt_file_lista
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
            RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtg_lista = new SoftinControls.SoftinGrid();
            this.dtg_lista_dane_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_plik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.ofd_plik = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dtg_lista);
            this.groupBox1.Controls.Add(this.lbl_liczba);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 446);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kwestionariusze";
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.AllowUserToResizeRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors1.AppColor = System.Drawing.SystemColors.Control;
            visualColors1.GridFirstRow = System.Drawing.Color.Empty;
            visualColors1.GridSecondRow = System.Drawing.Color.Beige;
            visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_lista.BackgroundColor = visualColors1.AppColor;
            this.dtg_lista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_dane_id,
            this.dtg_lista_nazwa,
            this.dtg_lista_plik,
            this.dtg_lista_usr_ins,
            this.dtg_lista_data_ins});
            this.dtg_lista.Location = new System.Drawing.Point(7, 18);
            this.dtg_lista.MultiSelect = false;
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(762, 406);
            this.dtg_lista.TabIndex = 0;
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            this.dtg_lista.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseDoubleClick);
            // 
            // dtg_lista_dane_id
            // 
            this.dtg_lista_dane_id.DataPropertyName = "dane_id";
            this.dtg_lista_dane_id.HeaderText = "dane_id";
            this.dtg_lista_dane_id.Name = "dtg_lista_dane_id";
            this.dtg_lista_dane_id.ReadOnly = true;
            this.dtg_lista_dane_id.Visible = false;
            // 
            // dtg_lista_nazwa
            // 
            this.dtg_lista_nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_nazwa.DataPropertyName = "nazwa";
            this.dtg_lista_nazwa.HeaderText = "Nazwa";
            this.dtg_lista_nazwa.Name = "dtg_lista_nazwa";
            this.dtg_lista_nazwa.ReadOnly = true;
            // 
            // dtg_lista_plik
            // 
            this.dtg_lista_plik.DataPropertyName = "plik";
            this.dtg_lista_plik.HeaderText = "Plik";
            this.dtg_lista_plik.Name = "dtg_lista_plik";
            this.dtg_lista_plik.ReadOnly = true;
            this.dtg_lista_plik.Width = 200;
            // 
            // dtg_lista_usr_ins
            // 
            this.dtg_lista_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_lista_usr_ins.HeaderText = "Użytkownik";
            this.dtg_lista_usr_ins.Name = "dtg_lista_usr_ins";
            this.dtg_lista_usr_ins.ReadOnly = true;
            this.dtg_lista_usr_ins.Width = 120;
            // 
            // dtg_lista_data_ins
            // 
            this.dtg_lista_data_ins.DataPropertyName = "data_ins";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "g";
            this.dtg_lista_data_ins.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_lista_data_ins.HeaderText = "Data zapisu";
            this.dtg_lista_data_ins.Name = "dtg_lista_data_ins";
            this.dtg_lista_data_ins.ReadOnly = true;
            this.dtg_lista_data_ins.Width = 110;
            // 
            // lbl_liczba
            // 
            this.lbl_liczba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_liczba.Location = new System.Drawing.Point(6, 427);
            this.lbl_liczba.Name = "lbl_liczba";
            this.lbl_liczba.Size = new System.Drawing.Size(200, 13);
            this.lbl_liczba.TabIndex = 1;
            this.lbl_liczba.Text = "( liczba plików : 0)";
            // 
            // ofd_plik
            // 
            this.ofd_plik.Title = "Wybierz plik";
            // 
            // frm_obiekt_file_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 462);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "frm_obiekt_file_lista";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Lista;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Kwestionariusze";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private SoftinControls.SoftinGrid dtg_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_dane_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_plik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_usr_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_ins;
        private System.Windows.Forms.Label lbl_liczba;
        private System.Windows.Forms.OpenFileDialog ofd_plik;
    }
}
