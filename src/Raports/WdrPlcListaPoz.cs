/*
 * Prepares a payroll list report from the list, employee and item selections given to the
 * constructor. PrepareRaport runs PlcLista.rPlcListaPoz and merges its first two result tables
 * into a fresh ds_lista. It stamps the print date on each header row and the column caption on
 * each detail row, adds one description row, and only then calls base.PrepareRaport. Two flags
 * pick one of four layout files in Raport.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;


namespace RapidsBiznesPersonelModule.Raports
   {
   public class WdrPlcListaPoz : RapidsBiznes.Controls.RaportBase
      {
      private ds_lista _dataSet;

      private DDane _lista;
      private DDane _pracownicy;
      private DDane _pozycje;
      private long _lista_osob_id;
      private bool _czy_pomijaj_zero;
      private bool _czy_skoryg;
      private DateTime _data_wydruku;
      private long _grupa_id;
      private string _kolumna= "";
      private string _opis="";
      public bool _czy_grupowac = true;
      public bool _czy_poziomo;


      override public string Nazwa
         {
         get
            {
            return "Lista";
            }
         }

      /// <summary>
      /// The setter drops any value that is not a ds_lista, so _dataSet keeps its previous object
      /// in that case.
      /// </summary>
      override public System.Data.DataSet DataSet
         {
         get
            {
            return _dataSet;
            }
         set
            {
            if(value is ds_lista) _dataSet=(ds_lista)value;
            }
         }

      override public string Wersja
         {
         get
            {
            return "0";
            }
         }

      override public string Raport
         {
         get
            {
            // Grouping and orientation together select the template; for example _czy_grupowac
            // false with _czy_poziomo true falls to the last branch,
            // rap_plc_lista_poz_suma_poziomo.
            if(_czy_grupowac && !_czy_poziomo)
               return GetType().Namespace + ".rap_plc_lista_poz.rdlc";
            else if(!_czy_grupowac && !_czy_poziomo)
               return GetType().Namespace + ".rap_plc_lista_poz_suma.rdlc";
            else if(_czy_grupowac && _czy_poziomo)
               return GetType().Namespace + ".rap_plc_lista_poz_poziomo.rdlc";
            else
               return GetType().Namespace + ".rap_plc_lista_poz_suma_poziomo.rdlc";

            }
         }

      public WdrPlcListaPoz(Form okno, DDane lista, DDane pracownicy, DDane pozycje, long lista_osob_id,
                           bool czy_pomijaj_zero, bool czy_skoryg, long grupa_id, string kolumna, string opis,
                           bool czy_grupowac, bool czy_poziomo, DateTime data_wydruku)
         : base(okno)
         {
         _dataSet=new ds_lista();
         _lista=lista;
         _pracownicy=pracownicy;
         _pozycje=pozycje;
         _lista_osob_id=lista_osob_id;
         _czy_pomijaj_zero=czy_pomijaj_zero;
         _czy_skoryg = czy_skoryg;
         _grupa_id=grupa_id;
         _kolumna=kolumna;
         _opis=opis;
         _czy_grupowac=czy_grupowac;
         _czy_poziomo = czy_poziomo;
         _data_wydruku=data_wydruku;
         }

      public override void PrepareRaport()
         {
         // A new ds_lista on each call means rows from an earlier run are not merged into the same
         // tables again.
         DataSet=new ds_lista();

         try
            {
            _okno.Cursor=Cursors.WaitCursor;

            // The result must hold at least two tables: index 0 goes to ListaPlcNaglowek and index
            // 1 to ListaPlc, and fewer tables raise an exception that the catch below reports.
            // MissingSchemaAction.Add lets columns absent from the typed tables be added during
            // the merge.
            System.Data.DataSet ds=PlcLista.rPlcListaPoz(App.SQLConnection, null, _lista, _pracownicy, _pozycje, _lista_osob_id,
                             PS_Usr.UsrId, _czy_pomijaj_zero, _czy_skoryg, _grupa_id);

            (DataSet as ds_lista).ListaPlcNaglowek.Merge(ds.Tables[0], false, System.Data.MissingSchemaAction.Add);
            (DataSet as ds_lista).ListaPlc.Merge(ds.Tables[1], false, System.Data.MissingSchemaAction.Add);

            foreach(ds_lista.ListaPlcNaglowekRow row in _dataSet.ListaPlcNaglowek)
               {
               row.data_wydruku=_data_wydruku;
               }

            foreach(ds_lista.ListaPlcRow row in _dataSet.ListaPlc)
               {
               row.kolumna=_kolumna;
               }

            // Exactly one opis row carries the free-text description passed to the constructor.
            _dataSet.opis.AddopisRow(_opis);

            _okno.Cursor=Cursors.Default;
            }
         catch(Exception ex)
            {
            // On failure the cursor is restored, the error text is shown, and base.PrepareRaport
            // is skipped.
            _okno.Cursor=Cursors.Default;
            MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
         base.PrepareRaport();
         }

      }
   }
