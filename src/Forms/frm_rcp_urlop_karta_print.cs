/*
 * Dialog that collects a date range for the leave card. The caller passes the title and the
 * starting dates, shows the dialog modally, and reads DataOd and DataDo after OK.
 */
using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Raports
{
    /// <summary>
    /// Asks for the dates of the leave card (WdrPrcUrlopKarta).
    /// </summary>
    public partial class frm_rcp_urlop_karta_print : Form
    {
        /// <summary>
        /// Both properties cut off the time of day, so callers compare whole days.
        /// </summary>
        public DateTime DataOd { get { return dtp_data_od.Value.Date; } }
        public DateTime DataDo { get { return dtp_data_do.Value.Date; } }

        public frm_rcp_urlop_karta_print(string tytul, DateTime data_od, DateTime data_do)
        {
            InitializeComponent();
            this.Text = tytul;
            dtp_data_od.Value = data_od;
            dtp_data_do.Value = data_do;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Equal dates are accepted. Only a start later than the end keeps the dialog open and
            // puts focus back on the start picker.
            if (dtp_data_od.Value.Date > dtp_data_do.Value.Date)
            {
                MessageBox.Show(this, "Data początkowa jest późniejsza niż data końcowa !", "Błędny okres", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtp_data_od.Select();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
