/*
 * Prepares a list report of benefits, with a header row that records the filters used. Benefit ids
 * come from the DDane created in the constructor and exposed through Zasilek_id. The filter texts
 * and period dates are set through properties before PrepareRaport is called. PrepareRaport lets
 * PrcAbsZasilek.rPrcAbsZasilekLista fill the ds_zasilek directly, then appends one
 * zasilek_lista_filtry row from the filter fields. The report uses a main RDLC plus one subreport.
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
  public class WdrPrcAbsZasilekLista : RaportBase
  {
    private ds_zasilek _dataSet;
    DDane _zasilek_id;

    string _pracownik = "";
    string _rodzaj_zas = "";
    string _okres_rozl = "";
    /// <summary>
    /// Until set, both dates hold the construction time rather than a midnight boundary.
    /// </summary>
    DateTime _okres_zas_od =  DateTime.Now;
    DateTime _okres_zas_do =  DateTime.Now;


    public override string Nazwa{get{return "Podatek";}}
    public override string Wersja { get { return "0"; } }
    public override System.Data.DataSet DataSet
    {
      get { return _dataSet; }
      set
      {
        // Assignments of other DataSet types, or null, are ignored, so _dataSet never loses its
        // typed instance.
        if (value is ds_zasilek)
          _dataSet = (ds_zasilek)value;
      }
    }

    public override string Raport
    {
      get
      {
        return GetType().Namespace + @".rap_prc_zasilek_lista.rdlc";
      }
    }
    public override string[] SubRaports
    {
      get
      {
        return new string[]{GetType().Namespace + @".subrap_prc_zasilek_lista.rdlc"};
      }
    }

    /// <summary>
    /// No setter exists; callers use the DDane instance this getter returns, and PrepareRaport
    /// passes that same instance to the query.
    /// </summary>
    public DDane Zasilek_id { get { return this._zasilek_id; } }

    public string Pracownik { get { return this._pracownik; } set { this._pracownik = value; } }
    public string Rodzaj_zas { get { return this._rodzaj_zas; } set { this._rodzaj_zas = value; } }
    public string Okres_rozl { get { return this._okres_rozl; } set { this._okres_rozl = value; } }
    public DateTime Okres_zas_od { get { return this._okres_zas_od; } set { this._okres_zas_od = value; } }
    public DateTime Okres_zas_do { get { return this._okres_zas_do; } set { this._okres_zas_do = value; } }

    public WdrPrcAbsZasilekLista(Form okno)
      : base(okno)
    {
      _dataSet = new ds_zasilek();
      _zasilek_id = new DDane();
    }


    public override void PrepareRaport()
    {
      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        // Instead of merging a returned table, the query writes into the dataset given through the
        // DataSet property.
        PrcAbsZasilek.rPrcAbsZasilekLista(App.SQLConnection, _zasilek_id, DataSet);
        // Appended only when the fill did not throw, so the filter row reflects the property
        // values at the time of printing.
        _dataSet.zasilek_lista_filtry.Addzasilek_lista_filtryRow(_pracownik, _rodzaj_zas, _okres_rozl, _okres_zas_od, _okres_zas_do);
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
