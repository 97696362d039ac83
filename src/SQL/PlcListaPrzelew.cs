/*
 * Runs the stored procedure pPlcListaPrzelew_lst for one document and transfer kind in the
 * caller's transaction and returns its result set as a DataTable, whose columns are whatever the
 * procedure returns.
 */
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
    //--------------------------------
    public class PlcListaPrzelew
    {
        //---------------------------------------------------------------------------
        public static DataTable pPlcListaPrzelew_lst(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            short przelew_typ,
            long dok_id)
        {
            // The transfers to make for the document dok_id of the kind przelew_typ, one row per
            // recipient.
            DataTable dt = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPlcListaPrzelew_lst";
                // Attaching the transaction lets the query read rows written earlier in the same
                // transaction before they are committed.
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@przelew_typ", przelew_typ);
                cmd.Parameters.AddWithValue("@dok_id", dok_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            // A result with no rows still returns a table, not null.
            return dt;
        }
        //------------------------------
    }
    //--------------------------------
}//---end
