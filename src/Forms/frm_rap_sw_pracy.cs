using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Asks for the parameters of a printout: the date put on the document (with czy_osoba false,
    /// no signing person is asked for).
    /// </summary>
    public partial class frm_rap_sw_pracy : Form
    {
        public DateTime Data { get { return dtp_data.Value.Date; } }

        public frm_rap_sw_pracy(string tytul, DateTime data, bool czy_osoba)
        {
            InitializeComponent();
            Text = tytul;
            dtp_data.Value = data.Date;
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
