/*
 * Prints a monthly work card for one period and the employees in _pracownik_id, in one of two
 * layouts chosen by WdrTyp. The type selects both the displayed name and the .rdlc file. The data
 * comes from the same rPrcKartaPracyMsc query, which also gets the current user id. PrepareRaport
 * replaces DataSet with a fresh ds_personel on each call, so rows never pile up across calls.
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
	public class WdrPrcKartaPracyMsc : RaportBase
	{
		/// <summary>
		/// KartaPracyMsc selects rap_karta_pracy_msc.rdlc; any other value, here KartaPracyMscRob,
		/// selects the "_rob" layout and the "(R)" name.
		/// </summary>
		public enum WdrTyp
		{
			KartaPracyMsc,
			KartaPracyMscRob
		}
		private DDane _pracownik_id;
		public long _okres_id;
		private WdrTyp _wdrTyp;

		public override string Nazwa
		{
			get { if (_wdrTyp == WdrTyp.KartaPracyMsc) return "Miesięczna karta pracy"; else return "Miesięczna karta pracy (R)"; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

		public override string Raport
		{
			get
			{
				if (_wdrTyp == WdrTyp.KartaPracyMsc) return GetType().Namespace + ".rap_karta_pracy_msc.rdlc";
				else return GetType().Namespace + ".rap_karta_pracy_msc_rob.rdlc";
			}
		}

		public WdrPrcKartaPracyMsc(Form okno, long okres_id, DDane pracownik_id, WdrTyp wdrTyp) : base(okno)
		{
			_okres_id = okres_id;
			_pracownik_id = pracownik_id;
			_wdrTyp = wdrTyp;
		}

		public override void PrepareRaport()
		{
			DataSet = new ds_personel();
			try
			{
				_okno.Cursor = Cursors.WaitCursor;
				((ds_personel)DataSet).KartaPracyMsc.Merge(PrcRCP.rPrcKartaPracyMsc(App.SQLConnection, _okres_id, PS_Usr.UsrId, _pracownik_id), false, MissingSchemaAction.Ignore);
				_okno.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				_okno.Cursor = Cursors.Default;
				MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// On error the base preparation is skipped; this class adds no readiness flag, so
				// showing rests on the inherited IsReadyToShow.
				return;
			}

			base.PrepareRaport();
		}
    }
}
