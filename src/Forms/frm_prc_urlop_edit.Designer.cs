namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_urlop_edit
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
            this.lbl_rok = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.num_rokild = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.num_rokilg = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.num_zalild = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num_zalilg = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_okres_od = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_okres_do = new System.Windows.Forms.DateTimePicker();
            this.chb_czy_naliczaj = new System.Windows.Forms.CheckBox();
            this.chb_czy_ponad_info = new System.Windows.Forms.CheckBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_rok
            // 
            this.lbl_rok.Location = new System.Drawing.Point(160, 12);
            this.lbl_rok.Name = "lbl_rok";
            this.lbl_rok.Size = new System.Drawing.Size(300, 21);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Wymiar - dni";
            // 
            // num_rokild
            // 
            this.num_rokild.Location = new System.Drawing.Point(160, 40);
            this.num_rokild.Name = "num_rokild";
            this.num_rokild.Size = new System.Drawing.Size(130, 21);
            this.num_rokild.DecimalPlaces = 0;
            this.num_rokild.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Text = "Wymiar - godziny";
            // 
            // num_rokilg
            // 
            this.num_rokilg.Location = new System.Drawing.Point(160, 68);
            this.num_rokilg.Name = "num_rokilg";
            this.num_rokilg.Size = new System.Drawing.Size(130, 21);
            this.num_rokilg.DecimalPlaces = 0;
            this.num_rokilg.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 99);
            this.label3.Name = "label3";
            this.label3.Text = "Zaległy - dni";
            // 
            // num_zalild
            // 
            this.num_zalild.Location = new System.Drawing.Point(160, 96);
            this.num_zalild.Name = "num_zalild";
            this.num_zalild.Size = new System.Drawing.Size(130, 21);
            this.num_zalild.DecimalPlaces = 0;
            this.num_zalild.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Name = "label4";
            this.label4.Text = "Zaległy - godziny";
            // 
            // num_zalilg
            // 
            this.num_zalilg.Location = new System.Drawing.Point(160, 124);
            this.num_zalilg.Name = "num_zalilg";
            this.num_zalilg.Size = new System.Drawing.Size(130, 21);
            this.num_zalilg.DecimalPlaces = 0;
            this.num_zalilg.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 155);
            this.label5.Name = "label5";
            this.label5.Text = "Okres od";
            // 
            // dtp_okres_od
            // 
            this.dtp_okres_od.Location = new System.Drawing.Point(160, 152);
            this.dtp_okres_od.Name = "dtp_okres_od";
            this.dtp_okres_od.Size = new System.Drawing.Size(130, 21);
            this.dtp_okres_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 183);
            this.label6.Name = "label6";
            this.label6.Text = "Okres do";
            // 
            // dtp_okres_do
            // 
            this.dtp_okres_do.Location = new System.Drawing.Point(160, 180);
            this.dtp_okres_do.Name = "dtp_okres_do";
            this.dtp_okres_do.Size = new System.Drawing.Size(130, 21);
            this.dtp_okres_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // chb_czy_naliczaj
            // 
            this.chb_czy_naliczaj.Location = new System.Drawing.Point(12, 208);
            this.chb_czy_naliczaj.Name = "chb_czy_naliczaj";
            this.chb_czy_naliczaj.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_naliczaj.Text = "Naliczaj urlop";
            // 
            // chb_czy_ponad_info
            // 
            this.chb_czy_ponad_info.Location = new System.Drawing.Point(12, 236);
            this.chb_czy_ponad_info.Name = "chb_czy_ponad_info";
            this.chb_czy_ponad_info.Size = new System.Drawing.Size(300, 21);
            this.chb_czy_ponad_info.Text = "Informuj o przekroczeniu";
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
            // frm_prc_urlop_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 309);
            this.Controls.Add(this.lbl_rok);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.num_rokild);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_rokilg);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_zalild);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_zalilg);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtp_okres_od);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtp_okres_do);
            this.Controls.Add(this.chb_czy_naliczaj);
            this.Controls.Add(this.chb_czy_ponad_info);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_urlop_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_rok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_rokild;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_rokilg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_zalild;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_zalilg;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtp_okres_od;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtp_okres_do;
        private System.Windows.Forms.CheckBox chb_czy_naliczaj;
        private System.Windows.Forms.CheckBox chb_czy_ponad_info;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
