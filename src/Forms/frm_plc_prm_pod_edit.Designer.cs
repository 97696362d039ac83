namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_prm_pod_edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_plc_prm_pod_edit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_rok = new System.Windows.Forms.TextBox();
            this.dtg_podatek = new System.Windows.Forms.DataGridView();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.dtg_podatek_dochod_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_podatek_dane_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_podatek_dochod_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_podatek_procent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_podatek_podatek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_button = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_podatek)).BeginInit();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_rok);
            this.groupBox1.Controls.Add(this.dtg_podatek);
            this.groupBox1.Location = new System.Drawing.Point(1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(361, 209);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(100, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok";
            // 
            // txt_rok
            // 
            this.txt_rok.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_rok.Location = new System.Drawing.Point(146, 12);
            this.txt_rok.Name = "txt_rok";
            this.txt_rok.Size = new System.Drawing.Size(100, 27);
            this.txt_rok.TabIndex = 1;
            this.txt_rok.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_rok_KeyPress);
            // 
            // dtg_podatek
            // 
            this.dtg_podatek.AllowUserToResizeColumns = false;
            this.dtg_podatek.AllowUserToResizeRows = false;
            this.dtg_podatek.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_podatek.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtg_podatek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_podatek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_podatek_dochod_od,
            this.dtg_podatek_dane_id,
            this.dtg_podatek_dochod_do,
            this.dtg_podatek_procent,
            this.dtg_podatek_podatek,
            this.dtg_button});
            this.dtg_podatek.Location = new System.Drawing.Point(6, 45);
            this.dtg_podatek.Name = "dtg_podatek";
            this.dtg_podatek.RowHeadersVisible = false;
            this.dtg_podatek.RowHeadersWidth = 10;
            this.dtg_podatek.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_podatek.Size = new System.Drawing.Size(349, 158);
            this.dtg_podatek.TabIndex = 0;
            this.dtg_podatek.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_podatek_CellContentClick);
            this.dtg_podatek.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_podatek_CellEndEdit);
            this.dtg_podatek.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtg_podatek_CellPainting);
            this.dtg_podatek.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dtg_podatek_CellParsing);
            this.dtg_podatek.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dtg_podatek_CellValidating);
            this.dtg_podatek.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtg_podatek_EditingControlShowing);
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 210);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(367, 38);
            this.glassPanel1.TabIndex = 2;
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
            this.btn_ok.Location = new System.Drawing.Point(242, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextDescription = null;
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.OK;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // dtg_podatek_dochod_od
            // 
            this.dtg_podatek_dochod_od.DataPropertyName = "dochod_od";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.dtg_podatek_dochod_od.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_podatek_dochod_od.HeaderText = "Dochód od";
            this.dtg_podatek_dochod_od.MaxInputLength = 10;
            this.dtg_podatek_dochod_od.Name = "dtg_podatek_dochod_od";
            this.dtg_podatek_dochod_od.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_podatek_dane_id
            // 
            this.dtg_podatek_dane_id.DataPropertyName = "dane_id";
            this.dtg_podatek_dane_id.HeaderText = "dane_id";
            this.dtg_podatek_dane_id.Name = "dtg_podatek_dane_id";
            this.dtg_podatek_dane_id.Visible = false;
            // 
            // dtg_podatek_dochod_do
            // 
            this.dtg_podatek_dochod_do.DataPropertyName = "dochod_do";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Format = "N2";
            this.dtg_podatek_dochod_do.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_podatek_dochod_do.HeaderText = "Dochód do";
            this.dtg_podatek_dochod_do.MaxInputLength = 10;
            this.dtg_podatek_dochod_do.Name = "dtg_podatek_dochod_do";
            this.dtg_podatek_dochod_do.ReadOnly = true;
            this.dtg_podatek_dochod_do.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_podatek_procent
            // 
            this.dtg_podatek_procent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_podatek_procent.DataPropertyName = "stawka";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dtg_podatek_procent.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtg_podatek_procent.HeaderText = "%";
            this.dtg_podatek_procent.MaxInputLength = 5;
            this.dtg_podatek_procent.Name = "dtg_podatek_procent";
            this.dtg_podatek_procent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dtg_podatek_procent.Width = 40;
            // 
            // dtg_podatek_podatek
            // 
            this.dtg_podatek_podatek.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_podatek_podatek.DataPropertyName = "podatek";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dtg_podatek_podatek.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtg_podatek_podatek.HeaderText = "Podatek";
            this.dtg_podatek_podatek.MaxInputLength = 10;
            this.dtg_podatek_podatek.Name = "dtg_podatek_podatek";
            this.dtg_podatek_podatek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dtg_button
            // 
            this.dtg_button.HeaderText = "";
            this.dtg_button.Name = "dtg_button";
            this.dtg_button.Width = 25;
            // 
            // frm_plc_prm_pod_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            visualColors1.AppColor = System.Drawing.SystemColors.Control;
            visualColors1.GridFirstRow = System.Drawing.Color.Empty;
            visualColors1.GridSecondRow = System.Drawing.Color.Beige;
            visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.BackColor = visualColors1.AppColor;
            this.ClientSize = new System.Drawing.Size(367, 248);
            this.Controls.Add(this.glassPanel1);
            this.Controls.Add(this.groupBox1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", visualColors1, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_plc_prm_pod_edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "Skala podatkowa";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_podatek)).EndInit();
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dtg_podatek;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_rok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_podatek_dochod_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_podatek_dane_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_podatek_dochod_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_podatek_procent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_podatek_podatek;
        private System.Windows.Forms.DataGridViewButtonColumn dtg_button;
    }
}
