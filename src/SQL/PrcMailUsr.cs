/*
 * Saves and lists per-user mail server settings through pPrcMailUsr and pPrcMailUsr_lst, each run
 * on the caller's connection inside the given transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcMailUsr
    {
        public static void pPrcMailUsr(RalberiaSQLConnection connection, SqlTransaction transakcja, ref long mail_usr_id, long usr_id, string serwer_email, string serwer_user, string serwer_haslo, ref Int16 blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMailUsr";
                cmd.Transaction = transakcja;
                // The caller's id goes in and the procedure's id is written back to the ref
                // argument. Unlike the guarded reads in PrcMail, the cast here expects a non-null
                // bigint.
                cmd.Parameters.AddWithValue("@mail_usr_id", mail_usr_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@usr_id",      usr_id);
                cmd.Parameters.AddWithValue("@serwer_email", serwer_email);
                cmd.Parameters.AddWithValue("@serwer_user",  serwer_user);
                // The three server values are passed as given; null strings are not turned into
                // DBNull here.
                cmd.Parameters.AddWithValue("@serwer_haslo", serwer_haslo);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // Output values are populated only after the reader closes, so the id, blad and
                // info are read after this block.
                using (SqlDataReader dr = cmd.ExecuteReader()) { dr.Read(); dr.Close(); }
                mail_usr_id = (long)cmd.Parameters["@mail_usr_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Returns the procedure's first result set for the given mail_usr_id as a new DataTable.
        /// </summary>
        public static DataTable pPrcMailUsr_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long mail_usr_id)
        {
            DataTable lst = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMailUsr_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@mail_usr_id", mail_usr_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(lst);
                }
                return lst;
            }
        }
    }
}
