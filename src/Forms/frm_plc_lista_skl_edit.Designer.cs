namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_lista_skl_edit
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
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.chb_aktywny = new RapidsBiznes.Controls.BiznesCheckBox();
            this.cmb_skladnik_kwo = new SoftinControls.SoftinCombo();
            this.chb_dodatkowa = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_ucp = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_potracenie = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_funsocjal = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_formula = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_formula = new RapidsBiznes.Controls.GlassTextBox();
            this.btn_formula_test = new System.Windows.Forms.Button();
            this.num_sort = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_skladnik_grp = new SoftinControls.SoftinCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_skladnik_typ = new SoftinControls.SoftinCombo();
            this.chb_zasadnicza = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_zarzad = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_rada = new RapidsBiznes.Controls.BiznesCheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.num_podcho_typ = new System.Windows.Forms.NumericUpDown();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_sort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_podcho_typ)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 538);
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
            this.label1.Text = "Nazwa";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(150, 12);
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(258, 21);
            this.txt_nazwa.TabIndex = 0;
            this.txt_nazwa.MaxLength = 100;
            // 
            // chb_aktywny
            // 
            this.chb_aktywny.Location = new System.Drawing.Point(150, 39);
            this.chb_aktywny.Name = "chb_aktywny";
            this.chb_aktywny.Size = new System.Drawing.Size(258, 21);
            this.chb_aktywny.TabIndex = 1;
            this.chb_aktywny.Text = "Aktywny";
            this.chb_aktywny.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 69);
            this.label2.Name = "label2";
            this.label2.Text = "Kwota";
            // 
            // cmb_skladnik_kwo
            // 
            this.cmb_skladnik_kwo.Location = new System.Drawing.Point(150, 66);
            this.cmb_skladnik_kwo.Name = "cmb_skladnik_kwo";
            this.cmb_skladnik_kwo.Size = new System.Drawing.Size(258, 21);
            this.cmb_skladnik_kwo.TabIndex = 2;
            this.cmb_skladnik_kwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_skladnik_kwo.FormattingEnabled = true;
            // 
            // chb_dodatkowa
            // 
            this.chb_dodatkowa.Location = new System.Drawing.Point(150, 93);
            this.chb_dodatkowa.Name = "chb_dodatkowa";
            this.chb_dodatkowa.Size = new System.Drawing.Size(258, 21);
            this.chb_dodatkowa.TabIndex = 3;
            this.chb_dodatkowa.Text = "Dodatkowy";
            this.chb_dodatkowa.UseVisualStyleBackColor = true;
            // 
            // chb_ucp
            // 
            this.chb_ucp.Location = new System.Drawing.Point(150, 120);
            this.chb_ucp.Name = "chb_ucp";
            this.chb_ucp.Size = new System.Drawing.Size(258, 21);
            this.chb_ucp.TabIndex = 4;
            this.chb_ucp.Text = "Umowy cywilnoprawne";
            this.chb_ucp.UseVisualStyleBackColor = true;
            // 
            // chb_potracenie
            // 
            this.chb_potracenie.Location = new System.Drawing.Point(150, 147);
            this.chb_potracenie.Name = "chb_potracenie";
            this.chb_potracenie.Size = new System.Drawing.Size(258, 21);
            this.chb_potracenie.TabIndex = 5;
            this.chb_potracenie.Text = "Potrącenie";
            this.chb_potracenie.UseVisualStyleBackColor = true;
            // 
            // chb_funsocjal
            // 
            this.chb_funsocjal.Location = new System.Drawing.Point(150, 174);
            this.chb_funsocjal.Name = "chb_funsocjal";
            this.chb_funsocjal.Size = new System.Drawing.Size(258, 21);
            this.chb_funsocjal.TabIndex = 6;
            this.chb_funsocjal.Text = "Fundusz socjalny";
            this.chb_funsocjal.UseVisualStyleBackColor = true;
            // 
            // chb_formula
            // 
            this.chb_formula.Location = new System.Drawing.Point(150, 201);
            this.chb_formula.Name = "chb_formula";
            this.chb_formula.Size = new System.Drawing.Size(258, 21);
            this.chb_formula.TabIndex = 7;
            this.chb_formula.Text = "Formuła";
            this.chb_formula.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 231);
            this.label3.Name = "label3";
            this.label3.Text = "Treść formuły";
            // 
            // txt_formula
            // 
            this.txt_formula.Location = new System.Drawing.Point(150, 228);
            this.txt_formula.Name = "txt_formula";
            this.txt_formula.Size = new System.Drawing.Size(258, 80);
            this.txt_formula.TabIndex = 8;
            this.txt_formula.MaxLength = 1000;
            this.txt_formula.Multiline = true;
            this.txt_formula.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btn_formula_test
            // 
            this.btn_formula_test.Location = new System.Drawing.Point(150, 314);
            this.btn_formula_test.Name = "btn_formula_test";
            this.btn_formula_test.Size = new System.Drawing.Size(120, 23);
            this.btn_formula_test.TabIndex = 9;
            this.btn_formula_test.Text = "Testuj formułę";
            this.btn_formula_test.UseVisualStyleBackColor = true;
            this.btn_formula_test.Click += new System.EventHandler(this.btn_formula_test_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 344);
            this.label4.Name = "label4";
            this.label4.Text = "Kolejność";
            // 
            // num_sort
            // 
            this.num_sort.Location = new System.Drawing.Point(150, 341);
            this.num_sort.Name = "num_sort";
            this.num_sort.Size = new System.Drawing.Size(120, 21);
            this.num_sort.TabIndex = 10;
            this.num_sort.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.num_sort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 371);
            this.label5.Name = "label5";
            this.label5.Text = "Grupa";
            // 
            // cmb_skladnik_grp
            // 
            this.cmb_skladnik_grp.Location = new System.Drawing.Point(150, 368);
            this.cmb_skladnik_grp.Name = "cmb_skladnik_grp";
            this.cmb_skladnik_grp.Size = new System.Drawing.Size(258, 21);
            this.cmb_skladnik_grp.TabIndex = 11;
            this.cmb_skladnik_grp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_skladnik_grp.FormattingEnabled = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 398);
            this.label6.Name = "label6";
            this.label6.Text = "Typ składnika";
            // 
            // cmb_skladnik_typ
            // 
            this.cmb_skladnik_typ.Location = new System.Drawing.Point(150, 395);
            this.cmb_skladnik_typ.Name = "cmb_skladnik_typ";
            this.cmb_skladnik_typ.Size = new System.Drawing.Size(258, 21);
            this.cmb_skladnik_typ.TabIndex = 12;
            this.cmb_skladnik_typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_skladnik_typ.FormattingEnabled = true;
            this.cmb_skladnik_typ.Items.AddRange(new object[] { "", "Kwota", "Stawka", "Procent" });
            // 
            // chb_zasadnicza
            // 
            this.chb_zasadnicza.Location = new System.Drawing.Point(150, 422);
            this.chb_zasadnicza.Name = "chb_zasadnicza";
            this.chb_zasadnicza.Size = new System.Drawing.Size(258, 21);
            this.chb_zasadnicza.TabIndex = 13;
            this.chb_zasadnicza.Text = "Wynagrodzenie zasadnicze";
            this.chb_zasadnicza.UseVisualStyleBackColor = true;
            // 
            // chb_zarzad
            // 
            this.chb_zarzad.Location = new System.Drawing.Point(150, 449);
            this.chb_zarzad.Name = "chb_zarzad";
            this.chb_zarzad.Size = new System.Drawing.Size(258, 21);
            this.chb_zarzad.TabIndex = 14;
            this.chb_zarzad.Text = "Wynagrodzenie zarządu";
            this.chb_zarzad.UseVisualStyleBackColor = true;
            // 
            // chb_rada
            // 
            this.chb_rada.Location = new System.Drawing.Point(150, 476);
            this.chb_rada.Name = "chb_rada";
            this.chb_rada.Size = new System.Drawing.Size(258, 21);
            this.chb_rada.TabIndex = 15;
            this.chb_rada.Text = "Wynagrodzenie rady nadzorczej";
            this.chb_rada.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 506);
            this.label7.Name = "label7";
            this.label7.Text = "Typ podst. chorobowej";
            // 
            // num_podcho_typ
            // 
            this.num_podcho_typ.Location = new System.Drawing.Point(150, 503);
            this.num_podcho_typ.Name = "num_podcho_typ";
            this.num_podcho_typ.Size = new System.Drawing.Size(120, 21);
            this.num_podcho_typ.TabIndex = 16;
            this.num_podcho_typ.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_podcho_typ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frm_plc_lista_skl_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 578);
            this.Controls.Add(this.num_podcho_typ);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chb_rada);
            this.Controls.Add(this.chb_zarzad);
            this.Controls.Add(this.chb_zasadnicza);
            this.Controls.Add(this.cmb_skladnik_typ);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmb_skladnik_grp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.num_sort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_formula_test);
            this.Controls.Add(this.txt_formula);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chb_formula);
            this.Controls.Add(this.chb_funsocjal);
            this.Controls.Add(this.chb_potracenie);
            this.Controls.Add(this.chb_ucp);
            this.Controls.Add(this.chb_dodatkowa);
            this.Controls.Add(this.cmb_skladnik_kwo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chb_aktywny);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_plc_lista_skl_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Składnik wynagrodzenia";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_sort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_podcho_typ)).EndInit();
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
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private RapidsBiznes.Controls.BiznesCheckBox chb_aktywny;
        private SoftinControls.SoftinCombo cmb_skladnik_kwo;
        private RapidsBiznes.Controls.BiznesCheckBox chb_dodatkowa;
        private RapidsBiznes.Controls.BiznesCheckBox chb_ucp;
        private RapidsBiznes.Controls.BiznesCheckBox chb_potracenie;
        private RapidsBiznes.Controls.BiznesCheckBox chb_funsocjal;
        private RapidsBiznes.Controls.BiznesCheckBox chb_formula;
        private RapidsBiznes.Controls.GlassTextBox txt_formula;
        private System.Windows.Forms.Button btn_formula_test;
        private System.Windows.Forms.NumericUpDown num_sort;
        private System.Windows.Forms.Label label5;
        private SoftinControls.SoftinCombo cmb_skladnik_grp;
        private System.Windows.Forms.Label label6;
        private SoftinControls.SoftinCombo cmb_skladnik_typ;
        private RapidsBiznes.Controls.BiznesCheckBox chb_zasadnicza;
        private RapidsBiznes.Controls.BiznesCheckBox chb_zarzad;
        private RapidsBiznes.Controls.BiznesCheckBox chb_rada;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_podcho_typ;
    }
}
