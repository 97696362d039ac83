/*
 * Declares the ds_umowy tables for the employment-contract printouts: the contract and its
 * parties, pay components, the notice of terms, the e-mail consent and the termination. Most
 * columns are added through Kolumny from comma-separated name lists, one call per type, so the
 * order of those lists fixes the column positions. Row classes expose only a few write-only
 * properties, such as DataWdr and the consent flags. All other columns are reached by name through
 * the indexer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RapidsBiznesPersonelModule
{
    /// <summary>The tables of the employment-contract printouts and the employee statements.</summary>
    public partial class ds_umowy : TypedDataSet
    {
        public daneDataTable dane { get { return (daneDataTable)Tables["dane"]; } }
        public skladnikiDataTable skladniki { get { return (skladnikiDataTable)Tables["skladniki"]; } }
        public rPrcInfoKadrDataTable rPrcInfoKadr { get { return (rPrcInfoKadrDataTable)Tables["rPrcInfoKadr"]; } }
        public rPrcZgodaEmailDataTable rPrcZgodaEmail { get { return (rPrcZgodaEmailDataTable)Tables["rPrcZgodaEmail"]; } }
        /// <summary>
        /// The property is spelled UPREnd and its class UPRendDataTable. The lookup string must
        /// equal the name passed to the base constructor, or the accessor returns null.
        /// </summary>
        public UPRendDataTable UPREnd { get { return (UPRendDataTable)Tables["UPREnd"]; } }

        /// <summary>Adds columns of one type, named in a comma-separated list.</summary>
        internal static void Kolumny(DataTable tabela, Type typ, string nazwy)
        {
            // Split does not trim, so a space after a comma becomes part of the column name: "A,B"
            // adds A and B, while "A, B" adds A and " B". A name repeated in the list, or already
            // present in the table, makes Columns.Add throw DuplicateNameException.
            foreach (string nazwa in nazwy.Split(','))
                tabela.Columns.Add(nazwa, typ);
        }

        /// <summary>The employee, the company and the contract (rPrcUmowaUPR / rPrcOswiadczenie, first result); PIT-2 (rPrcPit2).</summary>
        public class daneDataTable : TypedTable<daneRow>
        {
            public daneDataTable() : base("dane")
            {
                // Sixteen text columns come first, from PracownikNazwisko to UmowaStawkaSlownie,
                // then the four dates, then the decimal UmowaStawka.
                Kolumny(this, typeof(string), "PracownikNazwisko,PracownikImie,PracownikPesel,PracownikDowod,PracownikBank,PracownikNrKonta,FirmaNazwa,FirmaNip,FirmaOsobaPodpis,UmowaSymbol,UmowaNadSymbol,UmowaNazwa,UmowaStanowisko,UmowaEtat,UmowaMiejsce,UmowaStawkaSlownie");
                Kolumny(this, typeof(DateTime), "UmowaData,UmowaOd,UmowaDo,DataWdr");
                Columns.Add("UmowaStawka", typeof(decimal));
                // PIT-2 (rPrcPit2)
                Columns.Add("pracownik_id", typeof(long));
                // The PIT-2 columns use lower-case names distinct from the Pracownik and Firma
                // ones, so one table carries the fields of both printouts without a name clash.
                Kolumny(this, typeof(string), "nazwisko,imie,pesel,nip,platnik_nazwa,platnik_nip");
                Columns.Add("urodzd", typeof(DateTime));
                Columns.Add("kwolzap", typeof(decimal));
            }

            public DataColumn UmowaStawkaColumn { get { return Columns["UmowaStawka"]; } }
            public DataColumn UmowaStawkaSlownieColumn { get { return Columns["UmowaStawkaSlownie"]; } }
            /// <summary>
            /// Cast checks each row lazily while the caller iterates. A row that is not a daneRow
            /// throws InvalidCastException only when it is reached.
            /// </summary>
            public IEnumerator<daneRow> GetEnumerator() { return Rows.Cast<daneRow>().GetEnumerator(); }
        }

        public class daneRow : DataRow
        {
            internal daneRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Write-only, so reading DataWdr goes through the indexer and can return DBNull when
            /// the column was never set.
            /// </summary>
            public DateTime DataWdr { set { this["DataWdr"] = value; } }
            public string FirmaOsobaPodpis { set { this["FirmaOsobaPodpis"] = value; } }
        }

        /// <summary>The employee's pay components in force when the contract starts (rPrcUmowaUPR, second result).</summary>
        public class skladnikiDataTable : TypedTable<skladnikiRow>
        {
            public skladnikiDataTable() : base("skladniki")
            {
                Columns.Add("Nazwa", typeof(string));
                Columns.Add("Wartosc", typeof(decimal));
            }
        }

        public class skladnikiRow : DataRow
        {
            internal skladnikiRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The paragraphs of the notice of employment terms with the employee and contract (rPrcInfoKadr).</summary>
        public class rPrcInfoKadrDataTable : TypedTable<rPrcInfoKadrRow>
        {
            public rPrcInfoKadrDataTable() : base("rPrcInfoKadr")
            {
                Kolumny(this, typeof(string), "PracownikNazwisko,PracownikImie,UmowaSymbol,UmowaStanowisko,Nazwa,Tresc");
                Kolumny(this, typeof(DateTime), "UmowaOd,DataWdr");
                Columns.Add("Numer", typeof(short));
            }

            /// <summary>
            /// Same lazy cast as in daneDataTable: rows are converted one at a time during
            /// enumeration.
            /// </summary>
            public IEnumerator<rPrcInfoKadrRow> GetEnumerator() { return Rows.Cast<rPrcInfoKadrRow>().GetEnumerator(); }
        }

        public class rPrcInfoKadrRow : DataRow
        {
            internal rPrcInfoKadrRow(DataRowBuilder builder) : base(builder) { }
            public DateTime DataWdr { set { this["DataWdr"] = value; } }
        }

        /// <summary>The employees' consent to documents by e-mail, with the dialog's answers (rPrcZgodaEmail).</summary>
        public class rPrcZgodaEmailDataTable : TypedTable<rPrcZgodaEmailRow>
        {
            public rPrcZgodaEmailDataTable() : base("rPrcZgodaEmail")
            {
                Kolumny(this, typeof(string), "PracownikNazwisko,PracownikImie,PracownikEmail,FirmaNazwa,AdminNazwa,AdminEmail");
                Columns.Add("UmowaDataWdr", typeof(DateTime));
                Kolumny(this, typeof(bool), "CzyZgodaEmail,CzyZgodaTelefon");
            }

            public IEnumerator<rPrcZgodaEmailRow> GetEnumerator() { return Rows.Cast<rPrcZgodaEmailRow>().GetEnumerator(); }
        }

        public class rPrcZgodaEmailRow : DataRow
        {
            internal rPrcZgodaEmailRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Each setter writes through the string indexer, so these names must match those
            /// passed to Kolumny exactly. A mismatch throws ArgumentException when the property is
            /// set, not when the table is constructed.
            /// </summary>
            public DateTime UmowaDataWdr { set { this["UmowaDataWdr"] = value; } }
            public bool CzyZgodaEmail { set { this["CzyZgodaEmail"] = value; } }
            public bool CzyZgodaTelefon { set { this["CzyZgodaTelefon"] = value; } }
            public string AdminNazwa { set { this["AdminNazwa"] = value; } }
            public string AdminEmail { set { this["AdminEmail"] = value; } }
        }

        /// <summary>The termination of a contract with its notice period (rPrcUmowaUPREnd).</summary>
        public class UPRendDataTable : TypedTable<UPRendRow>
        {
            public UPRendDataTable() : base("UPREnd")
            {
                // UPREnd has no typed row members. Its nine text and five date columns are filled
                // and read by name only.
                Kolumny(this, typeof(string), "PracownikNazwisko,PracownikImie,PracownikPesel,FirmaNazwa,FirmaOsobaPodpis,UmowaSymbol,UmowaNazwa,PrzyczynaRozw,OkresWyp");
                Kolumny(this, typeof(DateTime), "UmowaData,UmowaOd,DataRozwIn,DataRozw,DataWdr");
            }
        }

        public class UPRendRow : DataRow
        {
            internal UPRendRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
