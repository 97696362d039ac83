using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Asks for what the consent to documents by e-mail states: its date, whether the employee
    /// agrees to e-mail and to phone, and the data administrator's name and e-mail.
    /// </summary>
    public partial class frm_rap_zgoda_email : Form
    {
        public DateTime UmowaDataWdr { get { return dtp_data.Value.Date; } }
        public bool CzyZgodaEmail { get { return chb_email.Checked; } }
        public bool CzyZgodaTelefon { get { return chb_telefon.Checked; } }
        public string AdminNazwa { get { return txt_admin_nazwa.Text; } }
        public string AdminEmail { get { return txt_admin_email.Text; } }

        public frm_rap_zgoda_email()
        {
            InitializeComponent();
            dtp_data.Value = DateTime.Today;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
