namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rcp_kalendarz_nom_edit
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
            this.lbl_okres = new System.Windows.Forms.Label();
            this.num_godz = new System.Windows.Forms.NumericUpDown();
            this.num_dni = new System.Windows.Forms.NumericUpDown();
            this.num_iltyg = new System.Windows.Forms.NumericUpDown();
            this.num_ildni = new System.Windows.Forms.NumericUpDown();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_godz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_iltyg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ildni)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 182);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Miesiąc";
            // 
            // lbl_okres
            // 
            this.lbl_okres.Location = new System.Drawing.Point(150, 12);
            this.lbl_okres.Name = "lbl_okres";
            this.lbl_okres.Size = new System.Drawing.Size(258, 21);
            this.lbl_okres.TabIndex = 0;
            this.lbl_okres.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Godziny";
            // 
            // num_godz
            // 
            this.num_godz.Location = new System.Drawing.Point(150, 39);
            this.num_godz.Name = "num_godz";
            this.num_godz.Size = new System.Drawing.Size(120, 21);
            this.num_godz.TabIndex = 1;
            this.num_godz.Maximum = new decimal(new int[] { 744, 0, 0, 0 });
            this.num_godz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Dni robocze";
            // 
            // num_dni
            // 
            this.num_dni.Location = new System.Drawing.Point(150, 66);
            this.num_dni.Name = "num_dni";
            this.num_dni.Size = new System.Drawing.Size(120, 21);
            this.num_dni.TabIndex = 2;
            this.num_dni.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.num_dni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Liczba tygodni";
            // 
            // num_iltyg
            // 
            this.num_iltyg.Location = new System.Drawing.Point(150, 93);
            this.num_iltyg.Name = "num_iltyg";
            this.num_iltyg.Size = new System.Drawing.Size(120, 21);
            this.num_iltyg.TabIndex = 3;
            this.num_iltyg.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.num_iltyg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Text = "Dni ponad tygodnie";
            // 
            // num_ildni
            // 
            this.num_ildni.Location = new System.Drawing.Point(150, 120);
            this.num_ildni.Name = "num_ildni";
            this.num_ildni.Size = new System.Drawing.Size(120, 21);
            this.num_ildni.TabIndex = 4;
            this.num_ildni.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.num_ildni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(150, 147);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(258, 21);
            this.txt_opis.TabIndex = 5;
            this.txt_opis.MaxLength = 250;
            // 
            // frm_rcp_kalendarz_nom_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 222);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.num_ildni);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.num_iltyg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_dni);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_godz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_okres);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rcp_kalendarz_nom_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nominał miesiąca";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_godz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_iltyg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ildni)).EndInit();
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
        private System.Windows.Forms.Label lbl_okres;
        private System.Windows.Forms.NumericUpDown num_godz;
        private System.Windows.Forms.NumericUpDown num_dni;
        private System.Windows.Forms.NumericUpDown num_iltyg;
        private System.Windows.Forms.NumericUpDown num_ildni;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
    }
}
