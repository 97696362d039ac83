/*
 * Declares the six time card tables of ds_personel, each reached by a property that looks it up by
 * name in the DataSet. Every table fixes its column names and types in its constructor, so rows
 * filled from the query results or set by position follow that order. The header, day and totals
 * tables all carry pracownik_id and okres_id, the pair a consumer can use to match a month's days
 * and totals with its header. The shown code declares no DataRelation between these tables, and
 * only the header row exposes a typed property.
 */
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_personel : TypedDataSet
    {
        /// <summary>
        /// Each accessor casts Tables[name], so it yields null when the table was never added and
        /// throws InvalidCastException when another table class holds the name. The DataSet must
        /// register these exact classes under these names.
        /// </summary>
        public KartaPracyNaglowekDataTable KartaPracyNaglowek { get { return (KartaPracyNaglowekDataTable)Tables["KartaPracyNaglowek"]; } }
        public KartaPracyPozycjeDataTable KartaPracyPozycje { get { return (KartaPracyPozycjeDataTable)Tables["KartaPracyPozycje"]; } }
        public KartaPracyPodsumowanieDataTable KartaPracyPodsumowanie { get { return (KartaPracyPodsumowanieDataTable)Tables["KartaPracyPodsumowanie"]; } }
        public KartaPracyRokDataTable KartaPracyRok { get { return (KartaPracyRokDataTable)Tables["KartaPracyRok"]; } }
        public KartaPracyMscDataTable KartaPracyMsc { get { return (KartaPracyMscDataTable)Tables["KartaPracyMsc"]; } }
        public KartaPracyBladDataTable KartaPracyBlad { get { return (KartaPracyBladDataTable)Tables["KartaPracyBlad"]; } }

        /// <summary>The time card header (rPrcKartaPracy, first result): one row per employee and month.</summary>
        public class KartaPracyNaglowekDataTable : TypedTable<KartaPracyNaglowekRow>
        {
            /// <summary>
            /// Column order matters only for positional access such as ItemArray; lookups by name,
            /// like kolumna_tekst below, do not depend on it.
            /// </summary>
            public KartaPracyNaglowekDataTable() : base("KartaPracyNaglowek")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("okres_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("stanowisko", typeof(string));
                Columns.Add("okres", typeof(string));
                Columns.Add("kolumna_tekst", typeof(string));
            }
        }

        public class KartaPracyNaglowekRow : DataRow
        {
            internal KartaPracyNaglowekRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Reads with as string, so a DBNull cell comes back as null instead of throwing as a
            /// direct cast would; the setter stores the value as given.
            /// </summary>
            public string kolumna_tekst { get { return this["kolumna_tekst"] as string; } set { this["kolumna_tekst"] = value; } }
        }

        /// <summary>The time card days (rPrcKartaPracy, second result).</summary>
        public class KartaPracyPozycjeDataTable : TypedTable<KartaPracyPozycjeRow>
        {
            /// <summary>
            /// Each row carries the same pracownik_id and okres_id pair as the header. The nom and
            /// prc column groups use matching suffixes: god and gdo are DateTime, and ilgr and ilgn
            /// are decimal.
            /// </summary>
            public KartaPracyPozycjeDataTable() : base("KartaPracyPozycje")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("okres_id", typeof(long));
                Columns.Add("data", typeof(DateTime));
                Columns.Add("nomzm", typeof(string));
                Columns.Add("nomgod", typeof(DateTime));
                Columns.Add("nomgdo", typeof(DateTime));
                Columns.Add("nomilgr", typeof(decimal));
                Columns.Add("nomilgn", typeof(decimal));
                Columns.Add("prczm", typeof(string));
                Columns.Add("prcgod", typeof(DateTime));
                Columns.Add("prcgdo", typeof(DateTime));
                Columns.Add("prcilgr", typeof(decimal));
                Columns.Add("prcilgn", typeof(decimal));
                // prcilgn50 and prcilgn100 exist only on the prc side; the nom side has no
                // matching columns.
                Columns.Add("prcilgn50", typeof(decimal));
                Columns.Add("prcilgn100", typeof(decimal));
                Columns.Add("prcdyzp", typeof(decimal));
                Columns.Add("prcdyzm", typeof(decimal));
                Columns.Add("abskod", typeof(string));
                Columns.Add("absilg", typeof(decimal));
                Columns.Add("prcinf", typeof(string));
            }
        }

        public class KartaPracyPozycjeRow : DataRow
        {
            internal KartaPracyPozycjeRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The time card totals (rPrcKartaPracy, third result): one row per employee and month.</summary>
        public class KartaPracyPodsumowanieDataTable : TypedTable<KartaPracyPodsumowanieRow>
        {
            /// <summary>
            /// Its decimal columns reuse the names and types of the day table's columns, so totals
            /// and day rows can be read with the same column names.
            /// </summary>
            public KartaPracyPodsumowanieDataTable() : base("KartaPracyPodsumowanie")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("okres_id", typeof(long));
                Columns.Add("nomilgr", typeof(decimal));
                Columns.Add("prcilgr", typeof(decimal));
                Columns.Add("prcilgn", typeof(decimal));
                Columns.Add("prcilgn50", typeof(decimal));
                Columns.Add("prcilgn100", typeof(decimal));
                Columns.Add("absilg", typeof(decimal));
            }
        }

        public class KartaPracyPodsumowanieRow : DataRow
        {
            internal KartaPracyPodsumowanieRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The yearly time card (rPrcKartaPracyRok): one row per employee and month.</summary>
        public class KartaPracyRokDataTable : TypedTable<KartaPracyRokRow>
        {
            /// <summary>
            /// Unlike the monthly tables, this one stores absdni as int while the hour columns stay
            /// decimal. It also adds prcilgnadl, which the other tables lack, and it repeats
            /// pracownik and nrewid in every row instead of taking them from a header table.
            /// </summary>
            public KartaPracyRokDataTable() : base("KartaPracyRok")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("okres_id", typeof(long));
                Columns.Add("okres", typeof(string));
                Columns.Add("nomilgr", typeof(decimal));
                Columns.Add("prcilgr", typeof(decimal));
                Columns.Add("prcilgn", typeof(decimal));
                Columns.Add("prcilgnadl", typeof(decimal));
                Columns.Add("absilg", typeof(decimal));
                Columns.Add("absdni", typeof(int));
            }
        }

        public class KartaPracyRokRow : DataRow
        {
            internal KartaPracyRokRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The monthly summary (rPrcKartaPracyMsc): one row per employee.</summary>
        public class KartaPracyMscDataTable : TypedTable<KartaPracyMscRow>
        {
            /// <summary>
            /// Carries the period only as the okres string, with no okres_id, so these rows cannot
            /// be matched to the header by okres_id. prcdni and absdni are int here.
            /// </summary>
            public KartaPracyMscDataTable() : base("KartaPracyMsc")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("okres", typeof(string));
                Columns.Add("nomilgr", typeof(decimal));
                Columns.Add("prcilgr", typeof(decimal));
                Columns.Add("prcilgn", typeof(decimal));
                Columns.Add("prcilgn50", typeof(decimal));
                Columns.Add("prcilgn100", typeof(decimal));
                Columns.Add("absilg", typeof(decimal));
                Columns.Add("prcdni", typeof(int));
                Columns.Add("absdni", typeof(int));
            }
        }

        public class KartaPracyMscRow : DataRow
        {
            internal KartaPracyMscRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The consistency check (rPrcKartaPracyBlad): one row per inconsistent day.</summary>
        public class KartaPracyBladDataTable : TypedTable<KartaPracyBladRow>
        {
            /// <summary>
            /// Rows are keyed by pracownik_id and a single data date, not by a period. opis is a
            /// string column placed beside that day's nomilgr, prcilgr and absilg figures.
            /// </summary>
            public KartaPracyBladDataTable() : base("KartaPracyBlad")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("data", typeof(DateTime));
                Columns.Add("nomilgr", typeof(decimal));
                Columns.Add("prcilgr", typeof(decimal));
                Columns.Add("absilg", typeof(decimal));
                Columns.Add("opis", typeof(string));
            }
        }

        public class KartaPracyBladRow : DataRow
        {
            internal KartaPracyBladRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
