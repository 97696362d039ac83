/*
 * Calls three stored procedures for one employee's pPracownikNpnSch records: save with an in/out
 * key, delete, and list. Each method builds a stored-procedure command on the given connection and
 * attaches the caller's transaction, so the call commits or rolls back with the caller's other
 * work. The two write methods copy the procedure's status code and message back through the ref
 * blad and info arguments once execution has finished.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PracownikNpnSch
    {
        public static void pPracownikNpnSch(RalberiaSQLConnection connection, SqlTransaction transakcja, ref long prcnpnsch_id, long pracownik_id, string symbol, string nazwa, DateTime data_od, DateTime? data_do, string opis, ref Int16 blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikNpnSch";
                cmd.Transaction = transakcja;
                // The caller's id goes in and the procedure's id comes back in the same parameter.
                // After execution that value overwrites the ref argument, and the direct cast
                // there expects the procedure to return a non-null bigint.
                cmd.Parameters.AddWithValue("@prcnpnsch_id", prcnpnsch_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.Parameters.AddWithValue("@data_od", data_od);
                // A missing end date is sent as DBNull, so the procedure receives NULL; data_od
                // has no such branch and is always sent as a date.
                if (data_do != null) { cmd.Parameters.AddWithValue("@data_do", data_do); } else { cmd.Parameters.AddWithValue("@data_do", DBNull.Value); }
                // opis is passed as given, so a null string here is not turned into DBNull the way
                // data_do is.
                cmd.Parameters.AddWithValue("@opis", opis);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // Output parameters only hold their values once the reader is closed, so any row
                // read here is discarded and the reads of prcnpnsch_id, blad and info must stay
                // after this block.
                using (SqlDataReader dr = cmd.ExecuteReader()) { dr.Read(); dr.Close(); }
                prcnpnsch_id = (long)cmd.Parameters["@prcnpnsch_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }
        public static void pPracownikNpnSch_del(RalberiaSQLConnection connection, SqlTransaction transakcja, long prcnpnsch_id, long pracownik_id, string usr_del, ref Int16 blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikNpnSch_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@prcnpnsch_id", prcnpnsch_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = cmd.ExecuteReader()) { dr.Read(); dr.Close(); }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }
        /// <summary>
        /// Fill loads the procedure's first result set into a new DataTable and opens and closes
        /// the connection itself if it is closed. The table has no rows when the procedure selects
        /// none.
        /// </summary>
        public static DataTable pPracownikNpnSch_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long prcnpnsch_id)
        {
            DataTable lst = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikNpnSch_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@prcnpnsch_id", prcnpnsch_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(lst);
                }
                return lst;
            }
        }
    }
}
