/*
 * Prepares a cash payout list for one payroll list. It loads the list with PlcLista.rPlcLista,
 * passing no position filter and no sorting by unit. It then drops every position with a zero
 * payout and writes the remaining amounts out in words. Finally it appends one total row holding
 * the sum in figures and in words. The unit text given to the constructor is only copied into
 * header rows. Errors reset the cursor, show a message and skip the base preparation.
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
  public class WdrPlcListaWyplatKasa : RaportBase
  {


    private ds_lista_wyplat _dataSet;

    /// <summary>
    /// This is a public field, unlike the other settings, so callers can change the list id after
    /// construction and before PrepareRaport.
    /// </summary>
    public long _lista_id;
    private DDane _komorki_id;
    private string _komorki;

    public override string Nazwa
    {
      get
      { return "Lista"; }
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
        return this.GetType().Namespace + ".rap_lista_wyplat_kasa.rdlc";
      }
    }

    public WdrPlcListaWyplatKasa(Form okno, long lista_id, DDane komorki_id, string komorki)
      : base(okno)
    {
      _dataSet = new ds_lista_wyplat();
      _lista_id = lista_id;
      _komorki_id = komorki_id;
      _komorki = komorki;
    }

    public override void PrepareRaport()
    {

      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        PlcLista.rPlcLista(App.SQLConnection, _lista_id, null, _komorki_id, false, DataSet);
        
        foreach (ds_lista_wyplat.naglowekRow row in ((ds_lista_wyplat)DataSet).naglowek)
        {
          row.komorka = _komorki;
        }

        decimal suma = 0;
        // The index advances only when a row is kept, because RemoveAt shifts the next row into
        // position i. For example, payouts 0, 120.50, 0, 30 leave two rows and a sum of 150.50.
        for (int i = 0; i < _dataSet.pozycje.Count; )
        {         
          if (Decimal.Zero.Equals(_dataSet.pozycje[i].wyplatag))
          {
            _dataSet.pozycje.Rows.RemoveAt(i);
          }
          else
          {
            _dataSet.pozycje[i].wyplatag_slownie = Kwota.kwotaSlownie(_dataSet.pozycje[i].wyplatag);
            suma += _dataSet.pozycje[i].wyplatag;
            i++;
          }
        }

        // One total row is added per successful call. If every position was removed, it holds 0.
        ds_lista_wyplat.pozycje_sumaRow rowSuma = _dataSet.pozycje_suma.Newpozycje_sumaRow();
        rowSuma.do_wyplaty = suma;
        rowSuma.zaplata_slownie = Kwota.kwotaSlownie(suma);
        _dataSet.pozycje_suma.Addpozycje_sumaRow(rowSuma);


        _okno.Cursor = Cursors.Default;
      }
      catch (Exception Exception)
      {
        _okno.Cursor = Cursors.Default;
        MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + Exception.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      base.PrepareRaport();
    }
  }
}
