// Stand-in for the ERP host's table exports: a CSV file, and a spreadsheet file in the
// SpreadsheetML (Excel 2003 XML) format, one worksheet per table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace RapidsBiznes
{
    public static class Csv
    {
        /// <summary>Writes the rows (UTF-8, values quoted where needed), with the column names first when naglowek is set.</summary>
        public static void SaveTable(DataTable tabela, string plik, string separator, bool naglowek)
        {
            using (StreamWriter w = new StreamWriter(plik, false, Encoding.UTF8))
            {
                if (naglowek)
                    w.WriteLine(string.Join(separator, tabela.Columns.Cast<DataColumn>().Select(c => Pole(c.ColumnName, separator))));
                foreach (DataRow r in tabela.Rows)
                    w.WriteLine(string.Join(separator, r.ItemArray.Select(v => Pole(Tekst(v), separator))));
            }
        }

        private static string Pole(string s, string separator)
        {
            return s.Contains(separator) || s.Contains("\"") || s.Contains("\n") || s.Contains("\r")
                ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        /// <summary>A value as text: dates as yyyy-MM-dd (with the time when there is one), the rest as the culture writes it.</summary>
        internal static string Tekst(object v)
        {
            if (v is DateTime d) return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(v);
        }
    }

    public static class ExportToExcel
    {
        private static readonly XNamespace Ss = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>Writes the table as the one worksheet, named after the title.</summary>
        public static void SaveTable(DataTable tabela, string plik, string tytul)
        {
            Zapisz(plik, new[] { Arkusz(tabela, tytul, new HashSet<string>()) });
        }

        /// <summary>Writes each table as a worksheet named after the table.</summary>
        public static void SaveTables(string plik, DataTable[] tabele)
        {
            HashSet<string> nazwy = new HashSet<string>();
            Zapisz(plik, tabele.Select(t => Arkusz(t, t.TableName, nazwy)).ToArray());
        }

        private static void Zapisz(string plik, XElement[] arkusze)
        {
            new XDocument(new XDeclaration("1.0", "UTF-8", null),
                new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(Ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", Ss), new XAttribute("xmlns", Ss), arkusze)).Save(plik);
        }

        /// <summary>A worksheet: the column names, then one row per data row (numbers as numbers).</summary>
        private static XElement Arkusz(DataTable tabela, string nazwa, HashSet<string> uzyte)
        {
            // Sheet names: at most 31 characters, none of []:*?/\, unique in the workbook.
            string n = new string((string.IsNullOrEmpty(nazwa) ? "Arkusz" : nazwa).Select(c => "[]:*?/\\".IndexOf(c) >= 0 ? '_' : c).ToArray());
            n = n.Substring(0, Math.Min(n.Length, 31));
            for (int i = 2; !uzyte.Add(n); i++) n = n.Substring(0, Math.Min(n.Length, 28)) + "_" + i;

            XElement tab = new XElement(Ss + "Table",
                new XElement(Ss + "Row", tabela.Columns.Cast<DataColumn>().Select(c => Komorka(c.ColumnName))));
            foreach (DataRow r in tabela.Rows)
                tab.Add(new XElement(Ss + "Row", r.ItemArray.Select(Komorka)));
            return new XElement(Ss + "Worksheet", new XAttribute(Ss + "Name", n), tab);
        }

        private static XElement Komorka(object v)
        {
            bool liczba = v is byte || v is short || v is int || v is long || v is decimal || v is float || v is double;
            return new XElement(Ss + "Cell", new XElement(Ss + "Data", new XAttribute(Ss + "Type", liczba ? "Number" : "String"),
                liczba ? Convert.ToString(v, CultureInfo.InvariantCulture) : Csv.Tekst(v)));
        }
    }
}
