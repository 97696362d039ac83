namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_zasilek_pod_edit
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
            this.lbl_okres = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.num_kwota_msc = new RapidsBiznes.Controls.NumericUpDownWithoutLimit();
            this.num_kwota_okr = new RapidsBiznes.Controls.NumericUpDownWithoutLimit();
            this.chb_czy_get = new RapidsBiznes.Controls.BiznesCheckBox();
            this.txt_get_info = new System.Windows.Forms.TextBox();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            ((System.ComponentModel.ISupportInitialize)(this.num_kwota_msc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_kwota_okr)).BeginInit();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Okres";
            // 
            // lbl_okres
            // 
            this.lbl_okres.AutoSize = true;
            this.lbl_okres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_okres.Location = new System.Drawing.Point(130, 12);
            this.lbl_okres.Name = "lbl_okres";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Text = "Kwota miesięczna";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.Text = "Kwota okresowa";
            // 
            // num_kwota_msc
            // 
            this.num_kwota_msc.DecimalPlaces = 2;
            this.num_kwota_msc.Location = new System.Drawing.Point(130, 36);
            this.num_kwota_msc.Name = "num_kwota_msc";
            this.num_kwota_msc.Size = new System.Drawing.Size(100, 20);
            this.num_kwota_msc.TabIndex = 0;
            this.num_kwota_msc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // num_kwota_okr
            // 
            this.num_kwota_okr.DecimalPlaces = 2;
            this.num_kwota_okr.Location = new System.Drawing.Point(130, 62);
            this.num_kwota_okr.Name = "num_kwota_okr";
            this.num_kwota_okr.Size = new System.Drawing.Size(100, 20);
            this.num_kwota_okr.TabIndex = 1;
            this.num_kwota_okr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chb_czy_get
            // 
            this.chb_czy_get.AutoSize = true;
            this.chb_czy_get.Location = new System.Drawing.Point(12, 90);
            this.chb_czy_get.Name = "chb_czy_get";
            this.chb_czy_get.TabIndex = 2;
            this.chb_czy_get.Text = "Miesiąc wliczany do podstawy";
            // 
            // txt_get_info
            // 
            this.txt_get_info.Location = new System.Drawing.Point(12, 114);
            this.txt_get_info.Name = "txt_get_info";
            this.txt_get_info.Size = new System.Drawing.Size(240, 20);
            this.txt_get_info.TabIndex = 3;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 144);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(264, 38);
            this.glassPanel1.TabIndex = 4;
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
            // frm_prc_abs_zasilek_pod_edit
            // 
            this.ClientSize = new System.Drawing.Size(264, 182);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_okres);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_kwota_msc);
            this.Controls.Add(this.num_kwota_okr);
            this.Controls.Add(this.chb_czy_get);
            this.Controls.Add(this.txt_get_info);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frm_prc_abs_zasilek_pod_edit";
            this.Text = "Podstawa zasiłku";
            ((System.ComponentModel.ISupportInitialize)(this.num_kwota_msc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_kwota_okr)).EndInit();
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_okres;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private RapidsBiznes.Controls.NumericUpDownWithoutLimit num_kwota_msc;
        private RapidsBiznes.Controls.NumericUpDownWithoutLimit num_kwota_okr;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_get;
        private System.Windows.Forms.TextBox txt_get_info;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
