/*
 * Wraps the stored procedures that save, delete and list the PracownikKat records. Each record
 * links a pracownik_id to a katzas_id from the date data_od. The save and delete calls return a
 * status code and message through @blad and @info, and the save call also returns the record id.
 */
using RalberiaControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PracownikKat
    {
        public static void pPracownikKat(RalberiaSQLConnection connection, SqlTransaction transakcja, ref long prckat_id, long pracownik_id, long katzas_id, DateTime data_od, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikKat";
                cmd.Transaction = transakcja;

                // AddWithValue infers the SQL type from the long value; the returned parameter is
                // switched to InputOutput in the same expression.
                cmd.Parameters.AddWithValue("@prckat_id", prckat_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@katzas_id", katzas_id);
                cmd.Parameters.AddWithValue("@data_od", data_od);

                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // The single read and the close must come before the output parameters are read,
                // because their values are filled only once the reader has been closed.
                using (SqlDataReader rdr = cmd.ExecuteReader()) { rdr.Read(); rdr.Close(); }

                // All three casts require the procedure to set its outputs; a NULL arrives as
                // DBNull and the cast throws.
                prckat_id = (long)cmd.Parameters["@prckat_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Deletes the record prckat_id and passes usr_id and usr_del on to the procedure; the
        /// outcome comes back only through blad and info.
        /// </summary>
        public static void pPracownikKat_del(RalberiaSQLConnection connection, SqlTransaction transakcja, long prckat_id, long usr_id, string usr_del, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikKat_del";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@prckat_id", prckat_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);

                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader rdr = cmd.ExecuteReader()) { rdr.Read(); rdr.Close(); }

                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Both ids are sent to pPracownikKat_lst as they are, and the procedure's rows are
        /// returned in a new DataTable filled by the adapter.
        /// </summary>
        public static DataTable pPracownikKat_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long prckat_id)
        {
            DataTable rv = new DataTable();

            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikKat_lst";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@prckat_id", prckat_id);

                using (var rdr = new SqlDataAdapter(cmd))
                {
                    rdr.Fill(rv);
                }
            }

            return rv;
        }
    }
}
