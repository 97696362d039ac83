namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_npn_edit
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
            this.txt_symbol = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_data = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_stopien = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_przyczyna = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_okres_do = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_npn_od = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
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
            this.label1.Text = "Numer orzeczenia";
            // 
            // txt_symbol
            // 
            this.txt_symbol.Location = new System.Drawing.Point(150, 12);
            this.txt_symbol.Name = "txt_symbol";
            this.txt_symbol.Size = new System.Drawing.Size(250, 21);
            this.txt_symbol.MaxLength = 50;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Data wydania";
            // 
            // dtp_data
            // 
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data.Location = new System.Drawing.Point(150, 40);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(130, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "Stopień";
            // 
            // cmb_stopien
            // 
            this.cmb_stopien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_stopien.Location = new System.Drawing.Point(150, 68);
            this.cmb_stopien.Name = "cmb_stopien";
            this.cmb_stopien.Size = new System.Drawing.Size(250, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Text = "Przyczyna";
            // 
            // txt_przyczyna
            // 
            this.txt_przyczyna.Location = new System.Drawing.Point(150, 96);
            this.txt_przyczyna.Name = "txt_przyczyna";
            this.txt_przyczyna.Size = new System.Drawing.Size(250, 21);
            this.txt_przyczyna.MaxLength = 50;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Text = "Ważne do";
            // 
            // dtp_okres_do
            // 
            this.dtp_okres_do.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_okres_do.Location = new System.Drawing.Point(150, 124);
            this.dtp_okres_do.Name = "dtp_okres_do";
            this.dtp_okres_do.Size = new System.Drawing.Size(130, 21);
            this.dtp_okres_do.ShowCheckBox = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Text = "Niepełnosprawność od";
            // 
            // dtp_npn_od
            // 
            this.dtp_npn_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_npn_od.Location = new System.Drawing.Point(150, 152);
            this.dtp_npn_od.Name = "dtp_npn_od";
            this.dtp_npn_od.Size = new System.Drawing.Size(130, 21);
            this.dtp_npn_od.ShowCheckBox = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.Text = "Opis";
            // 
            // txt_opis
            // 
            this.txt_opis.Location = new System.Drawing.Point(150, 180);
            this.txt_opis.Name = "txt_opis";
            this.txt_opis.Size = new System.Drawing.Size(250, 21);
            this.txt_opis.MaxLength = 250;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(230, 218);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(320, 218);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_pracownik_npn_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 253);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_symbol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_stopien);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_przyczyna);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtp_okres_do);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtp_npn_od);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_opis);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_npn_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_symbol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_data;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_stopien;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_przyczyna;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtp_okres_do;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtp_npn_od;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_opis;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
