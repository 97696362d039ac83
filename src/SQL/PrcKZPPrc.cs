/*
 * Writes settings for one pracownik_id through pPrcKZPPrc and reads them back through
 * pPrcKZPPrc_lst, both on the caller's connection and transaction. The write passes a flag, a
 * symbol and three decimal amounts, and returns only a smallint status and a message through ref
 * arguments. The list call returns its rows as a DataTable.
 */
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{  
  public class PrcKZPPrc
  {
    /// <summary>
    /// No id comes back: the call is keyed on pracownik_id alone, and the caller learns the outcome
    /// only through blad and info.
    /// </summary>
    public static void pPrcKZPPrc(SoftinSQLConnection connection, SqlTransaction transakcja, long pracownik_id, bool czy_kzp, string symbol, decimal wklad, decimal wrt_skladka, decimal wrt_fundusz, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPrcKZPPrc";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        komenda.Parameters.AddWithValue("@czy_kzp", czy_kzp);
        komenda.Parameters.AddWithValue("@symbol", symbol);
        komenda.Parameters.AddWithValue("@wklad", wklad);
        komenda.Parameters.AddWithValue("@wrt_skladka", wrt_skladka);
        komenda.Parameters.AddWithValue("@wrt_fundusz", wrt_fundusz);

        komenda.Parameters.Add("@blad", SqlDbType.SmallInt);
        komenda.Parameters["@blad"].Direction = ParameterDirection.Output;
        komenda.Parameters.Add("@info", SqlDbType.VarChar, 250);
        komenda.Parameters["@info"].Direction = ParameterDirection.Output;

        // Closing the reader before the casts is needed because output parameters are filled only
        // after that point.
        using (SqlDataReader reader = komenda.ExecuteReader())
        {
          reader.Read();
          reader.Close();
        }

        blad = (Int16)komenda.Parameters["@blad"].Value;
        info = (string)komenda.Parameters["@info"].Value;
      } //using (SqlCommand komenda = connection.CreateCommand()) {
    } // public static void pPrcKZPPrc() {

    /// <summary>
    /// Fill takes the first result set only, and with no rows the returned table still carries its
    /// columns.
    /// </summary>
    public static DataTable pPrcKZPPrc_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long pracownik_id)
    {
      DataTable dane = new DataTable();

      using (SqlCommand komenda = connection.CreateCommand()) {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPrcKZPPrc_lst";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@pracownik_id", pracownik_id);

        using (SqlDataAdapter adapter = new SqlDataAdapter(komenda)) {
          adapter.Fill(dane);
        }
      } //using (SqlCommand komenda = connection.CreateCommand()) {

      return dane;
    } // public static DataTable pPrcKZPPrc_lst() {
  }
}
