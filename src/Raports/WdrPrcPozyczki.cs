/*
 * Lists current loan balances for the employees in the given DDane. The constructor's kind, repaid
 * flag and czy_kzp flag are passed straight to PrcPozyczki.rPrcPozyczki. The returned table is
 * merged into the pozyczki table of a ds_personel. Errors show the standard message and skip base
 * preparation.
 */
using System;
using RapidsBiznes.Controls;
using System.Windows.Forms;
using System.Data;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrPrcPozyczki : RaportBase
  {
    private ds_personel _dataSet;
    DDane _pracownicy;
    int _rodzaj;
    bool _czy_splacone;
    bool _czy_kzp;

    public override string Nazwa{get{return "Saldo bieżące pożyczek";}}
    public override System.Data.DataSet DataSet
    {
      get { return _dataSet; }
      set
      {
        // Assignments that are not a ds_personel, including null, are ignored, so the typed field
        // set in the constructor is kept.
        if (value is ds_personel)
          _dataSet = (ds_personel)value;
      }
    }

    public override string Wersja { get { return "0"; } }
    public override string Raport
    {
      get
      {
        // Kind 3 uses the alternate layout. Every other value, including unknown ones, falls back
        // to the standard loan list.
        if (_rodzaj == 3)
          return GetType().Namespace + @".rap_lista_pozyczki_2.rdlc";
        return GetType().Namespace + @".rap_lista_pozyczki.rdlc";
      }
    }

    public WdrPrcPozyczki(Form okno, DDane pracownicy, int rodzaj, bool czy_splacone,bool czy_kzp)
      : base(okno)
    {
      _dataSet = new ds_personel();
      _pracownicy = pracownicy;
      _rodzaj = rodzaj;
      _czy_splacone = czy_splacone;
      _czy_kzp = czy_kzp;
    }


    public override void PrepareRaport()
    {
      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        // The same kind value that chose the layout above is also sent to the query, together with
        // both flags unchanged.
        System.Data.DataTable _dtable = PrcPozyczki.rPrcPozyczki(RapidsBiznes.App.SQLConnection, null, _pracownicy, _rodzaj, _czy_splacone, _czy_kzp);
        (DataSet as ds_personel).pozyczki.Merge(_dtable, false, MissingSchemaAction.Ignore);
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
