/*
 * Declares the UrlopKarta table of ds_personel, fetched by name through the accessor, with its
 * fourteen columns fixed in the constructor. The row class adds no typed properties, so callers
 * read and write cells by column name.
 */
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_personel : TypedDataSet
    {
        public UrlopKartaDataTable UrlopKarta { get { return (UrlopKartaDataTable)Tables["UrlopKarta"]; } }

        /// <summary>The leave card (rPrcUrlopKarta): one row per settled leave.</summary>
        public class UrlopKartaDataTable : TypedTable<UrlopKartaRow>
        {
            public UrlopKartaDataTable() : base("UrlopKarta")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("rok", typeof(long));
                Columns.Add("wymiar", typeof(long));
                Columns.Add("symbol", typeof(string));
                Columns.Add("abs_kod", typeof(string));
                Columns.Add("abs_nazwa", typeof(string));
                Columns.Add("urlop_od", typeof(DateTime));
                Columns.Add("urlop_do", typeof(DateTime));
                // urlop_dni and urlop_dni_rob are short, rok, wymiar and pozostalo are long, and
                // urlop_godz_rob is decimal. Values written to these cells must convert to those
                // types.
                Columns.Add("urlop_dni", typeof(short));
                Columns.Add("urlop_dni_rob", typeof(short));
                Columns.Add("urlop_godz_rob", typeof(decimal));
                Columns.Add("pozostalo", typeof(long));
            }
        }

        public class UrlopKartaRow : DataRow
        {
            internal UrlopKartaRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
