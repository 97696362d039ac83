/*
 * Prepares the ZUS ZLA printout for one record id and derives from eBiznesRaport rather than
 * RaportBase. PrepareRaport creates a new ds_zasilek, loads the record with PrcAbsZla.rPrcAbsZla
 * and merges the first result table into the zla table. It then hands over the dataset and runs
 * the base preparation. Errors show a message and stop.
 */
using System;
using System.Data;

using System.Windows.Forms;

using RapidsBiznes;

using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrZusZla : eBiznesRaport
  {
    public override string Nazwa
    {
      get 
      {
        return "ZUS ZLA";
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
      get { return this.GetType().Namespace + ".rap_zus_zla.rdlc"; }
    }

    private long _zla_id;

    public WdrZusZla(Form okno, long zla_id)
      : base(okno)
    {
      _zla_id = zla_id;
    }

    public override void PrepareRaport()
    {

      // Created fresh on every call, so a repeated run starts without earlier rows.
      ds_zasilek ds = new ds_zasilek();
      DataSet = ds;
      
      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        DataSet _dsTmp = PrcAbsZla.rPrcAbsZla(App.SQLConnection, _zla_id);
        // Columns the zla table lacks are ignored. An empty result leaves the table empty, and the
        // report still proceeds.
        ds.zla.Merge(_dsTmp.Tables[0], false, System.Data.MissingSchemaAction.Ignore);
        _okno.Cursor = Cursors.Default;
      }
      catch (Exception Exception)
      {
        _okno.Cursor = Cursors.Default;
        MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + Exception.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      DataSet = ds;
      base.PrepareRaport();
    }
  }
}
