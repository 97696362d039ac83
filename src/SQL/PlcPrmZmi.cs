/*
 * Wraps the stored procedures pPlcPrmZmi, pPlcPrmZmi_del and pPlcPrmZmi_lst as static calls, each
 * building a SqlCommand on the caller's connection and transaction. The two write calls send their
 * inputs and drain a reader. They then copy the procedure's @blad status and @info message back
 * through ref arguments; pPlcPrmZmi also returns the round-tripped @dane_id. The list call returns
 * the first result set as a DataTable. No state is kept between calls, and commit or rollback
 * stays with whoever owns transakcja.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;
namespace RapidsBiznesPersonelModule.SQL
{
    public class PlcPrmZmi
    {
        public static void pPlcPrmZmi(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            ref Int64 dane_id,
            System.Int32 numer,
            System.DateTime data_od,
            System.Decimal wartosc,
            System.String usr_ins,
            ref short blad, ref string info)
        {
            using (SqlCommand comm = connection.CreateCommand())
            {
                // The command must be enlisted in transakcja whenever the connection has a pending
                // local transaction, because SqlClient refuses to execute an unenlisted command in
                // that case.
                comm.Transaction = transakcja;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPlcPrmZmi";

                // InputOutput sends the caller's dane_id in and reads back whatever the procedure
                // leaves there; if the procedure never assigns it, the same value returns, so 42
                // in gives 42 out.
                comm.Parameters.AddWithValue("@dane_id", dane_id).Direction = ParameterDirection.InputOutput;
                comm.Parameters.AddWithValue("@numer", numer);
                comm.Parameters.AddWithValue("@data_od", data_od);
                comm.Parameters.AddWithValue("@wartosc", wartosc);
                comm.Parameters.AddWithValue("@usr_ins", usr_ins);
                comm.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                comm.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                comm.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                comm.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // Result rows are discarded. The reader is closed before the parameters are read,
                // because SqlClient fills output values only once the reader is closed.
                using (SqlDataReader r = comm.ExecuteReader())
                {
                    r.Read();
                    r.Close();
                }
                // The ref arguments are written only here, after execution succeeds, so an
                // exception leaves the caller's dane_id, blad and info untouched. A NULL output
                // arrives as DBNull, and these casts then throw.
                dane_id = (Int64)comm.Parameters["@dane_id"].Value;
                blad = (short)comm.Parameters["@blad"].Value;
                info = (string)comm.Parameters["@info"].Value;
            }
        }

        public static void pPlcPrmZmi_del(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int64 dane_id,
            string nazwa,
            System.Int64 usr_id,
            System.String usr_del,
            ref short blad, ref string info)
        {
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPlcPrmZmi_del";
                comm.Transaction = transakcja;

                comm.Parameters.AddWithValue("@dane_id", dane_id);
                comm.Parameters.AddWithValue("@nazwa", nazwa);
                comm.Parameters.AddWithValue("@usr_id", usr_id);
                comm.Parameters.AddWithValue("@usr_del", usr_del);
                comm.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                comm.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                comm.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                comm.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (SqlDataReader r = comm.ExecuteReader())
                {
                    r.Read();
                    r.Close();
                }
                blad = (short)comm.Parameters["@blad"].Value;
                info = (string)comm.Parameters["@info"].Value;
            }
        }


        public static DataTable pPlcPrmZmi_lst(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int32 numer,
            System.Int64 dane_id)
        {
            DataTable dtb = new DataTable();
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPlcPrmZmi_lst";
                comm.Transaction = transakcja;

                comm.Parameters.AddWithValue("@numer", numer);
                comm.Parameters.AddWithValue("@dane_id", dane_id);
                using (SqlDataAdapter adapter = new SqlDataAdapter(comm))
                {
                    // Fill(DataTable) loads only the first result set and infers the columns from
                    // it; with no rows, the table still gets those columns and is returned empty.
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

    }
}
