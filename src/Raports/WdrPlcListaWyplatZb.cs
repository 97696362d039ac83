/*
 * Builds the combined payroll-list report. PrepareRaport fills the typed ds_lista_wyplat set with
 * rows and totals for the lists held in Lista_id, adds each payout amount in words, and then hands
 * off to the base step, which uses the main RDLC layout and the six subreport layouts named below.
 * An optional prompt decides whether correction lists are counted as differences, and both data
 * queries receive that choice. Any failure restores the cursor, shows the error and skips the base
 * step.
 */
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes.SQL.Typy;
using RapidsBiznes.SQL;
using RapidsBiznes.Items;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznes;
namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPlcListaWyplatZb : RaportBase
    {
        #region Fields
        /// <summary>
        /// Typed data set that both queries fill; it can be replaced only through the DataSet
        /// setter.
        /// </summary>
        private ds_lista_wyplat _dataSet;
        /// <summary>
        /// Holds the last answer given to the prompt in PrepareRaport and starts as false.
        /// </summary>
        private bool _czy_lpkor_rozn = false;
        #endregion
        #region Properties

        public override string Nazwa
        {
            get { return "Zbiorówka z list płac"; }
        }

        public override DataSet DataSet
        {
            get { return _dataSet; }
            set
            {
                // A value of any other DataSet type is ignored without an error, so the field
                // keeps its previous typed set.
                if (value is ds_lista_wyplat)
                {
                    _dataSet = (ds_lista_wyplat)value;
                }
            }
        }
        public override string Wersja { get { return "0"; } }

        public override string Raport
        {
            // Resource name of the embedded layout, built from this class's namespace, e.g.
            // RapidsBiznesPersonelModule.Raports.rap_lista_wyplat_zb.rdlc.
            get { return this.GetType().Namespace + ".rap_lista_wyplat_zb.rdlc"; }
        }

        public override string[] SubRaports
        {
            get
            {
                return new string[] { this.GetType().Namespace + ".suprap_lista_zasadnicza_zb.rdlc"
                                    , this.GetType().Namespace + ".suprap_lista_pozycje_zb.rdlc"
                                    , this.GetType().Namespace + ".suprap_lista_zasadnicza_pot_zb.rdlc"
                                    , this.GetType().Namespace + ".suprap_lista_pozycje_suma_zb.rdlc"
                                    , this.GetType().Namespace + ".suprap_lista_zasadnicza_pot_suma_zb.rdlc"
                                    , this.GetType().Namespace + ".suprap_lista_zasadnicza_suma_zb.rdlc"
                };
            }
        }

        /// <summary>
        /// Has no setter and the constructor creates the instance, so callers fill this object
        /// before PrepareRaport instead of replacing it.
        /// </summary>
        public DDane Lista_id { get; }
        #endregion

        #region Konstruktor
        public WdrPlcListaWyplatZb(Form okno) : base(okno)
        {
            _dataSet = new ds_lista_wyplat();
            this.Lista_id = new DDane();
        }
        #endregion

        #region Public Metody
        public override void PrepareRaport()
        {
            try
            {
                if (RapidsBiznesPersonelModul.Parametry.Plc_wdr_zb_lpkor_rozn)
                {
                    _czy_lpkor_rozn = MessageBox.Show("Czy pobrane do zbiorówki korekty list wypłat uwzgledniać różnicowo?", "Zbiorówka z list płac", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                }
                _okno.Cursor = Cursors.WaitCursor;
                // Both queries receive the same list ids, correction flag and data set, so the
                // sums match the detail rows.
                PlcLista.rPlcListaZb(App.SQLConnection, this.Lista_id, _czy_lpkor_rozn, this.DataSet);
                PlcLista.rPlcListaZbSuma(App.SQLConnection, this.Lista_id,_czy_lpkor_rozn, this.DataSet);
                foreach (ds_lista_wyplat.pozycjeRow row in (this.DataSet as ds_lista_wyplat).pozycje)
                {
                    // The words column is derived from wyplatag for each row after both queries
                    // have loaded.
                    row.wyplatag_slownie = Kwota.kwotaSlownie(row.wyplatag);
                }
                _okno.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", this.Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips base.PrepareRaport, so a failed load never reaches the base
                // step.
                return;
            }
            base.PrepareRaport();
        }
        #endregion
    }
}
