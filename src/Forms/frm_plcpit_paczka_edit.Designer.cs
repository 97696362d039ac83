namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_plcpit_paczka_edit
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
            this.txt_nazwa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nud_rok = new System.Windows.Forms.NumericUpDown();
            this.chb_czy_zbiorczy = new RapidsBiznes.Controls.BiznesCheckBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rok)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.Text = "Nazwa";
            // 
            // txt_nazwa
            // 
            this.txt_nazwa.Location = new System.Drawing.Point(90, 12);
            this.txt_nazwa.Name = "txt_nazwa";
            this.txt_nazwa.MaxLength = 250;
            this.txt_nazwa.Size = new System.Drawing.Size(355, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.Text = "Rok";
            // 
            // nud_rok
            // 
            this.nud_rok.Location = new System.Drawing.Point(90, 42);
            this.nud_rok.Name = "nud_rok";
            this.nud_rok.Maximum = new decimal(new int[] { 2050, 0, 0, 0 });
            this.nud_rok.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nud_rok.Size = new System.Drawing.Size(70, 21);
            this.nud_rok.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // chb_czy_zbiorczy
            // 
            this.chb_czy_zbiorczy.Location = new System.Drawing.Point(180, 44);
            this.chb_czy_zbiorczy.Name = "chb_czy_zbiorczy";
            this.chb_czy_zbiorczy.AutoSize = true;
            this.chb_czy_zbiorczy.Text = "Deklaracje płatnika (PIT-4R, PIT-8AR)";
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
            // frm_plcpit_paczka_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(460, 115);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_nazwa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nud_rok);
            this.Controls.Add(this.chb_czy_zbiorczy);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_plcpit_paczka_edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Paczka deklaracji";
            ((System.ComponentModel.ISupportInitialize)(this.nud_rok)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_nazwa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud_rok;
        private RapidsBiznes.Controls.BiznesCheckBox chb_czy_zbiorczy;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
