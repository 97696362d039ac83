namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_zuszwr_edit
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
            this.cmb_okres = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_okres_lp = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_kod_przekr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.num_przekroczenie = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_usr_edit = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.num_skleme = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.num_sklren = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.num_skleme_zak = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.num_sklren_zak = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.num_kwota = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.num_sklzdrz = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.num_sklzdru = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.num_podatek = new System.Windows.Forms.NumericUpDown();
            this.btn_nalicz = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_pracownik
            // 
            this.lbl_pracownik.Location = new System.Drawing.Point(150, 12);
            this.lbl_pracownik.Name = "lbl_pracownik";
            this.lbl_pracownik.Size = new System.Drawing.Size(250, 21);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Okres przekroczenia";
            // 
            // cmb_okres
            // 
            this.cmb_okres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_okres.Location = new System.Drawing.Point(150, 40);
            this.cmb_okres.Name = "cmb_okres";
            this.cmb_okres.Size = new System.Drawing.Size(130, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Text = "Okres listy płac";
            // 
            // cmb_okres_lp
            // 
            this.cmb_okres_lp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_okres_lp.Location = new System.Drawing.Point(150, 68);
            this.cmb_okres_lp.Name = "cmb_okres_lp";
            this.cmb_okres_lp.Size = new System.Drawing.Size(130, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 99);
            this.label3.Name = "label3";
            this.label3.Text = "Kod przekroczenia";
            // 
            // txt_kod_przekr
            // 
            this.txt_kod_przekr.Location = new System.Drawing.Point(150, 96);
            this.txt_kod_przekr.Name = "txt_kod_przekr";
            this.txt_kod_przekr.Size = new System.Drawing.Size(60, 21);
            this.txt_kod_przekr.MaxLength = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Name = "label4";
            this.label4.Text = "Kwota przekroczenia";
            // 
            // num_przekroczenie
            // 
            this.num_przekroczenie.DecimalPlaces = 2;
            this.num_przekroczenie.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_przekroczenie.Location = new System.Drawing.Point(150, 124);
            this.num_przekroczenie.Name = "num_przekroczenie";
            this.num_przekroczenie.Size = new System.Drawing.Size(130, 21);
            // 
            // chb_czy_usr_edit
            // 
            this.chb_czy_usr_edit.AutoSize = true;
            this.chb_czy_usr_edit.Location = new System.Drawing.Point(150, 152);
            this.chb_czy_usr_edit.Name = "chb_czy_usr_edit";
            this.chb_czy_usr_edit.Text = "Kwoty wpisane ręcznie";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 183);
            this.label5.Name = "label5";
            this.label5.Text = "Emerytalna pracownika";
            // 
            // num_skleme
            // 
            this.num_skleme.DecimalPlaces = 2;
            this.num_skleme.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_skleme.Location = new System.Drawing.Point(150, 180);
            this.num_skleme.Name = "num_skleme";
            this.num_skleme.Size = new System.Drawing.Size(130, 21);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 211);
            this.label6.Name = "label6";
            this.label6.Text = "Rentowa pracownika";
            // 
            // num_sklren
            // 
            this.num_sklren.DecimalPlaces = 2;
            this.num_sklren.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_sklren.Location = new System.Drawing.Point(150, 208);
            this.num_sklren.Name = "num_sklren";
            this.num_sklren.Size = new System.Drawing.Size(130, 21);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 239);
            this.label7.Name = "label7";
            this.label7.Text = "Emerytalna płatnika";
            // 
            // num_skleme_zak
            // 
            this.num_skleme_zak.DecimalPlaces = 2;
            this.num_skleme_zak.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_skleme_zak.Location = new System.Drawing.Point(150, 236);
            this.num_skleme_zak.Name = "num_skleme_zak";
            this.num_skleme_zak.Size = new System.Drawing.Size(130, 21);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 267);
            this.label8.Name = "label8";
            this.label8.Text = "Rentowa płatnika";
            // 
            // num_sklren_zak
            // 
            this.num_sklren_zak.DecimalPlaces = 2;
            this.num_sklren_zak.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_sklren_zak.Location = new System.Drawing.Point(150, 264);
            this.num_sklren_zak.Name = "num_sklren_zak";
            this.num_sklren_zak.Size = new System.Drawing.Size(130, 21);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 295);
            this.label9.Name = "label9";
            this.label9.Text = "Kwota zwrotu";
            // 
            // num_kwota
            // 
            this.num_kwota.DecimalPlaces = 2;
            this.num_kwota.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_kwota.Location = new System.Drawing.Point(150, 292);
            this.num_kwota.Name = "num_kwota";
            this.num_kwota.Size = new System.Drawing.Size(130, 21);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 323);
            this.label10.Name = "label10";
            this.label10.Text = "Zdrowotna";
            // 
            // num_sklzdrz
            // 
            this.num_sklzdrz.DecimalPlaces = 2;
            this.num_sklzdrz.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_sklzdrz.Location = new System.Drawing.Point(150, 320);
            this.num_sklzdrz.Name = "num_sklzdrz";
            this.num_sklzdrz.Size = new System.Drawing.Size(130, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 351);
            this.label11.Name = "label11";
            this.label11.Text = "Zdrowotna odliczona";
            // 
            // num_sklzdru
            // 
            this.num_sklzdru.DecimalPlaces = 2;
            this.num_sklzdru.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_sklzdru.Location = new System.Drawing.Point(150, 348);
            this.num_sklzdru.Name = "num_sklzdru";
            this.num_sklzdru.Size = new System.Drawing.Size(130, 21);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 379);
            this.label12.Name = "label12";
            this.label12.Text = "Podatek";
            // 
            // num_podatek
            // 
            this.num_podatek.DecimalPlaces = 2;
            this.num_podatek.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_podatek.Location = new System.Drawing.Point(150, 376);
            this.num_podatek.Name = "num_podatek";
            this.num_podatek.Size = new System.Drawing.Size(130, 21);
            // 
            // btn_nalicz
            // 
            this.btn_nalicz.Location = new System.Drawing.Point(12, 414);
            this.btn_nalicz.Name = "btn_nalicz";
            this.btn_nalicz.Size = new System.Drawing.Size(80, 25);
            this.btn_nalicz.Text = "Nalicz";
            this.btn_nalicz.Click += new System.EventHandler(this.btn_nalicz_Click);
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
            // frm_pracownik_zuszwr_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 449);
            this.Controls.Add(this.lbl_pracownik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_okres);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_okres_lp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_kod_przekr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_przekroczenie);
            this.Controls.Add(this.chb_czy_usr_edit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.num_skleme);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.num_sklren);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.num_skleme_zak);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.num_sklren_zak);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.num_kwota);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.num_sklzdrz);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.num_sklzdru);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.num_podatek);
            this.Controls.Add(this.btn_nalicz);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_zuszwr_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_pracownik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_okres;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_okres_lp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_kod_przekr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_przekroczenie;
        private System.Windows.Forms.CheckBox chb_czy_usr_edit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_skleme;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num_sklren;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_skleme_zak;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_sklren_zak;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown num_kwota;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown num_sklzdrz;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown num_sklzdru;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown num_podatek;
        private System.Windows.Forms.Button btn_nalicz;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
