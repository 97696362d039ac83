/*
 * Calls the stored procedures that save, delete and list records keyed by kod_id, each on a fresh
 * command tied to the caller's transaction. The save call carries a code, a name, two required
 * times, an optional second pair of times, two decimal amounts and several flags. It returns
 * kod_id together with blad and info. Delete also returns blad and info, and the list call returns
 * a DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
  public class PrcRCPKod
  {

    /// <summary>
    /// kod_id is InputOutput: the value sent in is replaced by the procedure's output after the
    /// reader closes. AddWithValue types the TimeSpan arguments as SQL time, which holds only
    /// values from zero up to just under 24 hours, so negative spans or spans of a day or more fall
    /// outside that type's range.
    /// </summary>
    public static void pPrcRCPKod(SoftinSQLConnection connection, SqlTransaction transakcja, ref long kod_id, string kod, string nazwa, TimeSpan godz_od, TimeSpan godz_do, short zmiana, bool czy_przerwa, TimeSpan? godz_od2, TimeSpan? godz_do2, decimal ilgr, decimal ilgn, bool aktywny, short sort, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPKod";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@kod_id", kod_id).Direction = ParameterDirection.InputOutput;
        command.Parameters.AddWithValue("@kod", kod);
        command.Parameters.AddWithValue("@nazwa", nazwa);
        command.Parameters.AddWithValue("@godz_od", godz_od);
        command.Parameters.AddWithValue("@godz_do", godz_do);
        command.Parameters.AddWithValue("@zmiana", zmiana);
        command.Parameters.AddWithValue("@czy_przerwa", czy_przerwa);
        // When godz_od2 or godz_do2 is null it goes as DBNull.Value, so the procedure gets SQL
        // NULL instead of a parameter treated as not supplied. Each of the pair is checked on its
        // own, so one may be NULL while the other has a time.
        if (godz_od2 != null)
          command.Parameters.AddWithValue("@godz_od2", godz_od2);
        else
          command.Parameters.AddWithValue("@godz_od2", DBNull.Value);      
        if (godz_do2 != null)
          command.Parameters.AddWithValue("@godz_do2", godz_do2);
        else
          command.Parameters.AddWithValue("@godz_do2", DBNull.Value);
        command.Parameters.AddWithValue("@ilgr", ilgr);
        command.Parameters.AddWithValue("@ilgn", ilgn);
        command.Parameters.AddWithValue("@aktywny", aktywny);
        command.Parameters.AddWithValue("@sort", sort);
        command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
        command.Parameters["@blad"].Direction = ParameterDirection.Output;
        command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
        command.Parameters["@info"].Direction = ParameterDirection.Output;

        using (SqlDataReader dr = command.ExecuteReader())
        {
          dr.Read();
          dr.Close();
        }
        kod_id = (long) command.Parameters["@kod_id"].Value;
        blad = (short) command.Parameters["@blad"].Value;
        info = (string) command.Parameters["@info"].Value;
      }
    }

    /// <summary>
    /// Sends nazwa along with kod_id, usr_id and usr_del; the outcome comes back only through blad
    /// and info.
    /// </summary>
    public static void pPrcRCPKod_del(SoftinSQLConnection connection, SqlTransaction transakcja, long kod_id, string nazwa, long usr_id, string usr_del, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPKod_del";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@kod_id", kod_id);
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
    /// Returns the procedure's first result set for the given kod_id; an empty result gives an
    /// empty table, not null.
    /// </summary>
    public static DataTable pPrcRCPKod_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long kod_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcRCPKod_lst";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@kod_id", kod_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

  }
}
