namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_zla_lista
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_login = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_haslo = new System.Windows.Forms.TextBox();
            this.btn_pobierz = new System.Windows.Forms.Button();
            this.dtg_lista = new SoftinControls.SoftinGrid();
            this.dtg_lista_zla_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_zasilek_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_seria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_numer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_wyst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_n_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_n_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtp_data_od);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_login);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_haslo);
            this.groupBox1.Controls.Add(this.btn_pobierz);
            this.groupBox1.Location = new System.Drawing.Point(4, 2);
            this.groupBox1.Size = new System.Drawing.Size(892, 46);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pobieranie zaświadczeń z ZUS";
            this.groupBox1.Name = "groupBox1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Text = "Wystawione od";
            this.label1.Name = "label1";
            // 
            // dtp_data_od
            // 
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_od.Location = new System.Drawing.Point(92, 16);
            this.dtp_data_od.Size = new System.Drawing.Size(100, 20);
            this.dtp_data_od.TabIndex = 0;
            this.dtp_data_od.Name = "dtp_data_od";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 20);
            this.label2.Text = "Login";
            this.label2.Name = "label2";
            // 
            // txt_login
            // 
            this.txt_login.Location = new System.Drawing.Point(244, 16);
            this.txt_login.Size = new System.Drawing.Size(140, 20);
            this.txt_login.TabIndex = 1;
            this.txt_login.Name = "txt_login";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(396, 20);
            this.label3.Text = "Hasło";
            this.label3.Name = "label3";
            // 
            // txt_haslo
            // 
            this.txt_haslo.Location = new System.Drawing.Point(436, 16);
            this.txt_haslo.PasswordChar = '*';
            this.txt_haslo.Size = new System.Drawing.Size(140, 20);
            this.txt_haslo.TabIndex = 2;
            this.txt_haslo.Name = "txt_haslo";
            // 
            // btn_pobierz
            // 
            this.btn_pobierz.Location = new System.Drawing.Point(590, 14);
            this.btn_pobierz.Size = new System.Drawing.Size(100, 23);
            this.btn_pobierz.TabIndex = 3;
            this.btn_pobierz.Text = "Pobierz";
            this.btn_pobierz.UseVisualStyleBackColor = true;
            this.btn_pobierz.Click += new System.EventHandler(this.btn_pobierz_Click);
            this.btn_pobierz.Name = "btn_pobierz";
            // 
            // dtg_lista
            // 
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_zla_id,
            this.dtg_lista_pracownik_id,
            this.dtg_lista_zasilek_id,
            this.dtg_lista_seria,
            this.dtg_lista_numer,
            this.dtg_lista_data_wyst,
            this.dtg_lista_pracownik,
            this.dtg_lista_pesel,
            this.dtg_lista_data_od,
            this.dtg_lista_data_do,
            this.dtg_lista_n_data_od,
            this.dtg_lista_n_data_do,
            this.dtg_lista_kod});
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_lista.Location = new System.Drawing.Point(4, 54);
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(892, 442);
            this.dtg_lista.TabIndex = 1;
            this.dtg_lista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_lista_CellDoubleClick);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            this.dtg_lista.Name = "dtg_lista";
            // 
            // dtg_lista_zla_id
            // 
            this.dtg_lista_zla_id.DataPropertyName = "zla_id";
            this.dtg_lista_zla_id.HeaderText = "Id";
            this.dtg_lista_zla_id.ReadOnly = true;
            this.dtg_lista_zla_id.Visible = false;
            this.dtg_lista_zla_id.Name = "dtg_lista_zla_id";
            // 
            // dtg_lista_pracownik_id
            // 
            this.dtg_lista_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_lista_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_lista_pracownik_id.ReadOnly = true;
            this.dtg_lista_pracownik_id.Visible = false;
            this.dtg_lista_pracownik_id.Name = "dtg_lista_pracownik_id";
            // 
            // dtg_lista_zasilek_id
            // 
            this.dtg_lista_zasilek_id.DataPropertyName = "zasilek_id";
            this.dtg_lista_zasilek_id.HeaderText = "zasilek_id";
            this.dtg_lista_zasilek_id.ReadOnly = true;
            this.dtg_lista_zasilek_id.Visible = false;
            this.dtg_lista_zasilek_id.Name = "dtg_lista_zasilek_id";
            // 
            // dtg_lista_seria
            // 
            this.dtg_lista_seria.DataPropertyName = "seria";
            this.dtg_lista_seria.HeaderText = "Seria";
            this.dtg_lista_seria.ReadOnly = true;
            this.dtg_lista_seria.Width = 50;
            this.dtg_lista_seria.Name = "dtg_lista_seria";
            // 
            // dtg_lista_numer
            // 
            this.dtg_lista_numer.DataPropertyName = "numer";
            this.dtg_lista_numer.HeaderText = "Numer";
            this.dtg_lista_numer.ReadOnly = true;
            this.dtg_lista_numer.Width = 80;
            this.dtg_lista_numer.Name = "dtg_lista_numer";
            // 
            // dtg_lista_data_wyst
            // 
            this.dtg_lista_data_wyst.DataPropertyName = "data_wyst";
            this.dtg_lista_data_wyst.HeaderText = "Wystawione";
            this.dtg_lista_data_wyst.ReadOnly = true;
            this.dtg_lista_data_wyst.Width = 80;
            this.dtg_lista_data_wyst.DefaultCellStyle.Format = "d";
            this.dtg_lista_data_wyst.Name = "dtg_lista_data_wyst";
            // 
            // dtg_lista_pracownik
            // 
            this.dtg_lista_pracownik.DataPropertyName = "pracownik";
            this.dtg_lista_pracownik.HeaderText = "Pracownik";
            this.dtg_lista_pracownik.ReadOnly = true;
            this.dtg_lista_pracownik.Width = 180;
            this.dtg_lista_pracownik.Name = "dtg_lista_pracownik";
            // 
            // dtg_lista_pesel
            // 
            this.dtg_lista_pesel.DataPropertyName = "pesel";
            this.dtg_lista_pesel.HeaderText = "PESEL";
            this.dtg_lista_pesel.ReadOnly = true;
            this.dtg_lista_pesel.Width = 90;
            this.dtg_lista_pesel.Name = "dtg_lista_pesel";
            // 
            // dtg_lista_data_od
            // 
            this.dtg_lista_data_od.DataPropertyName = "data_od";
            this.dtg_lista_data_od.HeaderText = "Od";
            this.dtg_lista_data_od.ReadOnly = true;
            this.dtg_lista_data_od.Width = 80;
            this.dtg_lista_data_od.DefaultCellStyle.Format = "d";
            this.dtg_lista_data_od.Name = "dtg_lista_data_od";
            // 
            // dtg_lista_data_do
            // 
            this.dtg_lista_data_do.DataPropertyName = "data_do";
            this.dtg_lista_data_do.HeaderText = "Do";
            this.dtg_lista_data_do.ReadOnly = true;
            this.dtg_lista_data_do.Width = 80;
            this.dtg_lista_data_do.DefaultCellStyle.Format = "d";
            this.dtg_lista_data_do.Name = "dtg_lista_data_do";
            // 
            // dtg_lista_n_data_od
            // 
            this.dtg_lista_n_data_od.DataPropertyName = "n_data_od";
            this.dtg_lista_n_data_od.HeaderText = "Niezdolność od";
            this.dtg_lista_n_data_od.ReadOnly = true;
            this.dtg_lista_n_data_od.Width = 90;
            this.dtg_lista_n_data_od.DefaultCellStyle.Format = "d";
            this.dtg_lista_n_data_od.Name = "dtg_lista_n_data_od";
            // 
            // dtg_lista_n_data_do
            // 
            this.dtg_lista_n_data_do.DataPropertyName = "n_data_do";
            this.dtg_lista_n_data_do.HeaderText = "Niezdolność do";
            this.dtg_lista_n_data_do.ReadOnly = true;
            this.dtg_lista_n_data_do.Width = 90;
            this.dtg_lista_n_data_do.DefaultCellStyle.Format = "d";
            this.dtg_lista_n_data_do.Name = "dtg_lista_n_data_do";
            // 
            // dtg_lista_kod
            // 
            this.dtg_lista_kod.DataPropertyName = "kod";
            this.dtg_lista_kod.HeaderText = "Kod";
            this.dtg_lista_kod.ReadOnly = true;
            this.dtg_lista_kod.Width = 40;
            this.dtg_lista_kod.Name = "dtg_lista_kod";
            // 
            // frm_prc_abs_zla_lista
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dtg_lista);
            this.Name = "frm_prc_abs_zla_lista";
            this.Text = "Lista e-ZLA";
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_od;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_login;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_haslo;
        private System.Windows.Forms.Button btn_pobierz;
        private SoftinControls.SoftinGrid dtg_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_zla_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_zasilek_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_seria;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_numer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_wyst;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_pesel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_n_data_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_n_data_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_kod;
    }
}
