namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_umowa_ucp_edit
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
            this.lbl_pracownik = new System.Windows.Forms.Label();
            this.cmb_pracownik = new SoftinControls.SoftinCombo();
            this.lbl_umowa_typ = new System.Windows.Forms.Label();
            this.cmb_umowa_typ = new SoftinControls.SoftinCombo();
            this.lbl_symbol = new System.Windows.Forms.Label();
            this.txt_symbol = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_data = new System.Windows.Forms.Label();
            this.dtp_data = new RapidsBiznes.Controls.DateTimePicker();
            this.lbl_umowa_od = new System.Windows.Forms.Label();
            this.dtp_umowa_od = new RapidsBiznes.Controls.DateTimePicker();
            this.lbl_umowa_do = new System.Windows.Forms.Label();
            this.dtp_umowa_do = new RapidsBiznes.Controls.DataPickerHiden();
            this.lbl_podpisal = new System.Windows.Forms.Label();
            this.txt_podpisal = new RapidsBiznes.Controls.GlassTextBox();
            this.chb_czy_ubspol = new RapidsBiznes.Controls.BiznesCheckBox();
            this.lbl_platnosc_dni = new System.Windows.Forms.Label();
            this.num_platnosc_dni = new System.Windows.Forms.NumericUpDown();
            this.lbl_stawka = new System.Windows.Forms.Label();
            this.num_stawka = new System.Windows.Forms.NumericUpDown();
            this.lbl_kwota = new System.Windows.Forms.Label();
            this.num_kwota = new System.Windows.Forms.NumericUpDown();
            this.lbl_opis = new System.Windows.Forms.Label();
            this.txt_opis = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_uwagi = new System.Windows.Forms.Label();
            this.txt_uwagi = new RapidsBiznes.Controls.GlassTextBox();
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
            this.glassPanel1.Location = new System.Drawing.Point(0, 386);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(430, 38);
            this.glassPanel1.TabIndex = 99;
            // 
            // lbl_pracownik
            // 
            this.lbl_pracownik.AutoSize = true;
            this.lbl_pracownik.Location = new System.Drawing.Point(12, 15);
            this.lbl_pracownik.Name = "lbl_pracownik";
            this.lbl_pracownik.Size = new System.Drawing.Size(120, 13);
            this.lbl_pracownik.TabIndex = 0;
            this.lbl_pracownik.Text = "Osoba";
            // 
            // cmb_pracownik
            // 
            this.cmb_pracownik.Location = new System.Drawing.Point(150, 12);
            this.cmb_pracownik.Name = "cmb_pracownik";
            this.cmb_pracownik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_pracownik.Size = new System.Drawing.Size(260, 21);
            this.cmb_pracownik.TabIndex = 1;
            // 
            // lbl_umowa_typ
            // 
            this.lbl_umowa_typ.AutoSize = true;
            this.lbl_umowa_typ.Location = new System.Drawing.Point(12, 43);
            this.lbl_umowa_typ.Name = "lbl_umowa_typ";
            this.lbl_umowa_typ.Size = new System.Drawing.Size(120, 13);
            this.lbl_umowa_typ.TabIndex = 2;
            this.lbl_umowa_typ.Text = "Rodzaj umowy";
            // 
            // cmb_umowa_typ
            // 
            this.cmb_umowa_typ.Location = new System.Drawing.Point(150, 40);
            this.cmb_umowa_typ.Name = "cmb_umowa_typ";
            this.cmb_umowa_typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_umowa_typ.Size = new System.Drawing.Size(160, 21);
            this.cmb_umowa_typ.TabIndex = 3;
            // 
            // lbl_symbol
            // 
            this.lbl_symbol.AutoSize = true;
            this.lbl_symbol.Location = new System.Drawing.Point(12, 71);
            this.lbl_symbol.Name = "lbl_symbol";
            this.lbl_symbol.Size = new System.Drawing.Size(120, 13);
            this.lbl_symbol.TabIndex = 4;
            this.lbl_symbol.Text = "Symbol";
            // 
            // txt_symbol
            // 
            this.txt_symbol.Location = new System.Drawing.Point(150, 68);
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.MaxLength = 50;
            this.txt_symbol.Size = new System.Drawing.Size(160, 20);
            this.txt_symbol.TabIndex = 5;
            // 
            // lbl_data
            // 
            this.lbl_data.AutoSize = true;
            this.lbl_data.Location = new System.Drawing.Point(12, 99);
            this.lbl_data.Name = "lbl_data";
            this.lbl_data.Size = new System.Drawing.Size(120, 13);
            this.lbl_data.TabIndex = 6;
            this.lbl_data.Text = "Data zawarcia";
            // 
            // dtp_data
            // 
            this.dtp_data.Location = new System.Drawing.Point(150, 96);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data.Size = new System.Drawing.Size(110, 20);
            this.dtp_data.TabIndex = 7;
            // 
            // lbl_umowa_od
            // 
            this.lbl_umowa_od.AutoSize = true;
            this.lbl_umowa_od.Location = new System.Drawing.Point(12, 127);
            this.lbl_umowa_od.Name = "lbl_umowa_od";
            this.lbl_umowa_od.Size = new System.Drawing.Size(120, 13);
            this.lbl_umowa_od.TabIndex = 8;
            this.lbl_umowa_od.Text = "Umowa od";
            // 
            // dtp_umowa_od
            // 
            this.dtp_umowa_od.Location = new System.Drawing.Point(150, 124);
            this.dtp_umowa_od.Name = "dtp_umowa_od";
            this.dtp_umowa_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_umowa_od.Size = new System.Drawing.Size(110, 20);
            this.dtp_umowa_od.TabIndex = 9;
            // 
            // lbl_umowa_do
            // 
            this.lbl_umowa_do.AutoSize = true;
            this.lbl_umowa_do.Location = new System.Drawing.Point(12, 155);
            this.lbl_umowa_do.Name = "lbl_umowa_do";
            this.lbl_umowa_do.Size = new System.Drawing.Size(120, 13);
            this.lbl_umowa_do.TabIndex = 10;
            this.lbl_umowa_do.Text = "Umowa do";
            // 
            // dtp_umowa_do
            // 
            this.dtp_umowa_do.Location = new System.Drawing.Point(150, 152);
            this.dtp_umowa_do.Name = "dtp_umowa_do";
            this.dtp_umowa_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_umowa_do.Size = new System.Drawing.Size(110, 20);
            this.dtp_umowa_do.ShowCheckBox = true;
            this.dtp_umowa_do.Checked = false;
            this.dtp_umowa_do.TabIndex = 11;
            // 
            // lbl_podpisal
            // 
            this.lbl_podpisal.AutoSize = true;
            this.lbl_podpisal.Location = new System.Drawing.Point(12, 183);
            this.lbl_podpisal.Name = "lbl_podpisal";
            this.lbl_podpisal.Size = new System.Drawing.Size(120, 13);
            this.lbl_podpisal.TabIndex = 12;
            this.lbl_podpisal.Text = "Podpisał";
            // 
            // txt_podpisal
            // 
            this.txt_podpisal.Location = new System.Drawing.Point(150, 180);
            this.txt_podpisal.Name = "txt_podpisal";
            this.txt_podpisal.MaxLength = 100;
            this.txt_podpisal.Size = new System.Drawing.Size(260, 20);
            this.txt_podpisal.TabIndex = 13;
            // 
            // chb_czy_ubspol
            // 
            this.chb_czy_ubspol.Location = new System.Drawing.Point(150, 208);
            this.chb_czy_ubspol.Name = "chb_czy_ubspol";
            this.chb_czy_ubspol.AutoSize = true;
            this.chb_czy_ubspol.Text = "Ubezpieczenia społeczne";
            this.chb_czy_ubspol.Size = new System.Drawing.Size(160, 17);
            this.chb_czy_ubspol.TabIndex = 14;
            // 
            // lbl_platnosc_dni
            // 
            this.lbl_platnosc_dni.AutoSize = true;
            this.lbl_platnosc_dni.Location = new System.Drawing.Point(12, 239);
            this.lbl_platnosc_dni.Name = "lbl_platnosc_dni";
            this.lbl_platnosc_dni.Size = new System.Drawing.Size(120, 13);
            this.lbl_platnosc_dni.TabIndex = 15;
            this.lbl_platnosc_dni.Text = "Termin płatności (dni)";
            // 
            // num_platnosc_dni
            // 
            this.num_platnosc_dni.Location = new System.Drawing.Point(150, 236);
            this.num_platnosc_dni.Name = "num_platnosc_dni";
            this.num_platnosc_dni.DecimalPlaces = 0;
            this.num_platnosc_dni.Maximum = new decimal(new int[] { 365, 0, 0, 0});
            this.num_platnosc_dni.ThousandsSeparator = true;
            this.num_platnosc_dni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_platnosc_dni.Size = new System.Drawing.Size(110, 20);
            this.num_platnosc_dni.TabIndex = 16;
            // 
            // lbl_stawka
            // 
            this.lbl_stawka.AutoSize = true;
            this.lbl_stawka.Location = new System.Drawing.Point(12, 267);
            this.lbl_stawka.Name = "lbl_stawka";
            this.lbl_stawka.Size = new System.Drawing.Size(120, 13);
            this.lbl_stawka.TabIndex = 17;
            this.lbl_stawka.Text = "Stawka za godzinę";
            // 
            // num_stawka
            // 
            this.num_stawka.Location = new System.Drawing.Point(150, 264);
            this.num_stawka.Name = "num_stawka";
            this.num_stawka.DecimalPlaces = 2;
            this.num_stawka.Maximum = new decimal(new int[] { 1000000, 0, 0, 0});
            this.num_stawka.ThousandsSeparator = true;
            this.num_stawka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_stawka.Size = new System.Drawing.Size(110, 20);
            this.num_stawka.TabIndex = 18;
            // 
            // lbl_kwota
            // 
            this.lbl_kwota.AutoSize = true;
            this.lbl_kwota.Location = new System.Drawing.Point(12, 295);
            this.lbl_kwota.Name = "lbl_kwota";
            this.lbl_kwota.Size = new System.Drawing.Size(120, 13);
            this.lbl_kwota.TabIndex = 19;
            this.lbl_kwota.Text = "Kwota umowy";
            // 
            // num_kwota
            // 
            this.num_kwota.Location = new System.Drawing.Point(150, 292);
            this.num_kwota.Name = "num_kwota";
            this.num_kwota.DecimalPlaces = 2;
            this.num_kwota.Maximum = new decimal(new int[] { 100000000, 0, 0, 0});
            this.num_kwota.ThousandsSeparator = true;
            this.num_kwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_kwota.Size = new System.Drawing.Size(110, 20);
            this.num_kwota.TabIndex = 20;
            // 
            // lbl_opis
            // 
            this.lbl_opis.AutoSize = true;
            this.lbl_opis.Location = new System.Drawing.Point(12, 323);
            this.lbl_opis.Name = "lbl_opis";
            this.lbl_opis.Size = new System.Drawing.Size(120, 13);
            this.lbl_opis.TabIndex = 21;
            this.lbl_opis.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(150, 320);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.MaxLength = 250;
            this.txt_opis.Size = new System.Drawing.Size(260, 20);
            this.txt_opis.TabIndex = 22;
            // 
            // lbl_uwagi
            // 
            this.lbl_uwagi.AutoSize = true;
            this.lbl_uwagi.Location = new System.Drawing.Point(12, 351);
            this.lbl_uwagi.Name = "lbl_uwagi";
            this.lbl_uwagi.Size = new System.Drawing.Size(120, 13);
            this.lbl_uwagi.TabIndex = 23;
            this.lbl_uwagi.Text = "Uwagi";
            // 
            // txt_uwagi
            // 
            this.txt_uwagi.Location = new System.Drawing.Point(150, 348);
            this.txt_uwagi.Name = "txt_uwagi";
            this.txt_uwagi.Size = new System.Drawing.Size(260, 20);
            this.txt_uwagi.TabIndex = 24;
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
            // frm_umowa_ucp_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 424);
            this.Controls.Add(this.lbl_pracownik);
            this.Controls.Add(this.cmb_pracownik);
            this.Controls.Add(this.lbl_umowa_typ);
            this.Controls.Add(this.cmb_umowa_typ);
            this.Controls.Add(this.lbl_symbol);
            this.Controls.Add(this.txt_symbol);
            this.Controls.Add(this.lbl_data);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.lbl_umowa_od);
            this.Controls.Add(this.dtp_umowa_od);
            this.Controls.Add(this.lbl_umowa_do);
            this.Controls.Add(this.dtp_umowa_do);
            this.Controls.Add(this.lbl_podpisal);
            this.Controls.Add(this.txt_podpisal);
            this.Controls.Add(this.chb_czy_ubspol);
            this.Controls.Add(this.lbl_platnosc_dni);
            this.Controls.Add(this.num_platnosc_dni);
            this.Controls.Add(this.lbl_stawka);
            this.Controls.Add(this.num_stawka);
            this.Controls.Add(this.lbl_kwota);
            this.Controls.Add(this.num_kwota);
            this.Controls.Add(this.lbl_opis);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.lbl_uwagi);
            this.Controls.Add(this.txt_uwagi);
            this.Controls.Add(this.glassPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_umowa_ucp_edit";
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private System.Windows.Forms.Label lbl_pracownik;
        private SoftinControls.SoftinCombo cmb_pracownik;
        private System.Windows.Forms.Label lbl_umowa_typ;
        private SoftinControls.SoftinCombo cmb_umowa_typ;
        private System.Windows.Forms.Label lbl_symbol;
        private RapidsBiznes.Controls.GlassTextBox txt_symbol;
        private System.Windows.Forms.Label lbl_data;
        private RapidsBiznes.Controls.DateTimePicker dtp_data;
        private System.Windows.Forms.Label lbl_umowa_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_umowa_od;
        private System.Windows.Forms.Label lbl_umowa_do;
        private RapidsBiznes.Controls.DataPickerHiden dtp_umowa_do;
        private System.Windows.Forms.Label lbl_podpisal;
        private RapidsBiznes.Controls.GlassTextBox txt_podpisal;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_ubspol;
        private System.Windows.Forms.Label lbl_platnosc_dni;
        private System.Windows.Forms.NumericUpDown num_platnosc_dni;
        private System.Windows.Forms.Label lbl_stawka;
        private System.Windows.Forms.NumericUpDown num_stawka;
        private System.Windows.Forms.Label lbl_kwota;
        private System.Windows.Forms.NumericUpDown num_kwota;
        private System.Windows.Forms.Label lbl_opis;
        private RapidsBiznes.Controls.GlassTextBox txt_opis;
        private System.Windows.Forms.Label lbl_uwagi;
        private RapidsBiznes.Controls.GlassTextBox txt_uwagi;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
