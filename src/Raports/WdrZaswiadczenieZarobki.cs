/*
 * Prepares an earnings certificate for one employee. Callers set the date range, print date, notes
 * and the gross, net and by-payout options through properties, then call PrepareRaport.
 * PrepareRaport loads the certificate with PrcBadanie.rPrcZaswZatrud and merges its first table
 * into zaswiadczenie. It then adds amounts in words to each row, along with the caller's notes,
 * print date and by-payout flag. On failure the cursor is reset, a message is shown and the base
 * preparation is skipped.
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
  public class WdrZaswiadczenieZarobki : RaportBase
  {


    /// <summary>
    /// Created once in the constructor, so repeated PrepareRaport calls merge into the same
    /// zaswiadczenie table.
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
        // Values of other types are ignored, and the current dataset is kept.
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
        return this.GetType().Namespace + ".rap_zas_o_zarobkach.rdlc";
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
    /// The range bounds and the print date default to the date at construction, with a zero time
    /// part.
    /// </summary>
    private DateTime _data_od= DateTime.Today;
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

    private DateTime _data_do=DateTime.Today;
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
    /// The gross, net and by-payout options all default to on and are passed straight to the query.
    /// </summary>
    private bool _czy_brutto = true;
    public bool Czy_brutto
    {
      get
      {
        return _czy_brutto;
      }
      set
      {
        _czy_brutto = value;
      }
    }

    private bool _czy_netto = true;
    public bool Czy_netto
    {
      get
      {
        return _czy_netto;
      }
      set
      {
        _czy_netto = value;
      }
    }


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
    /// Not part of the query; it is only copied into every row after loading.
    /// </summary>
    public string Uwagi { get; set; }

    public WdrZaswiadczenieZarobki(Form okno, long pracownik_id)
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
        DataSet _dsTmp = PrcBadanie.rPrcZaswZatrud(App.SQLConnection, null, _pracownik_id, _data_od, _data_do, _czy_brutto, _czy_netto, _czy_wg_wyplaty);
        ((ds_personel)_dataSet).zaswiadczenie.Merge(_dsTmp.Tables[0], false, System.Data.MissingSchemaAction.Ignore);
        // Three amounts per row are turned into words, because the loaded table holds only the
        // figures. For example, WynKwota01 fills WynKwota01Slownie.
        foreach (ds_personel.zaswiadczenieRow row in _dataSet.zaswiadczenie)
        {
          row.WynKwota01Slownie = Kwota.kwotaSlownie(row.WynKwota01);
          row.WynKwota02Slownie = Kwota.kwotaSlownie(row.WynKwota02);
          row.WynEgzekucjeSlownie = Kwota.kwotaSlownie(row.WynEgzekucje);

          row.Uwagi = Uwagi;
          row.DataWdr = Data_wdr;
          // The same flag that was sent to the query is also stored on each row.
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
