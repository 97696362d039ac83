namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_zb_stan_zatr_print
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
            this.lbl_lista_osob = new System.Windows.Forms.Label();
            this.cmb_lista_osob = new System.Windows.Forms.ComboBox();
            this.lbl_umowa_typ = new System.Windows.Forms.Label();
            this.clb_umowa_typ = new System.Windows.Forms.CheckedListBox();
            this.lbl_absencja = new System.Windows.Forms.Label();
            this.clb_absencja = new System.Windows.Forms.CheckedListBox();
            this.lbl_absencja_n = new System.Windows.Forms.Label();
            this.clb_absencja_n = new System.Windows.Forms.CheckedListBox();
            this.lbl_stanowisko = new System.Windows.Forms.Label();
            this.clb_stanowisko = new System.Windows.Forms.CheckedListBox();
            this.chb_obcokrajowiec = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_sort_nrewid = new RapidsBiznes.Controls.BiznesCheckBox();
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
            this.lbl_okres_do.Text = "Na dzień / do dnia";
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
            // lbl_lista_osob
            //
            this.lbl_lista_osob.Location = new System.Drawing.Point(12, 94);
            this.lbl_lista_osob.Name = "lbl_lista_osob";
            this.lbl_lista_osob.Size = new System.Drawing.Size(110, 20);
            this.lbl_lista_osob.Text = "Zbiór osób";
            //
            // cmb_lista_osob
            //
            this.cmb_lista_osob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_lista_osob.Location = new System.Drawing.Point(128, 91);
            this.cmb_lista_osob.Name = "cmb_lista_osob";
            this.cmb_lista_osob.Size = new System.Drawing.Size(300, 21);
            this.cmb_lista_osob.TabIndex = 3;
            //
            // lbl_umowa_typ
            //
            this.lbl_umowa_typ.Location = new System.Drawing.Point(12, 120);
            this.lbl_umowa_typ.Name = "lbl_umowa_typ";
            this.lbl_umowa_typ.Size = new System.Drawing.Size(110, 20);
            this.lbl_umowa_typ.Text = "Rodzaje umów";
            //
            // clb_umowa_typ
            //
            this.clb_umowa_typ.CheckOnClick = true;
            this.clb_umowa_typ.Location = new System.Drawing.Point(128, 118);
            this.clb_umowa_typ.Name = "clb_umowa_typ";
            this.clb_umowa_typ.Size = new System.Drawing.Size(300, 64);
            this.clb_umowa_typ.TabIndex = 4;
            //
            // lbl_absencja
            //
            this.lbl_absencja.Location = new System.Drawing.Point(12, 190);
            this.lbl_absencja.Name = "lbl_absencja";
            this.lbl_absencja.Size = new System.Drawing.Size(110, 20);
            this.lbl_absencja.Text = "Pomiń nieobecnych";
            //
            // clb_absencja
            //
            this.clb_absencja.CheckOnClick = true;
            this.clb_absencja.Location = new System.Drawing.Point(128, 188);
            this.clb_absencja.Name = "clb_absencja";
            this.clb_absencja.Size = new System.Drawing.Size(300, 64);
            this.clb_absencja.TabIndex = 5;
            //
            // lbl_absencja_n
            //
            this.lbl_absencja_n.Location = new System.Drawing.Point(12, 260);
            this.lbl_absencja_n.Name = "lbl_absencja_n";
            this.lbl_absencja_n.Size = new System.Drawing.Size(110, 20);
            this.lbl_absencja_n.Text = "Wykaż nieobecnych";
            //
            // clb_absencja_n
            //
            this.clb_absencja_n.CheckOnClick = true;
            this.clb_absencja_n.Location = new System.Drawing.Point(128, 258);
            this.clb_absencja_n.Name = "clb_absencja_n";
            this.clb_absencja_n.Size = new System.Drawing.Size(300, 64);
            this.clb_absencja_n.TabIndex = 6;
            //
            // lbl_stanowisko
            //
            this.lbl_stanowisko.Location = new System.Drawing.Point(12, 330);
            this.lbl_stanowisko.Name = "lbl_stanowisko";
            this.lbl_stanowisko.Size = new System.Drawing.Size(110, 20);
            this.lbl_stanowisko.Text = "Stanowiska";
            //
            // clb_stanowisko
            //
            this.clb_stanowisko.CheckOnClick = true;
            this.clb_stanowisko.Location = new System.Drawing.Point(128, 328);
            this.clb_stanowisko.Name = "clb_stanowisko";
            this.clb_stanowisko.Size = new System.Drawing.Size(300, 64);
            this.clb_stanowisko.TabIndex = 7;
            //
            // chb_obcokrajowiec
            //
            this.chb_obcokrajowiec.ThreeState = true;
            this.chb_obcokrajowiec.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chb_obcokrajowiec.Location = new System.Drawing.Point(128, 398);
            this.chb_obcokrajowiec.Name = "chb_obcokrajowiec";
            this.chb_obcokrajowiec.Size = new System.Drawing.Size(300, 20);
            this.chb_obcokrajowiec.TabIndex = 8;
            this.chb_obcokrajowiec.Text = "Cudzoziemcy";
            //
            // chb_sort_nrewid
            //
            this.chb_sort_nrewid.Location = new System.Drawing.Point(128, 420);
            this.chb_sort_nrewid.Name = "chb_sort_nrewid";
            this.chb_sort_nrewid.Size = new System.Drawing.Size(300, 20);
            this.chb_sort_nrewid.TabIndex = 9;
            this.chb_sort_nrewid.Text = "Sortuj według numeru ewidencyjnego";
            //
            // btn_drukuj
            //
            this.btn_drukuj.Location = new System.Drawing.Point(182, 450);
            this.btn_drukuj.Name = "btn_drukuj";
            this.btn_drukuj.Size = new System.Drawing.Size(120, 30);
            this.btn_drukuj.TabIndex = 10;
            this.btn_drukuj.Text = "Drukuj";
            this.btn_drukuj.Click += new System.EventHandler(this.btn_drukuj_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.Location = new System.Drawing.Point(308, 450);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 11;
            this.btn_anuluj.Text = "Zamknij";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            //
            // frm_prc_zb_stan_zatr_print
            //
            this.ClientSize = new System.Drawing.Size(440, 492);
            this.Controls.Add(this.lbl_okres_od);
            this.Controls.Add(this.dtp_okres_od);
            this.Controls.Add(this.lbl_okres_do);
            this.Controls.Add(this.dtp_okres_do);
            this.Controls.Add(this.lbl_rodzaj);
            this.Controls.Add(this.cmb_rodzaj);
            this.Controls.Add(this.lbl_lista_osob);
            this.Controls.Add(this.cmb_lista_osob);
            this.Controls.Add(this.lbl_umowa_typ);
            this.Controls.Add(this.clb_umowa_typ);
            this.Controls.Add(this.lbl_absencja);
            this.Controls.Add(this.clb_absencja);
            this.Controls.Add(this.lbl_absencja_n);
            this.Controls.Add(this.clb_absencja_n);
            this.Controls.Add(this.lbl_stanowisko);
            this.Controls.Add(this.clb_stanowisko);
            this.Controls.Add(this.chb_obcokrajowiec);
            this.Controls.Add(this.chb_sort_nrewid);
            this.Controls.Add(this.btn_drukuj);
            this.Controls.Add(this.btn_anuluj);
            this.Name = "frm_prc_zb_stan_zatr_print";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_okres_od;
        private System.Windows.Forms.DateTimePicker dtp_okres_od;
        private System.Windows.Forms.Label lbl_okres_do;
        private System.Windows.Forms.DateTimePicker dtp_okres_do;
        private System.Windows.Forms.Label lbl_rodzaj;
        private System.Windows.Forms.ComboBox cmb_rodzaj;
        private System.Windows.Forms.Label lbl_lista_osob;
        private System.Windows.Forms.ComboBox cmb_lista_osob;
        private System.Windows.Forms.Label lbl_umowa_typ;
        private System.Windows.Forms.CheckedListBox clb_umowa_typ;
        private System.Windows.Forms.Label lbl_absencja;
        private System.Windows.Forms.CheckedListBox clb_absencja;
        private System.Windows.Forms.Label lbl_absencja_n;
        private System.Windows.Forms.CheckedListBox clb_absencja_n;
        private System.Windows.Forms.Label lbl_stanowisko;
        private System.Windows.Forms.CheckedListBox clb_stanowisko;
        private RapidsBiznes.Controls.BiznesCheckBox chb_obcokrajowiec;
        private RapidsBiznes.Controls.BiznesCheckBox chb_sort_nrewid;
        private SoftinControls.SoftinPanelButton btn_drukuj;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
