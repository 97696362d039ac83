/*
 * Wraps three stored procedures over abs_id and abspoz_id: one saves an abspoz_id record with kod
 * and nazwa and reports blad and info, and two read lists into DataTables. Each call builds its
 * own command on the caller's connection and runs it inside the caller's transaction. As a result,
 * a save followed by a list read in the same transaction sees the same uncommitted data.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
  public class PrcRCPAbs
  {

    /// <summary>
    /// abspoz_id travels both ways: the caller's value is sent, then overwritten with the
    /// procedure's output, which must be non-null for the long cast to succeed.
    /// </summary>
    public static void pPrcRCPAbsPoz(SoftinSQLConnection connection, SqlTransaction transakcja, ref long abspoz_id, long abs_id, string kod, string nazwa, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPAbsPoz";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@abspoz_id", abspoz_id).Direction = ParameterDirection.InputOutput;
        command.Parameters.AddWithValue("@abs_id", abs_id);
        command.Parameters.AddWithValue("@kod", kod);
        command.Parameters.AddWithValue("@nazwa", nazwa);
        command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
        command.Parameters["@blad"].Direction = ParameterDirection.Output;
        command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
        command.Parameters["@info"].Direction = ParameterDirection.Output;

        // The reader is closed before abspoz_id, blad and info are read, because SqlClient fills
        // output parameters only then.
        using (SqlDataReader dr = command.ExecuteReader())
        {
          dr.Read();
          dr.Close();
        }
        abspoz_id = (long) command.Parameters["@abspoz_id"].Value;
        blad = (short) command.Parameters["@blad"].Value;
        info = (string) command.Parameters["@info"].Value;
      }
    }

    public static DataTable pPrcRCPAbs_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long abs_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPAbs_lst";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@abs_id", abs_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

    /// <summary>
    /// Sends abs_id and abspoz_id together and returns the first result set, unlike pPrcRCPAbs_lst,
    /// which takes abs_id alone.
    /// </summary>
    public static DataTable pPrcRCPAbsPoz_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long abs_id, long abspoz_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPAbsPoz_lst";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@abs_id", abs_id);
        command.Parameters.AddWithValue("@abspoz_id", abspoz_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

  }
}
