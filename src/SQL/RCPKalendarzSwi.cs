/*
 * Wraps two stored procedures, both run in the caller's transaction. pPrcRCPKalendarzSwi_lst sends
 * rok and msc as SQL Int and returns the first result set as a DataTable, with Fill opening a
 * closed connection itself. pPrcRCPKalendarzSwi sends one DateTime as @data and returns nothing:
 * it opens a reader, drops the first row if one exists and closes it. Because ExecuteReader does
 * not open the connection, the connection must already be open.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class RCPKalendarzSwi
    {
        public static System.Data.DataTable pPrcRCPKalendarzSwi_lst(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, int rok, int msc)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCPKalendarzSwi_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@rok", rok);
                cmd.Parameters.AddWithValue("@msc", msc);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

        public static void pPrcRCPKalendarzSwi(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, DateTime data)
        {
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCPKalendarzSwi";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@data", data);
                using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
            }
        }
    }
}
