namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_kzp_ope_edit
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
            this.rdb_rata = new System.Windows.Forms.RadioButton();
            this.rdb_wklad = new System.Windows.Forms.RadioButton();
            this.rdb_skladka = new System.Windows.Forms.RadioButton();
            this.rdb_fundusz = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.num_kwota = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_data = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_okres = new SoftinControls.SoftinCombo();
            this.chb_czy_lista_plac = new System.Windows.Forms.CheckBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_kwota)).BeginInit();
            this.SuspendLayout();
            // 
            // rdb_rata
            // 
            this.rdb_rata.AutoSize = true;
            this.rdb_rata.Location = new System.Drawing.Point(150, 12);
            this.rdb_rata.Name = "rdb_rata";
            this.rdb_rata.Text = "Rata pożyczki";
            this.rdb_rata.Checked = true;
            // 
            // rdb_wklad
            // 
            this.rdb_wklad.AutoSize = true;
            this.rdb_wklad.Location = new System.Drawing.Point(150, 40);
            this.rdb_wklad.Name = "rdb_wklad";
            this.rdb_wklad.Text = "Wkład";
            // 
            // rdb_skladka
            // 
            this.rdb_skladka.AutoSize = true;
            this.rdb_skladka.Location = new System.Drawing.Point(150, 68);
            this.rdb_skladka.Name = "rdb_skladka";
            this.rdb_skladka.Text = "Składka";
            // 
            // rdb_fundusz
            // 
            this.rdb_fundusz.AutoSize = true;
            this.rdb_fundusz.Location = new System.Drawing.Point(150, 96);
            this.rdb_fundusz.Name = "rdb_fundusz";
            this.rdb_fundusz.Text = "Fundusz zapomogowy";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 127);
            this.label1.Name = "label1";
            this.label1.Text = "Kwota";
            // 
            // num_kwota
            // 
            this.num_kwota.Location = new System.Drawing.Point(150, 124);
            this.num_kwota.Name = "num_kwota";
            this.num_kwota.Size = new System.Drawing.Size(120, 21);
            this.num_kwota.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.num_kwota.DecimalPlaces = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 155);
            this.label2.Name = "label2";
            this.label2.Text = "Data";
            // 
            // dtp_data
            // 
            this.dtp_data.Location = new System.Drawing.Point(150, 152);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(130, 21);
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 183);
            this.label3.Name = "label3";
            this.label3.Text = "Okres";
            // 
            // cmb_okres
            // 
            this.cmb_okres.Location = new System.Drawing.Point(150, 180);
            this.cmb_okres.Name = "cmb_okres";
            this.cmb_okres.Size = new System.Drawing.Size(130, 21);
            this.cmb_okres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chb_czy_lista_plac
            // 
            this.chb_czy_lista_plac.AutoSize = true;
            this.chb_czy_lista_plac.Location = new System.Drawing.Point(150, 208);
            this.chb_czy_lista_plac.Name = "chb_czy_lista_plac";
            this.chb_czy_lista_plac.Text = "Z listy płac";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(180, 242);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(270, 242);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_prc_kzp_ope_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(370, 278);
            this.Controls.Add(this.rdb_rata);
            this.Controls.Add(this.rdb_wklad);
            this.Controls.Add(this.rdb_skladka);
            this.Controls.Add(this.rdb_fundusz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.num_kwota);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_okres);
            this.Controls.Add(this.chb_czy_lista_plac);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_kzp_ope_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.num_kwota)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton rdb_rata;
        private System.Windows.Forms.RadioButton rdb_wklad;
        private System.Windows.Forms.RadioButton rdb_skladka;
        private System.Windows.Forms.RadioButton rdb_fundusz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_kwota;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_data;
        private System.Windows.Forms.Label label3;
        private SoftinControls.SoftinCombo cmb_okres;
        private System.Windows.Forms.CheckBox chb_czy_lista_plac;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
