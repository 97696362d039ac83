namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_zus_lista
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
            this.components = new System.ComponentModel.Container();
            this.dtg_dra = new SoftinControls.SoftinGrid();
            this.dtg_dra_dra_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_msc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_okres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_numer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_liczba_ubezp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_sklspolsum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_sklzdrsum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_kw_fp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_kw_fgsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_do_zaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_czy_zamknieta = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_dra_data_zam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_data_wys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_dra_usr_ins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca = new SoftinControls.SoftinGrid();
            this.dtg_rca_rca_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca_identyfikator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca_tytub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca_podemr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca_podcho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca_podzdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca_sklspolsum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca_sklzdr_u = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rca_czy_korekta = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_rsa = new SoftinControls.SoftinGrid();
            this.dtg_rsa_rsa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rsa_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rsa_identyfikator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rsa_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rsa_data_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rsa_data_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rsa_liczba_dni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rsa_kwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rza = new SoftinControls.SoftinGrid();
            this.dtg_rza_rza_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rza_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rza_identyfikator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rza_tytub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rza_podzdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rza_sklzdr_u = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rza_czy_korekta = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dtg_rpa = new SoftinControls.SoftinGrid();
            this.dtg_rpa_rpa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rpa_pracownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rpa_identyfikator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rpa_tytub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rpa_podemr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rpa_skleme_b = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_rpa_sklren_b = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_wys = new SoftinControls.SoftinGrid();
            this.dtg_wys_wys_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_wys_data_wys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_wys_usr_wys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cms_dra = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mi_wyslij = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_xml = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_rmua = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_poz = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mi_korekta = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_poz = new System.Windows.Forms.TabControl();
            this.tp_rca = new System.Windows.Forms.TabPage();
            this.tp_rsa = new System.Windows.Forms.TabPage();
            this.lbl_rsa_sum = new System.Windows.Forms.Label();
            this.tp_rza = new System.Windows.Forms.TabPage();
            this.lbl_rza_sum = new System.Windows.Forms.Label();
            this.tp_rpa = new System.Windows.Forms.TabPage();
            this.tp_wys = new System.Windows.Forms.TabPage();
            this.lbl_liczba = new System.Windows.Forms.Label();
            this.spl_dra = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_dra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rsa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rpa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_wys)).BeginInit();
            this.tab_poz.SuspendLayout();
            this.cms_dra.SuspendLayout();
            this.cms_poz.SuspendLayout();
            this.SuspendLayout();
            //
            // dtg_dra
            //
            this.dtg_dra.AllowUserToAddRows = false;
            this.dtg_dra.AllowUserToDeleteRows = false;
            this.dtg_dra.ReadOnly = true;
            this.dtg_dra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_dra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_dra_dra_id,
            this.dtg_dra_rok,
            this.dtg_dra_msc,
            this.dtg_dra_okres,
            this.dtg_dra_numer,
            this.dtg_dra_liczba_ubezp,
            this.dtg_dra_sklspolsum,
            this.dtg_dra_sklzdrsum,
            this.dtg_dra_kw_fp,
            this.dtg_dra_kw_fgsp,
            this.dtg_dra_do_zaplaty,
            this.dtg_dra_czy_zamknieta,
            this.dtg_dra_data_zam,
            this.dtg_dra_data_wys,
            this.dtg_dra_usr_ins});
            this.dtg_dra.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtg_dra.Size = new System.Drawing.Size(984, 260);
            this.dtg_dra.ContextMenuStrip = this.cms_dra;
            this.dtg_dra.SelectionChanged += new System.EventHandler(this.dtg_dra_SelectionChanged);
            this.dtg_dra.Name = "dtg_dra";
            //
            // dtg_dra_dra_id
            //
            this.dtg_dra_dra_id.DataPropertyName = "dra_id";
            this.dtg_dra_dra_id.HeaderText = "Id";
            this.dtg_dra_dra_id.Name = "dtg_dra_dra_id";
            this.dtg_dra_dra_id.ReadOnly = true;
            this.dtg_dra_dra_id.Visible = false;
            //
            // dtg_dra_rok
            //
            this.dtg_dra_rok.DataPropertyName = "rok";
            this.dtg_dra_rok.HeaderText = "Rok";
            this.dtg_dra_rok.Name = "dtg_dra_rok";
            this.dtg_dra_rok.ReadOnly = true;
            this.dtg_dra_rok.Visible = false;
            //
            // dtg_dra_msc
            //
            this.dtg_dra_msc.DataPropertyName = "msc";
            this.dtg_dra_msc.HeaderText = "Miesiąc";
            this.dtg_dra_msc.Name = "dtg_dra_msc";
            this.dtg_dra_msc.ReadOnly = true;
            this.dtg_dra_msc.Visible = false;
            //
            // dtg_dra_okres
            //
            this.dtg_dra_okres.DataPropertyName = "okres";
            this.dtg_dra_okres.HeaderText = "Okres";
            this.dtg_dra_okres.Name = "dtg_dra_okres";
            this.dtg_dra_okres.ReadOnly = true;
            //
            // dtg_dra_numer
            //
            this.dtg_dra_numer.DataPropertyName = "numer";
            this.dtg_dra_numer.HeaderText = "Numer";
            this.dtg_dra_numer.Name = "dtg_dra_numer";
            this.dtg_dra_numer.ReadOnly = true;
            //
            // dtg_dra_liczba_ubezp
            //
            this.dtg_dra_liczba_ubezp.DataPropertyName = "liczba_ubezp";
            this.dtg_dra_liczba_ubezp.HeaderText = "Ubezpieczonych";
            this.dtg_dra_liczba_ubezp.Name = "dtg_dra_liczba_ubezp";
            this.dtg_dra_liczba_ubezp.ReadOnly = true;
            //
            // dtg_dra_sklspolsum
            //
            this.dtg_dra_sklspolsum.DataPropertyName = "sklspolsum";
            this.dtg_dra_sklspolsum.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_dra_sklspolsum.HeaderText = "Składki społeczne";
            this.dtg_dra_sklspolsum.Name = "dtg_dra_sklspolsum";
            this.dtg_dra_sklspolsum.ReadOnly = true;
            //
            // dtg_dra_sklzdrsum
            //
            this.dtg_dra_sklzdrsum.DataPropertyName = "sklzdrsum";
            this.dtg_dra_sklzdrsum.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_dra_sklzdrsum.HeaderText = "Składki zdrowotne";
            this.dtg_dra_sklzdrsum.Name = "dtg_dra_sklzdrsum";
            this.dtg_dra_sklzdrsum.ReadOnly = true;
            //
            // dtg_dra_kw_fp
            //
            this.dtg_dra_kw_fp.DataPropertyName = "kw_fp";
            this.dtg_dra_kw_fp.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_dra_kw_fp.HeaderText = "FP";
            this.dtg_dra_kw_fp.Name = "dtg_dra_kw_fp";
            this.dtg_dra_kw_fp.ReadOnly = true;
            //
            // dtg_dra_kw_fgsp
            //
            this.dtg_dra_kw_fgsp.DataPropertyName = "kw_fgsp";
            this.dtg_dra_kw_fgsp.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_dra_kw_fgsp.HeaderText = "FGŚP";
            this.dtg_dra_kw_fgsp.Name = "dtg_dra_kw_fgsp";
            this.dtg_dra_kw_fgsp.ReadOnly = true;
            //
            // dtg_dra_do_zaplaty
            //
            this.dtg_dra_do_zaplaty.DataPropertyName = "do_zaplaty";
            this.dtg_dra_do_zaplaty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_dra_do_zaplaty.HeaderText = "Do zapłaty";
            this.dtg_dra_do_zaplaty.Name = "dtg_dra_do_zaplaty";
            this.dtg_dra_do_zaplaty.ReadOnly = true;
            //
            // dtg_dra_czy_zamknieta
            //
            this.dtg_dra_czy_zamknieta.DataPropertyName = "czy_zamknieta";
            this.dtg_dra_czy_zamknieta.HeaderText = "Zamknięta";
            this.dtg_dra_czy_zamknieta.Name = "dtg_dra_czy_zamknieta";
            this.dtg_dra_czy_zamknieta.ReadOnly = true;
            //
            // dtg_dra_data_zam
            //
            this.dtg_dra_data_zam.DataPropertyName = "data_zam";
            this.dtg_dra_data_zam.HeaderText = "Data zamknięcia";
            this.dtg_dra_data_zam.Name = "dtg_dra_data_zam";
            this.dtg_dra_data_zam.ReadOnly = true;
            //
            // dtg_dra_data_wys
            //
            this.dtg_dra_data_wys.DataPropertyName = "data_wys";
            this.dtg_dra_data_wys.HeaderText = "Data wysłania";
            this.dtg_dra_data_wys.Name = "dtg_dra_data_wys";
            this.dtg_dra_data_wys.ReadOnly = true;
            //
            // dtg_dra_usr_ins
            //
            this.dtg_dra_usr_ins.DataPropertyName = "usr_ins";
            this.dtg_dra_usr_ins.HeaderText = "Utworzył";
            this.dtg_dra_usr_ins.Name = "dtg_dra_usr_ins";
            this.dtg_dra_usr_ins.ReadOnly = true;
            //
            // dtg_rca
            //
            this.dtg_rca.AllowUserToAddRows = false;
            this.dtg_rca.AllowUserToDeleteRows = false;
            this.dtg_rca.ReadOnly = true;
            this.dtg_rca.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_rca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_rca_rca_id,
            this.dtg_rca_pracownik,
            this.dtg_rca_identyfikator,
            this.dtg_rca_tytub,
            this.dtg_rca_podemr,
            this.dtg_rca_podcho,
            this.dtg_rca_podzdr,
            this.dtg_rca_sklspolsum,
            this.dtg_rca_sklzdr_u,
            this.dtg_rca_czy_korekta});
            this.dtg_rca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_rca.ContextMenuStrip = this.cms_poz;
            this.dtg_rca.Name = "dtg_rca";
            //
            // dtg_rca_rca_id
            //
            this.dtg_rca_rca_id.DataPropertyName = "rca_id";
            this.dtg_rca_rca_id.HeaderText = "Id";
            this.dtg_rca_rca_id.Name = "dtg_rca_rca_id";
            this.dtg_rca_rca_id.ReadOnly = true;
            this.dtg_rca_rca_id.Visible = false;
            //
            // dtg_rca_pracownik
            //
            this.dtg_rca_pracownik.DataPropertyName = "pracownik";
            this.dtg_rca_pracownik.HeaderText = "Pracownik";
            this.dtg_rca_pracownik.Name = "dtg_rca_pracownik";
            this.dtg_rca_pracownik.ReadOnly = true;
            //
            // dtg_rca_identyfikator
            //
            this.dtg_rca_identyfikator.DataPropertyName = "identyfikator";
            this.dtg_rca_identyfikator.HeaderText = "Identyfikator";
            this.dtg_rca_identyfikator.Name = "dtg_rca_identyfikator";
            this.dtg_rca_identyfikator.ReadOnly = true;
            //
            // dtg_rca_tytub
            //
            this.dtg_rca_tytub.DataPropertyName = "tytub";
            this.dtg_rca_tytub.HeaderText = "Kod tytułu";
            this.dtg_rca_tytub.Name = "dtg_rca_tytub";
            this.dtg_rca_tytub.ReadOnly = true;
            //
            // dtg_rca_podemr
            //
            this.dtg_rca_podemr.DataPropertyName = "podemr";
            this.dtg_rca_podemr.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rca_podemr.HeaderText = "Podstawa E/R";
            this.dtg_rca_podemr.Name = "dtg_rca_podemr";
            this.dtg_rca_podemr.ReadOnly = true;
            //
            // dtg_rca_podcho
            //
            this.dtg_rca_podcho.DataPropertyName = "podcho";
            this.dtg_rca_podcho.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rca_podcho.HeaderText = "Podstawa C";
            this.dtg_rca_podcho.Name = "dtg_rca_podcho";
            this.dtg_rca_podcho.ReadOnly = true;
            //
            // dtg_rca_podzdr
            //
            this.dtg_rca_podzdr.DataPropertyName = "podzdr";
            this.dtg_rca_podzdr.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rca_podzdr.HeaderText = "Podstawa Z";
            this.dtg_rca_podzdr.Name = "dtg_rca_podzdr";
            this.dtg_rca_podzdr.ReadOnly = true;
            //
            // dtg_rca_sklspolsum
            //
            this.dtg_rca_sklspolsum.DataPropertyName = "sklspolsum";
            this.dtg_rca_sklspolsum.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rca_sklspolsum.HeaderText = "Składki społeczne";
            this.dtg_rca_sklspolsum.Name = "dtg_rca_sklspolsum";
            this.dtg_rca_sklspolsum.ReadOnly = true;
            //
            // dtg_rca_sklzdr_u
            //
            this.dtg_rca_sklzdr_u.DataPropertyName = "sklzdr_u";
            this.dtg_rca_sklzdr_u.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rca_sklzdr_u.HeaderText = "Składka zdrowotna";
            this.dtg_rca_sklzdr_u.Name = "dtg_rca_sklzdr_u";
            this.dtg_rca_sklzdr_u.ReadOnly = true;
            //
            // dtg_rca_czy_korekta
            //
            this.dtg_rca_czy_korekta.DataPropertyName = "czy_korekta";
            this.dtg_rca_czy_korekta.HeaderText = "Korekta";
            this.dtg_rca_czy_korekta.Name = "dtg_rca_czy_korekta";
            this.dtg_rca_czy_korekta.ReadOnly = true;
            //
            // dtg_rsa
            //
            this.dtg_rsa.AllowUserToAddRows = false;
            this.dtg_rsa.AllowUserToDeleteRows = false;
            this.dtg_rsa.ReadOnly = true;
            this.dtg_rsa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_rsa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_rsa_rsa_id,
            this.dtg_rsa_pracownik,
            this.dtg_rsa_identyfikator,
            this.dtg_rsa_kod,
            this.dtg_rsa_data_od,
            this.dtg_rsa_data_do,
            this.dtg_rsa_liczba_dni,
            this.dtg_rsa_kwota});
            this.dtg_rsa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_rsa.ContextMenuStrip = this.cms_poz;
            this.dtg_rsa.Name = "dtg_rsa";
            //
            // dtg_rsa_rsa_id
            //
            this.dtg_rsa_rsa_id.DataPropertyName = "rsa_id";
            this.dtg_rsa_rsa_id.HeaderText = "Id";
            this.dtg_rsa_rsa_id.Name = "dtg_rsa_rsa_id";
            this.dtg_rsa_rsa_id.ReadOnly = true;
            this.dtg_rsa_rsa_id.Visible = false;
            //
            // dtg_rsa_pracownik
            //
            this.dtg_rsa_pracownik.DataPropertyName = "pracownik";
            this.dtg_rsa_pracownik.HeaderText = "Pracownik";
            this.dtg_rsa_pracownik.Name = "dtg_rsa_pracownik";
            this.dtg_rsa_pracownik.ReadOnly = true;
            //
            // dtg_rsa_identyfikator
            //
            this.dtg_rsa_identyfikator.DataPropertyName = "identyfikator";
            this.dtg_rsa_identyfikator.HeaderText = "Identyfikator";
            this.dtg_rsa_identyfikator.Name = "dtg_rsa_identyfikator";
            this.dtg_rsa_identyfikator.ReadOnly = true;
            //
            // dtg_rsa_kod
            //
            this.dtg_rsa_kod.DataPropertyName = "kod";
            this.dtg_rsa_kod.HeaderText = "Kod";
            this.dtg_rsa_kod.Name = "dtg_rsa_kod";
            this.dtg_rsa_kod.ReadOnly = true;
            //
            // dtg_rsa_data_od
            //
            this.dtg_rsa_data_od.DataPropertyName = "data_od";
            this.dtg_rsa_data_od.HeaderText = "Od";
            this.dtg_rsa_data_od.Name = "dtg_rsa_data_od";
            this.dtg_rsa_data_od.ReadOnly = true;
            //
            // dtg_rsa_data_do
            //
            this.dtg_rsa_data_do.DataPropertyName = "data_do";
            this.dtg_rsa_data_do.HeaderText = "Do";
            this.dtg_rsa_data_do.Name = "dtg_rsa_data_do";
            this.dtg_rsa_data_do.ReadOnly = true;
            //
            // dtg_rsa_liczba_dni
            //
            this.dtg_rsa_liczba_dni.DataPropertyName = "liczba_dni";
            this.dtg_rsa_liczba_dni.HeaderText = "Dni";
            this.dtg_rsa_liczba_dni.Name = "dtg_rsa_liczba_dni";
            this.dtg_rsa_liczba_dni.ReadOnly = true;
            //
            // dtg_rsa_kwota
            //
            this.dtg_rsa_kwota.DataPropertyName = "kwota";
            this.dtg_rsa_kwota.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rsa_kwota.HeaderText = "Kwota";
            this.dtg_rsa_kwota.Name = "dtg_rsa_kwota";
            this.dtg_rsa_kwota.ReadOnly = true;
            //
            // dtg_rza
            //
            this.dtg_rza.AllowUserToAddRows = false;
            this.dtg_rza.AllowUserToDeleteRows = false;
            this.dtg_rza.ReadOnly = true;
            this.dtg_rza.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_rza.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_rza_rza_id,
            this.dtg_rza_pracownik,
            this.dtg_rza_identyfikator,
            this.dtg_rza_tytub,
            this.dtg_rza_podzdr,
            this.dtg_rza_sklzdr_u,
            this.dtg_rza_czy_korekta});
            this.dtg_rza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_rza.ContextMenuStrip = this.cms_poz;
            this.dtg_rza.Name = "dtg_rza";
            //
            // dtg_rza_rza_id
            //
            this.dtg_rza_rza_id.DataPropertyName = "rza_id";
            this.dtg_rza_rza_id.HeaderText = "Id";
            this.dtg_rza_rza_id.Name = "dtg_rza_rza_id";
            this.dtg_rza_rza_id.ReadOnly = true;
            this.dtg_rza_rza_id.Visible = false;
            //
            // dtg_rza_pracownik
            //
            this.dtg_rza_pracownik.DataPropertyName = "pracownik";
            this.dtg_rza_pracownik.HeaderText = "Pracownik";
            this.dtg_rza_pracownik.Name = "dtg_rza_pracownik";
            this.dtg_rza_pracownik.ReadOnly = true;
            //
            // dtg_rza_identyfikator
            //
            this.dtg_rza_identyfikator.DataPropertyName = "identyfikator";
            this.dtg_rza_identyfikator.HeaderText = "Identyfikator";
            this.dtg_rza_identyfikator.Name = "dtg_rza_identyfikator";
            this.dtg_rza_identyfikator.ReadOnly = true;
            //
            // dtg_rza_tytub
            //
            this.dtg_rza_tytub.DataPropertyName = "tytub";
            this.dtg_rza_tytub.HeaderText = "Kod tytułu";
            this.dtg_rza_tytub.Name = "dtg_rza_tytub";
            this.dtg_rza_tytub.ReadOnly = true;
            //
            // dtg_rza_podzdr
            //
            this.dtg_rza_podzdr.DataPropertyName = "podzdr";
            this.dtg_rza_podzdr.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rza_podzdr.HeaderText = "Podstawa Z";
            this.dtg_rza_podzdr.Name = "dtg_rza_podzdr";
            this.dtg_rza_podzdr.ReadOnly = true;
            //
            // dtg_rza_sklzdr_u
            //
            this.dtg_rza_sklzdr_u.DataPropertyName = "sklzdr_u";
            this.dtg_rza_sklzdr_u.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rza_sklzdr_u.HeaderText = "Składka zdrowotna";
            this.dtg_rza_sklzdr_u.Name = "dtg_rza_sklzdr_u";
            this.dtg_rza_sklzdr_u.ReadOnly = true;
            //
            // dtg_rza_czy_korekta
            //
            this.dtg_rza_czy_korekta.DataPropertyName = "czy_korekta";
            this.dtg_rza_czy_korekta.HeaderText = "Korekta";
            this.dtg_rza_czy_korekta.Name = "dtg_rza_czy_korekta";
            this.dtg_rza_czy_korekta.ReadOnly = true;
            //
            // dtg_rpa
            //
            this.dtg_rpa.AllowUserToAddRows = false;
            this.dtg_rpa.AllowUserToDeleteRows = false;
            this.dtg_rpa.ReadOnly = true;
            this.dtg_rpa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_rpa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_rpa_rpa_id,
            this.dtg_rpa_pracownik,
            this.dtg_rpa_identyfikator,
            this.dtg_rpa_tytub,
            this.dtg_rpa_podemr,
            this.dtg_rpa_skleme_b,
            this.dtg_rpa_sklren_b});
            this.dtg_rpa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_rpa.Name = "dtg_rpa";
            //
            // dtg_rpa_rpa_id
            //
            this.dtg_rpa_rpa_id.DataPropertyName = "rpa_id";
            this.dtg_rpa_rpa_id.HeaderText = "Id";
            this.dtg_rpa_rpa_id.Name = "dtg_rpa_rpa_id";
            this.dtg_rpa_rpa_id.ReadOnly = true;
            this.dtg_rpa_rpa_id.Visible = false;
            //
            // dtg_rpa_pracownik
            //
            this.dtg_rpa_pracownik.DataPropertyName = "pracownik";
            this.dtg_rpa_pracownik.HeaderText = "Pracownik";
            this.dtg_rpa_pracownik.Name = "dtg_rpa_pracownik";
            this.dtg_rpa_pracownik.ReadOnly = true;
            //
            // dtg_rpa_identyfikator
            //
            this.dtg_rpa_identyfikator.DataPropertyName = "identyfikator";
            this.dtg_rpa_identyfikator.HeaderText = "Identyfikator";
            this.dtg_rpa_identyfikator.Name = "dtg_rpa_identyfikator";
            this.dtg_rpa_identyfikator.ReadOnly = true;
            //
            // dtg_rpa_tytub
            //
            this.dtg_rpa_tytub.DataPropertyName = "tytub";
            this.dtg_rpa_tytub.HeaderText = "Kod tytułu";
            this.dtg_rpa_tytub.Name = "dtg_rpa_tytub";
            this.dtg_rpa_tytub.ReadOnly = true;
            //
            // dtg_rpa_podemr
            //
            this.dtg_rpa_podemr.DataPropertyName = "podemr";
            this.dtg_rpa_podemr.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rpa_podemr.HeaderText = "Podstawa E/R";
            this.dtg_rpa_podemr.Name = "dtg_rpa_podemr";
            this.dtg_rpa_podemr.ReadOnly = true;
            //
            // dtg_rpa_skleme_b
            //
            this.dtg_rpa_skleme_b.DataPropertyName = "skleme_b";
            this.dtg_rpa_skleme_b.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rpa_skleme_b.HeaderText = "Emerytalna";
            this.dtg_rpa_skleme_b.Name = "dtg_rpa_skleme_b";
            this.dtg_rpa_skleme_b.ReadOnly = true;
            //
            // dtg_rpa_sklren_b
            //
            this.dtg_rpa_sklren_b.DataPropertyName = "sklren_b";
            this.dtg_rpa_sklren_b.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.dtg_rpa_sklren_b.HeaderText = "Rentowa";
            this.dtg_rpa_sklren_b.Name = "dtg_rpa_sklren_b";
            this.dtg_rpa_sklren_b.ReadOnly = true;
            //
            // dtg_wys
            //
            this.dtg_wys.AllowUserToAddRows = false;
            this.dtg_wys.AllowUserToDeleteRows = false;
            this.dtg_wys.ReadOnly = true;
            this.dtg_wys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_wys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_wys_wys_id,
            this.dtg_wys_data_wys,
            this.dtg_wys_usr_wys});
            this.dtg_wys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtg_wys.Name = "dtg_wys";
            //
            // dtg_wys_wys_id
            //
            this.dtg_wys_wys_id.DataPropertyName = "wys_id";
            this.dtg_wys_wys_id.HeaderText = "Id";
            this.dtg_wys_wys_id.Name = "dtg_wys_wys_id";
            this.dtg_wys_wys_id.ReadOnly = true;
            this.dtg_wys_wys_id.Visible = false;
            //
            // dtg_wys_data_wys
            //
            this.dtg_wys_data_wys.DataPropertyName = "data_wys";
            this.dtg_wys_data_wys.HeaderText = "Data wysłania";
            this.dtg_wys_data_wys.Name = "dtg_wys_data_wys";
            this.dtg_wys_data_wys.ReadOnly = true;
            //
            // dtg_wys_usr_wys
            //
            this.dtg_wys_usr_wys.DataPropertyName = "usr_wys";
            this.dtg_wys_usr_wys.HeaderText = "Wysłał";
            this.dtg_wys_usr_wys.Name = "dtg_wys_usr_wys";
            this.dtg_wys_usr_wys.ReadOnly = true;
            //
            // cms_dra
            //
            this.cms_dra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_wyslij,
            this.mi_xml,
            this.mi_rmua});
            this.cms_dra.Name = "cms_dra";
            //
            // mi_wyslij
            //
            this.mi_wyslij.Name = "mi_wyslij";
            this.mi_wyslij.Text = "Oznacz jako wysłaną";
            this.mi_wyslij.Click += new System.EventHandler(this.mi_wyslij_Click);
            //
            // mi_xml
            //
            this.mi_xml.Name = "mi_xml";
            this.mi_xml.Text = "Eksport do pliku XML (Płatnik)";
            this.mi_xml.Click += new System.EventHandler(this.mi_xml_Click);
            //
            // mi_rmua
            //
            this.mi_rmua.Name = "mi_rmua";
            this.mi_rmua.Text = "Drukuj RMUA";
            this.mi_rmua.Click += new System.EventHandler(this.mi_rmua_Click);
            //
            // cms_poz
            //
            this.cms_poz.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_korekta});
            this.cms_poz.Name = "cms_poz";
            //
            // mi_korekta
            //
            this.mi_korekta.Name = "mi_korekta";
            this.mi_korekta.Text = "Korekta raportu";
            this.mi_korekta.Click += new System.EventHandler(this.mi_korekta_Click);
            //
            // tab_poz
            //
            this.tab_poz.Controls.AddRange(new System.Windows.Forms.Control[] { this.tp_rca, this.tp_rsa, this.tp_rza, this.tp_rpa, this.tp_wys });
            this.tab_poz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_poz.Name = "tab_poz";
            this.tab_poz.SelectedIndex = 0;
            //
            // tp_rca
            //
            this.tp_rca.Controls.Add(this.dtg_rca);
            this.tp_rca.Name = "tp_rca";
            this.tp_rca.Text = "RCA";
            this.tp_rca.UseVisualStyleBackColor = true;
            //
            // tp_rsa
            //
            this.tp_rsa.Controls.Add(this.dtg_rsa);
            this.tp_rsa.Controls.Add(this.lbl_rsa_sum);
            this.tp_rsa.Name = "tp_rsa";
            this.tp_rsa.Text = "RSA";
            this.tp_rsa.UseVisualStyleBackColor = true;
            //
            // lbl_rsa_sum
            //
            this.lbl_rsa_sum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_rsa_sum.Name = "lbl_rsa_sum";
            this.lbl_rsa_sum.Size = new System.Drawing.Size(976, 20);
            //
            // tp_rza
            //
            this.tp_rza.Controls.Add(this.dtg_rza);
            this.tp_rza.Controls.Add(this.lbl_rza_sum);
            this.tp_rza.Name = "tp_rza";
            this.tp_rza.Text = "RZA";
            this.tp_rza.UseVisualStyleBackColor = true;
            //
            // lbl_rza_sum
            //
            this.lbl_rza_sum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_rza_sum.Name = "lbl_rza_sum";
            this.lbl_rza_sum.Size = new System.Drawing.Size(976, 20);
            //
            // tp_rpa
            //
            this.tp_rpa.Controls.Add(this.dtg_rpa);
            this.tp_rpa.Name = "tp_rpa";
            this.tp_rpa.Text = "RPA";
            this.tp_rpa.UseVisualStyleBackColor = true;
            //
            // tp_wys
            //
            this.tp_wys.Controls.Add(this.dtg_wys);
            this.tp_wys.Name = "tp_wys";
            this.tp_wys.Text = "Wysyłki";
            this.tp_wys.UseVisualStyleBackColor = true;
            //
            // lbl_liczba
            //
            this.lbl_liczba.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_liczba.Name = "lbl_liczba";
            this.lbl_liczba.Size = new System.Drawing.Size(984, 18);
            //
            // spl_dra
            //
            this.spl_dra.Dock = System.Windows.Forms.DockStyle.Top;
            this.spl_dra.Name = "spl_dra";
            //
            // frm_zus_lista
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.tab_poz);
            this.Controls.Add(this.spl_dra);
            this.Controls.Add(this.lbl_liczba);
            this.Controls.Add(this.dtg_dra);
            this.Name = "frm_zus_lista";
            this.Text = "Lista deklaracji ZUS";
            ((System.ComponentModel.ISupportInitialize)(this.dtg_dra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rsa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_rpa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_wys)).EndInit();
            this.tab_poz.ResumeLayout(false);
            this.cms_dra.ResumeLayout(false);
            this.cms_poz.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SoftinControls.SoftinGrid dtg_dra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_dra_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_rok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_msc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_okres;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_numer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_liczba_ubezp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_sklspolsum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_sklzdrsum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_kw_fp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_kw_fgsp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_do_zaplaty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_dra_czy_zamknieta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_data_zam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_data_wys;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_dra_usr_ins;
        private SoftinControls.SoftinGrid dtg_rca;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rca_rca_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rca_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rca_identyfikator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rca_tytub;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rca_podemr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rca_podcho;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rca_podzdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rca_sklspolsum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rca_sklzdr_u;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_rca_czy_korekta;
        private SoftinControls.SoftinGrid dtg_rsa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rsa_rsa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rsa_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rsa_identyfikator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rsa_kod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rsa_data_od;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rsa_data_do;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rsa_liczba_dni;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rsa_kwota;
        private SoftinControls.SoftinGrid dtg_rza;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rza_rza_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rza_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rza_identyfikator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rza_tytub;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rza_podzdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rza_sklzdr_u;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dtg_rza_czy_korekta;
        private SoftinControls.SoftinGrid dtg_rpa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rpa_rpa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rpa_pracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rpa_identyfikator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rpa_tytub;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rpa_podemr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rpa_skleme_b;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_rpa_sklren_b;
        private SoftinControls.SoftinGrid dtg_wys;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_wys_wys_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_wys_data_wys;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_wys_usr_wys;
        private System.Windows.Forms.ContextMenuStrip cms_dra;
        private System.Windows.Forms.ToolStripMenuItem mi_wyslij;
        private System.Windows.Forms.ToolStripMenuItem mi_xml;
        private System.Windows.Forms.ToolStripMenuItem mi_rmua;
        private System.Windows.Forms.ContextMenuStrip cms_poz;
        private System.Windows.Forms.ToolStripMenuItem mi_korekta;
        private System.Windows.Forms.TabControl tab_poz;
        private System.Windows.Forms.TabPage tp_rca;
        private System.Windows.Forms.TabPage tp_rsa;
        private System.Windows.Forms.Label lbl_rsa_sum;
        private System.Windows.Forms.TabPage tp_rza;
        private System.Windows.Forms.Label lbl_rza_sum;
        private System.Windows.Forms.TabPage tp_rpa;
        private System.Windows.Forms.TabPage tp_wys;
        private System.Windows.Forms.Label lbl_liczba;
        private System.Windows.Forms.Splitter spl_dra;
    }
}
