namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_listaplac_poz_edit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_pracownik = new System.Windows.Forms.Label();
            this.dtg_kwoty = new System.Windows.Forms.DataGridView();
            this.dtg_kwoty_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_kwoty_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_kwoty)).BeginInit();
            this.SuspendLayout();
            //
            // lbl_pracownik
            //
            this.lbl_pracownik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_pracownik.Location = new System.Drawing.Point(12, 9);
            this.lbl_pracownik.Name = "lbl_pracownik";
            this.lbl_pracownik.Size = new System.Drawing.Size(360, 20);
            //
            // dtg_kwoty
            //
            this.dtg_kwoty.AllowUserToAddRows = false;
            this.dtg_kwoty.AllowUserToDeleteRows = false;
            this.dtg_kwoty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_kwoty_kwota,
            this.dtg_kwoty_wartosc});
            this.dtg_kwoty.Location = new System.Drawing.Point(12, 32);
            this.dtg_kwoty.Name = "dtg_kwoty";
            this.dtg_kwoty.RowHeadersVisible = false;
            this.dtg_kwoty.Size = new System.Drawing.Size(360, 400);
            this.dtg_kwoty.TabIndex = 0;
            //
            // dtg_kwoty_kwota
            //
            this.dtg_kwoty_kwota.DataPropertyName = "kwota";
            this.dtg_kwoty_kwota.HeaderText = "Kwota";
            this.dtg_kwoty_kwota.Name = "dtg_kwoty_kwota";
            this.dtg_kwoty_kwota.ReadOnly = true;
            this.dtg_kwoty_kwota.Width = 180;
            //
            // dtg_kwoty_wartosc
            //
            this.dtg_kwoty_wartosc.DataPropertyName = "wartosc";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.dtg_kwoty_wartosc.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_kwoty_wartosc.HeaderText = "Wartość";
            this.dtg_kwoty_wartosc.Name = "dtg_kwoty_wartosc";
            this.dtg_kwoty_wartosc.Width = 150;
            //
            // btn_ok
            //
            this.btn_ok.Location = new System.Drawing.Point(126, 440);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "Zapisz";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.Location = new System.Drawing.Point(252, 440);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 2;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            //
            // frm_plc_listaplac_poz_edit
            //
            this.ClientSize = new System.Drawing.Size(384, 482);
            this.Controls.Add(this.lbl_pracownik);
            this.Controls.Add(this.dtg_kwoty);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.Name = "frm_plc_listaplac_poz_edit";
            this.Text = "Pozycja listy płac";
            ((System.ComponentModel.ISupportInitialize)(this.dtg_kwoty)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_pracownik;
        private System.Windows.Forms.DataGridView dtg_kwoty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kwoty_kwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_kwoty_wartosc;
        private SoftinControls.SoftinPanelButton btn_ok;
        private SoftinControls.SoftinPanelButton btn_anuluj;
    }
}
