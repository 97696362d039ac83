/*
 * Prepares the monthly variant of the earnings certificate for one employee. It calls the same
 * PrcBadanie.rPrcZaswZatrud as the plain certificate but always requests both gross and net
 * figures. It merges two result tables: table 0 into zaswiadczenie and table 1 into
 * zaswiadczenieMsc. Only zaswiadczenie rows then get amounts in words, the caller's notes, the
 * print date and the by-payout flag; monthly rows are used as returned. Errors reset the cursor,
 * show a message and skip the base preparation.
 */
using System;
using System.Data;

using System.Windows.Forms;

using RapidsBiznes;

using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

using RapidsBiznes.Items;

namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrZaswiadczenieZarobkiMsc : RaportBase
  {


    /// <summary>
    /// Created in the constructor and reused, so each PrepareRaport call merges into the tables it
    /// already holds.
    /// </summary>
    private ds_personel _dataSet;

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
      set
      {
        if (value is ds_personel)
          _dataSet = (ds_personel)value;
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
        return this.GetType().Namespace + ".rap_zas_o_zarobkach_msc.rdlc";
      }
    }

    private long _pracownik_id;
    public long Pracownik_id
    {
      get
      {
        return _pracownik_id;
      }
      set
      {
        _pracownik_id = value;
      }
    }


    /// <summary>
    /// The dates default to the day the object was created.
    /// </summary>
    private DateTime _data_od = DateTime.Today;
    public DateTime Data_od
    {
      get
      {
        return _data_od;
      }
      set
      {
        _data_od = value;
      }
    }

    private DateTime _data_do = DateTime.Today;
    public DateTime Data_do
    {
      get
      {
        return _data_do;
      }
      set
      {
        _data_do = value;
      }
    }

    private DateTime _data_wdr = DateTime.Today;
    public DateTime Data_wdr
    {
      get
      {
        return _data_wdr;
      }
      set
      {
        _data_wdr = value;
      }
    }

    /// <summary>
    /// The only query option callers control in this variant; it defaults to on.
    /// </summary>
    private bool _czy_wg_wyplaty = true;
    public bool Czy_wg_wyplaty
    {
      get
      {
        return _czy_wg_wyplaty;
      }
      set
      {
        _czy_wg_wyplaty = value;
      }
    }

    /// <summary>
    /// Copied into each certificate row after loading; the query does not see it.
    /// </summary>
    public string Uwagi { get; set; }

    public WdrZaswiadczenieZarobkiMsc(Form okno, long pracownik_id)
      : base(okno)
    {
      _dataSet = new ds_personel();

      _pracownik_id = pracownik_id;
    }

    public override void PrepareRaport()
    {
      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        // The two true arguments are the gross and net options, fixed on for this variant. The
        // order of the query's result tables decides which typed table receives which rows.
        DataSet _dsTmp = PrcBadanie.rPrcZaswZatrud(App.SQLConnection, null, _pracownik_id, _data_od, _data_do, true, true, _czy_wg_wyplaty);
        ((ds_personel)_dataSet).zaswiadczenie.Merge(_dsTmp.Tables[0], false, System.Data.MissingSchemaAction.Ignore);
        ((ds_personel)_dataSet).zaswiadczenieMsc.Merge(_dsTmp.Tables[1], false, System.Data.MissingSchemaAction.Ignore);
        // zaswiadczenieMsc rows are not touched by this loop.
        foreach (ds_personel.zaswiadczenieRow row in _dataSet.zaswiadczenie)
        {
          row.WynKwota01Slownie = Kwota.kwotaSlownie(row.WynKwota01);
          row.WynKwota02Slownie = Kwota.kwotaSlownie(row.WynKwota02);
          row.WynEgzekucjeSlownie = Kwota.kwotaSlownie(row.WynEgzekucje);

          row.Uwagi = Uwagi;
          row.DataWdr = Data_wdr;
          row.CzyWgWyplaty = _czy_wg_wyplaty;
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
