/*
 * Declares the statistics and filter tables of ds_personel on a shared base, TabelaStat, which
 * builds columns from name and type pairs and adds rows by position. Each report table passes its
 * name and column list to the base constructor. Each filter table also offers an Add method that
 * hands its arguments to Dodaj in column order. Rows are either WierszStat, whose okres_do
 * property reads the column of that name, or a subclass that adds more typed properties. The
 * properties at the top fetch each table from the DataSet by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_personel : TypedDataSet
    {
        /// <summary>
        /// As in the other parts of ds_personel, each accessor returns null for an unregistered
        /// name and throws InvalidCastException if the registered table is of another class.
        /// </summary>
        public ZbZ05_1DataTable ZbZ05_1 { get { return (ZbZ05_1DataTable)Tables["ZbZ05_1"]; } }
        public ZbZ05_2DataTable ZbZ05_2 { get { return (ZbZ05_2DataTable)Tables["ZbZ05_2"]; } }
        public ZbZ05_3DataTable ZbZ05_3 { get { return (ZbZ05_3DataTable)Tables["ZbZ05_3"]; } }
        public ZbStanZatrDniaDataTable ZbStanZatrDnia { get { return (ZbStanZatrDniaDataTable)Tables["ZbStanZatrDnia"]; } }
        public ZbStanZatrDnia_pracownikowDataTable ZbStanZatrDnia_pracownikow { get { return (ZbStanZatrDnia_pracownikowDataTable)Tables["ZbStanZatrDnia_pracownikow"]; } }
        public ZbStanZatrDataTable ZbStanZatr { get { return (ZbStanZatrDataTable)Tables["ZbStanZatr"]; } }
        public ZbDG1DataTable ZbDG1 { get { return (ZbDG1DataTable)Tables["ZbDG1"]; } }
        public ZatrDniPracyDataTable ZatrDniPracy { get { return (ZatrDniPracyDataTable)Tables["ZatrDniPracy"]; } }
        public ZatrDniPracy_filtryDataTable ZatrDniPracy_filtry { get { return (ZatrDniPracy_filtryDataTable)Tables["ZatrDniPracy_filtry"]; } }
        public ZatrZwolDataTable ZatrZwol { get { return (ZatrZwolDataTable)Tables["ZatrZwol"]; } }
        public ZatrZwol_filtryDataTable ZatrZwol_filtry { get { return (ZatrZwol_filtryDataTable)Tables["ZatrZwol_filtry"]; } }
        public UbWypadkoweDataTable UbWypadkowe { get { return (UbWypadkoweDataTable)Tables["UbWypadkowe"]; } }
        public UbWypadkowe_filtryDataTable UbWypadkowe_filtry { get { return (UbWypadkowe_filtryDataTable)Tables["UbWypadkowe_filtry"]; } }
        public NPNDataTable NPN { get { return (NPNDataTable)Tables["NPN"]; } }
        public NPN_filtryDataTable NPN_filtry { get { return (NPN_filtryDataTable)Tables["NPN_filtry"]; } }
        public RCPGodzRownDataTable RCPGodzRown { get { return (RCPGodzRownDataTable)Tables["RCPGodzRown"]; } }
        public RCPGodzRown_filtryDataTable RCPGodzRown_filtry { get { return (RCPGodzRown_filtryDataTable)Tables["RCPGodzRown_filtry"]; } }

        /// <summary>A statistics table: columns as name/type pairs, rows added in column order.</summary>
        public abstract class TabelaStat<TRow> : TypedTable<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Short aliases used in the subclasses' column lists; the filter tables pass
            /// typeof(short) directly because no alias exists for it.
            /// </summary>
            protected static readonly Type S = typeof(string), L = typeof(long), I = typeof(int), D = typeof(decimal), T = typeof(DateTime);

            /// <summary>
            /// Reads kolumny as pairs. For ZbZ05_1, i = 0 adds grupa_zawodu as string, i = 2 adds
            /// liczba as int, and i = 4 ends the loop at Length 4. An odd count makes kolumny[i +
            /// 1] throw IndexOutOfRangeException, and a name that is not a string or a type that is
            /// not a Type throws InvalidCastException.
            /// </summary>
            protected TabelaStat(string nazwa, params object[] kolumny) : base(nazwa)
            {
                for (int i = 0; i < kolumny.Length; i += 2)
                    Columns.Add((string)kolumny[i], (Type)kolumny[i + 1]);
            }

            /// <summary>
            /// Lets foreach iterate typed rows directly; Cast throws InvalidCastException on any
            /// row that is not a TRow.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator() { return Rows.Cast<TRow>().GetEnumerator(); }

            /// <summary>
            /// Values must follow the column order given to the constructor, because ItemArray
            /// assigns them from the first column on and converts each to that column's type. An
            /// array longer than the column count, or a value the column cannot hold, throws. The
            /// cast of NewRow to TRow succeeds only if the base table creates rows of TRow. The row
            /// is added before it is returned, so the caller gets a row that is already in Rows.
            /// </summary>
            protected TRow Dodaj(params object[] wartosci)
            {
                TRow row = (TRow)NewRow();
                row.ItemArray = wartosci;
                Rows.Add(row);
                return row;
            }
        }

        /// <summary>A row of a statistics table; okres_do is the report's reference date.</summary>
        public class WierszStat : DataRow
        {
            protected internal WierszStat(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Works only where the table declares an okres_do column: ZbZ05_2, ZbStanZatrDnia,
            /// ZbStanZatrDnia_pracownikow, ZbStanZatr and NPN. Elsewhere the lookup by name throws
            /// ArgumentException, and a DBNull cell fails the DateTime cast.
            /// </summary>
            public DateTime okres_do { get { return (DateTime)this["okres_do"]; } set { this["okres_do"] = value; } }
        }

        /// <summary>Z-05 (rPrcZbZ05): employees per major occupation group.</summary>
        public class ZbZ05_1DataTable : TabelaStat<WierszStat>
        {
            public ZbZ05_1DataTable() : base("ZbZ05_1", "grupa_zawodu", S, "liczba", I) { }
        }

        /// <summary>Z-05 totals with the quarter's hires and dismissals.</summary>
        public class ZbZ05_2DataTable : TabelaStat<ZbZ05_2Row>
        {
            /// <summary>
            /// okres_do comes last here, so positional values must end with the reference date
            /// after the five count columns.
            /// </summary>
            public ZbZ05_2DataTable() : base("ZbZ05_2", "liczba", I, "kobiety", I, "etaty", D, "przyjeci", I, "zwolnieni", I, "okres_do", T) { }
        }

        public class ZbZ05_2Row : WierszStat
        {
            internal ZbZ05_2Row(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>Z-05: the employees counted.</summary>
        public class ZbZ05_3DataTable : TabelaStat<WierszStat>
        {
            public ZbZ05_3DataTable() : base("ZbZ05_3", "pracownik_id", L, "nrewid", S, "pracownik", S, "zawod", S, "stanowisko", S) { }
        }

        /// <summary>Headcount on a day per position, unit or group (rPrcZbStanZatrDnia).</summary>
        public class ZbStanZatrDniaDataTable : TabelaStat<ZbStanZatrDniaRow>
        {
            public ZbStanZatrDniaDataTable() : base("ZbStanZatrDnia", "grupa", S, "liczba", I, "kobiety", I, "etaty", D, "nieobecni", I, "okres_do", T) { }
        }

        public class ZbStanZatrDniaRow : WierszStat
        {
            internal ZbStanZatrDniaRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>Headcount on a day per employee (rPrcZbStanZatrDnia, rodzaj 21).</summary>
        public class ZbStanZatrDnia_pracownikowDataTable : TabelaStat<ZbStanZatrDnia_pracownikowRow>
        {
            public ZbStanZatrDnia_pracownikowDataTable() : base("ZbStanZatrDnia_pracownikow", "pracownik_id", L, "nrewid", S, "pracownik", S,
                "stanowisko", S, "data_zatr", T, "etat", D, "okres_do", T) { }
        }

        public class ZbStanZatrDnia_pracownikowRow : WierszStat
        {
            internal ZbStanZatrDnia_pracownikowRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>Headcount in a period per day or month (rPrcZbStanZatr).</summary>
        public class ZbStanZatrDataTable : TabelaStat<ZbStanZatrRow>
        {
            /// <summary>
            /// liczba and kobiety are decimal here, unlike the int columns of the same names in
            /// ZbStanZatrDnia and ZbZ05_2.
            /// </summary>
            public ZbStanZatrDataTable() : base("ZbStanZatr", "data", T, "liczba", D, "kobiety", D, "etaty", D, "npn_lekki", D, "npn_umiark", D,
                "npn_znaczny", D, "rodzaj", I, "okres_od", T, "okres_do", T) { }
        }

        public class ZbStanZatrRow : WierszStat
        {
            internal ZbStanZatrRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Both casts throw InvalidCastException when the cell holds DBNull, so rodzaj and
            /// okres_od must be set before these properties are read.
            /// </summary>
            public int rodzaj { get { return (int)this["rodzaj"]; } set { this["rodzaj"] = value; } }
            public DateTime okres_od { get { return (DateTime)this["okres_od"]; } set { this["okres_od"] = value; } }
        }

        /// <summary>DG-1 data (rPrcZbDG1).</summary>
        public class ZbDG1DataTable : TabelaStat<WierszStat>
        {
            public ZbDG1DataTable() : base("ZbDG1", "liczba_zatr", L, "zatr_etaty", D, "godz_przepr", D) { }
        }

        /// <summary>Days employed in a period (rPrcZatrDniPracy).</summary>
        public class ZatrDniPracyDataTable : TabelaStat<WierszStat>
        {
            public ZatrDniPracyDataTable() : base("ZatrDniPracy", "pracownik_id", L, "nrewid", S, "pracownik", S, "stanowisko", S, "plec", S,
                "data_zatr", T, "data_zwol", T, "ilosc_dni", I) { }
        }

        public class ZatrDniPracy_filtryDataTable : TabelaStat<WierszStat>
        {
            /// <summary>
            /// ilosc_dni_od and ilosc_dni_do are short, matching the parameter types of the Add
            /// method below.
            /// </summary>
            public ZatrDniPracy_filtryDataTable() : base("ZatrDniPracy_filtry", "okres_od", T, "okres_do", T, "ilosc_dni_od", typeof(short),
                "ilosc_dni_do", typeof(short), "stanowiska", S, "plec", S) { }

            /// <summary>
            /// Passes its arguments in the constructor's column order. Reordering either the
            /// columns or these arguments would put values in the wrong cells or make the type
            /// conversion fail.
            /// </summary>
            public WierszStat AddZatrDniPracy_filtryRow(DateTime okres_od, DateTime okres_do, short ilosc_dni_od, short ilosc_dni_do, string stanowiska, string plec)
            {
                return Dodaj(okres_od, okres_do, ilosc_dni_od, ilosc_dni_do, stanowiska, plec);
            }
        }

        /// <summary>Hires and dismissals in a period (rPrcZatrZwol).</summary>
        public class ZatrZwolDataTable : TabelaStat<WierszStat>
        {
            public ZatrZwolDataTable() : base("ZatrZwol", "pracownik_id", L, "nrewid", S, "pracownik", S, "komorka", S, "grupa", S,
                "stanowisko", S, "data_zatr", T, "data_zwol", T) { }
        }

        public class ZatrZwol_filtryDataTable : TabelaStat<WierszStat>
        {
            /// <summary>
            /// rodzaj is a long here, while ZbStanZatr stores its rodzaj as an int.
            /// </summary>
            public ZatrZwol_filtryDataTable() : base("ZatrZwol_filtry", "okres_od", T, "okres_do", T, "rodzaj", L) { }

            public WierszStat AddZatrZwol_filtryRow(DateTime okres_od, DateTime okres_do, long rodzaj) { return Dodaj(okres_od, okres_do, rodzaj); }
        }

        /// <summary>Accident insurance in a year (rPrcUbWypadkowe).</summary>
        public class UbWypadkoweDataTable : TabelaStat<WierszStat>
        {
            public UbWypadkoweDataTable() : base("UbWypadkowe", "pracownik_id", L, "nrewid", S, "pracownik", S, "pesel", S,
                "data_od", T, "data_do", T, "dni", I) { }
        }

        public class UbWypadkowe_filtryDataTable : TabelaStat<WierszStat>
        {
            /// <summary>
            /// A single int column, so each filter row holds only the year passed to
            /// AddUbWypadkowe_filtryRow.
            /// </summary>
            public UbWypadkowe_filtryDataTable() : base("UbWypadkowe_filtry", "rok", I) { }

            public WierszStat AddUbWypadkowe_filtryRow(int rok) { return Dodaj(rok); }
        }

        /// <summary>Disabled staff in a period (rPrcNPN).</summary>
        public class NPNDataTable : TabelaStat<WierszStat>
        {
            public NPNDataTable() : base("NPN", "pracownik_id", L, "nrewid", S, "pracownik", S, "symbol", S, "stopien", S, "przyczyna", S,
                "npn_od", T, "okres_do", T) { }
        }

        public class NPN_filtryDataTable : TabelaStat<WierszStat>
        {
            /// <summary>
            /// These columns are named data_od and data_do, unlike the okres_od and okres_do of the
            /// other filter tables.
            /// </summary>
            public NPN_filtryDataTable() : base("NPN_filtry", "data_od", T, "data_do", T) { }

            public WierszStat AddNPN_filtryRow(DateTime data_od, DateTime data_do) { return Dodaj(data_od, data_do); }
        }

        /// <summary>Working-time settlement (rPrcRCPGodzRown).</summary>
        public class RCPGodzRownDataTable : TabelaStat<WierszStat>
        {
            /// <summary>
            /// nadgodz and saldo are decimal like the hour columns before them. The table has no
            /// period columns of its own; okres_od and okres_do sit in RCPGodzRown_filtry.
            /// </summary>
            public RCPGodzRownDataTable() : base("RCPGodzRown", "pracownik_id", L, "nrewid", S, "pracownik", S, "nomilgr", D, "prcilgr", D,
                "absilg", D, "nadgodz", D, "saldo", D) { }
        }

        public class RCPGodzRown_filtryDataTable : TabelaStat<WierszStat>
        {
            public RCPGodzRown_filtryDataTable() : base("RCPGodzRown_filtry", "okres_od", T, "okres_do", T) { }

            public WierszStat AddRCPGodzRown_filtryRow(DateTime okres_od, DateTime okres_do) { return Dodaj(okres_od, okres_do); }
        }
    }
}
