/*
 * Two static wrappers run the organisational-unit procedures on the caller's connection and
 * transaction. The list fills a DataTable from the procedure's result set. The delete sends the
 * unit's id, name and user name, then copies the two output parameters back to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznes.SQL
{
    /// <summary>
    /// Wrappers for the organisational-unit procedures. The units are saved by the host's editor;
    /// the delete reports blad and info.
    /// </summary>
    public class PrcSloKomorka
    {
        /// <summary>
        /// Lists the units; komorka_id 0 gives all of them.
        /// </summary>
        public static DataTable pPrcSloKomorka_lst(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 komorka_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloKomorka_lst";
                // A command on a connection with an open transaction must carry it; a null
                // transaction runs the call outside any transaction.
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@komorka_id", komorka_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    // Fill builds the columns from the result set, so a call that finds no units
                    // still returns the table, with no rows.
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }

        /// <summary>
        /// Deletes a unit. nazwa and usr_nazwa go to the procedure unchanged.
        /// </summary>
        public static void pPrcSloKomorka_del(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 komorka_id, string nazwa, string usr_nazwa, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloKomorka_del";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@komorka_id", komorka_id);
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                // Whatever message the procedure sets comes back cut to 250 characters.
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    // The output parameters only get their values once the reader is closed, so
                    // they are read after this block.
                    sdr.Read();
                    sdr.Close();
                }
                // The procedure must set both outputs: a NULL comes back as DBNull, and the cast
                // throws.
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }
    }
}
