namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_abs_zasilek_szczegoly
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

        private void InitializeComponent()
        {
            RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            RapidsBiznes.VisualSettings.VisualColors visualColors2 = new RapidsBiznes.VisualSettings.VisualColors();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_prc_abs_zasilek_szczegoly));
            this.cmb_rsa = new System.Windows.Forms.GroupBox();
            this.lbl_opis = new System.Windows.Forms.Label();
            this.dtg_lista = new SoftinControls.SoftinGrid();
            this.dtg_lista_zasilek_pod_poz_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_data_wyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_lista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_skladnik_grp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_skladnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_podcho_wrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_lista_podstawa_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmb_rsa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_rsa
            // 
            this.cmb_rsa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_rsa.Controls.Add(this.lbl_opis);
            this.cmb_rsa.Controls.Add(this.dtg_lista);
            this.cmb_rsa.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_rsa.Location = new System.Drawing.Point(6, 0);
            this.cmb_rsa.Name = "cmb_rsa";
            this.cmb_rsa.Size = new System.Drawing.Size(882, 301);
            this.cmb_rsa.TabIndex = 0;
            this.cmb_rsa.TabStop = false;
            // 
            // lbl_opis
            // 
            this.lbl_opis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_opis.AutoSize = true;
            this.lbl_opis.ForeColor = System.Drawing.Color.Red;
            this.lbl_opis.Location = new System.Drawing.Point(3, 284);
            this.lbl_opis.Name = "lbl_opis";
            this.lbl_opis.Size = new System.Drawing.Size(35, 13);
            this.lbl_opis.TabIndex = 5;
            this.lbl_opis.Text = "label1";
            // 
            // dtg_lista
            // 
            this.dtg_lista.AllowUserToAddRows = false;
            this.dtg_lista.AllowUserToDeleteRows = false;
            this.dtg_lista.AllowUserToResizeColumns = false;
            this.dtg_lista.AllowUserToResizeRows = false;
            this.dtg_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            visualColors1.AppColor = System.Drawing.SystemColors.Control;
            visualColors1.GridFirstRow = System.Drawing.Color.Empty;
            visualColors1.GridSecondRow = System.Drawing.Color.Beige;
            visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.dtg_lista.BackgroundColor = visualColors1.AppColor;
            this.dtg_lista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtg_lista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtg_lista.ColumnHeadersHeight = 35;
            this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_lista_zasilek_pod_poz_id,
            this.dtg_lista_opis,
            this.dtg_lista_symbol,
            this.dtg_lista_data_wyp,
            this.dtg_lista_lista,
            this.dtg_lista_skladnik_grp,
            this.dtg_lista_skladnik,
            this.dtg_lista_podcho_wrt,
            this.dtg_lista_podstawa_typ});
            this.dtg_lista.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors1, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtg_lista.Location = new System.Drawing.Point(6, 12);
            this.dtg_lista.Name = "dtg_lista";
            this.dtg_lista.ReadOnly = true;
            this.dtg_lista.RowHeadersVisible = false;
            this.dtg_lista.RowHeadersWidth = 25;
            this.dtg_lista.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtg_lista.Size = new System.Drawing.Size(871, 271);
            this.dtg_lista.TabIndex = 4;
            this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
            // 
            // dtg_lista_zasilek_pod_poz_id
            // 
            this.dtg_lista_zasilek_pod_poz_id.DataPropertyName = "zasilek_pod_poz_id";
            this.dtg_lista_zasilek_pod_poz_id.HeaderText = "zasilek_pod_poz_id";
            this.dtg_lista_zasilek_pod_poz_id.Name = "dtg_lista_zasilek_pod_poz_id";
            this.dtg_lista_zasilek_pod_poz_id.ReadOnly = true;
            this.dtg_lista_zasilek_pod_poz_id.Visible = false;
            // 
            // dtg_lista_opis
            // 
            this.dtg_lista_opis.DataPropertyName = "opis";
            this.dtg_lista_opis.HeaderText = "opis";
            this.dtg_lista_opis.Name = "dtg_lista_opis";
            this.dtg_lista_opis.ReadOnly = true;
            this.dtg_lista_opis.Visible = false;
            // 
            // dtg_lista_symbol
            // 
            this.dtg_lista_symbol.DataPropertyName = "symbol";
            this.dtg_lista_symbol.HeaderText = "Symbol";
            this.dtg_lista_symbol.Name = "dtg_lista_symbol";
            this.dtg_lista_symbol.ReadOnly = true;
            this.dtg_lista_symbol.Width = 130;
            // 
            // dtg_lista_data_wyp
            // 
            this.dtg_lista_data_wyp.DataPropertyName = "data_wyp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            this.dtg_lista_data_wyp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtg_lista_data_wyp.HeaderText = "Data";
            this.dtg_lista_data_wyp.Name = "dtg_lista_data_wyp";
            this.dtg_lista_data_wyp.ReadOnly = true;
            this.dtg_lista_data_wyp.Width = 70;
            // 
            // dtg_lista_lista
            // 
            this.dtg_lista_lista.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_lista.DataPropertyName = "lista";
            this.dtg_lista_lista.HeaderText = "Lista";
            this.dtg_lista_lista.Name = "dtg_lista_lista";
            this.dtg_lista_lista.ReadOnly = true;
            // 
            // dtg_lista_skladnik_grp
            // 
            this.dtg_lista_skladnik_grp.DataPropertyName = "skladnik_grp";
            this.dtg_lista_skladnik_grp.HeaderText = "Grupa";
            this.dtg_lista_skladnik_grp.Name = "dtg_lista_skladnik_grp";
            this.dtg_lista_skladnik_grp.ReadOnly = true;
            this.dtg_lista_skladnik_grp.Width = 130;
            // 
            // dtg_lista_skladnik
            // 
            this.dtg_lista_skladnik.DataPropertyName = "skladnik";
            this.dtg_lista_skladnik.HeaderText = "Skladnik";
            this.dtg_lista_skladnik.Name = "dtg_lista_skladnik";
            this.dtg_lista_skladnik.ReadOnly = true;
            this.dtg_lista_skladnik.Width = 150;
            // 
            // dtg_lista_podcho_wrt
            // 
            this.dtg_lista_podcho_wrt.DataPropertyName = "podcho_wrt";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dtg_lista_podcho_wrt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtg_lista_podcho_wrt.HeaderText = "Wartość";
            this.dtg_lista_podcho_wrt.Name = "dtg_lista_podcho_wrt";
            this.dtg_lista_podcho_wrt.ReadOnly = true;
            // 
            // dtg_lista_podstawa_typ
            // 
            this.dtg_lista_podstawa_typ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dtg_lista_podstawa_typ.DataPropertyName = "podstawa_typ";
            this.dtg_lista_podstawa_typ.HeaderText = "Podstawa";
            this.dtg_lista_podstawa_typ.Name = "dtg_lista_podstawa_typ";
            this.dtg_lista_podstawa_typ.ReadOnly = true;
            // 
            // frm_prc_abs_zasilek_szczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            visualColors2.AppColor = System.Drawing.SystemColors.Control;
            visualColors2.GridFirstRow = System.Drawing.Color.Empty;
            visualColors2.GridSecondRow = System.Drawing.Color.Beige;
            visualColors2.Nie_aktywny_kolor = System.Drawing.Color.Black;
            this.BackColor = visualColors2.AppColor;
            this.ClientSize = new System.Drawing.Size(895, 307);
            this.Controls.Add(this.cmb_rsa);
            this.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", visualColors2, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_abs_zasilek_szczegoly";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "Szczegóły";
            this.TopMost = true;
            this.cmb_rsa.ResumeLayout(false);
            this.cmb_rsa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox cmb_rsa;
        private SoftinControls.SoftinGrid dtg_lista;
        private System.Windows.Forms.Label lbl_opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_zasilek_pod_poz_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_data_wyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_skladnik_grp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_skladnik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_podcho_wrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_podstawa_typ;
    }
}
