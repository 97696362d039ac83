namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prcusrlista_edit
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
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_nazwa = new RapidsBiznes.Controls.GlassTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_warunek = new RapidsBiznes.Controls.GlassTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtg_usr = new SoftinControls.SoftinGrid();
            this.dtg_usr_usr_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_usr_czy_wybrany = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_usr_usr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.glassPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_usr)).BeginInit();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 322);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(444, 40);
            this.glassPanel1.TabIndex = 4;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Transparent;
            this.btn_anuluj.Location = new System.Drawing.Point(352, 6);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 28);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.TextDescription = "Anuluj";
            this.btn_anuluj.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Anuluj;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.BackImageColor = System.Drawing.Color.Transparent;
            this.btn_ok.Location = new System.Drawing.Point(266, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 28);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextDescription = "OK";
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.OK;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Nazwa";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(80, 12);
            this.txt_nazwa.MaxLength = 100;
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.Size = new System.Drawing.Size(352, 21);
            this.txt_nazwa.TabIndex = 0;
            this.txt_nazwa.Wymagany = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Opis";
            // 
            // txt_warunek
            // 
            this.txt_warunek.Location = new System.Drawing.Point(80, 39);
            this.txt_warunek.MaxLength = 1000;
            this.txt_warunek.Multiline = true;
            this.txt_warunek.Name = "txt_warunek";
            this.txt_warunek.Size = new System.Drawing.Size(352, 60);
            this.txt_warunek.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtg_usr);
            this.groupBox1.Location = new System.Drawing.Point(12, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 211);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Udostępniony użytkownikom";
            // 
            // dtg_usr
            // 
            this.dtg_usr.AllowUserToAddRows = false;
            this.dtg_usr.AllowUserToDeleteRows = false;
            this.dtg_usr.AllowUserToResizeRows = false;
            this.dtg_usr.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_usr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtg_usr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_usr_usr_id,
            this.dtg_usr_czy_wybrany,
            this.dtg_usr_usr});
            this.dtg_usr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_usr.Name = "dtg_usr";
            this.dtg_usr.RowHeadersVisible = false;
            this.dtg_usr.TabIndex = 0;
            // 
            // dtg_usr_usr_id
            // 
            this.dtg_usr_usr_id.DataPropertyName = "usr_id";
            this.dtg_usr_usr_id.HeaderText = "usr_id";
            this.dtg_usr_usr_id.Name = "dtg_usr_usr_id";
            this.dtg_usr_usr_id.Visible = false;
            // 
            // dtg_usr_czy_wybrany
            // 
            this.dtg_usr_czy_wybrany.DataPropertyName = "czy_wybrany";
            this.dtg_usr_czy_wybrany.HeaderText = "";
            this.dtg_usr_czy_wybrany.Name = "dtg_usr_czy_wybrany";
            this.dtg_usr_czy_wybrany.Width = 30;
            // 
            // dtg_usr_usr
            // 
            this.dtg_usr_usr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_usr_usr.DataPropertyName = "usr";
            this.dtg_usr_usr.HeaderText = "Użytkownik";
            this.dtg_usr_usr.Name = "dtg_usr_usr";
            this.dtg_usr_usr.ReadOnly = true;
            // 
            // frm_prcusrlista_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 362);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txt_warunek);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prcusrlista_edit";
            this.Rodzaj = RapidsBiznes.Controls.BaseForm.FormListRodzaj.Edycja;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zbiór osób";
            this.glassPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_usr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Label label1;
        private RapidsBiznes.Controls.GlassTextBox txt_nazwa;
        private System.Windows.Forms.Label label2;
        private RapidsBiznes.Controls.GlassTextBox txt_warunek;
        private System.Windows.Forms.GroupBox groupBox1;
        private SoftinControls.SoftinGrid dtg_usr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_usr_usr_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_usr_czy_wybrany;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_usr_usr;
    }
}
