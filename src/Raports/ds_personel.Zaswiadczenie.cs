/*
 * Declares the two certificate tables of ds_personel, zaswiadczenie and zaswiadczenieMsc, whose
 * rows share pracownik_id. The zaswiadczenie row exposes three decimal amounts for reading. It
 * also has write-only properties for the three text columns, Uwagi, DataWdr and CzyWgWyplaty, so
 * code can read the amounts and fill the remaining cells on the same row.
 */
using System;
using System.Collections;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_personel : TypedDataSet
    {
        public zaswiadczenieDataTable zaswiadczenie { get { return (zaswiadczenieDataTable)Tables["zaswiadczenie"]; } }
        public zaswiadczenieMscDataTable zaswiadczenieMsc { get { return (zaswiadczenieMscDataTable)Tables["zaswiadczenieMsc"]; } }

        /// <summary>The earnings certificate (rPrcZaswZatrud): the employee, his contract and the monthly averages.</summary>
        public class zaswiadczenieDataTable : TypedTable<zaswiadczenieRow>
        {
            public zaswiadczenieDataTable() : base("zaswiadczenie")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("data_zatr", typeof(DateTime));
                Columns.Add("umowa", typeof(string));
                Columns.Add("stanowisko", typeof(string));
                Columns.Add("etat", typeof(string));
                Columns.Add("data_od", typeof(DateTime));
                Columns.Add("data_do", typeof(DateTime));
                Columns.Add("ilosc_msc", typeof(long));
                Columns.Add("WynKwota01", typeof(decimal));
                Columns.Add("WynKwota02", typeof(decimal));
                Columns.Add("WynEgzekucje", typeof(decimal));
                Columns.Add("WynKwota01Slownie", typeof(string));
                Columns.Add("WynKwota02Slownie", typeof(string));
                Columns.Add("WynEgzekucjeSlownie", typeof(string));
                Columns.Add("Uwagi", typeof(string));
                Columns.Add("DataWdr", typeof(DateTime));
                Columns.Add("CzyWgWyplaty", typeof(bool));
            }
            /// <summary>
            /// Returns the untyped Rows enumerator, so foreach yields object. A loop variable
            /// declared as zaswiadczenieRow depends on foreach's implicit cast.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class zaswiadczenieRow : DataRow
        {
            internal zaswiadczenieRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// These casts throw InvalidCastException when a cell is DBNull, so the amounts must be
            /// filled before they are read.
            /// </summary>
            public decimal WynKwota01 { get { return (decimal)this["WynKwota01"]; } }
            public decimal WynKwota02 { get { return (decimal)this["WynKwota02"]; } }
            public decimal WynEgzekucje { get { return (decimal)this["WynEgzekucje"]; } }
            /// <summary>
            /// These properties are write-only; the cells they set can be read back only by column
            /// name.
            /// </summary>
            public string WynKwota01Slownie { set { this["WynKwota01Slownie"] = value; } }
            public string WynKwota02Slownie { set { this["WynKwota02Slownie"] = value; } }
            public string WynEgzekucjeSlownie { set { this["WynEgzekucjeSlownie"] = value; } }
            /// <summary>
            /// A null value is stored as DBNull.Value, so a missing remark leaves the cell null for
            /// IsNull checks.
            /// </summary>
            public string Uwagi { set { this["Uwagi"] = (object)value ?? DBNull.Value; } }
            public DateTime DataWdr { set { this["DataWdr"] = value; } }
            public bool CzyWgWyplaty { set { this["CzyWgWyplaty"] = value; } }
        }

        /// <summary>The certificate's months: the pay of each month of the range.</summary>
        public class zaswiadczenieMscDataTable : TypedTable<zaswiadczenieMscRow>
        {
            public zaswiadczenieMscDataTable() : base("zaswiadczenieMsc")
            {
                // Rows are tied to the certificate only through pracownik_id. okres is a string,
                // and the three amounts are decimal.
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("okres", typeof(string));
                Columns.Add("brutto", typeof(decimal));
                Columns.Add("netto", typeof(decimal));
                Columns.Add("potracenia", typeof(decimal));
            }
        }

        public class zaswiadczenieMscRow : DataRow
        {
            internal zaswiadczenieMscRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
