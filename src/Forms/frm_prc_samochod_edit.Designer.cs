namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_samochod_edit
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
            this.txt_samochod = new System.Windows.Forms.TextBox();
            this.chb_czy_zwrot = new System.Windows.Forms.CheckBox();
            this.chb_czy_firma = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_pojemnosc = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.num_ilosc = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num_stawka = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_kwota = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_pojemnosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_stawka)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Samochód";
            // 
            // txt_samochod
            // 
            this.txt_samochod.Location = new System.Drawing.Point(140, 12);
            this.txt_samochod.Name = "txt_samochod";
            this.txt_samochod.Size = new System.Drawing.Size(280, 21);
            // 
            // chb_czy_zwrot
            // 
            this.chb_czy_zwrot.Location = new System.Drawing.Point(12, 40);
            this.chb_czy_zwrot.Name = "chb_czy_zwrot";
            this.chb_czy_zwrot.AutoSize = true;
            this.chb_czy_zwrot.Text = "Zwrot kosztów (ewidencja przebiegu)";
            // 
            // chb_czy_firma
            // 
            this.chb_czy_firma.Location = new System.Drawing.Point(12, 68);
            this.chb_czy_firma.Name = "chb_czy_firma";
            this.chb_czy_firma.AutoSize = true;
            this.chb_czy_firma.Text = "Samochód w firmie";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 99);
            this.label2.Name = "label2";
            this.label2.Text = "Pojemność silnika [cm3]";
            // 
            // num_pojemnosc
            // 
            this.num_pojemnosc.Location = new System.Drawing.Point(140, 96);
            this.num_pojemnosc.Name = "num_pojemnosc";
            this.num_pojemnosc.Size = new System.Drawing.Size(100, 21);
            this.num_pojemnosc.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.num_pojemnosc.ThousandsSeparator = true;
            this.num_pojemnosc.ValueChanged += new System.EventHandler(this.num_pojemnosc_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 127);
            this.label3.Name = "label3";
            this.label3.Text = "Liczba kilometrów";
            // 
            // num_ilosc
            // 
            this.num_ilosc.Location = new System.Drawing.Point(140, 124);
            this.num_ilosc.Name = "num_ilosc";
            this.num_ilosc.Size = new System.Drawing.Size(100, 21);
            this.num_ilosc.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.num_ilosc.ThousandsSeparator = true;
            this.num_ilosc.ValueChanged += new System.EventHandler(this.num_ilosc_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 155);
            this.label4.Name = "label4";
            this.label4.Text = "Stawka za km";
            // 
            // num_stawka
            // 
            this.num_stawka.Location = new System.Drawing.Point(140, 152);
            this.num_stawka.Name = "num_stawka";
            this.num_stawka.Size = new System.Drawing.Size(100, 21);
            this.num_stawka.DecimalPlaces = 4;
            this.num_stawka.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_stawka.ThousandsSeparator = true;
            this.num_stawka.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.num_stawka.ValueChanged += new System.EventHandler(this.num_ilosc_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 183);
            this.label5.Name = "label5";
            this.label5.Text = "Kwota";
            // 
            // lbl_kwota
            // 
            this.lbl_kwota.Location = new System.Drawing.Point(140, 180);
            this.lbl_kwota.Name = "lbl_kwota";
            this.lbl_kwota.AutoSize = true;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(242, 214);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(332, 214);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_prc_samochod_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(432, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_samochod);
            this.Controls.Add(this.chb_czy_zwrot);
            this.Controls.Add(this.chb_czy_firma);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_pojemnosc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_ilosc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_stawka);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_kwota);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_samochod_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.num_pojemnosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ilosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_stawka)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_samochod;
        private System.Windows.Forms.CheckBox chb_czy_zwrot;
        private System.Windows.Forms.CheckBox chb_czy_firma;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_pojemnosc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_ilosc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_stawka;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_kwota;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
