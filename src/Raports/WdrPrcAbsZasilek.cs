/*
 * Prepares a benefit settlement report for the record ids given in the constructor. Each id is
 * loaded with PrcAbsZasilek.rPrcAbsZasilek. Rows from all records end up together in the naglowek,
 * rozliczenie and podstawa tables of one ds_zasilek, which the main layout and its two subreports
 * read. After a successful load it continues to the base preparation; errors show a message and
 * stop.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;

using RapidsBiznes;

using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrPrcAbsZasilek : RaportBase
  {


    private ds_zasilek _dataSet;

    public override string Nazwa
    {
      get
      {
        return "Podatek";
      }
    }

    public override string Wersja
    {
      get
      {
        return "0";
      }
    }

    public override DataSet DataSet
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
        return this.GetType().Namespace + ".rap_roz_dok_zas.rdlc";
      }
    }

    public override string[] SubRaports
    {
      get { return new string[] { this.GetType().Namespace + ".rap_roz_dok_zas_rozl.rdlc",
                                  this.GetType().Namespace + ".rap_roz_dok_zas_pod.rdlc" }; }
    }

    /// <summary>
    /// Kept by reference, not copied, so changes the caller makes to the list before PrepareRaport
    /// affect which records are printed.
    /// </summary>
    private List<long> _zasilek_id;

    public List<long> Zasilek_id
    {
      get { return _zasilek_id; }
    }

    public WdrPrcAbsZasilek(Form okno, List<long> zasilek_id)
      : base(okno)
    {
      _dataSet = new ds_zasilek();

      _zasilek_id = zasilek_id;
    }

    public override void PrepareRaport()
    {

      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        // Serves only as a first-iteration flag: it stops at 1 and does not count records.
        int i = 0;
        // An empty list loads nothing and still reaches base.PrepareRaport with an empty dataset.
        // A null list throws and ends in the error message.
        foreach (long id in _zasilek_id)
        {
          // The first record is loaded straight into the typed dataset so its schema is used;
          // later ones go into a scratch set and every row of each table is imported.
          if (i == 0)
          {
            PrcAbsZasilek.rPrcAbsZasilek(App.SQLConnection, null, id, DataSet);
            i++;
          }
          else
          {
            DataSet _dsTmp = new DataSet();
            PrcAbsZasilek.rPrcAbsZasilek(App.SQLConnection, null, id, _dsTmp);
            // The scratch set's tables are taken by position, so the routine has to return header,
            // settlement and basis tables in that order. ImportRow copies each row into the
            // matching typed table.
            foreach (DataRow _row in _dsTmp.Tables[0].Rows)
              ((ds_zasilek)_dataSet).naglowek.ImportRow(_row);
            foreach (DataRow _row in _dsTmp.Tables[1].Rows)
              ((ds_zasilek)_dataSet).rozliczenie.ImportRow(_row);
            foreach (DataRow _row in _dsTmp.Tables[2].Rows)
              ((ds_zasilek)_dataSet).podstawa.ImportRow(_row);
          }
        }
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
