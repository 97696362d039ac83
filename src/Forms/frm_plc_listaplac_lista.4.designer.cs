using System;
using System.Drawing;
using System.Windows.Forms;



using Microsoft.Win32;

using RapidsBiznes.Controls;
using IReports;

namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_listaplac_lista
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // dtg_szczegoly_poz_tytubspol
            // 
            this.dtg_szczegoly_poz_tytubspol.ReadOnly = true;
            // 
            // dtg_szczegoly_poz_ubspzd
            // 
            this.dtg_szczegoly_poz_ubspzd.DataPropertyName = "ubspzd";
            this.dtg_szczegoly_poz_ubspzd.HeaderText = "Ub.społ./zdr.";
            this.dtg_szczegoly_poz_ubspzd.Name = "dtg_szczegoly_poz_ubspzd";
            this.dtg_szczegoly_poz_ubspzd.ReadOnly = true;
            // 
            // dtg_szczegoly_poz_kwota
            // 
            this.dtg_szczegoly_poz_kwota.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_szczegoly_poz_kwota.DataPropertyName = "kwota";
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle80.Format = "N2";
            this.dtg_szczegoly_poz_kwota.DefaultCellStyle = dataGridViewCellStyle80;
            this.dtg_szczegoly_poz_kwota.HeaderText = "Kwota";
            this.dtg_szczegoly_poz_kwota.Name = "dtg_szczegoly_poz_kwota";
            this.dtg_szczegoly_poz_kwota.ReadOnly = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox12.Controls.Add(this.txt_godz_rozl_n);
            this.groupBox12.Controls.Add(this.txt_godz_pos);
            this.groupBox12.Controls.Add(this.label45);
            this.groupBox12.Controls.Add(this.txt_godz_rozl);
            this.groupBox12.Controls.Add(this.label43);
            this.groupBox12.Controls.Add(this.btn_godz_n);
            this.groupBox12.Controls.Add(this.chb_godz_nocb);
            this.groupBox12.Controls.Add(this.chb_godz_n100b);
            this.groupBox12.Controls.Add(this.chb_godz_n050b);
            this.groupBox12.Controls.Add(this.txt_godz_noc);
            this.groupBox12.Controls.Add(this.txt_godz_n100);
            this.groupBox12.Controls.Add(this.txt_godz_n050);
            this.groupBox12.Controls.Add(this.btn_dni_godz);
            this.groupBox12.Controls.Add(this.txt_godz_zas);
            this.groupBox12.Controls.Add(this.txt_godz_nbn);
            this.groupBox12.Controls.Add(this.txt_godz_nom);
            this.groupBox12.Controls.Add(this.txt_godz_nbp);
            this.groupBox12.Controls.Add(this.txt_godz_prc);
            this.groupBox12.Controls.Add(this.txt_godz_url);
            this.groupBox12.Controls.Add(this.txt_dni_zas);
            this.groupBox12.Controls.Add(this.txt_dni_nbn);
            this.groupBox12.Controls.Add(this.txt_dni_nom);
            this.groupBox12.Controls.Add(this.txt_dni_nbp);
            this.groupBox12.Controls.Add(this.txt_dni_prc);
            this.groupBox12.Controls.Add(this.txt_dni_url);
            this.groupBox12.Controls.Add(this.label17);
            this.groupBox12.Controls.Add(this.label38);
            this.groupBox12.Controls.Add(this.label39);
            this.groupBox12.Controls.Add(this.label34);
            this.groupBox12.Controls.Add(this.label37);
            this.groupBox12.Controls.Add(this.label18);
            this.groupBox12.Controls.Add(this.label22);
            this.groupBox12.Controls.Add(this.label24);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox12.Location = new System.Drawing.Point(6, 350);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(143, 252);
            this.groupBox12.TabIndex = 176;
            this.groupBox12.TabStop = false;
            // 
            // txt_godz_rozl_n
            // 
            this.txt_godz_rozl_n.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_rozl_n.Location = new System.Drawing.Point(102, 231);
            this.txt_godz_rozl_n.MaxLength = 20;
            this.txt_godz_rozl_n.Name = "txt_godz_rozl_n";
            this.txt_godz_rozl_n.ReadOnly = true;
            this.txt_godz_rozl_n.Size = new System.Drawing.Size(33, 18);
            this.txt_godz_rozl_n.TabIndex = 202;
            this.txt_godz_rozl_n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txt_godz_rozl_n, "Nadgodziny średniotygodniowe");
            // 
            // txt_godz_pos
            // 
            this.txt_godz_pos.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_pos.Location = new System.Drawing.Point(65, 212);
            this.txt_godz_pos.MaxLength = 20;
            this.txt_godz_pos.Name = "txt_godz_pos";
            this.txt_godz_pos.ReadOnly = true;
            this.txt_godz_pos.Size = new System.Drawing.Size(70, 18);
            this.txt_godz_pos.TabIndex = 201;
            this.txt_godz_pos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label45.Location = new System.Drawing.Point(3, 215);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(54, 13);
            this.label45.TabIndex = 200;
            this.label45.Text = "G.postoju";
            // 
            // txt_godz_rozl
            // 
            this.txt_godz_rozl.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_rozl.Location = new System.Drawing.Point(65, 231);
            this.txt_godz_rozl.MaxLength = 20;
            this.txt_godz_rozl.Name = "txt_godz_rozl";
            this.txt_godz_rozl.ReadOnly = true;
            this.txt_godz_rozl.Size = new System.Drawing.Size(31, 18);
            this.txt_godz_rozl.TabIndex = 199;
            this.txt_godz_rozl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txt_godz_rozl, "Rozliczenie okresu");
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label43.Location = new System.Drawing.Point(3, 234);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 13);
            this.label43.TabIndex = 198;
            this.label43.Text = "Rozl. godzin";
            // 
            // btn_godz_n
            // 
            this.btn_godz_n.Image = global::RapidsBiznesPersonelModule.Properties.Resources.edit_small16;
            this.btn_godz_n.Location = new System.Drawing.Point(110, 12);
            this.btn_godz_n.Name = "btn_godz_n";
            this.btn_godz_n.Size = new System.Drawing.Size(23, 25);
            this.btn_godz_n.TabIndex = 197;
            this.btn_godz_n.UseVisualStyleBackColor = true;
            this.btn_godz_n.Click += new System.EventHandler(this.btn_godz_n_Click);
            // 
            // chb_godz_nocb
            // 
            this.chb_godz_nocb.AutoSize = true;
            this.chb_godz_nocb.BackColor = System.Drawing.SystemColors.Control;
            this.chb_godz_nocb.Location = new System.Drawing.Point(74, 196);
            this.chb_godz_nocb.Name = "chb_godz_nocb";
            this.chb_godz_nocb.ReadOnly = true;
            this.chb_godz_nocb.Size = new System.Drawing.Size(15, 14);
            this.chb_godz_nocb.TabIndex = 196;
            this.chb_godz_nocb.UseVisualStyleBackColor = true;
            // 
            // chb_godz_n100b
            // 
            this.chb_godz_n100b.AutoSize = true;
            this.chb_godz_n100b.BackColor = System.Drawing.SystemColors.Control;
            this.chb_godz_n100b.Location = new System.Drawing.Point(74, 178);
            this.chb_godz_n100b.Name = "chb_godz_n100b";
            this.chb_godz_n100b.ReadOnly = true;
            this.chb_godz_n100b.Size = new System.Drawing.Size(15, 14);
            this.chb_godz_n100b.TabIndex = 195;
            this.chb_godz_n100b.UseVisualStyleBackColor = true;
            // 
            // chb_godz_n050b
            // 
            this.chb_godz_n050b.AutoSize = true;
            this.chb_godz_n050b.BackColor = System.Drawing.SystemColors.Control;
            this.chb_godz_n050b.Location = new System.Drawing.Point(74, 159);
            this.chb_godz_n050b.Name = "chb_godz_n050b";
            this.chb_godz_n050b.ReadOnly = true;
            this.chb_godz_n050b.Size = new System.Drawing.Size(15, 14);
            this.chb_godz_n050b.TabIndex = 194;
            this.chb_godz_n050b.UseVisualStyleBackColor = true;
            // 
            // txt_godz_noc
            // 
            this.txt_godz_noc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_noc.Location = new System.Drawing.Point(90, 193);
            this.txt_godz_noc.MaxLength = 20;
            this.txt_godz_noc.Name = "txt_godz_noc";
            this.txt_godz_noc.ReadOnly = true;
            this.txt_godz_noc.Size = new System.Drawing.Size(45, 18);
            this.txt_godz_noc.TabIndex = 192;
            this.txt_godz_noc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_godz_noc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_godz_n050_KeyPress);            
            // 
            // txt_godz_n100
            // 
            this.txt_godz_n100.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_n100.Location = new System.Drawing.Point(90, 174);
            this.txt_godz_n100.MaxLength = 20;
            this.txt_godz_n100.Name = "txt_godz_n100";
            this.txt_godz_n100.ReadOnly = true;
            this.txt_godz_n100.Size = new System.Drawing.Size(45, 18);
            this.txt_godz_n100.TabIndex = 193;
            this.txt_godz_n100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_godz_n100.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_godz_n050_KeyPress);
            // 
            // txt_godz_n050
            // 
            this.txt_godz_n050.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_n050.Location = new System.Drawing.Point(90, 155);
            this.txt_godz_n050.MaxLength = 20;
            this.txt_godz_n050.Name = "txt_godz_n050";
            this.txt_godz_n050.ReadOnly = true;
            this.txt_godz_n050.Size = new System.Drawing.Size(45, 18);
            this.txt_godz_n050.TabIndex = 191;
            this.txt_godz_n050.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_godz_n050.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_godz_n050_KeyPress);
            // 
            // btn_dni_godz
            // 
            this.btn_dni_godz.Location = new System.Drawing.Point(9, 13);
            this.btn_dni_godz.Name = "btn_dni_godz";
            this.btn_dni_godz.Size = new System.Drawing.Size(102, 23);
            this.btn_dni_godz.TabIndex = 184;
            this.btn_dni_godz.Text = "Dni i godziny";
            this.btn_dni_godz.UseVisualStyleBackColor = true;
            this.btn_dni_godz.Click += new System.EventHandler(this.btn_dni_godz_Click);
            // 
            // txt_godz_zas
            // 
            this.txt_godz_zas.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_zas.Location = new System.Drawing.Point(90, 136);
            this.txt_godz_zas.MaxLength = 20;
            this.txt_godz_zas.Name = "txt_godz_zas";
            this.txt_godz_zas.ReadOnly = true;
            this.txt_godz_zas.Size = new System.Drawing.Size(45, 18);
            this.txt_godz_zas.TabIndex = 136;
            this.txt_godz_zas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_godz_nbn
            // 
            this.txt_godz_nbn.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_nbn.Location = new System.Drawing.Point(90, 117);
            this.txt_godz_nbn.MaxLength = 20;
            this.txt_godz_nbn.Name = "txt_godz_nbn";
            this.txt_godz_nbn.ReadOnly = true;
            this.txt_godz_nbn.Size = new System.Drawing.Size(45, 18);
            this.txt_godz_nbn.TabIndex = 137;
            this.txt_godz_nbn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_godz_nom
            // 
            this.txt_godz_nom.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_nom.Location = new System.Drawing.Point(90, 41);
            this.txt_godz_nom.MaxLength = 20;
            this.txt_godz_nom.Name = "txt_godz_nom";
            this.txt_godz_nom.ReadOnly = true;
            this.txt_godz_nom.Size = new System.Drawing.Size(45, 18);
            this.txt_godz_nom.TabIndex = 132;
            this.txt_godz_nom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_godz_nbp
            // 
            this.txt_godz_nbp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_nbp.Location = new System.Drawing.Point(90, 98);
            this.txt_godz_nbp.MaxLength = 20;
            this.txt_godz_nbp.Name = "txt_godz_nbp";
            this.txt_godz_nbp.ReadOnly = true;
            this.txt_godz_nbp.Size = new System.Drawing.Size(45, 18);
            this.txt_godz_nbp.TabIndex = 133;
            this.txt_godz_nbp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_godz_prc
            // 
            this.txt_godz_prc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_prc.Location = new System.Drawing.Point(90, 60);
            this.txt_godz_prc.MaxLength = 20;
            this.txt_godz_prc.Name = "txt_godz_prc";
            this.txt_godz_prc.ReadOnly = true;
            this.txt_godz_prc.Size = new System.Drawing.Size(45, 18);
            this.txt_godz_prc.TabIndex = 134;
            this.txt_godz_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_godz_url
            // 
            this.txt_godz_url.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_godz_url.Location = new System.Drawing.Point(90, 79);
            this.txt_godz_url.MaxLength = 20;
            this.txt_godz_url.Name = "txt_godz_url";
            this.txt_godz_url.ReadOnly = true;
            this.txt_godz_url.Size = new System.Drawing.Size(45, 18);
            this.txt_godz_url.TabIndex = 135;
            this.txt_godz_url.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_dni_zas
            // 
            this.txt_dni_zas.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_dni_zas.Location = new System.Drawing.Point(65, 136);
            this.txt_dni_zas.MaxLength = 20;
            this.txt_dni_zas.Name = "txt_dni_zas";
            this.txt_dni_zas.ReadOnly = true;
            this.txt_dni_zas.Size = new System.Drawing.Size(25, 18);
            this.txt_dni_zas.TabIndex = 128;
            this.txt_dni_zas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_dni_nbn
            // 
            this.txt_dni_nbn.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_dni_nbn.Location = new System.Drawing.Point(65, 117);
            this.txt_dni_nbn.MaxLength = 20;
            this.txt_dni_nbn.Name = "txt_dni_nbn";
            this.txt_dni_nbn.ReadOnly = true;
            this.txt_dni_nbn.Size = new System.Drawing.Size(25, 18);
            this.txt_dni_nbn.TabIndex = 130;
            this.txt_dni_nbn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_dni_nom
            // 
            this.txt_dni_nom.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_dni_nom.Location = new System.Drawing.Point(65, 41);
            this.txt_dni_nom.MaxLength = 20;
            this.txt_dni_nom.Name = "txt_dni_nom";
            this.txt_dni_nom.ReadOnly = true;
            this.txt_dni_nom.Size = new System.Drawing.Size(25, 18);
            this.txt_dni_nom.TabIndex = 115;
            this.txt_dni_nom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_dni_nbp
            // 
            this.txt_dni_nbp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_dni_nbp.Location = new System.Drawing.Point(65, 98);
            this.txt_dni_nbp.MaxLength = 20;
            this.txt_dni_nbp.Name = "txt_dni_nbp";
            this.txt_dni_nbp.ReadOnly = true;
            this.txt_dni_nbp.Size = new System.Drawing.Size(25, 18);
            this.txt_dni_nbp.TabIndex = 124;
            this.txt_dni_nbp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_dni_prc
            // 
            this.txt_dni_prc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_dni_prc.Location = new System.Drawing.Point(65, 60);
            this.txt_dni_prc.MaxLength = 20;
            this.txt_dni_prc.Name = "txt_dni_prc";
            this.txt_dni_prc.ReadOnly = true;
            this.txt_dni_prc.Size = new System.Drawing.Size(25, 18);
            this.txt_dni_prc.TabIndex = 124;
            this.txt_dni_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_dni_url
            // 
            this.txt_dni_url.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_dni_url.Location = new System.Drawing.Point(65, 79);
            this.txt_dni_url.MaxLength = 20;
            this.txt_dni_url.Name = "txt_dni_url";
            this.txt_dni_url.ReadOnly = true;
            this.txt_dni_url.Size = new System.Drawing.Size(25, 18);
            this.txt_dni_url.TabIndex = 126;
            this.txt_dni_url.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(3, 196);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 13);
            this.label17.TabIndex = 188;
            this.label17.Text = "G.nocne";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label38.Location = new System.Drawing.Point(3, 178);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(71, 13);
            this.label38.TabIndex = 190;
            this.label38.Text = "G.nadl.100%";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new System.Drawing.Point(3, 158);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 186;
            this.label39.Text = "G.nadl.50%";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new System.Drawing.Point(3, 139);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(62, 13);
            this.label34.TabIndex = 129;
            this.label34.Text = "Chorobowe";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new System.Drawing.Point(3, 120);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(50, 13);
            this.label37.TabIndex = 131;
            this.label37.Text = "Nb. niepł";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(3, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 13);
            this.label18.TabIndex = 116;
            this.label18.Text = "Nominalne";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(3, 101);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 13);
            this.label22.TabIndex = 125;
            this.label22.Text = "Nb. płatne";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(3, 63);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 13);
            this.label24.TabIndex = 125;
            this.label24.Text = "Przeprac.";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(3, 82);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(52, 13);
            this.label25.TabIndex = 127;
            this.label25.Text = "Urlopowe";
            // 
            // lbl_usr_edit
            // 
            this.lbl_usr_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_usr_edit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_usr_edit.ForeColor = System.Drawing.Color.Red;
            this.lbl_usr_edit.Location = new System.Drawing.Point(669, 561);
            this.lbl_usr_edit.Name = "lbl_usr_edit";
            this.lbl_usr_edit.Size = new System.Drawing.Size(315, 13);
            this.lbl_usr_edit.TabIndex = 196;
            this.lbl_usr_edit.Text = "Różnica";
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox11.Controls.Add(this.txt_ppkspp);
            this.groupBox11.Controls.Add(this.label48);
            this.groupBox11.Controls.Add(this.label49);
            this.groupBox11.Controls.Add(this.txt_ppkspd);
            this.groupBox11.Controls.Add(this.label50);
            this.groupBox11.Controls.Add(this.txt_ppkszp);
            this.groupBox11.Controls.Add(this.txt_ppkszd);
            this.groupBox11.Controls.Add(this.label51);
            this.groupBox11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox11.Location = new System.Drawing.Point(318, 496);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(157, 106);
            this.groupBox11.TabIndex = 179;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Składki PPK";
            // 
            // txt_ppkspp
            // 
            this.txt_ppkspp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ppkspp.Location = new System.Drawing.Point(80, 16);
            this.txt_ppkspp.MaxLength = 20;
            this.txt_ppkspp.Name = "txt_ppkspp";
            this.txt_ppkspp.ReadOnly = true;
            this.txt_ppkspp.Size = new System.Drawing.Size(73, 21);
            this.txt_ppkspp.TabIndex = 134;
            this.txt_ppkspp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label48.Location = new System.Drawing.Point(7, 19);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(66, 13);
            this.label48.TabIndex = 135;
            this.label48.Text = "Prac. podst.";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label49.Location = new System.Drawing.Point(7, 41);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(67, 13);
            this.label49.TabIndex = 137;
            this.label49.Text = "Prac. dodat.";
            // 
            // txt_ppkspd
            // 
            this.txt_ppkspd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ppkspd.Location = new System.Drawing.Point(80, 38);
            this.txt_ppkspd.MaxLength = 20;
            this.txt_ppkspd.Name = "txt_ppkspd";
            this.txt_ppkspd.ReadOnly = true;
            this.txt_ppkspd.Size = new System.Drawing.Size(73, 21);
            this.txt_ppkspd.TabIndex = 136;
            this.txt_ppkspd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label50.Location = new System.Drawing.Point(7, 63);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(73, 13);
            this.label50.TabIndex = 139;
            this.label50.Text = "Zakład podst.";
            // 
            // txt_ppkszp
            // 
            this.txt_ppkszp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ppkszp.Location = new System.Drawing.Point(80, 60);
            this.txt_ppkszp.MaxLength = 20;
            this.txt_ppkszp.Name = "txt_ppkszp";
            this.txt_ppkszp.ReadOnly = true;
            this.txt_ppkszp.Size = new System.Drawing.Size(73, 21);
            this.txt_ppkszp.TabIndex = 138;
            this.txt_ppkszp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_ppkszd
            // 
            this.txt_ppkszd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ppkszd.Location = new System.Drawing.Point(80, 82);
            this.txt_ppkszd.MaxLength = 20;
            this.txt_ppkszd.Name = "txt_ppkszd";
            this.txt_ppkszd.ReadOnly = true;
            this.txt_ppkszd.Size = new System.Drawing.Size(73, 21);
            this.txt_ppkszd.TabIndex = 148;
            this.txt_ppkszd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label51.Location = new System.Drawing.Point(7, 85);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(74, 13);
            this.label51.TabIndex = 149;
            this.label51.Text = "Zakład dodat.";
            // 
            // dtg_poz_filtr
            // 
            this.dtg_poz_filtr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_poz_filtr.CustomFilterString = null;
            this.dtg_poz_filtr.DataGridView = this.dtg_poz;
            this.dtg_poz_filtr.Location = new System.Drawing.Point(14, 233);
            this.dtg_poz_filtr.Name = "dtg_poz_filtr";
            this.dtg_poz_filtr.Size = new System.Drawing.Size(967, 21);
            this.dtg_poz_filtr.TabIndex = 197;
            this.dtg_poz_filtr.FilterChange += new RapidsBiznes.Controls.GridFiltrChangedHandler(this.dtg_poz_filtr_FilterChange);
            // 
            // dtg_poz_lista_poz_id
            // 
            this.dtg_poz_lista_poz_id.DataPropertyName = "lista_poz_id";
            this.dtg_poz_lista_poz_id.HeaderText = "lista_poz_id";
            this.dtg_poz_lista_poz_id.Name = "dtg_poz_lista_poz_id";
            this.dtg_poz_lista_poz_id.ReadOnly = true;
            this.dtg_poz_lista_poz_id.Visible = false;
            // 
            // dtg_poz_lista_id
            // 
            this.dtg_poz_lista_id.DataPropertyName = "lista_id";
            this.dtg_poz_lista_id.HeaderText = "lista_id";
            this.dtg_poz_lista_id.Name = "dtg_poz_lista_id";
            this.dtg_poz_lista_id.ReadOnly = true;
            this.dtg_poz_lista_id.Visible = false;
            // 
            // dtg_poz_pracownik_id
            // 
            this.dtg_poz_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_poz_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_poz_pracownik_id.Name = "dtg_poz_pracownik_id";
            this.dtg_poz_pracownik_id.ReadOnly = true;
            this.dtg_poz_pracownik_id.Visible = false;
            // 
            // dtg_poz_czy_skoryg
            // 
            this.dtg_poz_czy_skoryg.DataPropertyName = "czy_skoryg";
            this.dtg_poz_czy_skoryg.HeaderText = "czy_skoryg";
            this.dtg_poz_czy_skoryg.Name = "dtg_poz_czy_skoryg";
            this.dtg_poz_czy_skoryg.ReadOnly = true;
            this.dtg_poz_czy_skoryg.Visible = false;
            // 
            // dtg_poz_usr_mod
            // 
            this.dtg_poz_usr_mod.DataPropertyName = "usr_mod";
            this.dtg_poz_usr_mod.HeaderText = "usr_mod";
            this.dtg_poz_usr_mod.Name = "dtg_poz_usr_mod";
            this.dtg_poz_usr_mod.ReadOnly = true;
            this.dtg_poz_usr_mod.Visible = false;
            // 
            // dtg_poz_uwagi
            // 
            this.dtg_poz_uwagi.DataPropertyName = "uwagi";
            this.dtg_poz_uwagi.HeaderText = "uwagi";
            this.dtg_poz_uwagi.Name = "dtg_poz_uwagi";
            this.dtg_poz_uwagi.ReadOnly = true;
            this.dtg_poz_uwagi.Visible = false;
            // 
            // dtg_poz_czy_blad
            // 
            this.dtg_poz_czy_blad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_czy_blad.DataPropertyName = "czy_blad";
            this.dtg_poz_czy_blad.HeaderText = "Błąd";
            this.dtg_poz_czy_blad.Name = "dtg_poz_czy_blad";
            this.dtg_poz_czy_blad.ReadOnly = true;
            this.dtg_poz_czy_blad.Width = 30;
            // 
            // dtg_poz_nrewid
            // 
            this.dtg_poz_nrewid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_nrewid.DataPropertyName = "nrewid";
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_poz_nrewid.DefaultCellStyle = dataGridViewCellStyle94;
            this.dtg_poz_nrewid.HeaderText = "NrEwid";
            this.dtg_poz_nrewid.Name = "dtg_poz_nrewid";
            this.dtg_poz_nrewid.ReadOnly = true;
            this.dtg_poz_nrewid.Width = 50;
            // 
            // dtg_poz_nrakt
            // 
            this.dtg_poz_nrakt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_nrakt.DataPropertyName = "nrakt";
            dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_poz_nrakt.DefaultCellStyle = dataGridViewCellStyle95;
            this.dtg_poz_nrakt.HeaderText = "NrAkt";
            this.dtg_poz_nrakt.Name = "dtg_poz_nrakt";
            this.dtg_poz_nrakt.ReadOnly = true;
            this.dtg_poz_nrakt.Width = 50;
            // 
            // dtg_poz_pracownik
            // 
            this.dtg_poz_pracownik.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_poz_pracownik.DataPropertyName = "pracownik";
            dataGridViewCellStyle96.NullValue = null;
            this.dtg_poz_pracownik.DefaultCellStyle = dataGridViewCellStyle96;
            this.dtg_poz_pracownik.HeaderText = "Pracownik";
            this.dtg_poz_pracownik.Name = "dtg_poz_pracownik";
            this.dtg_poz_pracownik.ReadOnly = true;
            // 
            // dtg_poz_data_zatr
            // 
            this.dtg_poz_data_zatr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_data_zatr.DataPropertyName = "data_zatr";
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle97.Format = "d";
            this.dtg_poz_data_zatr.DefaultCellStyle = dataGridViewCellStyle97;
            this.dtg_poz_data_zatr.HeaderText = "Data zatrud.";
            this.dtg_poz_data_zatr.Name = "dtg_poz_data_zatr";
            this.dtg_poz_data_zatr.ReadOnly = true;
            this.dtg_poz_data_zatr.Width = 75;
            // 
            // dtg_poz_data_zwol
            // 
            this.dtg_poz_data_zwol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_data_zwol.DataPropertyName = "data_zwol";
            dataGridViewCellStyle98.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle98.Format = "d";
            this.dtg_poz_data_zwol.DefaultCellStyle = dataGridViewCellStyle98;
            this.dtg_poz_data_zwol.HeaderText = "Data zwol.";
            this.dtg_poz_data_zwol.Name = "dtg_poz_data_zwol";
            this.dtg_poz_data_zwol.ReadOnly = true;
            this.dtg_poz_data_zwol.Width = 75;
            // 
            // dtg_poz_pesel
            // 
            this.dtg_poz_pesel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_pesel.DataPropertyName = "pesel";
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle99.Format = "d";
            this.dtg_poz_pesel.DefaultCellStyle = dataGridViewCellStyle99;
            this.dtg_poz_pesel.HeaderText = "PESEL";
            this.dtg_poz_pesel.Name = "dtg_poz_pesel";
            this.dtg_poz_pesel.ReadOnly = true;
            this.dtg_poz_pesel.Width = 80;
            // 
            // dtg_poz_tytub
            // 
            this.dtg_poz_tytub.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_tytub.DataPropertyName = "tytub";
            this.dtg_poz_tytub.HeaderText = "Tytuł ub.";
            this.dtg_poz_tytub.Name = "dtg_poz_tytub";
            this.dtg_poz_tytub.ReadOnly = true;
            this.dtg_poz_tytub.Width = 60;
            // 
            // dtg_poz_komorka
            // 
            this.dtg_poz_komorka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_komorka.DataPropertyName = "komorka";
            this.dtg_poz_komorka.HeaderText = "Komórka";
            this.dtg_poz_komorka.Name = "dtg_poz_komorka";
            this.dtg_poz_komorka.ReadOnly = true;
            // 
            // dtg_poz_grupa
            // 
            this.dtg_poz_grupa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_grupa.DataPropertyName = "grupa";
            this.dtg_poz_grupa.HeaderText = "Grupa";
            this.dtg_poz_grupa.Name = "dtg_poz_grupa";
            this.dtg_poz_grupa.ReadOnly = true;
            // 
            // dtg_poz_do_wyplaty
            // 
            this.dtg_poz_do_wyplaty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_poz_do_wyplaty.DataPropertyName = "do_wyplaty";
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle100.Format = "N2";
            this.dtg_poz_do_wyplaty.DefaultCellStyle = dataGridViewCellStyle100;
            this.dtg_poz_do_wyplaty.HeaderText = "Do wypłaty";
            this.dtg_poz_do_wyplaty.Name = "dtg_poz_do_wyplaty";
            this.dtg_poz_do_wyplaty.ReadOnly = true;
            this.dtg_poz_do_wyplaty.Width = 80;
            // 
            // dtg_poz_czy_przelew
            // 
            this.dtg_poz_czy_przelew.DataPropertyName = "czy_przelew";
            this.dtg_poz_czy_przelew.HeaderText = "Przelew";
            this.dtg_poz_czy_przelew.Name = "dtg_poz_czy_przelew";
            this.dtg_poz_czy_przelew.ReadOnly = true;
            this.dtg_poz_czy_przelew.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_poz_czy_przelew.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dtg_poz_czy_przelew.Width = 45;
            // 
            // dtg_poz_brutto
            // 
            this.dtg_poz_brutto.DataPropertyName = "brutto";
            this.dtg_poz_brutto.HeaderText = "Wynagr. BRUTTO";
            this.dtg_poz_brutto.Name = "dtg_poz_brutto";
            this.dtg_poz_brutto.ReadOnly = true;
            this.dtg_poz_brutto.Visible = false;
            // 
            // dtg_poz_grpwyn
            // 
            this.dtg_poz_grpwyn.DataPropertyName = "grpwyn";
            this.dtg_poz_grpwyn.HeaderText = "Wynagrodzenie";
            this.dtg_poz_grpwyn.Name = "dtg_poz_grpwyn";
            this.dtg_poz_grpwyn.ReadOnly = true;
            this.dtg_poz_grpwyn.Visible = false;
            // 
            // dtg_poz_grppre
            // 
            this.dtg_poz_grppre.DataPropertyName = "grppre";
            this.dtg_poz_grppre.HeaderText = "Premie i nagrody";
            this.dtg_poz_grppre.Name = "dtg_poz_grppre";
            this.dtg_poz_grppre.ReadOnly = true;
            this.dtg_poz_grppre.Visible = false;
            // 
            // dtg_poz_grpdod
            // 
            this.dtg_poz_grpdod.DataPropertyName = "grpdod";
            this.dtg_poz_grpdod.HeaderText = "Dodatki";
            this.dtg_poz_grpdod.Name = "dtg_poz_grpdod";
            this.dtg_poz_grpdod.ReadOnly = true;
            this.dtg_poz_grpdod.Visible = false;
            // 
            // dtg_poz_grpcho
            // 
            this.dtg_poz_grpcho.DataPropertyName = "grpcho";
            this.dtg_poz_grpcho.HeaderText = "Chorobowe";
            this.dtg_poz_grpcho.Name = "dtg_poz_grpcho";
            this.dtg_poz_grpcho.ReadOnly = true;
            this.dtg_poz_grpcho.Visible = false;
            // 
            // dtg_poz_grpzus
            // 
            this.dtg_poz_grpzus.DataPropertyName = "grpzus";
            this.dtg_poz_grpzus.HeaderText = "Zasiłki ZUS";
            this.dtg_poz_grpzus.Name = "dtg_poz_grpzus";
            this.dtg_poz_grpzus.ReadOnly = true;
            this.dtg_poz_grpzus.Visible = false;
            // 
            // dtg_poz_podem
            // 
            this.dtg_poz_podem.DataPropertyName = "podem";
            this.dtg_poz_podem.HeaderText = "podem";
            this.dtg_poz_podem.Name = "dtg_poz_podem";
            this.dtg_poz_podem.ReadOnly = true;
            this.dtg_poz_podem.Visible = false;
            // 
            // dtg_poz_podre
            // 
            this.dtg_poz_podre.DataPropertyName = "podre";
            this.dtg_poz_podre.HeaderText = "podre";
            this.dtg_poz_podre.Name = "dtg_poz_podre";
            this.dtg_poz_podre.ReadOnly = true;
            this.dtg_poz_podre.Visible = false;
            // 
            // dtg_poz_podch
            // 
            this.dtg_poz_podch.DataPropertyName = "podch";
            this.dtg_poz_podch.HeaderText = "podch";
            this.dtg_poz_podch.Name = "dtg_poz_podch";
            this.dtg_poz_podch.ReadOnly = true;
            this.dtg_poz_podch.Visible = false;
            // 
            // dtg_poz_podwy
            // 
            this.dtg_poz_podwy.DataPropertyName = "podwy";
            this.dtg_poz_podwy.HeaderText = "podwy";
            this.dtg_poz_podwy.Name = "dtg_poz_podwy";
            this.dtg_poz_podwy.ReadOnly = true;
            this.dtg_poz_podwy.Visible = false;
            // 
            // dtg_poz_skleme
            // 
            this.dtg_poz_skleme.DataPropertyName = "skleme";
            this.dtg_poz_skleme.HeaderText = "skleme";
        }
    }
}
