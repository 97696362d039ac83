/*
 * Builds the PPK contribution ledger report for a chosen date range and the given employees.
 * PrepareRaport first shows a range dialog that defaults to the whole current month. It then
 * clears and refills kartotekaPPK from the database, stamps the chosen range on every row, and
 * only then calls the base preparation. _readyToShown records whether that sequence finished, and
 * IsReadyToShow needs it, so a cancelled dialog or an error keeps the report from showing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPlcKartotekaPPK : eBiznesRaport
	{
		private ds_kartoteka _dataSet;
		private bool _readyToShown;
		private DDane _pracownicy;

		public override string Nazwa
		{
			get { return "Kartoteka składek PPK"; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

		public override string Raport
		{
			get { return GetType().Namespace + ".rap_kartoteka_ppk.rdlc"; }
		}

		/// <summary>
		/// The setter ignores any value that is not a ds_kartoteka, so _dataSet keeps its current
		/// typed set instead of becoming null.
		/// </summary>
		public override DataSet DataSet
		{
			get { return _dataSet; }
			set
			{
				if (value is ds_kartoteka)
				{
					_dataSet = (ds_kartoteka) value;
				}
			}
		}

		public WdrPlcKartotekaPPK(Form okno, DDane pracownicy) : base(okno)
		{
			_dataSet = new ds_kartoteka();
			_pracownicy = pracownicy;
		}

		public override void PrepareRaport()
		{
			try
			{
				DateTime okres_od = new DateTime(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc, 1);
				// The last day comes from DaysInMonth, so a 30-day current month gives a range
				// ending on day 30.
				DateTime okres_do = new DateTime(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc, DateTime.DaysInMonth(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc));
				using (frm_data_zakres okno = new frm_data_zakres("Wybierz okres", okres_od, okres_do))
				{
					if (okno.ShowDialog() != DialogResult.OK)
					{
						_readyToShown = false; return;
					}
					okres_od = okno.DataOd;
					okres_do = okno.DataDo;
				}
				_okno.Cursor = Cursors.WaitCursor;

				// The table is emptied before merging, so a second call holds only the rows of the
				// newly chosen range.
				_dataSet.kartotekaPPK.Clear();
				_dataSet.kartotekaPPK.Merge(SQL.PlcPPK.rPlcKartotekaPPK(App.SQLConnection, null, okres_od, okres_do, _pracownicy), false, MissingSchemaAction.Ignore);

				//parametry
				foreach (ds_kartoteka.kartotekaPPKRow row in _dataSet.kartotekaPPK)
				{
					// The range is copied onto each row rather than stored once; an empty result
					// leaves no row carrying it.
					row.filtr_okres_do = okres_do;
					row.filtr_okres_od = okres_od;
				}
				_okno.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				_okno.Cursor = Cursors.Default;
				MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// On failure base.PrepareRaport is skipped and the flag is not set to true.
				return;
			}

			base.PrepareRaport();
			_readyToShown = true;
		}

		public override bool IsReadyToShow()
		{
			return base.IsReadyToShow() && _readyToShown;
		}
	}
}
