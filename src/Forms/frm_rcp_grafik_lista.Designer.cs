namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rcp_grafik_lista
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grp_dyz = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_grafik = new SoftinControls.SoftinCombo();
            this.dtp_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.dtp_data_do = new RapidsBiznes.Controls.DateTimePicker();
            this.dtg_plan = new SoftinControls.SoftinGrid();
            this.dtg_plan_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_plan_dzien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dyz = new SoftinControls.SoftinGrid();
            this.dtg_dyz_rcpdyz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dyz_godzod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dyz_godzdo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dyz_czas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dyz_czy_100 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_dyz_czy_czpracy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grp_dyz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_plan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_dyz)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cmb_grafik);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dtp_data_od);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dtp_data_do);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(876, 47);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.TabIndex = 10;
            this.label1.Text = "Grafik";
            // 
            // cmb_grafik
            // 
            this.cmb_grafik.AktywnyMember = "";
            this.cmb_grafik.CanWrite = false;
            this.cmb_grafik.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_grafik.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_grafik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_grafik.FormattingEnabled = true;
            this.cmb_grafik.Location = new System.Drawing.Point(50, 17);
            this.cmb_grafik.Name = "cmb_grafik";
            this.cmb_grafik.Size = new System.Drawing.Size(220, 21);
            this.cmb_grafik.TabIndex = 0;
            this.cmb_grafik.WymaganyValue = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 21);
            this.label2.Name = "label2";
            this.label2.TabIndex = 11;
            this.label2.Text = "Okres";
            // 
            // dtp_data_od
            // 
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_od.Location = new System.Drawing.Point(330, 17);
            this.dtp_data_od.Name = "dtp_data_od";
            this.dtp_data_od.Size = new System.Drawing.Size(90, 21);
            this.dtp_data_od.TabIndex = 1;
            this.dtp_data_od.ValueChanged += new System.EventHandler(this.filtr_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(424, 21);
            this.label3.Name = "label3";
            this.label3.TabIndex = 12;
            this.label3.Text = "-";
            // 
            // dtp_data_do
            // 
            this.dtp_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_do.Location = new System.Drawing.Point(436, 17);
            this.dtp_data_do.Name = "dtp_data_do";
            this.dtp_data_do.Size = new System.Drawing.Size(90, 21);
            this.dtp_data_do.TabIndex = 2;
            this.dtp_data_do.ValueChanged += new System.EventHandler(this.filtr_Changed);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dtg_plan);
            this.groupBox1.Location = new System.Drawing.Point(8, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(876, 400);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Plan pracy";
            // 
            // dtg_plan
            // 
            this.dtg_plan.AllowUserToAddRows = false;
            this.dtg_plan.AllowUserToDeleteRows = false;
            this.dtg_plan.AllowUserToResizeRows = false;
            this.dtg_plan.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_plan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_plan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_plan_data,
            this.dtg_plan_dzien});
            this.dtg_plan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_plan.MultiSelect = false;
            this.dtg_plan.Name = "dtg_plan";
            this.dtg_plan.ReadOnly = true;
            this.dtg_plan.RowHeadersVisible = false;
            this.dtg_plan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtg_plan.TabIndex = 0;
            this.dtg_plan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_plan_CellDoubleClick);
            this.dtg_plan.CurrentCellChanged += new System.EventHandler(this.dtg_plan_CurrentCellChanged);
            this.dtg_plan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_MouseClick);
            // 
            // dtg_plan_data
            // 
            dataGridViewCellStyle1.Format = "d";
            this.dtg_plan_data.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_plan_data.Frozen = true;
            this.dtg_plan_data.HeaderText = "Data";
            this.dtg_plan_data.Name = "dtg_plan_data";
            this.dtg_plan_data.ReadOnly = true;
            this.dtg_plan_data.Width = 80;
            // 
            // dtg_plan_dzien
            // 
            this.dtg_plan_dzien.Frozen = true;
            this.dtg_plan_dzien.HeaderText = "Dzień";
            this.dtg_plan_dzien.Name = "dtg_plan_dzien";
            this.dtg_plan_dzien.ReadOnly = true;
            this.dtg_plan_dzien.Width = 40;
            // 
            // grp_dyz
            // 
            this.grp_dyz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_dyz.Controls.Add(this.dtg_dyz);
            this.grp_dyz.Location = new System.Drawing.Point(8, 467);
            this.grp_dyz.Name = "grp_dyz";
            this.grp_dyz.Size = new System.Drawing.Size(876, 130);
            this.grp_dyz.TabIndex = 2;
            this.grp_dyz.TabStop = false;
            this.grp_dyz.Text = "Dyżury";
            // 
            // dtg_dyz
            // 
            this.dtg_dyz.AllowUserToAddRows = false;
            this.dtg_dyz.AllowUserToDeleteRows = false;
            this.dtg_dyz.AllowUserToResizeRows = false;
            this.dtg_dyz.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_dyz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_dyz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_dyz_rcpdyz_id,
            this.dtg_dyz_godzod,
            this.dtg_dyz_godzdo,
            this.dtg_dyz_czas,
            this.dtg_dyz_czy_100,
            this.dtg_dyz_czy_czpracy});
            this.dtg_dyz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_dyz.Name = "dtg_dyz";
            this.dtg_dyz.ReadOnly = true;
            this.dtg_dyz.RowHeadersVisible = false;
            this.dtg_dyz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_dyz.TabIndex = 0;
            this.dtg_dyz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_MouseClick);
            // 
            // dtg_dyz_rcpdyz_id
            // 
            this.dtg_dyz_rcpdyz_id.DataPropertyName = "rcpdyz_id";
            this.dtg_dyz_rcpdyz_id.HeaderText = "rcpdyz_id";
            this.dtg_dyz_rcpdyz_id.Name = "dtg_dyz_rcpdyz_id";
            this.dtg_dyz_rcpdyz_id.Visible = false;
            // 
            // dtg_dyz_godzod
            // 
            this.dtg_dyz_godzod.DataPropertyName = "godzod";
            dataGridViewCellStyle2.Format = "t";
            this.dtg_dyz_godzod.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_dyz_godzod.HeaderText = "Od";
            this.dtg_dyz_godzod.Name = "dtg_dyz_godzod";
            this.dtg_dyz_godzod.Width = 60;
            // 
            // dtg_dyz_godzdo
            // 
            this.dtg_dyz_godzdo.DataPropertyName = "godzdo";
            this.dtg_dyz_godzdo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_dyz_godzdo.HeaderText = "Do";
            this.dtg_dyz_godzdo.Name = "dtg_dyz_godzdo";
            this.dtg_dyz_godzdo.Width = 60;
            // 
            // dtg_dyz_czas
            // 
            this.dtg_dyz_czas.DataPropertyName = "czas";
            this.dtg_dyz_czas.HeaderText = "Minut";
            this.dtg_dyz_czas.Name = "dtg_dyz_czas";
            this.dtg_dyz_czas.Width = 60;
            // 
            // dtg_dyz_czy_100
            // 
            this.dtg_dyz_czy_100.DataPropertyName = "czy_100";
            this.dtg_dyz_czy_100.HeaderText = "100%";
            this.dtg_dyz_czy_100.Name = "dtg_dyz_czy_100";
            this.dtg_dyz_czy_100.Width = 50;
            // 
            // dtg_dyz_czy_czpracy
            // 
            this.dtg_dyz_czy_czpracy.DataPropertyName = "czy_czpracy";
            this.dtg_dyz_czy_czpracy.HeaderText = "Czas pracy";
            this.dtg_dyz_czy_czpracy.Name = "dtg_dyz_czy_czpracy";
            this.dtg_dyz_czy_czpracy.Width = 70;
            // 
            // frm_rcp_grafik_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 605);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grp_dyz);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "frm_rcp_grafik_lista";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Lista;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Plan pracy";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grp_dyz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_plan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_dyz)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox grp_dyz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private SoftinControls.SoftinCombo cmb_grafik;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_do;
        private SoftinControls.SoftinGrid dtg_plan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_plan_data;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_plan_dzien;
        private SoftinControls.SoftinGrid dtg_dyz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dyz_rcpdyz_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dyz_godzod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dyz_godzdo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dyz_czas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_dyz_czy_100;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_dyz_czy_czpracy;
    }
}
