namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_listaplac_poz_skl_edit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_skladnik = new System.Windows.Forms.Label();
            this.cmb_skladnik = new SoftinControls.SoftinCombo();
            this.lbl_ilosc = new System.Windows.Forms.Label();
            this.txt_ilosc = new RapidsBiznes.Controls.GlassTextBox();
            this.lbl_wartosc = new System.Windows.Forms.Label();
            this.txt_wartosc = new RapidsBiznes.Controls.GlassTextBox();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.SuspendLayout();
            //
            // lbl_skladnik
            //
            this.lbl_skladnik.Location = new System.Drawing.Point(12, 15);
            this.lbl_skladnik.Name = "lbl_skladnik";
            this.lbl_skladnik.Size = new System.Drawing.Size(90, 20);
            this.lbl_skladnik.Text = "Składnik";
            //
            // cmb_skladnik
            //
            this.cmb_skladnik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_skladnik.Location = new System.Drawing.Point(108, 12);
            this.cmb_skladnik.Name = "cmb_skladnik";
            this.cmb_skladnik.Size = new System.Drawing.Size(260, 21);
            this.cmb_skladnik.TabIndex = 0;
            //
            // lbl_ilosc
            //
            this.lbl_ilosc.Location = new System.Drawing.Point(12, 42);
            this.lbl_ilosc.Name = "lbl_ilosc";
            this.lbl_ilosc.Size = new System.Drawing.Size(90, 20);
            this.lbl_ilosc.Text = "Ilość";
            //
            // txt_ilosc
            //
            this.txt_ilosc.Location = new System.Drawing.Point(108, 39);
            this.txt_ilosc.Name = "txt_ilosc";
            this.txt_ilosc.Size = new System.Drawing.Size(100, 20);
            this.txt_ilosc.TabIndex = 1;
            this.txt_ilosc.Text = "1.00";
            this.txt_ilosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_wartosc
            //
            this.lbl_wartosc.Location = new System.Drawing.Point(12, 68);
            this.lbl_wartosc.Name = "lbl_wartosc";
            this.lbl_wartosc.Size = new System.Drawing.Size(90, 20);
            this.lbl_wartosc.Text = "Wartość";
            //
            // txt_wartosc
            //
            this.txt_wartosc.Location = new System.Drawing.Point(108, 65);
            this.txt_wartosc.Name = "txt_wartosc";
            this.txt_wartosc.Size = new System.Drawing.Size(100, 20);
            this.txt_wartosc.TabIndex = 2;
            this.txt_wartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // btn_ok
            //
            this.btn_ok.Location = new System.Drawing.Point(122, 100);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "Zapisz";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.Location = new System.Drawing.Point(248, 100);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 4;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            //
            // frm_plc_listaplac_poz_skl_edit
            //
            this.ClientSize = new System.Drawing.Size(384, 142);
            this.Controls.Add(this.lbl_skladnik);
            this.Controls.Add(this.cmb_skladnik);
            this.Controls.Add(this.lbl_ilosc);
            this.Controls.Add(this.txt_ilosc);
            this.Controls.Add(this.lbl_wartosc);
            this.Controls.Add(this.txt_wartosc);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.Name = "frm_plc_listaplac_poz_skl_edit";
            this.Text = "Składnik pozycji listy płac";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_skladnik;
        private SoftinControls.SoftinCombo cmb_skladnik;
        private System.Windows.Forms.Label lbl_ilosc;
        private RapidsBiznes.Controls.GlassTextBox txt_ilosc;
        private System.Windows.Forms.Label lbl_wartosc;
        private RapidsBiznes.Controls.GlassTextBox txt_wartosc;
        private SoftinControls.SoftinPanelButton btn_ok;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
