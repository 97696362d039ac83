using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule
{
    /// <summary>
    /// The range of the working-time settlement and whether only the employees settled by hours
    /// are printed.
    /// </summary>
    public partial class frm_rcp_godz_rown_print : RapidsBiznes.Controls.BaseForm
    {
        public DateTime DataOd { get { return dtp_od.Value.Date; } }
        public DateTime DataDo { get { return dtp_do.Value.Date; } }
        public bool Czy_GodzRown { get { return chb_godz_rown.Checked; } }

        public frm_rcp_godz_rown_print(string tytul, DateTime od, DateTime @do)
        {
            InitializeComponent();
            this.Text = tytul;
            dtp_od.Value = od;
            dtp_do.Value = @do;
        }
    }
}
