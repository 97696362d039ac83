/*
 * Wraps three stored procedures as static methods. Each method builds a stored-procedure
 * SqlCommand on the caller's connection and transaction. One method saves a row and hands back its
 * key, one deletes a row by key, and one lists rows into a DataTable. The save and delete calls
 * report their outcome only through the @blad code and @info text, which are copied into ref
 * arguments after the result reader is closed, so callers must check blad themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcPodZwl
    {
        public static void pPrcPodZwl(SoftinControls.SoftinSQLConnection connection,
                                  SqlTransaction transakcja,

                                  ref Int64 prcpodzwl_id, Int64 pracownik_id, Int64 podzwl_id, DateTime data_od, DateTime data_do, Decimal wartosc, String usr_nazwa, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcPodZwl";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@prcpodzwl_id", prcpodzwl_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@podzwl_id", podzwl_id);
                cmd.Parameters.AddWithValue("@data_od", data_od);
                cmd.Parameters.AddWithValue("@data_do", data_do);
                cmd.Parameters.AddWithValue("@wartosc", wartosc);
                cmd.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                // This Size caps the returned text at 250 characters.
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // SqlClient fills output parameter values only once the reader is closed, which is
                // why Close comes before the .Value reads below.
                using (SqlDataReader myReader = cmd.ExecuteReader())
                {
                    myReader.Read();
                    myReader.Close();
                }
                // Each cast assumes the procedure set that output. A NULL comes back as
                // DBNull.Value, and the cast then throws InvalidCastException.
                prcpodzwl_id = (Int64)cmd.Parameters["@prcpodzwl_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// The key is sent as input only, so only blad and info flow back to the caller.
        /// </summary>
        public static void pPrcPodZwl_del(SoftinControls.SoftinSQLConnection connection,
                                      SqlTransaction transakcja,

                                      Int64 prcpodzwl_id, String usr_nazwa, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcPodZwl_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@prcpodzwl_id", prcpodzwl_id);
                cmd.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader myReader = cmd.ExecuteReader())
                {
                    myReader.Read();
                    myReader.Close();
                }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Fill opens a closed connection for the call and closes it again. It loads only the first
        /// result set into the table.
        /// </summary>
        public static DataTable pPrcPodZwl_lst(SoftinControls.SoftinSQLConnection connection,
                                               SqlTransaction transakcja,

                                               Int64 pracownik_id, Int64 okres_id, Int64 prcpodzwl_id)
        {
            var tbl = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcPodZwl_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@prcpodzwl_id", prcpodzwl_id);

                using (var adp = new SqlDataAdapter(cmd))
                {
                    adp.Fill(tbl);
                }
            }
            return tbl;
        }
    }
}
