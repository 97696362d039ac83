/*
 * Calls stored procedures for umowa_roz_dek rows: save, delete, copy from one umowa_roz to
 * another, and list. Each call runs inside the caller's connection and transaction. Save, delete
 * and copy report through blad and info, and save also returns the row id by ref. The save can
 * carry two optional table-valued parameters of type dbo.dFinKonto alongside the plain konto_wn
 * and konto_ma strings. The list returns a DataSet that holds every result set.
 */
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
    //--------------------------------
    public class PrcUmowaUcpRozDek
    {
        //---------------------------------------------------------------------------
        public static void pPrcUmowaUCPRozDek(
            SoftinSQLConnection connection,
            SqlTransaction transakcja,
            ref long umowa_roz_dek_id,
            long umowa_roz_id,
            long umowa_id,
            long grupa_id,
            bool czy_rozksieg,
            string nazwa,
            long plan_id,
            long findoktyp_id,
            long folder_id,
            string zmienna,
            int ilosc,
            string konto_wn,
            string konto_ma,
            DFinKonto kontoX_wn,
            DFinKonto kontoX_ma,
            string usr_ins,
            ref short blad,
            ref string info
            )
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Transaction and CommandText may be set in either order. Both only need to be in
                // place before execution.
                cmd.Transaction = transakcja;
                cmd.CommandText = "pPrcUmowaUCPRozDek";
                // The id goes both ways. After execution, the procedure's value replaces the
                // caller's umowa_roz_dek_id.
                cmd.Parameters.AddWithValue("@umowa_roz_dek_id", umowa_roz_dek_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@grupa_id", grupa_id);
                cmd.Parameters.AddWithValue("@czy_rozksieg", czy_rozksieg);
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.Parameters.AddWithValue("@plan_id", plan_id);
                cmd.Parameters.AddWithValue("@findoktyp_id", findoktyp_id);
                cmd.Parameters.AddWithValue("@folder_id", folder_id);
                cmd.Parameters.AddWithValue("@zmienna", zmienna);
                cmd.Parameters.AddWithValue("@ilosc", ilosc);
                cmd.Parameters.AddWithValue("@konto_wn", konto_wn);
                cmd.Parameters.AddWithValue("@konto_ma", konto_ma);

                // A null or empty kontoX_wn leaves the parameter out entirely, so the procedure
                // then works with its own default for @kontoX_wn.
                if (kontoX_wn != null && kontoX_wn.Count > 0)
                {
                    SqlParameter parkontoX_wn = cmd.Parameters.AddWithValue("@kontoX_wn", kontoX_wn);
                   // A Structured parameter needs the server type name so SQL Server can match the
                   // rows to the dbo.dFinKonto table type.
                   parkontoX_wn.TypeName = "dbo.dFinKonto";
                   parkontoX_wn.SqlDbType = SqlDbType.Structured;
                }

                // The credit-side table follows the same rule as the debit side: it is sent only
                // when it holds at least one entry.
                if (kontoX_ma != null && kontoX_ma.Count > 0)
                {
                    SqlParameter parkontoX_ma = cmd.Parameters.AddWithValue("@kontoX_ma", kontoX_ma);
                    parkontoX_ma.TypeName = "dbo.dFinKonto";
                    parkontoX_ma.SqlDbType = SqlDbType.Structured;
                }
                
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // The reader is closed before the outputs are read, since SqlClient fills output
                // values only after that.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // Each cast requires a non-NULL output. Otherwise InvalidCastException is thrown
                // after earlier ref arguments were already assigned.
                umowa_roz_dek_id = (long)cmd.Parameters["@umowa_roz_dek_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;

            }
        }
        //---------------------------------------------------------------------------
        public static void pPrcUmowaUCPRozDek_del(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long umowa_roz_dek_id,
           long umowa_roz_id,
           long grupa_id,
           long usr_id,
           string usr_del,
           ref short blad,
           ref string info
           )
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Transaction = transakcja;
                cmd.CommandText = "pPrcUmowaUCPRozDek_del";
                cmd.Parameters.AddWithValue("@umowa_roz_dek_id", umowa_roz_dek_id);
                cmd.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id);
                cmd.Parameters.AddWithValue("@grupa_id", grupa_id);
                // usr_id is sent as bigint next to the usr_del name. Both go to the procedure.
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
        //---------------------------------------------------------------------------
        public static void pPrcUmowaUCPRozDekCopy(
         SoftinSQLConnection connection,
         SqlTransaction transakcja,
         long umowa_roz_id_get,
         long umowa_roz_id_put,
         string usr_ins,
         ref short blad,
         ref string info
         )
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCPRozDekCopy";
                cmd.Transaction = transakcja;
                // umowa_roz_id_get names the source and umowa_roz_id_put the target. Swapping them
                // would copy in the opposite direction.
                cmd.Parameters.AddWithValue("@umowa_roz_id_get", umowa_roz_id_get);
                cmd.Parameters.AddWithValue("@umowa_roz_id_put", umowa_roz_id_put);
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
        //------------------------------
        public static DataSet pPrcUmowaUCPRozDek_lst(
           SoftinSQLConnection connection,
           SqlTransaction transakcja,
           long umowa_roz_dek_id,
           long umowa_roz_id)
        {
            // The DataSet is created here and returned even if the procedure yields nothing.
            DataSet ds = new DataSet();

            using (SqlCommand cmd = connection.CreateCommand())
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUCPRozDek_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@umowa_roz_dek_id", umowa_roz_dek_id);
                cmd.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Without table mappings, each result set becomes its own table, named Table,
                    // Table1 and so on in return order.
                    da.Fill(ds);
                }
            }
            return ds;
        }
        //------------------------------
    }
    //--------------------------------
}//---end
