/*
 * Fills the listy_bez_ppk table of a new ds_ppk from the first table returned by
 * rPlcListyBezPodatekPPK, then runs the base preparation; it takes no parameters and shows no
 * dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPlcListaBezPPK : eBiznesRaport
	{
		public override string Nazwa
		{
			get { return "Lista osób bez pobranego podatku PPK pracodawcy"; }
		}

		public override string Raport
		{
			get { return GetType().Namespace + ".rap_lista_bez_ppk.rdlc"; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

		public WdrPlcListaBezPPK(Form okno) : base(okno)
		{
		}

		public override void PrepareRaport()
		{
			ds_ppk dataSet = new ds_ppk();
			DataSet = dataSet;
			try
			{
				_okno.Cursor = Cursors.WaitCursor;
				DataSet dsPrcRaport = SQL.PlcLista.rPlcListyBezPodatekPPK(App.SQLConnection);
				// MissingSchemaAction.Ignore drops any query columns that the typed table does not
				// define.
				dataSet.listy_bez_ppk.Merge(dsPrcRaport.Tables[0], false, MissingSchemaAction.Ignore);
				_okno.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				_okno.Cursor = Cursors.Default;
				MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// On error the base preparation is not called.
				return;
			}
			this.DataSet = dataSet;
			base.PrepareRaport();
		}
	}
}
