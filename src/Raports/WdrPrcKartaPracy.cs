/*
 * Prepares the work time card for an employee selection and a period id. The layout and subreport
 * depend on the global Czy_dyzury setting, which is read again on every access. PrepareRaport
 * creates a fresh ds_personel and may ask the user whether to print monthly cards for twelve
 * months. It then loads the data with PrcRCP.rPrcKartaPracy and merges the three returned tables
 * into the header, positions and summary tables. Before the base preparation it sets the header's
 * column caption according to the card type.
 */
using System;
using System.Data;

using System.Windows.Forms;

using RapidsBiznes;

using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;
using RapidsBiznes.Items;


namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrPrcKartaPracy : RaportBase
  {
    public override string Nazwa
    {
      get
      {
        return "Karta pracy";
      }
    }

    public override string Wersja
    {
      get
      {
        return "0";
      }
    }

    //############### Raport pracowniczy ####################

    private RapidsBiznes.SQL.Typy.DDane _pracownik_id;

    private long _okres_id;
    /// <summary>
    /// When true, the header's free-text column is titled for signatures instead of comments.
    /// </summary>
    private bool _czy_pusta;
    /// <summary>
    /// Set only by the question in PrepareRaport. When the question is not asked, the value stays
    /// as it was, which is false unless an earlier answer was yes.
    /// </summary>
    private bool _czy_rok;

    //##### raport masterowy
    public override string Raport
    {
      get 
      {
        if (RapidsBiznesPersonelModul.Parametry.Czy_dyzury)
        {
          return this.GetType().Namespace + ".rap_karta_pracy_dyzur.rdlc";
        }
        return this.GetType().Namespace + ".rap_karta_pracy.rdlc";
      }
    }

    //##### subraporty
    public override string[] SubRaports
    {
      get 
      {
        if (RapidsBiznesPersonelModul.Parametry.Czy_dyzury)
        {
          return new string[] { this.GetType().Namespace + ".suprap_karta_pracy_dyzur.rdlc" };
        }
        return new string[] { this.GetType().Namespace + ".suprap_karta_pracy.rdlc" };
      }
    }

    public WdrPrcKartaPracy(Form okno, long okres_id, RapidsBiznes.SQL.Typy.DDane dane, bool czy_pusta)
      : base(okno)
    {
      _okres_id = okres_id;
      _pracownik_id = dane;
      _czy_pusta = czy_pusta;
      
    }

    public override void PrepareRaport()
    {
      // A new dataset on every call, so repeated runs do not merge into rows from an earlier run.
      // The casts below expect this ds_personel back from the DataSet property.
      DataSet = new ds_personel();

      try
      {
        // The twelve-month question appears only outside duty mode with the yearly option on. It
        // is shown before the wait cursor is set.
        if (!RapidsBiznesPersonelModul.Parametry.Czy_dyzury && RapidsBiznesPersonelModul.Parametry.Wdr_karta_pracy_czy_rok )
        {
          _czy_rok = MessageBox.Show("Czy miesięczne karty pracy dla okresu 12 miesięcy?", "Karta pracy", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        _okno.Cursor = Cursors.WaitCursor;
        // The tables below are taken by position: 0 is the header, 1 the positions and 2 the
        // summary. Columns that the typed tables lack are ignored.
        System.Data.DataSet _dsTmp = PrcRCP.rPrcKartaPracy(App.SQLConnection, _pracownik_id, _okres_id, PS_Usr.UsrId, _czy_pusta, _czy_rok);
        ((ds_personel)DataSet).KartaPracyNaglowek.Merge(_dsTmp.Tables[0], false, System.Data.MissingSchemaAction.Ignore);
        ((ds_personel)DataSet).KartaPracyPozycje.Merge(_dsTmp.Tables[1], false, System.Data.MissingSchemaAction.Ignore);
        ((ds_personel)DataSet).KartaPracyPodsumowanie.Merge(_dsTmp.Tables[2], false, System.Data.MissingSchemaAction.Ignore);

        // Only the first header row gets the caption, and only when the query returned a row, so
        // an empty result does not throw here.
        if (((ds_personel)DataSet).KartaPracyNaglowek.Rows.Count > 0)
        {
          if (_czy_pusta)
            ((ds_personel)DataSet).KartaPracyNaglowek[0].kolumna_tekst = "PODPIS";
          else
            ((ds_personel)DataSet).KartaPracyNaglowek[0].kolumna_tekst = "KOMENTARZ";            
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
