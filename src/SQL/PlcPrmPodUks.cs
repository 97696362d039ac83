/*
 * Wraps three database calls for the rows of PlcPrmPodUks that belong to one year. The save call
 * runs the stored procedure pPlcPrmPodUks with a table of rows and reports its status through
 * @blad and @info. The delete call removes every row of the year with inline SQL, and the list
 * call returns that year's rows as a DataTable.
 */
using RapidsBiznes.SQL.Typy;
using RalberiaControls;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PlcPrmPodUks
    {
        /// <summary>
        /// blad and info are ref parameters that are overwritten with the procedure's output
        /// values; the values passed in are ignored.
        /// </summary>
        public static void pPlcPrmPodUks(RalberiaSQLConnection connection, SqlTransaction transakcja, int rok, dTabPod dTabPod, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPlcPrmPodUks";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@rok", rok);

                // The table-valued @dTabPod is sent only when it has rows; a null or empty table
                // leaves the parameter out.
                if (dTabPod != null && dTabPod.Count > 0)
                {
                    SqlParameter pdTabPod = cmd.Parameters.AddWithValue("@dTabPod", dTabPod);
                    pdTabPod.TypeName = "dbo.dTabPod";
                    pdTabPod.SqlDbType = SqlDbType.Structured;
                }

                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // Output parameters are filled only after the reader has been closed, so the
                // reader is read once and closed before the values below are read.
                using (SqlDataReader rdr = cmd.ExecuteReader()) { rdr.Read(); rdr.Close(); }

                // The procedure must set both outputs; a NULL comes back as DBNull, and then these
                // casts throw.
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// A plain text command rather than a procedure: one statement deletes every row for the
        /// year, it runs inside the given transaction, and it returns no status.
        /// </summary>
        public static void pPlcPrmPodUks_del(RalberiaSQLConnection connection, SqlTransaction transakcja, long rok)
        {
            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandText =
@"
DELETE FROM dbo.PlcPrmPodUks
WHERE rok = @rok";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@rok", rok);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Lists the year's rows through the procedure pPlcPrmPodUks_lst; Fill opens and closes the
        /// connection if it is not already open.
        /// </summary>
        public static DataTable pPlcPrmPodUks_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, int rok)
        {
            DataTable rv = new DataTable();

            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPlcPrmPodUks_lst";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@rok", rok);

                using (var rdr = new SqlDataAdapter(cmd))
                {
                    rdr.Fill(rv);
                }
            }

            return rv;
        }
    }
}
