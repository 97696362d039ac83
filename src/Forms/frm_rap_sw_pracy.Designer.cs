namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rap_sw_pracy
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
            this.lbl_osoba = new System.Windows.Forms.Label();
            this.txt_osoba = new System.Windows.Forms.TextBox();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_data
            // 
            this.lbl_data.AutoSize = true;
            this.lbl_data.Location = new System.Drawing.Point(12, 19);
            this.lbl_data.Name = "lbl_data";
            this.lbl_data.Size = new System.Drawing.Size(80, 13);
            this.lbl_data.TabIndex = 0;
            this.lbl_data.Text = "Data wydruku";
            // 
            // dtp_data
            // 
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data.Location = new System.Drawing.Point(110, 15);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(110, 20);
            this.dtp_data.TabIndex = 1;
            // 
            // lbl_osoba
            // 
            this.lbl_osoba.AutoSize = true;
            this.lbl_osoba.Location = new System.Drawing.Point(12, 49);
            this.lbl_osoba.Name = "lbl_osoba";
            this.lbl_osoba.Text = "Podpisuje";
            // 
            // txt_osoba
            // 
            this.txt_osoba.Location = new System.Drawing.Point(110, 45);
            this.txt_osoba.Name = "txt_osoba";
            this.txt_osoba.Size = new System.Drawing.Size(142, 20);
            this.txt_osoba.TabIndex = 3;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 82);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(264, 38);
            this.glassPanel1.TabIndex = 2;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(100, 30);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(160, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_rap_sw_pracy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 120);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.lbl_data);
            this.Controls.Add(this.txt_osoba);
            this.Controls.Add(this.lbl_osoba);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rap_sw_pracy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_data;
        private System.Windows.Forms.Label lbl_osoba;
        private System.Windows.Forms.TextBox txt_osoba;
        private RapidsBiznes.Controls.DateTimePicker dtp_data;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
