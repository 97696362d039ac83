/*
 * Prepares the employment certificate for one employee and contract. PrepareRaport loads five
 * result tables from PrcUmowaUPR.rPrcUmowaUPRSwPracy into the matching typed tables, then opens a
 * parameters dialog. Confirming the dialog stamps the chosen date and signing person on every dane
 * row. Cancelling sets _cancel, so IsReadyToShow returns false and base preparation is skipped.
 */
using System;
using RapidsBiznes;
using RapidsBiznes.Controls;
using System.Windows.Forms;
using System.Data;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Forms;

namespace RapidsBiznesPersonelModule.Raports
{
  public class WdrPrcSwPracy : RaportBase
  {
    private ds_sw_pracy _dataSet;
    public long _pracownik_id;
    public long _umowa_id;
    bool _cancel;

    public override string Nazwa{get{return "Świadectwo Pracy";}}
    public override System.Data.DataSet DataSet
    {
      get { return _dataSet; }
      set
      {
        if (value is ds_sw_pracy)
          _dataSet = (ds_sw_pracy)value;
      }
    }

    public override string Wersja { get { return "0"; } }
    public override string Raport
    {
      get
      {
        return GetType().Namespace + @".rap_sw_pracy.rdlc";
      }
    }

    public WdrPrcSwPracy(Form okno, long pracownik_id,long umowa_id)
      : base(okno)
    {
      CzySystem = true;
      _dataSet = new ds_sw_pracy();
      _pracownik_id = pracownik_id;
      _umowa_id = umowa_id;

    }
    /// <summary>
    /// Both conditions must hold: the base check and the absence of a cancelled dialog.
    /// </summary>
    public override bool IsReadyToShow()
    {
      return base.IsReadyToShow() && !_cancel;
    }
    public override void PrepareRaport()
    {

      try
      {
        _okno.Cursor = Cursors.WaitCursor;
        // The result must hold tables in the order etat, stanowisko, charakter, zajecia, dane. If
        // there are fewer than five, the exception is handled below.
        System.Data.DataSet _d = PrcUmowaUPR.rPrcUmowaUPRSwPracy(App.SQLConnection, null, _pracownik_id, _umowa_id);
        
        _dataSet.etat.Merge(_d.Tables[0], false, MissingSchemaAction.Ignore);
        _dataSet.stanowisko.Merge(_d.Tables[1], false, MissingSchemaAction.Ignore);
        _dataSet.charakter.Merge(_d.Tables[2], false, MissingSchemaAction.Ignore);
        _dataSet.zajecia.Merge(_d.Tables[3], false, MissingSchemaAction.Ignore);
        _dataSet.dane.Merge(_d.Tables[4], false, MissingSchemaAction.Ignore);
        // The cursor is reset before the dialog opens, so it does not stay busy while the user
        // chooses parameters.
        _okno.Cursor = Cursors.Default;
        // The dialog starts at today's date and allows dates from 1900 to 2100.
        using (frm_rap_sw_pracy dialog = new frm_rap_sw_pracy("Parametry wydruku",DateTime.Today,new System.DateTime(1900,1,1),new System.DateTime(2100,1,1),0,0,true))
        {
          if (dialog.ShowDialog() == DialogResult.OK)
          {
            foreach (ds_sw_pracy.daneRow dr in _dataSet.dane) 
            {
              dr.DataWdr = dialog.Data;
              dr.FirmaOsobaPodpis = dialog.Osoba;
            }

          }
          else
          {
            // Data already merged stays in the dataset, but base.PrepareRaport is skipped and this
            // flag blocks showing.
            _cancel = true;
             return;
            
          }
        }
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
