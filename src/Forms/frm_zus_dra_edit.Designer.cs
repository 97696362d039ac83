namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_zus_dra_edit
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
            this.lbl_rok = new System.Windows.Forms.Label();
            this.nud_rok = new System.Windows.Forms.NumericUpDown();
            this.lbl_msc = new System.Windows.Forms.Label();
            this.nud_msc = new System.Windows.Forms.NumericUpDown();
            this.lbl_numer = new System.Windows.Forms.Label();
            this.nud_numer = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_msc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_numer)).BeginInit();
            this.SuspendLayout();
            //
            // lbl_rok
            //
            this.lbl_rok.AutoSize = true;
            this.lbl_rok.Location = new System.Drawing.Point(12, 14);
            this.lbl_rok.Name = "lbl_rok";
            this.lbl_rok.Text = "Rok";
            //
            // nud_rok
            //
            this.nud_rok.Location = new System.Drawing.Point(90, 12);
            this.nud_rok.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nud_rok.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nud_rok.Name = "nud_rok";
            this.nud_rok.Size = new System.Drawing.Size(80, 20);
            this.nud_rok.TabIndex = 0;
            this.nud_rok.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            //
            // lbl_msc
            //
            this.lbl_msc.AutoSize = true;
            this.lbl_msc.Location = new System.Drawing.Point(12, 42);
            this.lbl_msc.Name = "lbl_msc";
            this.lbl_msc.Text = "Miesiąc";
            //
            // nud_msc
            //
            this.nud_msc.Location = new System.Drawing.Point(90, 40);
            this.nud_msc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_msc.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nud_msc.Name = "nud_msc";
            this.nud_msc.Size = new System.Drawing.Size(80, 20);
            this.nud_msc.TabIndex = 1;
            this.nud_msc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // lbl_numer
            //
            this.lbl_numer.AutoSize = true;
            this.lbl_numer.Location = new System.Drawing.Point(12, 70);
            this.lbl_numer.Name = "lbl_numer";
            this.lbl_numer.Text = "Numer";
            //
            // nud_numer
            //
            this.nud_numer.Location = new System.Drawing.Point(90, 68);
            this.nud_numer.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_numer.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nud_numer.Name = "nud_numer";
            this.nud_numer.Size = new System.Drawing.Size(80, 20);
            this.nud_numer.TabIndex = 2;
            this.nud_numer.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // btn_ok
            //
            this.btn_ok.Location = new System.Drawing.Point(12, 104);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            //
            // btn_anuluj
            //
            this.btn_anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_anuluj.Location = new System.Drawing.Point(95, 104);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(75, 23);
            this.btn_anuluj.TabIndex = 4;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.UseVisualStyleBackColor = true;
            //
            // frm_zus_dra_edit
            //
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(184, 138);
            this.Controls.Add(this.btn_anuluj);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.nud_rok);
            this.Controls.Add(this.lbl_rok);
            this.Controls.Add(this.nud_msc);
            this.Controls.Add(this.lbl_msc);
            this.Controls.Add(this.nud_numer);
            this.Controls.Add(this.lbl_numer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_zus_dra_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deklaracja DRA";
            ((System.ComponentModel.ISupportInitialize)(this.nud_rok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_msc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_numer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
        private System.Windows.Forms.Label lbl_rok;
        private System.Windows.Forms.NumericUpDown nud_rok;
        private System.Windows.Forms.Label lbl_msc;
        private System.Windows.Forms.NumericUpDown nud_msc;
        private System.Windows.Forms.Label lbl_numer;
        private System.Windows.Forms.NumericUpDown nud_numer;
    }
}
