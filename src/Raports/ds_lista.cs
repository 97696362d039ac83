/*
 * Defines the tables of ds_lista used by the payroll-list detail printouts. Each nested table's
 * constructor fixes its column names, types and order, and each dataset property fetches its table
 * by that same name, so the two strings must stay equal. ListaPlcNaglowek and ListaPlc share
 * lista_id. Their rows expose set-only properties for data_wydruku and kolumna, the only columns
 * written through typed members.
 */
using System;
using System.Collections;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    /// <summary>
    /// The payroll-list detail printouts: the lines of the chosen positions (rPlcListaPoz), the lines
    /// changed by hand (rPlcListaPozSklEdit) and the employees missing from the lists (rPlcListaPrcBrak).
    /// </summary>
    public partial class ds_lista : TypedDataSet
    {
        /// <summary>
        /// Each accessor returns null when the set holds no table under that name and throws
        /// InvalidCastException if a table of that name has another type.
        /// </summary>
        public ListaPlcNaglowekDataTable ListaPlcNaglowek { get { return (ListaPlcNaglowekDataTable)Tables["ListaPlcNaglowek"]; } }
        public ListaPlcDataTable ListaPlc { get { return (ListaPlcDataTable)Tables["ListaPlc"]; } }
        public opisDataTable opis { get { return (opisDataTable)Tables["opis"]; } }
        public rPlcListaPozSklEditDataTable rPlcListaPozSklEdit { get { return (rPlcListaPozSklEditDataTable)Tables["rPlcListaPozSklEdit"]; } }
        public rPlcListaPrcBrakDataTable rPlcListaPrcBrak { get { return (rPlcListaPrcBrakDataTable)Tables["rPlcListaPrcBrak"]; } }

        public class ListaPlcNaglowekDataTable : TypedTable<ListaPlcNaglowekRow>
        {
            public ListaPlcNaglowekDataTable() : base("ListaPlcNaglowek")
            {
                Columns.Add("lista_id", typeof(long));
                Columns.Add("symbol", typeof(string));
                Columns.Add("nazwa", typeof(string));
                Columns.Add("okres", typeof(string));
                Columns.Add("data_wydruku", typeof(DateTime));
            }
            /// <summary>
            /// Returns the untyped Rows enumerator, so foreach over the table yields objects to be
            /// cast to ListaPlcNaglowekRow.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class ListaPlcNaglowekRow : DataRow
        {
            internal ListaPlcNaglowekRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Set-only: the value is converted to the DateTime column type on assignment, and
            /// reading it back needs the row indexer.
            /// </summary>
            public DateTime data_wydruku { set { this["data_wydruku"] = value; } }
        }

        public class ListaPlcDataTable : TypedTable<ListaPlcRow>
        {
            public ListaPlcDataTable() : base("ListaPlc")
            {
                // lista_id ties these rows to ListaPlcNaglowek, while lista_poz_id and skladnik_id
                // identify the position and the component. No relation or constraint is declared,
                // so unmatched rows are not rejected.
                Columns.Add("lista_id", typeof(long));
                Columns.Add("lista_poz_id", typeof(long));
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("skladnik_id", typeof(long));
                Columns.Add("skladnik", typeof(string));
                Columns.Add("wartosc", typeof(decimal));
                Columns.Add("kolumna", typeof(string));
            }
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class ListaPlcRow : DataRow
        {
            internal ListaPlcRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Set-only, like data_wydruku on the header row; reading kolumna back goes through the
            /// row indexer.
            /// </summary>
            public string kolumna { set { this["kolumna"] = value; } }
        }

        public class opisDataTable : TypedTable<opisRow>
        {
            public opisDataTable() : base("opis") { Columns.Add("opis", typeof(string)); }
            /// <summary>
            /// Rows.Add receives the string as its single value, which lands in the one opis
            /// column. Each call appends a row, so calling it twice leaves two descriptions in the
            /// table.
            /// </summary>
            public void AddopisRow(string opis) { Rows.Add(opis); }
        }

        public class opisRow : DataRow
        {
            internal opisRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>Component lines whose value differs from the value they were computed with.</summary>
        public class rPlcListaPozSklEditDataTable : TypedTable<rPlcListaPozSklEditRow>
        {
            public rPlcListaPozSklEditDataTable() : base("rPlcListaPozSklEdit")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("skladnik", typeof(string));
                Columns.Add("wartosc_nom", typeof(decimal));
                Columns.Add("wartosc", typeof(decimal));
                // roznica sits beside wartosc_nom and wartosc, but the constructor only declares
                // it. No expression ties it to the other two, so whoever fills the row supplies
                // it.
                Columns.Add("roznica", typeof(decimal));
                Columns.Add("usr_ins", typeof(string));
            }
        }

        public class rPlcListaPozSklEditRow : DataRow
        {
            internal rPlcListaPozSklEditRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>Employees employed in the period who have no position on the lists.</summary>
        public class rPlcListaPrcBrakDataTable : TypedTable<rPlcListaPrcBrakRow>
        {
            public rPlcListaPrcBrakDataTable() : base("rPlcListaPrcBrak")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("data_zatr", typeof(DateTime));
                // data_zwol accepts DBNull like any column here, so code reading it must check
                // IsNull before casting.
                Columns.Add("data_zwol", typeof(DateTime));
            }
        }

        public class rPlcListaPrcBrakRow : DataRow
        {
            internal rPlcListaPrcBrakRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
