/*
 * Declares the listy_bez_ppk table of ds_ppk. It holds one row per payroll list and employee, with
 * the ppkszp and ppkszd amounts and the podatek column, and is reached through a typed accessor by
 * its table name.
 */
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_ppk : TypedDataSet
    {
        /// <summary>
        /// Returns null when the data set holds no table of that name. Throws InvalidCastException
        /// when the table stored under that name is of another class.
        /// </summary>
        public listy_bez_ppkDataTable listy_bez_ppk { get { return (listy_bez_ppkDataTable)Tables["listy_bez_ppk"]; } }

        /// <summary>Positions with the employer's PPK contribution but no tax taken (rPlcListyBezPodatekPPK).</summary>
        public class listy_bez_ppkDataTable : TypedTable<listy_bez_ppkRow>
        {
            public listy_bez_ppkDataTable() : base("listy_bez_ppk")
            {
                Columns.Add("lista_id", typeof(long));
                Columns.Add("lista", typeof(string));
                Columns.Add("okres", typeof(string));
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("ppkszp", typeof(decimal));
                Columns.Add("ppkszd", typeof(decimal));
                Columns.Add("podatek", typeof(decimal));
            }
        }

        public class listy_bez_ppkRow : DataRow
        {
            internal listy_bez_ppkRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
