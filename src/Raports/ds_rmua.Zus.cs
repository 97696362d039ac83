/*
 * Declares the ds_rmua tables behind the ZUS printouts: the payer, the DRA header, and the
 * per-person RCA and RSA report lines. dokrca and dokrsa rows carry rok, msc, numer and dra_id,
 * which are shared with the declaration header, and pracownik_id for the person. Column lists of
 * one type are added in loops over name arrays. A column's position therefore follows its place in
 * the array, which matters to any code that reads or writes ItemArray.
 */
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    /// <summary>The ZUS printouts: the DRA declaration (rZusDokDRA) and the information for the insured (rZusDokRMUA).</summary>
    public partial class ds_rmua : TypedDataSet
    {
        /// <summary>
        /// Each accessor looks its table up by the name given to its base constructor. A mismatch
        /// in that string gives null here rather than an error, because casting null succeeds.
        /// </summary>
        public platnikDataTable platnik { get { return (platnikDataTable)Tables["platnik"]; } }
        public dokrcaDataTable dokrca { get { return (dokrcaDataTable)Tables["dokrca"]; } }
        public dokrsaDataTable dokrsa { get { return (dokrsaDataTable)Tables["dokrsa"]; } }

        /// <summary>The payer.</summary>
        public class platnikDataTable : TypedTable<platnikRow>
        {
            public platnikDataTable() : base("platnik")
            {
                Columns.Add("nip", typeof(string));
                Columns.Add("regon", typeof(string));
                Columns.Add("nazwa_skr", typeof(string));
                Columns.Add("adres", typeof(string));
                Columns.Add("miejscowosc", typeof(string));
            }
        }

        public class platnikRow : DataRow
        {
            internal platnikRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The header of the DRA declaration.</summary>
        public class dokdraDataTable : TypedTable<dokdraRow>
        {
            public dokdraDataTable() : base("dokdra")
            {
                Columns.Add("dra_id", typeof(long));
                Columns.Add("rok", typeof(int));
                Columns.Add("msc", typeof(int));
                Columns.Add("numer", typeof(int));
                Columns.Add("liczba_ubezp", typeof(int));
                // The nineteen amount columns all share decimal, so they are added in one loop.
                // The array order sets their positions after the five leading columns, from 5 to
                // 23.
                foreach (string c in new[] {
                    "podemr", "podcho", "podwyp", "skleme_u", "sklren_u", "sklcho_u", "sklwyp_u", "skleme_p", "sklren_p",
                    "sklcho_p", "sklwyp_p", "sklspolsum", "podzdr", "sklzdrsum", "kw_fp", "kw_fgsp", "kw_fep", "swiadczenia",
                    "do_zaplaty" })
                    Columns.Add(c, typeof(decimal));
            }
        }

        public class dokdraRow : DataRow
        {
            internal dokdraRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The RCA reports of the chosen declarations.</summary>
        public class dokrcaDataTable : TypedTable<dokrcaRow>
        {
            public dokrcaDataTable() : base("dokrca")
            {
                Columns.Add("rok", typeof(int));
                Columns.Add("msc", typeof(int));
                Columns.Add("numer", typeof(int));
                Columns.Add("rca_id", typeof(long));
                Columns.Add("dra_id", typeof(long));
                Columns.Add("pracownik_id", typeof(long));
                // The ten text columns come right after the six key columns rok through
                // pracownik_id, at positions 6 to 15.
                foreach (string c in new[] {
                    "nazwisko", "imie", "identyfikator_typ", "identyfikator", "tytub", "tytubp", "tytubn", "infoprzekrocz",
                    "wymczpl", "wymczpm" })
                    Columns.Add(c, typeof(string));
                // The twenty-four decimal amounts take positions 16 to 39. Inserting a name
                // anywhere in this array shifts every later column, including czy_korekta,
                // usr_edit and data_edit at 40 to 42.
                foreach (string c in new[] {
                    "podemr", "podcho", "podwyp", "podzdr", "skleme_u", "sklren_u", "sklcho_u", "sklwyp_u", "skleme_p",
                    "sklren_p", "sklcho_p", "sklwyp_p", "skleme_b", "sklren_b", "sklcho_b", "sklwyp_b", "sklppkzak",
                    "sklspolsum", "sklzdr_u", "sklzdr_p", "sklzdr_b", "kw_fp", "kw_fgsp", "kw_fep" })
                    Columns.Add(c, typeof(decimal));
                Columns.Add("czy_korekta", typeof(bool));
                Columns.Add("usr_edit", typeof(string));
                Columns.Add("data_edit", typeof(DateTime));
            }
        }

        public class dokrcaRow : DataRow
        {
            internal dokrcaRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The RSA reports of the chosen declarations.</summary>
        public class dokrsaDataTable : TypedTable<dokrsaRow>
        {
            public dokrsaDataTable() : base("dokrsa")
            {
                Columns.Add("rok", typeof(int));
                Columns.Add("msc", typeof(int));
                Columns.Add("numer", typeof(int));
                Columns.Add("rsa_id", typeof(long));
                Columns.Add("dra_id", typeof(long));
                Columns.Add("pracownik_id", typeof(long));
                // dokrsa starts with the same six key columns, with the same names and types, as
                // dokrca. Its five text columns follow at positions 6 to 10, then the dates,
                // liczba_dni, kwota and czy_korekta.
                foreach (string c in new[] {
                    "nazwisko", "imie", "identyfikator_typ", "identyfikator", "kod" })
                    Columns.Add(c, typeof(string));
                Columns.Add("data_od", typeof(DateTime));
                Columns.Add("data_do", typeof(DateTime));
                Columns.Add("liczba_dni", typeof(int));
                Columns.Add("kwota", typeof(decimal));
                Columns.Add("czy_korekta", typeof(bool));
            }
        }

        public class dokrsaRow : DataRow
        {
            internal dokrsaRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
