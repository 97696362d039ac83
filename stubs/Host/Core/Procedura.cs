// Stand-in for the ERP host's way of running its own stored procedures: one command per call,
// parameters by name, results read into a DataTable or DataSet.
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznes.SQL
{
    internal static class Procedura
    {
        /// <summary>A stored-procedure command; parametry are name, value pairs.</summary>
        internal static SqlCommand Polecenie(SoftinSQLConnection conn, SqlTransaction tran, string nazwa, params object[] parametry)
        {
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = nazwa;
            cmd.Transaction = tran;
            for (int i = 0; i < parametry.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parametry[i], parametry[i + 1] ?? System.DBNull.Value);
            return cmd;
        }

        /// <summary>The first result set of the procedure.</summary>
        internal static DataTable Tabela(SoftinSQLConnection conn, SqlTransaction tran, string nazwa, params object[] parametry)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = Polecenie(conn, tran, nazwa, parametry))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                da.Fill(tbl);
            return tbl;
        }

        /// <summary>Every result set of the procedure, in order.</summary>
        internal static DataSet Zbior(SoftinSQLConnection conn, SqlTransaction tran, string nazwa, params object[] parametry)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = Polecenie(conn, tran, nazwa, parametry))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                da.Fill(ds);
            return ds;
        }

        /// <summary>Adds the usual outputs of a procedure that changes data: @blad (smallint) and @info.</summary>
        internal static void DodajBladInfo(SqlCommand cmd)
        {
            cmd.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
            cmd.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
        }
    }
}
