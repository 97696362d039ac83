namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_lista_skl_dek_edit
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
            this.chb_aktywny = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_minus = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_konto_wn = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_konto_ma = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.clb_wyplata = new System.Windows.Forms.CheckedListBox();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 241);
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
            // chb_aktywny
            // 
            this.chb_aktywny.Location = new System.Drawing.Point(150, 12);
            this.chb_aktywny.Name = "chb_aktywny";
            this.chb_aktywny.Size = new System.Drawing.Size(258, 21);
            this.chb_aktywny.TabIndex = 0;
            this.chb_aktywny.Text = "Aktywna";
            this.chb_aktywny.UseVisualStyleBackColor = true;
            // 
            // chb_minus
            // 
            this.chb_minus.Location = new System.Drawing.Point(150, 39);
            this.chb_minus.Name = "chb_minus";
            this.chb_minus.Size = new System.Drawing.Size(258, 21);
            this.chb_minus.TabIndex = 1;
            this.chb_minus.Text = "Z minusem";
            this.chb_minus.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 69);
            this.label1.Name = "label1";
            this.label1.Text = "Konto Wn";
            // 
            // txt_konto_wn
            // 
            this.txt_konto_wn.Location = new System.Drawing.Point(150, 66);
            this.txt_konto_wn.Name = "txt_konto_wn";
            this.txt_konto_wn.Size = new System.Drawing.Size(258, 21);
            this.txt_konto_wn.TabIndex = 2;
            this.txt_konto_wn.MaxLength = 50;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 96);
            this.label2.Name = "label2";
            this.label2.Text = "Konto Ma";
            // 
            // txt_konto_ma
            // 
            this.txt_konto_ma.Location = new System.Drawing.Point(150, 93);
            this.txt_konto_ma.Name = "txt_konto_ma";
            this.txt_konto_ma.Size = new System.Drawing.Size(258, 21);
            this.txt_konto_ma.TabIndex = 3;
            this.txt_konto_ma.MaxLength = 50;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 123);
            this.label3.Name = "label3";
            this.label3.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(150, 120);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(258, 21);
            this.txt_opis.TabIndex = 4;
            this.txt_opis.MaxLength = 250;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 150);
            this.label4.Name = "label4";
            this.label4.Text = "Wypłaty";
            // 
            // clb_wyplata
            // 
            this.clb_wyplata.Location = new System.Drawing.Point(150, 147);
            this.clb_wyplata.Name = "clb_wyplata";
            this.clb_wyplata.Size = new System.Drawing.Size(258, 80);
            this.clb_wyplata.TabIndex = 5;
            this.clb_wyplata.CheckOnClick = true;
            this.clb_wyplata.FormattingEnabled = true;
            // 
            // frm_plc_lista_skl_dek_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 281);
            this.Controls.Add(this.clb_wyplata);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_konto_ma);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_konto_wn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chb_minus);
            this.Controls.Add(this.chb_aktywny);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_plc_lista_skl_dek_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dekretacja składnika";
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private RapidsBiznes.Controls.BiznesCheckBox chb_aktywny;
        private RapidsBiznes.Controls.BiznesCheckBox chb_minus;
        private RapidsBiznes.Controls.GlassTextBox txt_konto_wn;
        private RapidsBiznes.Controls.GlassTextBox txt_konto_ma;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
        private System.Windows.Forms.CheckedListBox clb_wyplata;
    }
}
