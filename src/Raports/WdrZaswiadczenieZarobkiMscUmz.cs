/*
 * Prepares the zaswiadczenie report for one employee. Dates default to today and the three amount
 * flags to true, and callers may change them and Uwagi through the properties before
 * PrepareRaport. PrepareRaport runs PrcBadanie.rPrcZaswZatrud with the employee, range and flags,
 * and merges its two result tables into ds_personel. On each zaswiadczenie row it then fills in
 * three amounts in words plus the remarks, print date and flag, before base.PrepareRaport.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;


namespace RapidsBiznesPersonelModule.Raports
   {
   public class WdrZaswiadczenieZarobkiMscUmz : RapidsBiznes.Controls.RaportBase
      {
      private ds_personel _dataSet;
      private long _pracownik_id;

      DateTime _data_od=DateTime.Today;
      DateTime _data_do=DateTime.Today;
      /// <summary>
      /// _data_wdr is not sent to the query; it only reaches the rows as DataWdr.
      /// </summary>
      DateTime _data_wdr=DateTime.Today;

      /// <summary>
      /// All three flags are passed to the query; only _czy_wg_wyplaty is also copied into the
      /// rows.
      /// </summary>
      bool _czy_brutto=true;
      bool _czy_netto=true;
      bool _czy_wg_wyplaty=true;


      /// <summary>
      /// Null unless set; copied as is into every zaswiadczenie row.
      /// </summary>
      public string Uwagi
         {
         get;
         set;
         }


      override public string Nazwa
         {
         get
            {
            return "Lista";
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
            return GetType().Namespace + ".rap_zas_o_zarobkach_msc_umz.rdlc";
            }
         }

      public long Pracownik_id
         {
         get
            {
            return _pracownik_id;
            }
         set
            {
            _pracownik_id = value;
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
      public DateTime Data_wdr
         {
         get
            {
            return _data_wdr;
            }
         set
            {
            _data_wdr = value;
            }
         }
      public bool Czy_brutto
         {
         get
            {
            return _czy_brutto;
            }
         set
            {
            _czy_brutto = value;
            }
         }
      public bool Czy_netto
         {
         get
            {
            return _czy_netto;
            }
         set
            {
            _czy_netto = value;
            }
         }
      public bool Czy_wg_wyplaty
         {
         get
            {
            return _czy_wg_wyplaty;
            }
         set
            {
            _czy_wg_wyplaty = value;
            }
         }



      public WdrZaswiadczenieZarobkiMscUmz(Form okno, long pracownik_id)
         : base(okno)
         {
         _dataSet=new ds_personel();
         _pracownik_id = pracownik_id;
         }

      public override void PrepareRaport()
         {
         try
            {
            _okno.Cursor=Cursors.WaitCursor;
            System.Data.DataSet ds=PrcBadanie.rPrcZaswZatrud(App.SQLConnection, null,
               _pracownik_id, _data_od, _data_do, _czy_brutto, _czy_netto, _czy_wg_wyplaty);

            // Table 0 feeds zaswiadczenie and table 1 feeds zaswiadczenieMsc; columns these typed
            // tables lack are ignored, and a result with fewer than two tables throws into the
            // catch below.
            _dataSet.zaswiadczenie.Merge(ds.Tables[0], false, System.Data.MissingSchemaAction.Ignore);
            _dataSet.zaswiadczenieMsc.Merge(ds.Tables[1], false, System.Data.MissingSchemaAction.Ignore);
            //wyplata slownie

            foreach(ds_personel.zaswiadczenieRow row in _dataSet.zaswiadczenie)
               {
               // The words are built from the merged numbers of the same row, so text and amount
               // come from one source.
               row.WynKwota01Slownie=RapidsBiznes.Items.Kwota.kwotaSlownie(row.WynKwota01);
               row.WynKwota02Slownie=RapidsBiznes.Items.Kwota.kwotaSlownie(row.WynKwota02);
               // WynEgzekucje gets its text form the same way as the two WynKwota fields.
               row.WynEgzekucjeSlownie=RapidsBiznes.Items.Kwota.kwotaSlownie(row.WynEgzekucje);
               row.Uwagi = Uwagi;
               row.DataWdr = Data_wdr;
               row.CzyWgWyplaty = _czy_wg_wyplaty;
               }

            _okno.Cursor=Cursors.Default;
            }
         catch(Exception ex)
            {
            _okno.Cursor=Cursors.Default;
            // On error the cursor is restored and base.PrepareRaport is skipped.
            MessageBox.Show(_okno,"Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
         base.PrepareRaport();
         }
      }
   }
