/*
 * Saves and deletes records tied to a pracownik_id through pPrcKZP and pPrcKZP_del, and reads them
 * back through pPrcKZP_lst and pPrcKZP_lst_poz. Both list calls take a pracownik_id and kzp_id
 * pair and return a DataTable. Every call attaches its command to the caller's connection and
 * transaction, so a failed step can be rolled back together with the rest. The write calls report
 * a smallint status and a message through ref arguments, and the save also returns kzp_id.
 */
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{  
  public class PrcKZP
  {
    /// <summary>
    /// Each decimal amount goes over as SQL decimal with its precision and scale taken from the
    /// value itself. For example, 1200.50m arrives with scale 2 and 1200.5m with scale 1; any
    /// rounding to a column type happens on the server.
    /// </summary>
    public static void pPrcKZP(SoftinSQLConnection connection, SqlTransaction transakcja, ref long kzp_id, long pracownik_id, string symbol, DateTime data_od, DateTime data_do, Int16 ilosc_rat, decimal wartosc, decimal rata, decimal saldo, bool czy_rata_stop, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPrcKZP";

        komenda.Transaction = transakcja;

        // InputOutput: the caller's kzp_id is sent in, and the value the procedure leaves in it is
        // copied back below. With 0 in and 34 written, the caller ends up with 34.
        komenda.Parameters.AddWithValue("@kzp_id", kzp_id).Direction = ParameterDirection.InputOutput;
        komenda.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        komenda.Parameters.AddWithValue("@symbol", symbol);
        komenda.Parameters.AddWithValue("@data_od", data_od);
        komenda.Parameters.AddWithValue("@data_do", data_do);
        // Int16 maps to smallint, so ilosc_rat cannot carry more than 32767.
        komenda.Parameters.AddWithValue("@ilosc_rat", ilosc_rat);
        komenda.Parameters.AddWithValue("@wartosc", wartosc);
        komenda.Parameters.AddWithValue("@rata", rata);
        komenda.Parameters.AddWithValue("@saldo", saldo);
        komenda.Parameters.AddWithValue("@czy_rata_stop", czy_rata_stop);

        komenda.Parameters.Add("@blad", SqlDbType.SmallInt);
        komenda.Parameters["@blad"].Direction = ParameterDirection.Output;
        komenda.Parameters.Add("@info", SqlDbType.VarChar, 250);
        komenda.Parameters["@info"].Direction = ParameterDirection.Output;

        // Closing the reader lets SqlClient fill the output parameters that are read next.
        using (SqlDataReader reader = komenda.ExecuteReader())
        {
          reader.Read();
          reader.Close();
        }

        // The three reads run in this order, so if a later cast meets DBNull and throws, kzp_id
        // has already been updated.
        kzp_id = (long)komenda.Parameters["@kzp_id"].Value;
        blad = (Int16)komenda.Parameters["@blad"].Value;
        info = (string)komenda.Parameters["@info"].Value;
      } //using (SqlCommand komenda = connection.CreateCommand()) {
    } // public static void pPrcKZP() {

    /// <summary>
    /// kzp_id is input only here, and only the status and message flow back.
    /// </summary>
    public static void pPrcKZP_del(SoftinSQLConnection connection, SqlTransaction transakcja, long kzp_id, long pracownik_id, string usr_del, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPrcKZP_del";

        komenda.Transaction = transakcja;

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
    } // public static void pPrcKZP_del() {

    public static DataTable pPrcKZP_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long kzp_id)
    {
      DataTable dane = new DataTable();

      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPrcKZP_lst";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        komenda.Parameters.AddWithValue("@kzp_id", kzp_id);

        using (SqlDataAdapter adapter = new SqlDataAdapter(komenda))
        {
          adapter.Fill(dane);
        }
      } //using (SqlCommand komenda = connection.CreateCommand()) {

      return dane;
    } // public static DataTable pPrcKZP_lst() {

    /// <summary>
    /// Takes the same arguments as pPrcKZP_lst and differs only in the procedure it names, so what
    /// separates the two tables is decided by the procedures.
    /// </summary>
    public static DataTable pPrcKZP_lst_poz(SoftinSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long kzp_id)
    {
      DataTable dane = new DataTable();

      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPrcKZP_lst_poz";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        komenda.Parameters.AddWithValue("@kzp_id", kzp_id);

        using (SqlDataAdapter adapter = new SqlDataAdapter(komenda))
        {
          adapter.Fill(dane);
        }
      } //using (SqlCommand komenda = connection.CreateCommand()) {

      return dane;
    } // public static DataTable pPrcKZP_lst_poz() {
  }
}
