namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rcp_grafik_edit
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
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.cmb_kod1 = new SoftinControls.SoftinCombo();
            this.cmb_kod2 = new SoftinControls.SoftinCombo();
            this.cmb_kod3 = new SoftinControls.SoftinCombo();
            this.num_sort = new System.Windows.Forms.NumericUpDown();
            this.txt_kolor = new RapidsBiznes.Controls.GlassTextBox();
            this.pan_kolor = new System.Windows.Forms.Panel();
            this.btn_kolor = new System.Windows.Forms.Button();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_sort)).BeginInit();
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
            this.glassPanel1.TabIndex = 7;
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
            this.label1.TabIndex = 10;
            this.label1.Text = "Nazwa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 11;
            this.label2.Text = "Zmiana 1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 12;
            this.label3.Text = "Zmiana 2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 13;
            this.label4.Text = "Zmiana 3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.TabIndex = 14;
            this.label5.Text = "Kolejność";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.TabIndex = 15;
            this.label6.Text = "Kolor";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(110, 12);
            this.txt_nazwa.MaxLength = 100;
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(250, 21);
            this.txt_nazwa.TabIndex = 0;
            this.txt_nazwa.Wymagany = true;
            // 
            // cmb_kod1
            // 
            this.cmb_kod1.AktywnyMember = "";
            this.cmb_kod1.CanWrite = false;
            this.cmb_kod1.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_kod1.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_kod1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_kod1.FormattingEnabled = true;
            this.cmb_kod1.Location = new System.Drawing.Point(110, 39);
            this.cmb_kod1.Name = "cmb_kod1";
            this.cmb_kod1.Size = new System.Drawing.Size(250, 21);
            this.cmb_kod1.TabIndex = 1;
            this.cmb_kod1.WymaganyValue = null;
            // 
            // cmb_kod2
            // 
            this.cmb_kod2.AktywnyMember = "";
            this.cmb_kod2.CanWrite = false;
            this.cmb_kod2.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_kod2.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_kod2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_kod2.FormattingEnabled = true;
            this.cmb_kod2.Location = new System.Drawing.Point(110, 66);
            this.cmb_kod2.Name = "cmb_kod2";
            this.cmb_kod2.Size = new System.Drawing.Size(250, 21);
            this.cmb_kod2.TabIndex = 2;
            this.cmb_kod2.WymaganyValue = null;
            // 
            // cmb_kod3
            // 
            this.cmb_kod3.AktywnyMember = "";
            this.cmb_kod3.CanWrite = false;
            this.cmb_kod3.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_kod3.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_kod3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_kod3.FormattingEnabled = true;
            this.cmb_kod3.Location = new System.Drawing.Point(110, 93);
            this.cmb_kod3.Name = "cmb_kod3";
            this.cmb_kod3.Size = new System.Drawing.Size(250, 21);
            this.cmb_kod3.TabIndex = 3;
            this.cmb_kod3.WymaganyValue = null;
            // 
            // num_sort
            // 
            this.num_sort.Location = new System.Drawing.Point(110, 120);
            this.num_sort.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.num_sort.Name = "num_sort";
            this.num_sort.Size = new System.Drawing.Size(70, 21);
            this.num_sort.TabIndex = 4;
            // 
            // txt_kolor
            // 
            this.txt_kolor.Location = new System.Drawing.Point(110, 147);
            this.txt_kolor.MaxLength = 20;
            this.txt_kolor.Name = "txt_kolor";
            this.txt_kolor.Size = new System.Drawing.Size(100, 21);
            this.txt_kolor.TabIndex = 5;
            this.txt_kolor.TextChanged += new System.EventHandler(this.txt_kolor_TextChanged);
            // 
            // pan_kolor
            // 
            this.pan_kolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_kolor.Location = new System.Drawing.Point(216, 147);
            this.pan_kolor.Name = "pan_kolor";
            this.pan_kolor.Size = new System.Drawing.Size(30, 21);
            this.pan_kolor.TabIndex = 16;
            // 
            // btn_kolor
            // 
            this.btn_kolor.Location = new System.Drawing.Point(252, 146);
            this.btn_kolor.Name = "btn_kolor";
            this.btn_kolor.Size = new System.Drawing.Size(30, 23);
            this.btn_kolor.TabIndex = 6;
            this.btn_kolor.Text = "...";
            this.btn_kolor.UseVisualStyleBackColor = true;
            this.btn_kolor.Click += new System.EventHandler(this.btn_kolor_Click);
            // 
            // frm_rcp_grafik_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 222);
            this.Controls.Add(this.btn_kolor);
            this.Controls.Add(this.pan_kolor);
            this.Controls.Add(this.txt_kolor);
            this.Controls.Add(this.num_sort);
            this.Controls.Add(this.cmb_kod3);
            this.Controls.Add(this.cmb_kod2);
            this.Controls.Add(this.cmb_kod1);
            this.Controls.Add(this.txt_nazwa);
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
            this.Name = "frm_rcp_grafik_edit";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grafik";
            this.glassPanel1.ResumeLayout(false);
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
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private SoftinControls.SoftinCombo cmb_kod1;
        private SoftinControls.SoftinCombo cmb_kod2;
        private SoftinControls.SoftinCombo cmb_kod3;
        private System.Windows.Forms.NumericUpDown num_sort;
        private RapidsBiznes.Controls.GlassTextBox txt_kolor;
        private System.Windows.Forms.Panel pan_kolor;
        private System.Windows.Forms.Button btn_kolor;
    }
}
