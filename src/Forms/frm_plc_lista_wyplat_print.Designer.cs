namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_lista_wyplat_print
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
            this.rb_poziomo = new System.Windows.Forms.RadioButton();
            this.rb_pionowo = new System.Windows.Forms.RadioButton();
            this.rb_kasa = new System.Windows.Forms.RadioButton();
            this.rb_polecenie = new System.Windows.Forms.RadioButton();
            this.rb_pozycje = new System.Windows.Forms.RadioButton();
            this.rb_skl_edit = new System.Windows.Forms.RadioButton();
            this.rb_uczen = new System.Windows.Forms.RadioButton();
            this.rb_prc_brak = new System.Windows.Forms.RadioButton();
            this.rb_bez_ppk = new System.Windows.Forms.RadioButton();
            this.rb_zb_grp = new System.Windows.Forms.RadioButton();
            this.rb_zb = new System.Windows.Forms.RadioButton();
            this.lbl_data_wdr = new System.Windows.Forms.Label();
            this.dtp_data_wdr = new RapidsBiznes.Controls.DataPickerHiden();
            this.chb_podpis = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_sort_komorka = new RapidsBiznes.Controls.BiznesCheckBox();
            this.btn_drukuj = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.SuspendLayout();
            //
            // rb_poziomo
            //
            this.rb_poziomo.Checked = true;
            this.rb_poziomo.Location = new System.Drawing.Point(12, 100);
            this.rb_poziomo.Name = "rb_poziomo";
            this.rb_poziomo.Size = new System.Drawing.Size(120, 20);
            this.rb_poziomo.TabIndex = 5;
            this.rb_poziomo.TabStop = true;
            this.rb_poziomo.Text = "Lista poziomo";
            //
            // rb_pionowo
            //
            this.rb_pionowo.Location = new System.Drawing.Point(132, 100);
            this.rb_pionowo.Name = "rb_pionowo";
            this.rb_pionowo.Size = new System.Drawing.Size(120, 20);
            this.rb_pionowo.TabIndex = 6;
            this.rb_pionowo.Text = "Lista pionowo";
            //
            // rb_kasa
            //
            this.rb_kasa.Location = new System.Drawing.Point(252, 100);
            this.rb_kasa.Name = "rb_kasa";
            this.rb_kasa.Size = new System.Drawing.Size(120, 20);
            this.rb_kasa.TabIndex = 7;
            this.rb_kasa.Text = "Wypłata w kasie";
            //
            // rb_polecenie
            //
            this.rb_polecenie.Location = new System.Drawing.Point(12, 122);
            this.rb_polecenie.Name = "rb_polecenie";
            this.rb_polecenie.Size = new System.Drawing.Size(120, 20);
            this.rb_polecenie.TabIndex = 8;
            this.rb_polecenie.Text = "Polecenie wypłaty";
            //
            // rb_pozycje
            //
            this.rb_pozycje.Location = new System.Drawing.Point(132, 122);
            this.rb_pozycje.Name = "rb_pozycje";
            this.rb_pozycje.Size = new System.Drawing.Size(120, 20);
            this.rb_pozycje.TabIndex = 9;
            this.rb_pozycje.Text = "Składniki pozycji";
            //
            // rb_skl_edit
            //
            this.rb_skl_edit.Location = new System.Drawing.Point(252, 122);
            this.rb_skl_edit.Name = "rb_skl_edit";
            this.rb_skl_edit.Size = new System.Drawing.Size(120, 20);
            this.rb_skl_edit.TabIndex = 10;
            this.rb_skl_edit.Text = "Zmienione składniki";
            //
            // rb_uczen
            //
            this.rb_uczen.Location = new System.Drawing.Point(12, 144);
            this.rb_uczen.Name = "rb_uczen";
            this.rb_uczen.Size = new System.Drawing.Size(120, 20);
            this.rb_uczen.TabIndex = 11;
            this.rb_uczen.Text = "Uczniowie";
            //
            // rb_prc_brak
            //
            this.rb_prc_brak.Location = new System.Drawing.Point(132, 144);
            this.rb_prc_brak.Name = "rb_prc_brak";
            this.rb_prc_brak.Size = new System.Drawing.Size(120, 20);
            this.rb_prc_brak.TabIndex = 12;
            this.rb_prc_brak.Text = "Spoza listy";
            //
            // rb_bez_ppk
            //
            this.rb_bez_ppk.Location = new System.Drawing.Point(252, 144);
            this.rb_bez_ppk.Name = "rb_bez_ppk";
            this.rb_bez_ppk.Size = new System.Drawing.Size(120, 20);
            this.rb_bez_ppk.TabIndex = 13;
            this.rb_bez_ppk.Text = "Bez podatku PPK";
            //
            // rb_zb_grp
            //
            this.rb_zb_grp.Location = new System.Drawing.Point(12, 166);
            this.rb_zb_grp.Name = "rb_zb_grp";
            this.rb_zb_grp.Size = new System.Drawing.Size(120, 20);
            this.rb_zb_grp.TabIndex = 14;
            this.rb_zb_grp.Text = "Zbiorówka";
            //
            // rb_zb
            //
            this.rb_zb.Location = new System.Drawing.Point(132, 166);
            this.rb_zb.Name = "rb_zb";
            this.rb_zb.Size = new System.Drawing.Size(120, 20);
            this.rb_zb.TabIndex = 15;
            this.rb_zb.Text = "Zbiorówka z list";
            //
            // lbl_data_wdr
            //
            this.lbl_data_wdr.Location = new System.Drawing.Point(12, 15);
            this.lbl_data_wdr.Name = "lbl_data_wdr";
            this.lbl_data_wdr.Size = new System.Drawing.Size(110, 20);
            this.lbl_data_wdr.Text = "Data wydruku";
            //
            // dtp_data_wdr
            //
            this.dtp_data_wdr.Location = new System.Drawing.Point(128, 12);
            this.dtp_data_wdr.Name = "dtp_data_wdr";
            this.dtp_data_wdr.Size = new System.Drawing.Size(150, 20);
            this.dtp_data_wdr.TabIndex = 0;
            //
            // chb_podpis
            //
            this.chb_podpis.Location = new System.Drawing.Point(128, 40);
            this.chb_podpis.Name = "chb_podpis";
            this.chb_podpis.Size = new System.Drawing.Size(240, 20);
            this.chb_podpis.TabIndex = 1;
            this.chb_podpis.Text = "Miejsce na podpis";
            //
            // chb_sort_komorka
            //
            this.chb_sort_komorka.Location = new System.Drawing.Point(128, 64);
            this.chb_sort_komorka.Name = "chb_sort_komorka";
            this.chb_sort_komorka.Size = new System.Drawing.Size(240, 20);
            this.chb_sort_komorka.TabIndex = 2;
            this.chb_sort_komorka.Text = "Sortuj według komórek";
            //
            // btn_drukuj
            //
            this.btn_drukuj.Location = new System.Drawing.Point(122, 194);
            this.btn_drukuj.Name = "btn_drukuj";
            this.btn_drukuj.Size = new System.Drawing.Size(120, 30);
            this.btn_drukuj.TabIndex = 3;
            this.btn_drukuj.Text = "Drukuj";
            this.btn_drukuj.Click += new System.EventHandler(this.btn_drukuj_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.Location = new System.Drawing.Point(248, 194);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 4;
            this.btn_anuluj.Text = "Zamknij";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            //
            // frm_plc_lista_wyplat_print
            //
            this.ClientSize = new System.Drawing.Size(384, 236);
            this.Controls.Add(this.rb_poziomo);
            this.Controls.Add(this.rb_pionowo);
            this.Controls.Add(this.rb_kasa);
            this.Controls.Add(this.rb_polecenie);
            this.Controls.Add(this.rb_pozycje);
            this.Controls.Add(this.rb_skl_edit);
            this.Controls.Add(this.rb_uczen);
            this.Controls.Add(this.rb_prc_brak);
            this.Controls.Add(this.rb_bez_ppk);
            this.Controls.Add(this.rb_zb_grp);
            this.Controls.Add(this.rb_zb);
            this.Controls.Add(this.lbl_data_wdr);
            this.Controls.Add(this.dtp_data_wdr);
            this.Controls.Add(this.chb_podpis);
            this.Controls.Add(this.chb_sort_komorka);
            this.Controls.Add(this.btn_drukuj);
            this.Controls.Add(this.btn_anuluj);
            this.Name = "frm_plc_lista_wyplat_print";
            this.Text = "Wydruk listy płac";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton rb_poziomo;
        private System.Windows.Forms.RadioButton rb_pionowo;
        private System.Windows.Forms.RadioButton rb_kasa;
        private System.Windows.Forms.RadioButton rb_polecenie;
        private System.Windows.Forms.RadioButton rb_pozycje;
        private System.Windows.Forms.RadioButton rb_skl_edit;
        private System.Windows.Forms.RadioButton rb_uczen;
        private System.Windows.Forms.RadioButton rb_prc_brak;
        private System.Windows.Forms.RadioButton rb_bez_ppk;
        private System.Windows.Forms.RadioButton rb_zb_grp;
        private System.Windows.Forms.RadioButton rb_zb;
        private System.Windows.Forms.Label lbl_data_wdr;
        private RapidsBiznes.Controls.DataPickerHiden dtp_data_wdr;
        private RapidsBiznes.Controls.BiznesCheckBox chb_podpis;
        private RapidsBiznes.Controls.BiznesCheckBox chb_sort_komorka;
        private SoftinControls.SoftinPanelButton btn_drukuj;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
