namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_przerwa_edit_roz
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.dtp_data_do = new RapidsBiznes.Controls.DateTimePicker();
            this.num_przerwa_dni = new RapidsBiznes.Controls.NumericUpDownWithoutLimit();
            this.txt_kodrsa = new System.Windows.Forms.TextBox();
            this.btn_kodrsa = new System.Windows.Forms.Button();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            ((System.ComponentModel.ISupportInitialize)(this.num_przerwa_dni)).BeginInit();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Okres od";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Okres do";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Liczba dni";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Kod RSA";
            // 
            // dtp_data_od
            // 
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_od.Location = new System.Drawing.Point(100, 12);
            this.dtp_data_od.Name = "dtp_data_od";
            this.dtp_data_od.Size = new System.Drawing.Size(100, 20);
            this.dtp_data_od.TabIndex = 0;
            // 
            // dtp_data_do
            // 
            this.dtp_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_do.Location = new System.Drawing.Point(100, 39);
            this.dtp_data_do.Name = "dtp_data_do";
            this.dtp_data_do.Size = new System.Drawing.Size(100, 20);
            this.dtp_data_do.TabIndex = 1;
            // 
            // num_przerwa_dni
            // 
            this.num_przerwa_dni.Location = new System.Drawing.Point(100, 66);
            this.num_przerwa_dni.Name = "num_przerwa_dni";
            this.num_przerwa_dni.Size = new System.Drawing.Size(60, 20);
            this.num_przerwa_dni.TabIndex = 2;
            // 
            // txt_kodrsa
            // 
            this.txt_kodrsa.Location = new System.Drawing.Point(100, 93);
            this.txt_kodrsa.Name = "txt_kodrsa";
            this.txt_kodrsa.ReadOnly = true;
            this.txt_kodrsa.Size = new System.Drawing.Size(60, 20);
            this.txt_kodrsa.TabIndex = 3;
            // 
            // btn_kodrsa
            // 
            this.btn_kodrsa.Location = new System.Drawing.Point(166, 91);
            this.btn_kodrsa.Name = "btn_kodrsa";
            this.btn_kodrsa.Size = new System.Drawing.Size(34, 23);
            this.btn_kodrsa.TabIndex = 4;
            this.btn_kodrsa.Text = "...";
            this.btn_kodrsa.UseVisualStyleBackColor = true;
            this.btn_kodrsa.Click += new System.EventHandler(this.btn_kodrsa_Click);
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 126);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(264, 38);
            this.glassPanel1.TabIndex = 5;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(100, 30);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Anuluj;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(160, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Ok;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_prc_abs_przerwa_edit_roz
            // 
            this.ClientSize = new System.Drawing.Size(264, 164);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtp_data_od);
            this.Controls.Add(this.dtp_data_do);
            this.Controls.Add(this.num_przerwa_dni);
            this.Controls.Add(this.txt_kodrsa);
            this.Controls.Add(this.btn_kodrsa);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frm_prc_abs_przerwa_edit_roz";
            this.Text = "Rozliczenie przerwy";
            ((System.ComponentModel.ISupportInitialize)(this.num_przerwa_dni)).EndInit();
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_do;
        private RapidsBiznes.Controls.NumericUpDownWithoutLimit num_przerwa_dni;
        private System.Windows.Forms.TextBox txt_kodrsa;
        private System.Windows.Forms.Button btn_kodrsa;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
