namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_urlop_edit_roz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_okres = new SoftinControls.SoftinCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_urlop_od = new RapidsBiznes.Controls.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_urlop_do = new RapidsBiznes.Controls.DateTimePicker();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 80);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(334, 38);
            this.glassPanel1.TabIndex = 10;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.BackColor = System.Drawing.Color.White;
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Khaki;
            this.btn_anuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_anuluj.ForeColor = System.Drawing.Color.Black;
            this.btn_anuluj.InnerBorderColor = System.Drawing.Color.Silver;
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.TextDescription = null;
            this.btn_anuluj.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Anuluj;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.BackColor = System.Drawing.Color.White;
            this.btn_ok.BackImageColor = System.Drawing.Color.LightGreen;
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ok.ForeColor = System.Drawing.Color.Black;
            this.btn_ok.InnerBorderColor = System.Drawing.Color.Silver;
            this.btn_ok.Location = new System.Drawing.Point(209, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextDescription = null;
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.OK;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Okres";
            // 
            // cmb_okres
            // 
            this.cmb_okres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_okres.FormattingEnabled = true;
            this.cmb_okres.Location = new System.Drawing.Point(70, 11);
            this.cmb_okres.Name = "cmb_okres";
            this.cmb_okres.Size = new System.Drawing.Size(120, 21);
            this.cmb_okres.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Urlop od";
            // 
            // dtp_urlop_od
            // 
            this.dtp_urlop_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_urlop_od.Location = new System.Drawing.Point(70, 44);
            this.dtp_urlop_od.Name = "dtp_urlop_od";
            this.dtp_urlop_od.Size = new System.Drawing.Size(90, 21);
            this.dtp_urlop_od.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "do";
            // 
            // dtp_urlop_do
            // 
            this.dtp_urlop_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_urlop_do.Location = new System.Drawing.Point(210, 44);
            this.dtp_urlop_do.Name = "dtp_urlop_do";
            this.dtp_urlop_do.Size = new System.Drawing.Size(90, 21);
            this.dtp_urlop_do.TabIndex = 5;
            // 
            // frm_prc_abs_urlop_edit_roz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 118);
            this.Controls.Add(this.dtp_urlop_do);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtp_urlop_od);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_okres);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_abs_urlop_edit_roz";
            this.Text = "Rozliczenie urlopu";
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Label label1;
        private SoftinControls.SoftinCombo cmb_okres;
        private System.Windows.Forms.Label label2;
        private RapidsBiznes.Controls.DateTimePicker dtp_urlop_od;
        private System.Windows.Forms.Label label3;
        private RapidsBiznes.Controls.DateTimePicker dtp_urlop_do;
    }
}
