using System;
using RapidsBiznesPersonelModule.Raports;

namespace RapidsBiznesPersonelModule.Forms
{
    /// <summary>
    /// Prints the chosen employees (WdrPrcLista) under the title and the three column headers typed in.
    /// </summary>
    public partial class frm_prc_lista_print : RapidsBiznes.Controls.BaseForm
    {
        private ds_personel.PrcListaDataTable _lista;

        public frm_prc_lista_print(ds_personel.PrcListaDataTable lista)
        {
            InitializeComponent();
            _lista = lista;
        }

        private void btn_drukuj_Click(object sender, EventArgs e)
        {
            Drukuj(sender, e, new WdrPrcLista(this, _lista, txt_tytul.Text, txt_kolumna1.Text, txt_kolumna2.Text, txt_kolumna3.Text));
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
