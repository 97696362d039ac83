using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_umowy : TypedDataSet
    {
        public daneDataTable dane { get { return (daneDataTable)Tables["dane"]; } }

        /// <summary>The employee's statement data: PIT-2 (rPrcPit2).</summary>
        public class daneDataTable : TypedTable<daneRow>
        {
            public daneDataTable() : base("dane")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nazwisko", typeof(string));
                Columns.Add("imie", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("nip", typeof(string));
                Columns.Add("urodzd", typeof(DateTime));
                Columns.Add("kwolzap", typeof(decimal));
                Columns.Add("platnik_nazwa", typeof(string));
                Columns.Add("platnik_nip", typeof(string));
            }
        }

        public class daneRow : DataRow
        {
            internal daneRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
