/*
 * Runs a group of stored procedures, one per method and each named after it, on a command created
 * from the caller's connection and enlisted in the caller's transaction. The save call sends the
 * record's fields and reads back its id plus a blad code and info text. The delete call returns
 * only blad and info, the reordering call returns nothing, and the two list calls hand back a
 * result set as a DataTable. No state survives between calls, so the caller decides which calls
 * share a transaction.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using SoftinControls;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.SQL
{
  public class PlcListaSklDek
  {

    /// <summary>
    /// skladnik_dek_id goes in and comes back through one InputOutput parameter. AddWithValue types
    /// it as BigInt from the long, so the returned value is boxed as long and the cast below
    /// succeeds. All three casts need the procedure to leave non-null outputs, because DBNull.Value
    /// cannot be cast to long, short or string.
    /// </summary>
    public static void pPlcListaSklDek(SoftinSQLConnection connection, SqlTransaction transakcja, ref long skladnik_dek_id, bool czy_minus, long skladnik_id, bool aktywny, long findoktyp_id, long folder_id, DDane dWyplata, short sort, string konto_wn, string konto_ma, string opis, string usr_ins, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPlcListaSklDek";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@skladnik_dek_id", skladnik_dek_id).Direction = ParameterDirection.InputOutput;
        command.Parameters.AddWithValue("@czy_minus", czy_minus);
        command.Parameters.AddWithValue("@skladnik_id", skladnik_id);
        command.Parameters.AddWithValue("@aktywny", aktywny);
        command.Parameters.AddWithValue("@findoktyp_id", findoktyp_id);
        command.Parameters.AddWithValue("@folder_id", folder_id);
        // A null dWyplata and one with Count 0 are treated alike: the parameter is left out, so
        // the procedure sees @dWyplata as not supplied and must declare a default for it.
        if ((dWyplata != null) && ((int)dWyplata.Count > 0))
        {
          SqlParameter param = command.Parameters.AddWithValue("@dWyplata", dWyplata);
          // Structured plus the dbo.dDane type name makes the server read the value as rows of
          // that table type, so that type name must exist on the server.
          param.TypeName = "dbo.dDane";
          param.SqlDbType = System.Data.SqlDbType.Structured;
        }
        command.Parameters.AddWithValue("@sort", sort);
        command.Parameters.AddWithValue("@konto_wn", konto_wn);
        command.Parameters.AddWithValue("@konto_ma", konto_ma);
        command.Parameters.AddWithValue("@opis", opis);
        command.Parameters.AddWithValue("@usr_ins", usr_ins);
        command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
        command.Parameters["@blad"].Direction = ParameterDirection.Output;
        // Output strings need a size; info text longer than 250 characters comes back cut to 250.
        command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
        command.Parameters["@info"].Direction = ParameterDirection.Output;

        // Output parameters are filled in only after the reader closes, which is why Close comes
        // before the reads below. Read just steps over a first row, if any, without using it.
        using (SqlDataReader dr = command.ExecuteReader())
        {
          dr.Read();
          dr.Close();
        }
        skladnik_dek_id = (long) command.Parameters["@skladnik_dek_id"].Value;
        blad = (short) command.Parameters["@blad"].Value;
        info = (string) command.Parameters["@info"].Value;
      }
    }

    public static void pPlcListaSklDek_del(SoftinSQLConnection connection, SqlTransaction transakcja, long skladnik_dek_id, long skladnik_id, long usr_id, string usr_del, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPlcListaSklDek_del";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@skladnik_dek_id", skladnik_dek_id);
        command.Parameters.AddWithValue("@skladnik_id", skladnik_id);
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
    /// No blad or info output is bound here, so the only sign of failure is an exception from
    /// ExecuteReader.
    /// </summary>
    public static void pPlcListaSklDekSort(SoftinSQLConnection connection, SqlTransaction transakcja, long skladnik_dek_id, bool czy_up)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPlcListaSklDekSort";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@skladnik_dek_id", skladnik_dek_id);
        command.Parameters.AddWithValue("@czy_up", czy_up);

        using (SqlDataReader dr = command.ExecuteReader())
        {
          dr.Read();
          dr.Close();
        }
      }
    }

    /// <summary>
    /// Fill loads the procedure's first result set into the new table. With no rows the table stays
    /// empty but still has the result's columns, and it is never null.
    /// </summary>
    public static DataTable pPlcListaSklDek_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long skladnik_dek_id, long skladnik_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPlcListaSklDek_lst";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@skladnik_dek_id", skladnik_dek_id);
        command.Parameters.AddWithValue("@skladnik_id", skladnik_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

    /// <summary>
    /// Keyed by skladnik_dek_id alone, unlike the list call above, which also takes skladnik_id.
    /// </summary>
    public static DataTable pPlcListaSklDek_lst_wyplata(SoftinSQLConnection connection, SqlTransaction transakcja, long skladnik_dek_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPlcListaSklDek_lst_wyplata";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@skladnik_dek_id", skladnik_dek_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

  }
}
