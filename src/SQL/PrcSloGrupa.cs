/*
 * Wraps the employee-group stored procedures: a list into a DataTable, a save that inserts or
 * updates, and a delete. Every method creates its command on the caller's connection within the
 * caller's transaction. The writes run through a data reader and read their output parameters only
 * after the reader is closed, returning the group id, blad and info by ref.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznes.SQL
{
    /// <summary>
    /// Wrappers for the employee-group procedures. The save returns the stored id by ref, and every
    /// write reports blad and info.
    /// </summary>
    public class PrcSloGrupa
    {
        /// <summary>
        /// Lists the groups; grupa_id 0 gives all of them.
        /// </summary>
        public static DataTable pPrcSloGrupa_lst(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 grupa_id)
        {
            // The adapter builds the columns from the result set, so the table's shape follows the
            // procedure.
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloGrupa_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@grupa_id", grupa_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }

        /// <summary>
        /// Saves a group; grupa_id 0 adds one and comes back with its id.
        /// </summary>
        public static void pPrcSloGrupa(SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 grupa_id, string symbol, string nazwa, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.Transaction = transakcja;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloGrupa";
                sc.Parameters.AddWithValue("@grupa_id", grupa_id);
                // InputOutput: 0 goes in to add a group and the new id comes back in the same
                // parameter; the long value makes it bigint.
                sc.Parameters["@grupa_id"].Direction = ParameterDirection.InputOutput;
                sc.Parameters.AddWithValue("@symbol", symbol);
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                // Output parameters of a command run through a reader are filled only once the
                // reader is closed, so the three reads below must stay after this block; Read only
                // steps over a first row, whose values are not used.
                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                // The casts need the procedure to set every output; an unset one comes back as
                // DBNull.Value and the cast throws InvalidCastException.
                grupa_id = (Int64)sc.Parameters["@grupa_id"].Value;
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Deletes a group. symbol and usr_nazwa go to the procedure unchanged.
        /// </summary>
        public static void pPrcSloGrupa_del(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 grupa_id, string symbol, string usr_nazwa, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloGrupa_del";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@grupa_id", grupa_id);
                sc.Parameters.AddWithValue("@symbol", symbol);
                sc.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                // As in the save, closing the reader before reading blad and info is what makes
                // their values available.
                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }
    }
}
