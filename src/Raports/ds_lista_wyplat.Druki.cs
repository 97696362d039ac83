/*
 * Adds to ds_lista_wyplat the tables of the apprentices' printout and the opis header table.
 * uczen_naglowek and uczen_pozycje share lista_id as their only common column. The properties
 * fetch each table by the name its constructor passes to the base and return null if the set has
 * no such table.
 */
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_lista_wyplat : TypedDataSet
    {
        public uczen_naglowekDataTable uczen_naglowek { get { return (uczen_naglowekDataTable)Tables["uczen_naglowek"]; } }
        public uczen_pozycjeDataTable uczen_pozycje { get { return (uczen_pozycjeDataTable)Tables["uczen_pozycje"]; } }
        /// <summary>
        /// This opis is the ds_lista_wyplat nested type, separate from the opis table of ds_lista,
        /// although both declare the same single column.
        /// </summary>
        public opisDataTable opis { get { return (opisDataTable)Tables["opis"]; } }

        /// <summary>The lists of the apprentices' printout (rPlcListaUczen).</summary>
        public class uczen_naglowekDataTable : TypedTable<uczen_naglowekRow>
        {
            public uczen_naglowekDataTable() : base("uczen_naglowek")
            {
                Columns.Add("lista_id", typeof(long));
                Columns.Add("symbol", typeof(string));
                Columns.Add("nazwa", typeof(string));
                Columns.Add("okres", typeof(string));
            }
        }

        public class uczen_naglowekRow : DataRow
        {
            internal uczen_naglowekRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The apprentices' (under 18) positions on those lists.</summary>
        public class uczen_pozycjeDataTable : TypedTable<uczen_pozycjeRow>
        {
            public uczen_pozycjeDataTable() : base("uczen_pozycje")
            {
                Columns.Add("lista_id", typeof(long));
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                // urodzd is carried on the position rows themselves, so each row needs its own
                // value; an unset one stays DBNull.
                Columns.Add("urodzd", typeof(DateTime));
                Columns.Add("brutto", typeof(decimal));
                Columns.Add("netto", typeof(decimal));
                Columns.Add("wyplata", typeof(decimal));
            }
        }

        public class uczen_pozycjeRow : DataRow
        {
            internal uczen_pozycjeRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The description printed in the summary's header.</summary>
        public class opisDataTable : TypedTable<opisRow>
        {
            public opisDataTable() : base("opis") { Columns.Add("opis", typeof(string)); }
            /// <summary>
            /// Each call adds one row whose only value is the given text; calling it again adds a
            /// second row rather than replacing the first.
            /// </summary>
            public void AddopisRow(string opis) { Rows.Add(opis); }
        }

        public class opisRow : DataRow
        {
            internal opisRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
