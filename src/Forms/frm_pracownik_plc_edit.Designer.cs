namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_plc_edit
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
            this.num_kwolfsc = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.num_kwolzap = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_skl_fp_minwyn = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_il_msc_dop_zmn_url = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_rozl_godz = new System.Windows.Forms.CheckBox();
            this.chb_czy_rozl_godz_wyp_msc = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.num_godz_nadl_rok = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.num_termin_wyplaty = new System.Windows.Forms.NumericUpDown();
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
            this.label1.Text = "Kwota wolna FSC";
            // 
            // num_kwolfsc
            // 
            this.num_kwolfsc.Location = new System.Drawing.Point(160, 40);
            this.num_kwolfsc.Name = "num_kwolfsc";
            this.num_kwolfsc.Size = new System.Drawing.Size(130, 21);
            this.num_kwolfsc.DecimalPlaces = 2;
            this.num_kwolfsc.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Text = "Kwota wolna zapomogi";
            // 
            // num_kwolzap
            // 
            this.num_kwolzap.Location = new System.Drawing.Point(160, 68);
            this.num_kwolzap.Name = "num_kwolzap";
            this.num_kwolzap.Size = new System.Drawing.Size(130, 21);
            this.num_kwolzap.DecimalPlaces = 2;
            this.num_kwolzap.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // chb_czy_skl_fp_minwyn
            // 
            this.chb_czy_skl_fp_minwyn.Location = new System.Drawing.Point(12, 96);
            this.chb_czy_skl_fp_minwyn.Name = "chb_czy_skl_fp_minwyn";
            this.chb_czy_skl_fp_minwyn.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_skl_fp_minwyn.Text = "Składka FP od minimalnego wynagrodzenia";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 127);
            this.label3.Name = "label3";
            this.label3.Text = "Miesiące dopełnienia urlopu";
            // 
            // num_il_msc_dop_zmn_url
            // 
            this.num_il_msc_dop_zmn_url.Location = new System.Drawing.Point(160, 124);
            this.num_il_msc_dop_zmn_url.Name = "num_il_msc_dop_zmn_url";
            this.num_il_msc_dop_zmn_url.Size = new System.Drawing.Size(130, 21);
            this.num_il_msc_dop_zmn_url.DecimalPlaces = 0;
            this.num_il_msc_dop_zmn_url.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            // 
            // chb_czy_rozl_godz
            // 
            this.chb_czy_rozl_godz.Location = new System.Drawing.Point(12, 152);
            this.chb_czy_rozl_godz.Name = "chb_czy_rozl_godz";
            this.chb_czy_rozl_godz.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_rozl_godz.Text = "Rozliczanie godzin";
            // 
            // chb_czy_rozl_godz_wyp_msc
            // 
            this.chb_czy_rozl_godz_wyp_msc.Location = new System.Drawing.Point(12, 180);
            this.chb_czy_rozl_godz_wyp_msc.Name = "chb_czy_rozl_godz_wyp_msc";
            this.chb_czy_rozl_godz_wyp_msc.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_rozl_godz_wyp_msc.Text = "Wypłata godzin w miesiącu";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 211);
            this.label4.Name = "label4";
            this.label4.Text = "Godziny nadliczbowe w roku";
            // 
            // num_godz_nadl_rok
            // 
            this.num_godz_nadl_rok.Location = new System.Drawing.Point(160, 208);
            this.num_godz_nadl_rok.Name = "num_godz_nadl_rok";
            this.num_godz_nadl_rok.Size = new System.Drawing.Size(130, 21);
            this.num_godz_nadl_rok.DecimalPlaces = 0;
            this.num_godz_nadl_rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 239);
            this.label5.Name = "label5";
            this.label5.Text = "Termin wypłaty (dzień)";
            // 
            // num_termin_wyplaty
            // 
            this.num_termin_wyplaty.Location = new System.Drawing.Point(160, 236);
            this.num_termin_wyplaty.Name = "num_termin_wyplaty";
            this.num_termin_wyplaty.Size = new System.Drawing.Size(130, 21);
            this.num_termin_wyplaty.DecimalPlaces = 0;
            this.num_termin_wyplaty.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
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
            // frm_pracownik_plc_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 309);
            this.Controls.Add(this.lbl_pracownik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.num_kwolfsc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_kwolzap);
            this.Controls.Add(this.chb_czy_skl_fp_minwyn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_il_msc_dop_zmn_url);
            this.Controls.Add(this.chb_czy_rozl_godz);
            this.Controls.Add(this.chb_czy_rozl_godz_wyp_msc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_godz_nadl_rok);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.num_termin_wyplaty);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_plc_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_pracownik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_kwolfsc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_kwolzap;
        private System.Windows.Forms.CheckBox chb_czy_skl_fp_minwyn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_il_msc_dop_zmn_url;
        private System.Windows.Forms.CheckBox chb_czy_rozl_godz;
        private System.Windows.Forms.CheckBox chb_czy_rozl_godz_wyp_msc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_godz_nadl_rok;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_termin_wyplaty;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
