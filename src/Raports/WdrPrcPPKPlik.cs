/*
 * Builds a report from the XML text of a PPK contribution file, limited to the selected employees.
 * Each employee's description is normalised to upper case with no spaces and compared with surname
 * plus first name from each DANE_UCZESTNIKA section. Every SKLADKA element in a matching section
 * becomes one ppk_plik row holding the name, PESEL, period and four amounts. Any parse or data
 * error stops with a message before the base preparation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.Raports
{
	public class WdrPrcPPKPlik : eBiznesRaport
	{
		private string _dane;
		private DDane _pracownicy;

		public override string Nazwa
		{
			get { return "Raport pliku składkowego"; }
		}

		public override string Raport
		{
			get { return GetType().Namespace + ".rap_ppk_plik.rdlc"; }
		}

		public override string Wersja
		{
			get { return "0"; }
		}

		public WdrPrcPPKPlik(Form okno, string dane, DDane pracownicy) : base(okno)
		{
			_dane = dane;
			_pracownicy = pracownicy;
		}

		public override void PrepareRaport()
		{
			ds_ppk dataSet = new ds_ppk();
			DataSet = dataSet;
			try
			{
				_okno.Cursor = Cursors.WaitCursor;

				//szukanie kluczowych elementów pliku
				List<string> lista_id_pracownikow = new List<string>();
				// Each key is Opis upper-cased, trimmed and stripped of all spaces, e.g. "ab c"
				// becomes "ABC".
				foreach (DDane.Poz poz in _pracownicy)
				{
					lista_id_pracownikow.Add(poz.Opis.ToUpper().Trim().Replace(" ", ""));
				}


				XmlDocument xmldata = new XmlDocument();
				xmldata.LoadXml(_dane);
				// The loops walk participant, child section, then child element, and use only
				// elements named SKLADKA. Their section must hold NAZWISKO and IMIE, and
				// SKL_ZA_OKRES must have at least seven characters. Otherwise the lookup or
				// Substring throws, and the whole report ends in the error box.
				foreach (XmlNode pracownik in xmldata.GetElementsByTagName("DANE_UCZESTNIKA"))
				foreach (XmlNode sekcja in pracownik)
				foreach (XmlNode skladka in sekcja)
				{
					// File names lose their spaces as the keys do.
					if (skladka.Name == "SKLADKA"
						&& lista_id_pracownikow.Any(x => x == (skladka.ParentNode["NAZWISKO"].InnerText.ToUpper().Trim() + skladka.ParentNode["IMIE"].InnerText.ToUpper().Trim()).Replace(" ", "")))
					{
						// SKL_ZA_OKRES is read as year first, e.g. "2023-05" prints "05-2023".
						// Amounts have a "." as the decimal separator, whatever the current
						// culture.
						dataSet.ppk_plik.Rows.Add(new object[]
						{
							skladka.ParentNode["IMIE"] != null ? skladka.ParentNode["IMIE"].InnerText : "",
							skladka.ParentNode["NAZWISKO"] != null ? skladka.ParentNode["NAZWISKO"].InnerText : "",
							skladka.ParentNode["NR_PESEL"] != null ? skladka.ParentNode["NR_PESEL"].InnerText : "",
							skladka["SKL_ZA_OKRES"].InnerText.Substring(5, 2) + "-" + skladka["SKL_ZA_OKRES"].InnerText.Substring(0, 4),
							skladka["UCZ_WAR_POD"] != null ? Decimal.Parse(skladka["UCZ_WAR_POD"].InnerText, System.Globalization.CultureInfo.InvariantCulture) : Decimal.Zero,
							skladka["UCZ_WAR_DOD"] != null ? Decimal.Parse(skladka["UCZ_WAR_DOD"].InnerText, System.Globalization.CultureInfo.InvariantCulture) : Decimal.Zero,
							skladka["FIR_WAR_POD"] != null ? Decimal.Parse(skladka["FIR_WAR_POD"].InnerText, System.Globalization.CultureInfo.InvariantCulture) : Decimal.Zero,
							skladka["FIR_WAR_DOD"] != null ? Decimal.Parse(skladka["FIR_WAR_DOD"].InnerText, System.Globalization.CultureInfo.InvariantCulture) : Decimal.Zero,
						});
					}
				}


				_okno.Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				_okno.Cursor = Cursors.Default;
				MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + ex.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Reassigned only after the whole file was read; the base preparation runs only on
			// that path.
			this.DataSet = dataSet;
			base.PrepareRaport();
		}
	}
}
