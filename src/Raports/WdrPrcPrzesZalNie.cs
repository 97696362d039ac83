/*
 * Prints a per-employee form from the PrcPrzesZalNie data for one employee. After loading the data
 * it asks for a date and a place, defaulting to today and to the place in the first row, and
 * writes both onto every row. Cancelling the dialog sets _cancel, which IsReadyToShow treats as
 * not ready. Errors skip the base preparation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Forms;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPrcPrzesZalNie : eBiznesRaport
	{
		private long _pracownik_id;
		private bool _cancel;

		public enum WdrTyp
		{
			Umowa,
			Aneks,
			InformacjaKadrowa,
			OswiadczenieOZameldowaniu,
			KontoPrzelew
		}
		public override string Nazwa
		{
			get { return "Wniosek o nieprzedłużanie terminów poboru zaliczek na podatek"; }
		}

		public override string Raport
		{
			get { return GetType().Namespace + ".rap_prc_przes_zal_nie.rdlc"; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

		public WdrPrcPrzesZalNie(Form okno, long pracownik_id) : base(okno)
		{
			_pracownik_id = pracownik_id;
		}

		/// <summary>
		/// Ready only if the base agrees and the parameter dialog was not cancelled.
		/// </summary>
		public override bool IsReadyToShow()
		{
			return base.IsReadyToShow() && !_cancel;
		}

		public override void PrepareRaport()
		{
			DataSet = (DataSet)new ds_personel();
			try
			{
				_okno.Cursor = Cursors.WaitCursor;
				// The first result table is merged with MissingSchemaAction.Add, so columns
				// missing from the typed table are added rather than dropped.
				DataSet dsPrcRaport = SQL.PrcPrzesZalNie.rPrcPrzesZalNie(App.SQLConnection, null, _pracownik_id);
				((ds_personel)DataSet).PrcPrzesZalNie.Merge(dsPrcRaport.Tables[0], false, MissingSchemaAction.Add);
				_okno.Cursor = Cursors.Default;
				// The default place is read from row 0, so an empty query result throws here and
				// ends in the error box.
				using (frm_rap_przes_zal_nie okno = new frm_rap_przes_zal_nie("Parametry wydruku", DateTime.Today, ((ds_personel)DataSet).PrcPrzesZalNie[0].WdrMiejsce))
				{
					if (okno.ShowDialog() == DialogResult.OK)
					{
						foreach (ds_personel.PrcPrzesZalNieRow row in ((ds_personel)DataSet).PrcPrzesZalNie)
						{
							row.WdrData = okno.Data;
							row.WdrMiejsce = okno.Miejsce;
						}
					}
					else
					{
						// Returns before the base preparation, and the cursor was already reset
						// above.
						_cancel = true; return;
					}
				}
			}
			catch (Exception ex)
			{
				_okno.Cursor = Cursors.Default;
				MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			base.PrepareRaport();
		}
	}
}
