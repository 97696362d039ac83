namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_lista_przelew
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
            this.dtg_przelew = new SoftinControls.SoftinGrid();
            this.dtg_przelew_odbiorca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przelew_nr_konta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przelew_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_przelew_tytul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_przelew)).BeginInit();
            this.glassPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtg_przelew
            // 
            this.dtg_przelew.AllowUserToAddRows = false;
            this.dtg_przelew.AllowUserToDeleteRows = false;
            this.dtg_przelew.AllowUserToResizeRows = false;
            this.dtg_przelew.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_przelew_odbiorca,
            this.dtg_przelew_nr_konta,
            this.dtg_przelew_kwota,
            this.dtg_przelew_tytul});
            this.dtg_przelew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_przelew.Location = new System.Drawing.Point(0, 0);
            this.dtg_przelew.Name = "dtg_przelew";
            this.dtg_przelew.ReadOnly = true;
            this.dtg_przelew.RowHeadersVisible = false;
            this.dtg_przelew.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_przelew.Size = new System.Drawing.Size(760, 222);
            this.dtg_przelew.TabIndex = 0;
            // 
            // dtg_przelew_odbiorca
            // 
            this.dtg_przelew_odbiorca.DataPropertyName = "odbiorca";
            this.dtg_przelew_odbiorca.HeaderText = "Odbiorca";
            this.dtg_przelew_odbiorca.Name = "dtg_przelew_odbiorca";
            this.dtg_przelew_odbiorca.ReadOnly = true;
            this.dtg_przelew_odbiorca.Width = 180;
            // 
            // dtg_przelew_nr_konta
            // 
            this.dtg_przelew_nr_konta.DataPropertyName = "nr_konta";
            this.dtg_przelew_nr_konta.HeaderText = "Numer konta";
            this.dtg_przelew_nr_konta.Name = "dtg_przelew_nr_konta";
            this.dtg_przelew_nr_konta.ReadOnly = true;
            this.dtg_przelew_nr_konta.Width = 200;
            // 
            // dtg_przelew_kwota
            // 
            this.dtg_przelew_kwota.DataPropertyName = "kwota";
            this.dtg_przelew_kwota.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_przelew_kwota.HeaderText = "Kwota";
            this.dtg_przelew_kwota.Name = "dtg_przelew_kwota";
            this.dtg_przelew_kwota.ReadOnly = true;
            this.dtg_przelew_kwota.Width = 90;
            // 
            // dtg_przelew_tytul
            // 
            this.dtg_przelew_tytul.DataPropertyName = "tytul";
            this.dtg_przelew_tytul.HeaderText = "Tytuł";
            this.dtg_przelew_tytul.Name = "dtg_przelew_tytul";
            this.dtg_przelew_tytul.ReadOnly = true;
            this.dtg_przelew_tytul.Width = 260;
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 222);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(760, 38);
            this.glassPanel1.TabIndex = 1;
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
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(636, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "Generuj";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_plc_lista_przelew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 260);
            this.Controls.Add(this.dtg_przelew);
            this.Controls.Add(this.glassPanel1);
            this.Name = "frm_plc_lista_przelew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przelewy";
            ((System.ComponentModel.ISupportInitialize)(this.dtg_przelew)).EndInit();
            this.glassPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SoftinControls.SoftinGrid dtg_przelew;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przelew_odbiorca;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przelew_nr_konta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przelew_kwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_przelew_tytul;
        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
    }
}
