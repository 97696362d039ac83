namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_umowa_ucp_lista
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
            this.pnl_filtr = new SoftinControls.SoftinPanel();
            this.lbl_okres = new System.Windows.Forms.Label();
            this.cmb_okres = new SoftinControls.SoftinCombo();
            this.chb_okres = new RapidsBiznes.Controls.BiznesCheckBox();
            this.spc_main = new System.Windows.Forms.SplitContainer();
            this.spc_roz = new System.Windows.Forms.SplitContainer();
            this.dtg_ucp = new SoftinControls.SoftinGrid();
            this.dtg_ucp_umowa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_pracownik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_umowa_typ_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_umowa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_umowa_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_umowa_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_stawka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_czy_ubspol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_ucp_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_wyplata_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_komorka_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia = new SoftinControls.SoftinGrid();
            this.dtg_rozliczenia_umowa_roz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_umowa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_plan_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_czy_edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_rozliczenia_czy_roboczy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_rozliczenia_rachunek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_numer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_okres_wyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_brutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_koszty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_podatek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_netto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_wyplata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rozliczenia_data_wdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek = new SoftinControls.SoftinGrid();
            this.dtg_ucp_roz_dek_umowa_roz_dek_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_umowa_roz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_grupa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_ucp_roz_dek_pozycja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_filtr.SuspendLayout();
            this.spc_main.Panel1.SuspendLayout();
            this.spc_main.Panel2.SuspendLayout();
            this.spc_main.SuspendLayout();
            this.spc_roz.Panel1.SuspendLayout();
            this.spc_roz.Panel2.SuspendLayout();
            this.spc_roz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_ucp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rozliczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_ucp_roz_dek)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_filtr
            // 
            this.pnl_filtr.Controls.Add(this.lbl_okres);
            this.pnl_filtr.Controls.Add(this.cmb_okres);
            this.pnl_filtr.Controls.Add(this.chb_okres);
            this.pnl_filtr.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_filtr.Location = new System.Drawing.Point(0, 0);
            this.pnl_filtr.Name = "pnl_filtr";
            this.pnl_filtr.Size = new System.Drawing.Size(984, 32);
            this.pnl_filtr.TabIndex = 0;
            // 
            // lbl_okres
            // 
            this.lbl_okres.AutoSize = true;
            this.lbl_okres.Location = new System.Drawing.Point(8, 9);
            this.lbl_okres.Name = "lbl_okres";
            this.lbl_okres.Size = new System.Drawing.Size(40, 13);
            this.lbl_okres.TabIndex = 0;
            this.lbl_okres.Text = "Okres";
            // 
            // cmb_okres
            // 
            this.cmb_okres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_okres.Location = new System.Drawing.Point(56, 5);
            this.cmb_okres.Name = "cmb_okres";
            this.cmb_okres.Size = new System.Drawing.Size(110, 21);
            this.cmb_okres.TabIndex = 1;
            this.cmb_okres.SelectionChangeCommitted += new System.EventHandler(this.chb_okres_CheckedChanged);
            // 
            // chb_okres
            // 
            this.chb_okres.AutoSize = true;
            this.chb_okres.Location = new System.Drawing.Point(180, 7);
            this.chb_okres.Name = "chb_okres";
            this.chb_okres.Size = new System.Drawing.Size(170, 17);
            this.chb_okres.TabIndex = 2;
            this.chb_okres.Text = "Tylko umowy trwające w okresie";
            this.chb_okres.CheckedChanged += new System.EventHandler(this.chb_okres_CheckedChanged);
            // 
            // spc_main
            // 
            this.spc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spc_main.Location = new System.Drawing.Point(0, 32);
            this.spc_main.Name = "spc_main";
            this.spc_main.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spc_main.Panel1.Controls.Add(this.dtg_ucp);
            this.spc_main.Panel2.Controls.Add(this.spc_roz);
            this.spc_main.Size = new System.Drawing.Size(984, 529);
            this.spc_main.SplitterDistance = 280;
            this.spc_main.TabIndex = 1;
            // 
            // spc_roz
            // 
            this.spc_roz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spc_roz.Location = new System.Drawing.Point(0, 0);
            this.spc_roz.Name = "spc_roz";
            this.spc_roz.Panel1.Controls.Add(this.dtg_rozliczenia);
            this.spc_roz.Panel2.Controls.Add(this.dtg_ucp_roz_dek);
            this.spc_roz.Size = new System.Drawing.Size(984, 245);
            this.spc_roz.SplitterDistance = 680;
            this.spc_roz.TabIndex = 0;
            // 
            // dtg_ucp
            // 
            this.dtg_ucp.AllowUserToAddRows = false;
            this.dtg_ucp.AllowUserToDeleteRows = false;
            this.dtg_ucp.AllowUserToResizeRows = false;
            this.dtg_ucp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_ucp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_ucp_umowa_id,
            this.dtg_ucp_pracownik_id,
            this.dtg_ucp_pracownik,
            this.dtg_ucp_symbol,
            this.dtg_ucp_umowa_typ_id,
            this.dtg_ucp_umowa,
            this.dtg_ucp_umowa_od,
            this.dtg_ucp_umowa_do,
            this.dtg_ucp_stawka,
            this.dtg_ucp_kwota,
            this.dtg_ucp_czy_ubspol,
            this.dtg_ucp_opis,
            this.dtg_ucp_wyplata_id,
            this.dtg_ucp_komorka_id});
            this.dtg_ucp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_ucp.Name = "dtg_ucp";
            this.dtg_ucp.ReadOnly = true;
            this.dtg_ucp.RowHeadersVisible = false;
            this.dtg_ucp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_ucp.Enter += new System.EventHandler(this.dtg_Enter);
            this.dtg_ucp.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_RowPrePaint);
            this.dtg_ucp.SelectionChanged += new System.EventHandler(this.dtg_ucp_SelectionChanged);
            this.dtg_ucp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_ucp_MouseClick);
            this.dtg_ucp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_ucp_CellDoubleClick);
            // 
            // dtg_ucp_umowa_id
            // 
            this.dtg_ucp_umowa_id.DataPropertyName = "umowa_id";
            this.dtg_ucp_umowa_id.HeaderText = "umowa_id";
            this.dtg_ucp_umowa_id.Name = "dtg_ucp_umowa_id";
            this.dtg_ucp_umowa_id.ReadOnly = true;
            this.dtg_ucp_umowa_id.Visible = false;
            // 
            // dtg_ucp_pracownik_id
            // 
            this.dtg_ucp_pracownik_id.DataPropertyName = "pracownik_id";
            this.dtg_ucp_pracownik_id.HeaderText = "pracownik_id";
            this.dtg_ucp_pracownik_id.Name = "dtg_ucp_pracownik_id";
            this.dtg_ucp_pracownik_id.ReadOnly = true;
            this.dtg_ucp_pracownik_id.Visible = false;
            // 
            // dtg_ucp_pracownik
            // 
            this.dtg_ucp_pracownik.DataPropertyName = "pracownik";
            this.dtg_ucp_pracownik.HeaderText = "Osoba";
            this.dtg_ucp_pracownik.Name = "dtg_ucp_pracownik";
            this.dtg_ucp_pracownik.ReadOnly = true;
            this.dtg_ucp_pracownik.Width = 180;
            // 
            // dtg_ucp_symbol
            // 
            this.dtg_ucp_symbol.DataPropertyName = "symbol";
            this.dtg_ucp_symbol.HeaderText = "Symbol";
            this.dtg_ucp_symbol.Name = "dtg_ucp_symbol";
            this.dtg_ucp_symbol.ReadOnly = true;
            this.dtg_ucp_symbol.Width = 110;
            // 
            // dtg_ucp_umowa_typ_id
            // 
            this.dtg_ucp_umowa_typ_id.DataPropertyName = "umowa_typ_id";
            this.dtg_ucp_umowa_typ_id.HeaderText = "umowa_typ_id";
            this.dtg_ucp_umowa_typ_id.Name = "dtg_ucp_umowa_typ_id";
            this.dtg_ucp_umowa_typ_id.ReadOnly = true;
            this.dtg_ucp_umowa_typ_id.Visible = false;
            // 
            // dtg_ucp_umowa
            // 
            this.dtg_ucp_umowa.DataPropertyName = "umowa";
            this.dtg_ucp_umowa.HeaderText = "Rodzaj umowy";
            this.dtg_ucp_umowa.Name = "dtg_ucp_umowa";
            this.dtg_ucp_umowa.ReadOnly = true;
            this.dtg_ucp_umowa.Width = 120;
            // 
            // dtg_ucp_umowa_od
            // 
            this.dtg_ucp_umowa_od.DataPropertyName = "umowa_od";
            this.dtg_ucp_umowa_od.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "d", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_ucp_umowa_od.HeaderText = "Od";
            this.dtg_ucp_umowa_od.Name = "dtg_ucp_umowa_od";
            this.dtg_ucp_umowa_od.ReadOnly = true;
            this.dtg_ucp_umowa_od.Width = 80;
            // 
            // dtg_ucp_umowa_do
            // 
            this.dtg_ucp_umowa_do.DataPropertyName = "umowa_do";
            this.dtg_ucp_umowa_do.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "d", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_ucp_umowa_do.HeaderText = "Do";
            this.dtg_ucp_umowa_do.Name = "dtg_ucp_umowa_do";
            this.dtg_ucp_umowa_do.ReadOnly = true;
            this.dtg_ucp_umowa_do.Width = 80;
            // 
            // dtg_ucp_stawka
            // 
            this.dtg_ucp_stawka.DataPropertyName = "stawka";
            this.dtg_ucp_stawka.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_ucp_stawka.HeaderText = "Stawka";
            this.dtg_ucp_stawka.Name = "dtg_ucp_stawka";
            this.dtg_ucp_stawka.ReadOnly = true;
            this.dtg_ucp_stawka.Width = 80;
            // 
            // dtg_ucp_kwota
            // 
            this.dtg_ucp_kwota.DataPropertyName = "kwota";
            this.dtg_ucp_kwota.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_ucp_kwota.HeaderText = "Kwota";
            this.dtg_ucp_kwota.Name = "dtg_ucp_kwota";
            this.dtg_ucp_kwota.ReadOnly = true;
            this.dtg_ucp_kwota.Width = 90;
            // 
            // dtg_ucp_czy_ubspol
            // 
            this.dtg_ucp_czy_ubspol.DataPropertyName = "czy_ubspol";
            this.dtg_ucp_czy_ubspol.HeaderText = "czy_ubspol";
            this.dtg_ucp_czy_ubspol.Name = "dtg_ucp_czy_ubspol";
            this.dtg_ucp_czy_ubspol.ReadOnly = true;
            this.dtg_ucp_czy_ubspol.Visible = false;
            // 
            // dtg_ucp_opis
            // 
            this.dtg_ucp_opis.DataPropertyName = "opis";
            this.dtg_ucp_opis.HeaderText = "Opis";
            this.dtg_ucp_opis.Name = "dtg_ucp_opis";
            this.dtg_ucp_opis.ReadOnly = true;
            this.dtg_ucp_opis.Width = 200;
            // 
            // dtg_ucp_wyplata_id
            // 
            this.dtg_ucp_wyplata_id.DataPropertyName = "wyplata_id";
            this.dtg_ucp_wyplata_id.HeaderText = "wyplata_id";
            this.dtg_ucp_wyplata_id.Name = "dtg_ucp_wyplata_id";
            this.dtg_ucp_wyplata_id.ReadOnly = true;
            this.dtg_ucp_wyplata_id.Visible = false;
            // 
            // dtg_ucp_komorka_id
            // 
            this.dtg_ucp_komorka_id.DataPropertyName = "komorka_id";
            this.dtg_ucp_komorka_id.HeaderText = "komorka_id";
            this.dtg_ucp_komorka_id.Name = "dtg_ucp_komorka_id";
            this.dtg_ucp_komorka_id.ReadOnly = true;
            this.dtg_ucp_komorka_id.Visible = false;
            // 
            // dtg_rozliczenia
            // 
            this.dtg_rozliczenia.AllowUserToAddRows = false;
            this.dtg_rozliczenia.AllowUserToDeleteRows = false;
            this.dtg_rozliczenia.AllowUserToResizeRows = false;
            this.dtg_rozliczenia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_rozliczenia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_rozliczenia_umowa_roz_id,
            this.dtg_rozliczenia_umowa_id,
            this.dtg_rozliczenia_plan_id,
            this.dtg_rozliczenia_czy_edit,
            this.dtg_rozliczenia_czy_roboczy,
            this.dtg_rozliczenia_rachunek,
            this.dtg_rozliczenia_numer,
            this.dtg_rozliczenia_okres,
            this.dtg_rozliczenia_okres_wyp,
            this.dtg_rozliczenia_brutto,
            this.dtg_rozliczenia_koszty,
            this.dtg_rozliczenia_podatek,
            this.dtg_rozliczenia_netto,
            this.dtg_rozliczenia_wyplata,
            this.dtg_rozliczenia_data_wdr});
            this.dtg_rozliczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_rozliczenia.Name = "dtg_rozliczenia";
            this.dtg_rozliczenia.ReadOnly = true;
            this.dtg_rozliczenia.RowHeadersVisible = false;
            this.dtg_rozliczenia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_rozliczenia.Enter += new System.EventHandler(this.dtg_Enter);
            this.dtg_rozliczenia.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_RowPrePaint);
            this.dtg_rozliczenia.SelectionChanged += new System.EventHandler(this.dtg_rozliczenia_SelectionChanged);
            this.dtg_rozliczenia.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_rozliczenia_MouseClick);
            this.dtg_rozliczenia.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_rozliczenia_CellDoubleClick);
            this.dtg_rozliczenia.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtg_rozliczenia_DataBindingComplete);
            // 
            // dtg_rozliczenia_umowa_roz_id
            // 
            this.dtg_rozliczenia_umowa_roz_id.DataPropertyName = "umowa_roz_id";
            this.dtg_rozliczenia_umowa_roz_id.HeaderText = "umowa_roz_id";
            this.dtg_rozliczenia_umowa_roz_id.Name = "dtg_rozliczenia_umowa_roz_id";
            this.dtg_rozliczenia_umowa_roz_id.ReadOnly = true;
            this.dtg_rozliczenia_umowa_roz_id.Visible = false;
            // 
            // dtg_rozliczenia_umowa_id
            // 
            this.dtg_rozliczenia_umowa_id.DataPropertyName = "umowa_id";
            this.dtg_rozliczenia_umowa_id.HeaderText = "umowa_id";
            this.dtg_rozliczenia_umowa_id.Name = "dtg_rozliczenia_umowa_id";
            this.dtg_rozliczenia_umowa_id.ReadOnly = true;
            this.dtg_rozliczenia_umowa_id.Visible = false;
            // 
            // dtg_rozliczenia_plan_id
            // 
            this.dtg_rozliczenia_plan_id.DataPropertyName = "plan_id";
            this.dtg_rozliczenia_plan_id.HeaderText = "plan_id";
            this.dtg_rozliczenia_plan_id.Name = "dtg_rozliczenia_plan_id";
            this.dtg_rozliczenia_plan_id.ReadOnly = true;
            this.dtg_rozliczenia_plan_id.Visible = false;
            // 
            // dtg_rozliczenia_czy_edit
            // 
            this.dtg_rozliczenia_czy_edit.DataPropertyName = "czy_edit";
            this.dtg_rozliczenia_czy_edit.HeaderText = "czy_edit";
            this.dtg_rozliczenia_czy_edit.Name = "dtg_rozliczenia_czy_edit";
            this.dtg_rozliczenia_czy_edit.ReadOnly = true;
            this.dtg_rozliczenia_czy_edit.Visible = false;
            // 
            // dtg_rozliczenia_czy_roboczy
            // 
            this.dtg_rozliczenia_czy_roboczy.DataPropertyName = "czy_roboczy";
            this.dtg_rozliczenia_czy_roboczy.HeaderText = "R";
            this.dtg_rozliczenia_czy_roboczy.Name = "dtg_rozliczenia_czy_roboczy";
            this.dtg_rozliczenia_czy_roboczy.ReadOnly = true;
            this.dtg_rozliczenia_czy_roboczy.Width = 25;
            // 
            // dtg_rozliczenia_rachunek
            // 
            this.dtg_rozliczenia_rachunek.DataPropertyName = "rachunek";
            this.dtg_rozliczenia_rachunek.HeaderText = "Rachunek";
            this.dtg_rozliczenia_rachunek.Name = "dtg_rozliczenia_rachunek";
            this.dtg_rozliczenia_rachunek.ReadOnly = true;
            this.dtg_rozliczenia_rachunek.Width = 90;
            // 
            // dtg_rozliczenia_numer
            // 
            this.dtg_rozliczenia_numer.DataPropertyName = "numer";
            this.dtg_rozliczenia_numer.HeaderText = "numer";
            this.dtg_rozliczenia_numer.Name = "dtg_rozliczenia_numer";
            this.dtg_rozliczenia_numer.ReadOnly = true;
            this.dtg_rozliczenia_numer.Visible = false;
            // 
            // dtg_rozliczenia_okres
            // 
            this.dtg_rozliczenia_okres.DataPropertyName = "okres";
            this.dtg_rozliczenia_okres.HeaderText = "Okres";
            this.dtg_rozliczenia_okres.Name = "dtg_rozliczenia_okres";
            this.dtg_rozliczenia_okres.ReadOnly = true;
            this.dtg_rozliczenia_okres.Width = 70;
            // 
            // dtg_rozliczenia_okres_wyp
            // 
            this.dtg_rozliczenia_okres_wyp.DataPropertyName = "okres_wyp";
            this.dtg_rozliczenia_okres_wyp.HeaderText = "Wypłata";
            this.dtg_rozliczenia_okres_wyp.Name = "dtg_rozliczenia_okres_wyp";
            this.dtg_rozliczenia_okres_wyp.ReadOnly = true;
            this.dtg_rozliczenia_okres_wyp.Width = 70;
            // 
            // dtg_rozliczenia_brutto
            // 
            this.dtg_rozliczenia_brutto.DataPropertyName = "brutto";
            this.dtg_rozliczenia_brutto.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_rozliczenia_brutto.HeaderText = "Brutto";
            this.dtg_rozliczenia_brutto.Name = "dtg_rozliczenia_brutto";
            this.dtg_rozliczenia_brutto.ReadOnly = true;
            this.dtg_rozliczenia_brutto.Width = 80;
            // 
            // dtg_rozliczenia_koszty
            // 
            this.dtg_rozliczenia_koszty.DataPropertyName = "koszty";
            this.dtg_rozliczenia_koszty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_rozliczenia_koszty.HeaderText = "Koszty";
            this.dtg_rozliczenia_koszty.Name = "dtg_rozliczenia_koszty";
            this.dtg_rozliczenia_koszty.ReadOnly = true;
            this.dtg_rozliczenia_koszty.Width = 75;
            // 
            // dtg_rozliczenia_podatek
            // 
            this.dtg_rozliczenia_podatek.DataPropertyName = "podatek";
            this.dtg_rozliczenia_podatek.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_rozliczenia_podatek.HeaderText = "Podatek";
            this.dtg_rozliczenia_podatek.Name = "dtg_rozliczenia_podatek";
            this.dtg_rozliczenia_podatek.ReadOnly = true;
            this.dtg_rozliczenia_podatek.Width = 70;
            // 
            // dtg_rozliczenia_netto
            // 
            this.dtg_rozliczenia_netto.DataPropertyName = "netto";
            this.dtg_rozliczenia_netto.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_rozliczenia_netto.HeaderText = "Netto";
            this.dtg_rozliczenia_netto.Name = "dtg_rozliczenia_netto";
            this.dtg_rozliczenia_netto.ReadOnly = true;
            this.dtg_rozliczenia_netto.Width = 80;
            // 
            // dtg_rozliczenia_wyplata
            // 
            this.dtg_rozliczenia_wyplata.DataPropertyName = "wyplata";
            this.dtg_rozliczenia_wyplata.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_rozliczenia_wyplata.HeaderText = "Do wypłaty";
            this.dtg_rozliczenia_wyplata.Name = "dtg_rozliczenia_wyplata";
            this.dtg_rozliczenia_wyplata.ReadOnly = true;
            this.dtg_rozliczenia_wyplata.Width = 80;
            // 
            // dtg_rozliczenia_data_wdr
            // 
            this.dtg_rozliczenia_data_wdr.DataPropertyName = "data_wdr";
            this.dtg_rozliczenia_data_wdr.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "d", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            this.dtg_rozliczenia_data_wdr.HeaderText = "Wydruk";
            this.dtg_rozliczenia_data_wdr.Name = "dtg_rozliczenia_data_wdr";
            this.dtg_rozliczenia_data_wdr.ReadOnly = true;
            this.dtg_rozliczenia_data_wdr.Width = 80;
            // 
            // dtg_ucp_roz_dek
            // 
            this.dtg_ucp_roz_dek.AllowUserToAddRows = false;
            this.dtg_ucp_roz_dek.AllowUserToDeleteRows = false;
            this.dtg_ucp_roz_dek.AllowUserToResizeRows = false;
            this.dtg_ucp_roz_dek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_ucp_roz_dek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_ucp_roz_dek_umowa_roz_dek_id,
            this.dtg_ucp_roz_dek_umowa_roz_id,
            this.dtg_ucp_roz_dek_grupa_id,
            this.dtg_ucp_roz_dek_nazwa,
            this.dtg_ucp_roz_dek_pozycja});
            this.dtg_ucp_roz_dek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_ucp_roz_dek.Name = "dtg_ucp_roz_dek";
            this.dtg_ucp_roz_dek.ReadOnly = true;
            this.dtg_ucp_roz_dek.RowHeadersVisible = false;
            this.dtg_ucp_roz_dek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_ucp_roz_dek.Enter += new System.EventHandler(this.dtg_Enter);
            this.dtg_ucp_roz_dek.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dtg_RowPrePaint);
            this.dtg_ucp_roz_dek.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_ucp_roz_dek_MouseClick);
            this.dtg_ucp_roz_dek.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtg_ucp_roz_dek_CellDoubleClick);
            // 
            // dtg_ucp_roz_dek_umowa_roz_dek_id
            // 
            this.dtg_ucp_roz_dek_umowa_roz_dek_id.DataPropertyName = "umowa_roz_dek_id";
            this.dtg_ucp_roz_dek_umowa_roz_dek_id.HeaderText = "umowa_roz_dek_id";
            this.dtg_ucp_roz_dek_umowa_roz_dek_id.Name = "dtg_ucp_roz_dek_umowa_roz_dek_id";
            this.dtg_ucp_roz_dek_umowa_roz_dek_id.ReadOnly = true;
            this.dtg_ucp_roz_dek_umowa_roz_dek_id.Visible = false;
            // 
            // dtg_ucp_roz_dek_umowa_roz_id
            // 
            this.dtg_ucp_roz_dek_umowa_roz_id.DataPropertyName = "umowa_roz_id";
            this.dtg_ucp_roz_dek_umowa_roz_id.HeaderText = "umowa_roz_id";
            this.dtg_ucp_roz_dek_umowa_roz_id.Name = "dtg_ucp_roz_dek_umowa_roz_id";
            this.dtg_ucp_roz_dek_umowa_roz_id.ReadOnly = true;
            this.dtg_ucp_roz_dek_umowa_roz_id.Visible = false;
            // 
            // dtg_ucp_roz_dek_grupa_id
            // 
            this.dtg_ucp_roz_dek_grupa_id.DataPropertyName = "grupa_id";
            this.dtg_ucp_roz_dek_grupa_id.HeaderText = "Grupa";
            this.dtg_ucp_roz_dek_grupa_id.Name = "dtg_ucp_roz_dek_grupa_id";
            this.dtg_ucp_roz_dek_grupa_id.ReadOnly = true;
            this.dtg_ucp_roz_dek_grupa_id.Width = 45;
            // 
            // dtg_ucp_roz_dek_nazwa
            // 
            this.dtg_ucp_roz_dek_nazwa.DataPropertyName = "nazwa";
            this.dtg_ucp_roz_dek_nazwa.HeaderText = "Nazwa";
            this.dtg_ucp_roz_dek_nazwa.Name = "dtg_ucp_roz_dek_nazwa";
            this.dtg_ucp_roz_dek_nazwa.ReadOnly = true;
            this.dtg_ucp_roz_dek_nazwa.Width = 120;
            // 
            // dtg_ucp_roz_dek_pozycja
            // 
            this.dtg_ucp_roz_dek_pozycja.DataPropertyName = "pozycja";
            this.dtg_ucp_roz_dek_pozycja.HeaderText = "Konta Wn / Ma";
            this.dtg_ucp_roz_dek_pozycja.Name = "dtg_ucp_roz_dek_pozycja";
            this.dtg_ucp_roz_dek_pozycja.ReadOnly = true;
            this.dtg_ucp_roz_dek_pozycja.Width = 150;
            // 
            // frm_umowa_ucp_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.spc_main);
            this.Controls.Add(this.pnl_filtr);
            this.Name = "frm_umowa_ucp_lista";
            this.Text = "Umowy cywilno-prawne";
            this.pnl_filtr.ResumeLayout(false);
            this.pnl_filtr.PerformLayout();
            this.spc_main.Panel1.ResumeLayout(false);
            this.spc_main.Panel2.ResumeLayout(false);
            this.spc_main.ResumeLayout(false);
            this.spc_roz.Panel1.ResumeLayout(false);
            this.spc_roz.Panel2.ResumeLayout(false);
            this.spc_roz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtg_ucp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rozliczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_ucp_roz_dek)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SoftinControls.SoftinPanel pnl_filtr;
        private System.Windows.Forms.Label lbl_okres;
        private SoftinControls.SoftinCombo cmb_okres;
        private RapidsBiznes.Controls.BiznesCheckBox chb_okres;
        private System.Windows.Forms.SplitContainer spc_main;
        private System.Windows.Forms.SplitContainer spc_roz;
        private SoftinControls.SoftinGrid dtg_ucp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_umowa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_pracownik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_umowa_typ_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_umowa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_umowa_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_umowa_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_stawka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_kwota;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_ucp_czy_ubspol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_wyplata_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_komorka_id;
        private SoftinControls.SoftinGrid dtg_rozliczenia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_umowa_roz_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_umowa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_plan_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_rozliczenia_czy_edit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_rozliczenia_czy_roboczy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_rachunek;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_numer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_okres;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_okres_wyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_brutto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_koszty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_podatek;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_netto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_wyplata;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rozliczenia_data_wdr;
        private SoftinControls.SoftinGrid dtg_ucp_roz_dek;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_roz_dek_umowa_roz_dek_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_roz_dek_umowa_roz_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_roz_dek_grupa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_roz_dek_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_ucp_roz_dek_pozycja;
    }
}
