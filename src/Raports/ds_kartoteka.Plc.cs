/*
 * Adds the kartoteka_all table to ds_kartoteka: the employee, the list and its period, the
 * component and its value, followed by ten decimal amount columns. The property fetches the table
 * by the name the constructor passes to the base.
 */
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_kartoteka : TypedDataSet
    {
        public kartoteka_allDataTable kartoteka_all { get { return (kartoteka_allDataTable)Tables["kartoteka_all"]; } }

        /// <summary>The pay record (rPlcKartoteka): the employees' positions on the lists of the period, with their lines.</summary>
        public class kartoteka_allDataTable : TypedTable<kartoteka_allRow>
        {
            public kartoteka_allDataTable() : base("kartoteka_all")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("lista_id", typeof(long));
                Columns.Add("lista", typeof(string));
                Columns.Add("okres", typeof(string));
                Columns.Add("skladnik", typeof(string));
                Columns.Add("wartosc", typeof(decimal));
                // The ten amount columns follow wartosc in this array's order, so code filling
                // rows by position must keep it. Adding a name already present would throw
                // DuplicateNameException.
                foreach (string kwota in new[] { "brutto", "skleme", "sklren", "sklcho", "sklzdrz", "koszty", "podatek", "netto", "potrin", "wyplata" })
                    Columns.Add(kwota, typeof(decimal));
            }
        }

        public class kartoteka_allRow : DataRow
        {
            internal kartoteka_allRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
