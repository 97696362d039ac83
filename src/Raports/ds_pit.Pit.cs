/*
 * Declares the ds_pit tables T1, PIT_4R and PIT_8AR, which share their first ten columns, plus
 * podpis and warunki. The three form tables take rows built elsewhere through their Add methods.
 * Their row classes expose the shared string columns as typed properties. podpis and warunki build
 * rows from plain values in column order. Every table is reached by an accessor that looks it up
 * by name.
 */
using System.Data;

namespace RapidsBiznesPersonelModule
{
    /// <summary>
    /// The PIT printouts: T1 (PIT-11, PIT-40), PIT_4R and PIT_8AR, each column named like the element of the
    /// form's XML it is filled from (pl.gov.crd.PIT.DeklaracjaPIT.Wydruk), plus the signing person.
    /// </summary>
    public partial class ds_pit : TypedDataSet
    {
        /// <summary>
        /// Returns null when T1 is not in the DataSet, and throws InvalidCastException if another
        /// table class is registered under that name.
        /// </summary>
        public T1DataTable T1 { get { return (T1DataTable)Tables["T1"]; } }

        public class T1DataTable : TypedTable<T1Row>
        {
            /// <summary>
            /// The first ten columns, Rok through nazwiskoPracownikZalogowany, have the same names
            /// and types in PIT_4R and PIT_8AR, so code that fills them can handle all three tables
            /// through the same column names.
            /// </summary>
            public T1DataTable() : base("T1")
            {
                Columns.Add("Rok", typeof(int));
                Columns.Add("KodUrzedu", typeof(string));
                Columns.Add("CelZlozenia", typeof(int));
                Columns.Add("PlatnikKodKraju", typeof(string));
                Columns.Add("PoKodKraju", typeof(string));
                Columns.Add("Przyczyna", typeof(string));
                Columns.Add("nrref", typeof(string));
                Columns.Add("nazwa_urzedu", typeof(string));
                Columns.Add("imiePracownikZalogowany", typeof(string));
                Columns.Add("nazwiskoPracownikZalogowany", typeof(string));
                Columns.Add("PoNazwisko", typeof(string));
                Columns.Add("PoImie", typeof(string));
                Columns.Add("PoPESEL", typeof(string));
                Columns.Add("PoZNIPKraj", typeof(string));
                Columns.Add("Przychod", typeof(decimal));
                Columns.Add("Koszty", typeof(decimal));
                Columns.Add("Dochod", typeof(decimal));
                Columns.Add("Zaliczka", typeof(decimal));
                Columns.Add("SklSpol", typeof(decimal));
                Columns.Add("SklZdro", typeof(decimal));
            }
            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table. Pass a row created by this table's NewRow that has not yet been added.
            /// </summary>
            public void AddT1Row(T1Row row) { Rows.Add(row); }
        }

        public class T1Row : DataRow
        {
            internal T1Row(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Every string getter here casts directly, so reading a DBNull cell throws
            /// InvalidCastException. Check with IsNull first wherever a value may be missing.
            /// </summary>
            public string nrref { get { return (string)this["nrref"]; } set { this["nrref"] = value; } }
            public string KodUrzedu { get { return (string)this["KodUrzedu"]; } set { this["KodUrzedu"] = value; } }
            public string nazwa_urzedu { get { return (string)this["nazwa_urzedu"]; } set { this["nazwa_urzedu"] = value; } }
            public string PlatnikKodKraju { get { return (string)this["PlatnikKodKraju"]; } set { this["PlatnikKodKraju"] = value; } }
            public string PoKodKraju { get { return (string)this["PoKodKraju"]; } set { this["PoKodKraju"] = value; } }
            public string imiePracownikZalogowany { get { return (string)this["imiePracownikZalogowany"]; } set { this["imiePracownikZalogowany"] = value; } }
            public string nazwiskoPracownikZalogowany { get { return (string)this["nazwiskoPracownikZalogowany"]; } set { this["nazwiskoPracownikZalogowany"] = value; } }
            /// <summary>
            /// Only PoKodKraju and PoZNIPKraj have a typed null check; other columns need IsNull
            /// with the column name before their getter is called.
            /// </summary>
            public bool IsPoKodKrajuNull() { return IsNull("PoKodKraju"); }
            public bool IsPoZNIPKrajNull() { return IsNull("PoZNIPKraj"); }
            /// <summary>
            /// Columns without a property here, such as the amounts from Przychod on, are read and
            /// written by name.
            /// </summary>
            public string PoZNIPKraj { get { return (string)this["PoZNIPKraj"]; } set { this["PoZNIPKraj"] = value; } }
        }

        public PIT_4RDataTable PIT_4R { get { return (PIT_4RDataTable)Tables["PIT_4R"]; } }

        public class PIT_4RDataTable : TypedTable<PIT_4RRow>
        {
            /// <summary>
            /// Zaliczka01 to Zaliczka12 come in order before ZaliczkaRazem, WynPlat and DoZaplaty,
            /// all decimal. Nothing here computes ZaliczkaRazem from the twelve; each is a plain
            /// column set by whoever fills the row.
            /// </summary>
            public PIT_4RDataTable() : base("PIT_4R")
            {
                Columns.Add("Rok", typeof(int));
                Columns.Add("KodUrzedu", typeof(string));
                Columns.Add("CelZlozenia", typeof(int));
                Columns.Add("PlatnikKodKraju", typeof(string));
                Columns.Add("PoKodKraju", typeof(string));
                Columns.Add("Przyczyna", typeof(string));
                Columns.Add("nrref", typeof(string));
                Columns.Add("nazwa_urzedu", typeof(string));
                Columns.Add("imiePracownikZalogowany", typeof(string));
                Columns.Add("nazwiskoPracownikZalogowany", typeof(string));
                Columns.Add("Zaliczka01", typeof(decimal));
                Columns.Add("Zaliczka02", typeof(decimal));
                Columns.Add("Zaliczka03", typeof(decimal));
                Columns.Add("Zaliczka04", typeof(decimal));
                Columns.Add("Zaliczka05", typeof(decimal));
                Columns.Add("Zaliczka06", typeof(decimal));
                Columns.Add("Zaliczka07", typeof(decimal));
                Columns.Add("Zaliczka08", typeof(decimal));
                Columns.Add("Zaliczka09", typeof(decimal));
                Columns.Add("Zaliczka10", typeof(decimal));
                Columns.Add("Zaliczka11", typeof(decimal));
                Columns.Add("Zaliczka12", typeof(decimal));
                Columns.Add("ZaliczkaRazem", typeof(decimal));
                Columns.Add("WynPlat", typeof(decimal));
                Columns.Add("DoZaplaty", typeof(decimal));
            }
            /// <summary>
            /// Follows the same rule as AddT1Row: the row must come from this table's NewRow and
            /// must not already be in any table.
            /// </summary>
            public void AddPIT_4RRow(PIT_4RRow row) { Rows.Add(row); }
        }

        public class PIT_4RRow : DataRow
        {
            internal PIT_4RRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Mirrors the T1Row properties for the shared columns but has no IsNull helpers. Check
            /// IsNull by name before reading a column that may be DBNull.
            /// </summary>
            public string nrref { get { return (string)this["nrref"]; } set { this["nrref"] = value; } }
            public string KodUrzedu { get { return (string)this["KodUrzedu"]; } set { this["KodUrzedu"] = value; } }
            public string nazwa_urzedu { get { return (string)this["nazwa_urzedu"]; } set { this["nazwa_urzedu"] = value; } }
            public string PlatnikKodKraju { get { return (string)this["PlatnikKodKraju"]; } set { this["PlatnikKodKraju"] = value; } }
            public string PoKodKraju { get { return (string)this["PoKodKraju"]; } set { this["PoKodKraju"] = value; } }
            public string imiePracownikZalogowany { get { return (string)this["imiePracownikZalogowany"]; } set { this["imiePracownikZalogowany"] = value; } }
            public string nazwiskoPracownikZalogowany { get { return (string)this["nazwiskoPracownikZalogowany"]; } set { this["nazwiskoPracownikZalogowany"] = value; } }
        }

        public PIT_8ARDataTable PIT_8AR { get { return (PIT_8ARDataTable)Tables["PIT_8AR"]; } }

        public class PIT_8ARDataTable : TypedTable<PIT_8ARRow>
        {
            /// <summary>
            /// Laid out like PIT_4R, with Podatek01 to Podatek12 and PodatekRazem in place of the
            /// Zaliczka columns; here too, no column is derived from the others.
            /// </summary>
            public PIT_8ARDataTable() : base("PIT_8AR")
            {
                Columns.Add("Rok", typeof(int));
                Columns.Add("KodUrzedu", typeof(string));
                Columns.Add("CelZlozenia", typeof(int));
                Columns.Add("PlatnikKodKraju", typeof(string));
                Columns.Add("PoKodKraju", typeof(string));
                Columns.Add("Przyczyna", typeof(string));
                Columns.Add("nrref", typeof(string));
                Columns.Add("nazwa_urzedu", typeof(string));
                Columns.Add("imiePracownikZalogowany", typeof(string));
                Columns.Add("nazwiskoPracownikZalogowany", typeof(string));
                Columns.Add("Podatek01", typeof(decimal));
                Columns.Add("Podatek02", typeof(decimal));
                Columns.Add("Podatek03", typeof(decimal));
                Columns.Add("Podatek04", typeof(decimal));
                Columns.Add("Podatek05", typeof(decimal));
                Columns.Add("Podatek06", typeof(decimal));
                Columns.Add("Podatek07", typeof(decimal));
                Columns.Add("Podatek08", typeof(decimal));
                Columns.Add("Podatek09", typeof(decimal));
                Columns.Add("Podatek10", typeof(decimal));
                Columns.Add("Podatek11", typeof(decimal));
                Columns.Add("Podatek12", typeof(decimal));
                Columns.Add("PodatekRazem", typeof(decimal));
                Columns.Add("WynPlat", typeof(decimal));
                Columns.Add("DoZaplaty", typeof(decimal));
            }
            /// <summary>
            /// Throws ArgumentException for a row that is already attached to a table, as the other
            /// Add methods do.
            /// </summary>
            public void AddPIT_8ARRow(PIT_8ARRow row) { Rows.Add(row); }
        }

        public class PIT_8ARRow : DataRow
        {
            internal PIT_8ARRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Typed access covers only the seven shared string columns; Rok and the Podatek
            /// amounts are reached by column name.
            /// </summary>
            public string nrref { get { return (string)this["nrref"]; } set { this["nrref"] = value; } }
            public string KodUrzedu { get { return (string)this["KodUrzedu"]; } set { this["KodUrzedu"] = value; } }
            public string nazwa_urzedu { get { return (string)this["nazwa_urzedu"]; } set { this["nazwa_urzedu"] = value; } }
            public string PlatnikKodKraju { get { return (string)this["PlatnikKodKraju"]; } set { this["PlatnikKodKraju"] = value; } }
            public string PoKodKraju { get { return (string)this["PoKodKraju"]; } set { this["PoKodKraju"] = value; } }
            public string imiePracownikZalogowany { get { return (string)this["imiePracownikZalogowany"]; } set { this["imiePracownikZalogowany"] = value; } }
            public string nazwiskoPracownikZalogowany { get { return (string)this["nazwiskoPracownikZalogowany"]; } set { this["nazwiskoPracownikZalogowany"] = value; } }
        }

        public podpisDataTable podpis { get { return (podpisDataTable)Tables["podpis"]; } }

        public class podpisDataTable : TypedTable<podpisRow>
        {
            /// <summary>
            /// podpis has three string columns followed by one byte[] column, and AddpodpisRow
            /// depends on this order.
            /// </summary>
            public podpisDataTable() : base("podpis")
            {
                Columns.Add("imie", typeof(string));
                Columns.Add("nazwisko", typeof(string));
                Columns.Add("stanowisko", typeof(string));
                Columns.Add("podpis", typeof(byte[]));
            }
            /// <summary>
            /// Rows.Add with values builds a new row and assigns the values to the columns in
            /// order. imie, nazwisko, stanowisko and podpis must therefore stay in the same order
            /// in both the constructor and this call.
            /// </summary>
            public void AddpodpisRow(string imie, string nazwisko, string stanowisko, byte[] podpis) { Rows.Add(imie, nazwisko, stanowisko, podpis); }
        }

        public class podpisRow : DataRow
        {
            internal podpisRow(DataRowBuilder builder) : base(builder) { }
        }

        public warunkiDataTable warunki { get { return (warunkiDataTable)Tables["warunki"]; } }

        public class warunkiDataTable : TypedTable<warunkiRow>
        {
            public warunkiDataTable() : base("warunki")
            {
                // The table has one bool column, so each AddwarunkiRow call adds a complete row.
                // Calling it twice leaves two rows, and nothing here limits the count.
                Columns.Add("czy_strona4", typeof(bool));
            }
            public void AddwarunkiRow(bool czy_strona4) { Rows.Add(czy_strona4); }
        }

        public class warunkiRow : DataRow
        {
            internal warunkiRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
