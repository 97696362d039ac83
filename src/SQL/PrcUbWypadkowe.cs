/*
 * Runs a yearly report procedure and returns all its result sets as tables of a DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcUbWypadkowe
    {
        public static DataSet rPrcUbWypadkowe(SoftinControls.SoftinSQLConnection connection,
                                          SqlTransaction transakcja,

                                          Int32 rok)
        {
            var ds = new DataSet();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcUbWypadkowe";
                cmd.Transaction = transakcja;
                // rok is sent as SQL int, inferred from the Int32.
                cmd.Parameters.AddWithValue("@rok", rok);
                using (var adp = new SqlDataAdapter(cmd))
                {
                    adp.Fill(ds);
                }
            }
            return ds;
        }
    }
}
