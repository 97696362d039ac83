namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_umowa_upr_edit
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
            this.lbl_pracownik = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_symbol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_data = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_data_od = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_umowa_od = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_umowa_do = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_miejsce = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.num_etatl = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.num_etatm = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.num_nomgdob = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.num_nomgtyg = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_stanowisko = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.num_stawka = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_opis = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmb_umowa_typ = new SoftinControls.SoftinCombo();
            this.label15 = new System.Windows.Forms.Label();
            this.cmb_zawod = new SoftinControls.SoftinCombo();
            this.label16 = new System.Windows.Forms.Label();
            this.cmb_stawka_typ = new SoftinControls.SoftinCombo();
            this.label17 = new System.Windows.Forms.Label();
            this.cmb_tryb_rozw = new SoftinControls.SoftinCombo();
            this.label18 = new System.Windows.Forms.Label();
            this.dtp_data_rozw_in = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.dtp_data_rozw = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.dtp_data_rozw_wdr = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_przyczyna_rozw = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_pracownik
            // 
            this.lbl_pracownik.Location = new System.Drawing.Point(160, 12);
            this.lbl_pracownik.Name = "lbl_pracownik";
            this.lbl_pracownik.Size = new System.Drawing.Size(300, 21);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Symbol";
            // 
            // txt_symbol
            // 
            this.txt_symbol.Location = new System.Drawing.Point(160, 40);
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.Size = new System.Drawing.Size(240, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Text = "Data zawarcia";
            // 
            // dtp_data
            // 
            this.dtp_data.Location = new System.Drawing.Point(160, 68);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(130, 21);
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 99);
            this.label3.Name = "label3";
            this.label3.Text = "Obowiązuje od";
            // 
            // dtp_data_od
            // 
            this.dtp_data_od.Location = new System.Drawing.Point(160, 96);
            this.dtp_data_od.Name = "dtp_data_od";
            this.dtp_data_od.Size = new System.Drawing.Size(130, 21);
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Name = "label4";
            this.label4.Text = "Umowa od";
            // 
            // dtp_umowa_od
            // 
            this.dtp_umowa_od.Location = new System.Drawing.Point(160, 124);
            this.dtp_umowa_od.Name = "dtp_umowa_od";
            this.dtp_umowa_od.Size = new System.Drawing.Size(130, 21);
            this.dtp_umowa_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 155);
            this.label5.Name = "label5";
            this.label5.Text = "Umowa do";
            // 
            // dtp_umowa_do
            // 
            this.dtp_umowa_do.Location = new System.Drawing.Point(160, 152);
            this.dtp_umowa_do.Name = "dtp_umowa_do";
            this.dtp_umowa_do.Size = new System.Drawing.Size(130, 21);
            this.dtp_umowa_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_umowa_do.ShowCheckBox = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 183);
            this.label6.Name = "label6";
            this.label6.Text = "Miejsce pracy";
            // 
            // txt_miejsce
            // 
            this.txt_miejsce.Location = new System.Drawing.Point(160, 180);
            this.txt_miejsce.Name = "txt_miejsce";
            this.txt_miejsce.Size = new System.Drawing.Size(240, 21);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 211);
            this.label7.Name = "label7";
            this.label7.Text = "Etat - licznik";
            // 
            // num_etatl
            // 
            this.num_etatl.Location = new System.Drawing.Point(160, 208);
            this.num_etatl.Name = "num_etatl";
            this.num_etatl.Size = new System.Drawing.Size(130, 21);
            this.num_etatl.DecimalPlaces = 0;
            this.num_etatl.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 239);
            this.label8.Name = "label8";
            this.label8.Text = "Etat - mianownik";
            // 
            // num_etatm
            // 
            this.num_etatm.Location = new System.Drawing.Point(160, 236);
            this.num_etatm.Name = "num_etatm";
            this.num_etatm.Size = new System.Drawing.Size(130, 21);
            this.num_etatm.DecimalPlaces = 0;
            this.num_etatm.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 267);
            this.label9.Name = "label9";
            this.label9.Text = "Norma dobowa";
            // 
            // num_nomgdob
            // 
            this.num_nomgdob.Location = new System.Drawing.Point(160, 264);
            this.num_nomgdob.Name = "num_nomgdob";
            this.num_nomgdob.Size = new System.Drawing.Size(130, 21);
            this.num_nomgdob.DecimalPlaces = 2;
            this.num_nomgdob.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 295);
            this.label10.Name = "label10";
            this.label10.Text = "Norma tygodniowa";
            // 
            // num_nomgtyg
            // 
            this.num_nomgtyg.Location = new System.Drawing.Point(160, 292);
            this.num_nomgtyg.Name = "num_nomgtyg";
            this.num_nomgtyg.Size = new System.Drawing.Size(130, 21);
            this.num_nomgtyg.DecimalPlaces = 2;
            this.num_nomgtyg.Maximum = new decimal(new int[] { 168, 0, 0, 0 });
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 323);
            this.label11.Name = "label11";
            this.label11.Text = "Stanowisko";
            // 
            // txt_stanowisko
            // 
            this.txt_stanowisko.Location = new System.Drawing.Point(160, 320);
            this.txt_stanowisko.Name = "txt_stanowisko";
            this.txt_stanowisko.Size = new System.Drawing.Size(240, 21);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 351);
            this.label12.Name = "label12";
            this.label12.Text = "Stawka";
            // 
            // num_stawka
            // 
            this.num_stawka.Location = new System.Drawing.Point(160, 348);
            this.num_stawka.Name = "num_stawka";
            this.num_stawka.Size = new System.Drawing.Size(130, 21);
            this.num_stawka.DecimalPlaces = 2;
            this.num_stawka.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 379);
            this.label13.Name = "label13";
            this.label13.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(160, 376);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(240, 21);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(420, 43);
            this.label14.Name = "label14";
            this.label14.Text = "Rodzaj umowy";
            // 
            // cmb_umowa_typ
            // 
            this.cmb_umowa_typ.Location = new System.Drawing.Point(560, 40);
            this.cmb_umowa_typ.Name = "cmb_umowa_typ";
            this.cmb_umowa_typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_umowa_typ.Size = new System.Drawing.Size(240, 21);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(420, 71);
            this.label15.Name = "label15";
            this.label15.Text = "Zawód";
            // 
            // cmb_zawod
            // 
            this.cmb_zawod.Location = new System.Drawing.Point(560, 68);
            this.cmb_zawod.Name = "cmb_zawod";
            this.cmb_zawod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_zawod.Size = new System.Drawing.Size(240, 21);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(420, 99);
            this.label16.Name = "label16";
            this.label16.Text = "Rodzaj stawki";
            // 
            // cmb_stawka_typ
            // 
            this.cmb_stawka_typ.Location = new System.Drawing.Point(560, 96);
            this.cmb_stawka_typ.Name = "cmb_stawka_typ";
            this.cmb_stawka_typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_stawka_typ.Size = new System.Drawing.Size(240, 21);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(420, 127);
            this.label17.Name = "label17";
            this.label17.Text = "Tryb rozwiązania";
            // 
            // cmb_tryb_rozw
            // 
            this.cmb_tryb_rozw.Location = new System.Drawing.Point(560, 124);
            this.cmb_tryb_rozw.Name = "cmb_tryb_rozw";
            this.cmb_tryb_rozw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tryb_rozw.Size = new System.Drawing.Size(240, 21);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(420, 155);
            this.label18.Name = "label18";
            this.label18.Text = "Data wypowiedzenia";
            // 
            // dtp_data_rozw_in
            // 
            this.dtp_data_rozw_in.Location = new System.Drawing.Point(560, 152);
            this.dtp_data_rozw_in.Name = "dtp_data_rozw_in";
            this.dtp_data_rozw_in.Size = new System.Drawing.Size(130, 21);
            this.dtp_data_rozw_in.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_rozw_in.ShowCheckBox = true;
            this.dtp_data_rozw_in.Checked = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(420, 183);
            this.label19.Name = "label19";
            this.label19.Text = "Data rozwiązania";
            // 
            // dtp_data_rozw
            // 
            this.dtp_data_rozw.Location = new System.Drawing.Point(560, 180);
            this.dtp_data_rozw.Name = "dtp_data_rozw";
            this.dtp_data_rozw.Size = new System.Drawing.Size(130, 21);
            this.dtp_data_rozw.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_rozw.ShowCheckBox = true;
            this.dtp_data_rozw.Checked = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(420, 211);
            this.label20.Name = "label20";
            this.label20.Text = "Data dokumentu";
            // 
            // dtp_data_rozw_wdr
            // 
            this.dtp_data_rozw_wdr.Location = new System.Drawing.Point(560, 208);
            this.dtp_data_rozw_wdr.Name = "dtp_data_rozw_wdr";
            this.dtp_data_rozw_wdr.Size = new System.Drawing.Size(130, 21);
            this.dtp_data_rozw_wdr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_rozw_wdr.ShowCheckBox = true;
            this.dtp_data_rozw_wdr.Checked = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(420, 239);
            this.label21.Name = "label21";
            this.label21.Text = "Przyczyna rozwiązania";
            // 
            // txt_przyczyna_rozw
            // 
            this.txt_przyczyna_rozw.Location = new System.Drawing.Point(560, 236);
            this.txt_przyczyna_rozw.Name = "txt_przyczyna_rozw";
            this.txt_przyczyna_rozw.Size = new System.Drawing.Size(240, 21);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(230, 414);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(320, 414);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_prc_umowa_upr_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(820, 449);
            this.Controls.Add(this.lbl_pracownik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_symbol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtp_data_od);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtp_umowa_od);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtp_umowa_do);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_miejsce);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.num_etatl);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.num_etatm);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.num_nomgdob);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.num_nomgtyg);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_stanowisko);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.num_stawka);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmb_umowa_typ);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmb_zawod);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cmb_stawka_typ);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cmb_tryb_rozw);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.dtp_data_rozw_in);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.dtp_data_rozw);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.dtp_data_rozw_wdr);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txt_przyczyna_rozw);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_umowa_upr_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_pracownik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_symbol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_data;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_data_od;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtp_umowa_od;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtp_umowa_do;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_miejsce;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_etatl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_etatm;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown num_nomgdob;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown num_nomgtyg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_stanowisko;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown num_stawka;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_opis;
        private System.Windows.Forms.Label label14;
        private SoftinControls.SoftinCombo cmb_umowa_typ;
        private System.Windows.Forms.Label label15;
        private SoftinControls.SoftinCombo cmb_zawod;
        private System.Windows.Forms.Label label16;
        private SoftinControls.SoftinCombo cmb_stawka_typ;
        private System.Windows.Forms.Label label17;
        private SoftinControls.SoftinCombo cmb_tryb_rozw;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtp_data_rozw_in;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker dtp_data_rozw;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dtp_data_rozw_wdr;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txt_przyczyna_rozw;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
