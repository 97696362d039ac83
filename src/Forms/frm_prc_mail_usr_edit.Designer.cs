namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_mail_usr_edit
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
            this.cmb_usr = new SoftinControls.SoftinCombo();
            this.txt_serwer_email = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_serwer_user = new RapidsBiznes.Controls.GlassTextBox();
            this.txt_serwer_haslo = new RapidsBiznes.Controls.GlassTextBox();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 128);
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
            this.label1.Text = "Użytkownik";
            // 
            // cmb_usr
            // 
            this.cmb_usr.Location = new System.Drawing.Point(150, 12);
            this.cmb_usr.Name = "cmb_usr";
            this.cmb_usr.Size = new System.Drawing.Size(258, 21);
            this.cmb_usr.TabIndex = 0;
            this.cmb_usr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_usr.FormattingEnabled = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Adres e-mail";
            // 
            // txt_serwer_email
            // 
            this.txt_serwer_email.Location = new System.Drawing.Point(150, 39);
            this.txt_serwer_email.Name = "txt_serwer_email";
            this.txt_serwer_email.Size = new System.Drawing.Size(258, 21);
            this.txt_serwer_email.TabIndex = 1;
            this.txt_serwer_email.MaxLength = 250;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Użytkownik serwera";
            // 
            // txt_serwer_user
            // 
            this.txt_serwer_user.Location = new System.Drawing.Point(150, 66);
            this.txt_serwer_user.Name = "txt_serwer_user";
            this.txt_serwer_user.Size = new System.Drawing.Size(258, 21);
            this.txt_serwer_user.TabIndex = 2;
            this.txt_serwer_user.MaxLength = 250;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Hasło";
            // 
            // txt_serwer_haslo
            // 
            this.txt_serwer_haslo.Location = new System.Drawing.Point(150, 93);
            this.txt_serwer_haslo.Name = "txt_serwer_haslo";
            this.txt_serwer_haslo.Size = new System.Drawing.Size(258, 21);
            this.txt_serwer_haslo.TabIndex = 3;
            this.txt_serwer_haslo.MaxLength = 250;
            this.txt_serwer_haslo.UseSystemPasswordChar = true;
            // 
            // frm_prc_mail_usr_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 168);
            this.Controls.Add(this.txt_serwer_haslo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_serwer_user);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_serwer_email);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_usr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_mail_usr_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Serwer e-mail użytkownika";
            this.glassPanel1.ResumeLayout(false);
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
        private SoftinControls.SoftinCombo cmb_usr;
        private RapidsBiznes.Controls.GlassTextBox txt_serwer_email;
        private RapidsBiznes.Controls.GlassTextBox txt_serwer_user;
        private RapidsBiznes.Controls.GlassTextBox txt_serwer_haslo;
    }
}
