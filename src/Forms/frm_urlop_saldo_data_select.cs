using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Asks for the day the leave balances are counted to; an unticked date counts the whole year.
    /// </summary>
    public partial class frm_urlop_saldo_data_select : RapidsBiznes.Controls.BaseForm
    {
        public DateTime? Data { get { return dtp_data.Checked ? dtp_data.Value.Date : (DateTime?)null; } }

        public frm_urlop_saldo_data_select(string tytul, DateTime data)
        {
            InitializeComponent();
            this.Text = tytul;
            dtp_data.Value = data;
            dtp_data.Checked = true;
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
