namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_umowa_ucp_roz_dek_edit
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
            this.lbl_nazwa = new System.Windows.Forms.Label();
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_zmienna = new System.Windows.Forms.Label();
            this.cmb_zmienna = new SoftinControls.SoftinCombo();
            this.lbl_konto_wn = new System.Windows.Forms.Label();
            this.txt_konto_wn = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_konto_ma = new System.Windows.Forms.Label();
            this.txt_konto_ma = new RapidsBiznes.Controls.GlassTextBox();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 134);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(430, 38);
            this.glassPanel1.TabIndex = 99;
            // 
            // lbl_nazwa
            // 
            this.lbl_nazwa.AutoSize = true;
            this.lbl_nazwa.Location = new System.Drawing.Point(12, 15);
            this.lbl_nazwa.Name = "lbl_nazwa";
            this.lbl_nazwa.Size = new System.Drawing.Size(120, 13);
            this.lbl_nazwa.TabIndex = 0;
            this.lbl_nazwa.Text = "Nazwa grupy";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(150, 12);
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.MaxLength = 100;
            this.txt_nazwa.Size = new System.Drawing.Size(260, 20);
            this.txt_nazwa.TabIndex = 1;
            // 
            // lbl_zmienna
            // 
            this.lbl_zmienna.AutoSize = true;
            this.lbl_zmienna.Location = new System.Drawing.Point(12, 43);
            this.lbl_zmienna.Name = "lbl_zmienna";
            this.lbl_zmienna.Size = new System.Drawing.Size(120, 13);
            this.lbl_zmienna.TabIndex = 2;
            this.lbl_zmienna.Text = "Kwota";
            // 
            // cmb_zmienna
            // 
            this.cmb_zmienna.Location = new System.Drawing.Point(150, 40);
            this.cmb_zmienna.Name = "cmb_zmienna";
            this.cmb_zmienna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_zmienna.Size = new System.Drawing.Size(160, 21);
            this.cmb_zmienna.TabIndex = 3;
            // 
            // lbl_konto_wn
            // 
            this.lbl_konto_wn.AutoSize = true;
            this.lbl_konto_wn.Location = new System.Drawing.Point(12, 71);
            this.lbl_konto_wn.Name = "lbl_konto_wn";
            this.lbl_konto_wn.Size = new System.Drawing.Size(120, 13);
            this.lbl_konto_wn.TabIndex = 4;
            this.lbl_konto_wn.Text = "Konto Wn";
            // 
            // txt_konto_wn
            // 
            this.txt_konto_wn.Location = new System.Drawing.Point(150, 68);
            this.txt_konto_wn.Name = "txt_konto_wn";
            this.txt_konto_wn.MaxLength = 50;
            this.txt_konto_wn.Size = new System.Drawing.Size(160, 20);
            this.txt_konto_wn.TabIndex = 5;
            // 
            // lbl_konto_ma
            // 
            this.lbl_konto_ma.AutoSize = true;
            this.lbl_konto_ma.Location = new System.Drawing.Point(12, 99);
            this.lbl_konto_ma.Name = "lbl_konto_ma";
            this.lbl_konto_ma.Size = new System.Drawing.Size(120, 13);
            this.lbl_konto_ma.TabIndex = 6;
            this.lbl_konto_ma.Text = "Konto Ma";
            // 
            // txt_konto_ma
            // 
            this.txt_konto_ma.Location = new System.Drawing.Point(150, 96);
            this.txt_konto_ma.Name = "txt_konto_ma";
            this.txt_konto_ma.MaxLength = 50;
            this.txt_konto_ma.Size = new System.Drawing.Size(160, 20);
            this.txt_konto_ma.TabIndex = 7;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(306, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_umowa_ucp_roz_dek_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 172);
            this.Controls.Add(this.lbl_nazwa);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.lbl_zmienna);
            this.Controls.Add(this.cmb_zmienna);
            this.Controls.Add(this.lbl_konto_wn);
            this.Controls.Add(this.txt_konto_wn);
            this.Controls.Add(this.lbl_konto_ma);
            this.Controls.Add(this.txt_konto_ma);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_umowa_ucp_roz_dek_edit";
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private System.Windows.Forms.Label lbl_nazwa;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private System.Windows.Forms.Label lbl_zmienna;
        private SoftinControls.SoftinCombo cmb_zmienna;
        private System.Windows.Forms.Label lbl_konto_wn;
        private RapidsBiznes.Controls.GlassTextBox txt_konto_wn;
        private System.Windows.Forms.Label lbl_konto_ma;
        private RapidsBiznes.Controls.GlassTextBox txt_konto_ma;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
