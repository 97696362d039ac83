using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Asks for the parameters of a printout: the date put on the document (within data_min..data_max
    /// when given) and, with czy_osoba, the signing person (the contracts' signer of the parameters).
    /// </summary>
    public partial class frm_rap_sw_pracy : Form
    {
        public DateTime Data { get { return dtp_data.Value.Date; } }
        public string Osoba { get { return txt_osoba.Text; } }

        public frm_rap_sw_pracy(string tytul, DateTime data, bool czy_osoba)
        {
            InitializeComponent();
            Text = tytul;
            dtp_data.Value = data.Date;
            lbl_osoba.Visible = txt_osoba.Visible = czy_osoba;
            if (czy_osoba) txt_osoba.Text = RapidsBiznes.SQL.ParametryPrc.Load(RapidsBiznes.App.SQLConnection).Umowa_osoba;
        }

        public frm_rap_sw_pracy(string tytul, DateTime data, DateTime data_min, DateTime data_max, int p1, int p2, bool czy_osoba)
            : this(tytul, data, czy_osoba)
        {
            dtp_data.MinDate = data_min;
            dtp_data.MaxDate = data_max;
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
