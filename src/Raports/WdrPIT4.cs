/*
 * Builds the income-tax summary report for one payroll period. Show creates a ds_personel, assigns
 * it to DataSet and has PlcLista.rPlcDekPodatek fill it for _okres_id. It hands over to base.Show
 * only when no exception occurred and table pobrany1 holds at least one row; otherwise it shows a
 * message and returns.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.Items;

namespace RapidsBiznesPersonelModule.Raports
   {
   public class WdrPIT4 : RapidsBiznes.Controls.RaportBase
      {
      /// <summary>
      /// Period whose data is loaded; set by the constructor and read by Show.
      /// </summary>
      public long _okres_id;

      override public string Nazwa
         {
         get
            {
            return "Zestawienie podatku dochodowego";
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
            return GetType().Namespace + ".rap_Pit4(5).rdlc";
            }
         }

      public WdrPIT4(Form okno, long okres_id)
         : base(okno)
         {
         _okres_id=okres_id;
         }

      public override void Show()
         {
         ds_personel ds=new ds_personel();
         DataSet=ds;
         try
            {
            _okno.Cursor=Cursors.WaitCursor;

            PlcLista.rPlcDekPodatek(App.SQLConnection, null, _okres_id, DataSet);

            // An empty pobrany1 table ends Show here, before base.Show, so no report opens for a
            // period with no rows.
            if(ds.Tables["pobrany1"].Rows.Count<1)
               {
               _okno.Cursor=Cursors.Default;
               MessageBox.Show(_okno,"Brak wypłaconych list wypłat w wybranym okresie wypłaty !", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;
               }
            _okno.Cursor=Cursors.Default;
            }
         catch(Exception ex)
            {
            _okno.Cursor=Cursors.Default;
            MessageBox.Show(_okno,"Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
         base.Show();
         }
      }
   }
