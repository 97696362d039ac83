/*
 * Prints a yearly work card for the given employees. PrepareRaport offers a date range that
 * defaults to the whole current year and keeps both ends inside one calendar year. It then queries
 * rPrcKartaPracyRok with the range and the current user id, and only after that runs the base
 * preparation. _readyToShown becomes true only at the end of that path, and IsReadyToShow requires
 * it, so a cancelled dialog or an error leaves the report unshown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPrcKartaPracyRok : RaportBase
	{
		private bool _readyToShown;
		private DDane _pracownik_id;

		public override string Nazwa
		{
			get { return "Roczna karta pracy"; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

		public override string Raport
		{
			get { return GetType().Namespace + ".rap_karta_pracy_rok.rdlc"; }
		}

		public WdrPrcKartaPracyRok(Form okno, DDane pracownik_id) : base(okno)
		{
			_pracownik_id = pracownik_id;
		}

		public override void PrepareRaport()
		{
			DataSet = new ds_personel();
			try
			{
				DateTime okres_od = new DateTime(App.OkresBierzacy.Rok, 1, 1);
				DateTime okres_do = new DateTime(App.OkresBierzacy.Rok, 12, 31);
				using (frm_data_zakres okno = new frm_data_zakres("Wybierz okres", okres_od, okres_do))
				{
					// Whenever the two dates fall in different years, the end is reset to the
					// start. For example, a start in one December and an end in the next January
					// collapse to the single start day.
					okno.DatesChanged += (sende, e) =>
					{
						if (okno.DataOd.Year != okno.DataDo.Year)
						{
							okno.SetDates(okno.DataOd, okno.DataOd);
						}
					};
					// Cancelling returns before the cursor changes and before the base
					// preparation.
					if (okno.ShowDialog() != DialogResult.OK)
					{
						_readyToShown = false; return;
					}
					okres_od = okno.DataOd;
					okres_do = okno.DataDo;
				}
				_okno.Cursor = Cursors.WaitCursor;
				((ds_personel)DataSet).KartaPracyRok.Merge(PrcRCP.rPrcKartaPracyRok(App.SQLConnection, _pracownik_id, okres_od, okres_do, PS_Usr.UsrId), false, MissingSchemaAction.Ignore);
				_okno.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				_okno.Cursor = Cursors.Default;
				MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			base.PrepareRaport();
			_readyToShown = true;
		}

		/// <summary>
		/// Ready only when the base agrees and the last PrepareRaport reached its end.
		/// </summary>
		public override bool IsReadyToShow()
		{
			return base.IsReadyToShow() && _readyToShown;
		}
	}
}
