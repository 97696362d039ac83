namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_listaplac_edit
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
            this.lbl_symbol = new System.Windows.Forms.Label();
            this.txt_symbol = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_nazwa = new System.Windows.Forms.Label();
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_okres = new System.Windows.Forms.Label();
            this.cmb_okres = new SoftinControls.SoftinCombo();
            this.lbl_okres_wyp = new System.Windows.Forms.Label();
            this.cmb_okres_wyp = new SoftinControls.SoftinCombo();
            this.lbl_data_wyp = new System.Windows.Forms.Label();
            this.dtp_data_wyp = new RapidsBiznes.Controls.DataPickerHiden();
            this.lbl_opis = new System.Windows.Forms.Label();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.chb_czy_prywatna = new RapidsBiznes.Controls.BiznesCheckBox();
            this.lbl_data_ksi = new System.Windows.Forms.Label();
            this.dtp_data_ksi = new RapidsBiznes.Controls.DataPickerHiden();
            this.lbl_data_zus = new System.Windows.Forms.Label();
            this.dtp_data_zus = new RapidsBiznes.Controls.DataPickerHiden();
            this.lbl_data_ppk = new System.Windows.Forms.Label();
            this.dtp_data_ppk = new RapidsBiznes.Controls.DataPickerHiden();
            this.lbl_wyplata = new System.Windows.Forms.Label();
            this.cmb_wyplata = new SoftinControls.SoftinCombo();
            this.chb_czy_generowac = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_wypgnadl = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_wypgnoc = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_wypgrown = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_kzp = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_egzekucje = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_ppk_skl_nie = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_ulgap = new RapidsBiznes.Controls.BiznesCheckBox();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.SuspendLayout();
            //
            // lbl_symbol
            //
            this.lbl_symbol.Location = new System.Drawing.Point(12, 15);
            this.lbl_symbol.Name = "lbl_symbol";
            this.lbl_symbol.Size = new System.Drawing.Size(110, 20);
            this.lbl_symbol.Text = "Symbol";
            //
            // txt_symbol
            //
            this.txt_symbol.Location = new System.Drawing.Point(128, 12);
            this.txt_symbol.MaxLength = 50;
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.Size = new System.Drawing.Size(150, 20);
            this.txt_symbol.TabIndex = 0;
            //
            // lbl_nazwa
            //
            this.lbl_nazwa.Location = new System.Drawing.Point(12, 41);
            this.lbl_nazwa.Name = "lbl_nazwa";
            this.lbl_nazwa.Size = new System.Drawing.Size(110, 20);
            this.lbl_nazwa.Text = "Nazwa";
            //
            // txt_nazwa
            //
            this.txt_nazwa.Location = new System.Drawing.Point(128, 38);
            this.txt_nazwa.MaxLength = 250;
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(394, 20);
            this.txt_nazwa.TabIndex = 1;
            //
            // lbl_okres
            //
            this.lbl_okres.Location = new System.Drawing.Point(12, 67);
            this.lbl_okres.Name = "lbl_okres";
            this.lbl_okres.Size = new System.Drawing.Size(110, 20);
            this.lbl_okres.Text = "Okres";
            //
            // cmb_okres
            //
            this.cmb_okres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_okres.Location = new System.Drawing.Point(128, 64);
            this.cmb_okres.Name = "cmb_okres";
            this.cmb_okres.Size = new System.Drawing.Size(150, 21);
            this.cmb_okres.TabIndex = 2;
            //
            // lbl_okres_wyp
            //
            this.lbl_okres_wyp.Location = new System.Drawing.Point(12, 94);
            this.lbl_okres_wyp.Name = "lbl_okres_wyp";
            this.lbl_okres_wyp.Size = new System.Drawing.Size(110, 20);
            this.lbl_okres_wyp.Text = "Okres wypłaty";
            //
            // cmb_okres_wyp
            //
            this.cmb_okres_wyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_okres_wyp.Location = new System.Drawing.Point(128, 91);
            this.cmb_okres_wyp.Name = "cmb_okres_wyp";
            this.cmb_okres_wyp.Size = new System.Drawing.Size(150, 21);
            this.cmb_okres_wyp.TabIndex = 3;
            //
            // lbl_data_wyp
            //
            this.lbl_data_wyp.Location = new System.Drawing.Point(12, 121);
            this.lbl_data_wyp.Name = "lbl_data_wyp";
            this.lbl_data_wyp.Size = new System.Drawing.Size(110, 20);
            this.lbl_data_wyp.Text = "Data wypłaty";
            //
            // dtp_data_wyp
            //
            this.dtp_data_wyp.Location = new System.Drawing.Point(128, 118);
            this.dtp_data_wyp.Name = "dtp_data_wyp";
            this.dtp_data_wyp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_wyp.Size = new System.Drawing.Size(150, 20);
            this.dtp_data_wyp.TabIndex = 4;
            //
            // lbl_opis
            //
            this.lbl_opis.Location = new System.Drawing.Point(12, 147);
            this.lbl_opis.Name = "lbl_opis";
            this.lbl_opis.Size = new System.Drawing.Size(110, 20);
            this.lbl_opis.Text = "Opis";
            //
            // txt_opis
            //
            this.txt_opis.Location = new System.Drawing.Point(128, 144);
            this.txt_opis.MaxLength = 250;
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(394, 20);
            this.txt_opis.TabIndex = 5;
            //
            // chb_czy_prywatna
            //
            this.chb_czy_prywatna.Location = new System.Drawing.Point(128, 170);
            this.chb_czy_prywatna.Name = "chb_czy_prywatna";
            this.chb_czy_prywatna.Size = new System.Drawing.Size(200, 20);
            this.chb_czy_prywatna.TabIndex = 6;
            this.chb_czy_prywatna.Text = "Lista prywatna";
            //
            // lbl_data_ksi
            //
            this.lbl_data_ksi.Location = new System.Drawing.Point(290, 67);
            this.lbl_data_ksi.Name = "lbl_data_ksi";
            this.lbl_data_ksi.Size = new System.Drawing.Size(110, 20);
            this.lbl_data_ksi.Text = "Data księgowania";
            //
            // dtp_data_ksi
            //
            this.dtp_data_ksi.Location = new System.Drawing.Point(402, 64);
            this.dtp_data_ksi.Name = "dtp_data_ksi";
            this.dtp_data_ksi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_ksi.ShowCheckBox = true;
            this.dtp_data_ksi.Size = new System.Drawing.Size(120, 20);
            this.dtp_data_ksi.TabIndex = 9;
            //
            // lbl_data_zus
            //
            this.lbl_data_zus.Location = new System.Drawing.Point(290, 94);
            this.lbl_data_zus.Name = "lbl_data_zus";
            this.lbl_data_zus.Size = new System.Drawing.Size(110, 20);
            this.lbl_data_zus.Text = "Data ZUS";
            //
            // dtp_data_zus
            //
            this.dtp_data_zus.Location = new System.Drawing.Point(402, 91);
            this.dtp_data_zus.Name = "dtp_data_zus";
            this.dtp_data_zus.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_zus.ShowCheckBox = true;
            this.dtp_data_zus.Size = new System.Drawing.Size(120, 20);
            this.dtp_data_zus.TabIndex = 10;
            //
            // lbl_data_ppk
            //
            this.lbl_data_ppk.Location = new System.Drawing.Point(290, 121);
            this.lbl_data_ppk.Name = "lbl_data_ppk";
            this.lbl_data_ppk.Size = new System.Drawing.Size(110, 20);
            this.lbl_data_ppk.Text = "Data PPK";
            //
            // dtp_data_ppk
            //
            this.dtp_data_ppk.Location = new System.Drawing.Point(402, 118);
            this.dtp_data_ppk.Name = "dtp_data_ppk";
            this.dtp_data_ppk.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_ppk.ShowCheckBox = true;
            this.dtp_data_ppk.Size = new System.Drawing.Size(120, 20);
            this.dtp_data_ppk.TabIndex = 11;
            //
            // lbl_wyplata
            //
            this.lbl_wyplata.Location = new System.Drawing.Point(12, 199);
            this.lbl_wyplata.Name = "lbl_wyplata";
            this.lbl_wyplata.Size = new System.Drawing.Size(110, 20);
            this.lbl_wyplata.Text = "Wypłata";
            //
            // cmb_wyplata
            //
            this.cmb_wyplata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_wyplata.Location = new System.Drawing.Point(128, 196);
            this.cmb_wyplata.Name = "cmb_wyplata";
            this.cmb_wyplata.Size = new System.Drawing.Size(150, 21);
            this.cmb_wyplata.TabIndex = 12;
            //
            // chb_czy_generowac
            //
            this.chb_czy_generowac.Location = new System.Drawing.Point(12, 226);
            this.chb_czy_generowac.Name = "chb_czy_generowac";
            this.chb_czy_generowac.Size = new System.Drawing.Size(225, 20);
            this.chb_czy_generowac.TabIndex = 13;
            this.chb_czy_generowac.Text = "Generuj nadliczbowe";
            //
            // chb_czy_wypgnadl
            //
            this.chb_czy_wypgnadl.Location = new System.Drawing.Point(250, 226);
            this.chb_czy_wypgnadl.Name = "chb_czy_wypgnadl";
            this.chb_czy_wypgnadl.Size = new System.Drawing.Size(225, 20);
            this.chb_czy_wypgnadl.TabIndex = 15;
            this.chb_czy_wypgnadl.Text = "Wypłata nadliczbowych";
            //
            // chb_czy_wypgnoc
            //
            this.chb_czy_wypgnoc.Location = new System.Drawing.Point(12, 248);
            this.chb_czy_wypgnoc.Name = "chb_czy_wypgnoc";
            this.chb_czy_wypgnoc.Size = new System.Drawing.Size(225, 20);
            this.chb_czy_wypgnoc.TabIndex = 16;
            this.chb_czy_wypgnoc.Text = "Wypłata godzin nocnych";
            //
            // chb_czy_wypgrown
            //
            this.chb_czy_wypgrown.Location = new System.Drawing.Point(250, 248);
            this.chb_czy_wypgrown.Name = "chb_czy_wypgrown";
            this.chb_czy_wypgrown.Size = new System.Drawing.Size(225, 20);
            this.chb_czy_wypgrown.TabIndex = 17;
            this.chb_czy_wypgrown.Text = "Wyrównania";
            //
            // chb_czy_kzp
            //
            this.chb_czy_kzp.Location = new System.Drawing.Point(12, 270);
            this.chb_czy_kzp.Name = "chb_czy_kzp";
            this.chb_czy_kzp.Size = new System.Drawing.Size(225, 20);
            this.chb_czy_kzp.TabIndex = 20;
            this.chb_czy_kzp.Text = "Naliczaj KZP";
            //
            // chb_czy_egzekucje
            //
            this.chb_czy_egzekucje.Location = new System.Drawing.Point(250, 270);
            this.chb_czy_egzekucje.Name = "chb_czy_egzekucje";
            this.chb_czy_egzekucje.Size = new System.Drawing.Size(225, 20);
            this.chb_czy_egzekucje.TabIndex = 21;
            this.chb_czy_egzekucje.Text = "Uwzględnij egzekucje";
            //
            // chb_czy_ppk_skl_nie
            //
            this.chb_czy_ppk_skl_nie.Location = new System.Drawing.Point(12, 292);
            this.chb_czy_ppk_skl_nie.Name = "chb_czy_ppk_skl_nie";
            this.chb_czy_ppk_skl_nie.Size = new System.Drawing.Size(225, 20);
            this.chb_czy_ppk_skl_nie.TabIndex = 23;
            this.chb_czy_ppk_skl_nie.Text = "Bez składek PPK";
            //
            // chb_czy_ulgap
            //
            this.chb_czy_ulgap.Location = new System.Drawing.Point(250, 292);
            this.chb_czy_ulgap.Name = "chb_czy_ulgap";
            this.chb_czy_ulgap.Size = new System.Drawing.Size(225, 20);
            this.chb_czy_ulgap.TabIndex = 25;
            this.chb_czy_ulgap.Text = "Ulga tylko dla wypłacanych";
            //
            // btn_ok
            //
            this.btn_ok.Location = new System.Drawing.Point(276, 318);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 30;
            this.btn_ok.Text = "Zapisz";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.Location = new System.Drawing.Point(402, 318);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 31;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            //
            // frm_plc_listaplac_edit
            //
            this.ClientSize = new System.Drawing.Size(534, 360);
            this.Controls.Add(this.lbl_symbol);
            this.Controls.Add(this.txt_symbol);
            this.Controls.Add(this.lbl_nazwa);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.lbl_okres);
            this.Controls.Add(this.cmb_okres);
            this.Controls.Add(this.lbl_okres_wyp);
            this.Controls.Add(this.cmb_okres_wyp);
            this.Controls.Add(this.lbl_data_wyp);
            this.Controls.Add(this.dtp_data_wyp);
            this.Controls.Add(this.lbl_opis);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.chb_czy_prywatna);
            this.Controls.Add(this.lbl_data_ksi);
            this.Controls.Add(this.dtp_data_ksi);
            this.Controls.Add(this.lbl_data_zus);
            this.Controls.Add(this.dtp_data_zus);
            this.Controls.Add(this.lbl_data_ppk);
            this.Controls.Add(this.dtp_data_ppk);
            this.Controls.Add(this.lbl_wyplata);
            this.Controls.Add(this.cmb_wyplata);
            this.Controls.Add(this.chb_czy_generowac);
            this.Controls.Add(this.chb_czy_wypgnadl);
            this.Controls.Add(this.chb_czy_wypgnoc);
            this.Controls.Add(this.chb_czy_wypgrown);
            this.Controls.Add(this.chb_czy_kzp);
            this.Controls.Add(this.chb_czy_egzekucje);
            this.Controls.Add(this.chb_czy_ppk_skl_nie);
            this.Controls.Add(this.chb_czy_ulgap);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.Name = "frm_plc_listaplac_edit";
            this.Text = "Lista płac";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_symbol;
        private RapidsBiznes.Controls.GlassTextBox txt_symbol;
        private System.Windows.Forms.Label lbl_nazwa;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private System.Windows.Forms.Label lbl_okres;
        private SoftinControls.SoftinCombo cmb_okres;
        private System.Windows.Forms.Label lbl_okres_wyp;
        private SoftinControls.SoftinCombo cmb_okres_wyp;
        private System.Windows.Forms.Label lbl_data_wyp;
        private RapidsBiznes.Controls.DataPickerHiden dtp_data_wyp;
        private System.Windows.Forms.Label lbl_opis;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_prywatna;
        private System.Windows.Forms.Label lbl_data_ksi;
        private RapidsBiznes.Controls.DataPickerHiden dtp_data_ksi;
        private System.Windows.Forms.Label lbl_data_zus;
        private RapidsBiznes.Controls.DataPickerHiden dtp_data_zus;
        private System.Windows.Forms.Label lbl_data_ppk;
        private RapidsBiznes.Controls.DataPickerHiden dtp_data_ppk;
        private System.Windows.Forms.Label lbl_wyplata;
        private SoftinControls.SoftinCombo cmb_wyplata;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_generowac;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_wypgnadl;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_wypgnoc;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_wypgrown;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_kzp;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_egzekucje;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_ppk_skl_nie;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_ulgap;
        private SoftinControls.SoftinPanelButton btn_ok;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
