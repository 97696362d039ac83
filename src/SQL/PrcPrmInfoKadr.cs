/*
 * Holds save, delete and list calls for rows keyed by info_id, plus a report call for a
 * pracownik_id and umowa_id pair. The save and delete methods read @blad and @info into ref
 * arguments once the reader is closed. The list fills a DataTable from the first result set. The
 * report fills a DataSet with every result set the procedure returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcPrmInfoKadr
    {
        public static void pPrcPrmInfoKadr(SoftinControls.SoftinSQLConnection connection,
                                           SqlTransaction transakcja,

                                           ref Int64 info_id, Int16 numer, String nazwa, String tresc, Boolean czy_skip, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcPrmInfoKadr";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@info_id", info_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@numer", numer);
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.Parameters.AddWithValue("@tresc", tresc);
                cmd.Parameters.AddWithValue("@czy_skip", czy_skip);
                // @blad gets no input value. It is output only and is read back as a 16-bit
                // integer.
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader myReader = cmd.ExecuteReader())
                {
                    myReader.Read();
                    myReader.Close();
                }
                info_id = (Int64)cmd.Parameters["@info_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Sends the key and usr_del. The caller gets the outcome through blad and info.
        /// </summary>
        public static void pPrcPrmInfoKadr_del(SoftinControls.SoftinSQLConnection connection,
                                               SqlTransaction transakcja,

                                               Int64 info_id, String usr_del, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcPrmInfoKadr_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@info_id", info_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // Read and Close must finish before the output parameters below hold the
                // procedure's values.
                using (SqlDataReader myReader = cmd.ExecuteReader())
                {
                    myReader.Read();
                    myReader.Close();
                }
                info_id = (Int64)cmd.Parameters["@info_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Fill loads the first result set for the given info_id into a new table, opening and
        /// closing the connection itself if it is closed.
        /// </summary>
        public static DataTable pPrcPrmInfoKadr_lst(SoftinControls.SoftinSQLConnection connection,
                                                    SqlTransaction transakcja,

                                                    Int64 info_id)
        {
            var tbl = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcPrmInfoKadr_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@info_id", info_id);

                using (var adp = new SqlDataAdapter(cmd))
                {
                    adp.Fill(tbl);
                }
            }
            return tbl;
        }

        /// <summary>
        /// Fill(DataSet) adds one table per result set, named Table, Table1, Table2 and so on. A
        /// procedure returning three sets yields Table, Table1 and Table2, so callers find each set
        /// by position or by those names.
        /// </summary>
        public static DataSet rPrcInfoKadr(SoftinControls.SoftinSQLConnection connection,
                                           SqlTransaction transakcja,

                                           Int64 pracownik_id, Int64 umowa_id)
        {
            var ds = new DataSet();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcInfoKadr";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                using (var adp = new SqlDataAdapter(cmd))
                {
                    adp.Fill(ds);
                }
            }
            return ds;
        }
    }
}
