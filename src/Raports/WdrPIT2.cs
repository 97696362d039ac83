/*
 * Builds the PIT-2 statement for a single employee id. PrepareRaport calls PrcUmowaUPR.rPrcPit2
 * and merges only its first table into the dane table of a new ds_umowy, ignoring columns that the
 * typed table lacks. If anything fails, the cursor is reset, the error is shown, and the method
 * returns without calling base.PrepareRaport.
 */
using System;
using RapidsBiznes;
using RapidsBiznes.Controls;
using System.Windows.Forms;
using System.Data;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrPIT2 : RaportBase
  {
    long _pracownik_id;
    public override string Nazwa { get { return "Oświadczenie podatkowe PIT-2"; } }
    public override string Wersja { get { return "0"; } }
    public override string Raport
    {
      // The RDLC is resolved in this class's own namespace, unlike the PIT-12 report, which uses
      // DeklaracjaPIT.DefaultReportsNamespace.
      get { return GetType().Namespace + @".rap_Pit2(9).rdlc"; }
    }

    public WdrPIT2(Form okno, long pracownik_id)
      : base(okno)
    {
      _pracownik_id = pracownik_id;
    }
    public override void PrepareRaport()
    {
      DataSet = new ds_umowy();
      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        DataSet _d = PrcUmowaUPR.rPrcPit2(App.SQLConnection, null, _pracownik_id);
        ((ds_umowy)DataSet).dane.Merge(_d.Tables[0], false, MissingSchemaAction.Ignore);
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
