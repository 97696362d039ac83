namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_urlop_lista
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_filtr_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.dtp_filtr_data_do = new RapidsBiznes.Controls.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.dtg_lista = new SoftinControls.SoftinGrid();
            this.dtg_lista_urlop_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_abs_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_urlop_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_urlop_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_urlop_dni_rob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dtp_filtr_data_od);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.dtp_filtr_data_do);
            this.groupBox2.Location = new System.Drawing.Point(4, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(876, 42);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Urlopy w dniach";
            // 
            // dtp_filtr_data_od
            // 
            this.dtp_filtr_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_filtr_data_od.Location = new System.Drawing.Point(100, 14);
            this.dtp_filtr_data_od.Name = "dtp_filtr_data_od";
            this.dtp_filtr_data_od.Size = new System.Drawing.Size(90, 20);
            this.dtp_filtr_data_od.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(194, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(10, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "-";
            // 
            // dtp_filtr_data_do
            // 
            this.dtp_filtr_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_filtr_data_do.Location = new System.Drawing.Point(208, 14);
            this.dtp_filtr_data_do.Name = "dtp_filtr_data_do";
            this.dtp_filtr_data_do.Size = new System.Drawing.Size(90, 20);
            this.dtp_filtr_data_do.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lbl_liczba);
            this.groupBox1.Controls.Add(this.dtg_lista);
            this.groupBox1.Location = new System.Drawing.Point(4, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(876, 412);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Karty urlopowe";
            // 
            // lbl_liczba
            // 
            this.lbl_liczba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_liczba.Location = new System.Drawing.Point(620, 0);
            this.lbl_liczba.Name = "lbl_liczba";
            this.lbl_liczba.Size = new System.Drawing.Size(250, 13);
            this.lbl_liczba.TabIndex = 1;
            this.lbl_liczba.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.AllowUserToResizeRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.dtg_lista_urlop_id,
            this.dtg_lista_pracownik_id,
            this.dtg_lista_pracownik,
            this.dtg_lista_symbol,
            this.dtg_lista_data,
            this.dtg_lista_abs_nazwa,
            this.dtg_lista_urlop_od,
            this.dtg_lista_urlop_do,
            this.dtg_lista_urlop_dni_rob,
            this.dtg_lista_opis,
            this.dtg_lista_usr_ins,
            this.dtg_lista_data_ins});
            this.dtg_lista.Location = new System.Drawing.Point(6, 16);
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.RowTemplate.Height = 20;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(864, 390);
            this.dtg_lista.TabIndex = 0;
            this.dtg_lista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_lista_CellDoubleClick);
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            // 
            // dtg_lista_urlop_id
            // 
            this.dtg_lista_urlop_id.DataPropertyName = "urlop_id";
            this.dtg_lista_urlop_id.HeaderText = "urlop_id";
            this.dtg_lista_urlop_id.Name = "dtg_lista_urlop_id";
            this.dtg_lista_urlop_id.ReadOnly = true;
            this.dtg_lista_urlop_id.Visible = false;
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
            this.dtg_lista_pracownik.Width = 180;
            // 
            // dtg_lista_symbol
            // 
            this.dtg_lista_symbol.DataPropertyName = "symbol";
            this.dtg_lista_symbol.HeaderText = "Symbol";
            this.dtg_lista_symbol.Name = "dtg_lista_symbol";
            this.dtg_lista_symbol.ReadOnly = true;
            // 
            // dtg_lista_data
            // 
            this.dtg_lista_data.DataPropertyName = "data";
            dataGridViewCellStyle2.Format = "d";
            this.dtg_lista_data.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_lista_data.HeaderText = "Data wys.";
            this.dtg_lista_data.Name = "dtg_lista_data";
            this.dtg_lista_data.ReadOnly = true;
            this.dtg_lista_data.Width = 75;
            // 
            // dtg_lista_abs_nazwa
            // 
            this.dtg_lista_abs_nazwa.DataPropertyName = "abs_nazwa";
            this.dtg_lista_abs_nazwa.HeaderText = "Rodzaj";
            this.dtg_lista_abs_nazwa.Name = "dtg_lista_abs_nazwa";
            this.dtg_lista_abs_nazwa.ReadOnly = true;
            this.dtg_lista_abs_nazwa.Width = 140;
            // 
            // dtg_lista_urlop_od
            // 
            this.dtg_lista_urlop_od.DataPropertyName = "urlop_od";
            dataGridViewCellStyle3.Format = "d";
            this.dtg_lista_urlop_od.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtg_lista_urlop_od.HeaderText = "Od";
            this.dtg_lista_urlop_od.Name = "dtg_lista_urlop_od";
            this.dtg_lista_urlop_od.ReadOnly = true;
            this.dtg_lista_urlop_od.Width = 75;
            // 
            // dtg_lista_urlop_do
            // 
            this.dtg_lista_urlop_do.DataPropertyName = "urlop_do";
            dataGridViewCellStyle4.Format = "d";
            this.dtg_lista_urlop_do.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtg_lista_urlop_do.HeaderText = "Do";
            this.dtg_lista_urlop_do.Name = "dtg_lista_urlop_do";
            this.dtg_lista_urlop_do.ReadOnly = true;
            this.dtg_lista_urlop_do.Width = 75;
            // 
            // dtg_lista_urlop_dni_rob
            // 
            this.dtg_lista_urlop_dni_rob.DataPropertyName = "urlop_dni_rob";
            this.dtg_lista_urlop_dni_rob.HeaderText = "Dni rozliczone";
            this.dtg_lista_urlop_dni_rob.Name = "dtg_lista_urlop_dni_rob";
            this.dtg_lista_urlop_dni_rob.ReadOnly = true;
            this.dtg_lista_urlop_dni_rob.Width = 70;
            // 
            // dtg_lista_opis
            // 
            this.dtg_lista_opis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_opis.DataPropertyName = "opis";
            this.dtg_lista_opis.HeaderText = "Opis";
            this.dtg_lista_opis.Name = "dtg_lista_opis";
            this.dtg_lista_opis.ReadOnly = true;
            // 
            // dtg_lista_usr_ins
            // 
            this.dtg_lista_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_lista_usr_ins.HeaderText = "Wprowadził";
            this.dtg_lista_usr_ins.Name = "dtg_lista_usr_ins";
            this.dtg_lista_usr_ins.ReadOnly = true;
            this.dtg_lista_usr_ins.Width = 80;
            // 
            // dtg_lista_data_ins
            // 
            this.dtg_lista_data_ins.DataPropertyName = "data_ins";
            this.dtg_lista_data_ins.HeaderText = "Data wprowadzenia";
            this.dtg_lista_data_ins.Name = "dtg_lista_data_ins";
            this.dtg_lista_data_ins.ReadOnly = true;
            this.dtg_lista_data_ins.Width = 110;
            // 
            // frm_prc_abs_urlop_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "frm_prc_abs_urlop_lista";
            this.Text = "Karty urlopowe";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private RapidsBiznes.Controls.DateTimePicker dtp_filtr_data_od;
        private System.Windows.Forms.Label label20;
        private RapidsBiznes.Controls.DateTimePicker dtp_filtr_data_do;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_liczba;
        private SoftinControls.SoftinGrid dtg_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_urlop_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_abs_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_urlop_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_urlop_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_urlop_dni_rob;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_usr_ins;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_ins;
    }
}
