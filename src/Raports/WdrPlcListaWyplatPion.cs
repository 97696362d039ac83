/*
 * Fills ds_lista_wyplat for one list through two calls that write straight into the data set. Both
 * get the list id and the DDane values for positions and komorki ids. After loading, every header
 * row takes the komorki text and print date given to the constructor. Every position row gets a
 * text form of its wyplatag amount. The main layout uses seven subreport layouts whose resource
 * names are built from the namespace. Any exception resets the cursor, shows the message and skips
 * the base step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.Items;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPlcListaWyplatPion : RaportBase
    {
        #region definicje i konstruktor

        private ds_lista_wyplat _dataSet;
        private long _lista_id;
        /// <summary>
        /// _listaPoz and _komorki_id go to both the list call and the totals call.
        /// </summary>
        private RapidsBiznes.SQL.Typy.DDane _listaPoz;
        private RapidsBiznes.SQL.Typy.DDane _komorki_id;
        private string _komorki;
        /// <summary>
        /// This flag is passed only to rPlcLista, not to rPlcListaSuma.
        /// </summary>
        private bool _czy_sort_komorka;
        private DateTime _data_wdr;

        public override string Nazwa { get { return "Wydruk listy pionowo"; } }
        public override System.Data.DataSet DataSet
        {
            get { return _dataSet; }
            set { if (value is ds_lista_wyplat) _dataSet = (ds_lista_wyplat) value; }
        }
        public override string Wersja { get { return "0"; } }
        public override string Raport { get { return this.GetType().Namespace + ".rap_lista_wyplat_pion.rdlc"; } }
        public override string[] SubRaports
        {
            get
            {
                // A new array is built on each read; every name shares the namespace prefix, e.g.
                // "RapidsBiznesPersonelModule.Raports.suprap_lista_zasadnicza.rdlc".
                return new string[] { this.GetType().Namespace + ".suprap_lista_zasadnicza.rdlc",
                                      this.GetType().Namespace + ".suprap_lista_cywilne.rdlc",
                                      this.GetType().Namespace + ".suprap_lista_pozycje_pion.rdlc",
                                      this.GetType().Namespace + ".suprap_lista_zasadnicza_pot.rdlc",
                                      this.GetType().Namespace + ".suprap_lista_pozycje_suma.rdlc",                                      
                                      this.GetType().Namespace + ".suprap_lista_zasadnicza_pot_suma.rdlc",
                                      this.GetType().Namespace + ".suprap_lista_zasadnicza_suma.rdlc"};
            }
        }

        public WdrPlcListaWyplatPion(Form okno, long lista_id, RapidsBiznes.SQL.Typy.DDane listaPoz, RapidsBiznes.SQL.Typy.DDane komorki_id, string komorki, bool czy_sort_komorka, DateTime data_wdr)
            : base(okno)
        {
            this.CzySystem = true;

            _dataSet = new ds_lista_wyplat();            

            _lista_id = lista_id;
            _listaPoz = listaPoz;
            _komorki_id = komorki_id;
            _komorki = komorki;
            _czy_sort_komorka = czy_sort_komorka;
            _data_wdr = data_wdr;            
        }
        #endregion

        public override void PrepareRaport()
        {
            try 
            {
                _okno.Cursor = Cursors.WaitCursor;

                // Both calls receive DataSet, which returns _dataSet, so they fill the same typed
                // object. The loops below rely on both calls having finished first.
                PlcLista.rPlcLista(App.SQLConnection, _lista_id, _listaPoz, _komorki_id, _czy_sort_komorka, DataSet);
                PlcLista.rPlcListaSuma(App.SQLConnection, _lista_id, _listaPoz, _komorki_id, DataSet);

                // Overwrites komorka and data_wdr on every header row with the constructor values,
                // replacing whatever the query put there. An empty naglowek table leaves nothing
                // to change.
                foreach (ds_lista_wyplat.naglowekRow naglowekRow in (DataSet as ds_lista_wyplat).naglowek)
                {
                    naglowekRow.komorka = _komorki;
                    naglowekRow.data_wdr = _data_wdr;
                }

                foreach (ds_lista_wyplat.pozycjeRow pozycjeRow in (DataSet as ds_lista_wyplat).pozycje)
                {
                    // Each row's wyplatag_slownie comes from its own wyplatag through
                    // Kwota.kwotaSlownie, so the text follows the loaded amount.
                    pozycjeRow.wyplatag_slownie = Kwota.kwotaSlownie(pozycjeRow.wyplatag);                    
                }

                _okno.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + err.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();
        }

    }
}
