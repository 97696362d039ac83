namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_slo_wyplata_edit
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
            this.txt_symbol = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.cmb_rodzaj = new SoftinControls.SoftinCombo();
            this.txt_maska = new RapidsBiznes.Controls.GlassTextBox();
            this.num_numer_dl = new System.Windows.Forms.NumericUpDown();
            this.txt_numer_zn = new RapidsBiznes.Controls.GlassTextBox();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_numer_dl)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 182);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(374, 40);
            this.glassPanel1.TabIndex = 6;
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
            this.label1.TabIndex = 17;
            this.label1.Text = "Symbol";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 18;
            this.label2.Text = "Nazwa";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 19;
            this.label3.Text = "Rodzaj listy";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 20;
            this.label4.Text = "Maska numeru";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.TabIndex = 21;
            this.label5.Text = "Długość numeru";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.TabIndex = 22;
            this.label6.Text = "Znak dopełnienia";
            // 
            // txt_symbol
            // 
            this.txt_symbol.Location = new System.Drawing.Point(110, 12);
            this.txt_symbol.MaxLength = 50;
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.Size = new System.Drawing.Size(120, 21);
            this.txt_symbol.TabIndex = 0;
            this.txt_symbol.Wymagany = true;
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(110, 39);
            this.txt_nazwa.MaxLength = 250;
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(250, 21);
            this.txt_nazwa.TabIndex = 1;
            // 
            // cmb_rodzaj
            // 
            this.cmb_rodzaj.AktywnyMember = "";
            this.cmb_rodzaj.CanWrite = false;
            this.cmb_rodzaj.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_rodzaj.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_rodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_rodzaj.FormattingEnabled = true;
            this.cmb_rodzaj.Location = new System.Drawing.Point(110, 66);
            this.cmb_rodzaj.Name = "cmb_rodzaj";
            this.cmb_rodzaj.Size = new System.Drawing.Size(250, 21);
            this.cmb_rodzaj.TabIndex = 2;
            this.cmb_rodzaj.WymaganyValue = null;
            // 
            // txt_maska
            // 
            this.txt_maska.Location = new System.Drawing.Point(110, 93);
            this.txt_maska.MaxLength = 100;
            this.txt_maska.Name = "txt_maska";
            this.txt_maska.Size = new System.Drawing.Size(250, 21);
            this.txt_maska.TabIndex = 3;
            // 
            // num_numer_dl
            // 
            this.num_numer_dl.Location = new System.Drawing.Point(110, 120);
            this.num_numer_dl.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.num_numer_dl.Name = "num_numer_dl";
            this.num_numer_dl.Size = new System.Drawing.Size(70, 21);
            this.num_numer_dl.TabIndex = 4;
            // 
            // txt_numer_zn
            // 
            this.txt_numer_zn.Location = new System.Drawing.Point(110, 147);
            this.txt_numer_zn.MaxLength = 1;
            this.txt_numer_zn.Name = "txt_numer_zn";
            this.txt_numer_zn.Size = new System.Drawing.Size(30, 21);
            this.txt_numer_zn.TabIndex = 5;
            // 
            // frm_slo_wyplata_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 222);
            this.Controls.Add(this.txt_numer_zn);
            this.Controls.Add(this.num_numer_dl);
            this.Controls.Add(this.txt_maska);
            this.Controls.Add(this.cmb_rodzaj);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.txt_symbol);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_slo_wyplata_edit";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wypłata";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_numer_dl)).EndInit();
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
        private RapidsBiznes.Controls.GlassTextBox txt_symbol;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private SoftinControls.SoftinCombo cmb_rodzaj;
        private RapidsBiznes.Controls.GlassTextBox txt_maska;
        private System.Windows.Forms.NumericUpDown num_numer_dl;
        private RapidsBiznes.Controls.GlassTextBox txt_numer_zn;
    }
}
