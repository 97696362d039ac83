/*
 * Prepares a list report of urlop balances for the current period's year. PrepareRaport runs
 * PrcAbsZasilek.rPrcUrlopWypSaldoLista with the selection held in Pracownik_id and merges the
 * resulting table into ds_zasilek.urlop. It stamps the optional cut-off date on each row before
 * base.PrepareRaport.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;



namespace RapidsBiznesPersonelModule.Raports
   {
   public class WdrPrcUrlopWypSaldoLista: RapidsBiznes.Controls.RaportBase
      {
      private ds_zasilek _dataSet;

      /// <summary>
      /// Starts as an empty DDane from the constructor; it can be replaced through Pracownik_id
      /// before PrepareRaport.
      /// </summary>
      private DDane _pracownik_id;
      private bool _czy_wypoczynkowy;
      private DateTime? _na_dzien;

      override public string Nazwa
         {
         get
            {
            return "Podatek";
            }
         }

      override public string Wersja
         {
         get
            {
            return "0";
            }
         }


      override public System.Data.DataSet DataSet
         {
         get
            {
            return _dataSet;
            }
         set
            {
            if(value is ds_zasilek) _dataSet=(ds_zasilek)value;
            }
         }

      override public string Raport
         {
         get
            {
            // The _czy_wypoczynkowy flag picks the layout and is also passed to the query, so data
            // and template follow the same choice.
            if(_czy_wypoczynkowy)
               return GetType().Namespace + ".rap_saldo_urlop_lista_wyp.rdlc";
            else
               return GetType().Namespace + ".rap_saldo_urlop_lista.rdlc";
            }
         }

      public DDane Pracownik_id
         {
         get
            {
            return _pracownik_id;
            }
         set
            {
            _pracownik_id=value;
            }
         }

      public WdrPrcUrlopWypSaldoLista(Form okno, bool czy_wypoczynkowy, DateTime? na_dzien) : base(okno)
         {
         _dataSet=new ds_zasilek();
         _pracownik_id=new DDane();
         _czy_wypoczynkowy=czy_wypoczynkowy;
         _na_dzien=na_dzien;
         }

      /// <summary>
      /// Wygenerowanie raportu
      /// </summary>
      public override void PrepareRaport()
         {
         try
            {

            _okno.Cursor=Cursors.WaitCursor;
            // The year is read from App.OkresBierzacy at call time, not stored by the constructor.
            System.Data.DataTable dt=PrcAbsZasilek.rPrcUrlopWypSaldoLista(App.SQLConnection, App.OkresBierzacy.Rok, _pracownik_id, _czy_wypoczynkowy, _na_dzien);
            // MissingSchemaAction.Ignore drops result columns that urlop does not define.
            _dataSet.urlop.Merge(dt, false, System.Data.MissingSchemaAction.Ignore);
            // Without a date, na_dzien keeps whatever the merge put there; with one, every row
            // gets the same value.
            if(_na_dzien.HasValue)
               {
               foreach(ds_zasilek.urlopRow row in _dataSet.urlop)
                  {
                  row.na_dzien=_na_dzien.Value;
                  }
               }
            _okno.Cursor=Cursors.Default;

            }
         catch(Exception ex)
            {
            _okno.Cursor=Cursors.Default;
            // Errors restore the cursor, show the message and skip base.PrepareRaport.
            MessageBox.Show(_okno,"Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
         base.PrepareRaport();
         }

      }
   }
