/*
 * Saves, deletes and lists records keyed by rcpokr_poz_id that hold an rcpokr_id and a data_od
 * date, each method running the stored procedure of the same name inside the caller's transaction.
 * Save returns the id through its ref argument and, like delete, a blad code and info text. The
 * list call returns the result as a DataTable. Nothing is cached, so each call goes to the server.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
  public class PrcRCPOkresPoz
  {

    /// <summary>
    /// rcpokr_poz_id is InputOutput: the caller's value goes to the procedure and is replaced by
    /// what the procedure writes back. data_od is always sent and is typed by AddWithValue as SQL
    /// DateTime, whose range is narrower than .NET DateTime's, so DateTime.MinValue cannot be sent.
    /// </summary>
    public static void pPrcRCPOkresPoz(SoftinSQLConnection connection, SqlTransaction transakcja, ref long rcpokr_poz_id, long rcpokr_id, DateTime data_od, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPOkresPoz";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@rcpokr_poz_id", rcpokr_poz_id).Direction = ParameterDirection.InputOutput;
        command.Parameters.AddWithValue("@rcpokr_id", rcpokr_id);
        command.Parameters.AddWithValue("@data_od", data_od);
        command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
        command.Parameters["@blad"].Direction = ParameterDirection.Output;
        command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
        command.Parameters["@info"].Direction = ParameterDirection.Output;

        // Output values are set only once the reader is closed, hence Close before the three
        // reads; a DBNull in any of them would fail the casts.
        using (SqlDataReader dr = command.ExecuteReader())
        {
          dr.Read();
          dr.Close();
        }
        rcpokr_poz_id = (long) command.Parameters["@rcpokr_poz_id"].Value;
        blad = (short) command.Parameters["@blad"].Value;
        info = (string) command.Parameters["@info"].Value;
      }
    }

    public static void pPrcRCPOkresPoz_del(SoftinSQLConnection connection, SqlTransaction transakcja, long rcpokr_poz_id, long usr_id, string usr_del, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPOkresPoz_del";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@rcpokr_poz_id", rcpokr_poz_id);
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
    /// Sends both ids as given and returns the first result set as a new DataTable, empty rather
    /// than null when no rows come back.
    /// </summary>
    public static DataTable pPrcRCPOkresPoz_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long rcpokr_id, long rcpokr_poz_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPOkresPoz_lst";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@rcpokr_id", rcpokr_id);
        command.Parameters.AddWithValue("@rcpokr_poz_id", rcpokr_poz_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

  }
}
