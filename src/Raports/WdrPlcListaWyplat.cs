/*
 * Prepares the payroll list printout for one list id, in normal or correction mode as chosen in
 * the constructor. Every setting is fixed at construction. PrepareRaport has PlcLista routines
 * write straight into DataSet, then adds caller-supplied header data and amounts in words before
 * the base preparation. The korekta flag also changes the Nazwa title. The podpis flag switches
 * the main layout to the footer variant, and seven subreport layouts are listed. Errors show a
 * message and stop before the base call.
 */
using System;
using System.Data;

using System.Windows.Forms;

using RapidsBiznes;

using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.Items;
using RapidsBiznes.SQL.Typy;


namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrPlcListaWyplat : RaportBase
  {
    /// <summary>
    /// Created in the constructor and filled in place by the PlcLista calls, which receive it
    /// through the DataSet property.
    /// </summary>
    private ds_lista_wyplat _dataSet;
    
    private long _lista_id;
    private bool _korekta;
    private bool _podpis;
    private DDane _listaPoz;
    private DDane _komorki_id;
    private string _komorki;

    private bool _czy_sort_komorka;

    private DateTime _data_wdr ;

    public override string Nazwa
    {
      get
      {
        // The title is also the caption of the error message box, so the mode shows there too.
        if (_korekta)
          return "Lista różnicowo";
        return "Wydruk listy poziomo";
      }
    }

    public override DataSet DataSet
    {
      get { return _dataSet; }
      set
      {
        if (value is ds_lista_wyplat)
          _dataSet = (ds_lista_wyplat)value;
      }
    }



    public override string Wersja
    {
      get
      {
        return "0";
      }
    }

    public override string Raport
    {
      get
      {

        if(_podpis)
          return this.GetType().Namespace + ".rap_lista_wyplat_stopka.rdlc";
        return this.GetType().Namespace + ".rap_lista_wyplat.rdlc";
      }
    }

    //##### subraporty
    public override string[] SubRaports
    {
      get 
      {
        // A new array is built on each read. Every entry is an embedded layout name under this
        // class's namespace.
        return new string[] { this.GetType().Namespace + ".suprap_lista_zasadnicza.rdlc",
                              this.GetType().Namespace + ".suprap_lista_cywilne.rdlc",
                              this.GetType().Namespace + ".suprap_lista_pozycje.rdlc",
                              this.GetType().Namespace + ".suprap_lista_zasadnicza_pot.rdlc",
                              this.GetType().Namespace + ".suprap_lista_pozycje_suma.rdlc",
                              this.GetType().Namespace + ".suprap_lista_zasadnicza_pot_suma.rdlc",
                              this.GetType().Namespace + ".suprap_lista_zasadnicza_suma.rdlc" };
      }
    }

    /// <summary>
    /// listaPoz and komorki_id go unchanged to the SQL routines. komorki is only display text and
    /// data_wdr the print date; both are copied into header rows.
    /// </summary>
    public WdrPlcListaWyplat(Form okno, long lista_id, bool korekta, DDane listaPoz, DDane komorki_id, string komorki, bool podpis, bool czy_sort_komorka, DateTime data_wdr)
      : base(okno)
    {
      CzySystem = true;
      _dataSet = new ds_lista_wyplat();
      _lista_id = lista_id;
      _korekta = korekta;
      _listaPoz = listaPoz;
      _komorki_id = komorki_id;
      _komorki = komorki;
      _podpis = podpis;
      _czy_sort_komorka = czy_sort_komorka;
      _data_wdr = data_wdr;
    }

    public override void PrepareRaport()
    {

      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        // In correction mode only listaPoz narrows the data. Unit filtering, sorting by unit and
        // header filling apply only to the normal list, so in correction mode naglowek rows keep
        // whatever the correction routines returned.
        if (_korekta)
        {
          PlcLista.rPlcListaKor(App.SQLConnection, _lista_id, _listaPoz, DataSet);
          PlcLista.rPlcListaKorSuma(App.SQLConnection, _lista_id, _listaPoz, DataSet);          
        }
        else
        {
          PlcLista.rPlcLista(App.SQLConnection, _lista_id, _listaPoz, _komorki_id, _czy_sort_komorka, DataSet);
          PlcLista.rPlcListaSuma(App.SQLConnection, _lista_id, _listaPoz, _komorki_id, DataSet);

          // Every header row gets the same unit text and print date, because these come from the
          // caller and not from the database.
          foreach (ds_lista_wyplat.naglowekRow row in ((ds_lista_wyplat)DataSet).naglowek)
          {
            row.komorka = _komorki;
            row.data_wdr = _data_wdr;
          }
        }
        // Runs in both modes: each position's payout amount is written out in words for the
        // printout.
        foreach (ds_lista_wyplat.pozycjeRow row in ((ds_lista_wyplat)DataSet).pozycje)
        {
          row.wyplatag_slownie = Kwota.kwotaSlownie(row.wyplatag);
        }
        _okno.Cursor = Cursors.Default;
      }
      catch (Exception Exception)
      {
        _okno.Cursor = Cursors.Default;
        MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + Exception.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Skips base.PrepareRaport when loading fails.
        return;
      }

      base.PrepareRaport();
    }
  }
}
