/*
 * Declares the ds_umowy tables for the civil-contract printouts: the person and contract header,
 * the contract terms, its settlements and the bill of one settlement. umowa_id is a column shared
 * by UCP_naglowek and UCP_dane, and umowa_roz_id is shared by UCP_rozliczenie and UCPRach. UCPRach
 * alone implements IEnumerable<UCPRachRow>. Its rows expose a nullable-aware data property, a
 * read-only rwyplata and a write-only rwyplata_slownie.
 */
using System.Collections.Generic;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    /// <summary>The tables of the civil-contract printouts (WdrPrcUCP).</summary>
    public partial class ds_umowy : TypedDataSet
    {
        /// <summary>
        /// These four accessors sit in the same partial class as those of the contract printouts.
        /// Every table name in both parts must be unique within the one DataSet's collection.
        /// </summary>
        public UCP_naglowekDataTable UCP_naglowek { get { return (UCP_naglowekDataTable)Tables["UCP_naglowek"]; } }
        public UCP_daneDataTable UCP_dane { get { return (UCP_daneDataTable)Tables["UCP_dane"]; } }
        public UCP_rozliczenieDataTable UCP_rozliczenie { get { return (UCP_rozliczenieDataTable)Tables["UCP_rozliczenie"]; } }
        public UCPRachDataTable UCPRach { get { return (UCPRachDataTable)Tables["UCPRach"]; } }

        /// <summary>The person and the contract (rPrcUmowaUCP / rPrcUmowaUCPRach, first result).</summary>
        public class UCP_naglowekDataTable : TypedTable<UCP_naglowekRow>
        {
            public UCP_naglowekDataTable() : base("UCP_naglowek")
            {
                Columns.Add("umowa_id", typeof(long));
                Columns.Add("pracownik_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("nip", typeof(string));
                Columns.Add("dowod", typeof(string));
                Columns.Add("symbol", typeof(string));
                Columns.Add("umowa", typeof(string));
                Columns.Add("data", typeof(System.DateTime));
            }
        }

        public class UCP_naglowekRow : DataRow
        {
            internal UCP_naglowekRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The contract's terms (rPrcUmowaUCP, second result).</summary>
        public class UCP_daneDataTable : TypedTable<UCP_daneRow>
        {
            /// <summary>
            /// Apart from the keys, umowa_typ_id is the only id column and czy_ubspol the only
            /// flag. stawka, liczba and kwota are decimal, and platnosc_dni is short.
            /// </summary>
            public UCP_daneDataTable() : base("UCP_dane")
            {
                Columns.Add("umowa_id", typeof(long));
                Columns.Add("symbol", typeof(string));
                Columns.Add("umowa_typ_id", typeof(long));
                Columns.Add("umowa", typeof(string));
                Columns.Add("data", typeof(System.DateTime));
                Columns.Add("umowa_od", typeof(System.DateTime));
                Columns.Add("umowa_do", typeof(System.DateTime));
                Columns.Add("podpisal", typeof(string));
                Columns.Add("czy_ubspol", typeof(bool));
                Columns.Add("platnosc_dni", typeof(short));
                Columns.Add("stawka", typeof(decimal));
                Columns.Add("liczba", typeof(decimal));
                Columns.Add("kwota", typeof(decimal));
                Columns.Add("opis", typeof(string));
                Columns.Add("uwagi", typeof(string));
            }
        }

        public class UCP_daneRow : DataRow
        {
            internal UCP_daneRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The contract's settlements with their amounts (rPrcUmowaUCP, third result).</summary>
        public class UCP_rozliczenieDataTable : TypedTable<UCP_rozliczenieRow>
        {
            /// <summary>
            /// ilgodzin and the eleven amounts from brutto to wyplata are all decimal, and the
            /// three text columns precede them.
            /// </summary>
            public UCP_rozliczenieDataTable() : base("UCP_rozliczenie")
            {
                Columns.Add("umowa_roz_id", typeof(long));
                Columns.Add("rachunek", typeof(string));
                Columns.Add("okres", typeof(string));
                Columns.Add("okres_wyp", typeof(string));
                Columns.Add("ilgodzin", typeof(decimal));
                Columns.Add("brutto", typeof(decimal));
                Columns.Add("podeme", typeof(decimal));
                Columns.Add("podren", typeof(decimal));
                Columns.Add("podcho", typeof(decimal));
                Columns.Add("podzdr", typeof(decimal));
                Columns.Add("koszty", typeof(decimal));
                Columns.Add("podstawa", typeof(decimal));
                Columns.Add("podatek", typeof(decimal));
                Columns.Add("netto", typeof(decimal));
                Columns.Add("egzekucje", typeof(decimal));
                Columns.Add("wyplata", typeof(decimal));
            }
        }

        public class UCP_rozliczenieRow : DataRow
        {
            internal UCP_rozliczenieRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The bill of one settlement (rPrcUmowaUCPRach, second result).</summary>
        public class UCPRachDataTable : TypedTable<UCPRachRow>, IEnumerable<UCPRachRow>
        {
            /// <summary>
            /// The bill keeps the settlement's umowa_roz_id and rachunek, plus seven decimal
            /// amounts prefixed with r and the text column rwyplata_slownie.
            /// </summary>
            public UCPRachDataTable() : base("UCPRach")
            {
                Columns.Add("umowa_roz_id", typeof(long));
                Columns.Add("rachunek", typeof(string));
                Columns.Add("okres_wyp", typeof(string));
                Columns.Add("data", typeof(System.DateTime));
                Columns.Add("rbrutto", typeof(decimal));
                Columns.Add("rkoszty", typeof(decimal));
                Columns.Add("rskladki", typeof(decimal));
                Columns.Add("rzdrowotna", typeof(decimal));
                Columns.Add("rpodatek", typeof(decimal));
                Columns.Add("regzekucje", typeof(decimal));
                Columns.Add("rwyplata", typeof(decimal));
                Columns.Add("rwyplata_slownie", typeof(string));
            }

            /// <summary>
            /// This is an iterator, so nothing runs until the first MoveNext. Rows are cast one at
            /// a time, and a row of another class throws InvalidCastException only when it is
            /// reached.
            /// </summary>
            public IEnumerator<UCPRachRow> GetEnumerator()
            {
                foreach (DataRow r in Rows)
                    yield return (UCPRachRow)r;
            }

            /// <summary>
            /// The non-generic interface method forwards to the typed iterator, so both kinds of
            /// enumeration see the same rows in the same order.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }

        public class UCPRachRow : DataRow
        {
            internal UCPRachRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The getter unboxes directly and throws InvalidCastException when data is DBNull.
            /// Check IsdataNull first.
            /// </summary>
            public System.DateTime data { get { return (System.DateTime)this["data"]; } set { this["data"] = value; } }
            /// <summary>
            /// Read-only and unboxed the same way, so rwyplata must hold a decimal, not DBNull,
            /// whenever it is read.
            /// </summary>
            public decimal rwyplata { get { return (decimal)this["rwyplata"]; } }
            /// <summary>
            /// Write-only counterpart for the text column. Nothing in the row derives this value
            /// from rwyplata.
            /// </summary>
            public string rwyplata_slownie { set { this["rwyplata_slownie"] = value; } }
            /// <summary>
            /// Returns true when data holds DBNull, which is exactly the case where the data getter
            /// throws.
            /// </summary>
            public bool IsdataNull() { return IsNull("data"); }
        }
    }
}
