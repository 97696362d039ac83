/*
 * Prepares the benefit card report for one employee and date range. PrepareRaport assigns a new
 * ds_kartoteka and lets PrcAbsZasilek.rPrcAbsKartaZas fill it for _pracownik_id between _data_od
 * and _data_do. It calls base.PrepareRaport only if no exception occurred.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;



namespace RapidsBiznesPersonelModule.Raports
   {
   public class WdrPrcAbsKartaZas: RapidsBiznes.Controls.RaportBase
      {
      /// <summary>
      /// Employee and date bounds are public fields, so callers can change them after construction
      /// and before PrepareRaport reads them.
      /// </summary>
      public long _pracownik_id;
      public DateTime _data_od;
      public DateTime _data_do;

      override public string Nazwa
         {
         get
            {
            return "Karta zasiłkowa.";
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
            return GetType().Namespace + ".rap_karta_zas.rdlc";
            }
         }

      public WdrPrcAbsKartaZas(Form okno, long pracownik_id, DateTime data_od, DateTime data_do) : base(okno)
         {
         _pracownik_id=pracownik_id;
         _data_od=data_od;
         _data_do=data_do;
         }



      /// <summary>
      /// Wygenerowanie raportu
      /// </summary>
      public override void PrepareRaport()
         {
         // A fresh ds_kartoteka is created on every call and assigned before the query runs.
         DataSet=new ds_kartoteka();

         try
            {
            _okno.Cursor=Cursors.WaitCursor;
             PrcAbsZasilek.rPrcAbsKartaZas(App.SQLConnection, null, 
                                            _pracownik_id, _data_od, _data_do, DataSet );

            _okno.Cursor=Cursors.Default;
            }
         catch(Exception ex)
            {
            // Errors restore the cursor and show a message; the early return skips
            // base.PrepareRaport.
            _okno.Cursor=Cursors.Default;
            MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
         base.PrepareRaport();
         }

      }
   }
