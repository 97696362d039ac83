/*
 * Lists people covered by accident insurance in the year given to the constructor. PrepareRaport
 * merges the query result for that year into UbWypadkowe, adds one UbWypadkowe_filtry row holding
 * the year, then runs the base preparation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPrcUbWypadkowe : RaportBase
	{
		private ds_personel _dataSet;
		private int _rok;

		public override string Nazwa
		{
			get { return "Osoby podlegające ubezpieczeniu wypadkowemu w roku"; }
		}

		public override string Raport
		{
			get { return GetType().Namespace + ".rap_ub_wypadkowe.rdlc"; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

		/// <summary>
		/// Values that are not ds_personel are ignored, so the set created in the constructor stays
		/// in place.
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

		public WdrPrcUbWypadkowe(Form okno, int rok) : base(okno)
		{
			_dataSet = new ds_personel();
			_rok = rok;
		}

		public override void PrepareRaport()
		{
			try
			{
				_okno.Cursor = Cursors.WaitCursor;
				DataSet dsPrcRaport = SQL.PrcUbWypadkowe.rPrcUbWypadkowe(App.SQLConnection, null, _rok);
				_dataSet.UbWypadkowe.Merge(dsPrcRaport.Tables[0], false, MissingSchemaAction.Ignore);
				// The year is kept in its own filter table, one row added per call, rather than on
				// each data row.
				_dataSet.UbWypadkowe_filtry.AddUbWypadkowe_filtryRow(_rok);

				_okno.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				_okno.Cursor = Cursors.Default;
				MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// On error the base preparation is skipped.
				return;
			}

			base.PrepareRaport();
		}
	}
}
