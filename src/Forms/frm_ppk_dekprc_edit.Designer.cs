namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_ppk_dekprc_edit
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
            this.lbl_data = new System.Windows.Forms.Label();
            this.dtp_data = new RapidsBiznes.Controls.DateTimePicker();
            this.lbl_typdek = new System.Windows.Forms.Label();
            this.cmb_typdek = new SoftinControls.SoftinCombo();
            this.lbl_procent = new System.Windows.Forms.Label();
            this.num_procent = new System.Windows.Forms.NumericUpDown();
            this.lbl_konto_wyp = new System.Windows.Forms.Label();
            this.txt_konto_wyp = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_opis = new System.Windows.Forms.Label();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_procent)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_data
            // 
            this.lbl_data.AutoSize = true;
            this.lbl_data.Location = new System.Drawing.Point(12, 15);
            this.lbl_data.Name = "lbl_data";
            this.lbl_data.Text = "Data deklaracji";
            // 
            // dtp_data
            // 
            this.dtp_data.CustomFormat = "dd-MM-yyyy";
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data.Location = new System.Drawing.Point(150, 12);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(110, 22);
            this.dtp_data.TabIndex = 1;
            // 
            // lbl_typdek
            // 
            this.lbl_typdek.AutoSize = true;
            this.lbl_typdek.Location = new System.Drawing.Point(12, 43);
            this.lbl_typdek.Name = "lbl_typdek";
            this.lbl_typdek.Text = "Typ deklaracji";
            // 
            // cmb_typdek
            // 
            this.cmb_typdek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_typdek.FormattingEnabled = true;
            this.cmb_typdek.Location = new System.Drawing.Point(150, 40);
            this.cmb_typdek.Name = "cmb_typdek";
            this.cmb_typdek.Size = new System.Drawing.Size(300, 22);
            this.cmb_typdek.TabIndex = 2;
            // 
            // lbl_procent
            // 
            this.lbl_procent.AutoSize = true;
            this.lbl_procent.Location = new System.Drawing.Point(12, 71);
            this.lbl_procent.Name = "lbl_procent";
            this.lbl_procent.Text = "Składka [%]";
            // 
            // num_procent
            // 
            this.num_procent.DecimalPlaces = 2;
            this.num_procent.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.num_procent.Location = new System.Drawing.Point(150, 68);
            this.num_procent.Name = "num_procent";
            this.num_procent.Size = new System.Drawing.Size(80, 22);
            this.num_procent.TabIndex = 3;
            // 
            // lbl_konto_wyp
            // 
            this.lbl_konto_wyp.AutoSize = true;
            this.lbl_konto_wyp.Location = new System.Drawing.Point(12, 99);
            this.lbl_konto_wyp.Name = "lbl_konto_wyp";
            this.lbl_konto_wyp.Text = "Konto PPK";
            // 
            // txt_konto_wyp
            // 
            this.txt_konto_wyp.MaxLength = 34;
            this.txt_konto_wyp.Location = new System.Drawing.Point(150, 96);
            this.txt_konto_wyp.Name = "txt_konto_wyp";
            this.txt_konto_wyp.Size = new System.Drawing.Size(300, 22);
            this.txt_konto_wyp.TabIndex = 4;
            // 
            // lbl_opis
            // 
            this.lbl_opis.AutoSize = true;
            this.lbl_opis.Location = new System.Drawing.Point(12, 127);
            this.lbl_opis.Name = "lbl_opis";
            this.lbl_opis.Text = "Opis dodatkowy";
            // 
            // txt_opis
            // 
            this.txt_opis.MaxLength = 250;
            this.txt_opis.Location = new System.Drawing.Point(150, 124);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(300, 22);
            this.txt_opis.TabIndex = 5;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 156);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(470, 38);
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
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.BackImageColor = System.Drawing.Color.LightGreen;
            this.btn_ok.Location = new System.Drawing.Point(346, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.OK;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_ppk_dekprc_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 194);
            this.Controls.Add(this.glassPanel1);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.lbl_opis);
            this.Controls.Add(this.txt_konto_wyp);
            this.Controls.Add(this.lbl_konto_wyp);
            this.Controls.Add(this.num_procent);
            this.Controls.Add(this.lbl_procent);
            this.Controls.Add(this.cmb_typdek);
            this.Controls.Add(this.lbl_typdek);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.lbl_data);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ppk_dekprc_edit";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deklaracja PPK";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_procent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_data;
        private RapidsBiznes.Controls.DateTimePicker dtp_data;
        private System.Windows.Forms.Label lbl_typdek;
        private SoftinControls.SoftinCombo cmb_typdek;
        private System.Windows.Forms.Label lbl_procent;
        private System.Windows.Forms.NumericUpDown num_procent;
        private System.Windows.Forms.Label lbl_konto_wyp;
        private RapidsBiznes.Controls.GlassTextBox txt_konto_wyp;
        private System.Windows.Forms.Label lbl_opis;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
