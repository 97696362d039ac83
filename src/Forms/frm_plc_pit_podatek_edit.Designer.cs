namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plc_pit_podatek_edit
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
            this.label1 = new System.Windows.Forms.Label();
            this.nud_kwwynp = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_kwwynp = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_closep = new RapidsBiznes.Controls.BiznesCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nud_kwwynz = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_kwwynz = new RapidsBiznes.Controls.BiznesCheckBox();
            this.chb_czy_closez = new RapidsBiznes.Controls.BiznesCheckBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_kwwynp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_kwwynz)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 26);
            this.label1.Text = "Od zaliczek (PIT-4R)";
            // 
            // nud_kwwynp
            // 
            this.nud_kwwynp.Location = new System.Drawing.Point(150, 12);
            this.nud_kwwynp.Name = "nud_kwwynp";
            this.nud_kwwynp.DecimalPlaces = 2;
            this.nud_kwwynp.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nud_kwwynp.Size = new System.Drawing.Size(120, 21);
            this.nud_kwwynp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chb_czy_kwwynp
            // 
            this.chb_czy_kwwynp.Location = new System.Drawing.Point(280, 14);
            this.chb_czy_kwwynp.Name = "chb_czy_kwwynp";
            this.chb_czy_kwwynp.AutoSize = true;
            this.chb_czy_kwwynp.Text = "Naliczaj";
            // 
            // chb_czy_closep
            // 
            this.chb_czy_closep.Location = new System.Drawing.Point(360, 14);
            this.chb_czy_closep.Name = "chb_czy_closep";
            this.chb_czy_closep.AutoSize = true;
            this.chb_czy_closep.Text = "Zamknięte";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 26);
            this.label2.Text = "Od podatku zryczałtowanego (PIT-8AR)";
            // 
            // nud_kwwynz
            // 
            this.nud_kwwynz.Location = new System.Drawing.Point(150, 42);
            this.nud_kwwynz.Name = "nud_kwwynz";
            this.nud_kwwynz.DecimalPlaces = 2;
            this.nud_kwwynz.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nud_kwwynz.Size = new System.Drawing.Size(120, 21);
            this.nud_kwwynz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chb_czy_kwwynz
            // 
            this.chb_czy_kwwynz.Location = new System.Drawing.Point(280, 44);
            this.chb_czy_kwwynz.Name = "chb_czy_kwwynz";
            this.chb_czy_kwwynz.AutoSize = true;
            this.chb_czy_kwwynz.Text = "Naliczaj";
            // 
            // chb_czy_closez
            // 
            this.chb_czy_closez.Location = new System.Drawing.Point(360, 44);
            this.chb_czy_closez.Name = "chb_czy_closez";
            this.chb_czy_closez.AutoSize = true;
            this.chb_czy_closez.Text = "Zamknięte";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(290, 80);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(370, 80);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(75, 23);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.UseVisualStyleBackColor = true;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_plc_pit_podatek_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(460, 115);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nud_kwwynp);
            this.Controls.Add(this.chb_czy_kwwynp);
            this.Controls.Add(this.chb_czy_closep);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nud_kwwynz);
            this.Controls.Add(this.chb_czy_kwwynz);
            this.Controls.Add(this.chb_czy_closez);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_plc_pit_podatek_edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wynagrodzenie płatnika";
            ((System.ComponentModel.ISupportInitialize)(this.nud_kwwynp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_kwwynz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_kwwynp;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_kwwynp;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_closep;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud_kwwynz;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_kwwynz;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_closez;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
