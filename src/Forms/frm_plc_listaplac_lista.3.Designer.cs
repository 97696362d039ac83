namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_plc_listaplac_lista : RapidsBiznes.Controls.BaseForm, IReports.IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {
        #region InitializeComponentPart3

        private void InitializeComponentPart3()
        {
            RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors2 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmb_filtr_okres.Size = new System.Drawing.Size(109, 21);
            this.cmb_filtr_okres.TabIndex = 69;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(427, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 71;
            this.label4.Text = "Rodzaj wypł.";
            //
            // filtr_czy_skor
            //
            this.filtr_czy_skor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.filtr_czy_skor.Checked = true;
            this.filtr_czy_skor.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.filtr_czy_skor.Location = new System.Drawing.Point(828, 38);
            this.filtr_czy_skor.Name = "filtr_czy_skor";
            this.filtr_czy_skor.Size = new System.Drawing.Size(63, 17);
            this.filtr_czy_skor.TabIndex = 68;
            this.filtr_czy_skor.Text = "Skoryg.";
            this.filtr_czy_skor.ThreeState = true;
            this.filtr_czy_skor.UseVisualStyleBackColor = true;
            //
            // filtr_czy_korekta
            //
            this.filtr_czy_korekta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.filtr_czy_korekta.Checked = true;
            this.filtr_czy_korekta.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.filtr_czy_korekta.Location = new System.Drawing.Point(754, 38);
            this.filtr_czy_korekta.Name = "filtr_czy_korekta";
            this.filtr_czy_korekta.Size = new System.Drawing.Size(63, 17);
            this.filtr_czy_korekta.TabIndex = 67;
            this.filtr_czy_korekta.Text = "Korekta";
            this.filtr_czy_korekta.ThreeState = true;
            this.filtr_czy_korekta.UseVisualStyleBackColor = true;
            //
            // filtr_czy_zasadnicza
            //
            this.filtr_czy_zasadnicza.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.filtr_czy_zasadnicza.Checked = true;
            this.filtr_czy_zasadnicza.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.filtr_czy_zasadnicza.Location = new System.Drawing.Point(901, 38);
            this.filtr_czy_zasadnicza.Name = "filtr_czy_zasadnicza";
            this.filtr_czy_zasadnicza.Size = new System.Drawing.Size(75, 17);
            this.filtr_czy_zasadnicza.TabIndex = 66;
            this.filtr_czy_zasadnicza.Text = "Wypł.zas.";
            this.filtr_czy_zasadnicza.ThreeState = true;
            this.filtr_czy_zasadnicza.UseVisualStyleBackColor = true;
            //
            // filtr_cmb_pracownik
            //
            this.filtr_cmb_pracownik.AktywnyMember = "";
            this.filtr_cmb_pracownik.CanWrite = false;
            this.filtr_cmb_pracownik.DisabledColor = System.Drawing.Color.Gray;
            this.filtr_cmb_pracownik.DisabledFont = System.Drawing.FontStyle.Regular;
            this.filtr_cmb_pracownik.FormattingEnabled = true;
            this.filtr_cmb_pracownik.Location = new System.Drawing.Point(227, 11);
            this.filtr_cmb_pracownik.Name = "filtr_cmb_pracownik";
            this.filtr_cmb_pracownik.Size = new System.Drawing.Size(191, 22);
            this.filtr_cmb_pracownik.TabIndex = 65;
            this.filtr_cmb_pracownik.WymaganyValue = null;
            this.filtr_cmb_pracownik.DropDown += new System.EventHandler(this.filtr_cmb_pracownik_DropDown);
            this.filtr_cmb_pracownik.TextChanged += new System.EventHandler(this.filtr_cmb_pracownik_TextChanged);
            this.filtr_cmb_pracownik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filtr_cmb_pracownik_KeyDown);
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(171, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(55, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Pracownik";
            //
            // cmb_filtr_wyplata
            //
            this.cmb_filtr_wyplata.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmb_filtr_wyplata.DropDownHeight = 1;
            this.cmb_filtr_wyplata.FormattingEnabled = true;
            this.cmb_filtr_wyplata.IntegralHeight = false;
            this.cmb_filtr_wyplata.Location = new System.Drawing.Point(498, 12);
            this.cmb_filtr_wyplata.MaxDropDownItems = 15;
            this.cmb_filtr_wyplata.Name = "cmb_filtr_wyplata";
            this.cmb_filtr_wyplata.Size = new System.Drawing.Size(249, 22);
            this.cmb_filtr_wyplata.TabIndex = 70;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 72;
            this.label1.Text = "Za okres";
            //
            // groupBox3
            //
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.txt_podeme);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txt_podwyp);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txt_podren);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txt_podcho);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(155, 389);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(156, 105);
            this.groupBox3.TabIndex = 175;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Podstawa ub. społecznego";
            //
            // groupBox4
            //
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.txt_brutto);
            this.groupBox4.Controls.Add(this.btn_brutto);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.Location = new System.Drawing.Point(156, 350);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(155, 38);
            this.groupBox4.TabIndex = 176;
            this.groupBox4.TabStop = false;
            //
            // btn_brutto
            //
            this.btn_brutto.Location = new System.Drawing.Point(6, 12);
            this.btn_brutto.Name = "btn_brutto";
            this.btn_brutto.Size = new System.Drawing.Size(73, 23);
            this.btn_brutto.TabIndex = 183;
            this.btn_brutto.Text = "BRUTTO";
            this.btn_brutto.UseVisualStyleBackColor = true;
            this.btn_brutto.Click += new System.EventHandler(this.btn_brutto_Click);
            //
            // groupBox5
            //
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.txt_suma_skl);
            this.groupBox5.Controls.Add(this.txt_skleme);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.txt_sklren);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.txt_sklcho);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox5.Location = new System.Drawing.Point(155, 496);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(156, 107);
            this.groupBox5.TabIndex = 177;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Składki ub. społecznego";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(6, 86);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(72, 13);
            this.label23.TabIndex = 135;
            this.label23.Text = "Suma składek";
            //
            // txt_suma_skl
            //
            this.txt_suma_skl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_suma_skl.Location = new System.Drawing.Point(79, 83);
            this.txt_suma_skl.MaxLength = 20;
            this.txt_suma_skl.Name = "txt_suma_skl";
            this.txt_suma_skl.ReadOnly = true;
            this.txt_suma_skl.Size = new System.Drawing.Size(73, 21);
            this.txt_suma_skl.TabIndex = 134;
            this.txt_suma_skl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // groupBox6
            //
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox6.Controls.Add(this.txt_podzdr);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.txt_sklzzn);
            this.groupBox6.Controls.Add(this.txt_sklzun);
            this.groupBox6.Controls.Add(this.txt_sklzdrz);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.lbl_sklzun_podhis);
            this.groupBox6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox6.Location = new System.Drawing.Point(318, 389);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(157, 105);
            this.groupBox6.TabIndex = 178;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Ubezpieczenie zdrowotne";
            //
            // groupBox7
            //
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox7.Controls.Add(this.txt_zalhisroz);
            this.groupBox7.Controls.Add(this.btn_podnal_info);
            this.groupBox7.Controls.Add(this.btn_ulgazwl);
            this.groupBox7.Controls.Add(this.txt_ulgakls);
            this.groupBox7.Controls.Add(this.txt_ppkppod);
            this.groupBox7.Controls.Add(this.label55);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.txt_przych_zwl);
            this.groupBox7.Controls.Add(this.lbl_przych_zwl);
            this.groupBox7.Controls.Add(this.txt_ulgazwl);
            this.groupBox7.Controls.Add(this.label54);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.txt_ulgap);
            this.groupBox7.Controls.Add(this.txt_podpod);
            this.groupBox7.Controls.Add(this.lbl_koszty);
            this.groupBox7.Controls.Add(this.txt_koszty);
            this.groupBox7.Controls.Add(this.label28);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.txt_podnal);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.txt_podatek);
            this.groupBox7.Controls.Add(this.txt_kwolfss);
            this.groupBox7.Controls.Add(this.btn_koszty);
            this.groupBox7.Controls.Add(this.btn_ppkppod);
            this.groupBox7.Controls.Add(this.lbl_podprc);
            this.groupBox7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox7.Location = new System.Drawing.Point(481, 390);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(184, 212);
            this.groupBox7.TabIndex = 179;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Obliczenie podatku";
            //
            // txt_zalhisroz
            //
            this.txt_zalhisroz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_zalhisroz.Location = new System.Drawing.Point(55, 189);
            this.txt_zalhisroz.MaxLength = 20;
            this.txt_zalhisroz.Name = "txt_zalhisroz";
            this.txt_zalhisroz.ReadOnly = true;
            this.txt_zalhisroz.Size = new System.Drawing.Size(48, 21);
            this.txt_zalhisroz.TabIndex = 202;
            this.txt_zalhisroz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // btn_podnal_info
            //
            this.btn_podnal_info.BackgroundImage = global::RapidsBiznesPersonelModule.Properties.Resources.info;
            this.btn_podnal_info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_podnal_info.Location = new System.Drawing.Point(99, 123);
            this.btn_podnal_info.Name = "btn_podnal_info";
            this.btn_podnal_info.Size = new System.Drawing.Size(21, 20);
            this.btn_podnal_info.TabIndex = 201;
            this.btn_podnal_info.TabStop = false;
            this.btn_podnal_info.Click += new System.EventHandler(this.btn_podnal_info_Click);
            //
            // btn_ulgazwl
            //
            this.btn_ulgazwl.BackgroundImage = global::RapidsBiznesPersonelModule.Properties.Resources.info;
            this.btn_ulgazwl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_ulgazwl.Location = new System.Drawing.Point(83, 35);
            this.btn_ulgazwl.Name = "btn_ulgazwl";
            this.btn_ulgazwl.Size = new System.Drawing.Size(21, 20);
            this.btn_ulgazwl.TabIndex = 200;
            this.btn_ulgazwl.TabStop = false;
            this.btn_ulgazwl.Click += new System.EventHandler(this.btn_ulgazwl_Click);
            //
            // txt_ulgakls
            //
            this.txt_ulgakls.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ulgakls.Location = new System.Drawing.Point(104, 79);
            this.txt_ulgakls.MaxLength = 20;
            this.txt_ulgakls.Name = "txt_ulgakls";
            this.txt_ulgakls.ReadOnly = true;
            this.txt_ulgakls.Size = new System.Drawing.Size(76, 21);
            this.txt_ulgakls.TabIndex = 198;
            this.txt_ulgakls.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // txt_ppkppod
            //
            this.txt_ppkppod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ppkppod.Location = new System.Drawing.Point(104, 13);
            this.txt_ppkppod.MaxLength = 20;
            this.txt_ppkppod.Name = "txt_ppkppod";
            this.txt_ppkppod.ReadOnly = true;
            this.txt_ppkppod.Size = new System.Drawing.Size(76, 21);
            this.txt_ppkppod.TabIndex = 193;
            this.txt_ppkppod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label55.Location = new System.Drawing.Point(7, 82);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(96, 13);
            this.label55.TabIndex = 199;
            this.label55.Text = "Ulga klasy średniej";
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label47.Location = new System.Drawing.Point(7, 16);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(72, 13);
            this.label47.TabIndex = 194;
            this.label47.Text = "Przychód PPK";
            //
            // txt_przych_zwl
            //
            this.txt_przych_zwl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_przych_zwl.Location = new System.Drawing.Point(104, 57);
            this.txt_przych_zwl.MaxLength = 20;
            this.txt_przych_zwl.Name = "txt_przych_zwl";
            this.txt_przych_zwl.ReadOnly = true;
            this.txt_przych_zwl.Size = new System.Drawing.Size(76, 21);
            this.txt_przych_zwl.TabIndex = 191;
            this.txt_przych_zwl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_przych_zwl
            //
            this.lbl_przych_zwl.AutoSize = true;
            this.lbl_przych_zwl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_przych_zwl.Location = new System.Drawing.Point(7, 60);
            this.lbl_przych_zwl.Name = "lbl_przych_zwl";
            this.lbl_przych_zwl.Size = new System.Drawing.Size(96, 13);
            this.lbl_przych_zwl.TabIndex = 192;
            this.lbl_przych_zwl.Text = "Przychód zwol. 26l";
            //
            // txt_ulgazwl
            //
            this.txt_ulgazwl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ulgazwl.Location = new System.Drawing.Point(104, 35);
            this.txt_ulgazwl.MaxLength = 20;
            this.txt_ulgazwl.Name = "txt_ulgazwl";
            this.txt_ulgazwl.ReadOnly = true;
            this.txt_ulgazwl.Size = new System.Drawing.Size(76, 21);
            this.txt_ulgazwl.TabIndex = 196;
            this.txt_ulgazwl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label54.Location = new System.Drawing.Point(7, 38);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(79, 13);
            this.label54.TabIndex = 197;
            this.label54.Text = "Przychód zwol.";
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label46.Location = new System.Drawing.Point(7, 149);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(83, 13);
            this.label46.TabIndex = 190;
            this.label46.Text = "Kwota wolna FS";
            //
            // txt_ulgap
            //
            this.txt_ulgap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ulgap.Location = new System.Drawing.Point(104, 189);
            this.txt_ulgap.MaxLength = 20;
            this.txt_ulgap.Name = "txt_ulgap";
            this.txt_ulgap.ReadOnly = true;
            this.txt_ulgap.Size = new System.Drawing.Size(34, 21);
            this.txt_ulgap.TabIndex = 154;
            this.txt_ulgap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // txt_kwolfss
            //
            this.txt_kwolfss.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_kwolfss.Location = new System.Drawing.Point(104, 145);
            this.txt_kwolfss.MaxLength = 20;
            this.txt_kwolfss.Name = "txt_kwolfss";
            this.txt_kwolfss.ReadOnly = true;
            this.txt_kwolfss.Size = new System.Drawing.Size(76, 21);
            this.txt_kwolfss.TabIndex = 155;
            this.txt_kwolfss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txt_kwolfss, "Kwota wolna funduszu socjalnego");
            //
            // btn_koszty
            //
            this.btn_koszty.Image = global::RapidsBiznesPersonelModule.Properties.Resources.edit_small16;
            this.btn_koszty.Location = new System.Drawing.Point(103, 165);
            this.btn_koszty.Name = "btn_koszty";
            this.btn_koszty.Size = new System.Drawing.Size(25, 25);
            this.btn_koszty.TabIndex = 189;
            this.btn_koszty.UseVisualStyleBackColor = true;
            this.btn_koszty.Click += new System.EventHandler(this.btn_koszty_Click);
            //
            // btn_ppkppod
            //
            this.btn_ppkppod.BackgroundImage = global::RapidsBiznesPersonelModule.Properties.Resources.info;
            this.btn_ppkppod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_ppkppod.Location = new System.Drawing.Point(83, 14);
            this.btn_ppkppod.Name = "btn_ppkppod";
            this.btn_ppkppod.Size = new System.Drawing.Size(21, 20);
            this.btn_ppkppod.TabIndex = 195;
            this.btn_ppkppod.TabStop = false;
            this.btn_ppkppod.Click += new System.EventHandler(this.btn_ppkppod_Click);
            //
            // groupBox8
            //
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox8.Controls.Add(this.txt_sklfep_zak);
            this.groupBox8.Controls.Add(this.label40);
            this.groupBox8.Controls.Add(this.btn_narzuty);
            this.groupBox8.Controls.Add(this.txt_suma_sklfp_zak);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.txt_skleme_zak);
            this.groupBox8.Controls.Add(this.txt_suma_skl_zak);
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.Controls.Add(this.label29);
            this.groupBox8.Controls.Add(this.txt_sklren_zak);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.txt_sklwyp_zak);
            this.groupBox8.Controls.Add(this.txt_sklfp_zak);
            this.groupBox8.Controls.Add(this.txt_sklfgsp_zak);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.label35);
            this.groupBox8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox8.Location = new System.Drawing.Point(831, 349);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(157, 208);
            this.groupBox8.TabIndex = 180;
            this.groupBox8.TabStop = false;
            //
            // txt_sklfep_zak
            //
            this.txt_sklfep_zak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklfep_zak.Location = new System.Drawing.Point(80, 185);
            this.txt_sklfep_zak.MaxLength = 20;
            this.txt_sklfep_zak.Name = "txt_sklfep_zak";
            this.txt_sklfep_zak.ReadOnly = true;
            this.txt_sklfep_zak.Size = new System.Drawing.Size(73, 21);
            this.txt_sklfep_zak.TabIndex = 186;
            this.txt_sklfep_zak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label40.Location = new System.Drawing.Point(7, 188);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 13);
            this.label40.TabIndex = 187;
            this.label40.Text = "Skł. Fun. EP";
            //
            // btn_narzuty
            //
            this.btn_narzuty.Location = new System.Drawing.Point(12, 14);
            this.btn_narzuty.Name = "btn_narzuty";
            this.btn_narzuty.Size = new System.Drawing.Size(77, 23);
            this.btn_narzuty.TabIndex = 185;
            this.btn_narzuty.Text = "Narzuty";
            this.btn_narzuty.UseVisualStyleBackColor = true;
            this.btn_narzuty.Click += new System.EventHandler(this.btn_narzuty_Click);
            //
            // txt_suma_sklfp_zak
            //
            this.txt_suma_sklfp_zak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_suma_sklfp_zak.Location = new System.Drawing.Point(80, 15);
            this.txt_suma_sklfp_zak.MaxLength = 20;
            this.txt_suma_sklfp_zak.Name = "txt_suma_sklfp_zak";
            this.txt_suma_sklfp_zak.ReadOnly = true;
            this.txt_suma_sklfp_zak.Size = new System.Drawing.Size(73, 21);
            this.txt_suma_sklfp_zak.TabIndex = 174;
            this.txt_suma_sklfp_zak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(7, 122);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 137;
            this.label16.Text = "Suma składek";
            //
            // txt_suma_skl_zak
            //
            this.txt_suma_skl_zak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_suma_skl_zak.Location = new System.Drawing.Point(80, 119);
            this.txt_suma_skl_zak.MaxLength = 20;
            this.txt_suma_skl_zak.Name = "txt_suma_skl_zak";
            this.txt_suma_skl_zak.ReadOnly = true;
            this.txt_suma_skl_zak.Size = new System.Drawing.Size(73, 21);
            this.txt_suma_skl_zak.TabIndex = 136;
            this.txt_suma_skl_zak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // groupBox9
            //
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox9.Controls.Add(this.txt_potrin);
            this.groupBox9.Controls.Add(this.btn_potracenia);
            this.groupBox9.Controls.Add(this.txt_netto);
            this.groupBox9.Controls.Add(this.btn_netto);
            this.groupBox9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox9.Location = new System.Drawing.Point(318, 350);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(507, 38);
            this.groupBox9.TabIndex = 181;
            this.groupBox9.TabStop = false;
            //
            // btn_potracenia
            //
            this.btn_potracenia.Location = new System.Drawing.Point(308, 12);
            this.btn_potracenia.Name = "btn_potracenia";
            this.btn_potracenia.Size = new System.Drawing.Size(102, 23);
            this.btn_potracenia.TabIndex = 184;
            this.btn_potracenia.Text = "Potrącenia i dopł.";
            this.btn_potracenia.UseVisualStyleBackColor = true;
            this.btn_potracenia.Click += new System.EventHandler(this.btn_potracenia_Click);
            //
            // btn_netto
            //
            this.btn_netto.Location = new System.Drawing.Point(5, 12);
            this.btn_netto.Name = "btn_netto";
            this.btn_netto.Size = new System.Drawing.Size(75, 23);
            this.btn_netto.TabIndex = 185;
            this.btn_netto.Text = "NETTO";
            this.btn_netto.UseVisualStyleBackColor = true;
            this.btn_netto.Click += new System.EventHandler(this.btn_netto_Click);
            //
            // groupBox10
            //
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox10.Controls.Add(this.lbl_pobranie);
            this.groupBox10.Controls.Add(this.txt_pobranie);
            this.groupBox10.Controls.Add(this.lbl_nadplata);
            this.groupBox10.Controls.Add(this.txt_nadplata);
            this.groupBox10.Controls.Add(this.lbl_roznica);
            this.groupBox10.Controls.Add(this.txt_roznica);
            this.groupBox10.Controls.Add(this.btn_wyplatag);
            this.groupBox10.Controls.Add(this.label33);
            this.groupBox10.Controls.Add(this.txt_wyplata);
            this.groupBox10.Controls.Add(this.label32);
            this.groupBox10.Controls.Add(this.txt_wyplatag);
            this.groupBox10.Controls.Add(this.label31);
            this.groupBox10.Controls.Add(this.txt_wyplatap);
            this.groupBox10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox10.Location = new System.Drawing.Point(671, 389);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(154, 169);
            this.groupBox10.TabIndex = 182;
            this.groupBox10.TabStop = false;
            //
            // lbl_pobranie
            //
            this.lbl_pobranie.AutoSize = true;
            this.lbl_pobranie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_pobranie.Location = new System.Drawing.Point(4, 149);
            this.lbl_pobranie.Name = "lbl_pobranie";
            this.lbl_pobranie.Size = new System.Drawing.Size(68, 13);
            this.lbl_pobranie.TabIndex = 192;
            this.lbl_pobranie.Text = "PIT-40 Pobr.";
            //
            // txt_pobranie
            //
            this.txt_pobranie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_pobranie.ForeColor = System.Drawing.Color.Red;
            this.txt_pobranie.Location = new System.Drawing.Point(81, 146);
            this.txt_pobranie.MaxLength = 20;
            this.txt_pobranie.Name = "txt_pobranie";
            this.txt_pobranie.ReadOnly = true;
            this.txt_pobranie.Size = new System.Drawing.Size(69, 21);
            this.txt_pobranie.TabIndex = 191;
            this.txt_pobranie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_nadplata
            //
            this.lbl_nadplata.AutoSize = true;
            this.lbl_nadplata.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_nadplata.Location = new System.Drawing.Point(4, 126);
            this.lbl_nadplata.Name = "lbl_nadplata";
            this.lbl_nadplata.Size = new System.Drawing.Size(74, 13);
            this.lbl_nadplata.TabIndex = 190;
            this.lbl_nadplata.Text = "PIT-40 Nadpł.";
            //
            // txt_nadplata
            //
            this.txt_nadplata.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_nadplata.ForeColor = System.Drawing.Color.Red;
            this.txt_nadplata.Location = new System.Drawing.Point(81, 123);
            this.txt_nadplata.MaxLength = 20;
            this.txt_nadplata.Name = "txt_nadplata";
            this.txt_nadplata.ReadOnly = true;
            this.txt_nadplata.Size = new System.Drawing.Size(69, 21);
            this.txt_nadplata.TabIndex = 189;
            this.txt_nadplata.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_roznica
            //
            this.lbl_roznica.AutoSize = true;
            this.lbl_roznica.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_roznica.ForeColor = System.Drawing.Color.Red;
            this.lbl_roznica.Location = new System.Drawing.Point(27, 92);
            this.lbl_roznica.Name = "lbl_roznica";
            this.lbl_roznica.Size = new System.Drawing.Size(44, 13);
            this.lbl_roznica.TabIndex = 188;
            this.lbl_roznica.Text = "Różnica";
            //
            // txt_roznica
            //
            this.txt_roznica.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_roznica.ForeColor = System.Drawing.Color.Red;
            this.txt_roznica.Location = new System.Drawing.Point(77, 89);
            this.txt_roznica.MaxLength = 20;
            this.txt_roznica.Name = "txt_roznica";
            this.txt_roznica.ReadOnly = true;
            this.txt_roznica.Size = new System.Drawing.Size(73, 21);
            this.txt_roznica.TabIndex = 187;
            this.txt_roznica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // btn_wyplatag
            //
            this.btn_wyplatag.Image = global::RapidsBiznesPersonelModule.Properties.Resources.edit_small16;
            this.btn_wyplatag.Location = new System.Drawing.Point(54, 37);
            this.btn_wyplatag.Name = "btn_wyplatag";
            this.btn_wyplatag.Size = new System.Drawing.Size(23, 25);
            this.btn_wyplatag.TabIndex = 186;
            this.btn_wyplatag.UseVisualStyleBackColor = true;
            this.btn_wyplatag.Click += new System.EventHandler(this.btn_wyplatag_Click);
            //
            // dtg_szczegoly
            //
            this.dtg_szczegoly.AllowUserToAddRows = false;
            this.dtg_szczegoly.AllowUserToDeleteRows = false;
            this.dtg_szczegoly.AllowUserToResizeColumns = false;
            this.dtg_szczegoly.AllowUserToResizeRows = false;
            this.dtg_szczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            visualColors1.AppColor = System.Drawing.SystemColors.Control;
            visualColors1.GridFirstRow = System.Drawing.Color.Empty;
            visualColors1.GridSecondRow = System.Drawing.Color.Beige;
            visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_szczegoly.BackgroundColor = visualColors1.AppColor;
            this.dtg_szczegoly.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_szczegoly.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dtg_szczegoly.ColumnHeadersHeight = 22;
            this.dtg_szczegoly.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_szczegoly.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_szczegoly_lista_skl_id,
            this.dtg_szczegoly_skladnik_grp_id,
            this.dtg_szczegoly_grupa,
            this.dtg_szczegoly_wartosc});
            this.dtg_szczegoly.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors1, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_szczegoly.Location = new System.Drawing.Point(0, 0);
            this.dtg_szczegoly.Name = "dtg_szczegoly";
            this.dtg_szczegoly.ReadOnly = true;
            this.dtg_szczegoly.RowHeadersVisible = false;
            this.dtg_szczegoly.RowHeadersWidth = 25;
            this.dtg_szczegoly.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_szczegoly.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_szczegoly.Size = new System.Drawing.Size(310, 186);
            this.dtg_szczegoly.TabIndex = 183;
            this.dtg_szczegoly.SelectionChanged += new System.EventHandler(this.dtg_szczegoly_SelectionChanged);
            //
            // dtg_szczegoly_lista_skl_id
            //
            this.dtg_szczegoly_lista_skl_id.DataPropertyName = "lista_skl_id";
            this.dtg_szczegoly_lista_skl_id.HeaderText = "lista_skl_id";
            this.dtg_szczegoly_lista_skl_id.Name = "dtg_szczegoly_lista_skl_id";
            this.dtg_szczegoly_lista_skl_id.ReadOnly = true;
            this.dtg_szczegoly_lista_skl_id.Visible = false;
            //
            // dtg_szczegoly_skladnik_grp_id
            //
            this.dtg_szczegoly_skladnik_grp_id.DataPropertyName = "skladnik_grp_id";
            this.dtg_szczegoly_skladnik_grp_id.HeaderText = "skladnik_grp_id";
            this.dtg_szczegoly_skladnik_grp_id.Name = "dtg_szczegoly_skladnik_grp_id";
            this.dtg_szczegoly_skladnik_grp_id.ReadOnly = true;
            this.dtg_szczegoly_skladnik_grp_id.Visible = false;
            //
            // dtg_szczegoly_grupa
            //
            this.dtg_szczegoly_grupa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_szczegoly_grupa.DataPropertyName = "grupa";
            this.dtg_szczegoly_grupa.HeaderText = "";
            this.dtg_szczegoly_grupa.Name = "dtg_szczegoly_grupa";
            this.dtg_szczegoly_grupa.ReadOnly = true;
            this.dtg_szczegoly_grupa.Width = 200;
            //
            // dtg_szczegoly_wartosc
            //
            this.dtg_szczegoly_wartosc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_szczegoly_wartosc.DataPropertyName = "wartosc";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.dtg_szczegoly_wartosc.DefaultCellStyle = dataGridViewCellStyle12;
            this.dtg_szczegoly_wartosc.HeaderText = "";
            this.dtg_szczegoly_wartosc.Name = "dtg_szczegoly_wartosc";
            this.dtg_szczegoly_wartosc.ReadOnly = true;
            //
            // pan_szczegoly
            //
            this.pan_szczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pan_szczegoly.Controls.Add(this.btn_skl_add);
            this.pan_szczegoly.Controls.Add(this.lbl_szczegoly_poz_info);
            this.pan_szczegoly.Controls.Add(this.lbl_szczegoly_poz_wartosc_kwo);
            this.pan_szczegoly.Controls.Add(this.dtg_szczegoly);
            this.pan_szczegoly.Controls.Add(this.dtg_szczegoly_poz);
            this.pan_szczegoly.Location = new System.Drawing.Point(6, 389);
            this.pan_szczegoly.Name = "pan_szczegoly";
            this.pan_szczegoly.Size = new System.Drawing.Size(982, 213);
            this.pan_szczegoly.TabIndex = 193;
            this.pan_szczegoly.Visible = false;
            //
            // btn_skl_add
            //
            this.btn_skl_add.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_skl_add.Location = new System.Drawing.Point(2, 188);
            this.btn_skl_add.Name = "btn_skl_add";
            this.btn_skl_add.Size = new System.Drawing.Size(308, 23);
            this.btn_skl_add.TabIndex = 186;
            this.btn_skl_add.Text = "Dodaj składnik listy wypłat";
            this.btn_skl_add.UseVisualStyleBackColor = true;
            this.btn_skl_add.Click += new System.EventHandler(this.btn_skl_add_Click);
            //
            // lbl_szczegoly_poz_info
            //
            this.lbl_szczegoly_poz_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_szczegoly_poz_info.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_szczegoly_poz_info.Location = new System.Drawing.Point(675, 196);
            this.lbl_szczegoly_poz_info.Name = "lbl_szczegoly_poz_info";
            this.lbl_szczegoly_poz_info.Size = new System.Drawing.Size(299, 13);
            this.lbl_szczegoly_poz_info.TabIndex = 185;
            this.lbl_szczegoly_poz_info.Text = "info";
            this.lbl_szczegoly_poz_info.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl_szczegoly_poz_wartosc_kwo
            //
            this.lbl_szczegoly_poz_wartosc_kwo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_szczegoly_poz_wartosc_kwo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_szczegoly_poz_wartosc_kwo.Location = new System.Drawing.Point(316, 196);
            this.lbl_szczegoly_poz_wartosc_kwo.Name = "lbl_szczegoly_poz_wartosc_kwo";
            this.lbl_szczegoly_poz_wartosc_kwo.Size = new System.Drawing.Size(331, 13);
            this.lbl_szczegoly_poz_wartosc_kwo.TabIndex = 128;
            this.lbl_szczegoly_poz_wartosc_kwo.Text = "wartosc_kwo";
            //
            // dtg_szczegoly_poz
            //
            this.dtg_szczegoly_poz.AllowUserToAddRows = false;
            this.dtg_szczegoly_poz.AllowUserToDeleteRows = false;
            this.dtg_szczegoly_poz.AllowUserToResizeColumns = false;
            this.dtg_szczegoly_poz.AllowUserToResizeRows = false;
            this.dtg_szczegoly_poz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            visualColors2.AppColor = System.Drawing.SystemColors.Control;
            visualColors2.GridFirstRow = System.Drawing.Color.Empty;
            visualColors2.GridSecondRow = System.Drawing.Color.Beige;
            visualColors2.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_szczegoly_poz.BackgroundColor = visualColors2.AppColor;
            this.dtg_szczegoly_poz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_szczegoly_poz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dtg_szczegoly_poz.ColumnHeadersHeight = 22;
            this.dtg_szczegoly_poz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_szczegoly_poz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_szczegoly_poz_lista_id,
            this.dtg_szczegoly_poz_lista_poz_id,
            this.dtg_szczegoly_poz_lista_skl_id,
            this.dtg_szczegoly_poz_lista_ucp_id,
            this.dtg_szczegoly_poz_skladnik_typ_jm,
            this.dtg_szczegoly_poz_skladnik_grp_id,
            this.dtg_szczegoly_poz_skladnik_kwo,
            this.dtg_szczegoly_poz_skladnik_kwo_wrt,
            this.dtg_szczegoly_poz_info,
            this.dtg_szczegoly_poz_czy_system,
            this.dtg_szczegoly_poz_czy_edit,
            this.dtg_szczegoly_poz_czy_edit_usr,
            this.dtg_szczegoly_poz_nazwa,
            this.dtg_szczegoly_poz_wartosc_ilosc,
            this.dtg_szczegoly_poz_wartosc_nom,
            this.dtg_szczegoly_poz_wartosc,
            this.dtg_szczegoly_poz_wartosc_jedn,
            this.dtg_szczegoly_poz_umowa_symbol,
            this.dtg_szczegoly_poz_umowa_typ,
            this.dtg_szczegoly_poz_umowa_typ_roz,
            this.dtg_szczegoly_poz_rachunek,
            this.dtg_szczegoly_poz_tytubspol,
            this.dtg_szczegoly_poz_ubspzd,
            this.dtg_szczegoly_poz_kwota});
            this.dtg_szczegoly_poz.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors2, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_szczegoly_poz.Location = new System.Drawing.Point(310, 0);
            this.dtg_szczegoly_poz.Name = "dtg_szczegoly_poz";
            this.dtg_szczegoly_poz.ReadOnly = true;
            this.dtg_szczegoly_poz.RowHeadersVisible = false;
            this.dtg_szczegoly_poz.RowHeadersWidth = 25;
            this.dtg_szczegoly_poz.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_szczegoly_poz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_szczegoly_poz.Size = new System.Drawing.Size(671, 186);
            this.dtg_szczegoly_poz.TabIndex = 184;
            this.dtg_szczegoly_poz.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_szczegoly_poz_CellDoubleClick);
            this.dtg_szczegoly_poz.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_szczegoly_poz_RowPrePaint);
            this.dtg_szczegoly_poz.SelectionChanged += new System.EventHandler(this.dtg_szczegoly_poz_SelectionChanged);
            this.dtg_szczegoly_poz.Enter += new System.EventHandler(this.dtg_szczegoly_poz_Enter);
            this.dtg_szczegoly_poz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_szczegoly_poz_MouseClick);
            //
            // dtg_szczegoly_poz_lista_id
            //
            this.dtg_szczegoly_poz_lista_id.DataPropertyName = "lista_id";
            this.dtg_szczegoly_poz_lista_id.HeaderText = "lista_id";
            this.dtg_szczegoly_poz_lista_id.Name = "dtg_szczegoly_poz_lista_id";
            this.dtg_szczegoly_poz_lista_id.ReadOnly = true;
            this.dtg_szczegoly_poz_lista_id.Visible = false;
            //
            // dtg_szczegoly_poz_lista_poz_id
            //
            this.dtg_szczegoly_poz_lista_poz_id.DataPropertyName = "lista_poz_id";
            this.dtg_szczegoly_poz_lista_poz_id.HeaderText = "lista_poz_id";
            this.dtg_szczegoly_poz_lista_poz_id.Name = "dtg_szczegoly_poz_lista_poz_id";
            this.dtg_szczegoly_poz_lista_poz_id.ReadOnly = true;
            this.dtg_szczegoly_poz_lista_poz_id.Visible = false;
            //
            // dtg_szczegoly_poz_lista_skl_id
            //
            this.dtg_szczegoly_poz_lista_skl_id.DataPropertyName = "lista_skl_id";
            this.dtg_szczegoly_poz_lista_skl_id.HeaderText = "lista_skl_id";
            this.dtg_szczegoly_poz_lista_skl_id.Name = "dtg_szczegoly_poz_lista_skl_id";
            this.dtg_szczegoly_poz_lista_skl_id.ReadOnly = true;
            this.dtg_szczegoly_poz_lista_skl_id.Visible = false;
            //
            // dtg_szczegoly_poz_lista_ucp_id
            //
            this.dtg_szczegoly_poz_lista_ucp_id.DataPropertyName = "lista_ucp_id";
            this.dtg_szczegoly_poz_lista_ucp_id.HeaderText = "lista_ucp_id";
            this.dtg_szczegoly_poz_lista_ucp_id.Name = "dtg_szczegoly_poz_lista_ucp_id";
            this.dtg_szczegoly_poz_lista_ucp_id.ReadOnly = true;
            this.dtg_szczegoly_poz_lista_ucp_id.Visible = false;
            //
            // dtg_szczegoly_poz_skladnik_typ_jm
            //
            this.dtg_szczegoly_poz_skladnik_typ_jm.DataPropertyName = "skladnik_typ_jm";
            this.dtg_szczegoly_poz_skladnik_typ_jm.HeaderText = "skladnik_typ_jm";
            this.dtg_szczegoly_poz_skladnik_typ_jm.Name = "dtg_szczegoly_poz_skladnik_typ_jm";
            this.dtg_szczegoly_poz_skladnik_typ_jm.ReadOnly = true;
            this.dtg_szczegoly_poz_skladnik_typ_jm.Visible = false;
            //
            // dtg_szczegoly_poz_skladnik_grp_id
            //
            this.dtg_szczegoly_poz_skladnik_grp_id.DataPropertyName = "skladnik_grp_id";
            this.dtg_szczegoly_poz_skladnik_grp_id.HeaderText = "skladnik_grp_id";
            this.dtg_szczegoly_poz_skladnik_grp_id.Name = "dtg_szczegoly_poz_skladnik_grp_id";
            this.dtg_szczegoly_poz_skladnik_grp_id.ReadOnly = true;
            this.dtg_szczegoly_poz_skladnik_grp_id.Visible = false;
            //
            // dtg_szczegoly_poz_skladnik_kwo
            //
            this.dtg_szczegoly_poz_skladnik_kwo.DataPropertyName = "skladnik_kwo";
            this.dtg_szczegoly_poz_skladnik_kwo.HeaderText = "skladnik_kwo";
            this.dtg_szczegoly_poz_skladnik_kwo.Name = "dtg_szczegoly_poz_skladnik_kwo";
            this.dtg_szczegoly_poz_skladnik_kwo.ReadOnly = true;
            this.dtg_szczegoly_poz_skladnik_kwo.Visible = false;
            //
            // dtg_szczegoly_poz_skladnik_kwo_wrt
            //
            this.dtg_szczegoly_poz_skladnik_kwo_wrt.DataPropertyName = "skladnik_kwo_wrt";
            this.dtg_szczegoly_poz_skladnik_kwo_wrt.HeaderText = "skladnik_kwo_wrt";
            this.dtg_szczegoly_poz_skladnik_kwo_wrt.Name = "dtg_szczegoly_poz_skladnik_kwo_wrt";
            this.dtg_szczegoly_poz_skladnik_kwo_wrt.ReadOnly = true;
            this.dtg_szczegoly_poz_skladnik_kwo_wrt.Visible = false;
            //
            // dtg_szczegoly_poz_info
            //
            this.dtg_szczegoly_poz_info.DataPropertyName = "info";
            this.dtg_szczegoly_poz_info.HeaderText = "info";
            this.dtg_szczegoly_poz_info.Name = "dtg_szczegoly_poz_info";
            this.dtg_szczegoly_poz_info.ReadOnly = true;
            this.dtg_szczegoly_poz_info.Visible = false;
            //
            // dtg_szczegoly_poz_czy_system
            //
            this.dtg_szczegoly_poz_czy_system.DataPropertyName = "czy_system";
            this.dtg_szczegoly_poz_czy_system.HeaderText = "czy_system";
            this.dtg_szczegoly_poz_czy_system.Name = "dtg_szczegoly_poz_czy_system";
            this.dtg_szczegoly_poz_czy_system.ReadOnly = true;
            this.dtg_szczegoly_poz_czy_system.Visible = false;
            //
            // dtg_szczegoly_poz_czy_edit
            //
            this.dtg_szczegoly_poz_czy_edit.DataPropertyName = "czy_edit";
            this.dtg_szczegoly_poz_czy_edit.HeaderText = "czy_edit";
            this.dtg_szczegoly_poz_czy_edit.Name = "dtg_szczegoly_poz_czy_edit";
            this.dtg_szczegoly_poz_czy_edit.ReadOnly = true;
            this.dtg_szczegoly_poz_czy_edit.Visible = false;
            //
            // dtg_szczegoly_poz_czy_edit_usr
            //
            this.dtg_szczegoly_poz_czy_edit_usr.DataPropertyName = "czy_edit_usr";
            this.dtg_szczegoly_poz_czy_edit_usr.HeaderText = "czy_edit_usr";
            this.dtg_szczegoly_poz_czy_edit_usr.Name = "dtg_szczegoly_poz_czy_edit_usr";
            this.dtg_szczegoly_poz_czy_edit_usr.ReadOnly = true;
            this.dtg_szczegoly_poz_czy_edit_usr.Visible = false;
            //
            // dtg_szczegoly_poz_nazwa
            //
            this.dtg_szczegoly_poz_nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_szczegoly_poz_nazwa.DataPropertyName = "nazwa";
            this.dtg_szczegoly_poz_nazwa.HeaderText = "Nazwa";
            this.dtg_szczegoly_poz_nazwa.Name = "dtg_szczegoly_poz_nazwa";
            this.dtg_szczegoly_poz_nazwa.ReadOnly = true;
            //
            // dtg_szczegoly_poz_wartosc_ilosc
            //
            this.dtg_szczegoly_poz_wartosc_ilosc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_szczegoly_poz_wartosc_ilosc.DataPropertyName = "wartosc_ilosc";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dtg_szczegoly_poz_wartosc_ilosc.DefaultCellStyle = dataGridViewCellStyle14;
            this.dtg_szczegoly_poz_wartosc_ilosc.FillWeight = 75F;
            this.dtg_szczegoly_poz_wartosc_ilosc.HeaderText = "";
            this.dtg_szczegoly_poz_wartosc_ilosc.Name = "dtg_szczegoly_poz_wartosc_ilosc";
            this.dtg_szczegoly_poz_wartosc_ilosc.ReadOnly = true;
            //
            // dtg_szczegoly_poz_wartosc_nom
            //
            this.dtg_szczegoly_poz_wartosc_nom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_szczegoly_poz_wartosc_nom.DataPropertyName = "wartosc_nom";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dtg_szczegoly_poz_wartosc_nom.DefaultCellStyle = dataGridViewCellStyle15;
            this.dtg_szczegoly_poz_wartosc_nom.HeaderText = "Nominał";
            this.dtg_szczegoly_poz_wartosc_nom.Name = "dtg_szczegoly_poz_wartosc_nom";
            this.dtg_szczegoly_poz_wartosc_nom.ReadOnly = true;
            this.dtg_szczegoly_poz_wartosc_nom.Width = 120;
            //
            // dtg_szczegoly_poz_wartosc
            //
            this.dtg_szczegoly_poz_wartosc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_szczegoly_poz_wartosc.DataPropertyName = "wartosc";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.dtg_szczegoly_poz_wartosc.DefaultCellStyle = dataGridViewCellStyle16;
            this.dtg_szczegoly_poz_wartosc.HeaderText = "Wartosc";
            this.dtg_szczegoly_poz_wartosc.Name = "dtg_szczegoly_poz_wartosc";
            this.dtg_szczegoly_poz_wartosc.ReadOnly = true;
            this.dtg_szczegoly_poz_wartosc.Width = 120;
            //
            // dtg_szczegoly_poz_wartosc_jedn
            //
            this.dtg_szczegoly_poz_wartosc_jedn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_szczegoly_poz_wartosc_jedn.DataPropertyName = "wartosc_jedn";
            this.dtg_szczegoly_poz_wartosc_jedn.HeaderText = "";
            this.dtg_szczegoly_poz_wartosc_jedn.Name = "dtg_szczegoly_poz_wartosc_jedn";
            this.dtg_szczegoly_poz_wartosc_jedn.ReadOnly = true;
            this.dtg_szczegoly_poz_wartosc_jedn.Visible = false;
            //
            // dtg_szczegoly_poz_umowa_symbol
            //
            this.dtg_szczegoly_poz_umowa_symbol.DataPropertyName = "umowa_symbol";
            this.dtg_szczegoly_poz_umowa_symbol.HeaderText = "Symbol";
            this.dtg_szczegoly_poz_umowa_symbol.Name = "dtg_szczegoly_poz_umowa_symbol";
            this.dtg_szczegoly_poz_umowa_symbol.ReadOnly = true;
            this.dtg_szczegoly_poz_umowa_symbol.Width = 80;
            //
            // dtg_szczegoly_poz_umowa_typ
            //
            this.dtg_szczegoly_poz_umowa_typ.DataPropertyName = "umowa_typ";
            this.dtg_szczegoly_poz_umowa_typ.HeaderText = "Typ umowy";
            this.dtg_szczegoly_poz_umowa_typ.Name = "dtg_szczegoly_poz_umowa_typ";
            this.dtg_szczegoly_poz_umowa_typ.ReadOnly = true;
            this.dtg_szczegoly_poz_umowa_typ.Width = 120;
            //
            // dtg_szczegoly_poz_umowa_typ_roz
            //
            this.dtg_szczegoly_poz_umowa_typ_roz.DataPropertyName = "umowa_typ_roz";
            this.dtg_szczegoly_poz_umowa_typ_roz.HeaderText = "Rozliczenie";
            this.dtg_szczegoly_poz_umowa_typ_roz.Name = "dtg_szczegoly_poz_umowa_typ_roz";
            this.dtg_szczegoly_poz_umowa_typ_roz.ReadOnly = true;
            //
            // dtg_szczegoly_poz_rachunek
            //
            this.dtg_szczegoly_poz_rachunek.DataPropertyName = "rachunek";
            this.dtg_szczegoly_poz_rachunek.HeaderText = "Rachunek";
            this.dtg_szczegoly_poz_rachunek.Name = "dtg_szczegoly_poz_rachunek";
            this.dtg_szczegoly_poz_rachunek.ReadOnly = true;
            //
            // dtg_szczegoly_poz_tytubspol
            //
            this.dtg_szczegoly_poz_tytubspol.DataPropertyName = "tytubspol";
            this.dtg_szczegoly_poz_tytubspol.HeaderText = "Tytuł ubesp.";
            this.dtg_szczegoly_poz_tytubspol.Name = "dtg_szczegoly_poz_tytubspol";
        }

        #endregion InitializeComponentPart3
    }
}
