namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_hiszatr_edit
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
            this.txt_nazwa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_adres = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_praca_od = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_praca_do = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_stanowisko = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_tryb_rozw = new System.Windows.Forms.TextBox();
            this.chb_czy_jubil = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.num_okrbezp = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.num_okrwych = new System.Windows.Forms.NumericUpDown();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Pracodawca";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(150, 12);
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(250, 21);
            this.txt_nazwa.MaxLength = 250;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Adres";
            // 
            // txt_adres
            // 
            this.txt_adres.Location = new System.Drawing.Point(150, 40);
            this.txt_adres.Name = "txt_adres";
            this.txt_adres.Size = new System.Drawing.Size(250, 21);
            this.txt_adres.MaxLength = 250;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "Praca od";
            // 
            // dtp_praca_od
            // 
            this.dtp_praca_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_praca_od.Location = new System.Drawing.Point(150, 68);
            this.dtp_praca_od.Name = "dtp_praca_od";
            this.dtp_praca_od.Size = new System.Drawing.Size(130, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "Praca do";
            // 
            // dtp_praca_do
            // 
            this.dtp_praca_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_praca_do.Location = new System.Drawing.Point(150, 96);
            this.dtp_praca_do.Name = "dtp_praca_do";
            this.dtp_praca_do.Size = new System.Drawing.Size(130, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Text = "Stanowisko";
            // 
            // txt_stanowisko
            // 
            this.txt_stanowisko.Location = new System.Drawing.Point(150, 124);
            this.txt_stanowisko.Name = "txt_stanowisko";
            this.txt_stanowisko.Size = new System.Drawing.Size(250, 21);
            this.txt_stanowisko.MaxLength = 100;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Text = "Tryb rozwiązania";
            // 
            // txt_tryb_rozw
            // 
            this.txt_tryb_rozw.Location = new System.Drawing.Point(150, 152);
            this.txt_tryb_rozw.Name = "txt_tryb_rozw";
            this.txt_tryb_rozw.Size = new System.Drawing.Size(250, 21);
            this.txt_tryb_rozw.MaxLength = 100;
            // 
            // chb_czy_jubil
            // 
            this.chb_czy_jubil.AutoSize = true;
            this.chb_czy_jubil.Location = new System.Drawing.Point(150, 180);
            this.chb_czy_jubil.Name = "chb_czy_jubil";
            this.chb_czy_jubil.Text = "Wliczać do stażu jubileuszowego";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 211);
            this.label7.Name = "label7";
            this.label7.Text = "Urlop bezpłatny (dni)";
            // 
            // num_okrbezp
            // 
            this.num_okrbezp.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_okrbezp.Location = new System.Drawing.Point(150, 208);
            this.num_okrbezp.Name = "num_okrbezp";
            this.num_okrbezp.Size = new System.Drawing.Size(80, 21);
            this.num_okrbezp.DecimalPlaces = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 239);
            this.label8.Name = "label8";
            this.label8.Text = "Urlop wychowawczy (dni)";
            // 
            // num_okrwych
            // 
            this.num_okrwych.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_okrwych.Location = new System.Drawing.Point(150, 236);
            this.num_okrwych.Name = "num_okrwych";
            this.num_okrwych.Size = new System.Drawing.Size(80, 21);
            this.num_okrwych.DecimalPlaces = 0;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(230, 274);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(320, 274);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_pracownik_hiszatr_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 309);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_adres);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtp_praca_od);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtp_praca_do);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_stanowisko);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_tryb_rozw);
            this.Controls.Add(this.chb_czy_jubil);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.num_okrbezp);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.num_okrwych);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_hiszatr_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_nazwa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_adres;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_praca_od;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtp_praca_do;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_stanowisko;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_tryb_rozw;
        private System.Windows.Forms.CheckBox chb_czy_jubil;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_okrbezp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_okrwych;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
