/*
 * Defines the main tables of ds_lista_wyplat: the list header, its positions with the computed
 * amounts, a totals table, and the component-line, contract and component-total tables. Every
 * table's constructor fixes column names, types and order, and the dataset properties fetch
 * naglowek, pozycje and pozycje_suma by the names their constructors pass to the base. Positions,
 * component lines and contracts share lista_poz_id, and component lines and their totals share
 * skladnik_id. Typed row properties cover only a few columns, such as komorka, data_wdr, wyplatag
 * and do_wyplaty; the rest go through the row indexer.
 */
using System;
using System.Collections;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    /// <summary>
    /// The payroll list printout (WdrPlcListaWyplat): the list's header, its positions with the
    /// computed amounts, the component lines of each position, and the totals (rPlcLista,
    /// rPlcListaSuma; rPlcListaKor, rPlcListaKorSuma for a correction list).
    /// </summary>
    public partial class ds_lista_wyplat : TypedDataSet
    {
        /// <summary>
        /// Each property returns null when no table of that name is in the set and throws
        /// InvalidCastException if the named table has another type.
        /// </summary>
        public naglowekDataTable naglowek { get { return (naglowekDataTable)Tables["naglowek"]; } }
        public pozycjeDataTable pozycje { get { return (pozycjeDataTable)Tables["pozycje"]; } }
        public pozycje_sumaDataTable pozycje_suma { get { return (pozycje_sumaDataTable)Tables["pozycje_suma"]; } }

        public class naglowekDataTable : TypedTable<naglowekRow>
        {
            public naglowekDataTable() : base("naglowek")
            {
                Columns.Add("lista_id", typeof(long));
                Columns.Add("symbol", typeof(string));
                Columns.Add("nazwa", typeof(string));
                Columns.Add("okres", typeof(string));
                Columns.Add("data_wyp", typeof(DateTime));
                Columns.Add("komorka", typeof(string));
                Columns.Add("data_wdr", typeof(DateTime));
            }

            /// <summary>
            /// Returns the untyped Rows enumerator, so foreach over the table yields objects to be
            /// cast to naglowekRow.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class naglowekRow : DataRow
        {
            internal naglowekRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The getter casts straight to string, so a DBNull komorka throws InvalidCastException
            /// instead of returning null; check IsNull first.
            /// </summary>
            public string komorka { get { return (string)this["komorka"]; } set { this["komorka"] = value; } }
            /// <summary>
            /// Unboxing to DateTime likewise throws when data_wdr is DBNull.
            /// </summary>
            public DateTime data_wdr { get { return (DateTime)this["data_wdr"]; } set { this["data_wdr"] = value; } }
        }

        public class pozycjeDataTable : TypedTable<pozycjeRow>
        {
            public pozycjeDataTable() : base("pozycje")
            {
                Columns.Add("lista_poz_id", typeof(long));
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("brutto", typeof(decimal));
                Columns.Add("skleme", typeof(decimal));
                Columns.Add("sklren", typeof(decimal));
                Columns.Add("sklcho", typeof(decimal));
                Columns.Add("sklzdrz", typeof(decimal));
                Columns.Add("koszty", typeof(decimal));
                // koszty, podpod and wyplatag have no column of the same name in pozycje_suma.
                Columns.Add("podpod", typeof(decimal));
                Columns.Add("podatek", typeof(decimal));
                Columns.Add("netto", typeof(decimal));
                Columns.Add("potrin", typeof(decimal));
                Columns.Add("wyplata", typeof(decimal));
                Columns.Add("wyplatag", typeof(decimal));
                Columns.Add("wyplatag_slownie", typeof(string));
            }

            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class pozycjeRow : DataRow
        {
            internal pozycjeRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Both getters cast directly and throw on DBNull. Nothing in this table derives
            /// wyplatag_slownie from wyplatag, so the two must be set together.
            /// </summary>
            public decimal wyplatag { get { return (decimal)this["wyplatag"]; } set { this["wyplatag"] = value; } }
            public string wyplatag_slownie { get { return (string)this["wyplatag_slownie"]; } set { this["wyplatag_slownie"] = value; } }
        }

        /// <summary>The component lines of the positions.</summary>
        public class zasadnicza_szDataTable : TypedTable<zasadnicza_szRow>
        {
            public zasadnicza_szDataTable() : base("zasadnicza_sz")
            {
                // lista_poz_id points each component line at its row in pozycje, and skladnik_id
                // names the component. No relation is declared, so orphan lines are not rejected.
                Columns.Add("lista_poz_id", typeof(long));
                Columns.Add("skladnik_id", typeof(long));
                Columns.Add("nazwa", typeof(string));
                Columns.Add("wartosc", typeof(decimal));
            }
        }

        public class zasadnicza_szRow : DataRow
        {
            internal zasadnicza_szRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>Civil-law contracts paid on the list (none are computed on a list).</summary>
        public class cywilneDataTable : TypedTable<cywilneRow>
        {
            public cywilneDataTable() : base("cywilne")
            {
                Columns.Add("lista_poz_id", typeof(long));
                Columns.Add("umowa_symbol", typeof(string));
                Columns.Add("kwota", typeof(decimal));
            }
        }

        public class cywilneRow : DataRow
        {
            internal cywilneRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The totals of the printed positions.</summary>
        public class pozycje_sumaDataTable : TypedTable<pozycje_sumaRow>
        {
            public pozycje_sumaDataTable() : base("pozycje_suma")
            {
                // ilosc is the only long column. No column here is computed from pozycje, so
                // whoever fills the row supplies every total.
                Columns.Add("ilosc", typeof(long));
                Columns.Add("brutto", typeof(decimal));
                Columns.Add("skleme", typeof(decimal));
                Columns.Add("sklren", typeof(decimal));
                Columns.Add("sklcho", typeof(decimal));
                Columns.Add("sklzdrz", typeof(decimal));
                Columns.Add("podatek", typeof(decimal));
                Columns.Add("netto", typeof(decimal));
                Columns.Add("potrin", typeof(decimal));
                Columns.Add("wyplata", typeof(decimal));
                Columns.Add("do_wyplaty", typeof(decimal));
                Columns.Add("zaplata_slownie", typeof(string));
            }

            /// <summary>
            /// Creates a detached row of this table that is not part of Rows until
            /// Addpozycje_sumaRow is called. The cast relies on the base table building
            /// pozycje_sumaRow instances.
            /// </summary>
            public pozycje_sumaRow Newpozycje_sumaRow() { return (pozycje_sumaRow)NewRow(); }
            /// <summary>
            /// Throws if the row already belongs to a table, so each row from Newpozycje_sumaRow
            /// can be added only once.
            /// </summary>
            public void Addpozycje_sumaRow(pozycje_sumaRow row) { Rows.Add(row); }
        }

        public class pozycje_sumaRow : DataRow
        {
            internal pozycje_sumaRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// do_wyplaty and zaplata_slownie are separate columns with no link in code, so a
            /// caller changing one must set the other too. Both getters throw on DBNull.
            /// </summary>
            public decimal do_wyplaty { get { return (decimal)this["do_wyplaty"]; } set { this["do_wyplaty"] = value; } }
            public string zaplata_slownie { get { return (string)this["zaplata_slownie"]; } set { this["zaplata_slownie"] = value; } }
        }

        /// <summary>The totals of the component lines by component.</summary>
        public class zasadnicza_sz_sumaDataTable : TypedTable<zasadnicza_sz_sumaRow>
        {
            public zasadnicza_sz_sumaDataTable() : base("zasadnicza_sz_suma")
            {
                // Keyed by skladnik_id, the same column that zasadnicza_sz lines carry; nazwa is
                // stored again here.
                Columns.Add("skladnik_id", typeof(long));
                Columns.Add("nazwa", typeof(string));
                Columns.Add("wartosc", typeof(decimal));
            }
        }

        public class zasadnicza_sz_sumaRow : DataRow
        {
            internal zasadnicza_sz_sumaRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
