/*
 * Adds two tables to ds_zasilek. urlop holds one row per employee, year and leave type, with
 * wymiar, wykorzystano, pozostalo and the na_dzien date. absencja_podsum holds days and hours per
 * employee, month and absence code. pracownik_id is the column both share, and only urlop offers
 * typed enumeration and a typed row property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_zasilek : TypedDataSet
    {
        public urlopDataTable urlop { get { return (urlopDataTable)Tables["urlop"]; } }
        public absencja_podsumDataTable absencja_podsum { get { return (absencja_podsumDataTable)Tables["absencja_podsum"]; } }

        /// <summary>Leave balances per employee and leave type (rPrcUrlopWypSaldoLista, rPrcKartaAbsencja).</summary>
        public class urlopDataTable : TypedTable<urlopRow>
        {
            public urlopDataTable() : base("urlop")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("komorka", typeof(string));
                Columns.Add("rok", typeof(int));
                Columns.Add("urlop_typ", typeof(string));
                Columns.Add("wymiar", typeof(int));
                // wymiar is int while wykorzystano and pozostalo are long. Each boxed value must
                // be unboxed to its own column type before any arithmetic across them.
                Columns.Add("wykorzystano", typeof(long));
                Columns.Add("pozostalo", typeof(long));
                Columns.Add("na_dzien", typeof(DateTime));
            }

            /// <summary>
            /// Rows are cast lazily during iteration, so a row that is not an urlopRow throws only
            /// when it is reached.
            /// </summary>
            public IEnumerator<urlopRow> GetEnumerator() { return Rows.Cast<urlopRow>().GetEnumerator(); }
        }

        public class urlopRow : DataRow
        {
            internal urlopRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Unboxes to DateTime, so the getter throws InvalidCastException when na_dzien is
            /// DBNull. The setter writes a date into the row.
            /// </summary>
            public DateTime na_dzien { get { return (DateTime)this["na_dzien"]; } set { this["na_dzien"] = value; } }
        }

        /// <summary>Absence days and hours per employee, month and absence code (rPrcKartaAbsencja).</summary>
        public class absencja_podsumDataTable : TypedTable<absencja_podsumRow>
        {
            public absencja_podsumDataTable() : base("absencja_podsum")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("msc", typeof(int));
                Columns.Add("abs_kod", typeof(string));
                Columns.Add("abs_nazwa", typeof(string));
                Columns.Add("dni", typeof(long));
                Columns.Add("godz", typeof(decimal));
            }
        }

        public class absencja_podsumRow : DataRow
        {
            internal absencja_podsumRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
