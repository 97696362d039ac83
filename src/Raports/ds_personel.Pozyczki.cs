/*
 * Declares the pozyczki table of ds_personel. The accessor fetches the table from the DataSet's
 * table collection by name. The constructor fixes its twelve columns and their types, and rows
 * filled from a query or set by position must match them.
 */
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_personel : TypedDataSet
    {
        /// <summary>
        /// Returns null when no table named pozyczki has been added, and throws
        /// InvalidCastException if a table of another class holds that name.
        /// </summary>
        public pozyczkiDataTable pozyczki { get { return (pozyczkiDataTable)Tables["pozyczki"]; } }

        /// <summary>Loan balances (rPrcPozyczki): one row per loan, or per repayment (data, kwota).</summary>
        public class pozyczkiDataTable : TypedTable<pozyczkiRow>
        {
            public pozyczkiDataTable() : base("pozyczki")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("symbol", typeof(string));
                Columns.Add("data_od", typeof(DateTime));
                Columns.Add("data_do", typeof(DateTime));
                Columns.Add("wartosc", typeof(decimal));
                Columns.Add("rata", typeof(decimal));
                Columns.Add("splacono", typeof(decimal));
                Columns.Add("saldo", typeof(decimal));
                Columns.Add("data", typeof(DateTime));
                Columns.Add("kwota", typeof(decimal));
            }
        }

        public class pozyczkiRow : DataRow
        {
            internal pozyczkiRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
