namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prm_info_kadr_edit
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
            this.num_numer = new System.Windows.Forms.NumericUpDown();
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_tresc = new RapidsBiznes.Controls.GlassTextBox();
            this.chb_skip = new RapidsBiznes.Controls.BiznesCheckBox();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_numer)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 187);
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
            this.label1.Text = "Numer";
            // 
            // num_numer
            // 
            this.num_numer.Location = new System.Drawing.Point(150, 12);
            this.num_numer.Name = "num_numer";
            this.num_numer.Size = new System.Drawing.Size(120, 21);
            this.num_numer.TabIndex = 0;
            this.num_numer.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.num_numer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Nazwa";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(150, 39);
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(258, 21);
            this.txt_nazwa.TabIndex = 1;
            this.txt_nazwa.MaxLength = 100;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Treść";
            // 
            // txt_tresc
            // 
            this.txt_tresc.Location = new System.Drawing.Point(150, 66);
            this.txt_tresc.Name = "txt_tresc";
            this.txt_tresc.Size = new System.Drawing.Size(258, 80);
            this.txt_tresc.TabIndex = 2;
            this.txt_tresc.Multiline = true;
            this.txt_tresc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // chb_skip
            // 
            this.chb_skip.Location = new System.Drawing.Point(150, 152);
            this.chb_skip.Name = "chb_skip";
            this.chb_skip.Size = new System.Drawing.Size(258, 21);
            this.chb_skip.TabIndex = 3;
            this.chb_skip.Text = "Pomijaj";
            this.chb_skip.UseVisualStyleBackColor = true;
            // 
            // frm_prm_info_kadr_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 227);
            this.Controls.Add(this.chb_skip);
            this.Controls.Add(this.txt_tresc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_numer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prm_info_kadr_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informacja kadrowa";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_numer)).EndInit();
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
        private System.Windows.Forms.NumericUpDown num_numer;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private RapidsBiznes.Controls.GlassTextBox txt_tresc;
        private RapidsBiznes.Controls.BiznesCheckBox chb_skip;
    }
}
