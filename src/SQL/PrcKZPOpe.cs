/*
 * Saves, deletes and lists entries that sit under a kzp_id and a pracownik_id, using pPrcKZPOpe,
 * pPrcKZPOpe_del and pPrcKZPOpe_lst on the caller's connection and transaction. The save passes
 * flags, an amount, a date, an okres_id and a tryb value, and gets the entry id back through the
 * InputOutput kzp_ope_id. Both write calls return a smallint status and a message through ref
 * arguments, and the list call returns a DataTable.
 */
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{  
  public class PrcKZPOpe
  {
    /// <summary>
    /// tryb is passed on unchanged as a smallint, and its effect is decided by the procedure. All
    /// other inputs, except kzp_ope_id, go one way only.
    /// </summary>
    public static void pPrcKZPOpe(SoftinSQLConnection connection, SqlTransaction transakcja, Int16 tryb, ref long kzp_ope_id, long kzp_id, long pracownik_id, bool czy_rata, bool czy_wklad, bool czy_skladka, bool czy_fundusz, decimal kwota, DateTime data, bool czy_lista_plac, long okres_id, string usr_ins, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPrcKZPOpe";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@tryb", tryb);
        // For example, if the caller passes 0 and the procedure writes 88, the caller's kzp_ope_id
        // becomes 88. If the procedure leaves the parameter untouched, the passed value comes
        // back.
        komenda.Parameters.AddWithValue("@kzp_ope_id", kzp_ope_id).Direction = ParameterDirection.InputOutput;
        komenda.Parameters.AddWithValue("@kzp_id", kzp_id);
        komenda.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        komenda.Parameters.AddWithValue("@czy_rata", czy_rata);
        komenda.Parameters.AddWithValue("@czy_wklad", czy_wklad);
        komenda.Parameters.AddWithValue("@czy_skladka", czy_skladka);
        komenda.Parameters.AddWithValue("@czy_fundusz", czy_fundusz);
        komenda.Parameters.AddWithValue("@kwota", kwota);
        // data is sent as SQL datetime, so a DateTime outside that type's range, such as
        // DateTime.MinValue, makes the call throw before the procedure runs.
        komenda.Parameters.AddWithValue("@data", data);
        komenda.Parameters.AddWithValue("@czy_lista_plac", czy_lista_plac);
        komenda.Parameters.AddWithValue("@okres_id", okres_id);
        komenda.Parameters.AddWithValue("@usr_ins", usr_ins);

        komenda.Parameters.Add("@blad", SqlDbType.SmallInt);
        komenda.Parameters["@blad"].Direction = ParameterDirection.Output;
        komenda.Parameters.Add("@info", SqlDbType.VarChar, 250);
        komenda.Parameters["@info"].Direction = ParameterDirection.Output;

        // The reader must be closed before the outputs are read, since SqlClient fills them only
        // then.
        using (SqlDataReader reader = komenda.ExecuteReader())
        {
          reader.Read();
          reader.Close();
        }

        // kzp_ope_id is read first, so it is already updated if a later cast meets DBNull and
        // throws.
        kzp_ope_id = (long)komenda.Parameters["@kzp_ope_id"].Value;
        blad = (Int16)komenda.Parameters["@blad"].Value;
        info = (string)komenda.Parameters["@info"].Value;
      } //using (SqlCommand komenda = connection.CreateCommand()) {
    } // public static void pPrcKZPOpe() {

    public static void pPrcKZPOpe_del(SoftinSQLConnection connection, SqlTransaction transakcja, long kzp_ope_id, long kzp_id, long pracownik_id, string usr_del, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPrcKZPOpe_del";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@kzp_ope_id", kzp_ope_id);
        komenda.Parameters.AddWithValue("@kzp_id", kzp_id);
        komenda.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        komenda.Parameters.AddWithValue("@usr_del", usr_del);

        komenda.Parameters.Add("@blad", SqlDbType.SmallInt);
        komenda.Parameters["@blad"].Direction = ParameterDirection.Output;
        komenda.Parameters.Add("@info", SqlDbType.VarChar, 250);
        komenda.Parameters["@info"].Direction = ParameterDirection.Output;

        using (SqlDataReader reader = komenda.ExecuteReader())
        {
          reader.Read();
          reader.Close();
        }

        blad = (Int16)komenda.Parameters["@blad"].Value;
        info = (string)komenda.Parameters["@info"].Value;
      } //using (SqlCommand komenda = connection.CreateCommand()) {
    } // public static void pPrcKZPOpe_del() {

    /// <summary>
    /// Takes both ids as given and loads the first result set into dane, which keeps its columns
    /// even when no rows return.
    /// </summary>
    public static DataTable pPrcKZPOpe_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long kzp_ope_id, long kzp_id)
    {
      DataTable dane = new DataTable();

      using (SqlCommand komenda = connection.CreateCommand()) {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPrcKZPOpe_lst";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@kzp_ope_id", kzp_ope_id);
        komenda.Parameters.AddWithValue("@kzp_id", kzp_id);

        using (SqlDataAdapter adapter = new SqlDataAdapter(komenda)) {
          adapter.Fill(dane);
        }
      } //using (SqlCommand komenda = connection.CreateCommand()) {

      return dane;
    } // public static DataTable pPrcKZPOpe_lst() {
  }
}
