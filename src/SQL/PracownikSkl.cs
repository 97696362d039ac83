/*
 * Wraps four stored procedures, pPracownikSkl, pPracownikSkl_del, pPracownikSkl_lst and
 * pPracownikSklFast_lst, each run on the caller's connection and transaction. pPracownikSkl
 * differs from the other write call in two ways. It can pass a table-valued @dPracownik, and it
 * fills a DataTable with its result set while also returning @prcskladnik_id, @blad and @info.
 * pPracownikSkl_del drains a reader and returns only the status pair. The two list calls differ in
 * their filters, with pPracownikSkl_lst also taking prcskladnik_id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;
namespace RapidsBiznesPersonelModule.SQL
{
    public class PracownikSkl
    {
        public static DataTable pPracownikSkl(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            ref Int64 prcskladnik_id,
            RapidsBiznes.SQL.Typy.DDane dPracownik,
            System.Int64 skladnik_id,
            System.Decimal wartosc,
            System.DateTime data_od,
            System.DateTime? data_do,
            System.Int64 konkos_id,
            System.Decimal konkos_wrt,
            System.Boolean czy_nowe_dane,
            ref short blad, ref string info)
        {
            DataTable dtb = new DataTable();
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikSkl";
                comm.Transaction = transakcja;

                // prcskladnik_id is sent in and overwritten with the procedure's final value once
                // Fill completes.
                comm.Parameters.AddWithValue("@prcskladnik_id", prcskladnik_id).Direction = ParameterDirection.InputOutput;
                // A null or empty dPracownik leaves @dPracownik out of the call altogether, so
                // nothing at all is sent for it.
                if (dPracownik != null && dPracownik.Count > 0)
                {
                    SqlParameter tvpParam = comm.Parameters.AddWithValue("@dPracownik", dPracownik);
                    // TypeName names the server table type dbo.dDane, and Structured marks the
                    // value as a table-valued parameter.
                    tvpParam.TypeName = "dbo.dDane";
                    tvpParam.SqlDbType = System.Data.SqlDbType.Structured;
                }
                comm.Parameters.AddWithValue("@skladnik_id", skladnik_id);
                comm.Parameters.AddWithValue("@wartosc", wartosc);
                comm.Parameters.AddWithValue("@data_od", data_od);
                // data_do is the only nullable input: no value sends NULL, while data_od is always
                // sent.
                if (data_do != null)
                {
                    comm.Parameters.AddWithValue("@data_do", data_do);
                }
                else
                {
                    comm.Parameters.AddWithValue("@data_do", DBNull.Value);
                }
                comm.Parameters.AddWithValue("@konkos_id", konkos_id);
                comm.Parameters.AddWithValue("@konkos_wrt", konkos_wrt);
                comm.Parameters.AddWithValue("@czy_nowe_dane", czy_nowe_dane);
                comm.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                comm.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                comm.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                comm.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // Fill is used instead of ExecuteReader because this procedure's first result set
                // is returned to the caller. Fill also closes its reader, so the output parameters
                // below are populated.
                using (SqlDataAdapter adapter = new SqlDataAdapter(comm))
                {
                    adapter.Fill(dtb);
                }

                // The ref arguments are set only after Fill succeeds, so an exception leaves them
                // untouched; a NULL output would make these casts throw.
                prcskladnik_id = (Int64)comm.Parameters["@prcskladnik_id"].Value;
                blad = (short)comm.Parameters["@blad"].Value;
                info = (string)comm.Parameters["@info"].Value;
                return dtb;
            }
        }

        public static void pPracownikSkl_del(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int64 prcskladnik_id,
            System.Int64 usr_id,
            System.String usr_del,
            ref short blad, ref string info)
        {
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikSkl_del";
                comm.Transaction = transakcja;

                comm.Parameters.AddWithValue("@prcskladnik_id", prcskladnik_id);
                comm.Parameters.AddWithValue("@usr_id", usr_id);
                // A null usr_del leaves this parameter with a null Value, which SqlClient treats
                // as not supplied.
                comm.Parameters.AddWithValue("@usr_del", usr_del);
                comm.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                comm.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                comm.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                comm.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // The reader only executes the procedure. Its rows are ignored, and closing it
                // makes @blad and @info available.
                using (SqlDataReader r = comm.ExecuteReader())
                {
                    r.Read();
                    r.Close();
                }
                blad = (short)comm.Parameters["@blad"].Value;
                info = (string)comm.Parameters["@info"].Value;
            }
        }


        public static DataTable pPracownikSkl_lst(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int64 prcskladnik_id,
            System.Int64 pracownik_id,
            System.Int64 okres_id)
        {
            DataTable dtb = new DataTable();
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikSkl_lst";
                comm.Transaction = transakcja;

                // All three ids are always sent, so a filter value such as 0 reaches the procedure
                // as 0, not as NULL.
                comm.Parameters.AddWithValue("@prcskladnik_id", prcskladnik_id);
                comm.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comm.Parameters.AddWithValue("@okres_id", okres_id);
                using (SqlDataAdapter adapter = new SqlDataAdapter(comm))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }


        public static DataTable pPracownikSklFast_lst(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int64 pracownik_id,
            System.Int64 okres_id)
        {
            DataTable dtb = new DataTable();
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikSklFast_lst";
                comm.Transaction = transakcja;

                // Same shape as pPracownikSkl_lst but without the prcskladnik_id filter; the first
                // result set is loaded into dtb.
                comm.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comm.Parameters.AddWithValue("@okres_id", okres_id);
                using (SqlDataAdapter adapter = new SqlDataAdapter(comm))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

    }
}
