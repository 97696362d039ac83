/*
 * Saves, deletes and lists records keyed by ryczsam_id and tied to a pracownik_id, and fetches
 * rows for an okres_id. Each method goes through the stored procedure of the same name on the
 * caller's connection and transaction. The save call sends flags, text, two small integers, two
 * decimals and okres_id, and returns the id with a blad code and info text. Delete returns blad
 * and info, and the two read calls return DataTables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
  public class PrcSamochod
  {

    /// <summary>
    /// ryczsam_id goes both ways through one parameter and is overwritten with the procedure's
    /// value. The Int16 pojemnosc and ilosc are typed as SQL smallint, which matches their C#
    /// range.
    /// </summary>
    public static void pPrcSamochod(SoftinSQLConnection connection, SqlTransaction transakcja, ref long ryczsam_id, long pracownik_id, bool czy_zwrot, bool czy_firma, string samochod, Int16 pojemnosc, Int16 ilosc, decimal stawka, decimal kwota, long okres_id, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcSamochod";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@ryczsam_id", ryczsam_id).Direction = ParameterDirection.InputOutput;
        command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        command.Parameters.AddWithValue("@czy_zwrot", czy_zwrot);
        command.Parameters.AddWithValue("@czy_firma", czy_firma);
        command.Parameters.AddWithValue("@samochod", samochod);
        command.Parameters.AddWithValue("@pojemnosc", pojemnosc);
        command.Parameters.AddWithValue("@ilosc", ilosc);
        command.Parameters.AddWithValue("@stawka", stawka);
        command.Parameters.AddWithValue("@kwota", kwota);
        command.Parameters.AddWithValue("@okres_id", okres_id);
        command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
        command.Parameters["@blad"].Direction = ParameterDirection.Output;
        command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
        command.Parameters["@info"].Direction = ParameterDirection.Output;

        // SqlClient sets output parameters only when the reader closes, so the reads of
        // ryczsam_id, blad and info come after Close; each cast needs a non-null value.
        using (SqlDataReader dr = command.ExecuteReader())
        {
          dr.Read();
          dr.Close();
        }
        ryczsam_id = (long) command.Parameters["@ryczsam_id"].Value;
        blad = (short) command.Parameters["@blad"].Value;
        info = (string) command.Parameters["@info"].Value;
      }
    }

    /// <summary>
    /// Unlike the other delete calls here, no usr_id is sent, only usr_del with the record id and
    /// pracownik_id; the outcome comes back through blad and info.
    /// </summary>
    public static void pPrcSamochod_del(SoftinSQLConnection connection, SqlTransaction transakcja, long ryczsam_id, long pracownik_id, string usr_del, ref short blad, ref string info)
    {
      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcSamochod_del";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@ryczsam_id", ryczsam_id);
        command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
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
    /// Passes pracownik_id and ryczsam_id as given and returns the first result set; an empty
    /// result gives an empty table.
    /// </summary>
    public static DataTable pPrcSamochod_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long ryczsam_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcSamochod_lst";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        command.Parameters.AddWithValue("@ryczsam_id", ryczsam_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

    /// <summary>
    /// Takes only okres_id and returns whatever rows the procedure selects for it. There are no
    /// blad or info outputs, so a failure shows only as an exception.
    /// </summary>
    public static DataTable pPrcSamochodStawkaGet(SoftinSQLConnection connection, SqlTransaction transakcja, long okres_id)
    {
      DataTable result = new DataTable();

      using (SqlCommand command = connection.CreateCommand())
      {
        command.CommandType = System.Data.CommandType.StoredProcedure;
        command.CommandText = "pPrcSamochodStawkaGet";
        command.Transaction = transakcja;

        command.Parameters.AddWithValue("@okres_id", okres_id);
        using (SqlDataAdapter dr = new SqlDataAdapter(command))
        {
          dr.Fill(result);
        }
      }
      return result;
    }

  }
}
