/*
 * Prepares the headcount-on-a-day report in one of four layouts chosen by _rodzaj. Nazwa and
 * Raport map codes 11, 12 and 13 to a shared report definition with different titles, and code 21
 * to a per-employee definition. PrepareRaport passes the date, the filter lists, _rodzaj, the
 * person list id and the sort key to one query. It merges the first result table into the table
 * that matches the layout and stamps the requested date into each row. An exception restores the
 * cursor, shows an error box and skips the base preparation.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using System.Data;
using RapidsBiznesPersonelModule.SQL;


namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcZbStanZatrDnia : RaportBase
    {
        private ds_personel _dataSet;
        public DateTime _okres_do;
        /// <summary>
        /// Nullable; it is passed to the query unchanged, including null.
        /// </summary>
        public bool? _czy_obcokrajowiec;
        public RapidsBiznes.SQL.Typy.DDane _umowaTyp;
        public RapidsBiznes.SQL.Typy.DDane _absencja;
        public RapidsBiznes.SQL.Typy.DDane _absencjaN;
        public RapidsBiznes.SQL.Typy.DDane _stanowisko;
        /// <summary>
        /// Layout code: 11, 12, 13 and 21 are handled; any other value yields an empty title and an
        /// empty report name.
        /// </summary>
        public int _rodzaj;
        private long _lista_osob_id;

        /// <summary>
        /// Sort key, passed to the query as given.
        /// </summary>
        public long _sort;


        public override string Nazwa
        {
            get
            {
                switch (_rodzaj)
                {
                    // The title is also the caption of the error box shown on failure, so an
                    // unknown code gives an empty caption.
                    case 11: return "Stan zatrudnienia wg stanowisk na dzień";
                    case 12: return "Stan zatrudnienia wg komórek na dzień";
                    case 13: return "Stan zatrudnienia wg grup pracow. na dzień";
                    case 21: return "Stan zatrudnienia wg pracowników na dzień";
                    default: return "";
                }            
            }
        }



        /// <summary>
        /// Codes 11 to 13 share one definition and differ here only in title; _rodzaj is also
        /// passed to the query.
        /// </summary>
        public override string Raport
        {
            get
            {
                switch (_rodzaj)
                {
                    case 11: return this.GetType().Namespace + ".rap_ZbStanZatrDnia.rdlc";
                    case 12: return this.GetType().Namespace + ".rap_ZbStanZatrDnia.rdlc";
                    case 13: return this.GetType().Namespace + ".rap_ZbStanZatrDnia.rdlc";
                    case 21: return this.GetType().Namespace + ".rap_ZbStanZatrDnia_pracownikow.rdlc";
                    default: return "";
                }

                
            }
        }

        public override string Wersja
        {
            get { return "0"; }
        }

        public override DataSet DataSet
        {
            get { return _dataSet; }
            // Values that are not ds_personel are ignored and the current dataset is kept.
            set { if (value is ds_personel) _dataSet = (ds_personel)value; }
        }

        public WdrPrcZbStanZatrDnia(Form okno,
            DateTime okres_do,
            bool? czy_obcokrajowiec,
            RapidsBiznes.SQL.Typy.DDane umowaTyp,
            RapidsBiznes.SQL.Typy.DDane absencja,
            RapidsBiznes.SQL.Typy.DDane absencjaN,
            RapidsBiznes.SQL.Typy.DDane stanowisko,
            int rodzaj,
            long lista_osob_id,
            long sort)
            : base(okno)
        {
            _dataSet = new ds_personel();
            _okres_do = okres_do;
            _czy_obcokrajowiec = czy_obcokrajowiec;
            _umowaTyp = umowaTyp;
            _absencja = absencja;
            _absencjaN = absencjaN;
            _stanowisko = stanowisko;
            _rodzaj = rodzaj;
            _lista_osob_id = lista_osob_id;
            _sort = sort;
        }

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet ds;
                // The query receives every stored filter, including _rodzaj, and its first table
                // is expected to fit the table chosen below.
                ds = PrcZbStanZatr.rPrcZbStanZatrDnia(
                    App.SQLConnection, null, 
                    _okres_do, _czy_obcokrajowiec, _umowaTyp, _absencja, _absencjaN, 
                    _stanowisko,
                    _rodzaj,
                    _lista_osob_id,
                    _sort);

                // Codes 11 to 13 fill ZbStanZatrDnia and code 21 fills ZbStanZatrDnia_pracownikow;
                // any other code merges nothing, and the base preparation still runs with empty
                // tables.
                switch (_rodzaj)
                {
                    case 11:
                        // Ignore drops result columns that ZbStanZatrDnia does not define.
                        _dataSet.ZbStanZatrDnia.Merge(ds.Tables[0],
                        false, MissingSchemaAction.Ignore);
                    
                        foreach (ds_personel.ZbStanZatrDniaRow pr1 in _dataSet.ZbStanZatrDnia)
	                    {
                            // Each row gets the requested date after the merge, replacing whatever
                            // the query returned in okres_do.
                            pr1.okres_do = _okres_do;
	                    }
                        break;
                    case 12:
                        _dataSet.ZbStanZatrDnia.Merge(ds.Tables[0],
                        false, MissingSchemaAction.Ignore);
                    
                        foreach (ds_personel.ZbStanZatrDniaRow pr1 in _dataSet.ZbStanZatrDnia)
	                    {
                            pr1.okres_do = _okres_do;
	                    }
                        break;
                    case 13:
                        _dataSet.ZbStanZatrDnia.Merge(ds.Tables[0],
                        false, MissingSchemaAction.Ignore);
                    
                        foreach (ds_personel.ZbStanZatrDniaRow pr1 in _dataSet.ZbStanZatrDnia)
	                    {
                            pr1.okres_do = _okres_do;
	                    }
                        break;
                    case 21:
                        _dataSet.ZbStanZatrDnia_pracownikow.Merge(ds.Tables[0],
                        false, MissingSchemaAction.Ignore);
                    
                        foreach (ds_personel.ZbStanZatrDnia_pracownikowRow pr1 in _dataSet.ZbStanZatrDnia_pracownikow)
	                    {
                            // The same date stamping, applied to the per-employee table.
                            pr1.okres_do = _okres_do;
	                    }
                        break;
                }

                
                
               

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
