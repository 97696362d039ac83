/*
 * Wraps save, delete and list procedures for rows keyed by katzas_id. Save sends symbol, nazwa and
 * aktywny and takes back the key. Delete sends the key with symbol and a user name. List returns a
 * DataTable. The write calls return status only via ref blad and info, read once the reader is
 * closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcSloKatZas
    {
        public static void pPrcSloKatZas(SoftinControls.SoftinSQLConnection connection,
                                         SqlTransaction transakcja,

                                         ref Int64 katzas_id, String symbol, String nazwa, Boolean aktywny, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloKatZas";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@katzas_id", katzas_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                // aktywny is inferred as SQL bit.
                cmd.Parameters.AddWithValue("@aktywny", aktywny);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // Closing the reader first is what makes the output parameters below readable.
                using (SqlDataReader myReader = cmd.ExecuteReader())
                {
                    myReader.Read();
                    myReader.Close();
                }
                // A NULL output arrives as DBNull.Value and makes these casts throw
                // InvalidCastException.
                katzas_id = (Int64)cmd.Parameters["@katzas_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// The symbol is sent alongside the key, so the procedure receives both when deleting.
        /// </summary>
        public static void pPrcSloKatZas_del(SoftinControls.SoftinSQLConnection connection,
                                             SqlTransaction transakcja,

                                             Int64 katzas_id, String symbol, String usr_nazwa, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloKatZas_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@katzas_id", katzas_id);
                cmd.Parameters.AddWithValue("@symbol", symbol);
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
        /// Fill keeps only the first result set and manages the connection's open state itself if
        /// it is closed.
        /// </summary>
        public static DataTable pPrcSloKatZas_lst(SoftinControls.SoftinSQLConnection connection,
                                                  SqlTransaction transakcja,

                                                  Int64 katzas_id)
        {
            var tbl = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloKatZas_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@katzas_id", katzas_id);

                using (var adp = new SqlDataAdapter(cmd))
                {
                    adp.Fill(tbl);
                }
            }
            return tbl;
        }
    }
}
