namespace RapidsBiznesPersonelModule
{
    partial class frm_rcp_godz_rown_print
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
            this.lbl_od = new System.Windows.Forms.Label();
            this.dtp_od = new System.Windows.Forms.DateTimePicker();
            this.lbl_do = new System.Windows.Forms.Label();
            this.dtp_do = new System.Windows.Forms.DateTimePicker();
            this.chb_godz_rown = new RapidsBiznes.Controls.BiznesCheckBox();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.SuspendLayout();
            //
            // lbl_od
            //
            this.lbl_od.Location = new System.Drawing.Point(12, 15);
            this.lbl_od.Name = "lbl_od";
            this.lbl_od.Size = new System.Drawing.Size(80, 20);
            this.lbl_od.Text = "Od";
            //
            // dtp_od
            //
            this.dtp_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_od.Location = new System.Drawing.Point(98, 12);
            this.dtp_od.Name = "dtp_od";
            this.dtp_od.Size = new System.Drawing.Size(150, 20);
            this.dtp_od.TabIndex = 0;
            //
            // lbl_do
            //
            this.lbl_do.Location = new System.Drawing.Point(12, 41);
            this.lbl_do.Name = "lbl_do";
            this.lbl_do.Size = new System.Drawing.Size(80, 20);
            this.lbl_do.Text = "Do";
            //
            // dtp_do
            //
            this.dtp_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_do.Location = new System.Drawing.Point(98, 38);
            this.dtp_do.Name = "dtp_do";
            this.dtp_do.Size = new System.Drawing.Size(150, 20);
            this.dtp_do.TabIndex = 1;
            //
            // chb_godz_rown
            //
            this.chb_godz_rown.Checked = true;
            this.chb_godz_rown.Location = new System.Drawing.Point(98, 64);
            this.chb_godz_rown.Name = "chb_godz_rown";
            this.chb_godz_rown.Size = new System.Drawing.Size(250, 20);
            this.chb_godz_rown.TabIndex = 2;
            this.chb_godz_rown.Text = "Tylko pracownicy rozliczani godzinowo";
            //
            // btn_ok
            //
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(122, 96);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(110, 30);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "OK";
            //
            // btn_anuluj
            //
            this.btn_anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_anuluj.Location = new System.Drawing.Point(238, 96);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(110, 30);
            this.btn_anuluj.TabIndex = 4;
            this.btn_anuluj.Text = "Anuluj";
            //
            // frm_rcp_godz_rown_print
            //
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(360, 138);
            this.Controls.Add(this.lbl_od);
            this.Controls.Add(this.dtp_od);
            this.Controls.Add(this.lbl_do);
            this.Controls.Add(this.dtp_do);
            this.Controls.Add(this.chb_godz_rown);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frm_rcp_godz_rown_print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_od;
        private System.Windows.Forms.DateTimePicker dtp_od;
        private System.Windows.Forms.Label lbl_do;
        private System.Windows.Forms.DateTimePicker dtp_do;
        private RapidsBiznes.Controls.BiznesCheckBox chb_godz_rown;
        private SoftinControls.SoftinPanelButton btn_ok;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
