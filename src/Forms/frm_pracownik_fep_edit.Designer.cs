namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_fep_edit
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
            this.cmb_warunki = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_warunki_od = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_warunki_do = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_opis = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Rodzaj pracy";
            // 
            // cmb_warunki
            // 
            this.cmb_warunki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_warunki.Location = new System.Drawing.Point(150, 12);
            this.cmb_warunki.Name = "cmb_warunki";
            this.cmb_warunki.Size = new System.Drawing.Size(250, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Data od";
            // 
            // dtp_warunki_od
            // 
            this.dtp_warunki_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_warunki_od.Location = new System.Drawing.Point(150, 40);
            this.dtp_warunki_od.Name = "dtp_warunki_od";
            this.dtp_warunki_od.Size = new System.Drawing.Size(130, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "Data do";
            // 
            // dtp_warunki_do
            // 
            this.dtp_warunki_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_warunki_do.Location = new System.Drawing.Point(150, 68);
            this.dtp_warunki_do.Name = "dtp_warunki_do";
            this.dtp_warunki_do.Size = new System.Drawing.Size(130, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(150, 96);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(250, 21);
            this.txt_opis.MaxLength = 250;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(230, 134);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(320, 134);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_pracownik_fep_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 169);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_warunki);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_warunki_od);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtp_warunki_do);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_fep_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_warunki;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_warunki_od;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_warunki_do;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_opis;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
