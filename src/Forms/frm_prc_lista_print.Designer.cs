namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_lista_print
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
            this.lbl_tytul = new System.Windows.Forms.Label();
            this.txt_tytul = new System.Windows.Forms.TextBox();
            this.lbl_kolumna1 = new System.Windows.Forms.Label();
            this.txt_kolumna1 = new System.Windows.Forms.TextBox();
            this.lbl_kolumna2 = new System.Windows.Forms.Label();
            this.txt_kolumna2 = new System.Windows.Forms.TextBox();
            this.lbl_kolumna3 = new System.Windows.Forms.Label();
            this.txt_kolumna3 = new System.Windows.Forms.TextBox();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_drukuj = new SoftinControls.SoftinPanelButton();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_tytul
            // 
            this.lbl_tytul.AutoSize = true;
            this.lbl_tytul.Location = new System.Drawing.Point(12, 15);
            this.lbl_tytul.Name = "lbl_tytul";
            this.lbl_tytul.Text = "Tytuł";
            // 
            // txt_tytul
            // 
            this.txt_tytul.Location = new System.Drawing.Point(90, 12);
            this.txt_tytul.Name = "txt_tytul";
            this.txt_tytul.Size = new System.Drawing.Size(300, 22);
            this.txt_tytul.TabIndex = 1;
            // 
            // lbl_kolumna1
            // 
            this.lbl_kolumna1.AutoSize = true;
            this.lbl_kolumna1.Location = new System.Drawing.Point(12, 43);
            this.lbl_kolumna1.Name = "lbl_kolumna1";
            this.lbl_kolumna1.Text = "Kolumna 1";
            // 
            // txt_kolumna1
            // 
            this.txt_kolumna1.Location = new System.Drawing.Point(90, 40);
            this.txt_kolumna1.Name = "txt_kolumna1";
            this.txt_kolumna1.Size = new System.Drawing.Size(300, 22);
            this.txt_kolumna1.TabIndex = 2;
            // 
            // lbl_kolumna2
            // 
            this.lbl_kolumna2.AutoSize = true;
            this.lbl_kolumna2.Location = new System.Drawing.Point(12, 71);
            this.lbl_kolumna2.Name = "lbl_kolumna2";
            this.lbl_kolumna2.Text = "Kolumna 2";
            // 
            // txt_kolumna2
            // 
            this.txt_kolumna2.Location = new System.Drawing.Point(90, 68);
            this.txt_kolumna2.Name = "txt_kolumna2";
            this.txt_kolumna2.Size = new System.Drawing.Size(300, 22);
            this.txt_kolumna2.TabIndex = 3;
            // 
            // lbl_kolumna3
            // 
            this.lbl_kolumna3.AutoSize = true;
            this.lbl_kolumna3.Location = new System.Drawing.Point(12, 99);
            this.lbl_kolumna3.Name = "lbl_kolumna3";
            this.lbl_kolumna3.Text = "Kolumna 3";
            // 
            // txt_kolumna3
            // 
            this.txt_kolumna3.Location = new System.Drawing.Point(90, 96);
            this.txt_kolumna3.Name = "txt_kolumna3";
            this.txt_kolumna3.Size = new System.Drawing.Size(300, 22);
            this.txt_kolumna3.TabIndex = 4;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_drukuj);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 124);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(400, 38);
            this.glassPanel1.TabIndex = 50;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Khaki;
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Anuluj;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_drukuj
            // 
            this.btn_drukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_drukuj.BackImageColor = System.Drawing.Color.LightGreen;
            this.btn_drukuj.Location = new System.Drawing.Point(276, 4);
            this.btn_drukuj.Name = "btn_drukuj";
            this.btn_drukuj.Size = new System.Drawing.Size(120, 30);
            this.btn_drukuj.TabIndex = 0;
            this.btn_drukuj.Text = "Drukuj";
            this.btn_drukuj.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.OK;
            this.btn_drukuj.Click += new System.EventHandler(this.btn_drukuj_Click);
            // 
            // frm_prc_lista_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 162);
            this.Controls.Add(this.glassPanel1);
            this.Controls.Add(this.txt_tytul);
            this.Controls.Add(this.lbl_tytul);
            this.Controls.Add(this.txt_kolumna1);
            this.Controls.Add(this.lbl_kolumna1);
            this.Controls.Add(this.txt_kolumna2);
            this.Controls.Add(this.lbl_kolumna2);
            this.Controls.Add(this.txt_kolumna3);
            this.Controls.Add(this.lbl_kolumna3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_lista_print";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.Text = "Lista pracowników";
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_tytul;
        private System.Windows.Forms.TextBox txt_tytul;
        private System.Windows.Forms.Label lbl_kolumna1;
        private System.Windows.Forms.TextBox txt_kolumna1;
        private System.Windows.Forms.Label lbl_kolumna2;
        private System.Windows.Forms.TextBox txt_kolumna2;
        private System.Windows.Forms.Label lbl_kolumna3;
        private System.Windows.Forms.TextBox txt_kolumna3;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_drukuj;
    }
}
