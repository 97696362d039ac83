/*
 * Wraps four stored procedures that act on PPK rows: one writes a row, one deletes it, one lists
 * rows and one returns the result sets for a report. Each method builds its own SqlCommand on the
 * caller's connection, binds the arguments by parameter name and runs it. The write and delete
 * calls join the caller's transaction and return the procedure's status through the ref arguments
 * blad and info. Nothing is kept between calls, so the caller owns the connection, the transaction
 * and the commit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PracownikPPK
    {
        public static void pPracownikPPK(RalberiaSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, ref Int64 ppk_id, RapidsBiznes.SQL.Typy.DDane dPracownik, Int64 tfi_id, string identyfikator, string dokument_typ, Boolean czy_plec, Boolean czy_dataur, string konto, DateTime data_od, DateTime? data_do, decimal sklpodprc, decimal skldodprc, decimal sklpodzak, decimal skldodzak, string opis, string usr_ins, ref Int16 blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = ("pPracownikPPK");
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@ppk_id", ppk_id).Direction = ParameterDirection.InputOutput;
                // A null or empty dPracownik is not bound at all, so the procedure gets no
                // @dPracownik rather than an empty table.
                if (dPracownik != null && dPracownik.Count > 0)
                {
                    SqlParameter parameter = command.Parameters.AddWithValue("@dPracownik", dPracownik);
                    // Structured with TypeName dbo.dDane makes SqlClient send the collection as a
                    // table-valued parameter, so the name must match the table type defined on the
                    // server.
                    parameter.TypeName = ("dbo.dDane");
                    parameter.SqlDbType = SqlDbType.Structured;
                }
                command.Parameters.AddWithValue("@tfi_id", tfi_id);
                command.Parameters.AddWithValue("@identyfikator", identyfikator);
                command.Parameters.AddWithValue("@dokument_typ", dokument_typ);
                command.Parameters.AddWithValue("@czy_plec", czy_plec);
                command.Parameters.AddWithValue("@czy_dataur", czy_dataur);
                command.Parameters.AddWithValue("@konto", konto);
                command.Parameters.AddWithValue("@data_od", data_od);
                // A missing end date is bound as DBNull.Value, because SqlClient does not send a
                // parameter whose Value is null.
                if (data_do.HasValue)
                {
                    command.Parameters.AddWithValue("@data_do", data_do);
                }
                else
                {
                    command.Parameters.AddWithValue("@data_do", DBNull.Value);
                }
                command.Parameters.AddWithValue("@sklpodprc", sklpodprc);
                command.Parameters.AddWithValue("@skldodprc", skldodprc);
                command.Parameters.AddWithValue("@sklpodzak", sklpodzak);
                command.Parameters.AddWithValue("@skldodzak", skldodzak);
                command.Parameters.AddWithValue("@opis", opis);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);
                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;
                // The single Read and the Close must come before the output parameters are read,
                // because SqlClient fills output values only once the reader is closed.
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                // These casts expect the procedure to set every output; a NULL comes back as
                // DBNull and the cast throws InvalidCastException.
                ppk_id = (Int64)command.Parameters["@ppk_id"].Value;
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Uses the same call pattern as pPracownikPPK, but every key is input only and just blad
        /// and info come back.
        /// </summary>
        public static void pPracownikPPK_del(RalberiaSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, Int64 ppk_id, Int64 pracownik_id, string usr_del, ref Int16 blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = ("pPracownikPPK_del");
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@ppk_id", ppk_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@usr_del", usr_del);
                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Returns the first result set of pPracownikPPK_lst, read inside the caller's transaction;
        /// if there are no rows the table is empty, never null.
        /// </summary>
        public static DataTable pPracownikPPK_lst(RalberiaSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, Int64 pracownik_id, Int64 ppk_id, Boolean czy_ppk)
        {
            DataTable dt = new DataTable();
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = ("pPracownikPPK_lst");
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@ppk_id", ppk_id);
                command.Parameters.AddWithValue("@czy_ppk", czy_ppk);
                using (SqlDataAdapter DA = new SqlDataAdapter(command))
                {
                    DA.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Runs without a transaction and returns every result set, each one a table of the DataSet
        /// named Table, Table1 and so on. A null or empty dPracownik is left out, as in
        /// pPracownikPPK.
        /// </summary>
        public static DataSet rPrcPPK_rezygnacja(RalberiaSQLConnection connection, RapidsBiznes.SQL.Typy.DDane dPracownik)
        {
            DataSet ds = new DataSet();
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = ("rPrcPPK_rezygnacja");
                if (dPracownik != null && dPracownik.Count > 0)
                {
                    SqlParameter parameter = command.Parameters.AddWithValue("@dPracownik", dPracownik);
                    parameter.TypeName = ("dbo.dDane");
                    parameter.SqlDbType = SqlDbType.Structured;
                }
                using (SqlDataAdapter DA = new SqlDataAdapter(command))
                {
                    DA.Fill(ds);
                }
            }
            return ds;
        }
    }
}
