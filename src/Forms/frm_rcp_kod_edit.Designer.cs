namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rcp_kod_edit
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
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_kod = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_od = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_do = new RapidsBiznes.Controls.GlassTextBox();
            this.num_zmiana = new System.Windows.Forms.NumericUpDown();
            this.chb_przerwa = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_godz_od2 = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_godz_do2 = new RapidsBiznes.Controls.GlassTextBox();
            this.num_ilgr = new System.Windows.Forms.NumericUpDown();
            this.num_ilgn = new System.Windows.Forms.NumericUpDown();
            this.chb_aktywny = new RapidsBiznes.Controls.BiznesCheckBox();
            this.num_sort = new System.Windows.Forms.NumericUpDown();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_zmiana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilgn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_sort)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 344);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(420, 40);
            this.glassPanel1.TabIndex = 13;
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
            this.label1.Text = "Kod";
            // 
            // txt_kod
            // 
            this.txt_kod.Location = new System.Drawing.Point(150, 12);
            this.txt_kod.Name = "txt_kod";
            this.txt_kod.Size = new System.Drawing.Size(258, 21);
            this.txt_kod.TabIndex = 0;
            this.txt_kod.MaxLength = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Nazwa";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(150, 39);
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(258, 21);
            this.txt_nazwa.TabIndex = 1;
            this.txt_nazwa.MaxLength = 100;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Godzina od";
            // 
            // txt_godz_od
            // 
            this.txt_godz_od.Location = new System.Drawing.Point(150, 66);
            this.txt_godz_od.Name = "txt_godz_od";
            this.txt_godz_od.Size = new System.Drawing.Size(258, 21);
            this.txt_godz_od.TabIndex = 2;
            this.txt_godz_od.MaxLength = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Godzina do";
            // 
            // txt_godz_do
            // 
            this.txt_godz_do.Location = new System.Drawing.Point(150, 93);
            this.txt_godz_do.Name = "txt_godz_do";
            this.txt_godz_do.Size = new System.Drawing.Size(258, 21);
            this.txt_godz_do.TabIndex = 3;
            this.txt_godz_do.MaxLength = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Text = "Zmiana";
            // 
            // num_zmiana
            // 
            this.num_zmiana.Location = new System.Drawing.Point(150, 120);
            this.num_zmiana.Name = "num_zmiana";
            this.num_zmiana.Size = new System.Drawing.Size(120, 21);
            this.num_zmiana.TabIndex = 4;
            this.num_zmiana.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.num_zmiana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chb_przerwa
            // 
            this.chb_przerwa.Location = new System.Drawing.Point(150, 147);
            this.chb_przerwa.Name = "chb_przerwa";
            this.chb_przerwa.Size = new System.Drawing.Size(258, 21);
            this.chb_przerwa.TabIndex = 5;
            this.chb_przerwa.Text = "Z przerwą";
            this.chb_przerwa.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 177);
            this.label6.Name = "label6";
            this.label6.Text = "Godzina od (2)";
            // 
            // txt_godz_od2
            // 
            this.txt_godz_od2.Location = new System.Drawing.Point(150, 174);
            this.txt_godz_od2.Name = "txt_godz_od2";
            this.txt_godz_od2.Size = new System.Drawing.Size(258, 21);
            this.txt_godz_od2.TabIndex = 6;
            this.txt_godz_od2.MaxLength = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 204);
            this.label7.Name = "label7";
            this.label7.Text = "Godzina do (2)";
            // 
            // txt_godz_do2
            // 
            this.txt_godz_do2.Location = new System.Drawing.Point(150, 201);
            this.txt_godz_do2.Name = "txt_godz_do2";
            this.txt_godz_do2.Size = new System.Drawing.Size(258, 21);
            this.txt_godz_do2.TabIndex = 7;
            this.txt_godz_do2.MaxLength = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 231);
            this.label8.Name = "label8";
            this.label8.Text = "Godziny robocze";
            // 
            // num_ilgr
            // 
            this.num_ilgr.Location = new System.Drawing.Point(150, 228);
            this.num_ilgr.Name = "num_ilgr";
            this.num_ilgr.Size = new System.Drawing.Size(120, 21);
            this.num_ilgr.TabIndex = 8;
            this.num_ilgr.DecimalPlaces = 2;
            this.num_ilgr.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_ilgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 258);
            this.label9.Name = "label9";
            this.label9.Text = "Godziny nocne";
            // 
            // num_ilgn
            // 
            this.num_ilgn.Location = new System.Drawing.Point(150, 255);
            this.num_ilgn.Name = "num_ilgn";
            this.num_ilgn.Size = new System.Drawing.Size(120, 21);
            this.num_ilgn.TabIndex = 9;
            this.num_ilgn.DecimalPlaces = 2;
            this.num_ilgn.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_ilgn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chb_aktywny
            // 
            this.chb_aktywny.Location = new System.Drawing.Point(150, 282);
            this.chb_aktywny.Name = "chb_aktywny";
            this.chb_aktywny.Size = new System.Drawing.Size(258, 21);
            this.chb_aktywny.TabIndex = 10;
            this.chb_aktywny.Text = "Aktywny";
            this.chb_aktywny.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 312);
            this.label10.Name = "label10";
            this.label10.Text = "Kolejność";
            // 
            // num_sort
            // 
            this.num_sort.Location = new System.Drawing.Point(150, 309);
            this.num_sort.Name = "num_sort";
            this.num_sort.Size = new System.Drawing.Size(120, 21);
            this.num_sort.TabIndex = 11;
            this.num_sort.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.num_sort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frm_rcp_kod_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 384);
            this.Controls.Add(this.num_sort);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chb_aktywny);
            this.Controls.Add(this.num_ilgn);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.num_ilgr);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_godz_do2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_godz_od2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chb_przerwa);
            this.Controls.Add(this.num_zmiana);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_godz_do);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_godz_od);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_kod);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rcp_kod_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kod pracy";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_zmiana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilgn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_sort)).EndInit();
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private RapidsBiznes.Controls.GlassTextBox txt_kod;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private RapidsBiznes.Controls.GlassTextBox txt_godz_od;
        private RapidsBiznes.Controls.GlassTextBox txt_godz_do;
        private System.Windows.Forms.NumericUpDown num_zmiana;
        private RapidsBiznes.Controls.BiznesCheckBox chb_przerwa;
        private RapidsBiznes.Controls.GlassTextBox txt_godz_od2;
        private RapidsBiznes.Controls.GlassTextBox txt_godz_do2;
        private System.Windows.Forms.NumericUpDown num_ilgr;
        private System.Windows.Forms.NumericUpDown num_ilgn;
        private RapidsBiznes.Controls.BiznesCheckBox chb_aktywny;
        private System.Windows.Forms.NumericUpDown num_sort;
    }
}
