/*
 * Wraps the payout-definition stored procedures with the same pattern as the group wrappers: a
 * list into a DataTable, a save that inserts or updates, and a delete. Each method builds a
 * command on the caller's connection inside the caller's transaction. The save sends symbol,
 * nazwa, maska, rodzaj_id, numer_dl and numer_zn and gets back the stored id; both writes return
 * blad and info by ref, read from output parameters after the reader is closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznes.SQL
{
    /// <summary>
    /// Wrappers for the payout-definition procedures. The save returns the stored id by ref, and every
    /// write reports blad and info.
    /// </summary>
    public class PrcSloWyplata
    {
        /// <summary>
        /// Lists the payout definitions; wyplata_id 0 gives all of them.
        /// </summary>
        public static DataTable pPrcSloWyplata_lst(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 wyplata_id)
        {
            // A result set with no rows still leaves the table with its columns and zero rows.
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloWyplata_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@wyplata_id", wyplata_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }

        /// <summary>
        /// Saves a payout definition; wyplata_id 0 adds one and comes back with its id.
        /// </summary>
        public static void pPrcSloWyplata(SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 wyplata_id, string symbol, string nazwa, string maska, Int64 rodzaj_id, short numer_dl, string numer_zn, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.Transaction = transakcja;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloWyplata";
                sc.Parameters.AddWithValue("@wyplata_id", wyplata_id);
                // InputOutput: 0 goes in to add a definition, and after execution the parameter
                // holds the stored id; AddWithValue types the long as bigint.
                sc.Parameters["@wyplata_id"].Direction = ParameterDirection.InputOutput;
                sc.Parameters.AddWithValue("@symbol", symbol);
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.AddWithValue("@maska", maska);
                sc.Parameters.AddWithValue("@rodzaj_id", rodzaj_id);
                // AddWithValue infers the SQL types from the C# values: numer_dl, a short, goes as
                // smallint and rodzaj_id as bigint.
                sc.Parameters.AddWithValue("@numer_dl", numer_dl);
                sc.Parameters.AddWithValue("@numer_zn", numer_zn);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                // Output parameters are filled only when the reader is closed, which this block
                // ensures before the reads below; the single Read skips a first row whose values
                // are not used.
                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                // Each cast expects the procedure to set its output; an unset one is DBNull.Value
                // and the cast throws InvalidCastException, while info keeps at most the 250
                // characters its parameter was declared with.
                wyplata_id = (Int64)sc.Parameters["@wyplata_id"].Value;
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Deletes a payout definition. symbol and usr_nazwa go to the procedure unchanged.
        /// </summary>
        public static void pPrcSloWyplata_del(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 wyplata_id, string symbol, string usr_nazwa, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloWyplata_del";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@wyplata_id", wyplata_id);
                sc.Parameters.AddWithValue("@symbol", symbol);
                sc.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                // The delete returns no id; the caller learns of a refusal only from blad and info
                // once the reader has been closed.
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
