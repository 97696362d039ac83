namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_umowa_ucp_roz_edit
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
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.lbl_umowa = new System.Windows.Forms.Label();
            this.txt_umowa = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_pracownik = new System.Windows.Forms.Label();
            this.txt_pracownik = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_okres = new System.Windows.Forms.Label();
            this.cmb_okres = new SoftinControls.SoftinCombo();
            this.lbl_okres_wyp = new System.Windows.Forms.Label();
            this.cmb_okres_wyp = new SoftinControls.SoftinCombo();
            this.lbl_ilgodzin = new System.Windows.Forms.Label();
            this.num_ilgodzin = new System.Windows.Forms.NumericUpDown();
            this.lbl_kwota = new System.Windows.Forms.Label();
            this.num_kwota = new System.Windows.Forms.NumericUpDown();
            this.lbl_kosztyp = new System.Windows.Forms.Label();
            this.num_kosztyp = new System.Windows.Forms.NumericUpDown();
            this.lbl_egzekucje = new System.Windows.Forms.Label();
            this.num_egzekucje = new System.Windows.Forms.NumericUpDown();
            this.btn_egzekucje = new System.Windows.Forms.Button();
            this.lbl_opis = new System.Windows.Forms.Label();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 302);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(430, 38);
            this.glassPanel1.TabIndex = 99;
            // 
            // lbl_umowa
            // 
            this.lbl_umowa.AutoSize = true;
            this.lbl_umowa.Location = new System.Drawing.Point(12, 15);
            this.lbl_umowa.Name = "lbl_umowa";
            this.lbl_umowa.Size = new System.Drawing.Size(120, 13);
            this.lbl_umowa.TabIndex = 0;
            this.lbl_umowa.Text = "Umowa";
            // 
            // txt_umowa
            // 
            this.txt_umowa.Location = new System.Drawing.Point(150, 12);
            this.txt_umowa.Name = "txt_umowa";
            this.txt_umowa.ReadOnly = true;
            this.txt_umowa.Size = new System.Drawing.Size(260, 20);
            this.txt_umowa.TabIndex = 1;
            // 
            // lbl_pracownik
            // 
            this.lbl_pracownik.AutoSize = true;
            this.lbl_pracownik.Location = new System.Drawing.Point(12, 43);
            this.lbl_pracownik.Name = "lbl_pracownik";
            this.lbl_pracownik.Size = new System.Drawing.Size(120, 13);
            this.lbl_pracownik.TabIndex = 2;
            this.lbl_pracownik.Text = "Osoba";
            // 
            // txt_pracownik
            // 
            this.txt_pracownik.Location = new System.Drawing.Point(150, 40);
            this.txt_pracownik.Name = "txt_pracownik";
            this.txt_pracownik.ReadOnly = true;
            this.txt_pracownik.Size = new System.Drawing.Size(260, 20);
            this.txt_pracownik.TabIndex = 3;
            // 
            // lbl_okres
            // 
            this.lbl_okres.AutoSize = true;
            this.lbl_okres.Location = new System.Drawing.Point(12, 71);
            this.lbl_okres.Name = "lbl_okres";
            this.lbl_okres.Size = new System.Drawing.Size(120, 13);
            this.lbl_okres.TabIndex = 4;
            this.lbl_okres.Text = "Okres rozliczenia";
            // 
            // cmb_okres
            // 
            this.cmb_okres.Location = new System.Drawing.Point(150, 68);
            this.cmb_okres.Name = "cmb_okres";
            this.cmb_okres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_okres.Size = new System.Drawing.Size(110, 21);
            this.cmb_okres.TabIndex = 5;
            // 
            // lbl_okres_wyp
            // 
            this.lbl_okres_wyp.AutoSize = true;
            this.lbl_okres_wyp.Location = new System.Drawing.Point(12, 99);
            this.lbl_okres_wyp.Name = "lbl_okres_wyp";
            this.lbl_okres_wyp.Size = new System.Drawing.Size(120, 13);
            this.lbl_okres_wyp.TabIndex = 6;
            this.lbl_okres_wyp.Text = "Okres wypłaty";
            // 
            // cmb_okres_wyp
            // 
            this.cmb_okres_wyp.Location = new System.Drawing.Point(150, 96);
            this.cmb_okres_wyp.Name = "cmb_okres_wyp";
            this.cmb_okres_wyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_okres_wyp.Size = new System.Drawing.Size(110, 21);
            this.cmb_okres_wyp.TabIndex = 7;
            // 
            // lbl_ilgodzin
            // 
            this.lbl_ilgodzin.AutoSize = true;
            this.lbl_ilgodzin.Location = new System.Drawing.Point(12, 127);
            this.lbl_ilgodzin.Name = "lbl_ilgodzin";
            this.lbl_ilgodzin.Size = new System.Drawing.Size(120, 13);
            this.lbl_ilgodzin.TabIndex = 8;
            this.lbl_ilgodzin.Text = "Liczba godzin";
            // 
            // num_ilgodzin
            // 
            this.num_ilgodzin.Location = new System.Drawing.Point(150, 124);
            this.num_ilgodzin.Name = "num_ilgodzin";
            this.num_ilgodzin.DecimalPlaces = 2;
            this.num_ilgodzin.Maximum = new decimal(new int[] { 10000, 0, 0, 0});
            this.num_ilgodzin.ThousandsSeparator = true;
            this.num_ilgodzin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_ilgodzin.Size = new System.Drawing.Size(110, 20);
            this.num_ilgodzin.TabIndex = 9;
            // 
            // lbl_kwota
            // 
            this.lbl_kwota.AutoSize = true;
            this.lbl_kwota.Location = new System.Drawing.Point(12, 155);
            this.lbl_kwota.Name = "lbl_kwota";
            this.lbl_kwota.Size = new System.Drawing.Size(120, 13);
            this.lbl_kwota.TabIndex = 10;
            this.lbl_kwota.Text = "Kwota brutto";
            // 
            // num_kwota
            // 
            this.num_kwota.Location = new System.Drawing.Point(150, 152);
            this.num_kwota.Name = "num_kwota";
            this.num_kwota.DecimalPlaces = 2;
            this.num_kwota.Maximum = new decimal(new int[] { 100000000, 0, 0, 0});
            this.num_kwota.ThousandsSeparator = true;
            this.num_kwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_kwota.Size = new System.Drawing.Size(110, 20);
            this.num_kwota.TabIndex = 11;
            // 
            // lbl_kosztyp
            // 
            this.lbl_kosztyp.AutoSize = true;
            this.lbl_kosztyp.Location = new System.Drawing.Point(12, 183);
            this.lbl_kosztyp.Name = "lbl_kosztyp";
            this.lbl_kosztyp.Size = new System.Drawing.Size(120, 13);
            this.lbl_kosztyp.TabIndex = 12;
            this.lbl_kosztyp.Text = "Koszty uzyskania %";
            // 
            // num_kosztyp
            // 
            this.num_kosztyp.Location = new System.Drawing.Point(150, 180);
            this.num_kosztyp.Name = "num_kosztyp";
            this.num_kosztyp.DecimalPlaces = 2;
            this.num_kosztyp.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.num_kosztyp.ThousandsSeparator = true;
            this.num_kosztyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_kosztyp.Size = new System.Drawing.Size(110, 20);
            this.num_kosztyp.TabIndex = 13;
            // 
            // lbl_egzekucje
            // 
            this.lbl_egzekucje.AutoSize = true;
            this.lbl_egzekucje.Location = new System.Drawing.Point(12, 211);
            this.lbl_egzekucje.Name = "lbl_egzekucje";
            this.lbl_egzekucje.Size = new System.Drawing.Size(120, 13);
            this.lbl_egzekucje.TabIndex = 14;
            this.lbl_egzekucje.Text = "Egzekucje";
            // 
            // num_egzekucje
            // 
            this.num_egzekucje.Location = new System.Drawing.Point(150, 208);
            this.num_egzekucje.Name = "num_egzekucje";
            this.num_egzekucje.DecimalPlaces = 2;
            this.num_egzekucje.Maximum = new decimal(new int[] { 100000000, 0, 0, 0});
            this.num_egzekucje.ThousandsSeparator = true;
            this.num_egzekucje.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_egzekucje.Size = new System.Drawing.Size(110, 20);
            this.num_egzekucje.TabIndex = 15;
            // 
            // btn_egzekucje
            // 
            this.btn_egzekucje.Location = new System.Drawing.Point(150, 236);
            this.btn_egzekucje.Name = "btn_egzekucje";
            this.btn_egzekucje.Text = "Oblicz egzekucje";
            this.btn_egzekucje.Size = new System.Drawing.Size(110, 23);
            this.btn_egzekucje.Click += new System.EventHandler(this.btn_egzekucje_Click);
            this.btn_egzekucje.TabIndex = 16;
            // 
            // lbl_opis
            // 
            this.lbl_opis.AutoSize = true;
            this.lbl_opis.Location = new System.Drawing.Point(12, 267);
            this.lbl_opis.Name = "lbl_opis";
            this.lbl_opis.Size = new System.Drawing.Size(120, 13);
            this.lbl_opis.TabIndex = 17;
            this.lbl_opis.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(150, 264);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.MaxLength = 250;
            this.txt_opis.Size = new System.Drawing.Size(260, 20);
            this.txt_opis.TabIndex = 18;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(306, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_umowa_ucp_roz_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 340);
            this.Controls.Add(this.lbl_umowa);
            this.Controls.Add(this.txt_umowa);
            this.Controls.Add(this.lbl_pracownik);
            this.Controls.Add(this.txt_pracownik);
            this.Controls.Add(this.lbl_okres);
            this.Controls.Add(this.cmb_okres);
            this.Controls.Add(this.lbl_okres_wyp);
            this.Controls.Add(this.cmb_okres_wyp);
            this.Controls.Add(this.lbl_ilgodzin);
            this.Controls.Add(this.num_ilgodzin);
            this.Controls.Add(this.lbl_kwota);
            this.Controls.Add(this.num_kwota);
            this.Controls.Add(this.lbl_kosztyp);
            this.Controls.Add(this.num_kosztyp);
            this.Controls.Add(this.lbl_egzekucje);
            this.Controls.Add(this.num_egzekucje);
            this.Controls.Add(this.btn_egzekucje);
            this.Controls.Add(this.lbl_opis);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_umowa_ucp_roz_edit";
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private System.Windows.Forms.Label lbl_umowa;
        private RapidsBiznes.Controls.GlassTextBox txt_umowa;
        private System.Windows.Forms.Label lbl_pracownik;
        private RapidsBiznes.Controls.GlassTextBox txt_pracownik;
        private System.Windows.Forms.Label lbl_okres;
        private SoftinControls.SoftinCombo cmb_okres;
        private System.Windows.Forms.Label lbl_okres_wyp;
        private SoftinControls.SoftinCombo cmb_okres_wyp;
        private System.Windows.Forms.Label lbl_ilgodzin;
        private System.Windows.Forms.NumericUpDown num_ilgodzin;
        private System.Windows.Forms.Label lbl_kwota;
        private System.Windows.Forms.NumericUpDown num_kwota;
        private System.Windows.Forms.Label lbl_kosztyp;
        private System.Windows.Forms.NumericUpDown num_kosztyp;
        private System.Windows.Forms.Label lbl_egzekucje;
        private System.Windows.Forms.NumericUpDown num_egzekucje;
        private System.Windows.Forms.Button btn_egzekucje;
        private System.Windows.Forms.Label lbl_opis;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
