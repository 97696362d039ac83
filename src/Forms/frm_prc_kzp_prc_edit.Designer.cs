namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_prc_kzp_prc_edit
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
            this.chb_czy_kzp = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_symbol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_wklad = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.num_wrt_skladka = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num_wrt_fundusz = new System.Windows.Forms.NumericUpDown();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_wklad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_wrt_skladka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_wrt_fundusz)).BeginInit();
            this.SuspendLayout();
            // 
            // chb_czy_kzp
            // 
            this.chb_czy_kzp.AutoSize = true;
            this.chb_czy_kzp.Location = new System.Drawing.Point(150, 12);
            this.chb_czy_kzp.Name = "chb_czy_kzp";
            this.chb_czy_kzp.Text = "Członek KZP";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Numer członkowski";
            // 
            // txt_symbol
            // 
            this.txt_symbol.Location = new System.Drawing.Point(150, 40);
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.Size = new System.Drawing.Size(200, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Text = "Wkład początkowy";
            // 
            // num_wklad
            // 
            this.num_wklad.Location = new System.Drawing.Point(150, 68);
            this.num_wklad.Name = "num_wklad";
            this.num_wklad.Size = new System.Drawing.Size(120, 21);
            this.num_wklad.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.num_wklad.DecimalPlaces = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 99);
            this.label3.Name = "label3";
            this.label3.Text = "Składka miesięczna";
            // 
            // num_wrt_skladka
            // 
            this.num_wrt_skladka.Location = new System.Drawing.Point(150, 96);
            this.num_wrt_skladka.Name = "num_wrt_skladka";
            this.num_wrt_skladka.Size = new System.Drawing.Size(120, 21);
            this.num_wrt_skladka.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.num_wrt_skladka.DecimalPlaces = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Name = "label4";
            this.label4.Text = "Fundusz zapomogowy";
            // 
            // num_wrt_fundusz
            // 
            this.num_wrt_fundusz.Location = new System.Drawing.Point(150, 124);
            this.num_wrt_fundusz.Name = "num_wrt_fundusz";
            this.num_wrt_fundusz.Size = new System.Drawing.Size(120, 21);
            this.num_wrt_fundusz.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.num_wrt_fundusz.DecimalPlaces = 2;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(180, 158);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(270, 158);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_prc_kzp_prc_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(370, 194);
            this.Controls.Add(this.chb_czy_kzp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_symbol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_wklad);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_wrt_skladka);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_wrt_fundusz);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_prc_kzp_prc_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.num_wklad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_wrt_skladka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_wrt_fundusz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chb_czy_kzp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_symbol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_wklad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_wrt_skladka;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_wrt_fundusz;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
