/*
 * Sends the settings of one record to stored procedures on the caller's connection and
 * transaction. pPlcListaSkl saves a record from more than fifty scalar arguments, pPlcListaSkl_del
 * removes one, pPlcListaSklFormTest evaluates a formula string into a money result, and
 * pPlcListaSkl_lst returns rows as a DataTable. The three write calls follow one sequence: named
 * inputs, a smallint @blad and a 250-character @info as outputs, one reader that is read and
 * closed, then the outputs copied into ref arguments. No state is kept between calls, so they can
 * be made in any order.
 */
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{  
  public class PlcListaSkl
  {
    public static void pPlcListaSkl(SoftinSQLConnection connection, SqlTransaction transakcja, Int16 tryb, ref long skladnik_id, long skladnik_grp_id, Int16 skladnik_typ, string skladnik_typ_jm, string skladnik_typ_zmn, bool czy_dodatkowa, bool czy_ucp, bool czy_funsocjal, bool czy_funsocjal_kwota, long kwota_wolna_id, bool czy_zarzad, bool czy_rada, bool czy_potracenie, bool czy_do_pracownika, bool czy_pitzero_zwol, long wyplata_id, long podcho_typ_id, bool czy_podcho, bool czy_pomniejsz, bool czy_ubzdro, bool czy_ubspol, bool czy_ubemre, bool czy_ubchor, bool czy_ubwyp, bool czy_ubspol_pomniejsz, bool czy_zasadnicza, bool czy_msc_raz, bool czy_msc_raz_za_okres, string nazwa, long skladnik_kwo_id, bool czy_formula, string formula, bool czy_funkcja, string funkcja, bool czy_dodwyr_pomin, bool aktywny, bool czy_urlop_zmn, bool czy_urlop_zmn_godz, bool czy_urlop_zmn_stw, bool czy_ekwiw_urlop, bool czy_sklstwyn, bool czy_nadl_wyn, bool czy_nadl_dod, bool czy_akord, bool czy_koszt_firma, bool czy_nie_wyplata, bool czy_kpir_wydwyn, bool czy_kpir_wydpoz, bool czy_umowa, bool czy_sklzwzaw, bool czy_fast, Int16 sort, string usr_ins, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand()) {
        komenda.Transaction = transakcja;
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPlcListaSkl";

        // AddWithValue infers each SQL type from the CLR type: Int16 becomes smallint, long
        // becomes bigint, bool becomes bit and string becomes nvarchar. A null string leaves its
        // parameter without a value, and SqlClient then treats it as not supplied rather than as
        // SQL NULL.
        komenda.Parameters.AddWithValue("@tryb", tryb);
        komenda.Parameters.AddWithValue("@skladnik_id", skladnik_id).Direction = ParameterDirection.InputOutput;
        komenda.Parameters.AddWithValue("@skladnik_grp_id", skladnik_grp_id);
        komenda.Parameters.AddWithValue("@skladnik_typ", skladnik_typ);
        komenda.Parameters.AddWithValue("@skladnik_typ_jm", skladnik_typ_jm);
        komenda.Parameters.AddWithValue("@skladnik_typ_zmn", skladnik_typ_zmn);
        komenda.Parameters.AddWithValue("@czy_dodatkowa", czy_dodatkowa);
        komenda.Parameters.AddWithValue("@czy_ucp", czy_ucp);
        komenda.Parameters.AddWithValue("@czy_funsocjal", czy_funsocjal);
        komenda.Parameters.AddWithValue("@czy_funsocjal_kwota", czy_funsocjal_kwota);
        komenda.Parameters.AddWithValue("@kwota_wolna_id", kwota_wolna_id);
        komenda.Parameters.AddWithValue("@czy_zarzad", czy_zarzad);
        komenda.Parameters.AddWithValue("@czy_rada", czy_rada);
        komenda.Parameters.AddWithValue("@czy_potracenie", czy_potracenie);
        komenda.Parameters.AddWithValue("@czy_do_pracownika", czy_do_pracownika);
        komenda.Parameters.AddWithValue("@czy_pitzero_zwol", czy_pitzero_zwol);
        komenda.Parameters.AddWithValue("@wyplata_id", wyplata_id);
        komenda.Parameters.AddWithValue("@podcho_typ_id", podcho_typ_id);
        komenda.Parameters.AddWithValue("@czy_podcho", czy_podcho);
        komenda.Parameters.AddWithValue("@czy_pomniejsz", czy_pomniejsz);
        komenda.Parameters.AddWithValue("@czy_ubzdro", czy_ubzdro);
        komenda.Parameters.AddWithValue("@czy_ubspol", czy_ubspol);
        komenda.Parameters.AddWithValue("@czy_ubemre", czy_ubemre);
        komenda.Parameters.AddWithValue("@czy_ubchor", czy_ubchor);
        komenda.Parameters.AddWithValue("@czy_ubwyp", czy_ubwyp);
        komenda.Parameters.AddWithValue("@czy_ubspol_pomniejsz", czy_ubspol_pomniejsz);
        komenda.Parameters.AddWithValue("@czy_zasadnicza", czy_zasadnicza);
        komenda.Parameters.AddWithValue("@czy_msc_raz", czy_msc_raz);
        komenda.Parameters.AddWithValue("@czy_msc_raz_za_okres", czy_msc_raz_za_okres);
        komenda.Parameters.AddWithValue("@nazwa", nazwa);
        komenda.Parameters.AddWithValue("@skladnik_kwo_id", skladnik_kwo_id);
        // Stored procedure parameters bind by name, so @usr_ins sitting among the other inputs, or
        // any reordering of these lines, changes nothing on the server side.
        komenda.Parameters.AddWithValue("@usr_ins", usr_ins);

        komenda.Parameters.AddWithValue("@czy_formula", czy_formula);
        komenda.Parameters.AddWithValue("@formula", formula);
        komenda.Parameters.AddWithValue("@czy_funkcja", czy_funkcja);
        komenda.Parameters.AddWithValue("@funkcja", funkcja);
        komenda.Parameters.AddWithValue("@czy_dodwyr_pomin", czy_dodwyr_pomin);
        komenda.Parameters.AddWithValue("@aktywny", aktywny);
        komenda.Parameters.AddWithValue("@czy_urlop_zmn", czy_urlop_zmn);
        komenda.Parameters.AddWithValue("@czy_urlop_zmn_godz", czy_urlop_zmn_godz);
        komenda.Parameters.AddWithValue("@czy_urlop_zmn_stw", czy_urlop_zmn_stw);
        komenda.Parameters.AddWithValue("@czy_ekwiw_urlop", czy_ekwiw_urlop);
        komenda.Parameters.AddWithValue("@czy_sklstwyn", czy_sklstwyn);
        komenda.Parameters.AddWithValue("@czy_nadl_wyn", czy_nadl_wyn);
        komenda.Parameters.AddWithValue("@czy_nadl_dod", czy_nadl_dod);
        komenda.Parameters.AddWithValue("@czy_akord", czy_akord);
        komenda.Parameters.AddWithValue("@czy_koszt_firma", czy_koszt_firma);
        komenda.Parameters.AddWithValue("@czy_nie_wyplata", czy_nie_wyplata);
        komenda.Parameters.AddWithValue("@czy_kpir_wydwyn", czy_kpir_wydwyn);
        komenda.Parameters.AddWithValue("@czy_kpir_wydpoz", czy_kpir_wydpoz);
        komenda.Parameters.AddWithValue("@czy_umowa", czy_umowa);
        komenda.Parameters.AddWithValue("@czy_sklzwzaw", czy_sklzwzaw);        
        komenda.Parameters.AddWithValue("@czy_fast", czy_fast);

        komenda.Parameters.AddWithValue("@sort", sort);

        // @blad and @info are output only, so whatever the caller held in them beforehand is never
        // sent. The VarChar size of 250 caps how much message text can come back.
        komenda.Parameters.Add("@blad", SqlDbType.SmallInt);
        komenda.Parameters["@blad"].Direction = ParameterDirection.Output;
        komenda.Parameters.Add("@info", SqlDbType.VarChar, 250);
        komenda.Parameters["@info"].Direction = ParameterDirection.Output;

        // At most the first row is read and then discarded. Closing the reader is what lets
        // SqlClient fill the output parameters, so the three reads below must stay after this
        // block.
        using (SqlDataReader reader = komenda.ExecuteReader())
        {
          reader.Read();
          reader.Close();
        }

        // The casts need non-null results: a NULL output arrives as DBNull and the cast throws
        // InvalidCastException. Because the reads run in this order, skladnik_id may already be
        // updated when a later cast throws, leaving blad and info unchanged.
        skladnik_id = (long)komenda.Parameters["@skladnik_id"].Value;
        blad = (Int16)komenda.Parameters["@blad"].Value;
        info = (string)komenda.Parameters["@info"].Value;
      } //using (SqlCommand komenda = connection.CreateCommand()) {
    } // public static void pPlcListaSkl() {

    /// <summary>
    /// Follows the same sequence as the save call, but skladnik_id is input only, so only the
    /// status and the message return to the caller.
    /// </summary>
    public static void pPlcListaSkl_del(SoftinSQLConnection connection, SqlTransaction transakcja, Int16 tryb, long skladnik_id, string nazwa, string usr_del, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand())
      {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPlcListaSkl_del";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@tryb", tryb);
        komenda.Parameters.AddWithValue("@skladnik_id", skladnik_id);
        komenda.Parameters.AddWithValue("@nazwa", nazwa);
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
    } // public static void pPlcListaSkl_del() {

    public static void pPlcListaSklFormTest(SoftinSQLConnection connection, SqlTransaction transakcja, string formula, ref decimal wynik, ref Int16 blad, ref string info)
    {
      using (SqlCommand komenda = connection.CreateCommand()) {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPlcListaSklFormTest";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@formula", formula);

        komenda.Parameters.AddWithValue("@wynik", wynik);
        // Setting SqlDbType after AddWithValue replaces the inferred decimal type with money,
        // which holds four decimal places. Any digits beyond the fourth do not survive the round
        // trip.
        komenda.Parameters["@wynik"].SqlDbType = SqlDbType.Money;
        komenda.Parameters["@wynik"].Direction = ParameterDirection.InputOutput;

        komenda.Parameters.Add("@blad", SqlDbType.SmallInt);
        komenda.Parameters["@blad"].Direction = ParameterDirection.InputOutput;
        komenda.Parameters.Add("@info", SqlDbType.VarChar, 250);
        komenda.Parameters["@info"].Direction = ParameterDirection.InputOutput;

        using (SqlDataReader reader = komenda.ExecuteReader())
        {
          reader.Read();
          reader.Close();
        }

        // A money output comes back as a .NET decimal, so this cast works as long as the procedure
        // does not leave @wynik NULL.
        wynik = (decimal)komenda.Parameters["@wynik"].Value;
        blad = (Int16)komenda.Parameters["@blad"].Value;
        info = (string)komenda.Parameters["@info"].Value;
      } //using (SqlCommand komenda = connection.CreateCommand()) {
    } // public static void pPlcListaSklFormTest() {

    /// <summary>
    /// Both ids are passed exactly as given, and how they shape the result is decided inside
    /// pPlcListaSkl_lst. Fill loads the first result set into dane, and an empty set still yields
    /// the columns.
    /// </summary>
    public static DataTable pPlcListaSkl_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long skladnik_id, long atrybut_id)
    {
      DataTable dane = new DataTable();

      using (SqlCommand komenda = connection.CreateCommand()) {
        komenda.CommandType = CommandType.StoredProcedure;
        komenda.CommandText = "pPlcListaSkl_lst";

        komenda.Transaction = transakcja;

        komenda.Parameters.AddWithValue("@skladnik_id", skladnik_id);
        komenda.Parameters.AddWithValue("@atrybut_id", atrybut_id);

        using (SqlDataAdapter adapter = new SqlDataAdapter(komenda)) {
          adapter.Fill(dane);
        }
      } //using (SqlCommand komenda = connection.CreateCommand()) {

      return dane;
    } // public static DataTable pPlcListaSkl_lst() {
  }
}
