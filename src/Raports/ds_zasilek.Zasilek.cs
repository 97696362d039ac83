// Tables of the benefit and break printouts (rPrcAbsZasilek, rPrcAbsPrzerwa, rPrcAbsZasilekLista, rPrcAbsPrzerwaLista, rPrcAbsZla).
using System;
using System.Data;

namespace RapidsBiznesPersonelModule
{
    public partial class ds_zasilek : TypedDataSet
    {
        /// <summary>
        /// These ten accessors share ds_zasilek with urlop and absencja_podsum, and each returns
        /// its table by the name it was constructed with. A missing table gives null, and a table
        /// of another class under that name throws InvalidCastException.
        /// </summary>
        public naglowekDataTable naglowek { get { return (naglowekDataTable)Tables["naglowek"]; } }
        public rozliczenieDataTable rozliczenie { get { return (rozliczenieDataTable)Tables["rozliczenie"]; } }
        public podstawaDataTable podstawa { get { return (podstawaDataTable)Tables["podstawa"]; } }
        public przerwaDataTable przerwa { get { return (przerwaDataTable)Tables["przerwa"]; } }
        public przerwa_rozliczenieDataTable przerwa_rozliczenie { get { return (przerwa_rozliczenieDataTable)Tables["przerwa_rozliczenie"]; } }
        public zasilek_listaDataTable zasilek_lista { get { return (zasilek_listaDataTable)Tables["zasilek_lista"]; } }
        public zasilek_lista_sumaDataTable zasilek_lista_suma { get { return (zasilek_lista_sumaDataTable)Tables["zasilek_lista_suma"]; } }
        public zasilek_lista_filtryDataTable zasilek_lista_filtry { get { return (zasilek_lista_filtryDataTable)Tables["zasilek_lista_filtry"]; } }
        public zlaDataTable zla { get { return (zlaDataTable)Tables["zla"]; } }
        public przerwy_listaDataTable przerwy_lista { get { return (przerwy_listaDataTable)Tables["przerwy_lista"]; } }

        /// <summary>
        /// Benefit header keyed by zasilek_id. rozliczenie and podstawa carry the same zasilek_id
        /// column, so their rows can be related to one header row.
        /// </summary>
        public class naglowekDataTable : TypedTable<naglowekRow>
        {
            public naglowekDataTable() : base("naglowek")
            {
                Columns.Add("zasilek_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("rodzaj", typeof(string));
                Columns.Add("symbol", typeof(string));
                Columns.Add("zasilek_od", typeof(DateTime));
                Columns.Add("zasilek_do", typeof(DateTime));
                Columns.Add("stawkam", typeof(decimal));
                Columns.Add("stawkad", typeof(decimal));
            }
        }

        public class naglowekRow : DataRow
        {
            internal naglowekRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// rozliczenie rows repeat zasilek_od and zasilek_do for each okres string, and add
        /// zasilek_dni, kodrsa, procent, stawkad and kwota.
        /// </summary>
        public class rozliczenieDataTable : TypedTable<rozliczenieRow>
        {
            public rozliczenieDataTable() : base("rozliczenie")
            {
                Columns.Add("zasilek_id", typeof(long));
                Columns.Add("okres", typeof(string));
                Columns.Add("zasilek_od", typeof(DateTime));
                Columns.Add("zasilek_do", typeof(DateTime));
                // zasilek_dni is short while dni in zasilek_lista is int. Values moved between the
                // two need a conversion after unboxing.
                Columns.Add("zasilek_dni", typeof(short));
                Columns.Add("kodrsa", typeof(string));
                Columns.Add("procent", typeof(decimal));
                Columns.Add("stawkad", typeof(decimal));
                Columns.Add("kwota", typeof(decimal));
            }
        }

        public class rozliczenieRow : DataRow
        {
            internal rozliczenieRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// podstawa rows hold an okres string, the czy_get flag and two decimal amounts, kwota_msc
        /// and kwota_okr, under zasilek_id.
        /// </summary>
        public class podstawaDataTable : TypedTable<podstawaRow>
        {
            public podstawaDataTable() : base("podstawa")
            {
                Columns.Add("zasilek_id", typeof(long));
                Columns.Add("okres", typeof(string));
                Columns.Add("czy_get", typeof(bool));
                Columns.Add("kwota_msc", typeof(decimal));
                Columns.Add("kwota_okr", typeof(decimal));
            }
        }

        public class podstawaRow : DataRow
        {
            internal podstawaRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// Break header keyed by przerwa_id, built like naglowek but without the two rate columns.
        /// przerwa_rozliczenie shares przerwa_id and is built like rozliczenie, without procent,
        /// stawkad and kwota.
        /// </summary>
        public class przerwaDataTable : TypedTable<przerwaRow>
        {
            public przerwaDataTable() : base("przerwa")
            {
                Columns.Add("przerwa_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("pesel", typeof(string));
                Columns.Add("rodzaj", typeof(string));
                Columns.Add("symbol", typeof(string));
                Columns.Add("przerwa_od", typeof(DateTime));
                Columns.Add("przerwa_do", typeof(DateTime));
            }
        }

        public class przerwaRow : DataRow
        {
            internal przerwaRow(DataRowBuilder builder) : base(builder) { }
        }

        public class przerwa_rozliczenieDataTable : TypedTable<przerwa_rozliczenieRow>
        {
            public przerwa_rozliczenieDataTable() : base("przerwa_rozliczenie")
            {
                Columns.Add("przerwa_id", typeof(long));
                Columns.Add("okres", typeof(string));
                Columns.Add("przerwa_od", typeof(DateTime));
                Columns.Add("przerwa_do", typeof(DateTime));
                Columns.Add("przerwa_dni", typeof(short));
                Columns.Add("kodrsa", typeof(string));
            }
        }

        public class przerwa_rozliczenieRow : DataRow
        {
            internal przerwa_rozliczenieRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// List rows have no pesel or symbol columns, unlike naglowek, and their dni column is int.
        /// </summary>
        public class zasilek_listaDataTable : TypedTable<zasilek_listaRow>
        {
            public zasilek_listaDataTable() : base("zasilek_lista")
            {
                Columns.Add("zasilek_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("rodzaj", typeof(string));
                Columns.Add("zasilek_od", typeof(DateTime));
                Columns.Add("zasilek_do", typeof(DateTime));
                Columns.Add("dni", typeof(int));
                Columns.Add("kwota", typeof(decimal));
            }
        }

        public class zasilek_listaRow : DataRow
        {
            internal zasilek_listaRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// Holds a count and a sum as plain columns. The table itself computes neither of them from
        /// zasilek_lista.
        /// </summary>
        public class zasilek_lista_sumaDataTable : TypedTable<zasilek_lista_sumaRow>
        {
            public zasilek_lista_sumaDataTable() : base("zasilek_lista_suma")
            {
                Columns.Add("liczba", typeof(int));
                Columns.Add("kwota", typeof(decimal));
            }
        }

        public class zasilek_lista_sumaRow : DataRow
        {
            internal zasilek_lista_sumaRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// Filter values kept as a row: pracownik, rodzaj_zas and okres_rozl as text, and the two
        /// bounds of okres_zas as dates.
        /// </summary>
        public class zasilek_lista_filtryDataTable : TypedTable<zasilek_lista_filtryRow>
        {
            public zasilek_lista_filtryDataTable() : base("zasilek_lista_filtry")
            {
                Columns.Add("pracownik", typeof(string));
                Columns.Add("rodzaj_zas", typeof(string));
                Columns.Add("okres_rozl", typeof(string));
                Columns.Add("okres_zas_od", typeof(DateTime));
                Columns.Add("okres_zas_do", typeof(DateTime));
            }
            /// <summary>
            /// Builds, fills and appends one row in a single call, then returns it. Both dates are
            /// non-nullable DateTime parameters, so an open bound cannot be passed through this
            /// method as DBNull.
            /// </summary>
            public zasilek_lista_filtryRow Addzasilek_lista_filtryRow(string pracownik, string rodzaj_zas, string okres_rozl, DateTime okres_zas_od, DateTime okres_zas_do)
            {
                // NewRow creates a detached row with this table's schema. The cast throws
                // InvalidCastException unless the base table produces rows of class
                // zasilek_lista_filtryRow.
                zasilek_lista_filtryRow row = (zasilek_lista_filtryRow)NewRow();
                // ItemArray fills columns by position, so the argument order must match the
                // Columns.Add order above. For example, the third argument, okres_rozl, lands in
                // column 2, which is okres_rozl. Reordering the columns would silently shift the
                // values, and an array longer than the column list throws ArgumentException.
                row.ItemArray = new object[] { pracownik, rodzaj_zas, okres_rozl, okres_zas_od, okres_zas_do };
                // Until Rows.Add the row is detached and not part of the table. Add attaches it
                // and raises the table's row-change events.
                Rows.Add(row);
                return row;
            }
        }

        public class zasilek_lista_filtryRow : DataRow
        {
            internal zasilek_lista_filtryRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// zla keeps two date ranges per row, data_od to data_do and n_data_od to n_data_do. It
        /// adds seria, numer, pesel, pracownik and kod as text, keyed by zla_id.
        /// </summary>
        public class zlaDataTable : TypedTable<zlaRow>
        {
            public zlaDataTable() : base("zla")
            {
                Columns.Add("zla_id", typeof(long));
                Columns.Add("seria", typeof(string));
                Columns.Add("numer", typeof(string));
                Columns.Add("data_wyst", typeof(DateTime));
                Columns.Add("pesel", typeof(string));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("data_od", typeof(DateTime));
                Columns.Add("data_do", typeof(DateTime));
                Columns.Add("n_data_od", typeof(DateTime));
                Columns.Add("n_data_do", typeof(DateTime));
                Columns.Add("kod", typeof(string));
            }
        }

        public class zlaRow : DataRow
        {
            internal zlaRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// przerwy_lista is built like zasilek_lista but has no kwota column, and its dni column is
        /// int as well.
        /// </summary>
        public class przerwy_listaDataTable : TypedTable<przerwy_listaRow>
        {
            public przerwy_listaDataTable() : base("przerwy_lista")
            {
                Columns.Add("przerwa_id", typeof(long));
                Columns.Add("pracownik", typeof(string));
                Columns.Add("rodzaj", typeof(string));
                Columns.Add("przerwa_od", typeof(DateTime));
                Columns.Add("przerwa_do", typeof(DateTime));
                Columns.Add("dni", typeof(int));
            }
        }

        public class przerwy_listaRow : DataRow
        {
            internal przerwy_listaRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
