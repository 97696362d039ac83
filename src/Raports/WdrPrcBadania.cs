/*
 * Prepares a list report filtered by the badanie, szkolenie and uprawnienie flags and a date
 * range. The constructor sets those flags, the range and a title, and the matching properties can
 * change them before PrepareRaport runs. PrepareRaport has PrcBadanie.rPrcBadanie fill the
 * ds_personel held in _dataSet. It then adds one tytul_badania row echoing the title, flags and
 * range, and calls base.PrepareRaport only if nothing failed.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
   {
   public class WdrPrcBadania : RapidsBiznes.Controls.RaportBase
      {
      private ds_personel _dataSet;

      private bool _czy_badanie;
      private bool _czy_szkolenie;
      private bool _czy_uprawnienie;
      /// <summary>
      /// These initial values are always overwritten by the constructor arguments.
      /// </summary>
      private DateTime _data_od=DateTime.Now;
      private DateTime _data_do =DateTime.Now;
      private string _tytul="";

      override public string Nazwa
         {
         get
            {
            return "Lista";
            }
         }

      /// <summary>
      /// The setter ignores anything that is not a ds_personel.
      /// </summary>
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
            return GetType().Namespace + ".rap_lista_badania.rdlc";
            }
         }
      /// <summary>
      /// The six properties read and write the same fields that PrepareRaport passes on, so setting
      /// them after construction changes the next report.
      /// </summary>
      public bool Czy_badanie
         {
         get
            {
            return _czy_badanie;
            }
         set
            {
            _czy_badanie = value;
            }
         }
      public bool Czy_szkolenie
         {
         get
            {
            return _czy_szkolenie;
            }
         set
            {
            _czy_szkolenie = value;
            }
         }
      public bool Czy_uprawnienie
         {
         get
            {
            return _czy_uprawnienie;
            }
         set
            {
            _czy_uprawnienie = value;
            }
         }
      public DateTime Data_od
         {
         get
            {
            return _data_od;
            }
         set
            {
            _data_od = value;
            }
         }
      public DateTime Data_do
         {
         get
            {
            return _data_do;
            }
         set
            {
            _data_do = value;
            }
         }
      public string Tytul
         {
         get
            {
            return _tytul;
            }
         set
            {
            _tytul = value;
            }
         }



      public WdrPrcBadania(Form okno, bool czy_badanie, bool czy_szkolenie, bool czy_uprawnienie, DateTime data_od, DateTime data_do, string tytul) : base(okno)
         {
         _dataSet=new ds_personel();
         _czy_badanie = czy_badanie;
         _czy_szkolenie = czy_szkolenie;
         _czy_uprawnienie = czy_uprawnienie;
         _data_od = data_od;
         _data_do = data_do;
         _tytul = tytul;
         }

      public override void PrepareRaport()
         {
         try
            {
            _okno.Cursor=Cursors.WaitCursor;
            // The three flags go to the query after the date bounds, in the order badanie,
            // szkolenie, uprawnienie.
            PrcBadanie.rPrcBadanie(App.SQLConnection, 
                null, _data_od, _data_do, _czy_badanie, _czy_szkolenie, _czy_uprawnienie,
                DataSet);

            // The header row copies the exact values used for the query, so the printed title and
            // range match the data.
            _dataSet.tytul_badania.Addtytul_badaniaRow(
               _tytul,
               _czy_badanie,
               _czy_szkolenie,
               _czy_uprawnienie,
               _data_od,
               _data_do
             );



            _okno.Cursor=Cursors.Default;
            }
         catch(Exception ex)
            {
            // Errors restore the cursor, show the message with the report name as caption, and
            // skip base.PrepareRaport.
            _okno.Cursor=Cursors.Default;
            MessageBox.Show(_okno,"Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
         base.PrepareRaport();
         }
      }
   }
