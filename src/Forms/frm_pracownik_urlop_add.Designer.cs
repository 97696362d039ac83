namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_urlop_add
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
            this.label1 = new System.Windows.Forms.Label();
            this.num_rok = new System.Windows.Forms.NumericUpDown();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Rok";
            // 
            // num_rok
            // 
            this.num_rok.Location = new System.Drawing.Point(160, 12);
            this.num_rok.Name = "num_rok";
            this.num_rok.Size = new System.Drawing.Size(130, 21);
            this.num_rok.DecimalPlaces = 0;
            this.num_rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(230, 50);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(320, 50);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_pracownik_urlop_add
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 85);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.num_rok);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_urlop_add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_rok;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
