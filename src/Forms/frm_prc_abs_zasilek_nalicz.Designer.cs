namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_zasilek_nalicz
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
            this.chb_czy_okres = new RapidsBiznes.Controls.BiznesCheckBox();
            this.dtp_podstawa_od = new RapidsBiznes.Controls.DateTimePicker();
            this.dtp_podstawa_do = new RapidsBiznes.Controls.DateTimePicker();
            this.chb_czy_ciaglosc = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_nalicz = new RapidsBiznes.Controls.BiznesCheckBox();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chb_czy_okres
            // 
            this.chb_czy_okres.AutoSize = true;
            this.chb_czy_okres.Location = new System.Drawing.Point(12, 12);
            this.chb_czy_okres.Name = "chb_czy_okres";
            this.chb_czy_okres.TabIndex = 0;
            this.chb_czy_okres.Text = "Podstawa z okresu";
            this.chb_czy_okres.CheckedChanged += new System.EventHandler(this.chb_czy_okres_CheckedChanged);
            // 
            // dtp_podstawa_od
            // 
            this.dtp_podstawa_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_podstawa_od.Location = new System.Drawing.Point(30, 36);
            this.dtp_podstawa_od.Name = "dtp_podstawa_od";
            this.dtp_podstawa_od.Size = new System.Drawing.Size(100, 20);
            this.dtp_podstawa_od.TabIndex = 1;
            // 
            // dtp_podstawa_do
            // 
            this.dtp_podstawa_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_podstawa_do.Location = new System.Drawing.Point(140, 36);
            this.dtp_podstawa_do.Name = "dtp_podstawa_do";
            this.dtp_podstawa_do.Size = new System.Drawing.Size(100, 20);
            this.dtp_podstawa_do.TabIndex = 2;
            // 
            // chb_czy_ciaglosc
            // 
            this.chb_czy_ciaglosc.AutoSize = true;
            this.chb_czy_ciaglosc.Location = new System.Drawing.Point(12, 66);
            this.chb_czy_ciaglosc.Name = "chb_czy_ciaglosc";
            this.chb_czy_ciaglosc.TabIndex = 3;
            this.chb_czy_ciaglosc.Text = "Ciągłość z poprzednim zasiłkiem";
            // 
            // chb_czy_nalicz
            // 
            this.chb_czy_nalicz.AutoSize = true;
            this.chb_czy_nalicz.Location = new System.Drawing.Point(12, 90);
            this.chb_czy_nalicz.Name = "chb_czy_nalicz";
            this.chb_czy_nalicz.TabIndex = 4;
            this.chb_czy_nalicz.Text = "Ustal stawkę zasiłku z nowej podstawy";
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 120);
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
            // frm_prc_abs_zasilek_nalicz
            // 
            this.ClientSize = new System.Drawing.Size(264, 158);
            this.Controls.Add(this.chb_czy_okres);
            this.Controls.Add(this.dtp_podstawa_od);
            this.Controls.Add(this.dtp_podstawa_do);
            this.Controls.Add(this.chb_czy_ciaglosc);
            this.Controls.Add(this.chb_czy_nalicz);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frm_prc_abs_zasilek_nalicz";
            this.Text = "Naliczenie podstawy zasiłku";
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_okres;
        private RapidsBiznes.Controls.DateTimePicker dtp_podstawa_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_podstawa_do;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_ciaglosc;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_nalicz;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
