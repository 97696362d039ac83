using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RapidsBiznesPersonelModule
{
    /// <summary>The employment certificate (WdrPrcSwPracy, rPrcUmowaUPRSwPracy): the periods of the contract and its annexes.</summary>
    public partial class ds_sw_pracy : TypedDataSet
    {
        public etatDataTable etat { get { return (etatDataTable)Tables["etat"]; } }
        public stanowiskoDataTable stanowisko { get { return (stanowiskoDataTable)Tables["stanowisko"]; } }
        public charakterDataTable charakter { get { return (charakterDataTable)Tables["charakter"]; } }
        public zajeciaDataTable zajecia { get { return (zajeciaDataTable)Tables["zajecia"]; } }
        public daneDataTable dane { get { return (daneDataTable)Tables["dane"]; } }

        /// <summary>A period of the contract (DataOd..DataDo) with one value: Opis.</summary>
        public abstract class OkresDataTable<TRow> : TypedTable<TRow> where TRow : DataRow
        {
            protected OkresDataTable(string nazwa) : base(nazwa)
            {
                ds_umowy.Kolumny(this, typeof(DateTime), "DataOd,DataDo");
                Columns.Add("Opis", typeof(string));
            }
        }

        /// <summary>The working time (fraction of full time) of each period.</summary>
        public class etatDataTable : OkresDataTable<etatRow> { public etatDataTable() : base("etat") { } }
        public class etatRow : DataRow { internal etatRow(DataRowBuilder builder) : base(builder) { } }

        /// <summary>The position held in each period.</summary>
        public class stanowiskoDataTable : OkresDataTable<stanowiskoRow> { public stanowiskoDataTable() : base("stanowisko") { } }
        public class stanowiskoRow : DataRow { internal stanowiskoRow(DataRowBuilder builder) : base(builder) { } }

        /// <summary>The kind of contract (trial, fixed-term, open-ended) of each period.</summary>
        public class charakterDataTable : OkresDataTable<charakterRow> { public charakterDataTable() : base("charakter") { } }
        public class charakterRow : DataRow { internal charakterRow(DataRowBuilder builder) : base(builder) { } }

        /// <summary>The occupation (kind of work) of each period.</summary>
        public class zajeciaDataTable : OkresDataTable<zajeciaRow> { public zajeciaDataTable() : base("zajecia") { } }
        public class zajeciaRow : DataRow { internal zajeciaRow(DataRowBuilder builder) : base(builder) { } }

        /// <summary>The employee, the company, the whole employment and the leave used in its last year.</summary>
        public class daneDataTable : TypedTable<daneRow>
        {
            public daneDataTable() : base("dane")
            {
                ds_umowy.Kolumny(this, typeof(string), "PracownikNazwisko,PracownikImie,PracownikPesel,FirmaNazwa,FirmaNip,FirmaOsobaPodpis,UmowaSymbol,PrzyczynaRozw");
                ds_umowy.Kolumny(this, typeof(DateTime), "PracownikUrodzd,ZatrOd,ZatrDo,DataWdr");
                Columns.Add("UrlopDni", typeof(short));
            }

            public IEnumerator<daneRow> GetEnumerator() { return Rows.Cast<daneRow>().GetEnumerator(); }
        }

        public class daneRow : DataRow
        {
            internal daneRow(DataRowBuilder builder) : base(builder) { }
            public DateTime DataWdr { set { this["DataWdr"] = value; } }
            public string FirmaOsobaPodpis { set { this["FirmaOsobaPodpis"] = value; } }
        }
    }
}
