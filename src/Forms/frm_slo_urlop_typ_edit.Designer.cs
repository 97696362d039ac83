namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_slo_urlop_typ_edit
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
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.num_dni_w_roku = new System.Windows.Forms.NumericUpDown();
            this.chb_wypoczynkowy = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_urlop_opieka = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_zalegly = new RapidsBiznes.Controls.BiznesCheckBox();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_dni_w_roku)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 155);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(420, 40);
            this.glassPanel1.TabIndex = 6;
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
            this.label1.Text = "Nazwa";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(150, 12);
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(258, 21);
            this.txt_nazwa.TabIndex = 0;
            this.txt_nazwa.MaxLength = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Dni w roku";
            // 
            // num_dni_w_roku
            // 
            this.num_dni_w_roku.Location = new System.Drawing.Point(150, 39);
            this.num_dni_w_roku.Name = "num_dni_w_roku";
            this.num_dni_w_roku.Size = new System.Drawing.Size(120, 21);
            this.num_dni_w_roku.TabIndex = 1;
            this.num_dni_w_roku.Maximum = new decimal(new int[] { 366, 0, 0, 0 });
            this.num_dni_w_roku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chb_wypoczynkowy
            // 
            this.chb_wypoczynkowy.Location = new System.Drawing.Point(150, 66);
            this.chb_wypoczynkowy.Name = "chb_wypoczynkowy";
            this.chb_wypoczynkowy.Size = new System.Drawing.Size(258, 21);
            this.chb_wypoczynkowy.TabIndex = 2;
            this.chb_wypoczynkowy.Text = "Wypoczynkowy";
            this.chb_wypoczynkowy.UseVisualStyleBackColor = true;
            // 
            // chb_urlop_opieka
            // 
            this.chb_urlop_opieka.Location = new System.Drawing.Point(150, 93);
            this.chb_urlop_opieka.Name = "chb_urlop_opieka";
            this.chb_urlop_opieka.Size = new System.Drawing.Size(258, 21);
            this.chb_urlop_opieka.TabIndex = 3;
            this.chb_urlop_opieka.Text = "Opieka nad dzieckiem";
            this.chb_urlop_opieka.UseVisualStyleBackColor = true;
            // 
            // chb_zalegly
            // 
            this.chb_zalegly.Location = new System.Drawing.Point(150, 120);
            this.chb_zalegly.Name = "chb_zalegly";
            this.chb_zalegly.Size = new System.Drawing.Size(258, 21);
            this.chb_zalegly.TabIndex = 4;
            this.chb_zalegly.Text = "Zaległy";
            this.chb_zalegly.UseVisualStyleBackColor = true;
            // 
            // frm_slo_urlop_typ_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 195);
            this.Controls.Add(this.chb_zalegly);
            this.Controls.Add(this.chb_urlop_opieka);
            this.Controls.Add(this.chb_wypoczynkowy);
            this.Controls.Add(this.num_dni_w_roku);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_slo_urlop_typ_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rodzaj urlopu";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_dni_w_roku)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private System.Windows.Forms.NumericUpDown num_dni_w_roku;
        private RapidsBiznes.Controls.BiznesCheckBox chb_wypoczynkowy;
        private RapidsBiznes.Controls.BiznesCheckBox chb_urlop_opieka;
        private RapidsBiznes.Controls.BiznesCheckBox chb_zalegly;
    }
}
