/*
 * Calls stored procedures to save, delete and list rodzina records of a pracownik, and to fetch
 * pZusDokZCNA_get data for one of them. All calls run on the caller's connection and transaction.
 * Save and delete return their outcome through blad and info. The list and fetch calls each return
 * the first result set as a DataTable. Optional dates are sent as SQL NULL when the caller passes
 * null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;


namespace RapidsBiznesPersonelModule.SQL
{
    //--------------------------------
    public class PrcRodzina
    {
        //---------------------------------------------------------------------------
        public static void pPrcRodzina(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            ref long rodzina_id,
            long pracownik_id,
            string kod_pokrew,
            string nazwisko,
            string imie,
            string pesel,
            string nip,
            DateTime? data_ur,
            Int16 dokrodz,
            string doksym,
            string kod_npn,
            bool czy_gosp,
            string kodpocz,
            string poczta,
            string ulica,
            string nrdom,
            string nrlokal,
            string gmina,
            long kraj_id,
            string kraj_kodpocz,
            DateTime? data_zus_od,
            DateTime? data_zus_do,
            string usr_ins,
            ref short blad,
            ref string info
            )
        {
            // Only the command is scoped to this method. The connection and transaction stay with
            // the caller.
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRodzina";
                cmd.Transaction = transakcja;
                // rodzina_id is sent in and then overwritten with the procedure's returned value
                // once execution finishes.
                cmd.Parameters.AddWithValue("@rodzina_id", rodzina_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@kod_pokrew", kod_pokrew);
                cmd.Parameters.AddWithValue("@nazwisko", nazwisko);
                cmd.Parameters.AddWithValue("@imie", imie);
                cmd.Parameters.AddWithValue("@pesel", pesel);
                cmd.Parameters.AddWithValue("@nip", nip);
                // A null reference as a parameter value would count as "not supplied" and fall
                // back to the procedure's default. Sending DBNull.Value sends an explicit SQL NULL
                // instead.
                if (data_ur.HasValue)
                {
                    cmd.Parameters.AddWithValue("@data_ur", data_ur);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@data_ur", DBNull.Value);
                }
                // dokrodz is an Int16, so AddWithValue sends it as smallint.
                cmd.Parameters.AddWithValue("@dokrodz", dokrodz);
                cmd.Parameters.AddWithValue("@doksym", doksym);
                cmd.Parameters.AddWithValue("@kod_npn", kod_npn);
                cmd.Parameters.AddWithValue("@czy_gosp", czy_gosp);
                cmd.Parameters.AddWithValue("@kodpocz", kodpocz);
                cmd.Parameters.AddWithValue("@poczta", poczta);
                cmd.Parameters.AddWithValue("@ulica", ulica);
                cmd.Parameters.AddWithValue("@nrdom", nrdom);
                cmd.Parameters.AddWithValue("@nrlokal", nrlokal);
                cmd.Parameters.AddWithValue("@gmina", gmina);
                cmd.Parameters.AddWithValue("@kraj_id", kraj_id);
                cmd.Parameters.AddWithValue("@kraj_kodpocz", kraj_kodpocz);
                // The two ZUS dates are handled independently. Either, both or neither can be
                // NULL, and no check here makes data_zus_od precede data_zus_do.
                if (data_zus_od.HasValue)
                {
                    cmd.Parameters.AddWithValue("@data_zus_od", data_zus_od);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@data_zus_od", DBNull.Value);
                }
                if (data_zus_do.HasValue)
                {
                    cmd.Parameters.AddWithValue("@data_zus_do", data_zus_do);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@data_zus_do", DBNull.Value);
                }
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // Output parameters are only populated once this reader is closed, which is why
                // they are read after the block.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // If the procedure returns NULL for any output, the cast throws, and rodzina_id
                // may already be overwritten by then.
                rodzina_id = (long)cmd.Parameters["@rodzina_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;

            }
        }
        //---------------------------------------------------------------------------
        public static void pPrcRodzina_del(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long rodzina_id,
           long pracownik_id,
           string usr_del,
           ref short blad,
           ref string info
           )
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRodzina_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@rodzina_id", rodzina_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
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
                // Delete returns no id, only the status pair, read once the reader is closed.
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;

            }
        }
        //---------------------------------------------------------------------------
        public static DataTable pPrcRodzina_lst(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long pracownik_id,
           long rodzina_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRodzina_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@rodzina_id", rodzina_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Only the first result set is loaded. An empty result still gives a non-null
                    // table.
                    da.Fill(tbl);
                }
            }
            return tbl;
        }
        //------------------------------
        public static DataTable pZusDokZCNA_get(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long pracownik_id,
           long rodzina_id,
           short czy_zgloszenie)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pZusDokZCNA_get";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@rodzina_id", rodzina_id);
                // czy_zgloszenie is a short, not a bool, so it goes out as smallint and can carry
                // values other than 0 and 1.
                cmd.Parameters.AddWithValue("@czy_zgloszenie", czy_zgloszenie);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(tbl);
                }
            }
            return tbl;
        }
        //------------------------------
    }
    //--------------------------------
}//---end
