namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_ppk_edit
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
            this.lbl_tfi = new System.Windows.Forms.Label();
            this.cmb_tfi = new SoftinControls.SoftinCombo();
            this.lbl_identyfikator = new System.Windows.Forms.Label();
            this.txt_identyfikator = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_dokument_typ = new System.Windows.Forms.Label();
            this.cmb_dokument_typ = new SoftinControls.SoftinCombo();
            this.chb_czy_plec = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_dataur = new RapidsBiznes.Controls.BiznesCheckBox();
            this.lbl_konto = new System.Windows.Forms.Label();
            this.txt_konto = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_data_od = new System.Windows.Forms.Label();
            this.dtp_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.lbl_data_do = new System.Windows.Forms.Label();
            this.dtp_data_do = new RapidsBiznes.Controls.DataPickerHiden();
            this.lbl_sklpodprc = new System.Windows.Forms.Label();
            this.num_sklpodprc = new System.Windows.Forms.NumericUpDown();
            this.lbl_skldodprc = new System.Windows.Forms.Label();
            this.num_skldodprc = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklpodzak = new System.Windows.Forms.Label();
            this.num_sklpodzak = new System.Windows.Forms.NumericUpDown();
            this.lbl_skldodzak = new System.Windows.Forms.Label();
            this.num_skldodzak = new System.Windows.Forms.NumericUpDown();
            this.lbl_opis = new System.Windows.Forms.Label();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_sklpodprc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_skldodprc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_sklpodzak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_skldodzak)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_tfi
            // 
            this.lbl_tfi.AutoSize = true;
            this.lbl_tfi.Location = new System.Drawing.Point(12, 15);
            this.lbl_tfi.Name = "lbl_tfi";
            this.lbl_tfi.Text = "TFI";
            // 
            // cmb_tfi
            // 
            this.cmb_tfi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tfi.FormattingEnabled = true;
            this.cmb_tfi.Location = new System.Drawing.Point(150, 12);
            this.cmb_tfi.Name = "cmb_tfi";
            this.cmb_tfi.Size = new System.Drawing.Size(300, 22);
            this.cmb_tfi.TabIndex = 1;
            // 
            // lbl_identyfikator
            // 
            this.lbl_identyfikator.AutoSize = true;
            this.lbl_identyfikator.Location = new System.Drawing.Point(12, 43);
            this.lbl_identyfikator.Name = "lbl_identyfikator";
            this.lbl_identyfikator.Text = "Identyfikator PPK";
            // 
            // txt_identyfikator
            // 
            this.txt_identyfikator.MaxLength = 50;
            this.txt_identyfikator.Location = new System.Drawing.Point(150, 40);
            this.txt_identyfikator.Name = "txt_identyfikator";
            this.txt_identyfikator.Size = new System.Drawing.Size(200, 22);
            this.txt_identyfikator.TabIndex = 2;
            // 
            // lbl_dokument_typ
            // 
            this.lbl_dokument_typ.AutoSize = true;
            this.lbl_dokument_typ.Location = new System.Drawing.Point(12, 71);
            this.lbl_dokument_typ.Name = "lbl_dokument_typ";
            this.lbl_dokument_typ.Text = "Rodzaj dokumentu";
            // 
            // cmb_dokument_typ
            // 
            this.cmb_dokument_typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_dokument_typ.FormattingEnabled = true;
            this.cmb_dokument_typ.Location = new System.Drawing.Point(150, 68);
            this.cmb_dokument_typ.Name = "cmb_dokument_typ";
            this.cmb_dokument_typ.Size = new System.Drawing.Size(200, 22);
            this.cmb_dokument_typ.TabIndex = 3;
            // 
            // chb_czy_plec
            // 
            this.chb_czy_plec.Text = "Przekazuj płeć";
            this.chb_czy_plec.Location = new System.Drawing.Point(150, 96);
            this.chb_czy_plec.Name = "chb_czy_plec";
            this.chb_czy_plec.Size = new System.Drawing.Size(200, 22);
            this.chb_czy_plec.TabIndex = 4;
            // 
            // chb_czy_dataur
            // 
            this.chb_czy_dataur.Text = "Przekazuj datę urodzenia";
            this.chb_czy_dataur.Location = new System.Drawing.Point(150, 120);
            this.chb_czy_dataur.Name = "chb_czy_dataur";
            this.chb_czy_dataur.Size = new System.Drawing.Size(200, 22);
            this.chb_czy_dataur.TabIndex = 5;
            // 
            // lbl_konto
            // 
            this.lbl_konto.AutoSize = true;
            this.lbl_konto.Location = new System.Drawing.Point(12, 149);
            this.lbl_konto.Name = "lbl_konto";
            this.lbl_konto.Text = "Konto";
            // 
            // txt_konto
            // 
            this.txt_konto.MaxLength = 34;
            this.txt_konto.Location = new System.Drawing.Point(150, 146);
            this.txt_konto.Name = "txt_konto";
            this.txt_konto.Size = new System.Drawing.Size(300, 22);
            this.txt_konto.TabIndex = 6;
            // 
            // lbl_data_od
            // 
            this.lbl_data_od.AutoSize = true;
            this.lbl_data_od.Location = new System.Drawing.Point(12, 177);
            this.lbl_data_od.Name = "lbl_data_od";
            this.lbl_data_od.Text = "Data początkowa";
            // 
            // dtp_data_od
            // 
            this.dtp_data_od.CustomFormat = "dd-MM-yyyy";
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data_od.Location = new System.Drawing.Point(150, 174);
            this.dtp_data_od.Name = "dtp_data_od";
            this.dtp_data_od.Size = new System.Drawing.Size(110, 22);
            this.dtp_data_od.TabIndex = 7;
            // 
            // lbl_data_do
            // 
            this.lbl_data_do.AutoSize = true;
            this.lbl_data_do.Location = new System.Drawing.Point(12, 205);
            this.lbl_data_do.Name = "lbl_data_do";
            this.lbl_data_do.Text = "Data końcowa";
            // 
            // dtp_data_do
            // 
            this.dtp_data_do.CustomFormat = "dd-MM-yyyy";
            this.dtp_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data_do.ShowCheckBox = true;
            this.dtp_data_do.Value = null;
            this.dtp_data_do.Location = new System.Drawing.Point(150, 202);
            this.dtp_data_do.Name = "dtp_data_do";
            this.dtp_data_do.Size = new System.Drawing.Size(110, 22);
            this.dtp_data_do.TabIndex = 8;
            // 
            // lbl_sklpodprc
            // 
            this.lbl_sklpodprc.AutoSize = true;
            this.lbl_sklpodprc.Location = new System.Drawing.Point(12, 233);
            this.lbl_sklpodprc.Name = "lbl_sklpodprc";
            this.lbl_sklpodprc.Text = "Skł. pod. pracownika [%]";
            // 
            // num_sklpodprc
            // 
            this.num_sklpodprc.DecimalPlaces = 2;
            this.num_sklpodprc.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.num_sklpodprc.Location = new System.Drawing.Point(150, 230);
            this.num_sklpodprc.Name = "num_sklpodprc";
            this.num_sklpodprc.Size = new System.Drawing.Size(80, 22);
            this.num_sklpodprc.TabIndex = 9;
            // 
            // lbl_skldodprc
            // 
            this.lbl_skldodprc.AutoSize = true;
            this.lbl_skldodprc.Location = new System.Drawing.Point(12, 261);
            this.lbl_skldodprc.Name = "lbl_skldodprc";
            this.lbl_skldodprc.Text = "Skł. dod. pracownika [%]";
            // 
            // num_skldodprc
            // 
            this.num_skldodprc.DecimalPlaces = 2;
            this.num_skldodprc.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.num_skldodprc.Location = new System.Drawing.Point(150, 258);
            this.num_skldodprc.Name = "num_skldodprc";
            this.num_skldodprc.Size = new System.Drawing.Size(80, 22);
            this.num_skldodprc.TabIndex = 10;
            // 
            // lbl_sklpodzak
            // 
            this.lbl_sklpodzak.AutoSize = true;
            this.lbl_sklpodzak.Location = new System.Drawing.Point(12, 289);
            this.lbl_sklpodzak.Name = "lbl_sklpodzak";
            this.lbl_sklpodzak.Text = "Skł. pod. pracodawcy [%]";
            // 
            // num_sklpodzak
            // 
            this.num_sklpodzak.DecimalPlaces = 2;
            this.num_sklpodzak.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.num_sklpodzak.Location = new System.Drawing.Point(150, 286);
            this.num_sklpodzak.Name = "num_sklpodzak";
            this.num_sklpodzak.Size = new System.Drawing.Size(80, 22);
            this.num_sklpodzak.TabIndex = 11;
            // 
            // lbl_skldodzak
            // 
            this.lbl_skldodzak.AutoSize = true;
            this.lbl_skldodzak.Location = new System.Drawing.Point(12, 317);
            this.lbl_skldodzak.Name = "lbl_skldodzak";
            this.lbl_skldodzak.Text = "Skł. dod. pracodawcy [%]";
            // 
            // num_skldodzak
            // 
            this.num_skldodzak.DecimalPlaces = 2;
            this.num_skldodzak.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.num_skldodzak.Location = new System.Drawing.Point(150, 314);
            this.num_skldodzak.Name = "num_skldodzak";
            this.num_skldodzak.Size = new System.Drawing.Size(80, 22);
            this.num_skldodzak.TabIndex = 12;
            // 
            // lbl_opis
            // 
            this.lbl_opis.AutoSize = true;
            this.lbl_opis.Location = new System.Drawing.Point(12, 345);
            this.lbl_opis.Name = "lbl_opis";
            this.lbl_opis.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.MaxLength = 250;
            this.txt_opis.Location = new System.Drawing.Point(150, 342);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(300, 22);
            this.txt_opis.TabIndex = 13;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 380);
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
            // frm_pracownik_ppk_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 418);
            this.Controls.Add(this.glassPanel1);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.lbl_opis);
            this.Controls.Add(this.num_skldodzak);
            this.Controls.Add(this.lbl_skldodzak);
            this.Controls.Add(this.num_sklpodzak);
            this.Controls.Add(this.lbl_sklpodzak);
            this.Controls.Add(this.num_skldodprc);
            this.Controls.Add(this.lbl_skldodprc);
            this.Controls.Add(this.num_sklpodprc);
            this.Controls.Add(this.lbl_sklpodprc);
            this.Controls.Add(this.dtp_data_do);
            this.Controls.Add(this.lbl_data_do);
            this.Controls.Add(this.dtp_data_od);
            this.Controls.Add(this.lbl_data_od);
            this.Controls.Add(this.txt_konto);
            this.Controls.Add(this.lbl_konto);
            this.Controls.Add(this.chb_czy_dataur);
            this.Controls.Add(this.chb_czy_plec);
            this.Controls.Add(this.cmb_dokument_typ);
            this.Controls.Add(this.lbl_dokument_typ);
            this.Controls.Add(this.txt_identyfikator);
            this.Controls.Add(this.lbl_identyfikator);
            this.Controls.Add(this.cmb_tfi);
            this.Controls.Add(this.lbl_tfi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_ppk_edit";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PPK";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_sklpodprc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_skldodprc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_sklpodzak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_skldodzak)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_tfi;
        private SoftinControls.SoftinCombo cmb_tfi;
        private System.Windows.Forms.Label lbl_identyfikator;
        private RapidsBiznes.Controls.GlassTextBox txt_identyfikator;
        private System.Windows.Forms.Label lbl_dokument_typ;
        private SoftinControls.SoftinCombo cmb_dokument_typ;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_plec;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_dataur;
        private System.Windows.Forms.Label lbl_konto;
        private RapidsBiznes.Controls.GlassTextBox txt_konto;
        private System.Windows.Forms.Label lbl_data_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_od;
        private System.Windows.Forms.Label lbl_data_do;
        private RapidsBiznes.Controls.DataPickerHiden dtp_data_do;
        private System.Windows.Forms.Label lbl_sklpodprc;
        private System.Windows.Forms.NumericUpDown num_sklpodprc;
        private System.Windows.Forms.Label lbl_skldodprc;
        private System.Windows.Forms.NumericUpDown num_skldodprc;
        private System.Windows.Forms.Label lbl_sklpodzak;
        private System.Windows.Forms.NumericUpDown num_sklpodzak;
        private System.Windows.Forms.Label lbl_skldodzak;
        private System.Windows.Forms.NumericUpDown num_skldodzak;
        private System.Windows.Forms.Label lbl_opis;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
