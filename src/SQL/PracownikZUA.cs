/*
 * Wraps six SQL Server stored procedures in static methods that share one pattern: create a
 * command on the caller's connection, enlist it in the caller's transaction, bind parameters by
 * name, then execute. The save and delete wrappers return results only through output parameters:
 * a status code in @blad, a message in @info, and for the save also the record id in @zua_id. The
 * list and three document readers each load the procedure's result rows into a new DataTable. No
 * state is kept between calls. The methods never open, close or commit anything, so the connection
 * and transaction stay the caller's to manage.
 */
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PracownikZUA
    {
        public static void pPracownikZUA(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            short tryb,
            ref long zua_id,
            long pracownik_id, 
            long umowa_id_prc, 
            long umowa_id_ucp,
            short rodzaj, 
            string identyfikator, 
            bool czy_ubeme, 
            bool czy_ubren, 
            bool czy_ubcho, 
            bool czy_ubwyp, 
            DateTime? ubsp_od,
            bool czy_ubzdr, 
            DateTime? ubzd_od,
            bool czy_ubemed, 
            bool czy_ubrend, 
            bool czy_ubchod, 
            bool czy_ubwypd, 
            DateTime? ubspd_od, 
            bool czy_ubzdrd, 
            DateTime? ubzdd_od, 
            string nfz, 
            DateTime? nfz_od, 
            string tytub, 
            string tytubp, 
            string tytubn, 
            DateTime? tytubn_od, 
            DateTime? tytubn_do, 
            string zawod, 
            string warunki, 
            DateTime? warunki_od, 
            DateTime? warunki_do, 
            bool czy_zwua,
            string zwua_kod, 
            DateTime? zwua_data, 
            DateTime? zwua_data_rozw, 
            string zwua_tryb, 
            string zwua_tryb_pp, 
            string zwua_podpraw, 
            string zwua_strona,
            string usr_ins, 
            ref short blad, 
            ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikZUA";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@tryb", tryb);
                // AddWithValue infers BigInt from the long, and InputOutput makes the procedure's
                // final value readable after execution. For example, if the procedure sets @zua_id
                // to 1057, the caller's zua_id becomes 1057.
                cmd.Parameters.AddWithValue("@zua_id", zua_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id_prc", umowa_id_prc);
                cmd.Parameters.AddWithValue("@umowa_id_ucp", umowa_id_ucp);
                cmd.Parameters.AddWithValue("@rodzaj", rodzaj);
                // Strings are bound as given. Only the nullable dates below get explicit DBNull
                // mapping.
                cmd.Parameters.AddWithValue("@identyfikator", identyfikator);
                cmd.Parameters.AddWithValue("@czy_ubeme", czy_ubeme);
                cmd.Parameters.AddWithValue("@czy_ubren", czy_ubren);
                cmd.Parameters.AddWithValue("@czy_ubcho", czy_ubcho);
                cmd.Parameters.AddWithValue("@czy_ubwyp", czy_ubwyp);

                // A nullable date without a value is sent as DBNull so the procedure sees SQL
                // NULL. Otherwise the boxed DateTime is sent and its type is inferred. For
                // example, ubsp_od = null gives @ubsp_od = NULL. The same two-branch pattern
                // repeats for every DateTime? parameter below.
                if (!ubsp_od.HasValue) cmd.Parameters.AddWithValue("@ubsp_od", DBNull.Value);
                else cmd.Parameters.AddWithValue("@ubsp_od", ubsp_od);

                cmd.Parameters.AddWithValue("@czy_ubzdr", czy_ubzdr);

                if (!ubzd_od.HasValue) cmd.Parameters.AddWithValue("@ubzd_od", DBNull.Value);
                else cmd.Parameters.AddWithValue("@ubzd_od", ubzd_od);

                cmd.Parameters.AddWithValue("@czy_ubemed", czy_ubemed);
                cmd.Parameters.AddWithValue("@czy_ubrend", czy_ubrend);
                cmd.Parameters.AddWithValue("@czy_ubchod", czy_ubchod);
                cmd.Parameters.AddWithValue("@czy_ubwypd", czy_ubwypd);

                if (!ubspd_od.HasValue) cmd.Parameters.AddWithValue("@ubspd_od", DBNull.Value);
                else cmd.Parameters.AddWithValue("@ubspd_od", ubspd_od);

                cmd.Parameters.AddWithValue("@czy_ubzdrd", czy_ubzdrd);

                if (!ubzdd_od.HasValue) cmd.Parameters.AddWithValue("@ubzdd_od", DBNull.Value);
                else cmd.Parameters.AddWithValue("@ubzdd_od", ubzdd_od);

                cmd.Parameters.AddWithValue("@nfz", nfz);

                if (!nfz_od.HasValue) cmd.Parameters.AddWithValue("@nfz_od", DBNull.Value);
                else cmd.Parameters.AddWithValue("@nfz_od", nfz_od);

                cmd.Parameters.AddWithValue("@tytub", tytub);
                cmd.Parameters.AddWithValue("@tytubp", tytubp);
                cmd.Parameters.AddWithValue("@tytubn", tytubn);

                if (!tytubn_od.HasValue) cmd.Parameters.AddWithValue("@tytubn_od", DBNull.Value);
                else cmd.Parameters.AddWithValue("@tytubn_od", tytubn_od);

                if (!tytubn_do.HasValue) cmd.Parameters.AddWithValue("@tytubn_do", DBNull.Value);
                else cmd.Parameters.AddWithValue("@tytubn_do", tytubn_do);

                cmd.Parameters.AddWithValue("@zawod", zawod);
                cmd.Parameters.AddWithValue("@warunki", warunki);

                if (!warunki_od.HasValue) cmd.Parameters.AddWithValue("@warunki_od", DBNull.Value);
                else cmd.Parameters.AddWithValue("@warunki_od", warunki_od);

                if (!warunki_do.HasValue) cmd.Parameters.AddWithValue("@warunki_do", DBNull.Value);
                else cmd.Parameters.AddWithValue("@warunki_do", warunki_do);

                cmd.Parameters.AddWithValue("@czy_zwua", czy_zwua);
                cmd.Parameters.AddWithValue("@zwua_kod", zwua_kod);

                if (!zwua_data.HasValue) cmd.Parameters.AddWithValue("@zwua_data", DBNull.Value);
                else cmd.Parameters.AddWithValue("@zwua_data", zwua_data);

                if (!zwua_data_rozw.HasValue) cmd.Parameters.AddWithValue("@zwua_data_rozw", DBNull.Value);
                else cmd.Parameters.AddWithValue("@zwua_data_rozw", zwua_data_rozw);

                cmd.Parameters.AddWithValue("@zwua_tryb", zwua_tryb);
                cmd.Parameters.AddWithValue("@zwua_tryb_pp", zwua_tryb_pp);
                cmd.Parameters.AddWithValue("@zwua_podpraw", zwua_podpraw);
                cmd.Parameters.AddWithValue("@zwua_strona", zwua_strona);

                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);

                // Output-only parameters have no value to infer a type from, so the type is
                // declared explicitly. @info is a varchar capped at 250 characters, so a longer
                // message from the procedure does not fit this size.
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // ExecuteReader is used even though no rows are consumed. Read advances past at
                // most one row, which is discarded. Closing the reader is required before ADO.NET
                // fills output parameter values, so reading them earlier would give nulls.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // These casts rely on the SQL types matching exactly: bigint to long, smallint to
                // short, varchar to string. A different type from the procedure would make the
                // unboxing fail.
                zua_id = (long)cmd.Parameters["@zua_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Calls pPracownikZUA_del for one zua_id, passing both usr_id and usr_del. Nothing is
        /// returned except the status in blad and the message in info. The same rule applies as in
        /// the save: the procedure must set both outputs to non-NULL values or the casts throw.
        /// </summary>
        public static void pPracownikZUA_del(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            long zua_id,
            long usr_id,
            string usr_del,
            ref short blad,
            ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikZUA_del";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@zua_id", zua_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);

                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // The reader is opened, stepped once and closed only so that the output parameters
                // below get populated.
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
        /// Runs pPracownikZUA_lst with both pracownik_id and zua_id. How the two ids combine to
        /// filter rows is decided by the procedure. Each call returns a new DataTable, so callers
        /// never share one table.
        /// </summary>
        public static DataTable pPracownikZUA_lst(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            long pracownik_id,
            long zua_id)
        {
            DataTable dt = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikZUA_lst";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@zua_id", zua_id);

                // Fill executes the command and copies the rows of the first result set into dt.
                // The adapter is disposed right after, and the table stays usable because it is
                // detached from the adapter.
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }

            return dt;
        }

        /// <summary>
        /// Returns the rows of pZusDokZUA_get for a single zua_id in a new DataTable. The only
        /// input is the id, and no output parameters or status code are read.
        /// </summary>
        public static DataTable pZusDokZUA_get(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            long zua_id)
        {
            DataTable dt = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pZusDokZUA_get";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@zua_id", zua_id);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }

            return dt;
        }

        /// <summary>
        /// Same shape as pZusDokZUA_get but calls pZusDokZZA_get. The table's columns come entirely
        /// from whatever that procedure returns.
        /// </summary>
        public static DataTable pZusDokZZA_get(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            long zua_id)
        {
            DataTable dt = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pZusDokZZA_get";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@zua_id", zua_id);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }

            return dt;
        }

        /// <summary>
        /// Third document reader, calling pZusDokZWUA_get for a zua_id. Like the other two, it is
        /// affected by the caller's transaction because cmd.Transaction is set before Fill.
        /// </summary>
        public static DataTable pZusDokZWUA_get(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            long zua_id)
        {
            DataTable dt = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pZusDokZWUA_get";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@zua_id", zua_id);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }

            return dt;
        }
    }
}
