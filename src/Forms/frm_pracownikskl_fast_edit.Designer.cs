namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownikskl_fast_edit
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
            this.dtg_skl = new System.Windows.Forms.DataGridView();
            this.dtg_skl_prcskladnik_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_skl_nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtg_skl_wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtg_skl)).BeginInit();
            this.SuspendLayout();
            // 
            // dtg_skl
            // 
            this.dtg_skl.AllowUserToAddRows = false;
            this.dtg_skl.AllowUserToDeleteRows = false;
            this.dtg_skl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dtg_skl_prcskladnik_id,
            this.dtg_skl_nazwa,
            this.dtg_skl_wartosc});
            this.dtg_skl.Location = new System.Drawing.Point(12, 12);
            this.dtg_skl.Name = "dtg_skl";
            this.dtg_skl.RowHeadersVisible = false;
            this.dtg_skl.Size = new System.Drawing.Size(396, 250);
            // 
            // dtg_skl_prcskladnik_id
            // 
            this.dtg_skl_prcskladnik_id.DataPropertyName = "prcskladnik_id";
            this.dtg_skl_prcskladnik_id.Name = "dtg_skl_prcskladnik_id";
            this.dtg_skl_prcskladnik_id.Visible = false;
            // 
            // dtg_skl_nazwa
            // 
            this.dtg_skl_nazwa.DataPropertyName = "nazwa";
            this.dtg_skl_nazwa.HeaderText = "Składnik";
            this.dtg_skl_nazwa.Name = "dtg_skl_nazwa";
            this.dtg_skl_nazwa.ReadOnly = true;
            this.dtg_skl_nazwa.Width = 250;
            // 
            // dtg_skl_wartosc
            // 
            this.dtg_skl_wartosc.DataPropertyName = "wartosc";
            this.dtg_skl_wartosc.HeaderText = "Wartość";
            this.dtg_skl_wartosc.Name = "dtg_skl_wartosc";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(238, 272);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(328, 272);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_pracownikskl_fast_edit
            // 
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 307);
            this.Controls.Add(this.dtg_skl);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownikskl_fast_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dtg_skl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dtg_skl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_skl_prcskladnik_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_skl_nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dtg_skl_wartosc;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
