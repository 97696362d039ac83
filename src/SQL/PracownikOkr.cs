/*
 * Saves, deletes and lists records that link pracownik_id and rcpokr_id with a data_od date and an
 * optional data_do date, each method running the same-named stored procedure inside the caller's
 * transaction. Save and delete report their outcome through blad and info output parameters. Save
 * also returns the record's prcrcpokr_id through its ref argument, and the list call returns a
 * DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
  public class PracownikOkr
  {

    /// <summary>
    /// The prcrcpokr_id passed in is sent to the procedure and then replaced with the value it
    /// returns, so after the call the caller's variable holds the procedure's id.
    /// </summary>
    public static void pPracownikOkr(SoftinSQLConnection connection, SqlTransaction transakcja, ref long prcrcpokr_id, long pracownik_id, long rcpokr_id, DateTime data_od, DateTime? data_do, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPracownikOkr";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@prcrcpokr_id", prcrcpokr_id).Direction = ParameterDirection.InputOutput;
        command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        command.Parameters.AddWithValue("@rcpokr_id", rcpokr_id);
        command.Parameters.AddWithValue("@data_od", data_od);
        // A null data_do is sent as DBNull.Value so the procedure receives SQL NULL. Passing the
        // bare null would leave the parameter's Value null, and a parameter with a null Value is
        // sent as default rather than as NULL.
        if (data_do != null)
          command.Parameters.AddWithValue("@data_do", data_do);
        else
          command.Parameters.AddWithValue("@data_do", DBNull.Value);
        command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
        command.Parameters["@blad"].Direction = ParameterDirection.Output;
        command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
        command.Parameters["@info"].Direction = ParameterDirection.Output;

        // The reader must close before prcrcpokr_id, blad and info are read, because output values
        // arrive only after the reader is done.
        using (SqlDataReader dr = command.ExecuteReader())
        {
          dr.Read();
          dr.Close();
        }
        prcrcpokr_id = (long) command.Parameters["@prcrcpokr_id"].Value;
        blad = (short) command.Parameters["@blad"].Value;
        info = (string) command.Parameters["@info"].Value;
      }
    }

    /// <summary>
    /// Takes both usr_id and usr_del alongside the record id and returns the procedure's blad and
    /// info. The ref arguments are left untouched if ExecuteReader throws.
    /// </summary>
    public static void pPracownikOkr_del(SoftinSQLConnection connection, SqlTransaction transakcja, long prcrcpokr_id, long usr_id, string usr_del, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPracownikOkr_del";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@prcrcpokr_id", prcrcpokr_id);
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
    /// Both ids are sent as given. The DataTable holds the procedure's first result set and is
    /// empty, not null, when no rows come back.
    /// </summary>
    public static DataTable pPracownikOkr_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long prcrcpokr_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPracownikOkr_lst";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        command.Parameters.AddWithValue("@prcrcpokr_id", prcrcpokr_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

  }
}
