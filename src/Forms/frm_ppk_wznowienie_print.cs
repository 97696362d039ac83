using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Asks for the date of the resumption of PPK payments printed on the information form.
    /// </summary>
    public partial class frm_ppk_wznowienie_print : RapidsBiznes.Controls.BaseForm
    {
        public DateTime Data { get { return dtp_data.Value.Date; } }

        public frm_ppk_wznowienie_print(DateTime data, DateTime min, DateTime max)
        {
            InitializeComponent();
            // The picker cannot go beyond its own limits, so unbounded ends stay at them.
            dtp_data.MinDate = min > DateTimePicker.MinimumDateTime ? min : DateTimePicker.MinimumDateTime;
            dtp_data.MaxDate = max < DateTimePicker.MaximumDateTime ? max : DateTimePicker.MaximumDateTime;
            dtp_data.Value = data;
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
