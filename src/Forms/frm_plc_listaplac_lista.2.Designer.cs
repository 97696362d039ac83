using static RapidsBiznes.VisualSettings;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_plc_listaplac_lista : RapidsBiznes.Controls.BaseForm, IReports.IRaportForm, RapidsBiznes.Controls.SysRunInterface
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            VisualColors _visual = new VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            _visual.AppColor = System.Drawing.SystemColors.Control;
            _visual.GridFirstRow = System.Drawing.Color.Empty;
            _visual.GridSecondRow = System.Drawing.Color.Beige;
            _visual.Nie_aktywny_kolor = System.Drawing.Color.Black;

            this.dtg_lista.BackgroundColor = _visual.AppColor;
            this.dtg_lista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtg_lista.ColumnHeadersHeight = 30;
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_lista_id,
            this.dtg_lista_lista_id_skor,
            this.dtg_lista_status_id,
            this.dtg_lista_czy_umowy,
            this.dtg_lista_czy_korekta,
            this.dtg_lista_kolor,
            this.dtg_lista_zlicz,
            this.dtg_lista_data_wyp_,
            this.dtg_lista_wyplata,
            this.dtg_lista_wyplatag,
            this.dtg_lista_wyplatap,
            this.dtg_lista_czy_edit_koszty,
            this.dtg_lista_czy_rozliczenie,
            this.dtg_lista_czy_blad,
            this.dtg_lista_czy_przelew,
            this.dtg_lista_status,
            this.dtg_lista_okres,
            this.dtg_lista_symbol,
            this.dtg_lista_nazwa,
            this.dtg_lista_data_wyp,
            this.dtg_lista_usr_ins,
            this.dtg_lista_data_ins,
            this.dtg_lista_korekta_typ,
            this.dtg_lista_korekta});
            this.dtg_lista.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", _visual, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_lista.Location = new System.Drawing.Point(8, 35);
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.RowHeadersWidth = 25;
            this.dtg_lista.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(967, 121);
            this.dtg_lista.TabIndex = 3;
            
            this.dtg_lista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_lista_CellDoubleClick);
            this.dtg_lista.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_lista_RowPrePaint);
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            this.dtg_lista.Enter += new System.EventHandler(this.dtg_lista_Enter);
            this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
            // 
            // dtg_lista_lista_id
            // 
            this.dtg_lista_lista_id.DataPropertyName = "lista_id";
            this.dtg_lista_lista_id.HeaderText = "lista_id";
            this.dtg_lista_lista_id.Name = "dtg_lista_lista_id";
            this.dtg_lista_lista_id.ReadOnly = true;
            this.dtg_lista_lista_id.Visible = false;
            // 
            // dtg_lista_lista_id_skor
            // 
            this.dtg_lista_lista_id_skor.DataPropertyName = "lista_id_skor";
            this.dtg_lista_lista_id_skor.HeaderText = "lista_id_skor";
            this.dtg_lista_lista_id_skor.Name = "dtg_lista_lista_id_skor";
            this.dtg_lista_lista_id_skor.ReadOnly = true;
            this.dtg_lista_lista_id_skor.Visible = false;
            // 
            // dtg_lista_status_id
            // 
            this.dtg_lista_status_id.DataPropertyName = "status_id";
            this.dtg_lista_status_id.HeaderText = "status_id";
            this.dtg_lista_status_id.Name = "dtg_lista_status_id";
            this.dtg_lista_status_id.ReadOnly = true;
            this.dtg_lista_status_id.Visible = false;
            // 
            // dtg_lista_czy_umowy
            // 
            this.dtg_lista_czy_umowy.DataPropertyName = "czy_umowy";
            this.dtg_lista_czy_umowy.HeaderText = "czy_umowy";
            this.dtg_lista_czy_umowy.Name = "dtg_lista_czy_umowy";
            this.dtg_lista_czy_umowy.ReadOnly = true;
            this.dtg_lista_czy_umowy.Visible = false;
            // 
            // dtg_lista_czy_korekta
            // 
            this.dtg_lista_czy_korekta.DataPropertyName = "czy_korekta";
            this.dtg_lista_czy_korekta.HeaderText = "czy_korekta";
            this.dtg_lista_czy_korekta.Name = "dtg_lista_czy_korekta";
            this.dtg_lista_czy_korekta.ReadOnly = true;
            this.dtg_lista_czy_korekta.Visible = false;
            // 
            // dtg_lista_kolor
            // 
            this.dtg_lista_kolor.DataPropertyName = "kolor";
            this.dtg_lista_kolor.HeaderText = "kolor";
            this.dtg_lista_kolor.Name = "dtg_lista_kolor";
            this.dtg_lista_kolor.ReadOnly = true;
            this.dtg_lista_kolor.Visible = false;
            // 
            // dtg_lista_zlicz
            // 
            this.dtg_lista_zlicz.DataPropertyName = "zlicz";
            this.dtg_lista_zlicz.HeaderText = "zlicz";
            this.dtg_lista_zlicz.Name = "dtg_lista_zlicz";
            this.dtg_lista_zlicz.ReadOnly = true;
            this.dtg_lista_zlicz.Visible = false;
            // 
            // dtg_lista_data_wyp_
            // 
            this.dtg_lista_data_wyp_.DataPropertyName = "data_wyp_";
            this.dtg_lista_data_wyp_.HeaderText = "data_wyp_";
            this.dtg_lista_data_wyp_.Name = "dtg_lista_data_wyp_";
            this.dtg_lista_data_wyp_.ReadOnly = true;
            this.dtg_lista_data_wyp_.Visible = false;
            // 
            // dtg_lista_wyplata
            // 
            this.dtg_lista_wyplata.DataPropertyName = "wyplata";
            this.dtg_lista_wyplata.HeaderText = "wyplata";
            this.dtg_lista_wyplata.Name = "dtg_lista_wyplata";
            this.dtg_lista_wyplata.ReadOnly = true;
            this.dtg_lista_wyplata.Visible = false;
            // 
            // dtg_lista_wyplatag
            // 
            this.dtg_lista_wyplatag.DataPropertyName = "wyplatag";
            this.dtg_lista_wyplatag.HeaderText = "wyplatag";
            this.dtg_lista_wyplatag.Name = "dtg_lista_wyplatag";
            this.dtg_lista_wyplatag.ReadOnly = true;
            this.dtg_lista_wyplatag.Visible = false;
            // 
            // dtg_lista_wyplatap
            // 
            this.dtg_lista_wyplatap.DataPropertyName = "wyplatap";
            this.dtg_lista_wyplatap.HeaderText = "wyplatap";
            this.dtg_lista_wyplatap.Name = "dtg_lista_wyplatap";
            this.dtg_lista_wyplatap.ReadOnly = true;
            this.dtg_lista_wyplatap.Visible = false;
            // 
            // dtg_lista_czy_edit_koszty
            // 
            this.dtg_lista_czy_edit_koszty.DataPropertyName = "czy_edit_koszty";
            this.dtg_lista_czy_edit_koszty.HeaderText = "czy_edit_koszty";
            this.dtg_lista_czy_edit_koszty.Name = "dtg_lista_czy_edit_koszty";
            this.dtg_lista_czy_edit_koszty.ReadOnly = true;
            this.dtg_lista_czy_edit_koszty.Visible = false;
            // 
            // dtg_lista_czy_rozliczenie
            // 
            this.dtg_lista_czy_rozliczenie.DataPropertyName = "czy_rozliczenie";
            this.dtg_lista_czy_rozliczenie.HeaderText = "czy_rozliczenie";
            this.dtg_lista_czy_rozliczenie.Name = "dtg_lista_czy_rozliczenie";
            this.dtg_lista_czy_rozliczenie.ReadOnly = true;
            this.dtg_lista_czy_rozliczenie.Visible = false;
            // 
            // dtg_lista_czy_blad
            // 
            this.dtg_lista_czy_blad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_czy_blad.DataPropertyName = "czy_blad";
            this.dtg_lista_czy_blad.HeaderText = "";
            this.dtg_lista_czy_blad.Name = "dtg_lista_czy_blad";
            this.dtg_lista_czy_blad.ReadOnly = true;
            this.dtg_lista_czy_blad.Width = 30;
            // 
            // dtg_lista_czy_przelew
            // 
            this.dtg_lista_czy_przelew.DataPropertyName = "czy_przelew";
            this.dtg_lista_czy_przelew.HeaderText = "P";
            this.dtg_lista_czy_przelew.Name = "dtg_lista_czy_przelew";
            this.dtg_lista_czy_przelew.ReadOnly = true;
            this.dtg_lista_czy_przelew.ToolTipText = "Przelew";
            this.dtg_lista_czy_przelew.Width = 20;
            // 
            // dtg_lista_status
            // 
            this.dtg_lista_status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_status.DataPropertyName = "status";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista_status.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtg_lista_status.HeaderText = "";
            this.dtg_lista_status.Name = "dtg_lista_status";
            this.dtg_lista_status.ReadOnly = true;
            this.dtg_lista_status.Width = 20;
            // 
            // dtg_lista_okres
            // 
            this.dtg_lista_okres.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_okres.DataPropertyName = "okres";
            dataGridViewCellStyle7.Format = "d";
            this.dtg_lista_okres.DefaultCellStyle = dataGridViewCellStyle7;
            this.dtg_lista_okres.HeaderText = "Okres";
            this.dtg_lista_okres.Name = "dtg_lista_okres";
            this.dtg_lista_okres.ReadOnly = true;
            this.dtg_lista_okres.Width = 60;
            // 
            // dtg_lista_symbol
            // 
            this.dtg_lista_symbol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_symbol.DataPropertyName = "symbol";
            this.dtg_lista_symbol.HeaderText = "Symbol";
            this.dtg_lista_symbol.Name = "dtg_lista_symbol";
            this.dtg_lista_symbol.ReadOnly = true;
            this.dtg_lista_symbol.Width = 150;
            // 
            // dtg_lista_nazwa
            // 
            this.dtg_lista_nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_nazwa.DataPropertyName = "nazwa";
            dataGridViewCellStyle8.NullValue = null;
            this.dtg_lista_nazwa.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtg_lista_nazwa.HeaderText = "Nazwa listy wypłat";
            this.dtg_lista_nazwa.Name = "dtg_lista_nazwa";
            this.dtg_lista_nazwa.ReadOnly = true;
            this.dtg_lista_nazwa.Width = 230;
            // 
            // dtg_lista_data_wyp
            // 
            this.dtg_lista_data_wyp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_data_wyp.DataPropertyName = "data_wyp";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            this.dtg_lista_data_wyp.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtg_lista_data_wyp.HeaderText = "Wypłacono";
            this.dtg_lista_data_wyp.Name = "dtg_lista_data_wyp";
            this.dtg_lista_data_wyp.ReadOnly = true;
            this.dtg_lista_data_wyp.Width = 80;
            // 
            // dtg_lista_usr_ins
            // 
            this.dtg_lista_usr_ins.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_lista_usr_ins.HeaderText = "Użytkownik";
            this.dtg_lista_usr_ins.Name = "dtg_lista_usr_ins";
            this.dtg_lista_usr_ins.ReadOnly = true;

            // 
            // dtg_lista_data_ins
            // 
            this.dtg_lista_data_ins.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_data_ins.DataPropertyName = "data_ins";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.dtg_lista_data_ins.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtg_lista_data_ins.HeaderText = "Edytowano";
            this.dtg_lista_data_ins.Name = "dtg_lista_data_ins";
            this.dtg_lista_data_ins.ReadOnly = true;
            // 
            // dtg_lista_korekta_typ
            // 
            this.dtg_lista_korekta_typ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dtg_lista_korekta_typ.DataPropertyName = "korekta_typ";
            this.dtg_lista_korekta_typ.HeaderText = "";
            this.dtg_lista_korekta_typ.Name = "dtg_lista_korekta_typ";
            this.dtg_lista_korekta_typ.ReadOnly = true;
            this.dtg_lista_korekta_typ.Width = 20;

            // 
            // dtg_lista_korekta
            // 
            this.dtg_lista_korekta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_korekta.DataPropertyName = "korekta";
            this.dtg_lista_korekta.HeaderText = "Korekta";
            this.dtg_lista_korekta.Name = "dtg_lista_korekta";
            this.dtg_lista_korekta.ReadOnly = true;

            //filtr_korekta
            this.filtr_korekta.BackColor = System.Drawing.Color.White;
            this.filtr_korekta.DataColumn = "korekta";
            this.filtr_korekta.Location = new System.Drawing.Point(798, 15);
            this.filtr_korekta.Name = "filtr_korekta";
            this.filtr_korekta.Size = new System.Drawing.Size(153, 21);
            this.filtr_korekta.TabIndex = 52;
            this.filtr_korekta.FilterChange += new System.EventHandler(this.dtg_lista_FilterChange);


            // 
            // txt_podeme
            // 
            this.txt_podeme.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_podeme.Location = new System.Drawing.Point(79, 16);
            this.txt_podeme.MaxLength = 20;
            this.txt_podeme.Name = "txt_podeme";
            this.txt_podeme.ReadOnly = true;
            this.txt_podeme.Size = new System.Drawing.Size(73, 21);
            this.txt_podeme.TabIndex = 115;
            this.txt_podeme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_nr_konta
            // 
            this.txt_nr_konta.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txt_nr_konta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_nr_konta.Location = new System.Drawing.Point(786, 580);
            this.txt_nr_konta.MaxLength = 20;
            this.txt_nr_konta.Name = "txt_nr_konta";
            this.txt_nr_konta.ReadOnly = true;
            this.txt_nr_konta.Size = new System.Drawing.Size(200, 21);
            this.txt_nr_konta.TabIndex = 118;
            // 
            // txt_bank
            // 
            this.txt_bank.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txt_bank.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_bank.Location = new System.Drawing.Point(668, 580);
            this.txt_bank.MaxLength = 20;
            this.txt_bank.Name = "txt_bank";
            this.txt_bank.ReadOnly = true;
            this.txt_bank.Size = new System.Drawing.Size(119, 21);
            this.txt_bank.TabIndex = 117;
            // 
            // txt_brutto
            // 
            this.txt_brutto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_brutto.Location = new System.Drawing.Point(79, 13);
            this.txt_brutto.MaxLength = 20;
            this.txt_brutto.Name = "txt_brutto";
            this.txt_brutto.ReadOnly = true;
            this.txt_brutto.Size = new System.Drawing.Size(72, 21);
            this.txt_brutto.TabIndex = 110;
            this.txt_brutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(12, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 13);
            this.label19.TabIndex = 116;
            this.label19.Text = "Emerytalne";
            // 
            // dtg_poz
            // 
            this.dtg_poz.AllowUserToAddRows = false;
            this.dtg_poz.AllowUserToDeleteRows = false;
            this.dtg_poz.AllowUserToResizeColumns = false;
            this.dtg_poz.AllowUserToResizeRows = false;
            this.dtg_poz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtg_poz.BackgroundColor = _visual.AppColor;
            this.dtg_poz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_poz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_poz.ColumnHeadersHeight = 30;
            this.dtg_poz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_poz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_poz_lista_poz_id,
            this.dtg_poz_lista_id,
            this.dtg_poz_pracownik_id,
            this.dtg_poz_czy_skoryg,
            this.dtg_poz_usr_mod,
            this.dtg_poz_uwagi,
            this.dtg_poz_czy_blad,
            this.dtg_poz_nrewid,
            this.dtg_poz_nrakt,
            this.dtg_poz_pracownik,
            this.dtg_poz_data_zatr,
            this.dtg_poz_data_zwol,
            this.dtg_poz_pesel,
            this.dtg_poz_tytub,
            this.dtg_poz_komorka,
            this.dtg_poz_grupa,
            this.dtg_poz_do_wyplaty,
            this.dtg_poz_czy_przelew,
            this.dtg_poz_brutto,
            this.dtg_poz_grpwyn,
            this.dtg_poz_grppre,
            this.dtg_poz_grpdod,
            this.dtg_poz_grpcho,
            this.dtg_poz_grpzus,
            this.dtg_poz_podem,
            this.dtg_poz_podre,
            this.dtg_poz_podch,
            this.dtg_poz_podwy,
            this.dtg_poz_skleme,
            this.dtg_poz_sklren,
            this.dtg_poz_sklcho,
            this.dtg_poz_podzdr,
            this.dtg_poz_sklzzn,
            this.dtg_poz_sklzun,
            this.dtg_poz_kosztyp,
            this.dtg_poz_koszty,
            this.dtg_poz_koszty_lbl,
            this.dtg_poz_podpod,
            this.dtg_poz_podnal,
            this.dtg_poz_sklzdrz,
            this.dtg_poz_sklzdru,
            this.dtg_poz_podatek,
            this.dtg_poz_netto,
            this.dtg_poz_potrin,
            this.dtg_poz_wyplata,
            this.dtg_poz_wyplatag,
            this.dtg_poz_wyplatap,
            this.dtg_poz_bank,
            this.dtg_poz_nr_konta,
            this.dtg_poz_skleme_zak,
            this.dtg_poz_sklren_zak,
            this.dtg_poz_sklwyp_zak,
            this.dtg_poz_sklfp_zak,
            this.dtg_poz_sklfgsp_zak,
            this.dtg_poz_dni_nom,
            this.dtg_poz_godz_nom,
            this.dtg_poz_dni_prc,
            this.dtg_poz_godz_prc,
            this.dtg_poz_dni_url,
            this.dtg_poz_godz_url,
            this.dtg_poz_dni_nbp,
            this.dtg_poz_godz_nbp,
            this.dtg_poz_dni_nbn,
            this.dtg_poz_godz_nbn,
            this.dtg_poz_dni_zas,
            this.dtg_poz_godz_zas,
            this.dtg_poz_ulgap,
            this.dtg_poz_podprc,
            this.dtg_poz_tytub_blad});
            this.dtg_poz.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", _visual, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_poz.Location = new System.Drawing.Point(14, 253);
            this.dtg_poz.Name = "dtg_poz";
            this.dtg_poz.ReadOnly = true;
            this.dtg_poz.RowHeadersVisible = false;
            this.dtg_poz.RowHeadersWidth = 25;
            this.dtg_poz.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_poz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_poz.Size = new System.Drawing.Size(967, 98);
            this.dtg_poz.TabIndex = 53;
            
            this.dtg_poz.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_poz_CellDoubleClick);
            this.dtg_poz.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtg_poz_CellFormatting);
            this.dtg_poz.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dtg_poz_CellToolTipTextNeeded);
            this.dtg_poz.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_poz_RowPrePaint);
            this.dtg_poz.SelectionChanged += new System.EventHandler(this.dtg_poz_SelectionChanged);
            this.dtg_poz.Enter += new System.EventHandler(this.dtg_poz_Enter);
            this.dtg_poz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_poz_MouseClick);


            // 
            // txt_podwyp
            // 
            this.txt_podwyp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_podwyp.Location = new System.Drawing.Point(79, 82);
            this.txt_podwyp.MaxLength = 20;
            this.txt_podwyp.Name = "txt_podwyp";
            this.txt_podwyp.ReadOnly = true;
            this.txt_podwyp.Size = new System.Drawing.Size(73, 21);
            this.txt_podwyp.TabIndex = 124;
            this.txt_podwyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(12, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 125;
            this.label2.Text = "Wypadkowe";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(12, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 125;
            this.label3.Text = "Rentowe";
            // 
            // txt_podren
            // 
            this.txt_podren.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_podren.Location = new System.Drawing.Point(79, 38);
            this.txt_podren.MaxLength = 20;
            this.txt_podren.Name = "txt_podren";
            this.txt_podren.ReadOnly = true;
            this.txt_podren.Size = new System.Drawing.Size(73, 21);
            this.txt_podren.TabIndex = 124;
            this.txt_podren.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_podcho
            // 
            this.txt_podcho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_podcho.Location = new System.Drawing.Point(79, 60);
            this.txt_podcho.MaxLength = 20;
            this.txt_podcho.Name = "txt_podcho";
            this.txt_podcho.ReadOnly = true;
            this.txt_podcho.Size = new System.Drawing.Size(73, 21);
            this.txt_podcho.TabIndex = 126;
            this.txt_podcho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(12, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 127;
            this.label6.Text = "Chorobowe";
            // 
            // txt_skleme
            // 
            this.txt_skleme.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_skleme.Location = new System.Drawing.Point(79, 16);
            this.txt_skleme.MaxLength = 20;
            this.txt_skleme.Name = "txt_skleme";
            this.txt_skleme.ReadOnly = true;
            this.txt_skleme.Size = new System.Drawing.Size(73, 21);
            this.txt_skleme.TabIndex = 128;
            this.txt_skleme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(6, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 129;
            this.label7.Text = "Emerytalna";
            // 
            // txt_sklren
            // 
            this.txt_sklren.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklren.Location = new System.Drawing.Point(79, 38);
            this.txt_sklren.MaxLength = 20;
            this.txt_sklren.Name = "txt_sklren";
            this.txt_sklren.ReadOnly = true;
            this.txt_sklren.Size = new System.Drawing.Size(73, 21);
            this.txt_sklren.TabIndex = 130;
            this.txt_sklren.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(6, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 131;
            this.label8.Text = "Rentowa ";
            // 
            // txt_sklcho
            // 
            this.txt_sklcho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklcho.Location = new System.Drawing.Point(79, 60);
            this.txt_sklcho.MaxLength = 20;
            this.txt_sklcho.Name = "txt_sklcho";
            this.txt_sklcho.ReadOnly = true;
            this.txt_sklcho.Size = new System.Drawing.Size(73, 21);
            this.txt_sklcho.TabIndex = 132;
            this.txt_sklcho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(6, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 133;
            this.label9.Text = "Chorobowa";
            // 
            // txt_podzdr
            // 
            this.txt_podzdr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_podzdr.Location = new System.Drawing.Point(80, 16);
            this.txt_podzdr.MaxLength = 20;
            this.txt_podzdr.Name = "txt_podzdr";
            this.txt_podzdr.ReadOnly = true;
            this.txt_podzdr.Size = new System.Drawing.Size(73, 21);
            this.txt_podzdr.TabIndex = 134;
            this.txt_podzdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(9, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 13);
            this.label13.TabIndex = 135;
            this.label13.Text = "Podstawa";
            // 
            // txt_sklzzn
            // 
            this.txt_sklzzn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklzzn.Location = new System.Drawing.Point(80, 38);
            this.txt_sklzzn.MaxLength = 20;
            this.txt_sklzzn.Name = "txt_sklzzn";
            this.txt_sklzzn.ReadOnly = true;
            this.txt_sklzzn.Size = new System.Drawing.Size(73, 21);
            this.txt_sklzzn.TabIndex = 136;
            this.txt_sklzzn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(9, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 137;
            this.label14.Text = "Skł.nal.(ZUS)";
            // 
            // txt_sklzun
            // 
            this.txt_sklzun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklzun.Location = new System.Drawing.Point(80, 60);
            this.txt_sklzun.MaxLength = 20;
            this.txt_sklzun.Name = "txt_sklzun";
            this.txt_sklzun.ReadOnly = true;
            this.txt_sklzun.Size = new System.Drawing.Size(73, 21);
            this.txt_sklzun.TabIndex = 138;
            this.txt_sklzun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_sklzun_podhis
            // 
            this.lbl_sklzun_podhis.AutoSize = true;
            this.lbl_sklzun_podhis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_sklzun_podhis.Location = new System.Drawing.Point(9, 63);
            this.lbl_sklzun_podhis.Name = "lbl_sklzun_podhis";
            this.lbl_sklzun_podhis.Size = new System.Drawing.Size(67, 13);
            this.lbl_sklzun_podhis.TabIndex = 139;
            this.lbl_sklzun_podhis.Text = "Skł.nal.( US)";
            // 
            // lbl_podprc
            // 
            this.lbl_podprc.AutoSize = true;
            this.lbl_podprc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_podprc.Location = new System.Drawing.Point(72, 126);
            this.lbl_podprc.Name = "lbl_podprc";
            this.lbl_podprc.Size = new System.Drawing.Size(30, 13);
            this.lbl_podprc.TabIndex = 140;
            this.lbl_podprc.Text = "17%";
            // 
            // txt_koszty
            // 
            this.txt_koszty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_koszty.Location = new System.Drawing.Point(127, 167);
            this.txt_koszty.MaxLength = 20;
            this.txt_koszty.Name = "txt_koszty";
            this.txt_koszty.ReadOnly = true;
            this.txt_koszty.Size = new System.Drawing.Size(53, 21);
            this.txt_koszty.TabIndex = 142;
            this.txt_koszty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_koszty
            // 
            this.lbl_koszty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_koszty.Location = new System.Drawing.Point(7, 170);
            this.lbl_koszty.Name = "lbl_koszty";
            this.lbl_koszty.Size = new System.Drawing.Size(91, 13);
            this.lbl_koszty.TabIndex = 143;
            this.lbl_koszty.Text = "Koszty uzyskania";
            this.lbl_koszty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_netto
            // 
            this.txt_netto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_netto.Location = new System.Drawing.Point(80, 13);
            this.txt_netto.MaxLength = 20;
            this.txt_netto.Name = "txt_netto";
            this.txt_netto.ReadOnly = true;
            this.txt_netto.Size = new System.Drawing.Size(94, 21);
            this.txt_netto.TabIndex = 154;
            this.txt_netto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_podatek
            // 
            this.txt_podatek.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_podatek.Location = new System.Drawing.Point(139, 189);
            this.txt_podatek.MaxLength = 20;
            this.txt_podatek.Name = "txt_podatek";
            this.txt_podatek.ReadOnly = true;
            this.txt_podatek.Size = new System.Drawing.Size(41, 21);
            this.txt_podatek.TabIndex = 152;
            this.txt_podatek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(7, 192);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 153;
            this.label20.Text = "Zaliczka";
            // 
            // txt_sklzdrz
            // 
            this.txt_sklzdrz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklzdrz.Location = new System.Drawing.Point(80, 82);
            this.txt_sklzdrz.MaxLength = 20;
            this.txt_sklzdrz.Name = "txt_sklzdrz";
            this.txt_sklzdrz.ReadOnly = true;
            this.txt_sklzdrz.Size = new System.Drawing.Size(73, 21);
            this.txt_sklzdrz.TabIndex = 148;
            this.txt_sklzdrz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(9, 85);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 13);
            this.label26.TabIndex = 149;
            this.label26.Text = "Składka(ZUS)";
            // 
            // txt_podnal
            // 
            this.txt_podnal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_podnal.Location = new System.Drawing.Point(120, 123);
            this.txt_podnal.MaxLength = 20;
            this.txt_podnal.Name = "txt_podnal";
            this.txt_podnal.ReadOnly = true;
            this.txt_podnal.Size = new System.Drawing.Size(60, 21);
            this.txt_podnal.TabIndex = 146;
            this.txt_podnal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label27.Location = new System.Drawing.Point(7, 126);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 13);
            this.label27.TabIndex = 147;
            this.label27.Text = "Podatek nal.";
            // 
            // txt_podpod
            // 
            this.txt_podpod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_podpod.Location = new System.Drawing.Point(104, 101);
            this.txt_podpod.MaxLength = 20;
            this.txt_podpod.Name = "txt_podpod";
            this.txt_podpod.ReadOnly = true;
            this.txt_podpod.Size = new System.Drawing.Size(76, 21);
            this.txt_podpod.TabIndex = 144;
            this.txt_podpod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label28.Location = new System.Drawing.Point(7, 104);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(96, 13);
            this.label28.TabIndex = 145;
            this.label28.Text = "Podstawa podatku";
            // 
            // txt_sklren_zak
            // 
            this.txt_sklren_zak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklren_zak.Location = new System.Drawing.Point(80, 75);
            this.txt_sklren_zak.MaxLength = 20;
            this.txt_sklren_zak.Name = "txt_sklren_zak";
            this.txt_sklren_zak.ReadOnly = true;
            this.txt_sklren_zak.Size = new System.Drawing.Size(73, 21);
            this.txt_sklren_zak.TabIndex = 166;
            this.txt_sklren_zak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label29.Location = new System.Drawing.Point(7, 78);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(68, 13);
            this.label29.TabIndex = 167;
            this.label29.Text = "Skł. rentowa";
            // 
            // txt_skleme_zak
            // 
            this.txt_skleme_zak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_skleme_zak.Location = new System.Drawing.Point(80, 53);
            this.txt_skleme_zak.MaxLength = 20;
            this.txt_skleme_zak.Name = "txt_skleme_zak";
            this.txt_skleme_zak.ReadOnly = true;
            this.txt_skleme_zak.Size = new System.Drawing.Size(73, 21);
            this.txt_skleme_zak.TabIndex = 164;
            this.txt_skleme_zak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(7, 56);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(66, 13);
            this.label30.TabIndex = 165;
            this.label30.Text = "Skł. emeryt.";
            // 
            // txt_wyplatap
            // 
            this.txt_wyplatap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_wyplatap.Location = new System.Drawing.Point(77, 62);
            this.txt_wyplatap.MaxLength = 20;
            this.txt_wyplatap.Name = "txt_wyplatap";
            this.txt_wyplatap.ReadOnly = true;
            this.txt_wyplatap.Size = new System.Drawing.Size(73, 21);
            this.txt_wyplatap.TabIndex = 162;
            this.txt_wyplatap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label31.Location = new System.Drawing.Point(5, 65);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(58, 13);
            this.label31.TabIndex = 163;
            this.label31.Text = "Przelewem";
            // 
            // txt_wyplatag
            // 
            this.txt_wyplatag.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_wyplatag.Location = new System.Drawing.Point(77, 39);
            this.txt_wyplatag.MaxLength = 20;
            this.txt_wyplatag.Name = "txt_wyplatag";
            this.txt_wyplatag.ReadOnly = true;
            this.txt_wyplatag.Size = new System.Drawing.Size(73, 21);
            this.txt_wyplatag.TabIndex = 160;
            this.txt_wyplatag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(5, 42);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(49, 13);
            this.label32.TabIndex = 161;
            this.label32.Text = "Gotówką";
            // 
            // txt_wyplata
            // 
            this.txt_wyplata.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_wyplata.Location = new System.Drawing.Point(77, 16);
            this.txt_wyplata.MaxLength = 20;
            this.txt_wyplata.Name = "txt_wyplata";
            this.txt_wyplata.ReadOnly = true;
            this.txt_wyplata.Size = new System.Drawing.Size(73, 21);
            this.txt_wyplata.TabIndex = 158;
            this.txt_wyplata.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(5, 19);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(62, 13);
            this.label33.TabIndex = 159;
            this.label33.Text = "Do wypłaty";
            // 
            // txt_potrin
            // 
            this.txt_potrin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_potrin.Location = new System.Drawing.Point(409, 13);
            this.txt_potrin.MaxLength = 20;
            this.txt_potrin.Name = "txt_potrin";
            this.txt_potrin.ReadOnly = true;
            this.txt_potrin.Size = new System.Drawing.Size(94, 21);
            this.txt_potrin.TabIndex = 156;
            this.txt_potrin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_sklwyp_zak
            // 
            this.txt_sklwyp_zak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklwyp_zak.Location = new System.Drawing.Point(80, 97);
            this.txt_sklwyp_zak.MaxLength = 20;
            this.txt_sklwyp_zak.Name = "txt_sklwyp_zak";
            this.txt_sklwyp_zak.ReadOnly = true;
            this.txt_sklwyp_zak.Size = new System.Drawing.Size(73, 21);
            this.txt_sklwyp_zak.TabIndex = 168;
            this.txt_sklwyp_zak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(7, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 169;
            this.label10.Text = "Skł. wypadk.";
            // 
            // txt_sklfp_zak
            // 
            this.txt_sklfp_zak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklfp_zak.Location = new System.Drawing.Point(80, 141);
            this.txt_sklfp_zak.MaxLength = 20;
            this.txt_sklfp_zak.Name = "txt_sklfp_zak";
            this.txt_sklfp_zak.ReadOnly = true;
            this.txt_sklfp_zak.Size = new System.Drawing.Size(73, 21);
            this.txt_sklfp_zak.TabIndex = 170;
            this.txt_sklfp_zak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(7, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 171;
            this.label11.Text = "Skł. F. Pracy";
            // 
            // txt_sklfgsp_zak
            // 
            this.txt_sklfgsp_zak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_sklfgsp_zak.Location = new System.Drawing.Point(80, 163);
            this.txt_sklfgsp_zak.MaxLength = 20;
            this.txt_sklfgsp_zak.Name = "txt_sklfgsp_zak";
            this.txt_sklfgsp_zak.ReadOnly = true;
            this.txt_sklfgsp_zak.Size = new System.Drawing.Size(73, 21);
            this.txt_sklfgsp_zak.TabIndex = 172;
            this.txt_sklfgsp_zak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(7, 166);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(72, 13);
            this.label35.TabIndex = 173;
            this.label35.Text = "Skł. Fun. GŚP";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmb_filtr_lista_osob);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.cmb_filtr_komorka);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.cmb_filtr_rodzaj);
            this.groupBox2.Controls.Add(this.cmb_filtr_okres_wyp);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.cmb_filtr_okres);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.filtr_czy_skor);
            this.groupBox2.Controls.Add(this.filtr_czy_korekta);
            this.groupBox2.Controls.Add(this.filtr_czy_zasadnicza);
            this.groupBox2.Controls.Add(this.filtr_cmb_pracownik);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.cmb_filtr_wyplata);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(6, -6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(982, 60);
            this.groupBox2.TabIndex = 174;
            this.groupBox2.TabStop = false;
            // 
            // cmb_filtr_lista_osob
            // 
            this.cmb_filtr_lista_osob.AktywnyMember = "";
            this.cmb_filtr_lista_osob.CanWrite = true;
            this.cmb_filtr_lista_osob.DisabledColor = System.Drawing.Color.Gray;
            this.cmb_filtr_lista_osob.DisabledFont = System.Drawing.FontStyle.Regular;
            this.cmb_filtr_lista_osob.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmb_filtr_lista_osob.Location = new System.Drawing.Point(803, 11);
            this.cmb_filtr_lista_osob.MaxLength = 60;
            this.cmb_filtr_lista_osob.Name = "cmb_filtr_lista_osob";
            this.cmb_filtr_lista_osob.Size = new System.Drawing.Size(172, 23);
            this.cmb_filtr_lista_osob.TabIndex = 80;
            this.cmb_filtr_lista_osob.WymaganyValue = null;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(754, 16);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(49, 13);
            this.label53.TabIndex = 79;
            this.label53.Text = "Zb. osób";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(171, 40);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(48, 13);
            this.label44.TabIndex = 78;
            this.label44.Text = "Komórka";
            // 
            // cmb_filtr_komorka
            // 
            this.cmb_filtr_komorka.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmb_filtr_komorka.DropDownHeight = 1;
            this.cmb_filtr_komorka.FormattingEnabled = true;
            this.cmb_filtr_komorka.IntegralHeight = false;
            this.cmb_filtr_komorka.Location = new System.Drawing.Point(227, 35);
            this.cmb_filtr_komorka.MaxDropDownItems = 15;
            this.cmb_filtr_komorka.Name = "cmb_filtr_komorka";
            this.cmb_filtr_komorka.Size = new System.Drawing.Size(191, 22);
            this.cmb_filtr_komorka.TabIndex = 77;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(427, 41);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(62, 13);
            this.label42.TabIndex = 76;
            this.label42.Text = "Rodzaj listy";
            // 
            // cmb_filtr_rodzaj
            // 
            this.cmb_filtr_rodzaj.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmb_filtr_rodzaj.DropDownHeight = 1;
            this.cmb_filtr_rodzaj.DropDownWidth = 300;
            this.cmb_filtr_rodzaj.FormattingEnabled = true;
            this.cmb_filtr_rodzaj.IntegralHeight = false;
            this.cmb_filtr_rodzaj.Location = new System.Drawing.Point(498, 36);
            this.cmb_filtr_rodzaj.MaxDropDownItems = 15;
            this.cmb_filtr_rodzaj.Name = "cmb_filtr_rodzaj";
            this.cmb_filtr_rodzaj.Size = new System.Drawing.Size(249, 22);
            this.cmb_filtr_rodzaj.TabIndex = 75;
            // 
            // cmb_filtr_okres_wyp
            // 
            this.cmb_filtr_okres_wyp.DropDownHeight = 200;
            this.cmb_filtr_okres_wyp.DropDownWidth = 180;
            this.cmb_filtr_okres_wyp.FormattingEnabled = true;
            this.cmb_filtr_okres_wyp.IntegralHeight = false;
            this.cmb_filtr_okres_wyp.Location = new System.Drawing.Point(53, 35);
            this.cmb_filtr_okres_wyp.MaxDropDownItems = 1;
            this.cmb_filtr_okres_wyp.Name = "cmb_filtr_okres_wyp";
            this.cmb_filtr_okres_wyp.Size = new System.Drawing.Size(109, 21);
            this.cmb_filtr_okres_wyp.TabIndex = 73;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(4, 39);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(48, 13);
            this.label41.TabIndex = 74;
            this.label41.Text = "Wypłata";
            // 
            // cmb_filtr_okres
            // 
            this.cmb_filtr_okres.DropDownHeight = 200;
            this.cmb_filtr_okres.DropDownWidth = 180;
            this.cmb_filtr_okres.FormattingEnabled = true;
            this.cmb_filtr_okres.IntegralHeight = false;
            this.cmb_filtr_okres.Location = new System.Drawing.Point(53, 12);
            this.cmb_filtr_okres.MaxDropDownItems = 1;
            this.cmb_filtr_okres.Name = "cmb_filtr_okres";
        }

        #endregion

    }
}
