/*
 * Saves, deletes and lists dated records for a pracownik_id through pPracownikFEP,
 * pPracownikFEP_del and pPracownikFEP_lst. Each runs on the caller's connection and inside the
 * caller's transaction. The save hands back the record id through the InputOutput warunki_id, and
 * both write calls return a smallint status and a message through ref arguments. The list call
 * returns its rows as a DataTable.
 */
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{  
  public class PracownikFEP
  {
    /// <summary>
    /// warunki_od and warunki_do are sent as SQL datetime, which has a narrower range than .NET
    /// DateTime. A value such as DateTime.MinValue therefore makes the call throw before the
    /// procedure runs, and the ref arguments stay unchanged.
    /// </summary>
    public static void pPracownikFEP(SoftinSQLConnection connection, SqlTransaction transakcja, ref long warunki_id, long pracownik_id, string warunki, DateTime warunki_od, DateTime warunki_do, string opis, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPracownikFEP";

        komenda.Transaction = transakcja;

        // The passed warunki_id is sent in, and whatever the procedure leaves in the parameter
        // replaces it. For example, with 0 in and 12 written by the procedure, the caller gets 12.
        komenda.Parameters.AddWithValue("@warunki_id", warunki_id).Direction = ParameterDirection.InputOutput;
        komenda.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        komenda.Parameters.AddWithValue("@warunki", warunki);
        komenda.Parameters.AddWithValue("@warunki_od", warunki_od);
        komenda.Parameters.AddWithValue("@warunki_do", warunki_do);
        komenda.Parameters.AddWithValue("@opis", opis);

        komenda.Parameters.Add("@blad", SqlDbType.SmallInt);
        komenda.Parameters["@blad"].Direction = ParameterDirection.Output;
        komenda.Parameters.Add("@info", SqlDbType.VarChar, 250);
        komenda.Parameters["@info"].Direction = ParameterDirection.Output;

        // Output parameter values exist only after the reader is closed, which is why Read and
        // Close come before the casts.
        using (SqlDataReader reader = komenda.ExecuteReader())
        {
          reader.Read();
          reader.Close();
        }

        // A NULL in any of these outputs arrives as DBNull, and its cast throws.
        warunki_id = (long)komenda.Parameters["@warunki_id"].Value;
        blad = (Int16)komenda.Parameters["@blad"].Value;
        info = (string)komenda.Parameters["@info"].Value;
      } //using (SqlCommand komenda = connection.CreateCommand()) {
    } // public static void pPracownikFEP() {

    public static void pPracownikFEP_del(SoftinSQLConnection connection, SqlTransaction transakcja, long warunki_id, long pracownik_id, string usr_del, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPracownikFEP_del";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@warunki_id", warunki_id);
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
    } // public static void pPracownikFEP_del() {

    /// <summary>
    /// The ids are listed in a different order than in the other calls, but stored procedure
    /// parameters bind by name, so only the C# argument order matters to callers.
    /// </summary>
    public static DataTable pPracownikFEP_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long warunki_id)
    {
      DataTable dane = new DataTable();

      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPracownikFEP_lst";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@pracownik_id", pracownik_id);
        komenda.Parameters.AddWithValue("@warunki_id", warunki_id);

        using (SqlDataAdapter adapter = new SqlDataAdapter(komenda))
        {
          adapter.Fill(dane);
        }
      } //using (SqlCommand komenda = connection.CreateCommand()) {

      return dane;
    } // public static DataTable pPracownikFEP_lst() {
  }
}
