/*
 * Calls stored procedures for one kind of record through a caller-supplied connection and
 * transaction: add, edit, delete and list. Each method builds a fresh SqlCommand, enlists it in
 * the given transaction, binds its arguments to named parameters and runs the procedure. The write
 * methods hand back the procedure's @blad code and @info text through ref arguments, and add also
 * returns @umowa_id. The methods share no state and need no call order. Committing or rolling back
 * is left to whoever owns the transaction.
 */
using RalberiaControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;

namespace RapidsBiznesPersonelModule.SQL
{
public class PrcUmowaUcp
{
            public static void pPrcUmowaUCP_add(RalberiaSQLConnection connection, SqlTransaction transakcja, short tryb, ref long umowa_id, long pracownik_typ_id, long pracownik_id, long umowa_typ_id, string symbol, DateTime data, DateTime umowa_od, DateTime? umowa_do, DateTime data_od, DateTime? data_zak, DateTime? data_wdr, string podpisal, long typroz_id, bool czy_ubspol, string ubspol_nie, short platnosc_dni, long stawka_typ_id, decimal stawka, decimal liczba, decimal kwota, decimal kwota_roz, long wyplata_id, long komorka_id, string opis, string uwagi, string info_dod, string usr_ins, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCP_add";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@pracownik_typ_id", pracownik_typ_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_typ_id", umowa_typ_id);
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@data", data);
                cmd.Parameters.AddWithValue("@umowa_od", umowa_od);
                // A C# null cannot be sent as-is, because SqlClient omits a parameter whose Value
                // is null and the procedure would then use its default. DBNull.Value is sent
                // instead so the column gets SQL NULL. A set nullable boxes to a plain DateTime,
                // so the first branch sends the date itself.
                if (umowa_do.HasValue)
                    cmd.Parameters.AddWithValue("@umowa_do", umowa_do);
                else
                    cmd.Parameters.AddWithValue("@umowa_do", DBNull.Value);
                cmd.Parameters.AddWithValue("@data_od", data_od);
                if (data_zak.HasValue)
                    cmd.Parameters.AddWithValue("@data_zak", data_zak);
                else
                    cmd.Parameters.AddWithValue("@data_zak", DBNull.Value);
                if (data_wdr.HasValue)
                    cmd.Parameters.AddWithValue("@data_wdr", data_wdr);
                else
                    cmd.Parameters.AddWithValue("@data_wdr", DBNull.Value);
                cmd.Parameters.AddWithValue("@podpisal", podpisal);
                cmd.Parameters.AddWithValue("@typroz_id", typroz_id);
                cmd.Parameters.AddWithValue("@czy_ubspol", czy_ubspol);
                cmd.Parameters.AddWithValue("@ubspol_nie", ubspol_nie);
                cmd.Parameters.AddWithValue("@platnosc_dni", platnosc_dni);
                cmd.Parameters.AddWithValue("@stawka_typ_id", stawka_typ_id);
                cmd.Parameters.AddWithValue("@stawka", stawka);
                cmd.Parameters.AddWithValue("@liczba", liczba);
                cmd.Parameters.AddWithValue("@kwota", kwota);
                cmd.Parameters.AddWithValue("@kwota_roz", kwota_roz);
                cmd.Parameters.AddWithValue("@wyplata_id", wyplata_id);
                cmd.Parameters.AddWithValue("@komorka_id", komorka_id);
                cmd.Parameters.AddWithValue("@opis", opis);
                cmd.Parameters.AddWithValue("@uwagi", uwagi);
                cmd.Parameters.AddWithValue("@info_dod", info_dod);
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                // Output-only parameters are declared with an explicit type and size because there
                // is no input value to infer them from. Text the procedure writes to @info beyond
                // 250 characters is truncated.
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // Read advances to the first row of any result set the procedure returns, and that
                // row is discarded. Closing the reader matters because SqlClient fills output
                // parameter values only after the reader is closed.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // The casts need the procedure to set every output. A DBNull left in @umowa_id,
                // @blad or @info makes the cast throw InvalidCastException, and then the ref
                // arguments keep the values they had before the call.
                umowa_id = (long)cmd.Parameters["@umowa_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }
            public static void pPrcUmowaUCP_edit(RalberiaSQLConnection connection, SqlTransaction transakcja, short tryb, long umowa_id, long pracownik_typ_id, long pracownik_id, long umowa_typ_id, string symbol, DateTime data, DateTime umowa_od, DateTime? umowa_do, DateTime data_od, DateTime? data_zak, DateTime? data_wdr, string podpisal, long typroz_id, bool czy_ubspol, string ubspol_nie, short platnosc_dni, long stawka_typ_id, decimal stawka, decimal liczba, decimal kwota, decimal kwota_roz, long wyplata_id, long komorka_id, string opis, string uwagi, string info_dod, string usr_ins, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCP_edit";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@pracownik_typ_id", pracownik_typ_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_typ_id", umowa_typ_id);
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@data", data);
                cmd.Parameters.AddWithValue("@umowa_od", umowa_od);
                if (umowa_do.HasValue)
                    cmd.Parameters.AddWithValue("@umowa_do", umowa_do);
                else
                    cmd.Parameters.AddWithValue("@umowa_do", DBNull.Value);
                cmd.Parameters.AddWithValue("@data_od", data_od);
                if (data_zak.HasValue)
                    cmd.Parameters.AddWithValue("@data_zak", data_zak);
                else
                    cmd.Parameters.AddWithValue("@data_zak", DBNull.Value);
                if (data_wdr.HasValue)
                    cmd.Parameters.AddWithValue("@data_wdr", data_wdr);
                else
                    cmd.Parameters.AddWithValue("@data_wdr", DBNull.Value);
                cmd.Parameters.AddWithValue("@podpisal", podpisal);
                cmd.Parameters.AddWithValue("@typroz_id", typroz_id);
                cmd.Parameters.AddWithValue("@czy_ubspol", czy_ubspol);
                cmd.Parameters.AddWithValue("@ubspol_nie", ubspol_nie);
                cmd.Parameters.AddWithValue("@platnosc_dni", platnosc_dni);
                cmd.Parameters.AddWithValue("@stawka_typ_id", stawka_typ_id);
                cmd.Parameters.AddWithValue("@stawka", stawka);
                cmd.Parameters.AddWithValue("@liczba", liczba);
                cmd.Parameters.AddWithValue("@kwota", kwota);
                cmd.Parameters.AddWithValue("@kwota_roz", kwota_roz);
                cmd.Parameters.AddWithValue("@wyplata_id", wyplata_id);
                cmd.Parameters.AddWithValue("@komorka_id", komorka_id);
                cmd.Parameters.AddWithValue("@opis", opis);
                cmd.Parameters.AddWithValue("@uwagi", uwagi);
                cmd.Parameters.AddWithValue("@info_dod", info_dod);
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // These outputs come from the reader closed just above, as in the add method.
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }
            public static void pPrcUmowaUCP_del(RalberiaSQLConnection connection, SqlTransaction transakcja, short tryb, long pracownik_id, long umowa_id, string symbol, long usr_id, string usr_del, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCP_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }
            /// <summary>
            /// Returns every row and column of the procedure's first result set as a new DataTable.
            /// No outputs are read, so this method reports no error code.
            /// </summary>
            public static DataTable pPrcUmowaUCP_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long umowa_id, long pracownik_id, long okres_id, long usr_id)
        {
            DataTable dt = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCP_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);

                // The DataAdapter opens a reader, loads the rows and closes it within Fill.
                // Returning inside the using blocks still disposes the adapter and the command,
                // while the filled DataTable stays valid for the caller.
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                    return dt;
                }
            }
        }
}

}
