/*
 * Builds the data for the "rap_kartoteka.rdlc" report. Callers first set the id list, the date
 * range and the option flags through the properties, then call PrepareRaport. PrepareRaport passes
 * all of these settings to PlcLista.rPlcKartoteka and merges the first result table into
 * kartoteka_all of the typed dataset created in the constructor. It goes on to the base
 * preparation only if that succeeds; any error resets the cursor, shows a message box titled with
 * Nazwa and stops.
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
  public class WdrPlcKartoteka : RaportBase
  {


    /// <summary>
    /// Typed dataset the report reads. It is created once in the constructor, so every
    /// PrepareRaport call merges into the same kartoteka_all table.
    /// </summary>
    private ds_kartoteka _dataSet;

    public override string Nazwa
    {
      get
      {
        return "Lista";
      }
    }

    public override DataSet DataSet
    {
      get { return _dataSet; }
      // A value of any other type is ignored and the current dataset is kept.
      set
      {
        if (value is ds_kartoteka)
          _dataSet = (ds_kartoteka)value;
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
        return this.GetType().Namespace + ".rap_kartoteka.rdlc";
      }
    }

    private RapidsBiznes.SQL.Typy.DDane _lista_id;
    public RapidsBiznes.SQL.Typy.DDane Lista_id
    {
      get
      {
        return _lista_id;
      }
      set
      {
        _lista_id = value;
      }
    }

    /// <summary>
    /// Both period bounds default to the moment the object was created, so the range is a single
    /// instant unless the caller sets them.
    /// </summary>
    DateTime _okres_od = DateTime.Now;
    public DateTime Okres_od
    {
      get
      {
        return _okres_od;
      }
      set
      {
        _okres_od = value;
      }
    }

    DateTime _okres_do = DateTime.Now;
    public DateTime Okres_do
    {
      get
      {
        return _okres_do;
      }
      set
      {
        _okres_do = value;
      }
    }

        
    private bool _czy_wg_wyplat;
    public bool Czy_wg_wyplat
    {
      get
      {
        return _czy_wg_wyplat;
      }
      set
      {
        _czy_wg_wyplat = value;
      }
    }

    private bool _czy_szczegoly;
    public bool Czy_szczegoly
    {
      get
      {
        return _czy_szczegoly;
      }
      set
      {
        _czy_szczegoly = value;
      }
    }

    private bool _czy_pomijaj_zero;
    public bool Czy_pomijaj_zero
    {
      get
      {
        return _czy_pomijaj_zero;
      }
      set
      {
        _czy_pomijaj_zero = value;
      }
    }

    public bool Czy_suma_prac { get; set; }


    public WdrPlcKartoteka(Form okno)
      : base(okno)
    {
      _dataSet = new ds_kartoteka();
      // Starts with an empty collection, so Lista_id is not null before a caller assigns it.
      _lista_id = new DDane();
    }

    public override void PrepareRaport()
    {
      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        // In the merge below, preserveChanges false lets incoming values overwrite rows matched by
        // primary key. MissingSchemaAction.Ignore drops result columns that kartoteka_all does not
        // have.
        DataSet _dsTmp = PlcLista.rPlcKartoteka(App.SQLConnection, null, _lista_id, _okres_od, _okres_do, _czy_wg_wyplat, _czy_szczegoly, _czy_pomijaj_zero, Czy_suma_prac);
        ((ds_kartoteka)_dataSet).kartoteka_all.Merge(_dsTmp.Tables[0], false, System.Data.MissingSchemaAction.Ignore);
        _okno.Cursor = Cursors.Default;
      }
      catch (Exception Exception)
      {
        _okno.Cursor = Cursors.Default;
        MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + Exception.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        // Returning here skips base.PrepareRaport, so a failed query never reaches the report
        // step.
        return;
      }

      base.PrepareRaport();
    }
  }
}
