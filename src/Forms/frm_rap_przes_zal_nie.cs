using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Asks for the date and place printed on the request not to extend the advance collection dates.
    /// </summary>
    public partial class frm_rap_przes_zal_nie : RapidsBiznes.Controls.BaseForm
    {
        public DateTime Data { get { return dtp_data.Value.Date; } }
        public string Miejsce { get { return txt_miejsce.Text; } }

        public frm_rap_przes_zal_nie(string tytul, DateTime data, string miejsce)
        {
            InitializeComponent();
            this.Text = tytul;
            dtp_data.Value = data;
            txt_miejsce.Text = miejsce;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
