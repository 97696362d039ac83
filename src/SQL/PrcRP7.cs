/*
 * Runs a report procedure for one pracownik_id plus a free-text wdr_rp7_dodinfo value and returns
 * all its result sets as DataSet tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcRP7
    {
        public static DataSet rPrcRP7(SoftinControls.SoftinSQLConnection connection, 
                                      SqlTransaction transakcja, 

                                      Int64 pracownik_id, String wdr_rp7_dodinfo) 
        {
            var ds = new DataSet();
            
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcRP7";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                // The text goes to the procedure as given. Its SQL type is inferred from the .NET
                // string by AddWithValue.
                cmd.Parameters.AddWithValue("@wdr_rp7_dodinfo", wdr_rp7_dodinfo);
                using (var adp = new SqlDataAdapter(cmd))
                {
                    adp.Fill(ds);
                }
            }
            return ds;
        }
    }
}
