namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_rcp_edit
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
            this.lbl_dni_opis = new System.Windows.Forms.Label();
            this.lbl_dni = new System.Windows.Forms.Label();
            this.grp_nominal = new System.Windows.Forms.GroupBox();
            this.grp_praca = new System.Windows.Forms.GroupBox();
            this.grp_abs = new System.Windows.Forms.GroupBox();
            this.grp_rozl = new System.Windows.Forms.GroupBox();
            this.lbl_prcilgp = new System.Windows.Forms.Label();
            this.num_prcilgp = new System.Windows.Forms.NumericUpDown();
            this.lbl_prcrozlp = new System.Windows.Forms.Label();
            this.num_prcrozlp = new System.Windows.Forms.NumericUpDown();
            this.lbl_prcrozlm = new System.Windows.Forms.Label();
            this.num_prcrozlm = new System.Windows.Forms.NumericUpDown();
            this.chb_prcrozlmp = new System.Windows.Forms.CheckBox();
            this.lbl_prcdyzp = new System.Windows.Forms.Label();
            this.num_prcdyzp = new System.Windows.Forms.NumericUpDown();
            this.lbl_prcdyzm = new System.Windows.Forms.Label();
            this.num_prcdyzm = new System.Windows.Forms.NumericUpDown();
            this.chb_prcdyzmp = new System.Windows.Forms.CheckBox();
            this.lbl_nomkod = new System.Windows.Forms.Label();
            this.cmb_nomkod = new System.Windows.Forms.ComboBox();
            this.lbl_nomgod = new System.Windows.Forms.Label();
            this.dtp_nomgod = new System.Windows.Forms.DateTimePicker();
            this.dtp_nomgdo = new System.Windows.Forms.DateTimePicker();
            this.lbl_nomilgr = new System.Windows.Forms.Label();
            this.num_nomilgr = new System.Windows.Forms.NumericUpDown();
            this.lbl_nomilgn = new System.Windows.Forms.Label();
            this.num_nomilgn = new System.Windows.Forms.NumericUpDown();
            this.lbl_prckod = new System.Windows.Forms.Label();
            this.cmb_prckod = new System.Windows.Forms.ComboBox();
            this.lbl_prcgod = new System.Windows.Forms.Label();
            this.dtp_prcgod = new System.Windows.Forms.DateTimePicker();
            this.dtp_prcgdo = new System.Windows.Forms.DateTimePicker();
            this.lbl_prcilgr = new System.Windows.Forms.Label();
            this.num_prcilgr = new System.Windows.Forms.NumericUpDown();
            this.lbl_prcilgn = new System.Windows.Forms.Label();
            this.num_prcilgn = new System.Windows.Forms.NumericUpDown();
            this.lbl_prcilgn50 = new System.Windows.Forms.Label();
            this.num_prcilgn50 = new System.Windows.Forms.NumericUpDown();
            this.lbl_prcilgn100 = new System.Windows.Forms.Label();
            this.num_prcilgn100 = new System.Windows.Forms.NumericUpDown();
            this.lbl_prcinf = new System.Windows.Forms.Label();
            this.txt_prcinf = new System.Windows.Forms.TextBox();
            this.lbl_abs = new System.Windows.Forms.Label();
            this.cmb_abs = new System.Windows.Forms.ComboBox();
            this.lbl_absilg = new System.Windows.Forms.Label();
            this.num_absilg = new System.Windows.Forms.NumericUpDown();
            this.lbl_absinf = new System.Windows.Forms.Label();
            this.txt_absinf = new System.Windows.Forms.TextBox();
            this.pan_dyz = new System.Windows.Forms.Panel();
            this.dtg_dyz = new System.Windows.Forms.DataGridView();
            this.lbl_dyz = new System.Windows.Forms.Label();
            this.dtp_dyz_od = new System.Windows.Forms.DateTimePicker();
            this.dtp_dyz_do = new System.Windows.Forms.DateTimePicker();
            this.chb_dyz_100 = new System.Windows.Forms.CheckBox();
            this.btn_dyz_dodaj = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.dtg_dyz_godzod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dyz_godzdo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dyz_czas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dyz_czy_100 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grp_nominal.SuspendLayout();
            this.grp_praca.SuspendLayout();
            this.grp_abs.SuspendLayout();
            this.grp_rozl.SuspendLayout();
            this.pan_dyz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgn50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgn100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_absilg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcrozlp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcrozlm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcdyzp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcdyzm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_dyz)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_dni_opis
            // 
            this.lbl_dni_opis.Location = new System.Drawing.Point(12, 12);
            this.lbl_dni_opis.Name = "lbl_dni_opis";
            this.lbl_dni_opis.Size = new System.Drawing.Size(40, 13);
            this.lbl_dni_opis.AutoSize = true;
            this.lbl_dni_opis.Text = "Dni:";
            // 
            // lbl_dni
            // 
            this.lbl_dni.Location = new System.Drawing.Point(60, 12);
            this.lbl_dni.Name = "lbl_dni";
            this.lbl_dni.Size = new System.Drawing.Size(460, 13);
            this.lbl_dni.Text = "";
            // 
            // grp_nominal
            // 
            this.grp_nominal.Controls.Add(this.lbl_nomkod);
            this.grp_nominal.Controls.Add(this.cmb_nomkod);
            this.grp_nominal.Controls.Add(this.lbl_nomgod);
            this.grp_nominal.Controls.Add(this.dtp_nomgod);
            this.grp_nominal.Controls.Add(this.dtp_nomgdo);
            this.grp_nominal.Controls.Add(this.lbl_nomilgr);
            this.grp_nominal.Controls.Add(this.num_nomilgr);
            this.grp_nominal.Controls.Add(this.lbl_nomilgn);
            this.grp_nominal.Controls.Add(this.num_nomilgn);
            this.grp_nominal.Location = new System.Drawing.Point(12, 34);
            this.grp_nominal.Name = "grp_nominal";
            this.grp_nominal.Size = new System.Drawing.Size(508, 80);
            this.grp_nominal.Text = "Nominał";
            // 
            // grp_praca
            // 
            this.grp_praca.Controls.Add(this.lbl_prckod);
            this.grp_praca.Controls.Add(this.cmb_prckod);
            this.grp_praca.Controls.Add(this.lbl_prcgod);
            this.grp_praca.Controls.Add(this.dtp_prcgod);
            this.grp_praca.Controls.Add(this.dtp_prcgdo);
            this.grp_praca.Controls.Add(this.lbl_prcilgr);
            this.grp_praca.Controls.Add(this.num_prcilgr);
            this.grp_praca.Controls.Add(this.lbl_prcilgn);
            this.grp_praca.Controls.Add(this.num_prcilgn);
            this.grp_praca.Controls.Add(this.lbl_prcilgn50);
            this.grp_praca.Controls.Add(this.num_prcilgn50);
            this.grp_praca.Controls.Add(this.lbl_prcilgn100);
            this.grp_praca.Controls.Add(this.num_prcilgn100);
            this.grp_praca.Controls.Add(this.lbl_prcinf);
            this.grp_praca.Controls.Add(this.txt_prcinf);
            this.grp_praca.Location = new System.Drawing.Point(12, 120);
            this.grp_praca.Name = "grp_praca";
            this.grp_praca.Size = new System.Drawing.Size(508, 108);
            this.grp_praca.Text = "Praca";
            // 
            // grp_abs
            // 
            this.grp_abs.Controls.Add(this.lbl_abs);
            this.grp_abs.Controls.Add(this.cmb_abs);
            this.grp_abs.Controls.Add(this.lbl_absilg);
            this.grp_abs.Controls.Add(this.num_absilg);
            this.grp_abs.Controls.Add(this.lbl_absinf);
            this.grp_abs.Controls.Add(this.txt_absinf);
            this.grp_abs.Location = new System.Drawing.Point(12, 320);
            this.grp_abs.Name = "grp_abs";
            this.grp_abs.Size = new System.Drawing.Size(508, 80);
            this.grp_abs.Text = "Absencja";
            // 
            // grp_rozl
            // 
            this.grp_rozl.Controls.Add(this.lbl_prcilgp);
            this.grp_rozl.Controls.Add(this.num_prcilgp);
            this.grp_rozl.Controls.Add(this.lbl_prcrozlp);
            this.grp_rozl.Controls.Add(this.num_prcrozlp);
            this.grp_rozl.Controls.Add(this.lbl_prcrozlm);
            this.grp_rozl.Controls.Add(this.num_prcrozlm);
            this.grp_rozl.Controls.Add(this.chb_prcrozlmp);
            this.grp_rozl.Controls.Add(this.lbl_prcdyzp);
            this.grp_rozl.Controls.Add(this.num_prcdyzp);
            this.grp_rozl.Controls.Add(this.lbl_prcdyzm);
            this.grp_rozl.Controls.Add(this.num_prcdyzm);
            this.grp_rozl.Controls.Add(this.chb_prcdyzmp);
            this.grp_rozl.Location = new System.Drawing.Point(12, 234);
            this.grp_rozl.Name = "grp_rozl";
            this.grp_rozl.Size = new System.Drawing.Size(508, 80);
            this.grp_rozl.Text = "Postój, rozliczenie i dyżur (godziny)";
            // 
            // lbl_prcilgp
            // 
            this.lbl_prcilgp.Location = new System.Drawing.Point(8, 22);
            this.lbl_prcilgp.Name = "lbl_prcilgp";
            this.lbl_prcilgp.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcilgp.AutoSize = true;
            this.lbl_prcilgp.Text = "Postój";
            // 
            // num_prcilgp
            // 
            this.num_prcilgp.Location = new System.Drawing.Point(70, 19);
            this.num_prcilgp.Name = "num_prcilgp";
            this.num_prcilgp.Size = new System.Drawing.Size(60, 20);
            this.num_prcilgp.DecimalPlaces = 2;
            this.num_prcilgp.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_prcrozlp
            // 
            this.lbl_prcrozlp.Location = new System.Drawing.Point(140, 22);
            this.lbl_prcrozlp.Name = "lbl_prcrozlp";
            this.lbl_prcrozlp.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcrozlp.AutoSize = true;
            this.lbl_prcrozlp.Text = "Rozl. (+)";
            // 
            // num_prcrozlp
            // 
            this.num_prcrozlp.Location = new System.Drawing.Point(200, 19);
            this.num_prcrozlp.Name = "num_prcrozlp";
            this.num_prcrozlp.Size = new System.Drawing.Size(60, 20);
            this.num_prcrozlp.DecimalPlaces = 2;
            this.num_prcrozlp.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_prcrozlm
            // 
            this.lbl_prcrozlm.Location = new System.Drawing.Point(270, 22);
            this.lbl_prcrozlm.Name = "lbl_prcrozlm";
            this.lbl_prcrozlm.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcrozlm.AutoSize = true;
            this.lbl_prcrozlm.Text = "Rozl. (-)";
            // 
            // num_prcrozlm
            // 
            this.num_prcrozlm.Location = new System.Drawing.Point(330, 19);
            this.num_prcrozlm.Name = "num_prcrozlm";
            this.num_prcrozlm.Size = new System.Drawing.Size(60, 20);
            this.num_prcrozlm.DecimalPlaces = 2;
            this.num_prcrozlm.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // chb_prcrozlmp
            // 
            this.chb_prcrozlmp.Location = new System.Drawing.Point(400, 21);
            this.chb_prcrozlmp.Name = "chb_prcrozlmp";
            this.chb_prcrozlmp.Size = new System.Drawing.Size(100, 17);
            this.chb_prcrozlmp.Text = "Rozl. (-) płatne";
            this.chb_prcrozlmp.UseVisualStyleBackColor = true;
            // 
            // lbl_prcdyzp
            // 
            this.lbl_prcdyzp.Location = new System.Drawing.Point(8, 50);
            this.lbl_prcdyzp.Name = "lbl_prcdyzp";
            this.lbl_prcdyzp.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcdyzp.AutoSize = true;
            this.lbl_prcdyzp.Text = "Dyżur (+)";
            // 
            // num_prcdyzp
            // 
            this.num_prcdyzp.Location = new System.Drawing.Point(70, 47);
            this.num_prcdyzp.Name = "num_prcdyzp";
            this.num_prcdyzp.Size = new System.Drawing.Size(60, 20);
            this.num_prcdyzp.DecimalPlaces = 2;
            this.num_prcdyzp.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_prcdyzm
            // 
            this.lbl_prcdyzm.Location = new System.Drawing.Point(140, 50);
            this.lbl_prcdyzm.Name = "lbl_prcdyzm";
            this.lbl_prcdyzm.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcdyzm.AutoSize = true;
            this.lbl_prcdyzm.Text = "Dyżur (-)";
            // 
            // num_prcdyzm
            // 
            this.num_prcdyzm.Location = new System.Drawing.Point(200, 47);
            this.num_prcdyzm.Name = "num_prcdyzm";
            this.num_prcdyzm.Size = new System.Drawing.Size(60, 20);
            this.num_prcdyzm.DecimalPlaces = 2;
            this.num_prcdyzm.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // chb_prcdyzmp
            // 
            this.chb_prcdyzmp.Location = new System.Drawing.Point(270, 49);
            this.chb_prcdyzmp.Name = "chb_prcdyzmp";
            this.chb_prcdyzmp.Size = new System.Drawing.Size(110, 17);
            this.chb_prcdyzmp.Text = "Dyżur (-) płatny";
            this.chb_prcdyzmp.UseVisualStyleBackColor = true;
            // 
            // lbl_nomkod
            // 
            this.lbl_nomkod.Location = new System.Drawing.Point(8, 22);
            this.lbl_nomkod.Name = "lbl_nomkod";
            this.lbl_nomkod.Size = new System.Drawing.Size(60, 13);
            this.lbl_nomkod.AutoSize = true;
            this.lbl_nomkod.Text = "Kod";
            // 
            // cmb_nomkod
            // 
            this.cmb_nomkod.Location = new System.Drawing.Point(50, 19);
            this.cmb_nomkod.Name = "cmb_nomkod";
            this.cmb_nomkod.Size = new System.Drawing.Size(200, 21);
            this.cmb_nomkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_nomkod.FormattingEnabled = true;
            // 
            // lbl_nomgod
            // 
            this.lbl_nomgod.Location = new System.Drawing.Point(260, 22);
            this.lbl_nomgod.Name = "lbl_nomgod";
            this.lbl_nomgod.Size = new System.Drawing.Size(60, 13);
            this.lbl_nomgod.AutoSize = true;
            this.lbl_nomgod.Text = "Od - do";
            // 
            // dtp_nomgod
            // 
            this.dtp_nomgod.Location = new System.Drawing.Point(320, 19);
            this.dtp_nomgod.Name = "dtp_nomgod";
            this.dtp_nomgod.Size = new System.Drawing.Size(80, 20);
            this.dtp_nomgod.CustomFormat = "HH:mm";
            this.dtp_nomgod.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_nomgod.ShowCheckBox = true;
            this.dtp_nomgod.ShowUpDown = true;
            // 
            // dtp_nomgdo
            // 
            this.dtp_nomgdo.Location = new System.Drawing.Point(410, 19);
            this.dtp_nomgdo.Name = "dtp_nomgdo";
            this.dtp_nomgdo.Size = new System.Drawing.Size(80, 20);
            this.dtp_nomgdo.CustomFormat = "HH:mm";
            this.dtp_nomgdo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_nomgdo.ShowCheckBox = true;
            this.dtp_nomgdo.ShowUpDown = true;
            // 
            // lbl_nomilgr
            // 
            this.lbl_nomilgr.Location = new System.Drawing.Point(8, 50);
            this.lbl_nomilgr.Name = "lbl_nomilgr";
            this.lbl_nomilgr.Size = new System.Drawing.Size(60, 13);
            this.lbl_nomilgr.AutoSize = true;
            this.lbl_nomilgr.Text = "Godziny";
            // 
            // num_nomilgr
            // 
            this.num_nomilgr.Location = new System.Drawing.Point(70, 47);
            this.num_nomilgr.Name = "num_nomilgr";
            this.num_nomilgr.Size = new System.Drawing.Size(60, 20);
            this.num_nomilgr.DecimalPlaces = 2;
            this.num_nomilgr.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_nomilgn
            // 
            this.lbl_nomilgn.Location = new System.Drawing.Point(140, 50);
            this.lbl_nomilgn.Name = "lbl_nomilgn";
            this.lbl_nomilgn.Size = new System.Drawing.Size(60, 13);
            this.lbl_nomilgn.AutoSize = true;
            this.lbl_nomilgn.Text = "Nocne";
            // 
            // num_nomilgn
            // 
            this.num_nomilgn.Location = new System.Drawing.Point(190, 47);
            this.num_nomilgn.Name = "num_nomilgn";
            this.num_nomilgn.Size = new System.Drawing.Size(60, 20);
            this.num_nomilgn.DecimalPlaces = 2;
            this.num_nomilgn.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_prckod
            // 
            this.lbl_prckod.Location = new System.Drawing.Point(8, 22);
            this.lbl_prckod.Name = "lbl_prckod";
            this.lbl_prckod.Size = new System.Drawing.Size(60, 13);
            this.lbl_prckod.AutoSize = true;
            this.lbl_prckod.Text = "Kod";
            // 
            // cmb_prckod
            // 
            this.cmb_prckod.Location = new System.Drawing.Point(50, 19);
            this.cmb_prckod.Name = "cmb_prckod";
            this.cmb_prckod.Size = new System.Drawing.Size(200, 21);
            this.cmb_prckod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_prckod.FormattingEnabled = true;
            // 
            // lbl_prcgod
            // 
            this.lbl_prcgod.Location = new System.Drawing.Point(260, 22);
            this.lbl_prcgod.Name = "lbl_prcgod";
            this.lbl_prcgod.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcgod.AutoSize = true;
            this.lbl_prcgod.Text = "Od - do";
            // 
            // dtp_prcgod
            // 
            this.dtp_prcgod.Location = new System.Drawing.Point(320, 19);
            this.dtp_prcgod.Name = "dtp_prcgod";
            this.dtp_prcgod.Size = new System.Drawing.Size(80, 20);
            this.dtp_prcgod.CustomFormat = "HH:mm";
            this.dtp_prcgod.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_prcgod.ShowCheckBox = true;
            this.dtp_prcgod.ShowUpDown = true;
            // 
            // dtp_prcgdo
            // 
            this.dtp_prcgdo.Location = new System.Drawing.Point(410, 19);
            this.dtp_prcgdo.Name = "dtp_prcgdo";
            this.dtp_prcgdo.Size = new System.Drawing.Size(80, 20);
            this.dtp_prcgdo.CustomFormat = "HH:mm";
            this.dtp_prcgdo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_prcgdo.ShowCheckBox = true;
            this.dtp_prcgdo.ShowUpDown = true;
            // 
            // lbl_prcilgr
            // 
            this.lbl_prcilgr.Location = new System.Drawing.Point(8, 50);
            this.lbl_prcilgr.Name = "lbl_prcilgr";
            this.lbl_prcilgr.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcilgr.AutoSize = true;
            this.lbl_prcilgr.Text = "Godziny";
            // 
            // num_prcilgr
            // 
            this.num_prcilgr.Location = new System.Drawing.Point(70, 47);
            this.num_prcilgr.Name = "num_prcilgr";
            this.num_prcilgr.Size = new System.Drawing.Size(60, 20);
            this.num_prcilgr.DecimalPlaces = 2;
            this.num_prcilgr.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_prcilgn
            // 
            this.lbl_prcilgn.Location = new System.Drawing.Point(140, 50);
            this.lbl_prcilgn.Name = "lbl_prcilgn";
            this.lbl_prcilgn.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcilgn.AutoSize = true;
            this.lbl_prcilgn.Text = "Nocne";
            // 
            // num_prcilgn
            // 
            this.num_prcilgn.Location = new System.Drawing.Point(190, 47);
            this.num_prcilgn.Name = "num_prcilgn";
            this.num_prcilgn.Size = new System.Drawing.Size(60, 20);
            this.num_prcilgn.DecimalPlaces = 2;
            this.num_prcilgn.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_prcilgn50
            // 
            this.lbl_prcilgn50.Location = new System.Drawing.Point(260, 50);
            this.lbl_prcilgn50.Name = "lbl_prcilgn50";
            this.lbl_prcilgn50.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcilgn50.AutoSize = true;
            this.lbl_prcilgn50.Text = "Nadl. 50%";
            // 
            // num_prcilgn50
            // 
            this.num_prcilgn50.Location = new System.Drawing.Point(320, 47);
            this.num_prcilgn50.Name = "num_prcilgn50";
            this.num_prcilgn50.Size = new System.Drawing.Size(60, 20);
            this.num_prcilgn50.DecimalPlaces = 2;
            this.num_prcilgn50.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_prcilgn100
            // 
            this.lbl_prcilgn100.Location = new System.Drawing.Point(390, 50);
            this.lbl_prcilgn100.Name = "lbl_prcilgn100";
            this.lbl_prcilgn100.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcilgn100.AutoSize = true;
            this.lbl_prcilgn100.Text = "100%";
            // 
            // num_prcilgn100
            // 
            this.num_prcilgn100.Location = new System.Drawing.Point(430, 47);
            this.num_prcilgn100.Name = "num_prcilgn100";
            this.num_prcilgn100.Size = new System.Drawing.Size(60, 20);
            this.num_prcilgn100.DecimalPlaces = 2;
            this.num_prcilgn100.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_prcinf
            // 
            this.lbl_prcinf.Location = new System.Drawing.Point(8, 78);
            this.lbl_prcinf.Name = "lbl_prcinf";
            this.lbl_prcinf.Size = new System.Drawing.Size(60, 13);
            this.lbl_prcinf.AutoSize = true;
            this.lbl_prcinf.Text = "Uwagi";
            // 
            // txt_prcinf
            // 
            this.txt_prcinf.Location = new System.Drawing.Point(70, 75);
            this.txt_prcinf.Name = "txt_prcinf";
            this.txt_prcinf.Size = new System.Drawing.Size(420, 20);
            this.txt_prcinf.MaxLength = 250;
            this.txt_prcinf.ReadOnly = true;
            // 
            // lbl_abs
            // 
            this.lbl_abs.Location = new System.Drawing.Point(8, 22);
            this.lbl_abs.Name = "lbl_abs";
            this.lbl_abs.Size = new System.Drawing.Size(60, 13);
            this.lbl_abs.AutoSize = true;
            this.lbl_abs.Text = "Kod";
            // 
            // cmb_abs
            // 
            this.cmb_abs.Location = new System.Drawing.Point(50, 19);
            this.cmb_abs.Name = "cmb_abs";
            this.cmb_abs.Size = new System.Drawing.Size(200, 21);
            this.cmb_abs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_abs.FormattingEnabled = true;
            // 
            // lbl_absilg
            // 
            this.lbl_absilg.Location = new System.Drawing.Point(260, 22);
            this.lbl_absilg.Name = "lbl_absilg";
            this.lbl_absilg.Size = new System.Drawing.Size(60, 13);
            this.lbl_absilg.AutoSize = true;
            this.lbl_absilg.Text = "Godziny";
            // 
            // num_absilg
            // 
            this.num_absilg.Location = new System.Drawing.Point(320, 19);
            this.num_absilg.Name = "num_absilg";
            this.num_absilg.Size = new System.Drawing.Size(60, 20);
            this.num_absilg.DecimalPlaces = 2;
            this.num_absilg.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lbl_absinf
            // 
            this.lbl_absinf.Location = new System.Drawing.Point(8, 50);
            this.lbl_absinf.Name = "lbl_absinf";
            this.lbl_absinf.Size = new System.Drawing.Size(60, 13);
            this.lbl_absinf.AutoSize = true;
            this.lbl_absinf.Text = "Opis";
            // 
            // txt_absinf
            // 
            this.txt_absinf.Location = new System.Drawing.Point(50, 47);
            this.txt_absinf.Name = "txt_absinf";
            this.txt_absinf.Size = new System.Drawing.Size(440, 20);
            this.txt_absinf.MaxLength = 250;
            // 
            // pan_dyz
            // 
            this.pan_dyz.Controls.Add(this.dtg_dyz);
            this.pan_dyz.Controls.Add(this.lbl_dyz);
            this.pan_dyz.Controls.Add(this.dtp_dyz_od);
            this.pan_dyz.Controls.Add(this.dtp_dyz_do);
            this.pan_dyz.Controls.Add(this.chb_dyz_100);
            this.pan_dyz.Controls.Add(this.btn_dyz_dodaj);
            this.pan_dyz.Location = new System.Drawing.Point(12, 406);
            this.pan_dyz.Name = "pan_dyz";
            this.pan_dyz.Size = new System.Drawing.Size(508, 130);
            this.pan_dyz.Visible = false;
            // 
            // dtg_dyz
            // 
            this.dtg_dyz.Location = new System.Drawing.Point(0, 0);
            this.dtg_dyz.Name = "dtg_dyz";
            this.dtg_dyz.Size = new System.Drawing.Size(508, 100);
            this.dtg_dyz.AllowUserToAddRows = false;
            this.dtg_dyz.AllowUserToDeleteRows = false;
            this.dtg_dyz.ReadOnly = true;
            this.dtg_dyz.RowHeadersVisible = false;
            this.dtg_dyz.AutoGenerateColumns = false;
            this.dtg_dyz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_dyz_godzod,
            this.dtg_dyz_godzdo,
            this.dtg_dyz_czas,
            this.dtg_dyz_czy_100});
            // 
            // lbl_dyz
            // 
            this.lbl_dyz.Location = new System.Drawing.Point(0, 108);
            this.lbl_dyz.Name = "lbl_dyz";
            this.lbl_dyz.Size = new System.Drawing.Size(60, 13);
            this.lbl_dyz.AutoSize = true;
            this.lbl_dyz.Text = "Dyżur";
            // 
            // dtp_dyz_od
            // 
            this.dtp_dyz_od.Location = new System.Drawing.Point(50, 105);
            this.dtp_dyz_od.Name = "dtp_dyz_od";
            this.dtp_dyz_od.Size = new System.Drawing.Size(80, 20);
            this.dtp_dyz_od.CustomFormat = "HH:mm";
            this.dtp_dyz_od.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_dyz_od.ShowCheckBox = true;
            this.dtp_dyz_od.ShowUpDown = true;
            // 
            // dtp_dyz_do
            // 
            this.dtp_dyz_do.Location = new System.Drawing.Point(140, 105);
            this.dtp_dyz_do.Name = "dtp_dyz_do";
            this.dtp_dyz_do.Size = new System.Drawing.Size(80, 20);
            this.dtp_dyz_do.CustomFormat = "HH:mm";
            this.dtp_dyz_do.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_dyz_do.ShowCheckBox = true;
            this.dtp_dyz_do.ShowUpDown = true;
            // 
            // chb_dyz_100
            // 
            this.chb_dyz_100.Location = new System.Drawing.Point(230, 107);
            this.chb_dyz_100.Name = "chb_dyz_100";
            this.chb_dyz_100.Size = new System.Drawing.Size(60, 17);
            this.chb_dyz_100.Text = "100%";
            this.chb_dyz_100.UseVisualStyleBackColor = true;
            // 
            // btn_dyz_dodaj
            // 
            this.btn_dyz_dodaj.Location = new System.Drawing.Point(300, 104);
            this.btn_dyz_dodaj.Name = "btn_dyz_dodaj";
            this.btn_dyz_dodaj.Size = new System.Drawing.Size(75, 23);
            this.btn_dyz_dodaj.Text = "Dodaj";
            this.btn_dyz_dodaj.UseVisualStyleBackColor = true;
            this.btn_dyz_dodaj.Click += new System.EventHandler(this.btn_dyz_dodaj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(364, 544);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(445, 544);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(75, 23);
            this.btn_anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.UseVisualStyleBackColor = true;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // dtg_dyz_godzod
            // 
            this.dtg_dyz_godzod.DataPropertyName = "godzod";
            this.dtg_dyz_godzod.DefaultCellStyle.Format = "HH:mm";
            this.dtg_dyz_godzod.HeaderText = "Od";
            this.dtg_dyz_godzod.Name = "dtg_dyz_godzod";
            this.dtg_dyz_godzod.ReadOnly = true;
            // 
            // dtg_dyz_godzdo
            // 
            this.dtg_dyz_godzdo.DataPropertyName = "godzdo";
            this.dtg_dyz_godzdo.DefaultCellStyle.Format = "HH:mm";
            this.dtg_dyz_godzdo.HeaderText = "Do";
            this.dtg_dyz_godzdo.Name = "dtg_dyz_godzdo";
            this.dtg_dyz_godzdo.ReadOnly = true;
            // 
            // dtg_dyz_czas
            // 
            this.dtg_dyz_czas.DataPropertyName = "czas";
            this.dtg_dyz_czas.HeaderText = "Minuty";
            this.dtg_dyz_czas.Name = "dtg_dyz_czas";
            this.dtg_dyz_czas.ReadOnly = true;
            // 
            // dtg_dyz_czy_100
            // 
            this.dtg_dyz_czy_100.DataPropertyName = "czy_100";
            this.dtg_dyz_czy_100.HeaderText = "100%";
            this.dtg_dyz_czy_100.Name = "dtg_dyz_czy_100";
            this.dtg_dyz_czy_100.ReadOnly = true;
            // 
            // frm_rcp_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(532, 579);
            this.Controls.Add(this.btn_anuluj);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.pan_dyz);
            this.Controls.Add(this.grp_abs);
            this.Controls.Add(this.grp_rozl);
            this.Controls.Add(this.grp_praca);
            this.Controls.Add(this.grp_nominal);
            this.Controls.Add(this.lbl_dni);
            this.Controls.Add(this.lbl_dni_opis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rcp_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ewidencja czasu pracy";
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_nomilgn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgn50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgn100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_absilg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcilgp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcrozlp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcrozlm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcdyzp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prcdyzm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_dyz)).EndInit();
            this.grp_nominal.ResumeLayout(false);
            this.grp_praca.ResumeLayout(false);
            this.grp_abs.ResumeLayout(false);
            this.grp_rozl.ResumeLayout(false);
            this.pan_dyz.ResumeLayout(false);
            this.grp_nominal.PerformLayout();
            this.grp_praca.PerformLayout();
            this.grp_abs.PerformLayout();
            this.grp_rozl.PerformLayout();
            this.pan_dyz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_dni_opis;
        private System.Windows.Forms.Label lbl_dni;
        private System.Windows.Forms.GroupBox grp_nominal;
        private System.Windows.Forms.GroupBox grp_praca;
        private System.Windows.Forms.GroupBox grp_abs;
        private System.Windows.Forms.Label lbl_nomkod;
        private System.Windows.Forms.ComboBox cmb_nomkod;
        private System.Windows.Forms.Label lbl_nomgod;
        private System.Windows.Forms.DateTimePicker dtp_nomgod;
        private System.Windows.Forms.DateTimePicker dtp_nomgdo;
        private System.Windows.Forms.Label lbl_nomilgr;
        private System.Windows.Forms.NumericUpDown num_nomilgr;
        private System.Windows.Forms.Label lbl_nomilgn;
        private System.Windows.Forms.NumericUpDown num_nomilgn;
        private System.Windows.Forms.Label lbl_prckod;
        private System.Windows.Forms.ComboBox cmb_prckod;
        private System.Windows.Forms.Label lbl_prcgod;
        private System.Windows.Forms.DateTimePicker dtp_prcgod;
        private System.Windows.Forms.DateTimePicker dtp_prcgdo;
        private System.Windows.Forms.Label lbl_prcilgr;
        private System.Windows.Forms.NumericUpDown num_prcilgr;
        private System.Windows.Forms.Label lbl_prcilgn;
        private System.Windows.Forms.NumericUpDown num_prcilgn;
        private System.Windows.Forms.Label lbl_prcilgn50;
        private System.Windows.Forms.NumericUpDown num_prcilgn50;
        private System.Windows.Forms.Label lbl_prcilgn100;
        private System.Windows.Forms.NumericUpDown num_prcilgn100;
        private System.Windows.Forms.Label lbl_prcinf;
        private System.Windows.Forms.TextBox txt_prcinf;
        private System.Windows.Forms.Label lbl_abs;
        private System.Windows.Forms.ComboBox cmb_abs;
        private System.Windows.Forms.Label lbl_absilg;
        private System.Windows.Forms.NumericUpDown num_absilg;
        private System.Windows.Forms.Label lbl_absinf;
        private System.Windows.Forms.TextBox txt_absinf;
        private System.Windows.Forms.GroupBox grp_rozl;
        private System.Windows.Forms.Label lbl_prcilgp;
        private System.Windows.Forms.NumericUpDown num_prcilgp;
        private System.Windows.Forms.Label lbl_prcrozlp;
        private System.Windows.Forms.NumericUpDown num_prcrozlp;
        private System.Windows.Forms.Label lbl_prcrozlm;
        private System.Windows.Forms.NumericUpDown num_prcrozlm;
        private System.Windows.Forms.CheckBox chb_prcrozlmp;
        private System.Windows.Forms.Label lbl_prcdyzp;
        private System.Windows.Forms.NumericUpDown num_prcdyzp;
        private System.Windows.Forms.Label lbl_prcdyzm;
        private System.Windows.Forms.NumericUpDown num_prcdyzm;
        private System.Windows.Forms.CheckBox chb_prcdyzmp;
        private System.Windows.Forms.Panel pan_dyz;
        private System.Windows.Forms.DataGridView dtg_dyz;
        private System.Windows.Forms.Label lbl_dyz;
        private System.Windows.Forms.DateTimePicker dtp_dyz_od;
        private System.Windows.Forms.DateTimePicker dtp_dyz_do;
        private System.Windows.Forms.CheckBox chb_dyz_100;
        private System.Windows.Forms.Button btn_dyz_dodaj;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dyz_godzod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dyz_godzdo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dyz_czas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_dyz_czy_100;
    }
}
