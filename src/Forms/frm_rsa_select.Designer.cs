namespace RapidsBiznesPersonelModule.Forms
{
	partial class frm_rsa_select
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			RapidsBiznes.VisualSettings.VisualColors visualColors1 = new RapidsBiznes.VisualSettings.VisualColors();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rsa_select));
			RapidsBiznes.VisualSettings.VisualColors visualColors2 = new RapidsBiznes.VisualSettings.VisualColors();
			this.dtg_lista = new SoftinControls.SoftinGrid();
			this.dtg_lista_kod_rsa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dtg_lista_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.filtr_kod_rsa = new RapidsBiznes.Controls.GridFiltrTextBox();
			this.filtr_nazwa = new RapidsBiznes.Controls.GridFiltrTextBox();
			this.softinPanel1 = new SoftinControls.SoftinPanel();
			this.btn_ok = new SoftinControls.SoftinPanelButton();
			this.btn_anuluj = new SoftinControls.SoftinPanelButton();
			((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).BeginInit();
			this.softinPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dtg_lista
			// 
			this.dtg_lista.AllowUserToAddRows = false;
			this.dtg_lista.AllowUserToResizeColumns = false;
			this.dtg_lista.AllowUserToResizeRows = false;
			this.dtg_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			visualColors1.AppColor = System.Drawing.SystemColors.Control;
			visualColors1.GridFirstRow = System.Drawing.Color.Empty;
			visualColors1.GridSecondRow = System.Drawing.Color.Beige;
			visualColors1.Nie_aktywny_kolor = System.Drawing.Color.Black;
			this.dtg_lista.BackgroundColor = visualColors1.AppColor;
			this.dtg_lista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dtg_lista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dtg_lista.ColumnHeadersHeight = 35;
			this.dtg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dtg_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dtg_lista_kod_rsa,
			this.dtg_lista_nazwa});
			this.dtg_lista.DataBindings.Add(new System.Windows.Forms.Binding("BackgroundColor", visualColors1, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.dtg_lista.Location = new System.Drawing.Point(3, 23);
			this.dtg_lista.Name = "dtg_lista";
			this.dtg_lista.ReadOnly = true;
			this.dtg_lista.RowHeadersVisible = false;
			this.dtg_lista.RowHeadersWidth = 25;
			this.dtg_lista.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dtg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dtg_lista.Size = new System.Drawing.Size(525, 213);
			this.dtg_lista.TabIndex = 3;
			this.dtg_lista.SelectionChanged += new System.EventHandler(this.dtg_lista_SelectionChanged);
			this.dtg_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtg_lista_KeyDown);
			this.dtg_lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseClick);
			this.dtg_lista.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtg_lista_MouseDoubleClick);
			// 
			// dtg_lista_kod_rsa
			// 
			this.dtg_lista_kod_rsa.DataPropertyName = "kod";
			this.dtg_lista_kod_rsa.HeaderText = "Kod";
			this.dtg_lista_kod_rsa.MaxInputLength = 10;
			this.dtg_lista_kod_rsa.Name = "dtg_lista_kod_rsa";
			this.dtg_lista_kod_rsa.ReadOnly = true;
			this.dtg_lista_kod_rsa.Width = 60;
			// 
			// dtg_lista_nazwa
			// 
			this.dtg_lista_nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dtg_lista_nazwa.DataPropertyName = "opis";
			this.dtg_lista_nazwa.HeaderText = "Opis";
			this.dtg_lista_nazwa.Name = "dtg_lista_nazwa";
			this.dtg_lista_nazwa.ReadOnly = true;
			// 
			// filtr_kod_rsa
			// 
			this.filtr_kod_rsa.AktFiltr = true;
			this.filtr_kod_rsa.BackColor = System.Drawing.Color.White;
			this.filtr_kod_rsa.DataColumn = "opis";
			this.filtr_kod_rsa.Location = new System.Drawing.Point(65, 3);
			this.filtr_kod_rsa.Name = "filtr_kod_rsa";
			this.filtr_kod_rsa.Size = new System.Drawing.Size(463, 21);
			this.filtr_kod_rsa.TabIndex = 6;
			this.filtr_kod_rsa.Typ = default(RapidsBiznes.Controls.GridFiltrTextBox.FiltrTyp);
			this.filtr_kod_rsa.FilterChange += new System.EventHandler(this.Filter2Changed);
			// 
			// filtr_nazwa
			// 
			this.filtr_nazwa.AktFiltr = true;
			this.filtr_nazwa.BackColor = System.Drawing.Color.White;
			this.filtr_nazwa.DataColumn = "kod";
			this.filtr_nazwa.Location = new System.Drawing.Point(3, 3);
			this.filtr_nazwa.Name = "filtr_nazwa";
			this.filtr_nazwa.Size = new System.Drawing.Size(63, 21);
			this.filtr_nazwa.TabIndex = 22;
			this.filtr_nazwa.Typ = default(RapidsBiznes.Controls.GridFiltrTextBox.FiltrTyp);
			this.filtr_nazwa.FilterChange += new System.EventHandler(this.Filter2Changed);
			// 
			// softinPanel1
			// 
			this.softinPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.softinPanel1.Controls.Add(this.btn_ok);
			this.softinPanel1.Controls.Add(this.btn_anuluj);
			this.softinPanel1.Controls.Add(this.dtg_lista);
			this.softinPanel1.Controls.Add(this.filtr_nazwa);
			this.softinPanel1.Controls.Add(this.filtr_kod_rsa);
			this.softinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.softinPanel1.Location = new System.Drawing.Point(0, 0);
			this.softinPanel1.Name = "softinPanel1";
			this.softinPanel1.Size = new System.Drawing.Size(533, 277);
			this.softinPanel1.TabIndex = 24;
			// 
			// btn_ok
			// 
			this.btn_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btn_ok.BackColor = System.Drawing.Color.White;
			this.btn_ok.BackImageColor = System.Drawing.Color.LightGreen;
			this.btn_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.btn_ok.ForeColor = System.Drawing.Color.Black;
			this.btn_ok.Image = ((System.Drawing.Image)(resources.GetObject("btn_ok.Image")));
			this.btn_ok.InnerBorderColor = System.Drawing.Color.Silver;
			this.btn_ok.Location = new System.Drawing.Point(428, 242);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(100, 30);
			this.btn_ok.TabIndex = 27;
			this.btn_ok.Text = "OK";
			this.btn_ok.TextDescription = null;
			this.btn_ok.Typ = default(SoftinControls.SoftinPanelButton.PanelButtonType);
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// btn_anuluj
			// 
			this.btn_anuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btn_anuluj.BackColor = System.Drawing.Color.White;
			this.btn_anuluj.BackImageColor = System.Drawing.Color.Khaki;
			this.btn_anuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.btn_anuluj.ForeColor = System.Drawing.Color.Black;
			this.btn_anuluj.Image = ((System.Drawing.Image)(resources.GetObject("btn_anuluj.Image")));
			this.btn_anuluj.InnerBorderColor = System.Drawing.Color.Silver;
			this.btn_anuluj.Location = new System.Drawing.Point(1, 242);
			this.btn_anuluj.Name = "btn_anuluj";
			this.btn_anuluj.Size = new System.Drawing.Size(100, 30);
			this.btn_anuluj.TabIndex = 26;
			this.btn_anuluj.Text = "Anuluj";
			this.btn_anuluj.TextDescription = null;
			this.btn_anuluj.Typ = default(SoftinControls.SoftinPanelButton.PanelButtonType);
			this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
			// 
			// frm_rsa_select
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			visualColors2.AppColor = System.Drawing.SystemColors.Control;
			visualColors2.GridFirstRow = System.Drawing.Color.Empty;
			visualColors2.GridSecondRow = System.Drawing.Color.Beige;
			visualColors2.Nie_aktywny_kolor = System.Drawing.Color.Black;
			this.BackColor = visualColors2.AppColor;
			this.ClientSize = new System.Drawing.Size(533, 277);
			this.Controls.Add(this.softinPanel1);
			this.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", visualColors2, "AppColor", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_rsa_select";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Wybierz towar";
			((System.ComponentModel.ISupportInitialize)(this.dtg_lista)).EndInit();
			this.softinPanel1.ResumeLayout(false);
			this.softinPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private SoftinControls.SoftinGrid dtg_lista;
		private RapidsBiznes.Controls.GridFiltrTextBox filtr_kod_rsa;
		private RapidsBiznes.Controls.GridFiltrTextBox filtr_nazwa;
		private SoftinControls.SoftinPanel softinPanel1;
		private SoftinControls.SoftinPanelButton btn_anuluj;
		private SoftinControls.SoftinPanelButton btn_ok;
		private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_kod_rsa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dtg_lista_nazwa;
	}
}
