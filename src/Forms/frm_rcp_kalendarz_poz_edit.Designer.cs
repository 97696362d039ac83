namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rcp_kalendarz_poz_edit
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
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_data = new System.Windows.Forms.Label();
            this.cmb_nomkod = new SoftinControls.SoftinCombo();
            this.txt_nomgod = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_nomgdo = new RapidsBiznes.Controls.GlassTextBox();
            this.num_nomilgr = new System.Windows.Forms.NumericUpDown();
            this.num_nomilgn = new System.Windows.Forms.NumericUpDown();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgn)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 182);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(420, 40);
            this.glassPanel1.TabIndex = 7;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Transparent;
            this.btn_anuluj.Location = new System.Drawing.Point(328, 6);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 28);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.TextDescription = "Anuluj";
            this.btn_anuluj.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Anuluj;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.BackImageColor = System.Drawing.Color.Transparent;
            this.btn_ok.Location = new System.Drawing.Point(242, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 28);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextDescription = "OK";
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.OK;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Data";
            // 
            // lbl_data
            // 
            this.lbl_data.Location = new System.Drawing.Point(150, 12);
            this.lbl_data.Name = "lbl_data";
            this.lbl_data.Size = new System.Drawing.Size(258, 21);
            this.lbl_data.TabIndex = 0;
            this.lbl_data.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Kod pracy";
            // 
            // cmb_nomkod
            // 
            this.cmb_nomkod.Location = new System.Drawing.Point(150, 39);
            this.cmb_nomkod.Name = "cmb_nomkod";
            this.cmb_nomkod.Size = new System.Drawing.Size(258, 21);
            this.cmb_nomkod.TabIndex = 1;
            this.cmb_nomkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_nomkod.FormattingEnabled = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Godzina od";
            // 
            // txt_nomgod
            // 
            this.txt_nomgod.Location = new System.Drawing.Point(150, 66);
            this.txt_nomgod.Name = "txt_nomgod";
            this.txt_nomgod.Size = new System.Drawing.Size(258, 21);
            this.txt_nomgod.TabIndex = 2;
            this.txt_nomgod.MaxLength = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Godzina do";
            // 
            // txt_nomgdo
            // 
            this.txt_nomgdo.Location = new System.Drawing.Point(150, 93);
            this.txt_nomgdo.Name = "txt_nomgdo";
            this.txt_nomgdo.Size = new System.Drawing.Size(258, 21);
            this.txt_nomgdo.TabIndex = 3;
            this.txt_nomgdo.MaxLength = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Text = "Godziny robocze";
            // 
            // num_nomilgr
            // 
            this.num_nomilgr.Location = new System.Drawing.Point(150, 120);
            this.num_nomilgr.Name = "num_nomilgr";
            this.num_nomilgr.Size = new System.Drawing.Size(120, 21);
            this.num_nomilgr.TabIndex = 4;
            this.num_nomilgr.DecimalPlaces = 2;
            this.num_nomilgr.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_nomilgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.Text = "Godziny nocne";
            // 
            // num_nomilgn
            // 
            this.num_nomilgn.Location = new System.Drawing.Point(150, 147);
            this.num_nomilgn.Name = "num_nomilgn";
            this.num_nomilgn.Size = new System.Drawing.Size(120, 21);
            this.num_nomilgn.TabIndex = 5;
            this.num_nomilgn.DecimalPlaces = 2;
            this.num_nomilgn.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_nomilgn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frm_rcp_kalendarz_poz_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 222);
            this.Controls.Add(this.num_nomilgn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.num_nomilgr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_nomgdo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_nomgod);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_nomkod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_data);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rcp_kalendarz_poz_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dzień kalendarza";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_data;
        private SoftinControls.SoftinCombo cmb_nomkod;
        private RapidsBiznes.Controls.GlassTextBox txt_nomgod;
        private RapidsBiznes.Controls.GlassTextBox txt_nomgdo;
        private System.Windows.Forms.NumericUpDown num_nomilgr;
        private System.Windows.Forms.NumericUpDown num_nomilgn;
    }
}
