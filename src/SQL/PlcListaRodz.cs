/*
 * Wraps the stored procedures pPlcListaRodz and pPlcListaRodz_lst, both keyed by a rodzaj_id. The
 * first sends a flag and a user name and returns the procedure's smallint status and text message
 * through ref arguments. The second returns the procedure's rows as a DataTable. Both attach the
 * command to the caller's connection and transaction, so their work commits or rolls back together
 * with the caller's.
 */
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{  
  public class PlcListaRodz
  {
    public static void pPlcListaRodz(SoftinSQLConnection connection, SqlTransaction transakcja, long rodzaj_id, bool czy_prc_funcocjal, string usr_ins, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand()) {
        komenda.Transaction = transakcja;
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPlcListaRodz";

        komenda.Parameters.AddWithValue("@rodzaj_id", rodzaj_id);
        komenda.Parameters.AddWithValue("@czy_prc_funcocjal", czy_prc_funcocjal);
        komenda.Parameters.AddWithValue("@usr_ins", usr_ins);

        komenda.Parameters.Add("@blad", SqlDbType.SmallInt);
        komenda.Parameters["@blad"].Direction = ParameterDirection.Output;
        komenda.Parameters.Add("@info", SqlDbType.VarChar, 250);
        komenda.Parameters["@info"].Direction = ParameterDirection.Output;

        // SqlClient fills output parameters only after the reader is closed, so this single Read
        // and Close must finish before @blad and @info are read below.
        using (SqlDataReader reader = komenda.ExecuteReader())
        {
          reader.Read();
          reader.Close();
        }

        blad = (Int16)komenda.Parameters["@blad"].Value;
        info = (string)komenda.Parameters["@info"].Value;
      } //using (SqlCommand komenda = connection.CreateCommand()) {
    } // public static void pPlcListaRodz() {

    public static DataTable pPlcListaRodz_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long rodzaj_id)
    {
      DataTable dane = new DataTable();

      using (SqlCommand komenda = connection.CreateCommand()) {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPlcListaRodz_lst";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@rodzaj_id", rodzaj_id);

        using (SqlDataAdapter adapter = new SqlDataAdapter(komenda)) {
          // Fill loads only the first result set, and an empty result still gives the table its
          // columns with no rows.
          adapter.Fill(dane);
        }
      } //using (SqlCommand komenda = connection.CreateCommand()) {

      return dane;
    } // public static DataTable pPlcListaRodz_lst() {
  }
}
