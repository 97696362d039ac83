/*
 * Calls the stored procedures for Zla rows. Each method creates a SqlCommand on the caller's
 * connection and binds its arguments by name. Four methods run inside the caller's transaction and
 * hand back output values through ref arguments. Status comes back as blad and info, and new keys
 * as zla_id or zasilek_id. The _lst and report methods run without a transaction and return the
 * procedure's rows as a DataTable or DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcAbsZla
    {
        /// <summary>
        /// Sends one zla_id with a new pair of dates, n_data_od and n_data_do, plus the user name.
        /// It returns only the procedure's status in blad and info.
        /// </summary>
        public static void pPrcAbsZla(RalberiaSQLConnection connection,
            System.Data.SqlClient.SqlTransaction transakcja,
            Int64 zla_id,
            System.DateTime n_data_od,
            System.DateTime n_data_do,
            string usr_ins,
            ref Int16 blad,
            ref string info)
        {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = ("pPrcAbsZla");
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@zla_id", zla_id);
                command.Parameters.AddWithValue("@n_data_od", n_data_od);
                command.Parameters.AddWithValue("@n_data_do", n_data_do);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);
                command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // The reader is opened and closed only to end the call, because SqlClient fills
                // output parameters after the reader is closed.
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                // A NULL in either output comes back as DBNull, so its cast throws
                // InvalidCastException.
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

                public static DataTable pPrcAbsZlaImport(RalberiaSQLConnection connection,
            System.Data.SqlClient.SqlTransaction transakcja,
            ref Int64 zla_id,
            string plik,
            string usr_ins)
        {
            DataTable dt = new DataTable();
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = ("pPrcAbsZlaImport");
                command.Transaction = transakcja;
                // The output is declared as BigInt by hand because AddWithValue would need a value
                // to infer the type from.
                command.Parameters.Add("@zla_id", System.Data.SqlDbType.BigInt);
                command.Parameters["@zla_id"].Direction = System.Data.ParameterDirection.Output;
                command.Parameters.AddWithValue("@plik", plik);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);
                using (SqlDataAdapter DA = new SqlDataAdapter(command))
                {
                    DA.Fill(dt);
                }
                // Reading the output after Fill works because Fill closes its reader when done. A
                // NULL key makes this cast throw.
                zla_id = (Int64)command.Parameters["@zla_id"].Value;
            }
            return dt;
        }

        public static void pPrcAbsZla_del(RalberiaSQLConnection connection,
            System.Data.SqlClient.SqlTransaction transakcja,
            Int64 zla_id,
            string usr_ins,
            ref Int16 blad,
            ref string info)
        {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = ("pPrcAbsZla_del");
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@zla_id", zla_id);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);
                command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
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
        /// The tryb argument is sent as smallint, next to the key and the user. The procedure
        /// returns zasilek_id, blad and info, and all three are copied back only if the call
        /// completes.
        /// </summary>
        public static void pPrcAbsZlaZasilek(RalberiaSQLConnection connection,
            System.Data.SqlClient.SqlTransaction transakcja,
            Int16 tryb,
            Int64 zla_id,
            string usr_ins,
            ref Int64 zasilek_id,
            ref Int16 blad,
            ref string info)
        {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = ("pPrcAbsZlaZasilek");
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@tryb", tryb);
                command.Parameters.AddWithValue("@zla_id", zla_id);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);
                // zasilek_id is output only, so whatever the caller passes in is ignored and then
                // overwritten.
                command.Parameters.Add("@zasilek_id", System.Data.SqlDbType.BigInt);
                command.Parameters["@zasilek_id"].Direction = System.Data.ParameterDirection.Output;
                command.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                command.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                zasilek_id = (Int64)command.Parameters["@zasilek_id"].Value;
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Reads the rows for one zla_id and usr_id without a transaction. The table is created
        /// inside the using block but returned after the command is disposed, which is fine because
        /// it holds no link to the command.
        /// </summary>
        public static DataTable pPrcAbsZla_lst(RalberiaSQLConnection connection,
            Int64 zla_id, Int64 usr_id)
        {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                DataTable dt = new DataTable();
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = ("pPrcAbsZla_lst");
                command.Parameters.AddWithValue("@zla_id", zla_id);
                command.Parameters.AddWithValue("@usr_id", usr_id);
                using (SqlDataAdapter DA = new SqlDataAdapter(command))
                {
                    DA.Fill(dt);
                }
                return dt;
            }
        }

        /// <summary>
        /// Returns every result set of rPrcAbsZla, one table each in the DataSet, for the given
        /// key.
        /// </summary>
        public static DataSet rPrcAbsZla(RalberiaSQLConnection connection,
            Int64 zla_id)
        {
            DataSet ds = new DataSet();
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = ("rPrcAbsZla");
                command.Parameters.AddWithValue("@zla_id", zla_id);
                using (SqlDataAdapter DA = new SqlDataAdapter(command))
                {
                    DA.Fill(ds);
                }
            }
            return ds;
        }
    }
}
