/*
 * Wraps a set of SQL Server stored procedures in static methods, each calling the procedure of the
 * same name on the caller's connection and inside the caller's transaction. The write methods bind
 * their inputs and declare the shared @blad and @info outputs. They then run the procedure through
 * a data reader that is read once and closed, and copy the output values, plus any InputOutput id,
 * back into ref arguments. The _lst methods instead fill and return a new DataTable. The class
 * keeps no state, so each call depends only on its arguments and on the database.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using SoftinControls;
namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>
    /// Has only static methods and no fields; every method creates, uses and disposes its own
    /// command, so nothing carries over from one call to the next.
    /// </summary>
    public class PrcRCPKalendarz
    {
        public static void pPrcRCPKalendarz(SoftinSQLConnection connection, SqlTransaction transakcja,ref long kalendarz_id, string nazwa, bool aktywny, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcRCPKalendarz";
                // SqlClient refuses to execute a command on a connection with a pending local
                // transaction unless that transaction is assigned here. A null transakcja runs the
                // call outside any transaction.
                sc.Transaction = transakcja;
                // AddWithValue returns the new parameter, so its direction is set in the same
                // statement. A long value yields a BigInt parameter, which is what lets the later
                // (long) cast succeed.
                sc.Parameters.AddWithValue("@kalendarz_id", kalendarz_id).Direction = ParameterDirection.InputOutput;
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.AddWithValue("@aktywny", aktywny);
                // Output-only parameters carry no value for AddWithValue to infer a type from, so
                // @blad and @info are declared with explicit SQL types.
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                // For a variable-length output, this size is the buffer SqlClient returns into, so
                // a message longer than 250 characters comes back cut to 250.
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                // SqlClient fills output and InputOutput parameters only after the results are
                // consumed and the reader is closed. That is why the reader is closed here, before
                // any Value is read.
                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    // A single Read moves onto the first result row if there is one, but no column
                    // is read; only the output parameters are used.
                    sdr.Read();
                    sdr.Close();
                }
                // These casts assume non-NULL outputs. A NULL leaves Value as DBNull and the cast
                // throws InvalidCastException. Because kalendarz_id is cast first, a failure there
                // also leaves blad and info unchanged.
                kalendarz_id = (long) sc.Parameters["@kalendarz_id"].Value;
                blad = (short) sc.Parameters["@blad"].Value;
                info = (string) sc.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Calls pPrcRCPKalendarz_del. tryb, kalendarz_id, nazwa, usr_id and usr_del are inputs
        /// only, so nothing but blad and info comes back; what tryb selects is decided inside the
        /// procedure.
        /// </summary>
        public static void pPrcRCPKalendarz_del(SoftinSQLConnection connection, SqlTransaction transakcja,Int16 tryb,long kalendarz_id, string nazwa, long usr_id, string usr_del, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcRCPKalendarz_del";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@tryb", tryb);
                sc.Parameters.AddWithValue("@kalendarz_id", kalendarz_id);
                // If nazwa or usr_del is null, the parameter value is left null, and SqlClient
                // then omits that parameter from the call instead of sending SQL NULL, so the
                // procedure needs a default for it.
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.AddWithValue("@usr_id", usr_id);
                sc.Parameters.AddWithValue("@usr_del", usr_del);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }
        
        
        /// <summary>
        /// Calls pPrcRCPKalendarzPoz with kalendarz_poz_id as a plain input, so the caller learns
        /// the outcome only from blad and info. nomgod and nomgdo may be null; the two decimals may
        /// not.
        /// </summary>
        public static void pPrcRCPKalendarzPoz(SoftinSQLConnection connection, SqlTransaction transakcja, long kalendarz_poz_id, Int64 nomkod_id, TimeSpan? nomgod, TimeSpan? nomgdo, decimal nomilgr, decimal nomilgn, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcRCPKalendarzPoz";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@kalendarz_poz_id", kalendarz_poz_id);
                sc.Parameters.AddWithValue("@nomkod_id", nomkod_id);
                // A null TimeSpan? is replaced by DBNull.Value, because a parameter whose value is
                // null is not sent at all, whereas DBNull sends SQL NULL. For example, nomgod =
                // 08:00 sends a time of 08:00:00, and nomgod = null sends NULL.
                if (nomgod != null) { sc.Parameters.AddWithValue("@nomgod", nomgod); }
                else { sc.Parameters.AddWithValue("@nomgod", System.DBNull.Value); }
                if (nomgdo != null) { sc.Parameters.AddWithValue("@nomgdo", nomgdo); }
                else { sc.Parameters.AddWithValue("@nomgdo", System.DBNull.Value); }

                sc.Parameters.AddWithValue("@nomilgr", nomilgr);
                sc.Parameters.AddWithValue("@nomilgn", nomilgn);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }
        
        
        /// <summary>
        /// Calls pPrcRCPKalendarzPozInit with kalendarz_id, rok, msc, the two flags as bit and
        /// kod_pracy_id. What rows the procedure produces, and how czy_pomin_istniejace affects
        /// them, is decided there and reported only through blad and info.
        /// </summary>
        public static void pPrcRCPKalendarzPozInit(SoftinSQLConnection connection, SqlTransaction transakcja,long kalendarz_id, Int32 rok, Int32 msc, Boolean czy_wg_robocze, long kod_pracy_id, Boolean czy_pomin_istniejace, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcRCPKalendarzPozInit";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@kalendarz_id", kalendarz_id);
                sc.Parameters.AddWithValue("@rok", rok);
                sc.Parameters.AddWithValue("@msc", msc);
                sc.Parameters.AddWithValue("@czy_wg_robocze", czy_wg_robocze);
                sc.Parameters.AddWithValue("@kod_pracy_id", kod_pracy_id);
                sc.Parameters.AddWithValue("@czy_pomin_istniejace", czy_pomin_istniejace);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }


        /// <summary>
        /// Calls pPrcRCPKalendarzNom. nominal_id is sent and read back in the same way as
        /// kalendarz_id in pPrcRCPKalendarz. rok and msc go as int, while godz, dni, iltyg and
        /// ildni go as smallint, matching their Int16 arguments.
        /// </summary>
        public static void pPrcRCPKalendarzNom(SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 nominal_id, int rok, int msc, Int16 godz, Int16 dni, string opis, Int16 iltyg, Int16 ildni, string usr_mod, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcRCPKalendarzNom";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@nominal_id", nominal_id).Direction = ParameterDirection.InputOutput;
                sc.Parameters.AddWithValue("@rok", rok);
                sc.Parameters.AddWithValue("@msc", msc);
                sc.Parameters.AddWithValue("@godz", godz);
                sc.Parameters.AddWithValue("@dni", dni);
                sc.Parameters.AddWithValue("@opis", opis);
                sc.Parameters.AddWithValue("@iltyg", iltyg);
                sc.Parameters.AddWithValue("@ildni", ildni);
                sc.Parameters.AddWithValue("@usr_mod", usr_mod);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                // The (long) cast works because the parameter was created from an Int64 and so
                // returns a boxed long. A NULL @nominal_id would throw here before blad and info
                // are copied.
                nominal_id = (long)sc.Parameters["@nominal_id"].Value;
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Calls pPrcRCPKalendarzNom_del with nominal_id and usr_del only; what happens to the row
        /// is decided by the procedure, and blad and info carry the result.
        /// </summary>
        public static void pPrcRCPKalendarzNom_del(SoftinSQLConnection connection, SqlTransaction transakcja,long nominal_id, string usr_del, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcRCPKalendarzNom_del";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@nominal_id", nominal_id);
                sc.Parameters.AddWithValue("@usr_del", usr_del);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }

        }

        /// <summary>
        /// Returns the first result set of pPrcRCPKalendarz_lst as a new DataTable; how
        /// kalendarz_id filters rows is defined in the procedure. An empty result still gives a
        /// table with its columns and zero rows.
        /// </summary>
        public static DataTable pPrcRCPKalendarz_lst(SoftinSQLConnection connection, SqlTransaction transakcja,Int64 kalendarz_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCPKalendarz_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@kalendarz_id", kalendarz_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    // Fill opens the connection itself if it is closed and closes it again
                    // afterwards; an already open connection, as needed with a live transaction,
                    // is left open.
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }


        /// <summary>
        /// Passes kalendarz_poz_id, kalendarz_id, rok and msc all together on every call; which of
        /// them narrow the rows returned is up to pPrcRCPKalendarzPoz_lst.
        /// </summary>
        public static DataTable pPrcRCPKalendarzPoz_lst(SoftinSQLConnection connection, SqlTransaction transakcja,long kalendarz_poz_id, long kalendarz_id, int rok, int msc)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCPKalendarzPoz_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@kalendarz_poz_id", kalendarz_poz_id);
                cmd.Parameters.AddWithValue("@kalendarz_id", kalendarz_id);
                cmd.Parameters.AddWithValue("@rok", rok);
                cmd.Parameters.AddWithValue("@msc", msc);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }

        public static DataTable pPrcRCPKalendarzNom_lst(SoftinSQLConnection connection, SqlTransaction transakcja,int rok, long nominal_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCPKalendarzNom_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@rok", rok);
                cmd.Parameters.AddWithValue("@nominal_id", nominal_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }
    }
}
