namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_pozyczka_edit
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
            this.txt_symbol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_data_od = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_data_do = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.num_ilosc_rat = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.num_wartosc = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.num_rata = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.num_rata1 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.num_odsetki = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.dtp_okres1 = new RapidsBiznes.Controls.DataPickerHiden();
            this.label10 = new System.Windows.Forms.Label();
            this.dtp_okreso = new RapidsBiznes.Controls.DataPickerHiden();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_saldo = new System.Windows.Forms.TextBox();
            this.chb_czy_rata_stop = new System.Windows.Forms.CheckBox();
            this.dtg_poz = new System.Windows.Forms.DataGridView();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilosc_rat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_wartosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_rata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_rata1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_odsetki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Symbol";
            // 
            // txt_symbol
            // 
            this.txt_symbol.Location = new System.Drawing.Point(150, 12);
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.Size = new System.Drawing.Size(200, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Data udzielenia";
            // 
            // dtp_data_od
            // 
            this.dtp_data_od.Location = new System.Drawing.Point(150, 40);
            this.dtp_data_od.Name = "dtp_data_od";
            this.dtp_data_od.Size = new System.Drawing.Size(130, 21);
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "Data spłaty";
            // 
            // dtp_data_do
            // 
            this.dtp_data_do.Location = new System.Drawing.Point(150, 68);
            this.dtp_data_do.Name = "dtp_data_do";
            this.dtp_data_do.Size = new System.Drawing.Size(130, 21);
            this.dtp_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "Ilość rat";
            // 
            // num_ilosc_rat
            // 
            this.num_ilosc_rat.Location = new System.Drawing.Point(150, 96);
            this.num_ilosc_rat.Name = "num_ilosc_rat";
            this.num_ilosc_rat.Size = new System.Drawing.Size(120, 21);
            this.num_ilosc_rat.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Text = "Wartość";
            // 
            // num_wartosc
            // 
            this.num_wartosc.Location = new System.Drawing.Point(150, 124);
            this.num_wartosc.Name = "num_wartosc";
            this.num_wartosc.Size = new System.Drawing.Size(120, 21);
            this.num_wartosc.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.num_wartosc.DecimalPlaces = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Text = "Rata";
            // 
            // num_rata
            // 
            this.num_rata.Location = new System.Drawing.Point(150, 152);
            this.num_rata.Name = "num_rata";
            this.num_rata.Size = new System.Drawing.Size(120, 21);
            this.num_rata.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.num_rata.DecimalPlaces = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.Text = "Pierwsza rata";
            // 
            // num_rata1
            // 
            this.num_rata1.Location = new System.Drawing.Point(150, 180);
            this.num_rata1.Name = "num_rata1";
            this.num_rata1.Size = new System.Drawing.Size(120, 21);
            this.num_rata1.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.num_rata1.DecimalPlaces = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.Text = "Odsetki";
            // 
            // num_odsetki
            // 
            this.num_odsetki.Location = new System.Drawing.Point(150, 208);
            this.num_odsetki.Name = "num_odsetki";
            this.num_odsetki.Size = new System.Drawing.Size(120, 21);
            this.num_odsetki.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.num_odsetki.DecimalPlaces = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 239);
            this.label9.Name = "label9";
            this.label9.Text = "Okres pierwszej raty";
            // 
            // dtp_okres1
            // 
            this.dtp_okres1.Location = new System.Drawing.Point(150, 236);
            this.dtp_okres1.Name = "dtp_okres1";
            this.dtp_okres1.Size = new System.Drawing.Size(130, 21);
            this.dtp_okres1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 267);
            this.label10.Name = "label10";
            this.label10.Text = "Okres ostatniej raty";
            // 
            // dtp_okreso
            // 
            this.dtp_okreso.Location = new System.Drawing.Point(150, 264);
            this.dtp_okreso.Name = "dtp_okreso";
            this.dtp_okreso.Size = new System.Drawing.Size(130, 21);
            this.dtp_okreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 295);
            this.label11.Name = "label11";
            this.label11.Text = "Saldo";
            // 
            // txt_saldo
            // 
            this.txt_saldo.Location = new System.Drawing.Point(150, 292);
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.Size = new System.Drawing.Size(200, 21);
            this.txt_saldo.ReadOnly = true;
            // 
            // chb_czy_rata_stop
            // 
            this.chb_czy_rata_stop.AutoSize = true;
            this.chb_czy_rata_stop.Location = new System.Drawing.Point(150, 320);
            this.chb_czy_rata_stop.Name = "chb_czy_rata_stop";
            this.chb_czy_rata_stop.Text = "Wstrzymaj potrącanie rat";
            // 
            // dtg_poz
            // 
            this.dtg_poz.Location = new System.Drawing.Point(12, 348);
            this.dtg_poz.Name = "dtg_poz";
            this.dtg_poz.Size = new System.Drawing.Size(396, 120);
            this.dtg_poz.AllowUserToAddRows = false;
            this.dtg_poz.ReadOnly = true;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(230, 481);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(320, 481);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_prc_pozyczka_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 517);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_symbol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_data_od);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtp_data_do);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_ilosc_rat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.num_wartosc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.num_rata);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.num_rata1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.num_odsetki);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dtp_okres1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtp_okreso);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_saldo);
            this.Controls.Add(this.chb_czy_rata_stop);
            this.Controls.Add(this.dtg_poz);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_pozyczka_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.num_ilosc_rat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_wartosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_rata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_rata1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_odsetki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_poz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_symbol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_data_od;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_data_do;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_ilosc_rat;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_wartosc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num_rata;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_rata1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_odsetki;
        private System.Windows.Forms.Label label9;
        private RapidsBiznes.Controls.DataPickerHiden dtp_okres1;
        private System.Windows.Forms.Label label10;
        private RapidsBiznes.Controls.DataPickerHiden dtp_okreso;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_saldo;
        private System.Windows.Forms.CheckBox chb_czy_rata_stop;
        private System.Windows.Forms.DataGridView dtg_poz;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
