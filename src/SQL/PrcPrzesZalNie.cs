/*
 * Runs one report procedure for a single pracownik_id and returns every result set it produces as
 * its own table in a DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcPrzesZalNie
    {
        public static DataSet rPrcPrzesZalNie(SoftinControls.SoftinSQLConnection connection,
                                          SqlTransaction transakcja,

                                          Int64 pracownik_id)
        {
            var ds = new DataSet();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcPrzesZalNie";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                // Fill opens a closed connection and closes it again afterward. An already open
                // connection, as a transaction needs, stays open.
                using (var adp = new SqlDataAdapter(cmd))
                {
                    adp.Fill(ds);
                }
            }
            return ds;
        }
    }
}
