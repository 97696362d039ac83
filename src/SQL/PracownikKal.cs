/*
 * Calls the stored procedures pPracownikKal, pPracownikKal_del and pPracownikKal_lst through
 * SqlCommand objects created on the supplied connection and bound to transakcja. The first two
 * follow one pattern: send inputs, read and close the reader, then return @blad and @info via ref
 * arguments. pPracownikKal also returns @prckal_id. The list call hands the first result set back
 * as a DataTable. Each call is independent and leaves commit or rollback to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;
namespace RapidsBiznesPersonelModule.SQL
{
    public class PracownikKal
    {
        public static void pPracownikKal(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            ref Int64 prckal_id,
            System.Int64 pracownik_id,
            System.Int64 kalendarz_id,
            System.DateTime data_od,
            ref short blad, ref string info)
        {
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikKal";
                comm.Transaction = transakcja;

                // prckal_id travels both ways: the caller's value is sent, and the procedure's
                // final value replaces it after execution. A parameter the procedure leaves alone
                // comes back equal to what was sent.
                comm.Parameters.AddWithValue("@prckal_id", prckal_id).Direction = ParameterDirection.InputOutput;
                comm.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comm.Parameters.AddWithValue("@kalendarz_id", kalendarz_id);
                comm.Parameters.AddWithValue("@data_od", data_od);
                // Output-only parameters get an explicit SqlDbType because there is no input value
                // for AddWithValue to infer it from; @info is sized at 250 characters.
                comm.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                comm.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                comm.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                comm.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (SqlDataReader r = comm.ExecuteReader())
                {
                    r.Read();
                    // Closing the reader is what makes the output parameters readable; before
                    // that, their Value is not yet populated.
                    r.Close();
                }
                prckal_id = (Int64)comm.Parameters["@prckal_id"].Value;
                blad = (short)comm.Parameters["@blad"].Value;
                info = (string)comm.Parameters["@info"].Value;
            }
        }

        public static void pPracownikKal_del(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int64 prckal_id,
            System.Int64 usr_id,
            System.String usr_del,
            ref short blad, ref string info)
        {
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikKal_del";
                comm.Transaction = transakcja;

                comm.Parameters.AddWithValue("@prckal_id", prckal_id);
                comm.Parameters.AddWithValue("@usr_id", usr_id);
                // A null usr_del gives this parameter a null Value, which SqlClient treats as not
                // supplied rather than as NULL.
                comm.Parameters.AddWithValue("@usr_del", usr_del);
                comm.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                comm.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                comm.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                comm.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (SqlDataReader r = comm.ExecuteReader())
                {
                    r.Read();
                    r.Close();
                }
                // If the procedure leaves @blad or @info NULL, the Value is DBNull and these casts
                // throw InvalidCastException, leaving the ref arguments unchanged.
                blad = (short)comm.Parameters["@blad"].Value;
                info = (string)comm.Parameters["@info"].Value;
            }
        }


        public static DataTable pPracownikKal_lst(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int64 pracownik_id,
            System.Int64 prckal_id)
        {
            DataTable dtb = new DataTable();
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikKal_lst";
                comm.Transaction = transakcja;

                comm.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comm.Parameters.AddWithValue("@prckal_id", prckal_id);
                using (SqlDataAdapter adapter = new SqlDataAdapter(comm))
                {
                    // Only the first result set is loaded, and its column names and types come
                    // from the procedure's output.
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }


    }
}
