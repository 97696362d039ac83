// Stand-in for the Polish government e-declaration types the module uses (PIT declarations, the
// filing receipt UPO and its report data set, ZUS Płatnik KEDU files): plain classes over the XML.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace pl.gov
{
    internal static class XmlDane
    {
        /// <summary>Sets each column of the row from the first element without children that has the column's name.</summary>
        internal static void Wypelnij(DataRow wiersz, XElement xml)
        {
            HashSet<string> ustawione = new HashSet<string>();
            foreach (XElement e in xml.Descendants().Where(x => !x.HasElements && x.Value.Length > 0))
            {
                DataColumn c = wiersz.Table.Columns[e.Name.LocalName];
                if (c == null || !ustawione.Add(c.ColumnName)) continue;
                wiersz[c] = c.DataType == typeof(bool) ? e.Value == "1" || e.Value.Equals("true", StringComparison.OrdinalIgnoreCase)
                    : Convert.ChangeType(e.Value, c.DataType, CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>An official receipt (UPO) of a filed declaration.</summary>
    public class UPO
    {
        private readonly XElement _xml;

        /// <summary>The tax office code of the receipt (element KodUrzedu), empty when it has none.</summary>
        public string KodUrzedu { get; }

        private UPO(XElement xml)
        {
            _xml = xml;
            KodUrzedu = (string)xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "KodUrzedu") ?? "";
        }

        public static UPO Parse(string xml)
        {
            return new UPO(XElement.Parse(xml));
        }

        /// <summary>Adds the receipt to the report's table v4: the label, the office and the receipt's elements.</summary>
        public void CreateUpoRow(Reports.ds_upo ds, string info, string urzad)
        {
            DataRow r = ds.v4.NewRow();
            XmlDane.Wypelnij(r, _xml);
            r["Info"] = info;
            r["Urzad"] = urzad;
            ds.v4.Rows.Add(r);
        }
    }
}

namespace pl.gov.Reports
{
    /// <summary>The data of the receipts printout: one row of v4 per receipt.</summary>
    public class ds_upo : DataSet
    {
        public DataTable v4 { get; }

        public ds_upo()
        {
            DataSetName = "ds_upo";
            v4 = Tables.Add("v4");
            foreach (string c in new[] { "Info", "Urzad", "NazwaPodmiotuPrzyjmujacego", "NumerReferencyjny", "NazwaStrukturyLogicznej",
                "KodFormularza", "DataWplyniecia", "SkrotZlozonejStruktury", "StempelCzasu" })
                v4.Columns.Add(c, typeof(string));
        }
    }
}

namespace pl.gov.crd.PIT
{
    public enum DeklaracjaPIT_Numer
    {
        Inny,
        PIT11,
        PIT40,
        PIT4R,
        PIT8AR
    }

    /// <summary>A PIT declaration read from its XML.</summary>
    public class DeklaracjaPIT
    {
        /// <summary>The namespace the printouts' layouts are named in.</summary>
        public const string DefaultReportsNamespace = "pl.gov.Reports";

        private readonly XElement _xml;

        public DeklaracjaPIT_Numer PitNumer { get; }

        /// <summary>The form's system code, e.g. "PIT-11 (29)".</summary>
        public string KodSystemowy { get; }

        private DeklaracjaPIT(XElement xml, DeklaracjaPIT_Numer numer, string kod)
        {
            _xml = xml;
            PitNumer = numer;
            KodSystemowy = kod;
        }

        /// <summary>
        /// The declaration of that XML. The form (PitNumer) comes from the symbol ("PIT-11", ...);
        /// the system code from KodFormularza/@kodSystemowy, or else "symbol (wersja_schemy)".
        /// </summary>
        public static DeklaracjaPIT Generuj(string danexml, string symbol, string wersja_schemy)
        {
            XElement xml = XElement.Parse(danexml);
            DeklaracjaPIT_Numer numer;
            switch (symbol.Replace("-", "").Replace(" ", "").ToUpperInvariant())
            {
                case "PIT11": numer = DeklaracjaPIT_Numer.PIT11; break;
                case "PIT40": numer = DeklaracjaPIT_Numer.PIT40; break;
                case "PIT4R": numer = DeklaracjaPIT_Numer.PIT4R; break;
                case "PIT8AR": numer = DeklaracjaPIT_Numer.PIT8AR; break;
                default: numer = DeklaracjaPIT_Numer.Inny; break;
            }
            string kod = (string)xml.DescendantsAndSelf().FirstOrDefault(e => e.Name.LocalName == "KodFormularza")?.Attribute("kodSystemowy");
            return new DeklaracjaPIT(xml, numer, kod ?? symbol + " (" + wersja_schemy + ")");
        }

        /// <summary>
        /// A new (not yet added) row of the printout's table (T1 for PIT-11 and PIT-40, PIT_4R,
        /// PIT_8AR) whose columns are filled from the declaration's elements of the same name.
        /// </summary>
        public DataRow Wydruk(DataSet ds)
        {
            string tabela;
            switch (PitNumer)
            {
                case DeklaracjaPIT_Numer.PIT11:
                case DeklaracjaPIT_Numer.PIT40: tabela = "T1"; break;
                case DeklaracjaPIT_Numer.PIT4R: tabela = "PIT_4R"; break;
                case DeklaracjaPIT_Numer.PIT8AR: tabela = "PIT_8AR"; break;
                default: throw new NotSupportedException("Brak wydruku deklaracji " + KodSystemowy + ".");
            }
            DataRow r = ds.Tables[tabela].NewRow();
            pl.gov.XmlDane.Wypelnij(r, _xml);
            return r;
        }
    }
}

namespace pl.gov.ZUS
{
    /// <summary>
    /// A KEDU file for the ZUS Płatnik program: a header naming the program, then one document
    /// (ZUSZUA, ZUSZZA, ZUSZWUA, ZUSZCNA) per Generate call, each data row as a "dane" element
    /// with one element per non-empty column.
    /// </summary>
    public class Platnik
    {
        private readonly XElement _kedu;

        public Platnik(string program, string wersja)
        {
            _kedu = new XElement("KEDU", new XAttribute("wersja_schematu", "1"),
                new XElement("naglowek.KEDU", new XElement("program", new XElement("symbol", program), new XElement("wersja", wersja))));
        }

        public void GenerateZUA(DataTable dane, string id) { Dokument("ZUSZUA", dane, id); }
        public void GenerateZZA(DataTable dane, string id) { Dokument("ZUSZZA", dane, id); }
        public void GenerateZWUA(DataTable dane, string id) { Dokument("ZUSZWUA", dane, id); }
        public void GenerateZCNA(DataTable dane, string id) { Dokument("ZUSZCNA", dane, id); }

        private void Dokument(string nazwa, DataTable dane, string id)
        {
            _kedu.Add(new XElement(nazwa, new XAttribute("id_dokumentu", id),
                dane.Rows.Cast<DataRow>().Select(r => new XElement("dane",
                    dane.Columns.Cast<DataColumn>().Where(c => !(r[c] is DBNull)).Select(c => new XElement(c.ColumnName, Tekst(r[c])))))));
        }

        private static string Tekst(object v)
        {
            if (v is DateTime d) return d.ToString("yyyy-MM-dd");
            if (v is bool b) return b ? "1" : "0";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public string GenerateXML()
        {
            XDocument doc = new XDocument(new XDeclaration("1.0", "UTF-8", null), _kedu);
            return doc.Declaration + Environment.NewLine + doc;
        }

        /// <summary>Throws unless the XML is well formed, is a KEDU with the program header and holds documents with an id and data.</summary>
        public void ValidateXML(string xml)
        {
            XElement kedu = XElement.Parse(xml);
            if (kedu.Name != "KEDU")
                throw new FormatException("Plik nie jest dokumentem KEDU.");
            if (string.IsNullOrEmpty((string)kedu.Element("naglowek.KEDU")?.Element("program")?.Element("symbol")))
                throw new FormatException("Brak nagłówka z nazwą programu.");
            List<XElement> dokumenty = kedu.Elements().Where(e => e.Name != "naglowek.KEDU").ToList();
            if (dokumenty.Count == 0)
                throw new FormatException("Plik nie zawiera żadnego dokumentu.");
            foreach (XElement d in dokumenty)
                if (string.IsNullOrEmpty((string)d.Attribute("id_dokumentu")) || !d.Elements("dane").Any(x => x.HasElements))
                    throw new FormatException("Dokument " + d.Name + " nie ma identyfikatora lub danych.");
        }

        public void Write(string plik)
        {
            File.WriteAllText(plik, GenerateXML(), new UTF8Encoding(false));
        }
    }
}
