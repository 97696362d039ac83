/*
 * Builds a summary preview of the PIT declarations listed in a grid. PrepareRaport takes the id in
 * the first cell of each DataGridViewRow, loads and regenerates the declaration in the same way
 * for every row, and adds the row returned by Wydruk to the T1 table. The report layout is chosen
 * from the declaration's KodSystemowy, so the last matching row decides which summary rdlc is
 * used.
 */
using System.Windows.Forms;
using pl.gov;
using pl.gov.crd;
using pl.gov.crd.PIT;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL;
using RapidsBiznes.SQL.Typy;

using RapidsBiznesPersonelModule.SQL;
using System.Data.SqlClient;
using System.Data;
using System;

namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPIT_11_zb : RapidsBiznes.Controls.RaportBase
    {
        private ds_pit _dataSet;
        private DataGridViewRowCollection _rows;

        public override string Nazwa { get { return "Podgląd zbiorczy"; } }
        public override string Wersja { get { return "0"; } }
        public override System.Data.DataSet DataSet { get { return _dataSet; } set { if (value is ds_pit) _dataSet = (ds_pit)value; } }
        public SqlTransaction Transakcja { get; set; }

        public WdrPIT_11_zb(Form okno, DataGridViewRowCollection rows): base(okno)
        {
            _rows = rows;
        }
        public override void PrepareRaport()
        {
            //Deklaracja
            ds_pit tmpDataSet = new ds_pit();
            DataSet = tmpDataSet;
            try
            {
                if (_okno != null) ((Control)_okno).Cursor = Cursors.WaitCursor;

                // An empty row collection produces an empty T1 and leaves _raport unchanged.
                foreach (DataGridViewRow row in _rows)
                {
                    // The first cell must hold a boxed long; any other value type makes the cast
                    // throw, which lands in the catch and aborts the preview.
                    DataTable dt = RapidsBiznesPersonelModule.SQL.PlcPitPaczka.pPlcPitPaczka_lst_pit_xml(App.SQLConnection, Transakcja, (long)row.Cells[0].Value);
                    if (dt.Rows.Count != 1)
                        throw new Exception("Procedura pPlcPitPaczka_lst_pit_xml zwróciła nieprawidłową liczbę wierszy - " + dt.Rows.Count + ".");
                    DataRow dr = dt.Rows[0];

                    DeklaracjaPIT koleznaDekl =
                        DeklaracjaPIT.Generuj(dr["danexml"].ToString(), dr["symbol"].ToString(), dr["wersja_schemy"].ToString());
                            
                    //PIT 11 25, PIT 11 26, PIT 11 27, PIT 11 29
                    if (koleznaDekl.KodSystemowy == "PIT-11 (25)")
                    {
                        _raport = DeklaracjaPIT.DefaultReportsNamespace + ".rap_Pit11(25)_sum.rdlc";
                    }
                    else if (koleznaDekl.KodSystemowy == "PIT-11 (26)")
                    {
                        _raport = DeklaracjaPIT.DefaultReportsNamespace + ".rap_Pit11(26)_sum.rdlc";
                    }
                    else if (koleznaDekl.KodSystemowy == "PIT-11 (27)")
                    {
                        _raport = DeklaracjaPIT.DefaultReportsNamespace + ".rap_Pit11(27)_sum.rdlc";
                    }
                    else if (koleznaDekl.KodSystemowy == "PIT-11 (29)")
                        {
                            _raport = DeklaracjaPIT.DefaultReportsNamespace + ".rap_Pit11(29)_sum.rdlc";
                        }

                    // Every row goes to T1 whatever its code, with no office or user fields added.
                    ds_pit.T1Row t = (ds_pit.T1Row)koleznaDekl.Wydruk(tmpDataSet);
                    tmpDataSet.T1.AddT1Row(t);    
                }
                if (_okno != null) ((Control)_okno).Cursor = Cursors.Default;
            }
            catch (Exception ex) { if (_okno != null) ((Control)_okno).Cursor = Cursors.Default; App.OnError((Form)_okno, "generowania raportu", ex); return; }
            // Skipped when the catch returns, so nothing is shown after an error.
            base.PrepareRaport();
        }
    }
}
