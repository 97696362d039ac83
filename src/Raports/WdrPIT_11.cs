/*
 * Builds the print data set for one or more stored PIT declarations. PrepareRaport reads each id
 * from the DDane list, loads its single XML row through pPlcPitPaczka_lst_pit_xml and rebuilds the
 * declaration with DeklaracjaPIT.Generuj. The declaration produces a row, which is filled with
 * office, country and logged-in user fields and added to the table for its form type. The last
 * declaration processed is stored in Deklaracja, and Nazwa uses it to pick the report title. Any
 * failure resets the cursor, reports the error and skips base.PrepareRaport.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.SQL.Typy;

using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPIT_11 : sBiznes.Classes.WdrDekRaport
    {
        /// <summary>
        /// Form number given to the constructor; the Nazwa getter replaces it with the number of
        /// the current Deklaracja when that is a DeklaracjaPIT.
        /// </summary>
        private pl.gov.crd.PIT.DeklaracjaPIT_Numer _pitNumer;
        private RapidsBiznes.SQL.Typy.DDane _pit_ids;

        private ds_pit _dataSet;
        public override string Nazwa
        {
            get 
            {
                pl.gov.crd.PIT.DeklaracjaPIT _deklaracja;
                if ((_deklaracja = Deklaracja as pl.gov.crd.PIT.DeklaracjaPIT) != null) _pitNumer = _deklaracja.PitNumer;
                switch (_pitNumer)
                {
                    case pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT11:
                        return "PIT-11";
                    case pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT40:
                        return "PIT-40";
                    case pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT8AR:
                        return "PIT-8AR";
                    case pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT4R:
                        return "PIT-4R";
                    default: return base.Nazwa;
                }
            }
        }
        public override System.Data.DataSet DataSet
        {
            get
            {
                return _dataSet;
            }
            set
            {
                // Values of any other DataSet type are ignored, so the previous ds_pit stays in
                // place.
                if (value is ds_pit)
                    _dataSet = (ds_pit)value;
            }
        }
        /// <summary>
        /// Passed unchanged to the list procedure and to the country lookups in PrepareRaport.
        /// </summary>
        public SqlTransaction Transakcja { get; set; }  

        public WdrPIT_11(Form okno, pl.gov.crd.PIT.DeklaracjaPIT_Numer pitNumer, RapidsBiznes.SQL.Typy.DDane pit_ids): base(okno)
        {
            _pit_ids = pit_ids;
            _pitNumer = pitNumer;
            _nazwa = "Deklaracja";
        }
        public override void PrepareRaport()
        {
            //Deklaracja
            ds_pit tmpDataSet = new ds_pit();
            // The empty set is installed before any loading, so after a failure DataSet holds the
            // partly filled set and not an older one.
            DataSet = tmpDataSet;
            try
            {
                if (_okno != null) ((Control)_okno).Cursor = Cursors.WaitCursor;

                // Makes sure the fourth-page question is asked at most once per run, at the first
                // PIT-40.
                bool kartaDodana = false;
                foreach (DDane.Poz dd_poz in _pit_ids)
                {
                    long id = dd_poz.Dane_id;

                    DataTable dt = RapidsBiznesPersonelModule.SQL.PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, Transakcja, id);
                    // Exactly one row per id is required; zero rows or several rows abort the
                    // whole run through the catch below.
                    if (dt.Rows.Count != 1)
                        throw new Exception("Procedura pPlcPitPaczka_lst_pit_xml zwróciła nieprawidłową liczbę wierszy - " + dt.Rows.Count + ".");
                    DataRow dr = dt.Rows[0];

                    //Dodaj Osobe sporządzającą
                    tmpDataSet.podpis.AddpodpisRow(dr["podpis_imie"].ToString(), dr["podpis_nazwisko"].ToString(), dr["podpis_stanowisko"].ToString(), null);
                   
                    // A signer row has already been added for this id whatever form type follows;
                    // declarations that are not PIT-11, PIT-40, PIT-4R or PIT-8AR get only that
                    // row and still become the current Deklaracja.
                    pl.gov.crd.PIT.DeklaracjaPIT koleznaDekl =
                        pl.gov.crd.PIT.DeklaracjaPIT.Generuj(dr["danexml"].ToString(), dr["symbol"].ToString(), dr["wersja_schemy"].ToString());
                    if (koleznaDekl.PitNumer == pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT11 || koleznaDekl.PitNumer == pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT40)
                    {
                        ds_pit.T1Row t = (ds_pit.T1Row)koleznaDekl.Wydruk(tmpDataSet);

                        // The user name is split on spaces; with exactly two parts both first and
                        // last name are set, and with one part, or three or more, only the first
                        // word is stored.
                        string[] imie_nazwisko = RapidsBiznes.PS_Usr.Nazwa.Split(' ');
                        if (imie_nazwisko.Length > 0) t.imiePracownikZalogowany = imie_nazwisko[0];
                        if (imie_nazwisko.Length == 2) t.nazwiskoPracownikZalogowany = imie_nazwisko[1];

                        t.nrref = dr["refnr"].ToString();
                        t.KodUrzedu = dr["urzad_symbol"].ToString();
                        t.nazwa_urzedu = dr["urzad_nazwa"].ToString() + " " + dr["urzad_symbol"].ToString();
                        t.PlatnikKodKraju = dr["platnik_kraj"].ToString();
                        
                        // Only T1 rows have their country codes replaced by country names; a code
                        // with no matching Kraj keeps the raw code.
                        if (!t.IsPoKodKrajuNull() && !string.IsNullOrEmpty(t.PoKodKraju))
                        {
                            Kraj kraj = Kraj.Get(App.SQLConnection, Transakcja, 0, t.PoKodKraju);
                            if (kraj != null) t.PoKodKraju = kraj.Nazwa;
                        }
                        if (!t.IsPoZNIPKrajNull() && !string.IsNullOrEmpty(t.PoZNIPKraj))
                        {
                            Kraj kraj2 = Kraj.Get(App.SQLConnection, Transakcja, 0, t.PoZNIPKraj);
                            if (kraj2 != null) t.PoZNIPKraj = kraj2.Nazwa;
                        }
                       
                        tmpDataSet.T1.AddT1Row(t);
                        if (!kartaDodana && koleznaDekl.PitNumer == pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT40)
                        {
                            kartaDodana = true;
                            // Answering Yes adds a single warunki row to the shared data set.
                            if (MessageBox.Show("Drukować czwartą stronę?", "Drukowanie.", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                tmpDataSet.warunki.AddwarunkiRow(true);
                        }
                    }
                    else if (koleznaDekl.PitNumer == pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT4R)
                    {
                        ds_pit.PIT_4RRow t = (ds_pit.PIT_4RRow)koleznaDekl.Wydruk(tmpDataSet);

                        string[] imie_nazwisko = RapidsBiznes.PS_Usr.Nazwa.Split(' ');
                        if (imie_nazwisko.Length > 0) t.imiePracownikZalogowany = imie_nazwisko[0];
                        if (imie_nazwisko.Length == 2) t.nazwiskoPracownikZalogowany = imie_nazwisko[1];

                        t.nrref = dr["refnr"].ToString();
                        t.KodUrzedu = dr["urzad_symbol"].ToString();
                        t.nazwa_urzedu = dr["urzad_nazwa"].ToString() + " " + dr["urzad_symbol"].ToString();
                        t.PlatnikKodKraju = dr["platnik_kraj"].ToString();
                        // Unlike T1, the taxpayer country is copied as stored, with no name
                        // lookup.
                        t.PoKodKraju = dr["podatnik_kraj"].ToString();

                        tmpDataSet.PIT_4R.AddPIT_4RRow(t); 
                    }
                    else if (koleznaDekl.PitNumer == pl.gov.crd.PIT.DeklaracjaPIT_Numer.PIT8AR)
                    {
                        ds_pit.PIT_8ARRow t = (ds_pit.PIT_8ARRow)koleznaDekl.Wydruk(tmpDataSet);

                        string[] imie_nazwisko = RapidsBiznes.PS_Usr.Nazwa.Split(' ');
                        if (imie_nazwisko.Length > 0) t.imiePracownikZalogowany = imie_nazwisko[0];
                        if (imie_nazwisko.Length == 2) t.nazwiskoPracownikZalogowany = imie_nazwisko[1];

                        t.nrref = dr["refnr"].ToString();
                        t.KodUrzedu = dr["urzad_symbol"].ToString();
                        t.nazwa_urzedu = dr["urzad_nazwa"].ToString() + " " + dr["urzad_symbol"].ToString();
                        t.PlatnikKodKraju = dr["platnik_kraj"].ToString();
                        t.PoKodKraju = dr["podatnik_kraj"].ToString();

                        tmpDataSet.PIT_8AR.AddPIT_8ARRow(t); 
                    }

                    // Overwritten on each pass, so after the loop it holds the last declaration,
                    // which drives Nazwa.
                    Deklaracja = koleznaDekl;
                }
                if (_okno != null) ((Control)_okno).Cursor = Cursors.Default;
            }
            catch (Exception ex) { if (_okno != null) ((Control)_okno).Cursor = Cursors.Default; App.OnError((Form)_okno, "generowania raportu", ex); return; }
            // Reached only when all ids were processed, because the catch returns first.
            base.PrepareRaport();
        }
    }
}
