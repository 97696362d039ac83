/*
 * Prints the ERP-7 certificate for one employee. PrepareRaport first asks for extra free text,
 * prefilled from the Wdr_rp7_dodinfo module parameter. It then calls rPrcRP7 with the employee id
 * and that text, and merges its three result tables into PrcRP7_1 to PrcRP7_3, which feed the main
 * layout and its one subreport. _isReadyToShow is set only after all three merges succeed, and
 * IsReadyToShow requires it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.Controls;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPrcRP7 : RaportBase
	{
		private ds_personel _dataSet;
		private bool _isReadyToShow;
		private long _pracownik_id;

		public override string Nazwa
		{
			get { return "ERP-7 Zaświadczenie o zatrudnieniu i wynagrodzeniu"; }
		}

		public override string Raport
		{
			get { return GetType().Namespace + ".rap_prc_rp7.rdlc"; }
		}

		/// <summary>
		/// The single subreport layout is built from the same namespace as the main one.
		/// </summary>
		public override string[] SubRaports
		{
			get { return new string[] { GetType().Namespace + ".subrap_prc_rp7.rdlc" }; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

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

		public WdrPrcRP7(Form okno, long pracownik_id) : base(okno)
		{
			_dataSet = new ds_personel();
			_pracownik_id = pracownik_id;
		}

		public override void PrepareRaport()
		{
			try
			{
				string info = "";
				using (frm_tekst okno = new frm_tekst("ERP-7   Informacja dodatkowa", RapidsBiznesPersonelModul.Parametry.Wdr_rp7_dodinfo, 500))
				{
					okno.Size = new System.Drawing.Size(600, 300);
					// Cancelling returns without changing the cursor, setting the flag or
					// preparing the base.
					if (okno.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					info = okno.Tekst;
				}
				_okno.Cursor = Cursors.WaitCursor;
				DataSet dsPrcRaport = SQL.PrcRP7.rPrcRP7(App.SQLConnection, null, _pracownik_id, info);
				// The query must return at least three tables, or Tables[1] or Tables[2] throws;
				// MissingSchemaAction.Add keeps columns the typed tables lack.
				_dataSet.PrcRP7_1.Merge(dsPrcRaport.Tables[0], false, MissingSchemaAction.Add);
				_dataSet.PrcRP7_2.Merge(dsPrcRaport.Tables[1], false, MissingSchemaAction.Add);
				_dataSet.PrcRP7_3.Merge(dsPrcRaport.Tables[2], false, MissingSchemaAction.Add);
				_okno.Cursor = Cursors.Default;
				// Set inside the try, so any merge failure leaves the flag false.
				_isReadyToShow = true;
			}
			catch (Exception ex)
			{
				_okno.Cursor = Cursors.Default;
				MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			base.PrepareRaport();
		}

		public override bool IsReadyToShow()
		{
			return base.IsReadyToShow() && _isReadyToShow;
		}
	}
}
