namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rap_zgoda_email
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
            this.chb_email = new System.Windows.Forms.CheckBox();
            this.chb_telefon = new System.Windows.Forms.CheckBox();
            this.lbl_admin_nazwa = new System.Windows.Forms.Label();
            this.txt_admin_nazwa = new System.Windows.Forms.TextBox();
            this.lbl_admin_email = new System.Windows.Forms.Label();
            this.txt_admin_email = new System.Windows.Forms.TextBox();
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
            this.lbl_data.Text = "Data zgody";
            // 
            // dtp_data
            // 
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data.Location = new System.Drawing.Point(130, 15);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(110, 20);
            this.dtp_data.TabIndex = 0;
            // 
            // chb_email
            // 
            this.chb_email.AutoSize = true;
            this.chb_email.Checked = true;
            this.chb_email.Location = new System.Drawing.Point(15, 45);
            this.chb_email.Name = "chb_email";
            this.chb_email.TabIndex = 1;
            this.chb_email.Text = "Zgoda na wysyłkę e-mail";
            // 
            // chb_telefon
            // 
            this.chb_telefon.AutoSize = true;
            this.chb_telefon.Location = new System.Drawing.Point(15, 70);
            this.chb_telefon.Name = "chb_telefon";
            this.chb_telefon.TabIndex = 2;
            this.chb_telefon.Text = "Zgoda na kontakt telefoniczny";
            // 
            // lbl_admin_nazwa
            // 
            this.lbl_admin_nazwa.AutoSize = true;
            this.lbl_admin_nazwa.Location = new System.Drawing.Point(12, 101);
            this.lbl_admin_nazwa.Name = "lbl_admin_nazwa";
            this.lbl_admin_nazwa.Text = "Administrator danych";
            // 
            // txt_admin_nazwa
            // 
            this.txt_admin_nazwa.Location = new System.Drawing.Point(130, 97);
            this.txt_admin_nazwa.Name = "txt_admin_nazwa";
            this.txt_admin_nazwa.Size = new System.Drawing.Size(200, 20);
            this.txt_admin_nazwa.TabIndex = 3;
            // 
            // lbl_admin_email
            // 
            this.lbl_admin_email.AutoSize = true;
            this.lbl_admin_email.Location = new System.Drawing.Point(12, 127);
            this.lbl_admin_email.Name = "lbl_admin_email";
            this.lbl_admin_email.Text = "E-mail administratora";
            // 
            // txt_admin_email
            // 
            this.txt_admin_email.Location = new System.Drawing.Point(130, 123);
            this.txt_admin_email.Name = "txt_admin_email";
            this.txt_admin_email.Size = new System.Drawing.Size(200, 20);
            this.txt_admin_email.TabIndex = 4;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 156);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(344, 38);
            this.glassPanel1.TabIndex = 5;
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
            this.btn_ok.Location = new System.Drawing.Point(240, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_rap_zgoda_email
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 194);
            this.Controls.Add(this.txt_admin_email);
            this.Controls.Add(this.lbl_admin_email);
            this.Controls.Add(this.txt_admin_nazwa);
            this.Controls.Add(this.lbl_admin_nazwa);
            this.Controls.Add(this.chb_telefon);
            this.Controls.Add(this.chb_email);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.lbl_data);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rap_zgoda_email";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zgoda na elektroniczną wysyłkę dokumentów";
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_data;
        private RapidsBiznes.Controls.DateTimePicker dtp_data;
        private System.Windows.Forms.CheckBox chb_email;
        private System.Windows.Forms.CheckBox chb_telefon;
        private System.Windows.Forms.Label lbl_admin_nazwa;
        private System.Windows.Forms.TextBox txt_admin_nazwa;
        private System.Windows.Forms.Label lbl_admin_email;
        private System.Windows.Forms.TextBox txt_admin_email;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
