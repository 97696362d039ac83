/*
 * Calls stored procedures, plus one inline UPDATE, for rows that belong to an umowa_id: save,
 * delete, a batch close, a data_wdr update, and three queries that return DataTables. Each method
 * builds its own SqlCommand on the caller's connection and transaction, binds its arguments by
 * name, executes, and copies outputs back through ref arguments. Output values are read only after
 * the result reader has been closed or Fill has finished. The methods share no state. umowa_roz_id
 * comes back from pPrcUmowaUCPRoz and is the key the delete, update and list methods take.
 */
using RalberiaControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;

namespace RapidsBiznesPersonelModule.SQL
{
public class PrcUmowaUcpRoz
{
            public static void pPrcUmowaUCPRoz(RalberiaSQLConnection connection, SqlTransaction transakcja, short tryb, ref long umowa_roz_id, long umowa_id, bool czy_roboczy, string rachunek, string maska, int numer, long okres_id, long okres_id_wyp, decimal kwota, decimal kosztyp, decimal ilgodzin, decimal egzekucje, long wyplata_id, long komorka_id, string opis, DateTime? data_wdr, string usr_ins, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCPRoz";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@czy_roboczy", czy_roboczy);
                cmd.Parameters.AddWithValue("@rachunek", rachunek);
                cmd.Parameters.AddWithValue("@maska", maska);
                cmd.Parameters.AddWithValue("@numer", numer);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@okres_id_wyp", okres_id_wyp);
                cmd.Parameters.AddWithValue("@kwota", kwota);
                cmd.Parameters.AddWithValue("@kosztyp", kosztyp);
                cmd.Parameters.AddWithValue("@ilgodzin", ilgodzin);
                cmd.Parameters.AddWithValue("@egzekucje", egzekucje);
                cmd.Parameters.AddWithValue("@wyplata_id", wyplata_id);
                cmd.Parameters.AddWithValue("@komorka_id", komorka_id);
                cmd.Parameters.AddWithValue("@opis", opis);
                // A null data_wdr is sent as DBNull.Value because SqlClient would otherwise omit
                // the parameter rather than pass SQL NULL.
                if (data_wdr.HasValue)
                    cmd.Parameters.AddWithValue("@data_wdr", data_wdr);
                else
                    cmd.Parameters.AddWithValue("@data_wdr", DBNull.Value);
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // The first row of any result set is read and discarded. The reader must close
                // before the output parameters below carry their values.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // The casts throw InvalidCastException if the procedure leaves any of these
                // outputs as DBNull.
                umowa_roz_id = (long)cmd.Parameters["@umowa_roz_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }
            public static void pPrcUmowaUCPRoz_del(RalberiaSQLConnection connection, SqlTransaction transakcja, short tryb, long umowa_roz_id, string symbol, long usr_id, string usr_del, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCPRoz_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id);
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
            /// Passes a set of rows to pPrcUmowaUCPRozClose in one call as a table-valued
            /// parameter, along with the two period ids and the user. The procedure's result comes
            /// back in blad and info.
            /// </summary>
            public static void pPrcUmowaUCPRozClose(RalberiaSQLConnection connection, SqlTransaction transakcja, RapidsBiznes.SQL.Typy.DDane dUmowa, long okres_id, long okres_id_wyp, string usr_ins, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCPRozClose";
                cmd.Transaction = transakcja;
                // When dUmowa is null or has no items, @dUmowa is not added at all, and SQL Server
                // then treats the table-valued parameter as an empty table. Setting
                // SqlDbType.Structured and TypeName after AddWithValue overrides the inferred
                // type. The rows must fit the dbo.dDane table type.
                if (dUmowa != null && dUmowa.Count > 0)
                {
                    var param = cmd.Parameters.AddWithValue("@dUmowa", dUmowa);
                    param.TypeName = "dbo.dDane";
                    param.SqlDbType = SqlDbType.Structured;
                }
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@okres_id_wyp", okres_id_wyp);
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
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }
            /// <summary>
            /// Sets data_wdr directly with inline SQL instead of a procedure. CommandType stays at
            /// its default, Text. Only rows matching both umowa_id and umowa_roz_id change, and the
            /// affected row count is ignored, so a non-matching pair changes nothing and raises no
            /// error.
            /// </summary>
            public static void PrcUmowaUCPRoz_UPDATE_data_wdr(RalberiaSQLConnection connection, SqlTransaction transakcja, long umowa_id, long umowa_roz_id,
                DateTime data)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                // Values are bound as parameters, not concatenated into the SQL. data is a
                // non-nullable DateTime, so this statement cannot set data_wdr to NULL.
                cmd.CommandText = @"UPDATE dbo.PrcUmowaUCPRoz SET data_wdr=@data WHERE umowa_id=@umowa_id AND umowa_roz_id=@umowa_roz_id";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id);
                cmd.Parameters.AddWithValue("@data", data);

                cmd.ExecuteNonQuery();
            }
        }

            public static DataTable pPrcUmowaUCPRozEgzekucje(RalberiaSQLConnection connection, SqlTransaction transakcja, long umowa_id, decimal kwota, decimal kosztyp, long okres_id_wyp, ref short blad, ref string info)
        {
            DataTable dt = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCPRozEgzekucje";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@kwota", kwota);
                cmd.Parameters.AddWithValue("@kosztyp", kosztyp);
                cmd.Parameters.AddWithValue("@okres_id_wyp", okres_id_wyp);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // Fill consumes and closes its reader before returning, so the output parameters
                // read below are already populated.
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(dt);

                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }

            return dt;
        }
            /// <summary>
            /// Returns the procedure's first result set for the given umowa_roz_id and umowa_id; no
            /// outputs are read.
            /// </summary>
            public static DataTable pPrcUmowaUCPRoz_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long umowa_roz_id, long umowa_id)
        {
            DataTable dt = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCPRoz_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                    return dt;
                }
            }
            
        }
            public static DataTable pPrcUmowaUCPRozRach(RalberiaSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long umowa_id, long umowa_roz_id, ref string rozliczenie)
        {
            DataTable dt = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCPRozRach";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id);
                // A VarChar of size 8000 is the largest non-MAX varchar size. Anything longer that
                // the procedure writes to @rozliczenie is truncated to that length.
                cmd.Parameters.Add("@rozliczenie", SqlDbType.VarChar, 8000);
                cmd.Parameters["@rozliczenie"].Direction = ParameterDirection.Output;

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                    
                }
                // This is read after Fill, once the reader is closed. A DBNull in @rozliczenie
                // would make the cast throw, and then no table is returned.
                rozliczenie = (string)cmd.Parameters["@rozliczenie"].Value;
                return dt;
            }
        }
}

}
