using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>Asks for the parameters of a printout: the date put on the document.</summary>
    public partial class frm_rap_sw_pracy : Form
    {
        private bool _czy_osoba;

        public DateTime Data { get { return dtp_data.Value.Date; } }

        public frm_rap_sw_pracy(string tytul, DateTime data, bool czy_osoba)
        {
            InitializeComponent();
            Text = tytul;
            dtp_data.Value = data;
            _czy_osoba = czy_osoba;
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
