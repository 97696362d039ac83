namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_zatr_dni_pracy_print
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
            this.lbl_ilosc_dni = new System.Windows.Forms.Label();
            this.num_ilosc_dni_od = new System.Windows.Forms.NumericUpDown();
            this.num_ilosc_dni_do = new System.Windows.Forms.NumericUpDown();
            this.lbl_plec = new System.Windows.Forms.Label();
            this.cmb_plec = new System.Windows.Forms.ComboBox();
            this.chb_stanowiska_all = new RapidsBiznes.Controls.BiznesCheckBox();
            this.lbl_stanowiska = new System.Windows.Forms.Label();
            this.clb_stanowiska = new System.Windows.Forms.CheckedListBox();
            this.btn_drukuj = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilosc_dni_od)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilosc_dni_do)).BeginInit();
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
            // lbl_ilosc_dni
            //
            this.lbl_ilosc_dni.Location = new System.Drawing.Point(12, 67);
            this.lbl_ilosc_dni.Name = "lbl_ilosc_dni";
            this.lbl_ilosc_dni.Size = new System.Drawing.Size(110, 20);
            this.lbl_ilosc_dni.Text = "Ilość dni od - do";
            //
            // num_ilosc_dni_od
            //
            this.num_ilosc_dni_od.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_ilosc_dni_od.Location = new System.Drawing.Point(128, 64);
            this.num_ilosc_dni_od.Name = "num_ilosc_dni_od";
            this.num_ilosc_dni_od.Size = new System.Drawing.Size(70, 20);
            this.num_ilosc_dni_od.TabIndex = 2;
            //
            // num_ilosc_dni_do
            //
            this.num_ilosc_dni_do.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_ilosc_dni_do.Value = new decimal(new int[] { 366, 0, 0, 0 });
            this.num_ilosc_dni_do.Location = new System.Drawing.Point(208, 64);
            this.num_ilosc_dni_do.Name = "num_ilosc_dni_do";
            this.num_ilosc_dni_do.Size = new System.Drawing.Size(70, 20);
            this.num_ilosc_dni_do.TabIndex = 3;
            //
            // lbl_plec
            //
            this.lbl_plec.Location = new System.Drawing.Point(12, 94);
            this.lbl_plec.Name = "lbl_plec";
            this.lbl_plec.Size = new System.Drawing.Size(110, 20);
            this.lbl_plec.Text = "Płeć (K/M)";
            //
            // cmb_plec
            //
            this.cmb_plec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_plec.Location = new System.Drawing.Point(128, 91);
            this.cmb_plec.Name = "cmb_plec";
            this.cmb_plec.Size = new System.Drawing.Size(70, 21);
            this.cmb_plec.TabIndex = 4;
            //
            // chb_stanowiska_all
            //
            this.chb_stanowiska_all.Checked = true;
            this.chb_stanowiska_all.CheckedChanged += new System.EventHandler(this.chb_stanowiska_all_CheckedChanged);
            this.chb_stanowiska_all.Location = new System.Drawing.Point(128, 118);
            this.chb_stanowiska_all.Name = "chb_stanowiska_all";
            this.chb_stanowiska_all.Size = new System.Drawing.Size(300, 20);
            this.chb_stanowiska_all.TabIndex = 5;
            this.chb_stanowiska_all.Text = "Wszystkie stanowiska";
            //
            // lbl_stanowiska
            //
            this.lbl_stanowiska.Location = new System.Drawing.Point(12, 142);
            this.lbl_stanowiska.Name = "lbl_stanowiska";
            this.lbl_stanowiska.Size = new System.Drawing.Size(110, 20);
            this.lbl_stanowiska.Text = "Stanowiska";
            //
            // clb_stanowiska
            //
            this.clb_stanowiska.Enabled = false;
            this.clb_stanowiska.CheckOnClick = true;
            this.clb_stanowiska.Location = new System.Drawing.Point(128, 140);
            this.clb_stanowiska.Name = "clb_stanowiska";
            this.clb_stanowiska.Size = new System.Drawing.Size(300, 96);
            this.clb_stanowiska.TabIndex = 6;
            //
            // btn_drukuj
            //
            this.btn_drukuj.Location = new System.Drawing.Point(182, 246);
            this.btn_drukuj.Name = "btn_drukuj";
            this.btn_drukuj.Size = new System.Drawing.Size(120, 30);
            this.btn_drukuj.TabIndex = 7;
            this.btn_drukuj.Text = "Drukuj";
            this.btn_drukuj.Click += new System.EventHandler(this.btn_drukuj_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.Location = new System.Drawing.Point(308, 246);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 8;
            this.btn_anuluj.Text = "Zamknij";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            //
            // frm_prc_zatr_dni_pracy_print
            //
            this.ClientSize = new System.Drawing.Size(440, 288);
            this.Controls.Add(this.lbl_okres_od);
            this.Controls.Add(this.dtp_okres_od);
            this.Controls.Add(this.lbl_okres_do);
            this.Controls.Add(this.dtp_okres_do);
            this.Controls.Add(this.lbl_ilosc_dni);
            this.Controls.Add(this.num_ilosc_dni_od);
            this.Controls.Add(this.num_ilosc_dni_do);
            this.Controls.Add(this.lbl_plec);
            this.Controls.Add(this.cmb_plec);
            this.Controls.Add(this.chb_stanowiska_all);
            this.Controls.Add(this.lbl_stanowiska);
            this.Controls.Add(this.clb_stanowiska);
            this.Controls.Add(this.btn_drukuj);
            this.Controls.Add(this.btn_anuluj);
            this.Name = "frm_prc_zatr_dni_pracy_print";
            this.Text = "Ilość dni zatrudnienia w okresie";
            ((System.ComponentModel.ISupportInitialize)(this.num_ilosc_dni_od)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilosc_dni_do)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_okres_od;
        private System.Windows.Forms.DateTimePicker dtp_okres_od;
        private System.Windows.Forms.Label lbl_okres_do;
        private System.Windows.Forms.DateTimePicker dtp_okres_do;
        private System.Windows.Forms.Label lbl_ilosc_dni;
        private System.Windows.Forms.NumericUpDown num_ilosc_dni_od;
        private System.Windows.Forms.NumericUpDown num_ilosc_dni_do;
        private System.Windows.Forms.Label lbl_plec;
        private System.Windows.Forms.ComboBox cmb_plec;
        private RapidsBiznes.Controls.BiznesCheckBox chb_stanowiska_all;
        private System.Windows.Forms.Label lbl_stanowiska;
        private System.Windows.Forms.CheckedListBox clb_stanowiska;
        private SoftinControls.SoftinPanelButton btn_drukuj;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
