/*
 * Builds the PIT-12 statement report for one or more selected items. PrepareRaport creates a fresh
 * ds_pit and clears its PIT_12 table. It then merges one result from PlcPit.rPrcPit12 for each
 * position in the DDane given to the constructor, and finally runs the base preparation. On any
 * exception the wait cursor is reset, a message box is shown, and base.PrepareRaport is skipped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;
using RapidsBiznes.SQL.Typy;
using pl.gov.crd.PIT;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPIT12 : RaportBase
	{
		public DDane _pracownik_id;
		public override string Nazwa { get { return "Oświadczenie podatkowe PIT-12"; } }
		public override string Wersja { get { return "0"; } }
		
		public override string Raport
		{
			get { return DeklaracjaPIT.DefaultReportsNamespace + @".rap_Pit12(6).rdlc"; }
		}

		public WdrPIT12(Form okno, DDane pracownik_id)
			: base(okno)
		{
			_pracownik_id = pracownik_id;
		}
		public override void PrepareRaport()
		{
			DataSet = new ds_pit();
			try
			{
				_okno.Cursor = Cursors.WaitCursor;
        ((DataSet as ds_pit).PIT_12).Clear();
				// Each position's Dane_id produces its own query. MissingSchemaAction.Ignore drops
				// any columns that the typed PIT_12 table does not define.
				foreach (DDane.Poz p in _pracownik_id)
        {
          (DataSet as ds_pit).PIT_12.Merge(
            PlcPit.rPrcPit12(App.SQLConnection, null, p.Dane_id), false, MissingSchemaAction.Ignore);
        }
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
