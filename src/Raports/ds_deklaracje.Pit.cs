/*
 * Describes the lista table of ds_deklaracje for the declarations list: the constructor fixes the
 * names, types and order of its ten columns, and the lista property fetches the table from the set
 * by that same name, so it returns null when the set holds no table called lista and throws
 * InvalidCastException if that table has another type.
 */
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_deklaracje : TypedDataSet
    {
        public listaDataTable lista { get { return (listaDataTable)Tables["lista"]; } }

        public class listaDataTable : TypedTable<listaRow>
        {
            public listaDataTable() : base("lista")
            {
                Columns.Add("paczka", typeof(string));
                Columns.Add("symbol", typeof(string));
                Columns.Add("czy_korekta", typeof(bool));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("przychod", typeof(decimal));
                Columns.Add("zaliczka", typeof(decimal));
                Columns.Add("status", typeof(string));
                Columns.Add("refnr", typeof(string));
                Columns.Add("data_upo", typeof(DateTime));
            }
        }

        public class listaRow : DataRow
        {
            internal listaRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
