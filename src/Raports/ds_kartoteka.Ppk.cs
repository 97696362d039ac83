/*
 * Defines the kartotekaPPK table of ds_kartoteka: employee and list identity, five decimal
 * contribution columns and two DateTime columns holding the requested range, so every data row
 * also carries the period the record was asked for. The table can be walked directly with foreach,
 * and its rows expose the two range columns as typed properties.
 */
using System;
using System.Collections;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_kartoteka : TypedDataSet
    {
        public kartotekaPPKDataTable kartotekaPPK { get { return (kartotekaPPKDataTable)Tables["kartotekaPPK"]; } }

        /// <summary>The PPK contribution record (rPlcKartotekaPPK) with the period it was asked for.</summary>
        public class kartotekaPPKDataTable : TypedTable<kartotekaPPKRow>
        {
            public kartotekaPPKDataTable() : base("kartotekaPPK")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("lista_id", typeof(long));
                Columns.Add("lista", typeof(string));
                Columns.Add("okres", typeof(string));
                Columns.Add("ppkpod", typeof(decimal));
                Columns.Add("ppkspp", typeof(decimal));
                Columns.Add("ppkspd", typeof(decimal));
                Columns.Add("ppkszp", typeof(decimal));
                Columns.Add("ppkszd", typeof(decimal));
                // The range is stored on every row rather than in a separate table, so each row
                // filled must receive it, or the typed getters below throw on its DBNull.
                Columns.Add("filtr_okres_od", typeof(DateTime));
                Columns.Add("filtr_okres_do", typeof(DateTime));
            }
            /// <summary>
            /// Returns the plain Rows enumerator, so foreach over the table yields untyped objects
            /// that the caller casts to kartotekaPPKRow.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class kartotekaPPKRow : DataRow
        {
            internal kartotekaPPKRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Both getters unbox directly and throw InvalidCastException on DBNull.
            /// </summary>
            public DateTime filtr_okres_od { get { return (DateTime)this["filtr_okres_od"]; } set { this["filtr_okres_od"] = value; } }
            public DateTime filtr_okres_do { get { return (DateTime)this["filtr_okres_do"]; } set { this["filtr_okres_do"] = value; } }
        }
    }
}
