/*
 * Calls six stored procedures that save, delete, list and report records keyed by a badanie id and
 * a pracownik id. Each call runs on a connection and transaction the caller supplies. Every method
 * builds one StoredProcedure command whose name matches the method, binds its arguments by
 * parameter name and disposes the command before returning. Save and delete report their outcome
 * through the ref parameters blad and info; the list and report calls return or fill ADO.NET
 * tables. No state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;


namespace RapidsBiznesPersonelModule.SQL
{
    //--------------------------------
    public class PrcBadanie
    {

        //---------------------------------------------------------------------------
        public static void pPrcBadanie(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            ref long badanie_id,
            long badanie_id_nad,
            long pracownik_id,
            bool czy_badanie,
            bool czy_szkolenie,
            bool czy_uprawnienie,
            string nazwa,
            DateTime data_od,
            DateTime data_do,
            string opis,
            bool czy_monit,
            string usr_ins,
            ref short blad,
            ref string info
            )
        {
            // Only the command is disposed here. The connection stays open and owned by the
            // caller, so several calls can share it and its transaction.
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcBadanie";
                // When the connection has a pending local transaction, SqlClient refuses to run a
                // command that is not enlisted in it. A null transakcja only works when no
                // transaction is open.
                cmd.Transaction = transakcja;
                // badanie_id is sent in and then overwritten from the same parameter after
                // execution. After the call, the caller's variable holds whatever id the procedure
                // wrote back.
                cmd.Parameters.AddWithValue("@badanie_id", badanie_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@badanie_id_nad", badanie_id_nad);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@czy_badanie", czy_badanie);
                cmd.Parameters.AddWithValue("@czy_szkolenie", czy_szkolenie);
                cmd.Parameters.AddWithValue("@czy_uprawnienie", czy_uprawnienie);
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.Parameters.AddWithValue("@data_od", data_od);
                cmd.Parameters.AddWithValue("@data_do", data_do);
                cmd.Parameters.AddWithValue("@opis", opis);
                cmd.Parameters.AddWithValue("@czy_monit", czy_monit);
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                // The two outputs get explicit types because AddWithValue has no value to infer a
                // type from. Because info is sized to 250, a longer message comes back cut to that
                // length.
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // Output parameter values are only filled in once the reader is closed. That is
                // why they are read after this block and not inside it.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // Any row returned is ignored. It is the Close, not the Read, that matters
                    // here.
                    dr.Read();
                    dr.Close();
                }
                // Each output is cast directly. If the procedure leaves one NULL, the cast throws
                // InvalidCastException, and the ref arguments assigned before it keep their new
                // values.
                badanie_id = (long)cmd.Parameters["@badanie_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;

            }
        }
        //---------------------------------------------------------------------------
        public static void pPrcBadanie_del(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long badanie_id,
           long pracownik_id,
           string usr_del,
           ref short blad,
           ref string info
           )
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcBadanie_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@badanie_id", badanie_id);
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
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;

            }
        }
        //---------------------------------------------------------------------------
        public static DataTable pPrcBadanie_lst(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long pracownik_id,
           long badanie_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcBadanie_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@badanie_id", badanie_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Fill(DataTable) loads only the first result set. If the procedure returns no
                    // rows, the caller still gets a non-null, empty table.
                    da.Fill(tbl);
                }
            }
            return tbl;
        }

        //------------------------------
        public static void rPrcBadanie(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           DateTime data_od,
           DateTime data_do,
           bool czy_badanie,
           bool czy_szkolenie,
           bool czy_uprawnienie,
           DataSet ds)
        {

            using (SqlCommand cmd = connection.CreateCommand())
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcBadanie";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@data_od", data_od);
                cmd.Parameters.AddWithValue("@data_do", data_do);
                cmd.Parameters.AddWithValue("@czy_badanie", czy_badanie);
                cmd.Parameters.AddWithValue("@czy_szkolenie", czy_szkolenie);
                cmd.Parameters.AddWithValue("@czy_uprawnienie", czy_uprawnienie);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // This mapping renames the first result set from the adapter's default "Table"
                    // to "badanie" inside the caller's DataSet. Any further result sets would
                    // still be called Table1, Table2 and so on.
                    da.TableMappings.Add("Table", "badanie");
                    // Filling an existing DataSet adds to it. Rows go into a badanie table that is
                    // already there, appended or merged by primary key if one is defined, and are
                    // not replaced.
                    da.Fill(ds);
                }
            }
        }
        //------------------------------
        public static void rPrcBadanieSkier(
         SoftinSQLConnection connection,
         SqlTransaction transakcja,
         long pracownik_id,
         DataSet ds)
        {

            using (SqlCommand cmd = connection.CreateCommand())
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcBadanieSkier";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Because this table is named badanie_skier, it can be filled into the same
                    // DataSet as the report above without colliding.
                    da.TableMappings.Add("Table", "badanie_skier");
                    da.Fill(ds);
                }
            }
        }
        //------------------------------
        public static DataSet rPrcZaswZatrud(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long pracownik_id,
           DateTime data_od,
           DateTime data_do,
           bool czy_brutto,
           bool czy_netto,
           bool czy_wg_wyplaty)
        {
            // Unlike the two report methods above, this one returns a fresh DataSet and sets no
            // mappings. Its result sets come out as Table, Table1, Table2 and so on, in the order
            // the procedure produces them.
            DataSet ds = new DataSet();

            using (SqlCommand cmd = connection.CreateCommand())
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcZaswZatrud";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@data_od",data_od);
                cmd.Parameters.AddWithValue("@data_do",data_do);
                cmd.Parameters.AddWithValue("@czy_brutto", czy_brutto);
                cmd.Parameters.AddWithValue("@czy_netto", czy_netto);
                cmd.Parameters.AddWithValue("@czy_wg_wyplaty", czy_wg_wyplaty);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds);
                }
            }
            return ds;
        }
        //------------------------------
    }
    //--------------------------------
}//---end
