namespace RapidsBiznesPersonelModule.Forms
{
    partial class frm_pracownik_kal_edit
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
            this.lbl_pracownik = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_kalendarz = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_data_od = new System.Windows.Forms.DateTimePicker();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_pracownik
            // 
            this.lbl_pracownik.Location = new System.Drawing.Point(160, 12);
            this.lbl_pracownik.Name = "lbl_pracownik";
            this.lbl_pracownik.Size = new System.Drawing.Size(300, 21);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Kalendarz";
            // 
            // cmb_kalendarz
            // 
            this.cmb_kalendarz.Location = new System.Drawing.Point(160, 40);
            this.cmb_kalendarz.Name = "cmb_kalendarz";
            this.cmb_kalendarz.Size = new System.Drawing.Size(240, 21);
            this.cmb_kalendarz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Text = "Obowiązuje od";
            // 
            // dtp_data_od
            // 
            this.dtp_data_od.Location = new System.Drawing.Point(160, 68);
            this.dtp_data_od.Name = "dtp_data_od";
            this.dtp_data_od.Size = new System.Drawing.Size(130, 21);
            this.dtp_data_od.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(230, 106);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 25);
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Location = new System.Drawing.Point(320, 106);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(80, 25);
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // frm_pracownik_kal_edit
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_anuluj;
            this.ClientSize = new System.Drawing.Size(420, 141);
            this.Controls.Add(this.lbl_pracownik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_kalendarz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_data_od);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_pracownik_kal_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_pracownik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_kalendarz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_data_od;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
