/*
 * Prints PPK documents for one employee set, with _rodzaj choosing the title in Nazwa and the RDLC
 * in Raport. The class derives from eBiznesRaport and keeps its own ready flag: PrepareRaport sets
 * it only after a full successful run, and IsReadyToShow combines it with the base check. For kind
 * 4, a dialog first asks for a date, and its year is stamped on every header row. All kinds load
 * the same rPrcPPK_rezygnacja data.
 */
using System;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using System.Windows.Forms;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrPrcPPK : eBiznesRaport
  {

    private bool _readyToShown;
    private DDane _dPracownik;
    /// <summary>
    /// Only values 1 to 4 are recognised. Any other value yields an empty name and an empty report
    /// path.
    /// </summary>
    private short _rodzaj;
    /// <summary>
    /// Stays 0 unless the kind is 4 and the dialog is confirmed, so every other kind writes 0 into
    /// each header Rok.
    /// </summary>
    private short _rok;
    public override string Nazwa
    {
      get
      {
        switch (_rodzaj)
        {
          case 1:
            return "Rezygnacja";
          case 2:
            return "Rezygnacja uproszczona";
          case 3:
            return "Wniosek o zawarcie umowy PPK";
          case 4:
            return "Informacja o wznowieniu dokonywania wpłat do PPK";
          default:
            return "";
        }
      }
    }

    public override string Raport
    {
      get
      {
        switch (_rodzaj)
        {
          case 1:
            return GetType().Namespace + @".rap_ppk_rezygnacja.rdlc";
          case 2:
            return GetType().Namespace + @".rap_ppk_rezygnacja_v2.rdlc";
          case 3:
            return GetType().Namespace + @".rap_ppk_wniosek.rdlc";
          case 4:
            return GetType().Namespace + @".rap_ppk_wznowienie.rdlc";
          default:
            return "";
        }
      }
    }

    public override string Wersja
    {
      get { return "0"; }
    }

    public WdrPrcPPK(Form okno, DDane dPracownik, short rodzaj)
      : base(okno)
    {
      _dPracownik = dPracownik;
      _rodzaj = rodzaj;
    }
    public override void PrepareRaport()
    {
      ds_ppk ds = new ds_ppk();
      DataSet = ds;
      try
      {
        if (_rodzaj == 4)
        {
          using (frm_ppk_wznowienie_print frm = new frm_ppk_wznowienie_print(new DateTime(App.OkresBierzacy.Rok, 1, 1), DateTime.MinValue, DateTime.MaxValue))
          {
            if (frm.ShowDialog() == DialogResult.OK)
            {
              _rok = (short)frm.Data.Year;
            }
            else
            { _readyToShown = false;
              // Cancelling leaves the flag false, so IsReadyToShow reports false and base
              // preparation never runs.
              return;
            }
          }
        }
        _okno.Cursor = Cursors.WaitCursor; 
        // Every kind uses this same query, and only its first table is merged into naglowek.
        System.Data.DataSet _d = PracownikPPK.rPrcPPK_rezygnacja(App.SQLConnection, _dPracownik);
        ds.naglowek.Merge(_d.Tables[0], false, MissingSchemaAction.Ignore);
       
        foreach (ds_ppk.naglowekRow dr in (DataSet as ds_ppk).naglowek)
        {
          dr.Rok = _rok;
        }
        _okno.Cursor = Cursors.Default;
      }
      catch (Exception e)
      {
        _okno.Cursor = Cursors.Default;
        MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + e.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
       DataSet = ds;
       base.PrepareRaport();
      // Set only after base.PrepareRaport returns. The exception path returns earlier and leaves
      // the flag unchanged.
      _readyToShown = true;
    }
    public override bool IsReadyToShow()
    {
      return base.IsReadyToShow() && _readyToShown;
    }
  }
}
