/*
 * Produces the annual PIT tax card report in one of four layouts chosen at construction. The
 * Rodzaj value picks both the RDLC file in Raport and the PlcPit query in PrepareRaport, so the
 * two switches must stay in step. Each query result is merged into the kartotekaPIT table of a
 * ds_kartoteka. The year is then written onto the first row, and base preparation follows only
 * when no exception occurred.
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
  public class WdrPrcKartotekaPit : RaportBase
  {
    private ds_kartoteka _dataSet;


    /// <summary>
    /// Each member maps to one report file and one query below. Sum is the only kind whose query
    /// does not receive the month flag.
    /// </summary>
    public enum Rodzaj
    {
      Normal = 0,
      Zb = 1,
      Msc = 2,
      Sum=3
    };
   private Rodzaj _rodzaj;
    private DDane _pracownicy;
    private bool _czy_msc_all;

    public override string Nazwa{get{return "Kartoteka podatkowa PIT";}}
    public override System.Data.DataSet DataSet
    {
      get { return _dataSet; }
      set
      {
        if (value is ds_kartoteka)
          _dataSet = (ds_kartoteka)value;
      }
    }

    public override string Wersja { get { return "0"; } }
    public override string Raport
    {
      get
      {

        switch (_rodzaj)
        {
          case Rodzaj.Normal:
          return GetType().Namespace + @".rap_kartoteka_pit.rdlc";
          case Rodzaj.Zb:
            return GetType().Namespace + @".rap_kartoteka_pit_zb.rdlc";
          case Rodzaj.Msc:
            return GetType().Namespace + @".rap_kartoteka_pit_msc.rdlc";
          case Rodzaj.Sum:
            return GetType().Namespace + @".rap_kartoteka_pit_sum.rdlc";
        }
        // Reached only for a value outside the four members, for example (Rodzaj)4, which yields
        // an empty report name.
        return "";
      }
    }
    
    /// <summary>
    /// The constructor always overwrites this default with the requested year.
    /// </summary>
    int _rok =2000;
    
    public WdrPrcKartotekaPit(Form okno, Rodzaj rodzaj, int rok, DDane pracownicy, bool czy_msc_all = false)
      : base(okno)
    {
      _dataSet = new ds_kartoteka();
      _rodzaj = rodzaj;
      _rok = rok;
      _pracownicy = pracownicy;
      _czy_msc_all = czy_msc_all;
    }


    public override void PrepareRaport()
    {
      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        switch (_rodzaj)
        {
          case Rodzaj.Normal:
            _dataSet.kartotekaPIT.Merge(PlcPit.rPlcKartotekaPit(App.SQLConnection, null, _rok, _czy_msc_all, _pracownicy), false, MissingSchemaAction.Ignore);
            break;

          case Rodzaj.Zb:
            _dataSet.kartotekaPIT.Merge(PlcPit.rPlcKartotekaPitZb(App.SQLConnection, null, _rok, _czy_msc_all, _pracownicy), false, MissingSchemaAction.Ignore);
            break;
          case Rodzaj.Msc:
            _dataSet.kartotekaPIT.Merge(PlcPit.rPlcKartotekaPitMsc(App.SQLConnection, null, _rok, _czy_msc_all, _pracownicy), false, MissingSchemaAction.Ignore);
            break;
          case Rodzaj.Sum:
            // The summary query takes no month flag, so _czy_msc_all has no effect for this kind.
            _dataSet.kartotekaPIT.Merge(PlcPit.rPlcKartotekaPitZbSum(App.SQLConnection, null, _rok, _pracownicy), false, MissingSchemaAction.Ignore);
            break;
        }

        // Only row 0 receives the year. When the query returned no rows, the assignment is
        // skipped, because indexing row 0 would throw.
        if (_dataSet.kartotekaPIT.Rows.Count > 0)
        {
          _dataSet.kartotekaPIT[0].rok = _rok;
        }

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
