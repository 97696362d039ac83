/*
 * Prints a list of employees supplied by the caller, with a free title and three column headings.
 * The rows arrive ready-made through the constructor. PrepareRaport merges them into the report's
 * own PrcLista table, writes the title and headings into every row, then runs the base
 * preparation. Nazwa returns the same title, so the error box is captioned with it too.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes.Controls;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPrcLista : RaportBase
	{
		private ds_personel _dataSet;
		private ds_personel.PrcListaDataTable _pracownicy;
		private string _tytul = "";
		private string _kol1 = "";
		private string _kol2 = "";
		private string _kol3 = "";

		public override string Nazwa
		{
			get { return _tytul; }
		}

		public override string Raport
		{
			get { return GetType().Namespace + ".rap_prc_lista.rdlc"; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

		/// <summary>
		/// Values that are not ds_personel are ignored, so _dataSet stays typed and non-null after
		/// construction.
		/// </summary>
		public override DataSet DataSet
		{
			get { return _dataSet; }
			set
			{
				if (value is ds_personel)
				{
					_dataSet = (ds_personel)value;
				}
			}
		}

		public WdrPrcLista(Form okno, ds_personel.PrcListaDataTable pracownicy, string tytul, string kol1, string kol2, string kol3) : base(okno)
		{
			_dataSet = new ds_personel();
			_pracownicy = pracownicy;
			_tytul = tytul;
			_kol1 = kol1;
			_kol2 = kol2;
			_kol3 = kol3;
		}

		public override void PrepareRaport()
		{
			try
			{
				_okno.Cursor = Cursors.WaitCursor;
				_dataSet.PrcLista.Merge(_pracownicy, false, MissingSchemaAction.Ignore);
				// The title and headings exist only as fields of each row, so an empty employee
				// list leaves them nowhere in the data.
				foreach (var row in _dataSet.PrcLista)
				{
					row.SetField(_dataSet.PrcLista.tytulColumn, _tytul);
					row.SetField(_dataSet.PrcLista.kolumna1Column, _kol1);
					row.SetField(_dataSet.PrcLista.kolumna2Column, _kol2);
					row.SetField(_dataSet.PrcLista.kolumna3Column, _kol3);
				}
				_okno.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				_okno.Cursor = Cursors.Default;
				MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Reached only when the merge and the row updates succeed.
			base.PrepareRaport();
		}
	}
}
