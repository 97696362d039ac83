namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prm_klawfun_edit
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
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb_klawisz = new SoftinControls.SoftinCombo();
            this.chb_shift = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_ctrl = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.chb_nominal = new RapidsBiznes.Controls.BiznesCheckBox();
            this.cmb_nomkod = new SoftinControls.SoftinCombo();
            this.num_nomilgr = new System.Windows.Forms.NumericUpDown();
            this.chb_praca = new RapidsBiznes.Controls.BiznesCheckBox();
            this.cmb_prckod = new SoftinControls.SoftinCombo();
            this.num_prcilgr = new System.Windows.Forms.NumericUpDown();
            this.num_prcilgn = new System.Windows.Forms.NumericUpDown();
            this.txt_prcinf = new RapidsBiznes.Controls.GlassTextBox();
            this.chb_absencja = new RapidsBiznes.Controls.BiznesCheckBox();
            this.cmb_abs = new SoftinControls.SoftinCombo();
            this.num_absilg = new System.Windows.Forms.NumericUpDown();
            this.txt_absinf = new RapidsBiznes.Controls.GlassTextBox();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_absilg)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 452);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(420, 40);
            this.glassPanel1.TabIndex = 17;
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
            this.label1.Text = "Klawisz";
            // 
            // cmb_klawisz
            // 
            this.cmb_klawisz.Location = new System.Drawing.Point(150, 12);
            this.cmb_klawisz.Name = "cmb_klawisz";
            this.cmb_klawisz.Size = new System.Drawing.Size(258, 21);
            this.cmb_klawisz.TabIndex = 0;
            this.cmb_klawisz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_klawisz.FormattingEnabled = true;
            // 
            // chb_shift
            // 
            this.chb_shift.Location = new System.Drawing.Point(150, 39);
            this.chb_shift.Name = "chb_shift";
            this.chb_shift.Size = new System.Drawing.Size(258, 21);
            this.chb_shift.TabIndex = 1;
            this.chb_shift.Text = "Shift";
            this.chb_shift.UseVisualStyleBackColor = true;
            // 
            // chb_ctrl
            // 
            this.chb_ctrl.Location = new System.Drawing.Point(150, 66);
            this.chb_ctrl.Name = "chb_ctrl";
            this.chb_ctrl.Size = new System.Drawing.Size(258, 21);
            this.chb_ctrl.TabIndex = 2;
            this.chb_ctrl.Text = "Ctrl";
            this.chb_ctrl.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 96);
            this.label2.Name = "label2";
            this.label2.Text = "Nazwa";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(150, 93);
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(258, 21);
            this.txt_nazwa.TabIndex = 3;
            this.txt_nazwa.MaxLength = 100;
            // 
            // chb_nominal
            // 
            this.chb_nominal.Location = new System.Drawing.Point(150, 120);
            this.chb_nominal.Name = "chb_nominal";
            this.chb_nominal.Size = new System.Drawing.Size(258, 21);
            this.chb_nominal.TabIndex = 4;
            this.chb_nominal.Text = "Nominał";
            this.chb_nominal.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 150);
            this.label3.Name = "label3";
            this.label3.Text = "Kod nominału";
            // 
            // cmb_nomkod
            // 
            this.cmb_nomkod.Location = new System.Drawing.Point(150, 147);
            this.cmb_nomkod.Name = "cmb_nomkod";
            this.cmb_nomkod.Size = new System.Drawing.Size(258, 21);
            this.cmb_nomkod.TabIndex = 5;
            this.cmb_nomkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_nomkod.FormattingEnabled = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 177);
            this.label4.Name = "label4";
            this.label4.Text = "Godziny nominału";
            // 
            // num_nomilgr
            // 
            this.num_nomilgr.Location = new System.Drawing.Point(150, 174);
            this.num_nomilgr.Name = "num_nomilgr";
            this.num_nomilgr.Size = new System.Drawing.Size(120, 21);
            this.num_nomilgr.TabIndex = 6;
            this.num_nomilgr.DecimalPlaces = 2;
            this.num_nomilgr.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_nomilgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chb_praca
            // 
            this.chb_praca.Location = new System.Drawing.Point(150, 201);
            this.chb_praca.Name = "chb_praca";
            this.chb_praca.Size = new System.Drawing.Size(258, 21);
            this.chb_praca.TabIndex = 7;
            this.chb_praca.Text = "Praca";
            this.chb_praca.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 231);
            this.label5.Name = "label5";
            this.label5.Text = "Kod pracy";
            // 
            // cmb_prckod
            // 
            this.cmb_prckod.Location = new System.Drawing.Point(150, 228);
            this.cmb_prckod.Name = "cmb_prckod";
            this.cmb_prckod.Size = new System.Drawing.Size(258, 21);
            this.cmb_prckod.TabIndex = 8;
            this.cmb_prckod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_prckod.FormattingEnabled = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 258);
            this.label6.Name = "label6";
            this.label6.Text = "Godziny pracy";
            // 
            // num_prcilgr
            // 
            this.num_prcilgr.Location = new System.Drawing.Point(150, 255);
            this.num_prcilgr.Name = "num_prcilgr";
            this.num_prcilgr.Size = new System.Drawing.Size(120, 21);
            this.num_prcilgr.TabIndex = 9;
            this.num_prcilgr.DecimalPlaces = 2;
            this.num_prcilgr.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_prcilgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 285);
            this.label7.Name = "label7";
            this.label7.Text = "Godziny nocne";
            // 
            // num_prcilgn
            // 
            this.num_prcilgn.Location = new System.Drawing.Point(150, 282);
            this.num_prcilgn.Name = "num_prcilgn";
            this.num_prcilgn.Size = new System.Drawing.Size(120, 21);
            this.num_prcilgn.TabIndex = 10;
            this.num_prcilgn.DecimalPlaces = 2;
            this.num_prcilgn.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_prcilgn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 312);
            this.label8.Name = "label8";
            this.label8.Text = "Informacja";
            // 
            // txt_prcinf
            // 
            this.txt_prcinf.Location = new System.Drawing.Point(150, 309);
            this.txt_prcinf.Name = "txt_prcinf";
            this.txt_prcinf.Size = new System.Drawing.Size(258, 21);
            this.txt_prcinf.TabIndex = 11;
            this.txt_prcinf.MaxLength = 250;
            // 
            // chb_absencja
            // 
            this.chb_absencja.Location = new System.Drawing.Point(150, 336);
            this.chb_absencja.Name = "chb_absencja";
            this.chb_absencja.Size = new System.Drawing.Size(258, 21);
            this.chb_absencja.TabIndex = 12;
            this.chb_absencja.Text = "Absencja";
            this.chb_absencja.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 366);
            this.label9.Name = "label9";
            this.label9.Text = "Kod absencji";
            // 
            // cmb_abs
            // 
            this.cmb_abs.Location = new System.Drawing.Point(150, 363);
            this.cmb_abs.Name = "cmb_abs";
            this.cmb_abs.Size = new System.Drawing.Size(258, 21);
            this.cmb_abs.TabIndex = 13;
            this.cmb_abs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_abs.FormattingEnabled = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 393);
            this.label10.Name = "label10";
            this.label10.Text = "Godziny absencji";
            // 
            // num_absilg
            // 
            this.num_absilg.Location = new System.Drawing.Point(150, 390);
            this.num_absilg.Name = "num_absilg";
            this.num_absilg.Size = new System.Drawing.Size(120, 21);
            this.num_absilg.TabIndex = 14;
            this.num_absilg.DecimalPlaces = 2;
            this.num_absilg.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.num_absilg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 420);
            this.label11.Name = "label11";
            this.label11.Text = "Informacja o absencji";
            // 
            // txt_absinf
            // 
            this.txt_absinf.Location = new System.Drawing.Point(150, 417);
            this.txt_absinf.Name = "txt_absinf";
            this.txt_absinf.Size = new System.Drawing.Size(258, 21);
            this.txt_absinf.TabIndex = 15;
            this.txt_absinf.MaxLength = 250;
            // 
            // frm_prm_klawfun_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 492);
            this.Controls.Add(this.txt_absinf);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.num_absilg);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmb_abs);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.chb_absencja);
            this.Controls.Add(this.txt_prcinf);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.num_prcilgn);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.num_prcilgr);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmb_prckod);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chb_praca);
            this.Controls.Add(this.num_nomilgr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmb_nomkod);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chb_nominal);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chb_ctrl);
            this.Controls.Add(this.chb_shift);
            this.Controls.Add(this.cmb_klawisz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prm_klawfun_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Klawisz funkcyjny";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_absilg)).EndInit();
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private SoftinControls.SoftinCombo cmb_klawisz;
        private RapidsBiznes.Controls.BiznesCheckBox chb_shift;
        private RapidsBiznes.Controls.BiznesCheckBox chb_ctrl;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private RapidsBiznes.Controls.BiznesCheckBox chb_nominal;
        private SoftinControls.SoftinCombo cmb_nomkod;
        private System.Windows.Forms.NumericUpDown num_nomilgr;
        private RapidsBiznes.Controls.BiznesCheckBox chb_praca;
        private SoftinControls.SoftinCombo cmb_prckod;
        private System.Windows.Forms.NumericUpDown num_prcilgr;
        private System.Windows.Forms.NumericUpDown num_prcilgn;
        private RapidsBiznes.Controls.GlassTextBox txt_prcinf;
        private RapidsBiznes.Controls.BiznesCheckBox chb_absencja;
        private SoftinControls.SoftinCombo cmb_abs;
        private System.Windows.Forms.NumericUpDown num_absilg;
        private RapidsBiznes.Controls.GlassTextBox txt_absinf;
    }
}
