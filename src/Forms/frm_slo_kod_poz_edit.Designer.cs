namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_slo_kod_poz_edit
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
            this.txt_kod = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.chb_aktywny = new System.Windows.Forms.CheckBox();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 101);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(374, 40);
            this.glassPanel1.TabIndex = 3;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Transparent;
            this.btn_anuluj.Location = new System.Drawing.Point(282, 6);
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
            this.btn_ok.Location = new System.Drawing.Point(196, 6);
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
            this.label1.TabIndex = 14;
            this.label1.Text = "Kod";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 15;
            this.label2.Text = "Opis";
            // 
            // txt_kod
            // 
            this.txt_kod.Location = new System.Drawing.Point(110, 12);
            this.txt_kod.MaxLength = 50;
            this.txt_kod.Name = "txt_kod";
            this.txt_kod.Size = new System.Drawing.Size(120, 21);
            this.txt_kod.TabIndex = 0;
            this.txt_kod.Wymagany = true;
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(110, 39);
            this.txt_opis.MaxLength = 250;
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(250, 21);
            this.txt_opis.TabIndex = 1;
            // 
            // chb_aktywny
            // 
            this.chb_aktywny.AutoSize = true;
            this.chb_aktywny.Checked = true;
            this.chb_aktywny.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_aktywny.Location = new System.Drawing.Point(110, 68);
            this.chb_aktywny.Name = "chb_aktywny";
            this.chb_aktywny.TabIndex = 2;
            this.chb_aktywny.Text = "Aktywna";
            this.chb_aktywny.UseVisualStyleBackColor = true;
            // 
            // frm_slo_kod_poz_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 141);
            this.Controls.Add(this.chb_aktywny);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.txt_kod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_slo_kod_poz_edit";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pozycja słownika";
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private RapidsBiznes.Controls.GlassTextBox txt_kod;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
        private System.Windows.Forms.CheckBox chb_aktywny;
    }
}
