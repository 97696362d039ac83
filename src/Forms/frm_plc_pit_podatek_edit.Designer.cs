namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_pit_podatek_edit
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
            this.num_kwwynp = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_kwwynp = new System.Windows.Forms.CheckBox();
            this.chb_czy_closep = new System.Windows.Forms.CheckBox();
            this.num_kwwynz = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_kwwynz = new System.Windows.Forms.CheckBox();
            this.chb_czy_closez = new System.Windows.Forms.CheckBox();
            this.glassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_kwwynp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_kwwynz)).BeginInit();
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
            this.label1.Text = "Kwota (podatek)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 96);
            this.label2.Name = "label2";
            this.label2.TabIndex = 18;
            this.label2.Text = "Kwota (ZUS)";
            // 
            // num_kwwynp
            // 
            this.num_kwwynp.DecimalPlaces = 2;
            this.num_kwwynp.Location = new System.Drawing.Point(110, 12);
            this.num_kwwynp.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.num_kwwynp.Name = "num_kwwynp";
            this.num_kwwynp.Size = new System.Drawing.Size(120, 21);
            this.num_kwwynp.TabIndex = 0;
            this.num_kwwynp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_kwwynp.ThousandsSeparator = true;
            // 
            // chb_czy_kwwynp
            // 
            this.chb_czy_kwwynp.AutoSize = true;
            this.chb_czy_kwwynp.Location = new System.Drawing.Point(110, 41);
            this.chb_czy_kwwynp.Name = "chb_czy_kwwynp";
            this.chb_czy_kwwynp.TabIndex = 1;
            this.chb_czy_kwwynp.Text = "Kwota podana ręcznie (podatek)";
            this.chb_czy_kwwynp.UseVisualStyleBackColor = true;
            // 
            // chb_czy_closep
            // 
            this.chb_czy_closep.AutoSize = true;
            this.chb_czy_closep.Location = new System.Drawing.Point(110, 68);
            this.chb_czy_closep.Name = "chb_czy_closep";
            this.chb_czy_closep.TabIndex = 2;
            this.chb_czy_closep.Text = "Miesiąc zamknięty (podatek)";
            this.chb_czy_closep.UseVisualStyleBackColor = true;
            // 
            // num_kwwynz
            // 
            this.num_kwwynz.DecimalPlaces = 2;
            this.num_kwwynz.Location = new System.Drawing.Point(110, 93);
            this.num_kwwynz.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.num_kwwynz.Name = "num_kwwynz";
            this.num_kwwynz.Size = new System.Drawing.Size(120, 21);
            this.num_kwwynz.TabIndex = 3;
            this.num_kwwynz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_kwwynz.ThousandsSeparator = true;
            // 
            // chb_czy_kwwynz
            // 
            this.chb_czy_kwwynz.AutoSize = true;
            this.chb_czy_kwwynz.Location = new System.Drawing.Point(110, 122);
            this.chb_czy_kwwynz.Name = "chb_czy_kwwynz";
            this.chb_czy_kwwynz.TabIndex = 4;
            this.chb_czy_kwwynz.Text = "Kwota podana ręcznie (ZUS)";
            this.chb_czy_kwwynz.UseVisualStyleBackColor = true;
            // 
            // chb_czy_closez
            // 
            this.chb_czy_closez.AutoSize = true;
            this.chb_czy_closez.Location = new System.Drawing.Point(110, 149);
            this.chb_czy_closez.Name = "chb_czy_closez";
            this.chb_czy_closez.TabIndex = 5;
            this.chb_czy_closez.Text = "Miesiąc zamknięty (ZUS)";
            this.chb_czy_closez.UseVisualStyleBackColor = true;
            // 
            // frm_plc_pit_podatek_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 222);
            this.Controls.Add(this.chb_czy_closez);
            this.Controls.Add(this.chb_czy_kwwynz);
            this.Controls.Add(this.num_kwwynz);
            this.Controls.Add(this.chb_czy_closep);
            this.Controls.Add(this.chb_czy_kwwynp);
            this.Controls.Add(this.num_kwwynp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_plc_pit_podatek_edit";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wynagrodzenie płatnika";
            this.glassPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_kwwynp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_kwwynz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_kwwynp;
        private System.Windows.Forms.CheckBox chb_czy_kwwynp;
        private System.Windows.Forms.CheckBox chb_czy_closep;
        private System.Windows.Forms.NumericUpDown num_kwwynz;
        private System.Windows.Forms.CheckBox chb_czy_kwwynz;
        private System.Windows.Forms.CheckBox chb_czy_closez;
    }
}
