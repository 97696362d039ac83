// Stand-in for the ERP host's SQL wrappers the module calls: periods, countries, tax offices, GDPR
// consents (host_core.sql), and the module's employee list and address procedures (db/).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;
using RapidsBiznes.SQL;
using SoftinControls;

namespace RapidsBiznes
{
    /// <summary>A country of dbo.Kraj.</summary>
    public class Kraj
    {
        public string Nazwa { get; }

        private Kraj(string nazwa) { Nazwa = nazwa; }

        /// <summary>The country with that id, or (id 0) with that ISO code; null when there is none.</summary>
        public static Kraj Get(SoftinSQLConnection conn, SqlTransaction tran, long kraj_id, string kod)
        {
            DataTable dt = Procedura.Tabela(conn, tran, "pKraj_get", "@kraj_id", kraj_id, "@kod", kod);
            return dt.Rows.Count == 0 ? null : new Kraj(dt.Rows[0]["nazwa"].ToString());
        }
    }
}

namespace RapidsBiznes.SQL
{
    /// <summary>A settlement period of dbo.Okres (a month of a year).</summary>
    public class Okres
    {
        public long Okres_id { get; }
        public int Rok { get; }
        public int Msc { get; }
        public int Kwartal { get; }

        private Okres(IDataRecord r)
        {
            Okres_id = Convert.ToInt64(r["okres_id"]);
            Rok = Convert.ToInt32(r["rok"]);
            Msc = Convert.ToInt32(r["msc"]);
            Kwartal = Convert.ToInt32(r["kwartal"]);
        }

        /// <summary>One period per row (columns okres_id, rok, msc, kwartal).</summary>
        public static List<Okres> Parse(IDataReader rdr)
        {
            List<Okres> okresy = new List<Okres>();
            while (rdr.Read()) okresy.Add(new Okres(rdr));
            return okresy;
        }

        /// <summary>
        /// Table 0: the months (okres_id 0 = all, rok 0 = every year); table 1: the same years as a
        /// tree, year rows with their months under them (okres_id_nad).
        /// </summary>
        public static DataSet pOkres_lst(SoftinSQLConnection conn, SqlTransaction tran, long okres_id, int rok)
        {
            return Procedura.Zbior(conn, tran, "pOkres_lst", "@okres_id", okres_id, "@rok", rok);
        }

        /// <summary>
        /// The current period, read on a connection of its own so that a transaction open on
        /// App.SQLConnection does not stand in the way.
        /// </summary>
        internal static Okres Biezacy()
        {
            RalberiaSQLConnection conn = RalberiaSQLConnection.FromSettings();
            try
            {
                using (DataTableReader rdr = Procedura.Tabela(conn, null, "pOkresBiezacy").CreateDataReader())
                {
                    List<Okres> okresy = Parse(rdr);
                    if (okresy.Count != 1) throw new InvalidOperationException("W tabeli dbo.Okres nie ma jednego bieżącego okresu.");
                    return okresy[0];
                }
            }
            finally { conn.Connection.Dispose(); }
        }
    }

    /// <summary>A tax office of dbo.USkarbowy.</summary>
    public class USkarbowy
    {
        public string Nazwa { get; }

        private USkarbowy(string nazwa) { Nazwa = nazwa; }

        /// <summary>The office with that four-digit code; null when there is none.</summary>
        public static USkarbowy Get(SoftinSQLConnection conn, SqlTransaction tran, string symbol)
        {
            DataTable dt = Procedura.Tabela(conn, tran, "pUSkarbowy_get", "@symbol", symbol);
            return dt.Rows.Count == 0 ? null : new USkarbowy(dt.Rows[0]["nazwa"].ToString());
        }
    }

    public static class Funkcje
    {
        /// <summary>The employee's address (kodpocz, poczta, ulica, nrdom, nrlokal, gmina) of the given kind.</summary>
        public static DataTable f_prc_adres_get(SoftinSQLConnection conn, SqlTransaction tran, long pracownik_id, int typ)
        {
            return Procedura.Tabela(conn, tran, "f_prc_adres_get", "@pracownik_id", pracownik_id, "@typ", typ);
        }
    }
}

namespace RapidsBiznes.SQL.Sys
{
    /// <summary>Employees' GDPR consents (dbo.SysRodo) to the purposes of dbo.SysRodoCel.</summary>
    public static class SysRodo
    {
        /// <summary>Consents with their purpose; each id 0 = no filter, tylko_aktywne 1 = only those not withdrawn.</summary>
        public static DataTable pSysRodo_lst_cel(SoftinSQLConnection conn, SqlTransaction tran, long rodo_id, long pracownik_id, long cel_id, int tylko_aktywne)
        {
            return Procedura.Tabela(conn, tran, "pSysRodo_lst_cel", "@rodo_id", rodo_id, "@pracownik_id", pracownik_id,
                "@cel_id", cel_id, "@tylko_aktywne", tylko_aktywne);
        }

        /// <summary>Deletes the consent.</summary>
        public static void pSysRodo_del(SoftinSQLConnection conn, SqlTransaction tran, long rodo_id, string usr_nazwa, out short blad, out string info)
        {
            using (SqlCommand cmd = Procedura.Polecenie(conn, tran, "pSysRodo_del", "@rodo_id", rodo_id, "@usr_nazwa", usr_nazwa))
            {
                Procedura.DodajBladInfo(cmd);
                cmd.ExecuteNonQuery();
                blad = (short)cmd.Parameters["@blad"].Value;
                info = cmd.Parameters["@info"].Value as string ?? "";
            }
        }

        /// <summary>Withdraws the consent on data_del, or restores it when data_del is null.</summary>
        public static void pSysRodoUndo(SoftinSQLConnection conn, SqlTransaction tran, long rodo_id, DateTime? data_del, string usr_nazwa, ref short blad, ref string info)
        {
            using (SqlCommand cmd = Procedura.Polecenie(conn, tran, "pSysRodoUndo", "@rodo_id", rodo_id, "@data_del", data_del, "@usr_nazwa", usr_nazwa))
            {
                Procedura.DodajBladInfo(cmd);
                cmd.ExecuteNonQuery();
                blad = (short)cmd.Parameters["@blad"].Value;
                info = cmd.Parameters["@info"].Value as string ?? "";
            }
        }
    }
}

namespace RapidsBiznes.SQL.Personel
{
    /// <summary>An employee as the host's pickers pass him around, and the employee list procedure.</summary>
    public class Pracownik
    {
        public long Pracownik_id { get; }
        public string Nazwa { get; }
        public string Pesel { get; }

        public Pracownik(long pracownik_id, string nazwa, string pesel)
        {
            Pracownik_id = pracownik_id;
            Nazwa = nazwa;
            Pesel = pesel;
        }

        /// <summary>Employees (pracownik_id 0 = all) from the module's procedure pPracownik_lst.</summary>
        public static DataTable pPracownik_lst(SoftinSQLConnection conn, SqlTransaction tran, long pracownik_id, int czy_zwol, int czy_pracownik)
        {
            return Procedura.Tabela(conn, tran, "pPracownik_lst", "@pracownik_id", pracownik_id, "@czy_zwol", czy_zwol, "@czy_pracownik", czy_pracownik);
        }
    }
}
