/*
 * Prepares the report of employment days within a period. The constructor stores the period, the
 * day-count range, the position list, an all-positions flag and a sex filter. PrepareRaport passes
 * all of these except the flag to the query and merges the first result table into ZatrDniPracy.
 * It then adds one filter row that describes the chosen criteria. An exception restores the
 * cursor, shows an error box and skips the base preparation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using System.Data;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcZatrDniPracy : RaportBase
    {
        private ds_personel _dataSet;
        private DateTime _okres_od;
        private DateTime _okres_do;

        /// <summary>
        /// Lower and upper bounds of the day count, passed to the query and copied into the filter
        /// row.
        /// </summary>
        private short _ilosc_dni_od;
        private short _ilosc_dni_do;

        private RapidsBiznes.SQL.Typy.DDane _stanowiska;
        /// <summary>
        /// Affects only the filter description: when true, the description reads "Wszystkie"
        /// instead of the list of position descriptions.
        /// </summary>
        private bool _czy_stanowiska_all;

        private string _plec;

        public override string Nazwa
        {
            get { return "Ilość dni zatrudnienia w okresie"; }
        }

        public override string Raport
        {
            get { return this.GetType().Namespace + ".rap_ZatrDniPracy.rdlc"; }
        }

        public override string Wersja
        {
            get { return "0"; }
        }

        public override DataSet DataSet
        {
            get { return _dataSet; }
            set { if (value is ds_personel) _dataSet = (ds_personel)value; }
        }

        public WdrPrcZatrDniPracy(Form okno, 
            DateTime okres_od, DateTime okres_do, 
            short ilosc_dni_od, short ilosc_dni_do,
            RapidsBiznes.SQL.Typy.DDane stanowiska, bool czy_stanowiska_all,
            string plec)
            : base(okno)
        {
            _dataSet = new ds_personel();
            _okres_od = okres_od;
            _okres_do = okres_do;
            _ilosc_dni_od = ilosc_dni_od;
            _ilosc_dni_do = ilosc_dni_do;
            _stanowiska = stanowiska;
            _czy_stanowiska_all = czy_stanowiska_all;
            _plec = plec;
        }

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet ds;
                ds = PrcZbStanZatr.rPrcZatrDniPracy(App.SQLConnection, null, 
                    _okres_od, _okres_do, 
                    _ilosc_dni_od, _ilosc_dni_do, 
                    _stanowiska, _plec);

                _dataSet.ZatrDniPracy.Merge(ds.Tables[0],
                    false, MissingSchemaAction.Ignore);

                // The description stays empty when the flag is false and the list has no items.
                string lista_stanowisk = "";

                if (_czy_stanowiska_all)
                {
                    lista_stanowisk = "Wszystkie";
                }
                else if (_stanowiska.Count > 0)
                {
                    foreach (var s1 in _stanowiska)
                    {
                        lista_stanowisk += s1.Opis + ", ";
                    }
                    // Removes the trailing separator: positions A and B build "A, B, ",
                    // LastIndexOf finds index 4, and Remove(4) leaves "A, B".
                    lista_stanowisk = lista_stanowisk.Remove(lista_stanowisk.LastIndexOf(", "));
                }


                // One row records the criteria so they travel with the data in the dataset given
                // to the report.
                _dataSet.ZatrDniPracy_filtry.AddZatrDniPracy_filtryRow(_okres_od, _okres_do,
                    _ilosc_dni_od, _ilosc_dni_do, lista_stanowisk, _plec);

                _okno.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + exc.Message + "]",
                    Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();
        }
    }
}
