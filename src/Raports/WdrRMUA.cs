/*
 * Wraps an already built DataSet as the RMUA report with one subreport. PrepareRaport creates a
 * ds_rmua, merges the source tables into it by position, and calls base.PrepareRaport if nothing
 * failed.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes.Controls;

namespace RapidsBiznesPersonelModule.Raports
   {
   public class WdrRMUA : RaportBase
      {
      /// <summary>
      /// Source data given to the constructor; only its first three tables are read.
      /// </summary>
      System.Data.DataSet _dss;

      // Nazwa raportu
      override public string Nazwa
         {
         get
            {
            return "WdrRMUA";
            }
         }

      // Wersja raportu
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
            return GetType().Namespace + ".rap_rmua.rdlc";
            }
         }

      public override string[] SubRaports
         {
         get
            {
            return new string[] { GetType().Namespace + ".subrap_rmua.rdlc" };
            }
         }


      public WdrRMUA(Form okno, System.Data.DataSet dss)
         : base(okno)
         {
         _dss = dss;
         }

      public override void PrepareRaport()
         {
         ds_rmua ds = new ds_rmua();
         DataSet = ds;

         try
            {
            _okno.Cursor = Cursors.WaitCursor;

            //dataset ma tylko te trzy tabele
            if( _dss.Tables.Count > 0 )
               ds.platnik.Merge(_dss.Tables[0]);
            // Each table is merged only if present, so a source with two tables fills platnik and
            // dokrca and leaves dokrsa empty; tables past the third are not used.
            if( _dss.Tables.Count > 1 )
               ds.dokrca.Merge(_dss.Tables[1]);
            if( _dss.Tables.Count > 2 )
               ds.dokrsa.Merge(_dss.Tables[2]);
      
            _okno.Cursor = Cursors.Default;

            }
         catch(Exception ex)
            {
            // A null source or a failing merge ends here without base.PrepareRaport.
            _okno.Cursor = Cursors.Default;
            MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
         base.PrepareRaport();
         }
      }
   }
