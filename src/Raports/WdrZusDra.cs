/*
 * Prepares the ZUS DRA printout for one declaration id given in the constructor. PrepareRaport
 * hands a new ds_rmua to ZusDokDRA.rZusDokDRA, which fills it directly. The base preparation runs
 * only if loading succeeds; otherwise a message is shown.
 */
using System;
using System.Data;

using System.Windows.Forms;

using RapidsBiznes;

using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrZusDra : RaportBase
  {
    public override string Nazwa
    {
      get 
      {
        return "ZusDra";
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
      get { return this.GetType().Namespace + ".rap_zus_dra.rdlc"; }
    }

    private long _dra_id;

    /// <summary>
    /// Read-only access to the declaration id, which cannot change after construction.
    /// </summary>
    public long ZusDRA
    {
      get { return _dra_id; }
    }

    public WdrZusDra(Form okno, long dra_id)
      : base(okno)
    {
      _dra_id = dra_id;
    }

    public override void PrepareRaport()
    {

      // A fresh dataset on every call. It is assigned before loading, so the report uses the same
      // instance the routine fills.
      ds_rmua ds = new ds_rmua();
      DataSet = ds;
      
      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        ZusDokDRA.rZusDokDRA(App.SQLConnection, null, _dra_id, ds);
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
