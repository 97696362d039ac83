/*
 * Adds two tables to ds_ppk. naglowek holds one employee with his enrolment dates, tfi and konto
 * columns. ppk_plik holds rows of person, okres and four decimal amounts. Both are fetched from
 * the data set by name, so the string passed to each base constructor must match the string in its
 * accessor. Rows are plain DataRow subclasses read by column name, except for the typed Rok
 * property.
 */
using System;
using System.Collections;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_ppk : TypedDataSet
    {
        public naglowekDataTable naglowek { get { return (naglowekDataTable)Tables["naglowek"]; } }
        public ppk_plikDataTable ppk_plik { get { return (ppk_plikDataTable)Tables["ppk_plik"]; } }

        /// <summary>The PPK forms' header: one employee with his enrolment (rPrcPPK_rezygnacja).</summary>
        public class naglowekDataTable : TypedTable<naglowekRow>
        {
            public naglowekDataTable() : base("naglowek")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nazwisko", typeof(string));
                Columns.Add("imie", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("data_ur", typeof(DateTime));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("identyfikator", typeof(string));
                Columns.Add("tfi", typeof(string));
                Columns.Add("tfi_opis", typeof(string));
                Columns.Add("konto", typeof(string));
                Columns.Add("data_od", typeof(DateTime));
                Columns.Add("data_do", typeof(DateTime));
                Columns.Add("skldodprc", typeof(decimal));
                Columns.Add("Rok", typeof(short));
            }
            /// <summary>
            /// Gives foreach a public GetEnumerator over Rows. Its items are typed object, so
            /// callers must cast each one to naglowekRow themselves.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class naglowekRow : DataRow
        {
            internal naglowekRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The getter unboxes straight to short. It throws InvalidCastException when Rok holds
            /// DBNull, or a boxed value of another type such as int.
            /// </summary>
            public short Rok { get { return (short)this["Rok"]; } set { this["Rok"] = value; } }
        }

        /// <summary>The contributions read from a contribution file's XML.</summary>
        public class ppk_plikDataTable : TypedTable<ppk_plikRow>
        {
            public ppk_plikDataTable() : base("ppk_plik")
            {
                Columns.Add("imie", typeof(string));
                Columns.Add("nazwisko", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("okres", typeof(string));
                Columns.Add("ucz_war_pod", typeof(decimal));
                Columns.Add("ucz_war_dod", typeof(decimal));
                Columns.Add("fir_war_pod", typeof(decimal));
                Columns.Add("fir_war_dod", typeof(decimal));
            }
        }

        public class ppk_plikRow : DataRow
        {
            internal ppk_plikRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
