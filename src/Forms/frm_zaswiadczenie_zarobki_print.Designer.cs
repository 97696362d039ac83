namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_zaswiadczenie_zarobki_print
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
            this.lbl_data_od = new System.Windows.Forms.Label();
            this.dtp_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.lbl_data_do = new System.Windows.Forms.Label();
            this.dtp_data_do = new RapidsBiznes.Controls.DateTimePicker();
            this.lbl_data_wdr = new System.Windows.Forms.Label();
            this.dtp_data_wdr = new RapidsBiznes.Controls.DateTimePicker();
            this.chb_brutto = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_netto = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_wg_wyplaty = new RapidsBiznes.Controls.BiznesCheckBox();
            this.lbl_uwagi = new System.Windows.Forms.Label();
            this.txt_uwagi = new System.Windows.Forms.TextBox();
            this.btn_drukuj = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.SuspendLayout();
            //
            // lbl_data_od
            //
            this.lbl_data_od.Location = new System.Drawing.Point(12, 15);
            this.lbl_data_od.Size = new System.Drawing.Size(110, 20);
            this.lbl_data_od.Text = "Okres od";
            this.lbl_data_od.Name = "lbl_data_od";
            //
            // dtp_data_od
            //
            this.dtp_data_od.CustomFormat = "dd-MM-yyyy";
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data_od.Location = new System.Drawing.Point(128, 12);
            this.dtp_data_od.Size = new System.Drawing.Size(110, 20);
            this.dtp_data_od.Name = "dtp_data_od";
            this.dtp_data_od.TabIndex = 1;
            //
            // lbl_data_do
            //
            this.lbl_data_do.Location = new System.Drawing.Point(12, 41);
            this.lbl_data_do.Size = new System.Drawing.Size(110, 20);
            this.lbl_data_do.Text = "Okres do";
            this.lbl_data_do.Name = "lbl_data_do";
            //
            // dtp_data_do
            //
            this.dtp_data_do.CustomFormat = "dd-MM-yyyy";
            this.dtp_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data_do.Location = new System.Drawing.Point(128, 38);
            this.dtp_data_do.Size = new System.Drawing.Size(110, 20);
            this.dtp_data_do.Name = "dtp_data_do";
            this.dtp_data_do.TabIndex = 3;
            //
            // lbl_data_wdr
            //
            this.lbl_data_wdr.Location = new System.Drawing.Point(12, 67);
            this.lbl_data_wdr.Size = new System.Drawing.Size(110, 20);
            this.lbl_data_wdr.Text = "Data wydruku";
            this.lbl_data_wdr.Name = "lbl_data_wdr";
            //
            // dtp_data_wdr
            //
            this.dtp_data_wdr.CustomFormat = "dd-MM-yyyy";
            this.dtp_data_wdr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_data_wdr.Location = new System.Drawing.Point(128, 64);
            this.dtp_data_wdr.Size = new System.Drawing.Size(110, 20);
            this.dtp_data_wdr.Name = "dtp_data_wdr";
            this.dtp_data_wdr.TabIndex = 5;
            //
            // chb_brutto
            //
            this.chb_brutto.Checked = true;
            this.chb_brutto.Location = new System.Drawing.Point(128, 90);
            this.chb_brutto.Size = new System.Drawing.Size(240, 20);
            this.chb_brutto.Text = "Wynagrodzenie brutto";
            this.chb_brutto.Name = "chb_brutto";
            this.chb_brutto.TabIndex = 6;
            //
            // chb_netto
            //
            this.chb_netto.Checked = true;
            this.chb_netto.Location = new System.Drawing.Point(128, 112);
            this.chb_netto.Size = new System.Drawing.Size(240, 20);
            this.chb_netto.Text = "Wynagrodzenie netto";
            this.chb_netto.Name = "chb_netto";
            this.chb_netto.TabIndex = 7;
            //
            // chb_wg_wyplaty
            //
            this.chb_wg_wyplaty.Checked = true;
            this.chb_wg_wyplaty.Location = new System.Drawing.Point(128, 134);
            this.chb_wg_wyplaty.Size = new System.Drawing.Size(240, 20);
            this.chb_wg_wyplaty.Text = "Według daty wypłaty";
            this.chb_wg_wyplaty.Name = "chb_wg_wyplaty";
            this.chb_wg_wyplaty.TabIndex = 8;
            //
            // lbl_uwagi
            //
            this.lbl_uwagi.Location = new System.Drawing.Point(12, 163);
            this.lbl_uwagi.Size = new System.Drawing.Size(110, 20);
            this.lbl_uwagi.Text = "Uwagi";
            this.lbl_uwagi.Name = "lbl_uwagi";
            //
            // txt_uwagi
            //
            this.txt_uwagi.Location = new System.Drawing.Point(128, 160);
            this.txt_uwagi.Size = new System.Drawing.Size(244, 40);
            this.txt_uwagi.Multiline = true;
            this.txt_uwagi.Name = "txt_uwagi";
            this.txt_uwagi.TabIndex = 10;
            //
            // btn_drukuj
            //
            this.btn_drukuj.Location = new System.Drawing.Point(132, 208);
            this.btn_drukuj.Size = new System.Drawing.Size(120, 30);
            this.btn_drukuj.Text = "Drukuj";
            this.btn_drukuj.Name = "btn_drukuj";
            this.btn_drukuj.TabIndex = 11;
            this.btn_drukuj.Click += new System.EventHandler(this.btn_drukuj_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.Location = new System.Drawing.Point(258, 208);
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.Text = "Zamknij";
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.TabIndex = 12;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            //
            // frm_zaswiadczenie_zarobki_print
            //
            this.ClientSize = new System.Drawing.Size(384, 250);
            this.Controls.Add(this.lbl_data_od);
            this.Controls.Add(this.dtp_data_od);
            this.Controls.Add(this.lbl_data_do);
            this.Controls.Add(this.dtp_data_do);
            this.Controls.Add(this.lbl_data_wdr);
            this.Controls.Add(this.dtp_data_wdr);
            this.Controls.Add(this.chb_brutto);
            this.Controls.Add(this.chb_netto);
            this.Controls.Add(this.chb_wg_wyplaty);
            this.Controls.Add(this.lbl_uwagi);
            this.Controls.Add(this.txt_uwagi);
            this.Controls.Add(this.btn_drukuj);
            this.Controls.Add(this.btn_anuluj);
            this.Name = "frm_zaswiadczenie_zarobki_print";
            this.Text = "Zaświadczenie o zatrudnieniu i zarobkach";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_data_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_od;
        private System.Windows.Forms.Label lbl_data_do;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_do;
        private System.Windows.Forms.Label lbl_data_wdr;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_wdr;
        private RapidsBiznes.Controls.BiznesCheckBox chb_brutto;
        private RapidsBiznes.Controls.BiznesCheckBox chb_netto;
        private RapidsBiznes.Controls.BiznesCheckBox chb_wg_wyplaty;
        private System.Windows.Forms.Label lbl_uwagi;
        private System.Windows.Forms.TextBox txt_uwagi;
        private SoftinControls.SoftinPanelButton btn_drukuj;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
