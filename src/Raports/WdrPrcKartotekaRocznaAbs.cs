/*
 * Builds the yearly absence card for the employees in Pracownik_id. The year is always taken from
 * App.OkresBierzacy, never from a parameter. PrepareRaport clears the whole ds_zasilek, then calls
 * PrcAbsZasilek.rPrcKartaAbsencja. It merges result table 0 into urlop and table 1 into
 * absencja_podsum. Errors reset the cursor, show the message, and skip base preparation.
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
  public class WdrPrcKartotekaRocznaAbs : RaportBase
  {
    private ds_zasilek _dataSet;
    DDane _pracownik_id;

    public override string Nazwa{get{return "Kartoteka roczna absencji";}}
    public override string Wersja { get { return "0"; } }
    public override System.Data.DataSet DataSet
    {
      get { return _dataSet; }
      set
      {
        if (value is ds_zasilek)
          _dataSet = (ds_zasilek)value;
      }
    }

    public override string Raport
    {
      get
      {
        return GetType().Namespace + @".rap_kartoteka_roczna_abs.rdlc";
      }
    }
    public override string[] SubRaports
    {
      get
      {
        return new string[]{GetType().Namespace + @".subrap_kartoteka_roczna_abs.rdlc"};
      }
    }

    /// <summary>
    /// Unlike the list reports, this property has a setter, so a caller can replace the DDane
    /// created in the constructor.
    /// </summary>
    public DDane Pracownik_id { get { return this._pracownik_id; } set { this._pracownik_id = value; } }

    public WdrPrcKartotekaRocznaAbs(Form okno)
      : base(okno)
    {
      _dataSet = new ds_zasilek();
      _pracownik_id = new DDane();
    }


    public override void PrepareRaport()
    {
      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        // Clearing first means that preparing the same instance again does not stack rows from an
        // earlier run.
        DataSet.Clear();
        // The result must contain at least two tables in this order. With fewer, indexing
        // Tables[1] throws and the error dialog is shown.
        DataSet _d = PrcAbsZasilek.rPrcKartaAbsencja(App.SQLConnection, App.OkresBierzacy.Rok, _pracownik_id);
        (DataSet as ds_zasilek).urlop.Merge(_d.Tables[0], false, MissingSchemaAction.Ignore);
        (DataSet as ds_zasilek).absencja_podsum.Merge(_d.Tables[1], false, MissingSchemaAction.Ignore);
        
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
