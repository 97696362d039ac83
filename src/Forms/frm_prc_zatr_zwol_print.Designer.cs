namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_zatr_zwol_print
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
            this.dtp_okres_od = new System.Windows.Forms.DateTimePicker();
            this.lbl_okres_do = new System.Windows.Forms.Label();
            this.dtp_okres_do = new System.Windows.Forms.DateTimePicker();
            this.lbl_rodzaj = new System.Windows.Forms.Label();
            this.cmb_rodzaj = new System.Windows.Forms.ComboBox();
            this.lbl_komorka = new System.Windows.Forms.Label();
            this.clb_komorka = new System.Windows.Forms.CheckedListBox();
            this.lbl_grupa = new System.Windows.Forms.Label();
            this.clb_grupa = new System.Windows.Forms.CheckedListBox();
            this.btn_drukuj = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.SuspendLayout();
            //
            // lbl_okres_od
            //
            this.lbl_okres_od.Location = new System.Drawing.Point(12, 15);
            this.lbl_okres_od.Name = "lbl_okres_od";
            this.lbl_okres_od.Size = new System.Drawing.Size(110, 20);
            this.lbl_okres_od.Text = "Od dnia";
            //
            // dtp_okres_od
            //
            this.dtp_okres_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_okres_od.Location = new System.Drawing.Point(128, 12);
            this.dtp_okres_od.Name = "dtp_okres_od";
            this.dtp_okres_od.Size = new System.Drawing.Size(150, 20);
            this.dtp_okres_od.TabIndex = 0;
            //
            // lbl_okres_do
            //
            this.lbl_okres_do.Location = new System.Drawing.Point(12, 41);
            this.lbl_okres_do.Name = "lbl_okres_do";
            this.lbl_okres_do.Size = new System.Drawing.Size(110, 20);
            this.lbl_okres_do.Text = "Do dnia";
            //
            // dtp_okres_do
            //
            this.dtp_okres_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_okres_do.Location = new System.Drawing.Point(128, 38);
            this.dtp_okres_do.Name = "dtp_okres_do";
            this.dtp_okres_do.Size = new System.Drawing.Size(150, 20);
            this.dtp_okres_do.TabIndex = 1;
            //
            // lbl_rodzaj
            //
            this.lbl_rodzaj.Location = new System.Drawing.Point(12, 67);
            this.lbl_rodzaj.Name = "lbl_rodzaj";
            this.lbl_rodzaj.Size = new System.Drawing.Size(110, 20);
            this.lbl_rodzaj.Text = "Rodzaj";
            //
            // cmb_rodzaj
            //
            this.cmb_rodzaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_rodzaj.Location = new System.Drawing.Point(128, 64);
            this.cmb_rodzaj.Name = "cmb_rodzaj";
            this.cmb_rodzaj.Size = new System.Drawing.Size(300, 21);
            this.cmb_rodzaj.TabIndex = 2;
            //
            // lbl_komorka
            //
            this.lbl_komorka.Location = new System.Drawing.Point(12, 94);
            this.lbl_komorka.Name = "lbl_komorka";
            this.lbl_komorka.Size = new System.Drawing.Size(110, 20);
            this.lbl_komorka.Text = "Komórki";
            //
            // clb_komorka
            //
            this.clb_komorka.CheckOnClick = true;
            this.clb_komorka.Location = new System.Drawing.Point(128, 92);
            this.clb_komorka.Name = "clb_komorka";
            this.clb_komorka.Size = new System.Drawing.Size(300, 80);
            this.clb_komorka.TabIndex = 3;
            //
            // lbl_grupa
            //
            this.lbl_grupa.Location = new System.Drawing.Point(12, 180);
            this.lbl_grupa.Name = "lbl_grupa";
            this.lbl_grupa.Size = new System.Drawing.Size(110, 20);
            this.lbl_grupa.Text = "Grupy";
            //
            // clb_grupa
            //
            this.clb_grupa.CheckOnClick = true;
            this.clb_grupa.Location = new System.Drawing.Point(128, 178);
            this.clb_grupa.Name = "clb_grupa";
            this.clb_grupa.Size = new System.Drawing.Size(300, 80);
            this.clb_grupa.TabIndex = 4;
            //
            // btn_drukuj
            //
            this.btn_drukuj.Location = new System.Drawing.Point(182, 268);
            this.btn_drukuj.Name = "btn_drukuj";
            this.btn_drukuj.Size = new System.Drawing.Size(120, 30);
            this.btn_drukuj.TabIndex = 5;
            this.btn_drukuj.Text = "Drukuj";
            this.btn_drukuj.Click += new System.EventHandler(this.btn_drukuj_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.Location = new System.Drawing.Point(308, 268);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 6;
            this.btn_anuluj.Text = "Zamknij";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            //
            // frm_prc_zatr_zwol_print
            //
            this.ClientSize = new System.Drawing.Size(440, 310);
            this.Controls.Add(this.lbl_okres_od);
            this.Controls.Add(this.dtp_okres_od);
            this.Controls.Add(this.lbl_okres_do);
            this.Controls.Add(this.dtp_okres_do);
            this.Controls.Add(this.lbl_rodzaj);
            this.Controls.Add(this.cmb_rodzaj);
            this.Controls.Add(this.lbl_komorka);
            this.Controls.Add(this.clb_komorka);
            this.Controls.Add(this.lbl_grupa);
            this.Controls.Add(this.clb_grupa);
            this.Controls.Add(this.btn_drukuj);
            this.Controls.Add(this.btn_anuluj);
            this.Name = "frm_prc_zatr_zwol_print";
            this.Text = "Zestawienie osób zwolnionych i zatrudnionych w okresie";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_okres_od;
        private System.Windows.Forms.DateTimePicker dtp_okres_od;
        private System.Windows.Forms.Label lbl_okres_do;
        private System.Windows.Forms.DateTimePicker dtp_okres_do;
        private System.Windows.Forms.Label lbl_rodzaj;
        private System.Windows.Forms.ComboBox cmb_rodzaj;
        private System.Windows.Forms.Label lbl_komorka;
        private System.Windows.Forms.CheckedListBox clb_komorka;
        private System.Windows.Forms.Label lbl_grupa;
        private System.Windows.Forms.CheckedListBox clb_grupa;
        private SoftinControls.SoftinPanelButton btn_drukuj;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
