/*
 * Lists people hired and dismissed in a date range, filtered by a kind code, organisational units
 * and groups. All values are fixed in the constructor. PrepareRaport runs rPrcZatrZwol with the
 * current user id and these values, merges the first table into ZatrZwol, and records the range
 * and kind in a ZatrZwol_filtry row before the base preparation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPrcZatrZwol : RaportBase
	{
		private ds_personel _dataSet;
		private DateTime _okres_od;
		private DateTime _okres_do;
		private long _rodzaj;
		private DDane _komorka;
		private DDane _grupa;

		public override string Nazwa
		{
			get { return "Zestawienie osób zwolnionych i zatrudnionych w okresie"; }
		}

		public override string Raport
		{
			get { return GetType().Namespace + ".rap_zatr_zwol.rdlc"; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

		/// <summary>
		/// Values that are not ds_personel are ignored, so _dataSet never becomes null or untyped.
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

		public WdrPrcZatrZwol(Form okno, DateTime okres_od, DateTime okres_do, long rodzaj, DDane komorka, DDane grupa) : base(okno)
		{
			_dataSet = new ds_personel();
			_okres_od = okres_od;
			_okres_do = okres_do;
			_rodzaj = rodzaj;
			_komorka = komorka;
			_grupa = grupa;
		}

		public override void PrepareRaport()
		{
			try
			{
				_okno.Cursor = Cursors.WaitCursor;
				DataSet dsPrcRaport = SQL.PrcZatrZwol.rPrcZatrZwol(App.SQLConnection, null, PS_Usr.UsrId, _okres_od, _okres_do, _rodzaj, _komorka, _grupa);
				_dataSet.ZatrZwol.Merge(dsPrcRaport.Tables[0], false, MissingSchemaAction.Ignore);
				// Only the dates and the kind go into the filter row; the unit and group
				// selections reach the query alone.
				_dataSet.ZatrZwol_filtry.AddZatrZwol_filtryRow(_okres_od, _okres_do, _rodzaj);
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
