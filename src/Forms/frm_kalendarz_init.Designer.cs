namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_kalendarz_init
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
            this.lbl_opis = new System.Windows.Forms.Label();
            this.cmb_kod = new SoftinControls.SoftinCombo();
            this.chb_robocze = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_pomin = new RapidsBiznes.Controls.BiznesCheckBox();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 128);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(420, 40);
            this.glassPanel1.TabIndex = 5;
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
            this.label1.Text = "Inicjacja dla";
            // 
            // lbl_opis
            // 
            this.lbl_opis.Location = new System.Drawing.Point(150, 12);
            this.lbl_opis.Name = "lbl_opis";
            this.lbl_opis.Size = new System.Drawing.Size(258, 21);
            this.lbl_opis.TabIndex = 0;
            this.lbl_opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Kod pracy";
            // 
            // cmb_kod
            // 
            this.cmb_kod.Location = new System.Drawing.Point(150, 39);
            this.cmb_kod.Name = "cmb_kod";
            this.cmb_kod.Size = new System.Drawing.Size(258, 21);
            this.cmb_kod.TabIndex = 1;
            this.cmb_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_kod.FormattingEnabled = true;
            // 
            // chb_robocze
            // 
            this.chb_robocze.Location = new System.Drawing.Point(150, 66);
            this.chb_robocze.Name = "chb_robocze";
            this.chb_robocze.Size = new System.Drawing.Size(258, 21);
            this.chb_robocze.TabIndex = 2;
            this.chb_robocze.Text = "Według dni roboczych";
            this.chb_robocze.UseVisualStyleBackColor = true;
            // 
            // chb_pomin
            // 
            this.chb_pomin.Location = new System.Drawing.Point(150, 93);
            this.chb_pomin.Name = "chb_pomin";
            this.chb_pomin.Size = new System.Drawing.Size(258, 21);
            this.chb_pomin.TabIndex = 3;
            this.chb_pomin.Text = "Pomiń istniejące dni";
            this.chb_pomin.UseVisualStyleBackColor = true;
            // 
            // frm_kalendarz_init
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 168);
            this.Controls.Add(this.chb_pomin);
            this.Controls.Add(this.chb_robocze);
            this.Controls.Add(this.cmb_kod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_opis);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_kalendarz_init";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inicjacja kalendarza";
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
        private System.Windows.Forms.Label lbl_opis;
        private SoftinControls.SoftinCombo cmb_kod;
        private RapidsBiznes.Controls.BiznesCheckBox chb_robocze;
        private RapidsBiznes.Controls.BiznesCheckBox chb_pomin;
    }
}
