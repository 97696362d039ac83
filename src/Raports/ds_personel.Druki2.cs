/*
 * Defines the ds_personel tables behind several personal printouts: the request about advance
 * collection, the travel order, the three ERP-7 results, the medical check referral with its
 * employer table, and the checks list with its heading. Each constructor fixes column names, types
 * and order, and each property at the top fetches its table by the same name. Several tables
 * receive values only through Add methods that take the columns in that order. Some rows carry
 * typed properties for dialog values such as WdrMiejsce, WdrData and DataWdr.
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
        /// Each property returns null when no table of that name is in the set and throws
        /// InvalidCastException if the named table has another type.
        /// </summary>
        public PrcPrzesZalNieDataTable PrcPrzesZalNie { get { return (PrcPrzesZalNieDataTable)Tables["PrcPrzesZalNie"]; } }
        public PolecenieWyjDataTable PolecenieWyj { get { return (PolecenieWyjDataTable)Tables["PolecenieWyj"]; } }
        public PrcRP7_1DataTable PrcRP7_1 { get { return (PrcRP7_1DataTable)Tables["PrcRP7_1"]; } }
        public PrcRP7_2DataTable PrcRP7_2 { get { return (PrcRP7_2DataTable)Tables["PrcRP7_2"]; } }
        public PrcRP7_3DataTable PrcRP7_3 { get { return (PrcRP7_3DataTable)Tables["PrcRP7_3"]; } }
        public badanie_skierDataTable badanie_skier { get { return (badanie_skierDataTable)Tables["badanie_skier"]; } }
        public badanie_skier_firmaDataTable badanie_skier_firma { get { return (badanie_skier_firmaDataTable)Tables["badanie_skier_firma"]; } }
        public badanieDataTable badanie { get { return (badanieDataTable)Tables["badanie"]; } }
        public tytul_badaniaDataTable tytul_badania { get { return (tytul_badaniaDataTable)Tables["tytul_badania"]; } }

        /// <summary>The request not to extend the advance collection dates (rPrcPrzesZalNie); date and place from the dialog.</summary>
        public class PrcPrzesZalNieDataTable : TypedTable<PrcPrzesZalNieRow>
        {
            public PrcPrzesZalNieDataTable() : base("PrcPrzesZalNie")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                // The employee's nip sits next to platnik_nazwa and platnik_nip, which repeat the
                // payer on every row.
                Columns.Add("nip", typeof(string));
                Columns.Add("platnik_nazwa", typeof(string));
                Columns.Add("platnik_nip", typeof(string));
                // WdrMiejsce and WdrData sit on every row, so the dialog values must be written to
                // each row; rows left unset hold DBNull.
                Columns.Add("WdrMiejsce", typeof(string));
                Columns.Add("WdrData", typeof(DateTime));
            }

            /// <summary>
            /// Cast is lazy, so a row of another type throws only when the enumeration reaches it.
            /// </summary>
            public IEnumerator<PrcPrzesZalNieRow> GetEnumerator() { return Rows.Cast<PrcPrzesZalNieRow>().GetEnumerator(); }
        }

        public class PrcPrzesZalNieRow : DataRow
        {
            internal PrcPrzesZalNieRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Both getters cast directly, so reading either one before it is set throws
            /// InvalidCastException on DBNull.
            /// </summary>
            public string WdrMiejsce { get { return (string)this["WdrMiejsce"]; } set { this["WdrMiejsce"] = value; } }
            public DateTime WdrData { get { return (DateTime)this["WdrData"]; } set { this["WdrData"] = value; } }
        }

        /// <summary>The business travel order: the names and position the caller passes.</summary>
        public class PolecenieWyjDataTable : TypedTable<PolecenieWyjRow>
        {
            public PolecenieWyjDataTable() : base("PolecenieWyj")
            {
                Columns.Add("nazwisko", typeof(string));
                Columns.Add("imie", typeof(string));
                Columns.Add("stanowisko", typeof(string));
            }

            /// <summary>
            /// Rows.Add assigns by position, so the arguments must stay in the order nazwisko,
            /// imie, stanowisko that the constructor declares. Each call adds another row.
            /// </summary>
            public void AddPolecenieWyjRow(string nazwisko, string imie, string stanowisko) { Rows.Add(nazwisko, imie, stanowisko); }
        }

        public class PolecenieWyjRow : DataRow
        {
            internal PolecenieWyjRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>ERP-7 (rPrcRP7, first result): the employee, the payer and the extra text.</summary>
        public class PrcRP7_1DataTable : TypedTable<PrcRP7_1Row>
        {
            public PrcRP7_1DataTable() : base("PrcRP7_1")
            {
                // pracownik_id appears in all three ERP-7 tables and is their only shared column,
                // so it is what groups the periods and the yearly bases under one employee. No
                // relation between the tables is declared.
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("nazwisko", typeof(string));
                Columns.Add("imie", typeof(string));
                Columns.Add("imieo", typeof(string));
                Columns.Add("urodzd", typeof(DateTime));
                Columns.Add("pesel", typeof(string));
                Columns.Add("nip", typeof(string));
                Columns.Add("platnik_nazwa", typeof(string));
                Columns.Add("platnik_nip", typeof(string));
                Columns.Add("platnik_regon", typeof(string));
                Columns.Add("dodinfo", typeof(string));
            }
        }

        public class PrcRP7_1Row : DataRow
        {
            internal PrcRP7_1Row(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>ERP-7 (second result): the periods of employment.</summary>
        public class PrcRP7_2DataTable : TypedTable<PrcRP7_2Row>
        {
            public PrcRP7_2DataTable() : base("PrcRP7_2")
            {
                Columns.Add("pracownik_id", typeof(long));
                // data_do accepts DBNull because columns allow nulls by default, so readers must
                // check before casting.
                Columns.Add("data_od", typeof(DateTime));
                Columns.Add("data_do", typeof(DateTime));
                Columns.Add("etat", typeof(string));
                Columns.Add("stanowisko", typeof(string));
            }
        }

        public class PrcRP7_2Row : DataRow
        {
            internal PrcRP7_2Row(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>ERP-7 (third result, subreport): the pension contribution base per year and month.</summary>
        public class PrcRP7_3DataTable : TypedTable<PrcRP7_3Row>
        {
            public PrcRP7_3DataTable() : base("PrcRP7_3")
            {
                Columns.Add("pracownik_id", typeof(long));
                // rok and msc are separate int columns rather than one date, so ordering or
                // grouping by month must use both, with rok first.
                Columns.Add("rok", typeof(int));
                Columns.Add("msc", typeof(int));
                Columns.Add("podstawa", typeof(decimal));
            }
        }

        public class PrcRP7_3Row : DataRow
        {
            internal PrcRP7_3Row(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The referral for a medical check (rPrcBadanieSkier); DataWdr from the dialog.</summary>
        public class badanie_skierDataTable : TypedTable<badanie_skierRow>
        {
            public badanie_skierDataTable() : base("badanie_skier")
            {
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("urodzd", typeof(DateTime));
                Columns.Add("stanowisko", typeof(string));
                Columns.Add("badanie", typeof(string));
                Columns.Add("data_waznosci", typeof(DateTime));
                Columns.Add("DataWdr", typeof(DateTime));
            }

            public IEnumerator<badanie_skierRow> GetEnumerator() { return Rows.Cast<badanie_skierRow>().GetEnumerator(); }
        }

        public class badanie_skierRow : DataRow
        {
            internal badanie_skierRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The getter unboxes directly, so reading DataWdr on a row where it was never set
            /// throws on DBNull.
            /// </summary>
            public DateTime DataWdr { get { return (DateTime)this["DataWdr"]; } set { this["DataWdr"] = value; } }
        }

        /// <summary>The employer and the examining doctor of the referral (module parameters).</summary>
        public class badanie_skier_firmaDataTable : TypedTable<badanie_skier_firmaRow>
        {
            public badanie_skier_firmaDataTable() : base("badanie_skier_firma")
            {
                // All seven columns are strings added in this array's order, which
                // Addbadanie_skier_firmaRow relies on when it passes its values by position.
                foreach (string kolumna in new[] { "miejscowosc", "badlek_nazwa", "nip", "badlek_adres1", "badlek_adres2", "badlek_info", "adres" })
                    Columns.Add(kolumna, typeof(string));
            }

            public void Addbadanie_skier_firmaRow(string miejscowosc, string badlek_nazwa, string nip, string badlek_adres1, string badlek_adres2, string badlek_info, string adres)
            {
                // The argument order must mirror the array in the constructor. Since every value
                // is a string, a mismatch is not caught and the value lands in the wrong column.
                Rows.Add(miejscowosc, badlek_nazwa, nip, badlek_adres1, badlek_adres2, badlek_info, adres);
            }
        }

        public class badanie_skier_firmaRow : DataRow
        {
            internal badanie_skier_firmaRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>Checks, trainings and qualifications ending in the range (rPrcBadanie).</summary>
        public class badanieDataTable : TypedTable<badanieRow>
        {
            public badanieDataTable() : base("badanie")
            {
                // badanie_id and pracownik_id are the only numeric identifiers, and rodzaj is a
                // free string, so nothing here ties it to the three flags of tytul_badania.
                Columns.Add("badanie_id", typeof(long));
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("nrewid", typeof(string));
                Columns.Add("rodzaj", typeof(string));
                Columns.Add("nazwa", typeof(string));
                // data_od and data_do bound the entry itself, while tytul_badania holds the range
                // of the whole list under the same column names.
                Columns.Add("data_od", typeof(DateTime));
                Columns.Add("data_do", typeof(DateTime));
                Columns.Add("opis", typeof(string));
            }
        }

        public class badanieRow : DataRow
        {
            internal badanieRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The heading of the checks list: title, chosen kinds and range.</summary>
        public class tytul_badaniaDataTable : TypedTable<tytul_badaniaRow>
        {
            public tytul_badaniaDataTable() : base("tytul_badania")
            {
                Columns.Add("tytul", typeof(string));
                // Addtytul_badaniaRow passes its arguments in this column order, so the flag
                // parameters must not be reordered; all three are bool, so a swap still compiles.
                Columns.Add("czy_badanie", typeof(bool));
                Columns.Add("czy_szkolenie", typeof(bool));
                Columns.Add("czy_uprawnienie", typeof(bool));
                Columns.Add("data_od", typeof(DateTime));
                Columns.Add("data_do", typeof(DateTime));
            }

            public void Addtytul_badaniaRow(string tytul, bool czy_badanie, bool czy_szkolenie, bool czy_uprawnienie, DateTime data_od, DateTime data_do)
            {
                // Each call appends another heading row rather than replacing an existing one.
                Rows.Add(tytul, czy_badanie, czy_szkolenie, czy_uprawnienie, data_od, data_do);
            }
        }

        public class tytul_badaniaRow : DataRow
        {
            internal tytul_badaniaRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
