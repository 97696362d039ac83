using System;
using System.Data;
using System.Reflection;

namespace RapidsBiznesPersonelModule
{
    /// <summary>
    /// Base of the module's typed data sets (ds_*): it creates every typed table that the set
    /// declares as a nested class, so a set's tables may be declared in several files.
    /// </summary>
    public class TypedDataSet : DataSet
    {
        public TypedDataSet()
        {
            DataSetName = GetType().Name;
            foreach (Type typ in GetType().GetNestedTypes())
                if (typeof(DataTable).IsAssignableFrom(typ) && !typ.IsAbstract)
                    Tables.Add((DataTable)Activator.CreateInstance(typ));
        }
    }

    /// <summary>
    /// Base of a typed table: named after the data set's table, with typed rows of TRow (which
    /// needs a constructor taking a DataRowBuilder).
    /// </summary>
    public abstract class TypedTable<TRow> : DataTable where TRow : DataRow
    {
        protected TypedTable(string nazwa) : base(nazwa)
        {
        }

        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        public int Count { get { return Rows.Count; } }

        protected override Type GetRowType() { return typeof(TRow); }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
        }
    }
}
