/*
 * Calls four stored procedures for egzekucje records belonging to a pracownik: delete, a header
 * list, a positions list, and a save. Every call runs inside the caller's connection and
 * transaction. Delete and save return their outcome through blad and info, and save also returns
 * the record id through a ref argument. Both list methods return a single DataTable. No state is
 * kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
    //--------------------------------
    public class PrcEgzekucje
    {
        //---------------------------------------------------------------------------
        public static void pPrcEgzekucje_del(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long egzekucje_id,
           long pracownik_id,
           string usr_del,
           ref short blad,
           ref string info
           )
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcEgzekucje_del";
                // The command must be enlisted in the connection's open transaction, if there is
                // one, or SqlClient will not execute it.
                cmd.Transaction = transakcja;
                // Both ids are sent as bigint, inferred by AddWithValue from long. The procedure
                // decides what it does with a pracownik_id that does not match the record.
                cmd.Parameters.AddWithValue("@egzekucje_id", egzekucje_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // The reader is used only to run the procedure. Output values become readable
                // after it closes, hence the order of the reads that follow.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // A NULL output would arrive as DBNull.Value and make this cast throw, so the
                // procedure is expected to always set blad and info.
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;

            }
        }
        //---------------------------------------------------------------------------
        public static DataTable pPrcEgzekucje_lst(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long pracownik_id,
           long egzekucje_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcEgzekucje_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@egzekucje_id", egzekucje_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Only the first result set reaches the table. The table is returned empty,
                    // not null, when nothing matches.
                    da.Fill(tbl);
                }
            }
            return tbl;
        }
        //---------------------------------------------------------------------------
        public static DataTable pPrcEgzekucje_lst_poz(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long pracownik_id,
           long egzekucje_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcEgzekucje_lst_poz";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@egzekucje_id", egzekucje_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Same call shape as the header list, but against the positions procedure.
                    // Callers typically pair the two results by egzekucje_id.
                    da.Fill(tbl);
                }
            }
            return tbl;
        }
        //------------------------------
        public static void pPrcEgzekucje(
          SoftinSQLConnection connection,
          SqlTransaction transakcja,
          ref long egzekucje_id,
          long pracownik_id,
          bool czy_alimenty,
          string komornik,
          string komornik_adr1,
          string komornik_adr2,
          string symbol,
          DateTime data,
          decimal wartosc,
          decimal saldo,
          string finkonto,
          string nrkonta,
          string opis,
          bool czy_stop,
          ref short blad,
          ref string info
          )
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcEgzekucje";
                cmd.Transaction = transakcja;
                // The id is added and then switched to InputOutput in a separate statement. The
                // direction has to be set before execution for the procedure's value to come back.
                cmd.Parameters.AddWithValue("@egzekucje_id", egzekucje_id);
                cmd.Parameters["@egzekucje_id"].Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@czy_alimenty", czy_alimenty);
                cmd.Parameters.AddWithValue("@komornik", komornik);
                cmd.Parameters.AddWithValue("@komornik_adr1", komornik_adr1);
                cmd.Parameters.AddWithValue("@komornik_adr2", komornik_adr2);
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@data", data);
                // AddWithValue takes the decimal's precision and scale from the value itself. For
                // example, 1250.5 is sent with scale 1, not with the column's declared scale.
                cmd.Parameters.AddWithValue("@wartosc", wartosc);
                cmd.Parameters.AddWithValue("@saldo", saldo);
                cmd.Parameters.AddWithValue("@finkonto", finkonto);
                cmd.Parameters.AddWithValue("@nrkonta", nrkonta);
                cmd.Parameters.AddWithValue("@opis", opis);
                // Parameters are matched by name for a stored procedure, so their order here does
                // not have to follow the procedure's declaration.
                cmd.Parameters.AddWithValue("@czy_stop", czy_stop);                
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // The id is read back before blad. If a later cast throws, the caller's
                // egzekucje_id has already been updated.
                egzekucje_id = (long)cmd.Parameters["@egzekucje_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;

            }
        }
    }
    //--------------------------------
}//---end
