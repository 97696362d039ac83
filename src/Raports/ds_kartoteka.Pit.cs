/*
 * Defines the kartotekaPIT table of ds_kartoteka: the constructor fixes twelve typed columns, the
 * kartotekaPIT property looks the table up by the same name passed to the base constructor, and
 * its rows expose only rok as a typed property, with every other column read through the row
 * indexer.
 */
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_kartoteka : TypedDataSet
    {
        public kartotekaPITDataTable kartotekaPIT { get { return (kartotekaPITDataTable)Tables["kartotekaPIT"]; } }

        public class kartotekaPITDataTable : TypedTable<kartotekaPITRow>
        {
            public kartotekaPITDataTable() : base("kartotekaPIT")
            {
                Columns.Add("rok", typeof(int));
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("msc", typeof(int));
                Columns.Add("lista", typeof(string));
                Columns.Add("przychod", typeof(decimal));
                Columns.Add("koszty", typeof(decimal));
                Columns.Add("dochod", typeof(decimal));
                Columns.Add("sklspol", typeof(decimal));
                Columns.Add("sklzdro", typeof(decimal));
                Columns.Add("zaliczka", typeof(decimal));
            }
        }

        public class kartotekaPITRow : DataRow
        {
            internal kartotekaPITRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The getter unboxes straight to int, so it throws InvalidCastException when rok holds
            /// DBNull; the setter converts the assigned value through the column's int type.
            /// </summary>
            public int rok { get { return (int)this["rok"]; } set { this["rok"] = value; } }
        }
    }
}
