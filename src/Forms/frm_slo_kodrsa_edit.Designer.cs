namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_slo_kodrsa_edit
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
            this.txt_kod = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.chb_aktywny = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_zasilek = new RapidsBiznes.Controls.BiznesCheckBox();
            this.num_zasilek_typ = new System.Windows.Forms.NumericUpDown();
            this.chb_wyrownanie = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_wypadkowe = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_przerwa = new RapidsBiznes.Controls.BiznesCheckBox();
            this.num_przerwa_typ = new System.Windows.Forms.NumericUpDown();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_zasilek_typ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_przerwa_typ)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 290);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(420, 40);
            this.glassPanel1.TabIndex = 11;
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
            this.txt_kod.MaxLength = 10;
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
            this.label3.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(150, 66);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(258, 21);
            this.txt_opis.TabIndex = 2;
            this.txt_opis.MaxLength = 250;
            // 
            // chb_aktywny
            // 
            this.chb_aktywny.Location = new System.Drawing.Point(150, 93);
            this.chb_aktywny.Name = "chb_aktywny";
            this.chb_aktywny.Size = new System.Drawing.Size(258, 21);
            this.chb_aktywny.TabIndex = 3;
            this.chb_aktywny.Text = "Aktywny";
            this.chb_aktywny.UseVisualStyleBackColor = true;
            // 
            // chb_zasilek
            // 
            this.chb_zasilek.Location = new System.Drawing.Point(150, 120);
            this.chb_zasilek.Name = "chb_zasilek";
            this.chb_zasilek.Size = new System.Drawing.Size(258, 21);
            this.chb_zasilek.TabIndex = 4;
            this.chb_zasilek.Text = "Zasiłek";
            this.chb_zasilek.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 150);
            this.label4.Name = "label4";
            this.label4.Text = "Rodzaj zasiłku";
            // 
            // num_zasilek_typ
            // 
            this.num_zasilek_typ.Location = new System.Drawing.Point(150, 147);
            this.num_zasilek_typ.Name = "num_zasilek_typ";
            this.num_zasilek_typ.Size = new System.Drawing.Size(120, 21);
            this.num_zasilek_typ.TabIndex = 5;
            this.num_zasilek_typ.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.num_zasilek_typ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chb_wyrownanie
            // 
            this.chb_wyrownanie.Location = new System.Drawing.Point(150, 174);
            this.chb_wyrownanie.Name = "chb_wyrownanie";
            this.chb_wyrownanie.Size = new System.Drawing.Size(258, 21);
            this.chb_wyrownanie.TabIndex = 6;
            this.chb_wyrownanie.Text = "Wyrównanie";
            this.chb_wyrownanie.UseVisualStyleBackColor = true;
            // 
            // chb_wypadkowe
            // 
            this.chb_wypadkowe.Location = new System.Drawing.Point(150, 201);
            this.chb_wypadkowe.Name = "chb_wypadkowe";
            this.chb_wypadkowe.Size = new System.Drawing.Size(258, 21);
            this.chb_wypadkowe.TabIndex = 7;
            this.chb_wypadkowe.Text = "Wypadkowe";
            this.chb_wypadkowe.UseVisualStyleBackColor = true;
            // 
            // chb_przerwa
            // 
            this.chb_przerwa.Location = new System.Drawing.Point(150, 228);
            this.chb_przerwa.Name = "chb_przerwa";
            this.chb_przerwa.Size = new System.Drawing.Size(258, 21);
            this.chb_przerwa.TabIndex = 8;
            this.chb_przerwa.Text = "Przerwa";
            this.chb_przerwa.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 258);
            this.label5.Name = "label5";
            this.label5.Text = "Rodzaj przerwy";
            // 
            // num_przerwa_typ
            // 
            this.num_przerwa_typ.Location = new System.Drawing.Point(150, 255);
            this.num_przerwa_typ.Name = "num_przerwa_typ";
            this.num_przerwa_typ.Size = new System.Drawing.Size(120, 21);
            this.num_przerwa_typ.TabIndex = 9;
            this.num_przerwa_typ.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.num_przerwa_typ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frm_slo_kodrsa_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.num_przerwa_typ);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chb_przerwa);
            this.Controls.Add(this.chb_wypadkowe);
            this.Controls.Add(this.chb_wyrownanie);
            this.Controls.Add(this.num_zasilek_typ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chb_zasilek);
            this.Controls.Add(this.chb_aktywny);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_kod);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_slo_kodrsa_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kod RSA";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_zasilek_typ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_przerwa_typ)).EndInit();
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
        private RapidsBiznes.Controls.GlassTextBox txt_kod;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
        private RapidsBiznes.Controls.BiznesCheckBox chb_aktywny;
        private RapidsBiznes.Controls.BiznesCheckBox chb_zasilek;
        private System.Windows.Forms.NumericUpDown num_zasilek_typ;
        private RapidsBiznes.Controls.BiznesCheckBox chb_wyrownanie;
        private RapidsBiznes.Controls.BiznesCheckBox chb_wypadkowe;
        private RapidsBiznes.Controls.BiznesCheckBox chb_przerwa;
        private System.Windows.Forms.NumericUpDown num_przerwa_typ;
    }
}
