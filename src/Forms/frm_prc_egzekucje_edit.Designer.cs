namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_egzekucje_edit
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
            this.chb_czy_alimenty = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_symbol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_data = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_komornik = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_komornik_adr1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_komornik_adr2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.num_wartosc = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.num_saldo = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_nrkonta = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_finkonto = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_opis = new System.Windows.Forms.TextBox();
            this.chb_czy_stop = new System.Windows.Forms.CheckBox();
            this.dtg_poz = new System.Windows.Forms.DataGridView();
            this.dtg_poz_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_poz_lista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_wartosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_saldo)).BeginInit();
            this.SuspendLayout();
            // 
            // chb_czy_alimenty
            // 
            this.chb_czy_alimenty.Location = new System.Drawing.Point(12, 12);
            this.chb_czy_alimenty.Name = "chb_czy_alimenty";
            this.chb_czy_alimenty.AutoSize = true;
            this.chb_czy_alimenty.Text = "Alimenty";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Sygnatura";
            // 
            // txt_symbol
            // 
            this.txt_symbol.Location = new System.Drawing.Point(140, 40);
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.Size = new System.Drawing.Size(280, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Text = "Data";
            // 
            // dtp_data
            // 
            this.dtp_data.Location = new System.Drawing.Point(140, 68);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(130, 21);
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 99);
            this.label3.Name = "label3";
            this.label3.Text = "Komornik / wierzyciel";
            // 
            // txt_komornik
            // 
            this.txt_komornik.Location = new System.Drawing.Point(140, 96);
            this.txt_komornik.Name = "txt_komornik";
            this.txt_komornik.Size = new System.Drawing.Size(280, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Name = "label4";
            this.label4.Text = "Adres";
            // 
            // txt_komornik_adr1
            // 
            this.txt_komornik_adr1.Location = new System.Drawing.Point(140, 124);
            this.txt_komornik_adr1.Name = "txt_komornik_adr1";
            this.txt_komornik_adr1.Size = new System.Drawing.Size(280, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 155);
            this.label5.Name = "label5";
            this.label5.Text = "Adres cd.";
            // 
            // txt_komornik_adr2
            // 
            this.txt_komornik_adr2.Location = new System.Drawing.Point(140, 152);
            this.txt_komornik_adr2.Name = "txt_komornik_adr2";
            this.txt_komornik_adr2.Size = new System.Drawing.Size(280, 21);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 183);
            this.label6.Name = "label6";
            this.label6.Text = "Kwota egzekucji";
            // 
            // num_wartosc
            // 
            this.num_wartosc.Location = new System.Drawing.Point(140, 180);
            this.num_wartosc.Name = "num_wartosc";
            this.num_wartosc.Size = new System.Drawing.Size(130, 21);
            this.num_wartosc.DecimalPlaces = 2;
            this.num_wartosc.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.num_wartosc.ThousandsSeparator = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 211);
            this.label7.Name = "label7";
            this.label7.Text = "Saldo do pobrania";
            // 
            // num_saldo
            // 
            this.num_saldo.Location = new System.Drawing.Point(140, 208);
            this.num_saldo.Name = "num_saldo";
            this.num_saldo.Size = new System.Drawing.Size(130, 21);
            this.num_saldo.DecimalPlaces = 2;
            this.num_saldo.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.num_saldo.ThousandsSeparator = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 239);
            this.label8.Name = "label8";
            this.label8.Text = "Nr rachunku";
            // 
            // txt_nrkonta
            // 
            this.txt_nrkonta.Location = new System.Drawing.Point(140, 236);
            this.txt_nrkonta.Name = "txt_nrkonta";
            this.txt_nrkonta.Size = new System.Drawing.Size(280, 21);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 267);
            this.label9.Name = "label9";
            this.label9.Text = "Konto księgowe";
            // 
            // txt_finkonto
            // 
            this.txt_finkonto.Location = new System.Drawing.Point(140, 264);
            this.txt_finkonto.Name = "txt_finkonto";
            this.txt_finkonto.Size = new System.Drawing.Size(130, 21);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 295);
            this.label10.Name = "label10";
            this.label10.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(140, 292);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(280, 21);
            // 
            // chb_czy_stop
            // 
            this.chb_czy_stop.Location = new System.Drawing.Point(12, 320);
            this.chb_czy_stop.Name = "chb_czy_stop";
            this.chb_czy_stop.AutoSize = true;
            this.chb_czy_stop.Text = "Wstrzymana";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(242, 474);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(332, 474);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // dtg_poz
            // 
            this.dtg_poz.AllowUserToAddRows = false;
            this.dtg_poz.AllowUserToDeleteRows = false;
            this.dtg_poz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_poz_data,
            this.dtg_poz_kwota,
            this.dtg_poz_lista});
            this.dtg_poz.Location = new System.Drawing.Point(12, 348);
            this.dtg_poz.Name = "dtg_poz";
            this.dtg_poz.ReadOnly = true;
            this.dtg_poz.RowHeadersVisible = false;
            this.dtg_poz.Size = new System.Drawing.Size(408, 110);
            // 
            // dtg_poz_data
            // 
            this.dtg_poz_data.DataPropertyName = "data";
            this.dtg_poz_data.HeaderText = "Data";
            this.dtg_poz_data.Name = "dtg_poz_data";
            // 
            // dtg_poz_kwota
            // 
            this.dtg_poz_kwota.DataPropertyName = "kwota";
            this.dtg_poz_kwota.HeaderText = "Pobrano";
            this.dtg_poz_kwota.Name = "dtg_poz_kwota";
            // 
            // dtg_poz_lista
            // 
            this.dtg_poz_lista.DataPropertyName = "lista";
            this.dtg_poz_lista.HeaderText = "Lista płac";
            this.dtg_poz_lista.Name = "dtg_poz_lista";
            // 
            // frm_prc_egzekucje_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(432, 510);
            this.Controls.Add(this.chb_czy_alimenty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_symbol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_komornik);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_komornik_adr1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_komornik_adr2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.num_wartosc);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.num_saldo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_nrkonta);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_finkonto);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.chb_czy_stop);
            this.Controls.Add(this.dtg_poz);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_egzekucje_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.num_wartosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_saldo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chb_czy_alimenty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_symbol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_data;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_komornik;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_komornik_adr1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_komornik_adr2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num_wartosc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_saldo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_nrkonta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_finkonto;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_opis;
        private System.Windows.Forms.CheckBox chb_czy_stop;
        private System.Windows.Forms.DataGridView dtg_poz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_data;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_kwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_poz_lista;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
