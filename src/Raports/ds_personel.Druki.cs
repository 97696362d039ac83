/*
 * Defines two ds_personel tables: PrcLista, filled one row at a time through AddPrcListaRow with a
 * title and three header strings on every row, and Jubileusz for the jubilee list. Both are
 * fetched from the set by the name their constructors pass to the base, and PrcLista can be
 * enumerated as typed rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_personel : TypedDataSet
    {
        public PrcListaDataTable PrcLista { get { return (PrcListaDataTable)Tables["PrcLista"]; } }

        public JubileuszDataTable Jubileusz { get { return (JubileuszDataTable)Tables["Jubileusz"]; } }

        /// <summary>The employee list (WdrPrcLista): the rows the list form passes, with a title and three column headers.</summary>
        public class PrcListaDataTable : TypedTable<PrcListaRow>
        {
            public PrcListaDataTable() : base("PrcLista")
            {
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("tytul", typeof(string));
                Columns.Add("kolumna1", typeof(string));
                Columns.Add("kolumna2", typeof(string));
                Columns.Add("kolumna3", typeof(string));
            }

            /// <summary>
            /// These column accessors look the column up by name on each call and return null if
            /// the table has no column of that name.
            /// </summary>
            public DataColumn tytulColumn { get { return Columns["tytul"]; } }
            public DataColumn kolumna1Column { get { return Columns["kolumna1"]; } }
            public DataColumn kolumna2Column { get { return Columns["kolumna2"]; } }
            public DataColumn kolumna3Column { get { return Columns["kolumna3"]; } }

            /// <summary>
            /// Cast is lazy: a row of another type in Rows throws InvalidCastException only when
            /// the enumeration reaches it.
            /// </summary>
            public IEnumerator<PrcListaRow> GetEnumerator() { return Rows.Cast<PrcListaRow>().GetEnumerator(); }

            public PrcListaRow AddPrcListaRow(string nrewid, string pracownik, string tytul, string kolumna1, string kolumna2, string kolumna3)
            {
                PrcListaRow row = (PrcListaRow)NewRow();
                // ItemArray assigns by position, so the arguments must keep the constructor's
                // column order. The values are set while the row is still detached, and only
                // Rows.Add puts it in the table.
                row.ItemArray = new object[] { nrewid, pracownik, tytul, kolumna1, kolumna2, kolumna3 };
                Rows.Add(row);
                return row;
            }
        }

        public class PrcListaRow : DataRow
        {
            internal PrcListaRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>Employees due a jubilee award (rPrcJubileusz).</summary>
        public class JubileuszDataTable : TypedTable<JubileuszRow>
        {
            public JubileuszDataTable() : base("Jubileusz")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("data_zatr", typeof(DateTime));
                Columns.Add("lata", typeof(int));
                // data_jubileuszu is stored rather than derived from data_zatr and lata, and
                // nothing here checks that they agree.
                Columns.Add("data_jubileuszu", typeof(DateTime));
            }
        }

        public class JubileuszRow : DataRow
        {
            internal JubileuszRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
