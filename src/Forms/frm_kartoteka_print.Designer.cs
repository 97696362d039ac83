namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_kartoteka_print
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
            this.lbl_okres_od = new System.Windows.Forms.Label();
            this.dtp_okres_od = new RapidsBiznes.Controls.DateTimePicker();
            this.lbl_okres_do = new System.Windows.Forms.Label();
            this.dtp_okres_do = new RapidsBiznes.Controls.DateTimePicker();
            this.chb_wg_wyplat = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_szczegoly = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_pomijaj_zero = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_suma_prac = new RapidsBiznes.Controls.BiznesCheckBox();
            this.btn_drukuj = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.SuspendLayout();
            //
            // lbl_okres_od
            //
            this.lbl_okres_od.Location = new System.Drawing.Point(12, 15);
            this.lbl_okres_od.Size = new System.Drawing.Size(110, 20);
            this.lbl_okres_od.Text = "Okres od";
            this.lbl_okres_od.Name = "lbl_okres_od";
            //
            // dtp_okres_od
            //
            this.dtp_okres_od.CustomFormat = "dd-MM-yyyy";
            this.dtp_okres_od.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_okres_od.Location = new System.Drawing.Point(128, 12);
            this.dtp_okres_od.Size = new System.Drawing.Size(110, 20);
            this.dtp_okres_od.Name = "dtp_okres_od";
            this.dtp_okres_od.TabIndex = 1;
            //
            // lbl_okres_do
            //
            this.lbl_okres_do.Location = new System.Drawing.Point(12, 41);
            this.lbl_okres_do.Size = new System.Drawing.Size(110, 20);
            this.lbl_okres_do.Text = "Okres do";
            this.lbl_okres_do.Name = "lbl_okres_do";
            //
            // dtp_okres_do
            //
            this.dtp_okres_do.CustomFormat = "dd-MM-yyyy";
            this.dtp_okres_do.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_okres_do.Location = new System.Drawing.Point(128, 38);
            this.dtp_okres_do.Size = new System.Drawing.Size(110, 20);
            this.dtp_okres_do.Name = "dtp_okres_do";
            this.dtp_okres_do.TabIndex = 3;
            //
            // chb_wg_wyplat
            //
            this.chb_wg_wyplat.Location = new System.Drawing.Point(128, 64);
            this.chb_wg_wyplat.Size = new System.Drawing.Size(240, 20);
            this.chb_wg_wyplat.Text = "Według daty wypłaty";
            this.chb_wg_wyplat.Name = "chb_wg_wyplat";
            this.chb_wg_wyplat.TabIndex = 4;
            //
            // chb_szczegoly
            //
            this.chb_szczegoly.Location = new System.Drawing.Point(128, 86);
            this.chb_szczegoly.Size = new System.Drawing.Size(240, 20);
            this.chb_szczegoly.Text = "Składniki list płac";
            this.chb_szczegoly.Name = "chb_szczegoly";
            this.chb_szczegoly.TabIndex = 5;
            //
            // chb_pomijaj_zero
            //
            this.chb_pomijaj_zero.Location = new System.Drawing.Point(128, 108);
            this.chb_pomijaj_zero.Size = new System.Drawing.Size(240, 20);
            this.chb_pomijaj_zero.Text = "Pomijaj wartości zerowe";
            this.chb_pomijaj_zero.Name = "chb_pomijaj_zero";
            this.chb_pomijaj_zero.TabIndex = 6;
            //
            // chb_suma_prac
            //
            this.chb_suma_prac.Location = new System.Drawing.Point(128, 130);
            this.chb_suma_prac.Size = new System.Drawing.Size(240, 20);
            this.chb_suma_prac.Text = "Podsumowanie pracownika";
            this.chb_suma_prac.Name = "chb_suma_prac";
            this.chb_suma_prac.TabIndex = 7;
            //
            // btn_drukuj
            //
            this.btn_drukuj.Location = new System.Drawing.Point(132, 172);
            this.btn_drukuj.Size = new System.Drawing.Size(120, 30);
            this.btn_drukuj.Text = "Drukuj";
            this.btn_drukuj.Name = "btn_drukuj";
            this.btn_drukuj.TabIndex = 8;
            this.btn_drukuj.Click += new System.EventHandler(this.btn_drukuj_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.Location = new System.Drawing.Point(258, 172);
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.Text = "Zamknij";
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.TabIndex = 9;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            //
            // frm_kartoteka_print
            //
            this.ClientSize = new System.Drawing.Size(384, 214);
            this.Controls.Add(this.lbl_okres_od);
            this.Controls.Add(this.dtp_okres_od);
            this.Controls.Add(this.lbl_okres_do);
            this.Controls.Add(this.dtp_okres_do);
            this.Controls.Add(this.chb_wg_wyplat);
            this.Controls.Add(this.chb_szczegoly);
            this.Controls.Add(this.chb_pomijaj_zero);
            this.Controls.Add(this.chb_suma_prac);
            this.Controls.Add(this.btn_drukuj);
            this.Controls.Add(this.btn_anuluj);
            this.Name = "frm_kartoteka_print";
            this.Text = "Kartoteka wynagrodzeń";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_okres_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_okres_od;
        private System.Windows.Forms.Label lbl_okres_do;
        private RapidsBiznes.Controls.DateTimePicker dtp_okres_do;
        private RapidsBiznes.Controls.BiznesCheckBox chb_wg_wyplat;
        private RapidsBiznes.Controls.BiznesCheckBox chb_szczegoly;
        private RapidsBiznes.Controls.BiznesCheckBox chb_pomijaj_zero;
        private RapidsBiznes.Controls.BiznesCheckBox chb_suma_prac;
        private SoftinControls.SoftinPanelButton btn_drukuj;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
