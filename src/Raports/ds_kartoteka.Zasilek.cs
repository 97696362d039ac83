// Tables of the benefit card printout (rPrcAbsKartaZas).
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_kartoteka : TypedDataSet
    {
        /// <summary>
        /// Both accessors look their table up by the name its constructor passes to the base, so
        /// renaming one side alone makes the property return null.
        /// </summary>
        public naglowek_kartyDataTable naglowek_karty { get { return (naglowek_kartyDataTable)Tables["naglowek_karty"]; } }
        public pozycje_kartyDataTable pozycje_karty { get { return (pozycje_kartyDataTable)Tables["pozycje_karty"]; } }

        /// <summary>
        /// Header of the card: the employee, identified only by pracownik_id, and the data_od to
        /// data_do range.
        /// </summary>
        public class naglowek_kartyDataTable : TypedTable<naglowek_kartyRow>
        {
            public naglowek_kartyDataTable() : base("naglowek_karty")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("data_od", typeof(DateTime));
                Columns.Add("data_do", typeof(DateTime));
            }
        }

        public class naglowek_kartyRow : DataRow
        {
            internal naglowek_kartyRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// The card's lines. No column here refers to naglowek_karty or to an employee, so nothing
        /// in the data links a line to its header.
        /// </summary>
        public class pozycje_kartyDataTable : TypedTable<pozycje_kartyRow>
        {
            public pozycje_kartyDataTable() : base("pozycje_karty")
            {
                Columns.Add("rodzaj", typeof(string));
                Columns.Add("zasilek_od", typeof(DateTime));
                Columns.Add("zasilek_do", typeof(DateTime));
                // zasilek_dni is a short, so values filled into it must fit the Int16 range (at
                // most 32767) or the assignment fails.
                Columns.Add("zasilek_dni", typeof(short));
                Columns.Add("procent", typeof(decimal));
                Columns.Add("kwota", typeof(decimal));
            }
        }

        public class pozycje_kartyRow : DataRow
        {
            internal pozycje_kartyRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
