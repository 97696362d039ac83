/*
 * Loads three result tables from one query into the header, position and summary tables of
 * ds_personel. The query gets a period, the id from PS_Usr.UsrId and a DDane of employees. It then
 * sets a fixed text on the first header row. The main layout uses one subreport layout. On an
 * error it restores the cursor, shows the message and skips the base step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPrcListaObecnosci : RaportBase
    {
        #region definicje i konstruktor

        private DDane _pracownicy;
        private long _okres_id;

        public override string Nazwa { get { return "Lista obecności"; } }
        public override string Wersja { get { return "0"; } }        
        public override string Raport { get { return this.GetType().Namespace + ".rap_karta_pracy.rdlc"; } }
        public override string[] SubRaports { get { return new string[] { this.GetType().Namespace + ".suprap_karta_pracy.rdlc" }; } }


        public WdrPrcListaObecnosci(Form okno, long okres_id, DDane dane)
            : base(okno)
        {
            _okres_id = okres_id;
            _pracownicy = dane;
        }
        #endregion

        public override void PrepareRaport()
        {
            // A new ds_personel is assigned on every call through the base DataSet property; later
            // steps read it back with a cast.
            DataSet = new ds_personel();
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet tmpDS;

                // The result tables map by position: 0 to KartaPracyNaglowek, 1 to
                // KartaPracyPozycje, 2 to KartaPracyPodsumowanie. A result with fewer than three
                // throws into the error dialog.
                tmpDS = PrcRCP.rPrcKartaPracyLista(App.SQLConnection, _okres_id, PS_Usr.UsrId, _pracownicy);

                (DataSet as ds_personel).KartaPracyNaglowek.Merge(tmpDS.Tables[0], false, MissingSchemaAction.Ignore);
                (DataSet as ds_personel).KartaPracyPozycje.Merge(tmpDS.Tables[1], false, MissingSchemaAction.Ignore);
                (DataSet as ds_personel).KartaPracyPodsumowanie.Merge(tmpDS.Tables[2], false, MissingSchemaAction.Ignore);

                // The guard is needed because indexing row 0 of an empty header table throws. Only
                // the first header row gets kolumna_tekst "PODPIS"; other rows keep the query's
                // value.
                if ((DataSet as ds_personel).KartaPracyNaglowek.Rows.Count > 0)
                {
                    (DataSet as ds_personel).KartaPracyNaglowek[0].kolumna_tekst = "PODPIS";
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
