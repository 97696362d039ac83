using System.ComponentModel;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_zasilek_pod_lista
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components;

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta - nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_podstawa = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_suma_okr = new System.Windows.Forms.Label();
            this.lbl_stawka_m = new System.Windows.Forms.Label();
            this.lbl_stawka_d = new System.Windows.Forms.Label();
            this.lbl_liczba_m = new System.Windows.Forms.Label();
            this.lbl_suma_msc = new System.Windows.Forms.Label();
            this.dtg_lista = new System.Windows.Forms.DataGridView();
            this.dtg_lista_zasilek_pod_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_zasilek_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_okres_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_czy_get = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_dni_nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_dni_pracy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyn_stale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyn_zmpom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyn_zmwyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyn_okres_kw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyn_okres_pr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_wyn_okres_ro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_sklubsp_prc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_sklubsp_wrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kwota_msc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_kwota_okr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lbl_podstawa);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lbl_suma_okr);
            this.groupBox2.Controls.Add(this.lbl_stawka_m);
            this.groupBox2.Controls.Add(this.lbl_stawka_d);
            this.groupBox2.Controls.Add(this.lbl_liczba_m);
            this.groupBox2.Controls.Add(this.lbl_suma_msc);
            this.groupBox2.Controls.Add(this.dtg_lista);
            this.groupBox2.Location = new System.Drawing.Point(4, -2);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(886, 329);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 298);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Liczba miesięcy";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(372, 297);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Stawka miesięczna";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(570, 297);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Stawka dzienna";
            // 
            // lbl_podstawa
            // 
            this.lbl_podstawa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_podstawa.Location = new System.Drawing.Point(139, 310);
            this.lbl_podstawa.Name = "lbl_podstawa";
            this.lbl_podstawa.Size = new System.Drawing.Size(170, 13);
            this.lbl_podstawa.TabIndex = 12;
            this.lbl_podstawa.Text = "199 999,00 / 12 + 9 999,00";
            this.lbl_podstawa.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(181, 297);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Podstawa zasiłku";
            // 
            // lbl_suma_okr
            // 
            this.lbl_suma_okr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_suma_okr.Location = new System.Drawing.Point(790, 297);
            this.lbl_suma_okr.Name = "lbl_suma_okr";
            this.lbl_suma_okr.Size = new System.Drawing.Size(93, 13);
            this.lbl_suma_okr.TabIndex = 10;
            this.lbl_suma_okr.Text = "Suma";
            this.lbl_suma_okr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_stawka_m
            // 
            this.lbl_stawka_m.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_stawka_m.Location = new System.Drawing.Point(372, 310);
            this.lbl_stawka_m.Name = "lbl_stawka_m";
            this.lbl_stawka_m.Size = new System.Drawing.Size(96, 13);
            this.lbl_stawka_m.TabIndex = 9;
            this.lbl_stawka_m.Text = "0,00";
            this.lbl_stawka_m.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_stawka_d
            // 
            this.lbl_stawka_d.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_stawka_d.Location = new System.Drawing.Point(571, 310);
            this.lbl_stawka_d.Name = "lbl_stawka_d";
            this.lbl_stawka_d.Size = new System.Drawing.Size(82, 13);
            this.lbl_stawka_d.TabIndex = 8;
            this.lbl_stawka_d.Text = "0,00";
            this.lbl_stawka_d.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_liczba_m
            // 
            this.lbl_liczba_m.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_liczba_m.Location = new System.Drawing.Point(5, 310);
            this.lbl_liczba_m.Name = "lbl_liczba_m";
            this.lbl_liczba_m.Size = new System.Drawing.Size(79, 13);
            this.lbl_liczba_m.TabIndex = 7;
            this.lbl_liczba_m.Text = "12";
            this.lbl_liczba_m.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_suma_msc
            // 
            this.lbl_suma_msc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_suma_msc.Location = new System.Drawing.Point(667, 297);
            this.lbl_suma_msc.Name = "lbl_suma_msc";
            this.lbl_suma_msc.Size = new System.Drawing.Size(126, 13);
            this.lbl_suma_msc.TabIndex = 6;
            this.lbl_suma_msc.Text = "Suma";
            this.lbl_suma_msc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.AllowUserToResizeColumns = false;
            this.dtg_lista.AllowUserToResizeRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_lista.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtg_lista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtg_lista.ColumnHeadersHeight = 35;
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_zasilek_pod_id,
            this.dtg_lista_zasilek_id,
            this.dtg_lista_okres_id,
            this.dtg_lista_czy_get,
            this.dtg_lista_okres,
            this.dtg_lista_dni_nom,
            this.dtg_lista_dni_pracy,
            this.dtg_lista_wyn_stale,
            this.dtg_lista_wyn_zmpom,
            this.dtg_lista_wyn_zmwyp,
            this.dtg_lista_wyn_okres_kw,
            this.dtg_lista_wyn_okres_pr,
            this.dtg_lista_wyn_okres_ro,
            this.dtg_lista_sklubsp_prc,
            this.dtg_lista_sklubsp_wrt,
            this.dtg_lista_kwota_msc,
            this.dtg_lista_kwota_okr});
            this.dtg_lista.Location = new System.Drawing.Point(3, 17);
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.RowTemplate.Height = 20;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(880, 278);
            this.dtg_lista.TabIndex = 5;
            this.dtg_lista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_lista_CellDoubleClick);
            this.dtg_lista.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtg_lista_CellFormatting);
            this.dtg_lista.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dtg_lista_RowPostPaint);
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            // 
            // dtg_lista_zasilek_pod_id
            // 
            this.dtg_lista_zasilek_pod_id.DataPropertyName = "zasilek_pod_id";
            this.dtg_lista_zasilek_pod_id.HeaderText = "zasilek_pod_id";
            this.dtg_lista_zasilek_pod_id.Name = "dtg_lista_zasilek_pod_id";
            this.dtg_lista_zasilek_pod_id.ReadOnly = true;
            this.dtg_lista_zasilek_pod_id.Visible = false;
            // 
            // dtg_lista_zasilek_id
            // 
            this.dtg_lista_zasilek_id.DataPropertyName = "zasilek_id";
            this.dtg_lista_zasilek_id.HeaderText = "zasilek_id";
            this.dtg_lista_zasilek_id.Name = "dtg_lista_zasilek_id";
            this.dtg_lista_zasilek_id.ReadOnly = true;
            this.dtg_lista_zasilek_id.Visible = false;
            // 
            // dtg_lista_okres_id
            // 
            this.dtg_lista_okres_id.DataPropertyName = "okres_id";
            this.dtg_lista_okres_id.HeaderText = "okres_id";
            this.dtg_lista_okres_id.Name = "dtg_lista_okres_id";
            this.dtg_lista_okres_id.ReadOnly = true;
            this.dtg_lista_okres_id.Visible = false;
            // 
            // dtg_lista_czy_get
            // 
            this.dtg_lista_czy_get.DataPropertyName = "czy_get";
            this.dtg_lista_czy_get.HeaderText = "czy_get";
            this.dtg_lista_czy_get.Name = "dtg_lista_czy_get";
            this.dtg_lista_czy_get.ReadOnly = true;
            this.dtg_lista_czy_get.Visible = false;
            // 
            // dtg_lista_okres
            // 
            this.dtg_lista_okres.DataPropertyName = "okres";
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.dtg_lista_okres.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtg_lista_okres.HeaderText = "Okres";
            this.dtg_lista_okres.Name = "dtg_lista_okres";
            this.dtg_lista_okres.ReadOnly = true;
            this.dtg_lista_okres.Width = 95;
            // 
            // dtg_lista_dni_nom
            // 
            this.dtg_lista_dni_nom.DataPropertyName = "dni_nom";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dtg_lista_dni_nom.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtg_lista_dni_nom.HeaderText = "Dni nom.";
            this.dtg_lista_dni_nom.Name = "dtg_lista_dni_nom";
            this.dtg_lista_dni_nom.ReadOnly = true;
            this.dtg_lista_dni_nom.Width = 35;
            // 
            // dtg_lista_dni_pracy
            // 
            this.dtg_lista_dni_pracy.DataPropertyName = "dni_pracy";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dtg_lista_dni_pracy.DefaultCellStyle = dataGridViewCellStyle7;
            this.dtg_lista_dni_pracy.HeaderText = "Dni pracy";
            this.dtg_lista_dni_pracy.Name = "dtg_lista_dni_pracy";
            this.dtg_lista_dni_pracy.ReadOnly = true;
            this.dtg_lista_dni_pracy.Width = 35;
            // 
            // dtg_lista_wyn_stale
            // 
            this.dtg_lista_wyn_stale.DataPropertyName = "wyn_stale";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Format = "N2";
            this.dtg_lista_wyn_stale.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtg_lista_wyn_stale.HeaderText = "Wynagr. /stałe";
            this.dtg_lista_wyn_stale.Name = "dtg_lista_wyn_stale";
            this.dtg_lista_wyn_stale.ReadOnly = true;
            this.dtg_lista_wyn_stale.Width = 70;
            // 
            // dtg_lista_wyn_zmpom
            // 
            this.dtg_lista_wyn_zmpom.DataPropertyName = "wyn_zmpom";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.Format = "N2";
            this.dtg_lista_wyn_zmpom.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtg_lista_wyn_zmpom.HeaderText = "Wyn. zmien./ pomniejszane";
            this.dtg_lista_wyn_zmpom.Name = "dtg_lista_wyn_zmpom";
            this.dtg_lista_wyn_zmpom.ReadOnly = true;
            this.dtg_lista_wyn_zmpom.Width = 70;
            // 
            // dtg_lista_wyn_zmwyp
            // 
            this.dtg_lista_wyn_zmwyp.DataPropertyName = "wyn_zmwyp";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Format = "N2";
            this.dtg_lista_wyn_zmwyp.DefaultCellStyle = dataGridViewCellStyle10;
            this.dtg_lista_wyn_zmwyp.HeaderText = "Wyn. zmien./ w kw. wypł.";
            this.dtg_lista_wyn_zmwyp.Name = "dtg_lista_wyn_zmwyp";
            this.dtg_lista_wyn_zmwyp.ReadOnly = true;
            this.dtg_lista_wyn_zmwyp.Width = 70;
            // 
            // dtg_lista_wyn_okres_kw
            // 
            this.dtg_lista_wyn_okres_kw.DataPropertyName = "wyn_okres_kw";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.Format = "N2";
            this.dtg_lista_wyn_okres_kw.DefaultCellStyle = dataGridViewCellStyle11;
            this.dtg_lista_wyn_okres_kw.HeaderText = "Wyn. okr./Kwartalne";
            this.dtg_lista_wyn_okres_kw.Name = "dtg_lista_wyn_okres_kw";
            this.dtg_lista_wyn_okres_kw.ReadOnly = true;
            this.dtg_lista_wyn_okres_kw.Width = 70;
            // 
            // dtg_lista_wyn_okres_pr
            // 
            this.dtg_lista_wyn_okres_pr.DataPropertyName = "wyn_okres_pr";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle12.Format = "N2";
            this.dtg_lista_wyn_okres_pr.DefaultCellStyle = dataGridViewCellStyle12;
            this.dtg_lista_wyn_okres_pr.HeaderText = "Wyn. okr./Półroczne";
            this.dtg_lista_wyn_okres_pr.Name = "dtg_lista_wyn_okres_pr";
            this.dtg_lista_wyn_okres_pr.ReadOnly = true;
            this.dtg_lista_wyn_okres_pr.Width = 70;
            // 
            // dtg_lista_wyn_okres_ro
            // 
            this.dtg_lista_wyn_okres_ro.DataPropertyName = "wyn_okres_ro";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle13.Format = "N2";
            this.dtg_lista_wyn_okres_ro.DefaultCellStyle = dataGridViewCellStyle13;
            this.dtg_lista_wyn_okres_ro.HeaderText = "Wyn. okr./Roczne";
            this.dtg_lista_wyn_okres_ro.Name = "dtg_lista_wyn_okres_ro";
            this.dtg_lista_wyn_okres_ro.ReadOnly = true;
            this.dtg_lista_wyn_okres_ro.Width = 70;
            // 
            // dtg_lista_sklubsp_prc
            // 
            this.dtg_lista_sklubsp_prc.DataPropertyName = "sklubsp_prc";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle14.Format = "N2";
            this.dtg_lista_sklubsp_prc.DefaultCellStyle = dataGridViewCellStyle14;
            this.dtg_lista_sklubsp_prc.HeaderText = "Procent /składek";
            this.dtg_lista_sklubsp_prc.Name = "dtg_lista_sklubsp_prc";
            this.dtg_lista_sklubsp_prc.ReadOnly = true;
            this.dtg_lista_sklubsp_prc.Width = 70;
            // 
            // dtg_lista_sklubsp_wrt
            // 
            this.dtg_lista_sklubsp_wrt.DataPropertyName = "sklubsp_wrt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle15.Format = "N2";
            this.dtg_lista_sklubsp_wrt.DefaultCellStyle = dataGridViewCellStyle15;
            this.dtg_lista_sklubsp_wrt.HeaderText = "Wartość /składek";
            this.dtg_lista_sklubsp_wrt.Name = "dtg_lista_sklubsp_wrt";
            this.dtg_lista_sklubsp_wrt.ReadOnly = true;
            this.dtg_lista_sklubsp_wrt.Width = 70;
            // 
            // dtg_lista_kwota_msc
            // 
            this.dtg_lista_kwota_msc.DataPropertyName = "kwota_msc";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Format = "N2";
            this.dtg_lista_kwota_msc.DefaultCellStyle = dataGridViewCellStyle16;
            this.dtg_lista_kwota_msc.HeaderText = "Podstawa/miesięczna";
            this.dtg_lista_kwota_msc.Name = "dtg_lista_kwota_msc";
            this.dtg_lista_kwota_msc.ReadOnly = true;
            this.dtg_lista_kwota_msc.Width = 70;
            // 
            // dtg_lista_kwota_okr
            // 
            this.dtg_lista_kwota_okr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_kwota_okr.DataPropertyName = "kwota_okr";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Format = "N2";
            this.dtg_lista_kwota_okr.DefaultCellStyle = dataGridViewCellStyle17;
            this.dtg_lista_kwota_okr.HeaderText = "Podstawa/okresowa";
            this.dtg_lista_kwota_okr.Name = "dtg_lista_kwota_okr";
            this.dtg_lista_kwota_okr.ReadOnly = true;
            // 
            // frm_prc_abs_zasilek_pod_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 333);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_abs_zasilek_pod_lista";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Podstawa zasiłkowa";
            this.TransparencyKey = System.Drawing.Color.Empty;
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dtg_lista;
        private System.Windows.Forms.Label lbl_liczba_m;
        private System.Windows.Forms.Label lbl_suma_msc;
        private System.Windows.Forms.Label lbl_stawka_m;
        private System.Windows.Forms.Label lbl_stawka_d;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_zasilek_pod_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_zasilek_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_okres_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_czy_get;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_okres;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_dni_nom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_dni_pracy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_wyn_stale;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_wyn_zmpom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_wyn_zmwyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_wyn_okres_kw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_wyn_okres_pr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_wyn_okres_ro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_sklubsp_prc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_sklubsp_wrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_kwota_msc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_kwota_okr;
        private Label label1;
        private Label lbl_suma_okr;
        private Label lbl_podstawa;
        private Label label4;
        private Label label3;
        private Label label2;
    }
}
