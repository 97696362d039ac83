/*
 * Builds a payment order report for one payroll list, restricted to the given units. PrepareRaport
 * fills ds_lista_wyplat through PlcLista.rPlcLista and writes the units caption onto each header
 * row. It then removes positions whose wyplatag is zero and spells out each remaining amount in
 * words. Finally, it adds one pozycje_suma row that holds the total and the total in words.
 */
using System;
using RapidsBiznes;
using RapidsBiznes.Controls;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrPrcPolecenieWyplaty : RaportBase
  {
    private ds_lista_wyplat _dataSet;
    public long _lista_id;
    DDane _komorki_id;
    string _komorki;

    public override string Nazwa{get{return "Wyplata";}}
    public override System.Data.DataSet DataSet
    {
      get { return _dataSet; }
      set
      {
        if (value is ds_lista_wyplat)
          _dataSet = (ds_lista_wyplat)value;
      }
    }

    public override string Wersja { get { return "0"; } }
    public override string Raport
    {
      get
      {
        return GetType().Namespace + @".rap_polecenie_wyplaty.rdlc";
      }
    }

    public WdrPrcPolecenieWyplaty(Form okno, long  lista_id, DDane komorki_id, string komorki)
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
        // The list query fills the typed dataset in place. Passing false and null here leaves
        // those options to PlcLista.
        PlcLista.rPlcLista(App.SQLConnection, _lista_id, null, _komorki_id, false, DataSet);
        foreach (ds_lista_wyplat.naglowekRow dr in (DataSet as ds_lista_wyplat).naglowek)
        {
          dr.komorka = _komorki;
        }
        decimal do_wyplaty = 0;
        // The index advances only when a row is kept, because RemoveAt shifts the next row into
        // position i. For example, with amounts 0, 120, 0, 30 the loop removes two rows and sums
        // 150.
        for (int i = 0; i < _dataSet.pozycje.Count; )
        {
          decimal zero = 0;
          // A zero amount is removed without being added to the total or spelled out.
          if (zero.Equals(_dataSet.pozycje[i].wyplatag))
          { _dataSet.pozycje.Rows.RemoveAt(i); }
          else
          {
            _dataSet.pozycje[i].wyplatag_slownie = RapidsBiznes.Items.Kwota.kwotaSlownie(_dataSet.pozycje[i].wyplatag);
            do_wyplaty += _dataSet.pozycje[i].wyplatag;
            i++;
          }
        }
        // Exactly one summary row is added, even when every position was removed; in that case the
        // total is 0.
        ds_lista_wyplat.pozycje_sumaRow ro = _dataSet.pozycje_suma.Newpozycje_sumaRow();
        ro.do_wyplaty = do_wyplaty;
        ro.zaplata_slownie = RapidsBiznes.Items.Kwota.kwotaSlownie(do_wyplaty);
        _dataSet.pozycje_suma.Addpozycje_sumaRow(ro);
        _okno.Cursor = Cursors.Default;
      }
      catch (Exception e)
      {
        _okno.Cursor = Cursors.Default;

        MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + e.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;

      }

      base.PrepareRaport();
    }
  }
}
