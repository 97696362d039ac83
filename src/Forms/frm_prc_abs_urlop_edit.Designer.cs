using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_urlop_edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_prc_abs_urlop_edit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.glassPanel1 = new SoftinControls.SoftinPanel();
            this.btn_anuluj = new SoftinControls.SoftinPanelButton();
            this.btn_ok = new SoftinControls.SoftinPanelButton();
            this.btn_pracownik = new System.Windows.Forms.Button();
            this.txt_pracownik = new RapidsBiznes.Controls.GlassTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_abs = new SoftinControls.SoftinTreeViewCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_data = new RapidsBiznes.Controls.DateTimePicker();
            this.txt_symbol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.dtp_data_od = new RapidsBiznes.Controls.DateTimePicker();
            this.dtp_data_do = new RapidsBiznes.Controls.DateTimePicker();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtg_roz = new System.Windows.Forms.DataGridView();
            this.dtg_roz_urlop_roz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_urlop_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_abs_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_okres_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_lista_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_lista_poz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_czy_edit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_czy_skoryg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_czy_korekta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_czy_anuluj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_urlop_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_urlop_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_urlop_dni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_urlop_dni_rob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_urlop_godz_rob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_lista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_data_wyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_roz_data_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_rozlicz = new System.Windows.Forms.Button();
            this.txt_opis = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.glassPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_roz)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // glassPanel1
            // 
            this.glassPanel1.Controls.Add(this.btn_anuluj);
            this.glassPanel1.Controls.Add(this.btn_ok);
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.glassPanel1.Location = new System.Drawing.Point(0, 287);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Size = new System.Drawing.Size(804, 38);
            this.glassPanel1.TabIndex = 47;
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.BackColor = System.Drawing.Color.White;
            this.btn_anuluj.BackImageColor = System.Drawing.Color.Khaki;
            this.btn_anuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_anuluj.ForeColor = System.Drawing.Color.Black;
            this.btn_anuluj.Image = ((System.Drawing.Image)(resources.GetObject("btn_anuluj.Image")));
            this.btn_anuluj.InnerBorderColor = System.Drawing.Color.Silver;
            this.btn_anuluj.Location = new System.Drawing.Point(4, 4);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(120, 30);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.TextDescription = null;
            this.btn_anuluj.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.Anuluj;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.BackColor = System.Drawing.Color.White;
            this.btn_ok.BackImageColor = System.Drawing.Color.LightGreen;
            this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ok.ForeColor = System.Drawing.Color.Black;
            this.btn_ok.Image = ((System.Drawing.Image)(resources.GetObject("btn_ok.Image")));
            this.btn_ok.InnerBorderColor = System.Drawing.Color.Silver;
            this.btn_ok.Location = new System.Drawing.Point(679, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextDescription = null;
            this.btn_ok.Typ = SoftinControls.SoftinPanelButton.PanelButtonType.OK;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_pracownik
            // 
            this.btn_pracownik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_pracownik.Location = new System.Drawing.Point(10, 10);
            this.btn_pracownik.Name = "btn_pracownik";
            this.btn_pracownik.Size = new System.Drawing.Size(86, 23);
            this.btn_pracownik.TabIndex = 71;
            this.btn_pracownik.Text = "Pracownik";
            this.btn_pracownik.UseVisualStyleBackColor = true;
            this.btn_pracownik.Click += new System.EventHandler(this.btn_pracownik_Click);
            // 
            // txt_pracownik
            // 
            this.txt_pracownik.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_pracownik.Location = new System.Drawing.Point(105, 10);
            this.txt_pracownik.Margin = new System.Windows.Forms.Padding(1);
            this.txt_pracownik.MaxLength = 50;
            this.txt_pracownik.Name = "txt_pracownik";
            this.txt_pracownik.ReadOnly = true;
            this.txt_pracownik.Size = new System.Drawing.Size(297, 23);
            this.txt_pracownik.TabIndex = 5;
            this.txt_pracownik.Wymagany = true;
            this.txt_pracownik.WymaganyColor = System.Drawing.Color.Empty;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cmb_abs);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.dtp_data);
            this.groupBox2.Controls.Add(this.txt_symbol);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.dtp_data_od);
            this.groupBox2.Controls.Add(this.dtp_data_do);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Location = new System.Drawing.Point(7, 37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(792, 43);
            this.groupBox2.TabIndex = 79;
            this.groupBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 54;
            this.label6.Text = "Rodzaj";
            // 
            // cmb_abs
            // 
            this.cmb_abs.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_abs.DropDownHeight = 97;
            this.cmb_abs.FormattingEnabled = true;
            this.cmb_abs.IntegralHeight = false;
            this.cmb_abs.Location = new System.Drawing.Point(46, 15);
            this.cmb_abs.MaxDropDownItems = 1;
            this.cmb_abs.Name = "cmb_abs";
            this.cmb_abs.Size = new System.Drawing.Size(158, 21);
            this.cmb_abs.TabIndex = 53;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(414, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Data wys.";
            // 
            // dtp_data
            // 
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data.Location = new System.Drawing.Point(472, 14);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(77, 21);
            this.dtp_data.TabIndex = 24;
            // 
            // txt_symbol
            // 
            this.txt_symbol.Location = new System.Drawing.Point(270, 15);
            this.txt_symbol.MaxLength = 30;
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.Size = new System.Drawing.Size(124, 21);
            this.txt_symbol.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Symbol";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(573, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 13);
            this.label32.TabIndex = 16;
            this.label32.Text = "Okres";
            // 
            // dtp_data_od
            // 
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_od.Location = new System.Drawing.Point(611, 14);
            this.dtp_data_od.Name = "dtp_data_od";
            this.dtp_data_od.Size = new System.Drawing.Size(77, 21);
            this.dtp_data_od.TabIndex = 17;
            this.dtp_data_od.ValueChanged += new System.EventHandler(this.dtp_data_od_ValueChanged);
            // 
            // dtp_data_do
            // 
            this.dtp_data_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data_do.Location = new System.Drawing.Point(709, 14);
            this.dtp_data_do.Name = "dtp_data_do";
            this.dtp_data_do.Size = new System.Drawing.Size(77, 21);
            this.dtp_data_do.TabIndex = 19;
            this.dtp_data_do.ValueChanged += new System.EventHandler(this.dtp_data_od_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(689, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 13);
            this.label31.TabIndex = 18;
            this.label31.Text = " - ";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dtg_roz);
            this.groupBox1.Location = new System.Drawing.Point(7, 128);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(792, 157);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rozliczenie rachunku";
            // 
            // dtg_roz
            // 
            this.dtg_roz.AllowUserToAddRows = false;
            this.dtg_roz.AllowUserToDeleteRows = false;
            this.dtg_roz.AllowUserToResizeColumns = false;
            this.dtg_roz.AllowUserToResizeRows = false;
            this.dtg_roz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_roz.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_roz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_roz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dtg_roz.ColumnHeadersHeight = 32;
            this.dtg_roz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_roz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_roz_urlop_roz_id,
            this.dtg_roz_urlop_id,
            this.dtg_roz_abs_id,
            this.dtg_roz_okres_id,
            this.dtg_roz_pracownik_id,
            this.dtg_roz_lista_id,
            this.dtg_roz_lista_poz_id,
            this.dtg_roz_czy_edit,
            this.dtg_roz_czy_skoryg,
            this.dtg_roz_czy_korekta,
            this.dtg_roz_czy_anuluj,
            this.dtg_roz_okres,
            this.dtg_roz_urlop_od,
            this.dtg_roz_urlop_do,
            this.dtg_roz_urlop_dni,
            this.dtg_roz_urlop_dni_rob,
            this.dtg_roz_urlop_godz_rob,
            this.dtg_roz_lista,
            this.dtg_roz_data_wyp,
            this.dtg_roz_usr_ins,
            this.dtg_roz_data_ins});
            this.dtg_roz.Location = new System.Drawing.Point(6, 20);
            this.dtg_roz.Name = "dtg_roz";
            this.dtg_roz.ReadOnly = true;
            this.dtg_roz.RowHeadersVisible = false;
            this.dtg_roz.RowTemplate.Height = 20;
            this.dtg_roz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_roz.Size = new System.Drawing.Size(780, 134);
            this.dtg_roz.TabIndex = 5;
            this.dtg_roz.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_roz_CellDoubleClick);
            this.dtg_roz.SelectionChanged += new System.EventHandler(this.dtg_roz_SelectionChanged);
            this.dtg_roz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_roz_MouseClick);
            // 
            // dtg_roz_urlop_roz_id
            // 
            this.dtg_roz_urlop_roz_id.DataPropertyName = "urlop_roz_id";
            this.dtg_roz_urlop_roz_id.HeaderText = "urlop_roz_id";
            this.dtg_roz_urlop_roz_id.Name = "dtg_roz_urlop_roz_id";
            this.dtg_roz_urlop_roz_id.ReadOnly = true;
            this.dtg_roz_urlop_roz_id.Visible = false;
            // 
            // dtg_roz_urlop_id
            // 
            this.dtg_roz_urlop_id.DataPropertyName = "urlop_id";
            this.dtg_roz_urlop_id.HeaderText = "urlop_id";
            this.dtg_roz_urlop_id.Name = "dtg_roz_urlop_id";
            this.dtg_roz_urlop_id.ReadOnly = true;
            this.dtg_roz_urlop_id.Visible = false;
            // 
            // dtg_roz_abs_id
            // 
            this.dtg_roz_abs_id.DataPropertyName = "abs_id";
            this.dtg_roz_abs_id.HeaderText = "abs_id";
            this.dtg_roz_abs_id.Name = "dtg_roz_abs_id";
            this.dtg_roz_abs_id.ReadOnly = true;
            this.dtg_roz_abs_id.Visible = false;
            // 
            // dtg_roz_okres_id
            // 
            this.dtg_roz_okres_id.DataPropertyName = "okres_id";
            this.dtg_roz_okres_id.HeaderText = "okres_id";
            this.dtg_roz_okres_id.Name = "dtg_roz_okres_id";
            this.dtg_roz_okres_id.ReadOnly = true;
            this.dtg_roz_okres_id.Visible = false;
            // 
            // dtg_roz_pracownik_id
            // 
            this.dtg_roz_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_roz_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_roz_pracownik_id.Name = "dtg_roz_pracownik_id";
            this.dtg_roz_pracownik_id.ReadOnly = true;
            this.dtg_roz_pracownik_id.Visible = false;
            // 
            // dtg_roz_lista_id
            // 
            this.dtg_roz_lista_id.DataPropertyName = "lista_id";
            this.dtg_roz_lista_id.HeaderText = "lista_id";
            this.dtg_roz_lista_id.Name = "dtg_roz_lista_id";
            this.dtg_roz_lista_id.ReadOnly = true;
            this.dtg_roz_lista_id.Visible = false;
            // 
            // dtg_roz_lista_poz_id
            // 
            this.dtg_roz_lista_poz_id.DataPropertyName = "lista_poz_id";
            this.dtg_roz_lista_poz_id.HeaderText = "lista_poz_id";
            this.dtg_roz_lista_poz_id.Name = "dtg_roz_lista_poz_id";
            this.dtg_roz_lista_poz_id.ReadOnly = true;
            this.dtg_roz_lista_poz_id.Visible = false;
            // 
            // dtg_roz_czy_edit
            // 
            this.dtg_roz_czy_edit.DataPropertyName = "czy_edit";
            this.dtg_roz_czy_edit.HeaderText = "czy_edit";
            this.dtg_roz_czy_edit.Name = "dtg_roz_czy_edit";
            this.dtg_roz_czy_edit.ReadOnly = true;
            this.dtg_roz_czy_edit.Visible = false;
            // 
            // dtg_roz_czy_skoryg
            // 
            this.dtg_roz_czy_skoryg.DataPropertyName = "czy_skoryg";
            this.dtg_roz_czy_skoryg.HeaderText = "czy_skoryg";
            this.dtg_roz_czy_skoryg.Name = "dtg_roz_czy_skoryg";
            this.dtg_roz_czy_skoryg.ReadOnly = true;
            this.dtg_roz_czy_skoryg.Visible = false;
            // 
            // dtg_roz_czy_korekta
            // 
            this.dtg_roz_czy_korekta.DataPropertyName = "czy_korekta";
            this.dtg_roz_czy_korekta.HeaderText = "czy_korekta";
            this.dtg_roz_czy_korekta.Name = "dtg_roz_czy_korekta";
            this.dtg_roz_czy_korekta.ReadOnly = true;
            this.dtg_roz_czy_korekta.Visible = false;
            // 
            // dtg_roz_czy_anuluj
            // 
            this.dtg_roz_czy_anuluj.DataPropertyName = "czy_anuluj";
            this.dtg_roz_czy_anuluj.HeaderText = "czy_anuluj";
            this.dtg_roz_czy_anuluj.Name = "dtg_roz_czy_anuluj";
            this.dtg_roz_czy_anuluj.ReadOnly = true;
            this.dtg_roz_czy_anuluj.Visible = false;
            // 
            // dtg_roz_okres
            // 
            this.dtg_roz_okres.DataPropertyName = "okres";
            this.dtg_roz_okres.HeaderText = "Okres rozl.";
            this.dtg_roz_okres.Name = "dtg_roz_okres";
            this.dtg_roz_okres.ReadOnly = true;
            this.dtg_roz_okres.Width = 120;
            // 
            // dtg_roz_urlop_od
            // 
            this.dtg_roz_urlop_od.DataPropertyName = "urlop_od";
            this.dtg_roz_urlop_od.HeaderText = "Urlop od";
            this.dtg_roz_urlop_od.Name = "dtg_roz_urlop_od";
            this.dtg_roz_urlop_od.ReadOnly = true;
            this.dtg_roz_urlop_od.Width = 70;
            // 
            // dtg_roz_urlop_do
            // 
            this.dtg_roz_urlop_do.DataPropertyName = "urlop_do";
            this.dtg_roz_urlop_do.HeaderText = "Urlop do";
            this.dtg_roz_urlop_do.Name = "dtg_roz_urlop_do";
            this.dtg_roz_urlop_do.ReadOnly = true;
            this.dtg_roz_urlop_do.Width = 70;
            // 
            // dtg_roz_urlop_dni
            // 
            this.dtg_roz_urlop_dni.DataPropertyName = "urlop_dni";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_roz_urlop_dni.DefaultCellStyle = dataGridViewCellStyle12;
            this.dtg_roz_urlop_dni.HeaderText = "Il. dni";
            this.dtg_roz_urlop_dni.Name = "dtg_roz_urlop_dni";
            this.dtg_roz_urlop_dni.ReadOnly = true;
            this.dtg_roz_urlop_dni.Width = 50;
            // 
            // dtg_roz_urlop_dni_rob
            // 
            this.dtg_roz_urlop_dni_rob.DataPropertyName = "urlop_dni_rob";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_roz_urlop_dni_rob.DefaultCellStyle = dataGridViewCellStyle13;
            this.dtg_roz_urlop_dni_rob.HeaderText = "Dni rob.";
            this.dtg_roz_urlop_dni_rob.Name = "dtg_roz_urlop_dni_rob";
            this.dtg_roz_urlop_dni_rob.ReadOnly = true;
            this.dtg_roz_urlop_dni_rob.Width = 50;
            // 
            // dtg_roz_urlop_godz_rob
            // 
            this.dtg_roz_urlop_godz_rob.DataPropertyName = "urlop_godz_rob";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_roz_urlop_godz_rob.DefaultCellStyle = dataGridViewCellStyle14;
            this.dtg_roz_urlop_godz_rob.HeaderText = "Godz. rob.";
            this.dtg_roz_urlop_godz_rob.Name = "dtg_roz_urlop_godz_rob";
            this.dtg_roz_urlop_godz_rob.ReadOnly = true;
            this.dtg_roz_urlop_godz_rob.Width = 50;
            // 
            // dtg_roz_lista
            // 
            this.dtg_roz_lista.DataPropertyName = "lista";
            this.dtg_roz_lista.HeaderText = "Lista";
            this.dtg_roz_lista.Name = "dtg_roz_lista";
            this.dtg_roz_lista.ReadOnly = true;
            this.dtg_roz_lista.Width = 110;
            // 
            // dtg_roz_data_wyp
            // 
            this.dtg_roz_data_wyp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_roz_data_wyp.DataPropertyName = "data_wyp";
            this.dtg_roz_data_wyp.HeaderText = "Wypłacono";
            this.dtg_roz_data_wyp.Name = "dtg_roz_data_wyp";
            this.dtg_roz_data_wyp.ReadOnly = true;
            // 
            // dtg_roz_usr_ins
            // 
            this.dtg_roz_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_roz_usr_ins.HeaderText = "usr_ins";
            this.dtg_roz_usr_ins.Name = "dtg_roz_usr_ins";
            this.dtg_roz_usr_ins.ReadOnly = true;
            this.dtg_roz_usr_ins.Visible = false;
            // 
            // dtg_roz_data_ins
            // 
            this.dtg_roz_data_ins.DataPropertyName = "data_ins";
            this.dtg_roz_data_ins.HeaderText = "data_ins";
            this.dtg_roz_data_ins.Name = "dtg_roz_data_ins";
            this.dtg_roz_data_ins.ReadOnly = true;
            this.dtg_roz_data_ins.Visible = false;
            // 
            // btn_rozlicz
            // 
            this.btn_rozlicz.Location = new System.Drawing.Point(677, 4);
            this.btn_rozlicz.Name = "btn_rozlicz";
            this.btn_rozlicz.Size = new System.Drawing.Size(116, 37);
            this.btn_rozlicz.TabIndex = 81;
            this.btn_rozlicz.Text = "Rozlicz";
            this.btn_rozlicz.UseVisualStyleBackColor = true;
            this.btn_rozlicz.Click += new System.EventHandler(this.btn_rozlicz_Click);
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(49, 14);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(740, 21);
            this.txt_opis.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_opis);
            this.groupBox3.Location = new System.Drawing.Point(4, 84);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(795, 41);
            this.groupBox3.TabIndex = 82;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Uwagi";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Pracownik";
            // 
            // frm_prc_abs_urlop_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 325);
            this.Controls.Add(this.btn_pracownik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_rozlicz);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txt_pracownik);
            this.Controls.Add(this.glassPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_abs_urlop_edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Urlop";
            this.TransparencyKey = System.Drawing.Color.Empty;
            this.glassPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_roz)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SoftinControls.SoftinPanel glassPanel1;
        private SoftinControls.SoftinPanelButton btn_anuluj;
        private SoftinControls.SoftinPanelButton btn_ok;
        private System.Windows.Forms.Button btn_pracownik;
        private RapidsBiznes.Controls.GlassTextBox txt_pracownik;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_symbol;
        private Label label32;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_od;
        private RapidsBiznes.Controls.DateTimePicker dtp_data_do;
        private Label label31;
        private Label label5;
        private RapidsBiznes.Controls.DateTimePicker dtp_data;
        private Label label6;
        private SoftinControls.SoftinTreeViewCombo cmb_abs;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dtg_roz;
        private System.Windows.Forms.Button btn_rozlicz;
        private System.Windows.Forms.TextBox txt_opis;
        private System.Windows.Forms.GroupBox groupBox3;
        private DataGridViewTextBoxColumn dtg_roz_urlop_roz_id;
        private DataGridViewTextBoxColumn dtg_roz_urlop_id;
        private DataGridViewTextBoxColumn dtg_roz_abs_id;
        private DataGridViewTextBoxColumn dtg_roz_okres_id;
        private DataGridViewTextBoxColumn dtg_roz_pracownik_id;
        private DataGridViewTextBoxColumn dtg_roz_lista_id;
        private DataGridViewTextBoxColumn dtg_roz_lista_poz_id;
        private DataGridViewTextBoxColumn dtg_roz_czy_edit;
        private DataGridViewTextBoxColumn dtg_roz_czy_skoryg;
        private DataGridViewTextBoxColumn dtg_roz_czy_korekta;
        private DataGridViewTextBoxColumn dtg_roz_czy_anuluj;
        private DataGridViewTextBoxColumn dtg_roz_okres;
        private DataGridViewTextBoxColumn dtg_roz_urlop_od;
        private DataGridViewTextBoxColumn dtg_roz_urlop_do;
        private DataGridViewTextBoxColumn dtg_roz_urlop_dni;
        private DataGridViewTextBoxColumn dtg_roz_urlop_dni_rob;
        private DataGridViewTextBoxColumn dtg_roz_urlop_godz_rob;
        private DataGridViewTextBoxColumn dtg_roz_lista;
        private DataGridViewTextBoxColumn dtg_roz_data_wyp;
        private DataGridViewTextBoxColumn dtg_roz_usr_ins;
        private DataGridViewTextBoxColumn dtg_roz_data_ins;
        private Label label1;
    }
}
