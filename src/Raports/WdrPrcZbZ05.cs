/*
 * Prepares the data for the Z-05 labour demand survey. PrepareRaport sends the date, the contract
 * type and absence lists and the person list id to one query that returns several result tables.
 * It merges the first three, in order, into ZbZ05_1, ZbZ05_2 and ZbZ05_3, then writes the
 * requested date into the rows of the second. An exception restores the cursor, shows an error box
 * and skips the base preparation.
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
    public class WdrPrcZbZ05 : RaportBase
    {
        private ds_personel _dataSet;
        public DateTime _okres_do;
        public RapidsBiznes.SQL.Typy.DDane _umowaTyp;
        public RapidsBiznes.SQL.Typy.DDane _absencja;
        public RapidsBiznes.SQL.Typy.DDane _absencjaN;
        
        

        
        
        /// <summary>
        /// Passed to the query as the person list identifier.
        /// </summary>
        private long _lista_osob_id;



        public override string Nazwa
        {
            get { return "Z-05 - Badanie popytu na pracę"; }
        }



        public override string Raport
        {
            get { return this.GetType().Namespace + ".rap_ZbZ05.rdlc"; }
        }

        public override string Wersja
        {
            get { return "0"; }
        }

        public override DataSet DataSet
        {
            get { return _dataSet; }
            // Assignments of any other dataset type are ignored.
            set { if (value is ds_personel) _dataSet = (ds_personel)value; }
        }

        public WdrPrcZbZ05(Form okno, 
            DateTime okres_do,
             RapidsBiznes.SQL.Typy.DDane umowaTyp, 
             RapidsBiznes.SQL.Typy.DDane absencja, 
             RapidsBiznes.SQL.Typy.DDane absencjaN,
            long lista_osob_id)
            : base(okno)
        {
            // The dataset is created once here and is not replaced in PrepareRaport.
            _dataSet = new ds_personel();
            _okres_do = okres_do;
            _umowaTyp = umowaTyp;
            _absencja = absencja;
            _absencjaN = absencjaN;
            
           
            _lista_osob_id = lista_osob_id;
        }

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet ds;
                ds = PrcZbStanZatr.rPrcZbZ05(
                    App.SQLConnection, null, 
                    _okres_do,_umowaTyp, _absencja, _absencjaN,
                    _lista_osob_id);

                // Tables are matched by position: the query must return at least three tables,
                // otherwise indexing throws and the error box is shown.
                _dataSet.ZbZ05_1.Merge(ds.Tables[0],
                    false, MissingSchemaAction.Ignore);

                _dataSet.ZbZ05_2.Merge(ds.Tables[1],
                    false, MissingSchemaAction.Ignore);

                _dataSet.ZbZ05_3.Merge(ds.Tables[2],
                    false, MissingSchemaAction.Ignore);

                // Only ZbZ05_2 gets the date stamped; the other two tables keep whatever the query
                // returned.
                foreach (ds_personel.ZbZ05_2Row row in _dataSet.ZbZ05_2)
                {
                    row.okres_do = _okres_do;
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
