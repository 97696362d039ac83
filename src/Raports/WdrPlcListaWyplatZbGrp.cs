/*
 * Prepares a grouped collective payroll report with two subreports. PrepareRaport has
 * PlcLista.rPlcZbiorowkaGrp fill the ds_lista_wyplat created in the constructor, passing the four
 * grouping codes and the _czy_lpkor_rozn flag. It then writes each row's wyplatag amount in words
 * and adds one description row before base.PrepareRaport.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;


namespace RapidsBiznesPersonelModule.Raports
   {
   public class WdrPlcListaWyplatZbGrp : RapidsBiznes.Controls.RaportBase
      {
      private ds_lista_wyplat _dataSet;

      private DDane _listy;
      private DDane _pracownicy;
      private long _lista_osob_id;
      private string _opis;
      /// <summary>
      /// Grouping codes are forwarded unchanged to rPlcZbiorowkaGrp in the order grupa1 to grupa4.
      /// </summary>
      short _grupa1;
      short _grupa2;
      short _grupa3;
      short _grupa4;
      bool _czy_lpkor_rozn;

      override public string Nazwa
         {
         get
            {
            return "Lista";
            }
         }

      /// <summary>
      /// Only a ds_lista_wyplat is accepted; any other value leaves the current set in place.
      /// </summary>
      override public System.Data.DataSet DataSet
         {
         get
            {
            return _dataSet;
            }
         set
            {
            if(value is ds_lista_wyplat) _dataSet=(ds_lista_wyplat)value;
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
            return GetType().Namespace + ".rap_lista_wyplat_zb_gr.rdlc";
            }
         }

      /// <summary>
      /// Names of the two subreport layouts, built from the same namespace prefix as Raport.
      /// </summary>
      public override string[] SubRaports
         {
         get
            {
            return new string[] { GetType().Namespace + ".suprap_lista_zasadnicza_zb.rdlc", 
                                  GetType().Namespace + ".suprap_lista_zasadnicza_pot_zb.rdlc" };
            }
         }

      public WdrPlcListaWyplatZbGrp(Form okno, DDane listy, DDane pracownicy, long lista_osob_id, string opis,
                                    short grupa1, short grupa2, short grupa3, short grupa4, bool czy_lpkor_rozn)
         : base(okno)
         {
         _dataSet=new ds_lista_wyplat();
         _listy=listy;
         _pracownicy=pracownicy;
         _lista_osob_id=lista_osob_id;
         _opis=opis;
         _grupa1=grupa1;
         _grupa2=grupa2;
         _grupa3=grupa3;
         _grupa4 = grupa4;
         _czy_lpkor_rozn = czy_lpkor_rozn;
         }

      public override void PrepareRaport()
         {
         try
            {
            _okno.Cursor=Cursors.WaitCursor;

            PlcLista.rPlcZbiorowkaGrp(App.SQLConnection, _listy, _pracownicy, _lista_osob_id, PS_Usr.UsrId, _grupa1, _grupa2, _grupa3, _grupa4, _czy_lpkor_rozn, DataSet);

            //wyplata slownie

            foreach(ds_lista_wyplat.pozycjeRow row in (DataSet as ds_lista_wyplat).pozycje)
               {
               // Kwota.kwotaSlownie turns the numeric wyplatag of each pozycje row into text
               // stored in wyplatag_slownie.
               row.wyplatag_slownie=RapidsBiznes.Items.Kwota.kwotaSlownie(row.wyplatag);
               }
            // Adds one opis row with the constructor's description; _dataSet and DataSet refer to
            // the same object through the override above.
            _dataSet.opis.AddopisRow(_opis);
            _okno.Cursor=Cursors.Default;
            }
         catch(Exception ex)
            {
            // Any exception restores the cursor, shows its message under the report name, and
            // returns without base.PrepareRaport.
            _okno.Cursor=Cursors.Default;
            MessageBox.Show(_okno,"Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
            }
         base.PrepareRaport();
         }
      }
   }
