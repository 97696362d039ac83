/*
 * Declares the PIT_12 table of ds_pit, reached by name through the accessor, with eleven columns
 * fixed in the constructor. The row class adds no properties, so cells are read by column name.
 */
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_pit : TypedDataSet
    {
        /// <summary>
        /// Returns null if PIT_12 was never added to the DataSet, and throws InvalidCastException
        /// if another table class holds the name.
        /// </summary>
        public PIT_12DataTable PIT_12 { get { return (PIT_12DataTable)Tables["PIT_12"]; } }

        /// <summary>The PIT-12 statement (rPrcPit12): one row per employee.</summary>
        public class PIT_12DataTable : TypedTable<PIT_12Row>
        {
            public PIT_12DataTable() : base("PIT_12")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("Rok", typeof(int));
                Columns.Add("KodUrzedu", typeof(string));
                Columns.Add("nazwa_urzedu", typeof(string));
                Columns.Add("PoNazwisko", typeof(string));
                Columns.Add("PoImie", typeof(string));
                Columns.Add("PoPESEL", typeof(string));
                Columns.Add("PoNIP", typeof(string));
                Columns.Add("PoDataUrodzenia", typeof(DateTime));
                Columns.Add("PlatnikNazwa", typeof(string));
                Columns.Add("PlatnikNIP", typeof(string));
            }
        }

        public class PIT_12Row : DataRow
        {
            internal PIT_12Row(DataRowBuilder builder) : base(builder) { }
        }
    }
}
