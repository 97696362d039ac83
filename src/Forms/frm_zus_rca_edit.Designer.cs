namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_zus_rca_edit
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
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.lbl_nazwisko = new System.Windows.Forms.Label();
            this.txt_nazwisko = new System.Windows.Forms.TextBox();
            this.lbl_imie = new System.Windows.Forms.Label();
            this.txt_imie = new System.Windows.Forms.TextBox();
            this.lbl_identyfikator_typ = new System.Windows.Forms.Label();
            this.txt_identyfikator_typ = new System.Windows.Forms.TextBox();
            this.lbl_identyfikator = new System.Windows.Forms.Label();
            this.txt_identyfikator = new System.Windows.Forms.TextBox();
            this.lbl_tytub = new System.Windows.Forms.Label();
            this.txt_tytub = new System.Windows.Forms.TextBox();
            this.lbl_tytubp = new System.Windows.Forms.Label();
            this.txt_tytubp = new System.Windows.Forms.TextBox();
            this.lbl_tytubn = new System.Windows.Forms.Label();
            this.txt_tytubn = new System.Windows.Forms.TextBox();
            this.lbl_infoprzekrocz = new System.Windows.Forms.Label();
            this.txt_infoprzekrocz = new System.Windows.Forms.TextBox();
            this.lbl_wymczpl = new System.Windows.Forms.Label();
            this.txt_wymczpl = new System.Windows.Forms.TextBox();
            this.lbl_wymczpm = new System.Windows.Forms.Label();
            this.txt_wymczpm = new System.Windows.Forms.TextBox();
            this.lbl_podemr = new System.Windows.Forms.Label();
            this.nud_podemr = new System.Windows.Forms.NumericUpDown();
            this.lbl_podcho = new System.Windows.Forms.Label();
            this.nud_podcho = new System.Windows.Forms.NumericUpDown();
            this.lbl_podwyp = new System.Windows.Forms.Label();
            this.nud_podwyp = new System.Windows.Forms.NumericUpDown();
            this.lbl_podzdr = new System.Windows.Forms.Label();
            this.nud_podzdr = new System.Windows.Forms.NumericUpDown();
            this.lbl_skleme_u = new System.Windows.Forms.Label();
            this.nud_skleme_u = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklren_u = new System.Windows.Forms.Label();
            this.nud_sklren_u = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklcho_u = new System.Windows.Forms.Label();
            this.nud_sklcho_u = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklwyp_u = new System.Windows.Forms.Label();
            this.nud_sklwyp_u = new System.Windows.Forms.NumericUpDown();
            this.lbl_skleme_p = new System.Windows.Forms.Label();
            this.nud_skleme_p = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklren_p = new System.Windows.Forms.Label();
            this.nud_sklren_p = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklcho_p = new System.Windows.Forms.Label();
            this.nud_sklcho_p = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklwyp_p = new System.Windows.Forms.Label();
            this.nud_sklwyp_p = new System.Windows.Forms.NumericUpDown();
            this.lbl_skleme_b = new System.Windows.Forms.Label();
            this.nud_skleme_b = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklren_b = new System.Windows.Forms.Label();
            this.nud_sklren_b = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklcho_b = new System.Windows.Forms.Label();
            this.nud_sklcho_b = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklwyp_b = new System.Windows.Forms.Label();
            this.nud_sklwyp_b = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklppkzak = new System.Windows.Forms.Label();
            this.nud_sklppkzak = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklspolsum = new System.Windows.Forms.Label();
            this.nud_sklspolsum = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklzdr_u = new System.Windows.Forms.Label();
            this.nud_sklzdr_u = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklzdr_p = new System.Windows.Forms.Label();
            this.nud_sklzdr_p = new System.Windows.Forms.NumericUpDown();
            this.lbl_sklzdr_b = new System.Windows.Forms.Label();
            this.nud_sklzdr_b = new System.Windows.Forms.NumericUpDown();
            this.lbl_kw_fp = new System.Windows.Forms.Label();
            this.nud_kw_fp = new System.Windows.Forms.NumericUpDown();
            this.lbl_kw_fgsp = new System.Windows.Forms.Label();
            this.nud_kw_fgsp = new System.Windows.Forms.NumericUpDown();
            this.lbl_kw_fep = new System.Windows.Forms.Label();
            this.nud_kw_fep = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nud_podemr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_podcho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_podwyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_podzdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_skleme_u)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklren_u)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklcho_u)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklwyp_u)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_skleme_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklren_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklcho_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklwyp_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_skleme_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklren_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklcho_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklwyp_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklppkzak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklspolsum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklzdr_u)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklzdr_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklzdr_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_kw_fp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_kw_fgsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_kw_fep)).BeginInit();
            this.SuspendLayout();
            //
            // lbl_nazwisko
            //
            this.lbl_nazwisko.AutoSize = true;
            this.lbl_nazwisko.Location = new System.Drawing.Point(12, 15);
            this.lbl_nazwisko.Name = "lbl_nazwisko";
            this.lbl_nazwisko.Text = "Nazwisko";
            //
            // txt_nazwisko
            //
            this.txt_nazwisko.Location = new System.Drawing.Point(162, 12);
            this.txt_nazwisko.MaxLength = 100;
            this.txt_nazwisko.Name = "txt_nazwisko";
            this.txt_nazwisko.Size = new System.Drawing.Size(160, 20);
            this.txt_nazwisko.TabIndex = 0;
            //
            // lbl_imie
            //
            this.lbl_imie.AutoSize = true;
            this.lbl_imie.Location = new System.Drawing.Point(342, 15);
            this.lbl_imie.Name = "lbl_imie";
            this.lbl_imie.Text = "Imię";
            //
            // txt_imie
            //
            this.txt_imie.Location = new System.Drawing.Point(492, 12);
            this.txt_imie.MaxLength = 50;
            this.txt_imie.Name = "txt_imie";
            this.txt_imie.Size = new System.Drawing.Size(160, 20);
            this.txt_imie.TabIndex = 1;
            //
            // lbl_identyfikator_typ
            //
            this.lbl_identyfikator_typ.AutoSize = true;
            this.lbl_identyfikator_typ.Location = new System.Drawing.Point(12, 41);
            this.lbl_identyfikator_typ.Name = "lbl_identyfikator_typ";
            this.lbl_identyfikator_typ.Text = "Typ identyfikatora";
            //
            // txt_identyfikator_typ
            //
            this.txt_identyfikator_typ.Location = new System.Drawing.Point(162, 38);
            this.txt_identyfikator_typ.MaxLength = 1;
            this.txt_identyfikator_typ.Name = "txt_identyfikator_typ";
            this.txt_identyfikator_typ.Size = new System.Drawing.Size(160, 20);
            this.txt_identyfikator_typ.TabIndex = 2;
            //
            // lbl_identyfikator
            //
            this.lbl_identyfikator.AutoSize = true;
            this.lbl_identyfikator.Location = new System.Drawing.Point(342, 41);
            this.lbl_identyfikator.Name = "lbl_identyfikator";
            this.lbl_identyfikator.Text = "Identyfikator";
            //
            // txt_identyfikator
            //
            this.txt_identyfikator.Location = new System.Drawing.Point(492, 38);
            this.txt_identyfikator.MaxLength = 20;
            this.txt_identyfikator.Name = "txt_identyfikator";
            this.txt_identyfikator.Size = new System.Drawing.Size(160, 20);
            this.txt_identyfikator.TabIndex = 3;
            //
            // lbl_tytub
            //
            this.lbl_tytub.AutoSize = true;
            this.lbl_tytub.Location = new System.Drawing.Point(12, 67);
            this.lbl_tytub.Name = "lbl_tytub";
            this.lbl_tytub.Text = "Kod tytułu ubezp.";
            //
            // txt_tytub
            //
            this.txt_tytub.Location = new System.Drawing.Point(162, 64);
            this.txt_tytub.MaxLength = 4;
            this.txt_tytub.Name = "txt_tytub";
            this.txt_tytub.Size = new System.Drawing.Size(160, 20);
            this.txt_tytub.TabIndex = 4;
            //
            // lbl_tytubp
            //
            this.lbl_tytubp.AutoSize = true;
            this.lbl_tytubp.Location = new System.Drawing.Point(342, 67);
            this.lbl_tytubp.Name = "lbl_tytubp";
            this.lbl_tytubp.Text = "Prawo do emerytury";
            //
            // txt_tytubp
            //
            this.txt_tytubp.Location = new System.Drawing.Point(492, 64);
            this.txt_tytubp.MaxLength = 1;
            this.txt_tytubp.Name = "txt_tytubp";
            this.txt_tytubp.Size = new System.Drawing.Size(160, 20);
            this.txt_tytubp.TabIndex = 5;
            //
            // lbl_tytubn
            //
            this.lbl_tytubn.AutoSize = true;
            this.lbl_tytubn.Location = new System.Drawing.Point(12, 93);
            this.lbl_tytubn.Name = "lbl_tytubn";
            this.lbl_tytubn.Text = "Niepełnosprawność";
            //
            // txt_tytubn
            //
            this.txt_tytubn.Location = new System.Drawing.Point(162, 90);
            this.txt_tytubn.MaxLength = 1;
            this.txt_tytubn.Name = "txt_tytubn";
            this.txt_tytubn.Size = new System.Drawing.Size(160, 20);
            this.txt_tytubn.TabIndex = 6;
            //
            // lbl_infoprzekrocz
            //
            this.lbl_infoprzekrocz.AutoSize = true;
            this.lbl_infoprzekrocz.Location = new System.Drawing.Point(342, 93);
            this.lbl_infoprzekrocz.Name = "lbl_infoprzekrocz";
            this.lbl_infoprzekrocz.Text = "Przekroczenie podstawy";
            //
            // txt_infoprzekrocz
            //
            this.txt_infoprzekrocz.Location = new System.Drawing.Point(492, 90);
            this.txt_infoprzekrocz.MaxLength = 1;
            this.txt_infoprzekrocz.Name = "txt_infoprzekrocz";
            this.txt_infoprzekrocz.Size = new System.Drawing.Size(160, 20);
            this.txt_infoprzekrocz.TabIndex = 7;
            //
            // lbl_wymczpl
            //
            this.lbl_wymczpl.AutoSize = true;
            this.lbl_wymczpl.Location = new System.Drawing.Point(12, 119);
            this.lbl_wymczpl.Name = "lbl_wymczpl";
            this.lbl_wymczpl.Text = "Wymiar czasu - licznik";
            //
            // txt_wymczpl
            //
            this.txt_wymczpl.Location = new System.Drawing.Point(162, 116);
            this.txt_wymczpl.MaxLength = 3;
            this.txt_wymczpl.Name = "txt_wymczpl";
            this.txt_wymczpl.Size = new System.Drawing.Size(160, 20);
            this.txt_wymczpl.TabIndex = 8;
            //
            // lbl_wymczpm
            //
            this.lbl_wymczpm.AutoSize = true;
            this.lbl_wymczpm.Location = new System.Drawing.Point(342, 119);
            this.lbl_wymczpm.Name = "lbl_wymczpm";
            this.lbl_wymczpm.Text = "Wymiar czasu - mianownik";
            //
            // txt_wymczpm
            //
            this.txt_wymczpm.Location = new System.Drawing.Point(492, 116);
            this.txt_wymczpm.MaxLength = 3;
            this.txt_wymczpm.Name = "txt_wymczpm";
            this.txt_wymczpm.Size = new System.Drawing.Size(160, 20);
            this.txt_wymczpm.TabIndex = 9;
            //
            // lbl_podemr
            //
            this.lbl_podemr.AutoSize = true;
            this.lbl_podemr.Location = new System.Drawing.Point(12, 155);
            this.lbl_podemr.Name = "lbl_podemr";
            this.lbl_podemr.Text = "Podstawa E/R";
            //
            // nud_podemr
            //
            this.nud_podemr.DecimalPlaces = 2;
            this.nud_podemr.Location = new System.Drawing.Point(142, 152);
            this.nud_podemr.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_podemr.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_podemr.Name = "nud_podemr";
            this.nud_podemr.Size = new System.Drawing.Size(100, 20);
            this.nud_podemr.TabIndex = 10;
            this.nud_podemr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_podcho
            //
            this.lbl_podcho.AutoSize = true;
            this.lbl_podcho.Location = new System.Drawing.Point(262, 155);
            this.lbl_podcho.Name = "lbl_podcho";
            this.lbl_podcho.Text = "Podstawa C";
            //
            // nud_podcho
            //
            this.nud_podcho.DecimalPlaces = 2;
            this.nud_podcho.Location = new System.Drawing.Point(392, 152);
            this.nud_podcho.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_podcho.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_podcho.Name = "nud_podcho";
            this.nud_podcho.Size = new System.Drawing.Size(100, 20);
            this.nud_podcho.TabIndex = 11;
            this.nud_podcho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_podwyp
            //
            this.lbl_podwyp.AutoSize = true;
            this.lbl_podwyp.Location = new System.Drawing.Point(512, 155);
            this.lbl_podwyp.Name = "lbl_podwyp";
            this.lbl_podwyp.Text = "Podstawa W";
            //
            // nud_podwyp
            //
            this.nud_podwyp.DecimalPlaces = 2;
            this.nud_podwyp.Location = new System.Drawing.Point(642, 152);
            this.nud_podwyp.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_podwyp.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_podwyp.Name = "nud_podwyp";
            this.nud_podwyp.Size = new System.Drawing.Size(100, 20);
            this.nud_podwyp.TabIndex = 12;
            this.nud_podwyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_podzdr
            //
            this.lbl_podzdr.AutoSize = true;
            this.lbl_podzdr.Location = new System.Drawing.Point(762, 155);
            this.lbl_podzdr.Name = "lbl_podzdr";
            this.lbl_podzdr.Text = "Podstawa Z";
            //
            // nud_podzdr
            //
            this.nud_podzdr.DecimalPlaces = 2;
            this.nud_podzdr.Location = new System.Drawing.Point(892, 152);
            this.nud_podzdr.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_podzdr.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_podzdr.Name = "nud_podzdr";
            this.nud_podzdr.Size = new System.Drawing.Size(100, 20);
            this.nud_podzdr.TabIndex = 13;
            this.nud_podzdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_skleme_u
            //
            this.lbl_skleme_u.AutoSize = true;
            this.lbl_skleme_u.Location = new System.Drawing.Point(12, 181);
            this.lbl_skleme_u.Name = "lbl_skleme_u";
            this.lbl_skleme_u.Text = "Emerytalna - ubezp.";
            //
            // nud_skleme_u
            //
            this.nud_skleme_u.DecimalPlaces = 2;
            this.nud_skleme_u.Location = new System.Drawing.Point(142, 178);
            this.nud_skleme_u.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_skleme_u.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_skleme_u.Name = "nud_skleme_u";
            this.nud_skleme_u.Size = new System.Drawing.Size(100, 20);
            this.nud_skleme_u.TabIndex = 14;
            this.nud_skleme_u.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklren_u
            //
            this.lbl_sklren_u.AutoSize = true;
            this.lbl_sklren_u.Location = new System.Drawing.Point(262, 181);
            this.lbl_sklren_u.Name = "lbl_sklren_u";
            this.lbl_sklren_u.Text = "Rentowa - ubezp.";
            //
            // nud_sklren_u
            //
            this.nud_sklren_u.DecimalPlaces = 2;
            this.nud_sklren_u.Location = new System.Drawing.Point(392, 178);
            this.nud_sklren_u.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklren_u.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklren_u.Name = "nud_sklren_u";
            this.nud_sklren_u.Size = new System.Drawing.Size(100, 20);
            this.nud_sklren_u.TabIndex = 15;
            this.nud_sklren_u.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklcho_u
            //
            this.lbl_sklcho_u.AutoSize = true;
            this.lbl_sklcho_u.Location = new System.Drawing.Point(512, 181);
            this.lbl_sklcho_u.Name = "lbl_sklcho_u";
            this.lbl_sklcho_u.Text = "Chorobowa - ubezp.";
            //
            // nud_sklcho_u
            //
            this.nud_sklcho_u.DecimalPlaces = 2;
            this.nud_sklcho_u.Location = new System.Drawing.Point(642, 178);
            this.nud_sklcho_u.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklcho_u.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklcho_u.Name = "nud_sklcho_u";
            this.nud_sklcho_u.Size = new System.Drawing.Size(100, 20);
            this.nud_sklcho_u.TabIndex = 16;
            this.nud_sklcho_u.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklwyp_u
            //
            this.lbl_sklwyp_u.AutoSize = true;
            this.lbl_sklwyp_u.Location = new System.Drawing.Point(762, 181);
            this.lbl_sklwyp_u.Name = "lbl_sklwyp_u";
            this.lbl_sklwyp_u.Text = "Wypadkowa - ubezp.";
            //
            // nud_sklwyp_u
            //
            this.nud_sklwyp_u.DecimalPlaces = 2;
            this.nud_sklwyp_u.Location = new System.Drawing.Point(892, 178);
            this.nud_sklwyp_u.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklwyp_u.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklwyp_u.Name = "nud_sklwyp_u";
            this.nud_sklwyp_u.Size = new System.Drawing.Size(100, 20);
            this.nud_sklwyp_u.TabIndex = 17;
            this.nud_sklwyp_u.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_skleme_p
            //
            this.lbl_skleme_p.AutoSize = true;
            this.lbl_skleme_p.Location = new System.Drawing.Point(12, 207);
            this.lbl_skleme_p.Name = "lbl_skleme_p";
            this.lbl_skleme_p.Text = "Emerytalna - płatnik";
            //
            // nud_skleme_p
            //
            this.nud_skleme_p.DecimalPlaces = 2;
            this.nud_skleme_p.Location = new System.Drawing.Point(142, 204);
            this.nud_skleme_p.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_skleme_p.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_skleme_p.Name = "nud_skleme_p";
            this.nud_skleme_p.Size = new System.Drawing.Size(100, 20);
            this.nud_skleme_p.TabIndex = 18;
            this.nud_skleme_p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklren_p
            //
            this.lbl_sklren_p.AutoSize = true;
            this.lbl_sklren_p.Location = new System.Drawing.Point(262, 207);
            this.lbl_sklren_p.Name = "lbl_sklren_p";
            this.lbl_sklren_p.Text = "Rentowa - płatnik";
            //
            // nud_sklren_p
            //
            this.nud_sklren_p.DecimalPlaces = 2;
            this.nud_sklren_p.Location = new System.Drawing.Point(392, 204);
            this.nud_sklren_p.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklren_p.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklren_p.Name = "nud_sklren_p";
            this.nud_sklren_p.Size = new System.Drawing.Size(100, 20);
            this.nud_sklren_p.TabIndex = 19;
            this.nud_sklren_p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklcho_p
            //
            this.lbl_sklcho_p.AutoSize = true;
            this.lbl_sklcho_p.Location = new System.Drawing.Point(512, 207);
            this.lbl_sklcho_p.Name = "lbl_sklcho_p";
            this.lbl_sklcho_p.Text = "Chorobowa - płatnik";
            //
            // nud_sklcho_p
            //
            this.nud_sklcho_p.DecimalPlaces = 2;
            this.nud_sklcho_p.Location = new System.Drawing.Point(642, 204);
            this.nud_sklcho_p.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklcho_p.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklcho_p.Name = "nud_sklcho_p";
            this.nud_sklcho_p.Size = new System.Drawing.Size(100, 20);
            this.nud_sklcho_p.TabIndex = 20;
            this.nud_sklcho_p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklwyp_p
            //
            this.lbl_sklwyp_p.AutoSize = true;
            this.lbl_sklwyp_p.Location = new System.Drawing.Point(762, 207);
            this.lbl_sklwyp_p.Name = "lbl_sklwyp_p";
            this.lbl_sklwyp_p.Text = "Wypadkowa - płatnik";
            //
            // nud_sklwyp_p
            //
            this.nud_sklwyp_p.DecimalPlaces = 2;
            this.nud_sklwyp_p.Location = new System.Drawing.Point(892, 204);
            this.nud_sklwyp_p.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklwyp_p.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklwyp_p.Name = "nud_sklwyp_p";
            this.nud_sklwyp_p.Size = new System.Drawing.Size(100, 20);
            this.nud_sklwyp_p.TabIndex = 21;
            this.nud_sklwyp_p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_skleme_b
            //
            this.lbl_skleme_b.AutoSize = true;
            this.lbl_skleme_b.Location = new System.Drawing.Point(12, 233);
            this.lbl_skleme_b.Name = "lbl_skleme_b";
            this.lbl_skleme_b.Text = "Emerytalna - budżet";
            //
            // nud_skleme_b
            //
            this.nud_skleme_b.DecimalPlaces = 2;
            this.nud_skleme_b.Location = new System.Drawing.Point(142, 230);
            this.nud_skleme_b.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_skleme_b.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_skleme_b.Name = "nud_skleme_b";
            this.nud_skleme_b.Size = new System.Drawing.Size(100, 20);
            this.nud_skleme_b.TabIndex = 22;
            this.nud_skleme_b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklren_b
            //
            this.lbl_sklren_b.AutoSize = true;
            this.lbl_sklren_b.Location = new System.Drawing.Point(262, 233);
            this.lbl_sklren_b.Name = "lbl_sklren_b";
            this.lbl_sklren_b.Text = "Rentowa - budżet";
            //
            // nud_sklren_b
            //
            this.nud_sklren_b.DecimalPlaces = 2;
            this.nud_sklren_b.Location = new System.Drawing.Point(392, 230);
            this.nud_sklren_b.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklren_b.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklren_b.Name = "nud_sklren_b";
            this.nud_sklren_b.Size = new System.Drawing.Size(100, 20);
            this.nud_sklren_b.TabIndex = 23;
            this.nud_sklren_b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklcho_b
            //
            this.lbl_sklcho_b.AutoSize = true;
            this.lbl_sklcho_b.Location = new System.Drawing.Point(512, 233);
            this.lbl_sklcho_b.Name = "lbl_sklcho_b";
            this.lbl_sklcho_b.Text = "Chorobowa - budżet";
            //
            // nud_sklcho_b
            //
            this.nud_sklcho_b.DecimalPlaces = 2;
            this.nud_sklcho_b.Location = new System.Drawing.Point(642, 230);
            this.nud_sklcho_b.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklcho_b.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklcho_b.Name = "nud_sklcho_b";
            this.nud_sklcho_b.Size = new System.Drawing.Size(100, 20);
            this.nud_sklcho_b.TabIndex = 24;
            this.nud_sklcho_b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklwyp_b
            //
            this.lbl_sklwyp_b.AutoSize = true;
            this.lbl_sklwyp_b.Location = new System.Drawing.Point(762, 233);
            this.lbl_sklwyp_b.Name = "lbl_sklwyp_b";
            this.lbl_sklwyp_b.Text = "Wypadkowa - budżet";
            //
            // nud_sklwyp_b
            //
            this.nud_sklwyp_b.DecimalPlaces = 2;
            this.nud_sklwyp_b.Location = new System.Drawing.Point(892, 230);
            this.nud_sklwyp_b.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklwyp_b.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklwyp_b.Name = "nud_sklwyp_b";
            this.nud_sklwyp_b.Size = new System.Drawing.Size(100, 20);
            this.nud_sklwyp_b.TabIndex = 25;
            this.nud_sklwyp_b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklppkzak
            //
            this.lbl_sklppkzak.AutoSize = true;
            this.lbl_sklppkzak.Location = new System.Drawing.Point(12, 259);
            this.lbl_sklppkzak.Name = "lbl_sklppkzak";
            this.lbl_sklppkzak.Text = "PPK - płatnik";
            //
            // nud_sklppkzak
            //
            this.nud_sklppkzak.DecimalPlaces = 2;
            this.nud_sklppkzak.Location = new System.Drawing.Point(142, 256);
            this.nud_sklppkzak.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklppkzak.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklppkzak.Name = "nud_sklppkzak";
            this.nud_sklppkzak.Size = new System.Drawing.Size(100, 20);
            this.nud_sklppkzak.TabIndex = 26;
            this.nud_sklppkzak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklspolsum
            //
            this.lbl_sklspolsum.AutoSize = true;
            this.lbl_sklspolsum.Location = new System.Drawing.Point(262, 259);
            this.lbl_sklspolsum.Name = "lbl_sklspolsum";
            this.lbl_sklspolsum.Text = "Suma składek społ.";
            //
            // nud_sklspolsum
            //
            this.nud_sklspolsum.DecimalPlaces = 2;
            this.nud_sklspolsum.Location = new System.Drawing.Point(392, 256);
            this.nud_sklspolsum.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklspolsum.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklspolsum.Name = "nud_sklspolsum";
            this.nud_sklspolsum.Size = new System.Drawing.Size(100, 20);
            this.nud_sklspolsum.TabIndex = 27;
            this.nud_sklspolsum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklzdr_u
            //
            this.lbl_sklzdr_u.AutoSize = true;
            this.lbl_sklzdr_u.Location = new System.Drawing.Point(512, 259);
            this.lbl_sklzdr_u.Name = "lbl_sklzdr_u";
            this.lbl_sklzdr_u.Text = "Zdrowotna - ubezp.";
            //
            // nud_sklzdr_u
            //
            this.nud_sklzdr_u.DecimalPlaces = 2;
            this.nud_sklzdr_u.Location = new System.Drawing.Point(642, 256);
            this.nud_sklzdr_u.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklzdr_u.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklzdr_u.Name = "nud_sklzdr_u";
            this.nud_sklzdr_u.Size = new System.Drawing.Size(100, 20);
            this.nud_sklzdr_u.TabIndex = 28;
            this.nud_sklzdr_u.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklzdr_p
            //
            this.lbl_sklzdr_p.AutoSize = true;
            this.lbl_sklzdr_p.Location = new System.Drawing.Point(762, 259);
            this.lbl_sklzdr_p.Name = "lbl_sklzdr_p";
            this.lbl_sklzdr_p.Text = "Zdrowotna - płatnik";
            //
            // nud_sklzdr_p
            //
            this.nud_sklzdr_p.DecimalPlaces = 2;
            this.nud_sklzdr_p.Location = new System.Drawing.Point(892, 256);
            this.nud_sklzdr_p.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklzdr_p.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklzdr_p.Name = "nud_sklzdr_p";
            this.nud_sklzdr_p.Size = new System.Drawing.Size(100, 20);
            this.nud_sklzdr_p.TabIndex = 29;
            this.nud_sklzdr_p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_sklzdr_b
            //
            this.lbl_sklzdr_b.AutoSize = true;
            this.lbl_sklzdr_b.Location = new System.Drawing.Point(12, 285);
            this.lbl_sklzdr_b.Name = "lbl_sklzdr_b";
            this.lbl_sklzdr_b.Text = "Zdrowotna - budżet";
            //
            // nud_sklzdr_b
            //
            this.nud_sklzdr_b.DecimalPlaces = 2;
            this.nud_sklzdr_b.Location = new System.Drawing.Point(142, 282);
            this.nud_sklzdr_b.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_sklzdr_b.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_sklzdr_b.Name = "nud_sklzdr_b";
            this.nud_sklzdr_b.Size = new System.Drawing.Size(100, 20);
            this.nud_sklzdr_b.TabIndex = 30;
            this.nud_sklzdr_b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_kw_fp
            //
            this.lbl_kw_fp.AutoSize = true;
            this.lbl_kw_fp.Location = new System.Drawing.Point(262, 285);
            this.lbl_kw_fp.Name = "lbl_kw_fp";
            this.lbl_kw_fp.Text = "Fundusz Pracy";
            //
            // nud_kw_fp
            //
            this.nud_kw_fp.DecimalPlaces = 2;
            this.nud_kw_fp.Location = new System.Drawing.Point(392, 282);
            this.nud_kw_fp.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_kw_fp.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_kw_fp.Name = "nud_kw_fp";
            this.nud_kw_fp.Size = new System.Drawing.Size(100, 20);
            this.nud_kw_fp.TabIndex = 31;
            this.nud_kw_fp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_kw_fgsp
            //
            this.lbl_kw_fgsp.AutoSize = true;
            this.lbl_kw_fgsp.Location = new System.Drawing.Point(512, 285);
            this.lbl_kw_fgsp.Name = "lbl_kw_fgsp";
            this.lbl_kw_fgsp.Text = "FGŚP";
            //
            // nud_kw_fgsp
            //
            this.nud_kw_fgsp.DecimalPlaces = 2;
            this.nud_kw_fgsp.Location = new System.Drawing.Point(642, 282);
            this.nud_kw_fgsp.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_kw_fgsp.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_kw_fgsp.Name = "nud_kw_fgsp";
            this.nud_kw_fgsp.Size = new System.Drawing.Size(100, 20);
            this.nud_kw_fgsp.TabIndex = 32;
            this.nud_kw_fgsp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // lbl_kw_fep
            //
            this.lbl_kw_fep.AutoSize = true;
            this.lbl_kw_fep.Location = new System.Drawing.Point(762, 285);
            this.lbl_kw_fep.Name = "lbl_kw_fep";
            this.lbl_kw_fep.Text = "FEP";
            //
            // nud_kw_fep
            //
            this.nud_kw_fep.DecimalPlaces = 2;
            this.nud_kw_fep.Location = new System.Drawing.Point(892, 282);
            this.nud_kw_fep.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nud_kw_fep.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.nud_kw_fep.Name = "nud_kw_fep";
            this.nud_kw_fep.Size = new System.Drawing.Size(100, 20);
            this.nud_kw_fep.TabIndex = 33;
            this.nud_kw_fep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // btn_ok
            //
            this.btn_ok.Location = new System.Drawing.Point(832, 318);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 34;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_anuluj.Location = new System.Drawing.Point(913, 318);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(75, 23);
            this.btn_anuluj.TabIndex = 35;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.UseVisualStyleBackColor = true;
            //
            // frm_zus_rca_edit
            //
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(1000, 353);
            this.Controls.Add(this.btn_anuluj);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_nazwisko);
            this.Controls.Add(this.lbl_nazwisko);
            this.Controls.Add(this.txt_imie);
            this.Controls.Add(this.lbl_imie);
            this.Controls.Add(this.txt_identyfikator_typ);
            this.Controls.Add(this.lbl_identyfikator_typ);
            this.Controls.Add(this.txt_identyfikator);
            this.Controls.Add(this.lbl_identyfikator);
            this.Controls.Add(this.txt_tytub);
            this.Controls.Add(this.lbl_tytub);
            this.Controls.Add(this.txt_tytubp);
            this.Controls.Add(this.lbl_tytubp);
            this.Controls.Add(this.txt_tytubn);
            this.Controls.Add(this.lbl_tytubn);
            this.Controls.Add(this.txt_infoprzekrocz);
            this.Controls.Add(this.lbl_infoprzekrocz);
            this.Controls.Add(this.txt_wymczpl);
            this.Controls.Add(this.lbl_wymczpl);
            this.Controls.Add(this.txt_wymczpm);
            this.Controls.Add(this.lbl_wymczpm);
            this.Controls.Add(this.nud_podemr);
            this.Controls.Add(this.lbl_podemr);
            this.Controls.Add(this.nud_podcho);
            this.Controls.Add(this.lbl_podcho);
            this.Controls.Add(this.nud_podwyp);
            this.Controls.Add(this.lbl_podwyp);
            this.Controls.Add(this.nud_podzdr);
            this.Controls.Add(this.lbl_podzdr);
            this.Controls.Add(this.nud_skleme_u);
            this.Controls.Add(this.lbl_skleme_u);
            this.Controls.Add(this.nud_sklren_u);
            this.Controls.Add(this.lbl_sklren_u);
            this.Controls.Add(this.nud_sklcho_u);
            this.Controls.Add(this.lbl_sklcho_u);
            this.Controls.Add(this.nud_sklwyp_u);
            this.Controls.Add(this.lbl_sklwyp_u);
            this.Controls.Add(this.nud_skleme_p);
            this.Controls.Add(this.lbl_skleme_p);
            this.Controls.Add(this.nud_sklren_p);
            this.Controls.Add(this.lbl_sklren_p);
            this.Controls.Add(this.nud_sklcho_p);
            this.Controls.Add(this.lbl_sklcho_p);
            this.Controls.Add(this.nud_sklwyp_p);
            this.Controls.Add(this.lbl_sklwyp_p);
            this.Controls.Add(this.nud_skleme_b);
            this.Controls.Add(this.lbl_skleme_b);
            this.Controls.Add(this.nud_sklren_b);
            this.Controls.Add(this.lbl_sklren_b);
            this.Controls.Add(this.nud_sklcho_b);
            this.Controls.Add(this.lbl_sklcho_b);
            this.Controls.Add(this.nud_sklwyp_b);
            this.Controls.Add(this.lbl_sklwyp_b);
            this.Controls.Add(this.nud_sklppkzak);
            this.Controls.Add(this.lbl_sklppkzak);
            this.Controls.Add(this.nud_sklspolsum);
            this.Controls.Add(this.lbl_sklspolsum);
            this.Controls.Add(this.nud_sklzdr_u);
            this.Controls.Add(this.lbl_sklzdr_u);
            this.Controls.Add(this.nud_sklzdr_p);
            this.Controls.Add(this.lbl_sklzdr_p);
            this.Controls.Add(this.nud_sklzdr_b);
            this.Controls.Add(this.lbl_sklzdr_b);
            this.Controls.Add(this.nud_kw_fp);
            this.Controls.Add(this.lbl_kw_fp);
            this.Controls.Add(this.nud_kw_fgsp);
            this.Controls.Add(this.lbl_kw_fgsp);
            this.Controls.Add(this.nud_kw_fep);
            this.Controls.Add(this.lbl_kw_fep);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_zus_rca_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport RCA";
            ((System.ComponentModel.ISupportInitialize)(this.nud_podemr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_podcho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_podwyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_podzdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_skleme_u)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklren_u)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklcho_u)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklwyp_u)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_skleme_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklren_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklcho_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklwyp_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_skleme_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklren_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklcho_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklwyp_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklppkzak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklspolsum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklzdr_u)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklzdr_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sklzdr_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_kw_fp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_kw_fgsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_kw_fep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
        private System.Windows.Forms.Label lbl_nazwisko;
        private System.Windows.Forms.TextBox txt_nazwisko;
        private System.Windows.Forms.Label lbl_imie;
        private System.Windows.Forms.TextBox txt_imie;
        private System.Windows.Forms.Label lbl_identyfikator_typ;
        private System.Windows.Forms.TextBox txt_identyfikator_typ;
        private System.Windows.Forms.Label lbl_identyfikator;
        private System.Windows.Forms.TextBox txt_identyfikator;
        private System.Windows.Forms.Label lbl_tytub;
        private System.Windows.Forms.TextBox txt_tytub;
        private System.Windows.Forms.Label lbl_tytubp;
        private System.Windows.Forms.TextBox txt_tytubp;
        private System.Windows.Forms.Label lbl_tytubn;
        private System.Windows.Forms.TextBox txt_tytubn;
        private System.Windows.Forms.Label lbl_infoprzekrocz;
        private System.Windows.Forms.TextBox txt_infoprzekrocz;
        private System.Windows.Forms.Label lbl_wymczpl;
        private System.Windows.Forms.TextBox txt_wymczpl;
        private System.Windows.Forms.Label lbl_wymczpm;
        private System.Windows.Forms.TextBox txt_wymczpm;
        private System.Windows.Forms.Label lbl_podemr;
        private System.Windows.Forms.NumericUpDown nud_podemr;
        private System.Windows.Forms.Label lbl_podcho;
        private System.Windows.Forms.NumericUpDown nud_podcho;
        private System.Windows.Forms.Label lbl_podwyp;
        private System.Windows.Forms.NumericUpDown nud_podwyp;
        private System.Windows.Forms.Label lbl_podzdr;
        private System.Windows.Forms.NumericUpDown nud_podzdr;
        private System.Windows.Forms.Label lbl_skleme_u;
        private System.Windows.Forms.NumericUpDown nud_skleme_u;
        private System.Windows.Forms.Label lbl_sklren_u;
        private System.Windows.Forms.NumericUpDown nud_sklren_u;
        private System.Windows.Forms.Label lbl_sklcho_u;
        private System.Windows.Forms.NumericUpDown nud_sklcho_u;
        private System.Windows.Forms.Label lbl_sklwyp_u;
        private System.Windows.Forms.NumericUpDown nud_sklwyp_u;
        private System.Windows.Forms.Label lbl_skleme_p;
        private System.Windows.Forms.NumericUpDown nud_skleme_p;
        private System.Windows.Forms.Label lbl_sklren_p;
        private System.Windows.Forms.NumericUpDown nud_sklren_p;
        private System.Windows.Forms.Label lbl_sklcho_p;
        private System.Windows.Forms.NumericUpDown nud_sklcho_p;
        private System.Windows.Forms.Label lbl_sklwyp_p;
        private System.Windows.Forms.NumericUpDown nud_sklwyp_p;
        private System.Windows.Forms.Label lbl_skleme_b;
        private System.Windows.Forms.NumericUpDown nud_skleme_b;
        private System.Windows.Forms.Label lbl_sklren_b;
        private System.Windows.Forms.NumericUpDown nud_sklren_b;
        private System.Windows.Forms.Label lbl_sklcho_b;
        private System.Windows.Forms.NumericUpDown nud_sklcho_b;
        private System.Windows.Forms.Label lbl_sklwyp_b;
        private System.Windows.Forms.NumericUpDown nud_sklwyp_b;
        private System.Windows.Forms.Label lbl_sklppkzak;
        private System.Windows.Forms.NumericUpDown nud_sklppkzak;
        private System.Windows.Forms.Label lbl_sklspolsum;
        private System.Windows.Forms.NumericUpDown nud_sklspolsum;
        private System.Windows.Forms.Label lbl_sklzdr_u;
        private System.Windows.Forms.NumericUpDown nud_sklzdr_u;
        private System.Windows.Forms.Label lbl_sklzdr_p;
        private System.Windows.Forms.NumericUpDown nud_sklzdr_p;
        private System.Windows.Forms.Label lbl_sklzdr_b;
        private System.Windows.Forms.NumericUpDown nud_sklzdr_b;
        private System.Windows.Forms.Label lbl_kw_fp;
        private System.Windows.Forms.NumericUpDown nud_kw_fp;
        private System.Windows.Forms.Label lbl_kw_fgsp;
        private System.Windows.Forms.NumericUpDown nud_kw_fgsp;
        private System.Windows.Forms.Label lbl_kw_fep;
        private System.Windows.Forms.NumericUpDown nud_kw_fep;
    }
}
