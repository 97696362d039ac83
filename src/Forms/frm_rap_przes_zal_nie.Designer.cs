namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rap_przes_zal_nie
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
            this.lbl_miejsce = new System.Windows.Forms.Label();
            this.txt_miejsce = new System.Windows.Forms.TextBox();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_data
            // 
            this.lbl_data.AutoSize = true;
            this.lbl_data.Location = new System.Drawing.Point(12, 15);
            this.lbl_data.Name = "lbl_data";
            this.lbl_data.Text = "Data";
            // 
            // dtp_data
            // 
            this.dtp_data.CustomFormat = "dd-MM-yyyy";
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data.Location = new System.Drawing.Point(90, 12);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(110, 22);
            this.dtp_data.TabIndex = 1;
            // 
            // lbl_miejsce
            // 
            this.lbl_miejsce.AutoSize = true;
            this.lbl_miejsce.Location = new System.Drawing.Point(12, 43);
            this.lbl_miejsce.Name = "lbl_miejsce";
            this.lbl_miejsce.Text = "Miejscowość";
            // 
            // txt_miejsce
            // 
            this.txt_miejsce.Location = new System.Drawing.Point(90, 40);
            this.txt_miejsce.MaxLength = 100;
            this.txt_miejsce.Name = "txt_miejsce";
            this.txt_miejsce.Size = new System.Drawing.Size(200, 22);
            this.txt_miejsce.TabIndex = 2;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 72);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(300, 38);
            this.glassPanel1.TabIndex = 50;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Khaki;
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Anuluj;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.BackImageColor = System.Drawing.Color.LightGreen;
            this.btn_ok.Location = new System.Drawing.Point(176, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.OK;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_rap_przes_zal_nie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.glassPanel1);
            this.Controls.Add(this.txt_miejsce);
            this.Controls.Add(this.lbl_miejsce);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.lbl_data);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rap_przes_zal_nie";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametry wydruku";
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_data;
        private RapidsBiznes.Controls.DateTimePicker dtp_data;
        private System.Windows.Forms.Label lbl_miejsce;
        private System.Windows.Forms.TextBox txt_miejsce;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
