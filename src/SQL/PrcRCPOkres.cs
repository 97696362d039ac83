/*
 * Saves, deletes and lists records keyed by rcpokr_id that carry a nazwa and an aktywny flag, with
 * one stored procedure per method, each run inside the caller's transaction. Save and delete
 * return a blad code and info text through output parameters, and save also hands back the
 * record's id. The list call fills a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
  public class PrcRCPOkres
  {

    /// <summary>
    /// rcpokr_id is sent in and overwritten with the procedure's output, which is read only after
    /// the reader closes. blad and info are read the same way and must be non-null for their casts.
    /// </summary>
    public static void pPrcRCPOkres(SoftinSQLConnection connection, SqlTransaction transakcja, ref long rcpokr_id, string nazwa, bool aktywny, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPOkres";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@rcpokr_id", rcpokr_id).Direction = ParameterDirection.InputOutput;
        command.Parameters.AddWithValue("@nazwa", nazwa);
        command.Parameters.AddWithValue("@aktywny", aktywny);
        command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
        command.Parameters["@blad"].Direction = ParameterDirection.Output;
        // info is capped at 250 characters; longer text from the procedure arrives truncated.
        command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
        command.Parameters["@info"].Direction = ParameterDirection.Output;

        using (SqlDataReader dr = command.ExecuteReader())
        {
          dr.Read();
          dr.Close();
        }
        rcpokr_id = (long) command.Parameters["@rcpokr_id"].Value;
        blad = (short) command.Parameters["@blad"].Value;
        info = (string) command.Parameters["@info"].Value;
      }
    }

    /// <summary>
    /// Sends nazwa as well as the id and user values. Only blad and info come back, and an
    /// exception from ExecuteReader leaves both ref arguments as they were.
    /// </summary>
    public static void pPrcRCPOkres_del(SoftinSQLConnection connection, SqlTransaction transakcja, long rcpokr_id, string nazwa, long usr_id, string usr_del, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPOkres_del";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@rcpokr_id", rcpokr_id);
        command.Parameters.AddWithValue("@nazwa", nazwa);
        command.Parameters.AddWithValue("@usr_id", usr_id);
        command.Parameters.AddWithValue("@usr_del", usr_del);
        command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
        command.Parameters["@blad"].Direction = ParameterDirection.Output;
        command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
        command.Parameters["@info"].Direction = ParameterDirection.Output;

        using (SqlDataReader dr = command.ExecuteReader())
        {
          dr.Read();
          dr.Close();
        }
        blad = (short) command.Parameters["@blad"].Value;
        info = (string) command.Parameters["@info"].Value;
      }
    }

    /// <summary>
    /// Fill loads the first result set for rcpokr_id into a new table, which is returned even when
    /// empty.
    /// </summary>
    public static DataTable pPrcRCPOkres_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long rcpokr_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPOkres_lst";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@rcpokr_id", rcpokr_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

  }
}
