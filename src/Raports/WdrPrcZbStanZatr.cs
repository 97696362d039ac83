/*
 * Prepares employment-level summaries whose title and layout depend on the _rodzaj code.
 * PrepareRaport calls PrcZbStanZatr.rPrcZbStanZatr with the period, the three DDane filters and
 * the person list, and merges the first result table into ds_personel.ZbStanZatr. It copies
 * _rodzaj and the period bounds into each row before base.PrepareRaport.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;
using RapidsBiznes.Controls;

namespace RapidsBiznesPersonelModule.Raports
{
   public class WdrPrcZbStanZatr : RaportBase
      {
                      
      private ds_personel _dataSet;
      public DateTime _okres_od;
      public DateTime _okres_do;

      public DDane _umowaTyp;
      public DDane _absencja;
      public DDane _absencjaN;

      /// <summary>
      /// Recognised codes are 11, 12, 21, 22 and 23; any other value gives an empty name and an
      /// empty layout path.
      /// </summary>
      public int _rodzaj;
      private long _lista_osob_id;

      override public string Nazwa
         {
         get
            {
            // Codes 21 and 23 share one title; for example _rodzaj 23 yields the per-day title
            // and, in Raport, rap_ZbStanZatr.rdlc.
            switch(_rodzaj)
               {
               case 11: return "Średnie zatrudnienie w osobach i etatach oraz wg płci na każdy dzień";
               case 12: return "Średnie zatrudnienie w osobach i etatach oraz wg płci dla miesiąca";

               case 21:
               case 23: return "Stan zatrudnienia w okresie wg grup niepełnosprawności na każdy dzień okresu";
               case 22: return "Stan zatrudnienia w okresie wg grup niepełnosprawności wg miesiąca";

               default: return "";
               }
            }
         }

      override public string Raport
         {
         get
            {
            // Codes 11 and 12 use the averages layout and 21 to 23 the common one, so among 21 to
            // 23 the title differs but the layout does not.
            switch(_rodzaj)
               {
               case 11:
               case 12: return GetType().Namespace + ".rap_ZbStanZatr_srednie.rdlc";

               case 21:
               case 23:
               case 22: return GetType().Namespace + ".rap_ZbStanZatr.rdlc";

               default: return "";
               }
            }
         }



      override public string Wersja
         {
         get
            {
            return "0";
            //wersja= 0 pierwotnie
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
            if(value is ds_personel) _dataSet=(ds_personel)value;
            }
         }

      public WdrPrcZbStanZatr(Form okno, DateTime okres_od, DateTime okres_do, DDane umowaTyp, DDane absencja, DDane absencjaN, int rodzaj, long lista_osob_id)
         : base(okno)
         {
         _dataSet = new ds_personel();
         _okres_od=okres_od;
         _okres_do=okres_do;
         _umowaTyp=umowaTyp;
         _absencja=absencja;
         _absencjaN = absencjaN;

         _rodzaj=rodzaj;
         _lista_osob_id=lista_osob_id;
         }

      public override void PrepareRaport()
         {
         try
            {
            _okno.Cursor=Cursors.WaitCursor;

            System.Data.DataSet ds=PrcZbStanZatr.rPrcZbStanZatr(App.SQLConnection, null,
               _okres_od, _okres_do, _umowaTyp, _absencja, _absencjaN, _rodzaj, _lista_osob_id);
            // Only table 0 of the result is used; columns not in ZbStanZatr are ignored.
            _dataSet.ZbStanZatr.Merge(ds.Tables[0], false, System.Data.MissingSchemaAction.Ignore);

            //dodatkowe pola
            foreach(ds_personel.ZbStanZatrRow row in _dataSet.ZbStanZatr)
               {
               // Every row gets the same code and bounds, overwriting any values the merge set in
               // these columns.
               row.rodzaj = _rodzaj;
               row.okres_od = _okres_od;
               row.okres_do = _okres_do;
               }
            _okno.Cursor=Cursors.Default;
            }
         catch(Exception ex)
            {
            // Errors restore the cursor and skip base.PrepareRaport; the message caption is Nazwa,
            // which is empty for an unknown code.
            _okno.Cursor=Cursors.Default;
            MessageBox.Show(_okno,"Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
         base.PrepareRaport();
         }
      }
}
