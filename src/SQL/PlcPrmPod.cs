/*
 * Saves, deletes and lists records for a single year value. Saving goes through a stored procedure
 * that takes all rows at once as a table-valued parameter and answers with an error code and
 * message. Deleting runs a direct DELETE by year, and listing returns the list procedure's rows as
 * a DataTable.
 */
using RapidsBiznes.SQL.Typy;
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace RapidsBiznesPersonelModule.SQL
{
	public class PlcPrmPod
	{
		public static void pPlcPrmPod(SoftinSQLConnection connection, SqlTransaction transakcja, long rok, dTabPod dane, ref short blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.Transaction = transakcja;
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.CommandText = "pPlcPrmPod";
				command.Parameters.AddWithValue("@rok", rok);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;

				// Sent as a structured parameter, so TypeName must match the table type defined on
				// the server; a mismatch fails when the command executes.
				SqlParameter param = command.Parameters.AddWithValue("@dTabPod", dane);
				param.TypeName = "dbo.dTabPod";
				param.SqlDbType = System.Data.SqlDbType.Structured;

				// Closing the reader first is what lets the @blad and @info outputs be read
				// afterwards.
				using (SqlDataReader reader = command.ExecuteReader())
				{
					reader.Read();
					reader.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			}
		}

		public static void pPlcPrmPod_del(SoftinSQLConnection connection, SqlTransaction transakcja, long rok)
		{
			// A plain text command, not a procedure: it removes every row with that year and
			// reports no code or message, and the affected row count is dropped.
			string sql =
@"
DELETE FROM dbo.PlcPrmPod
WHERE rok = @rok";
			using (SqlCommand coma = connection.CreateCommand())
			{
				coma.CommandText = sql;
				coma.Transaction = transakcja;
				coma.Parameters.AddWithValue("@rok", rok);
				coma.ExecuteNonQuery();
			}
		}

		public static System.Data.DataTable pPlcPrmPod_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long rok)
		{
			DataTable dt = new System.Data.DataTable();
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.CommandText = "pPlcPrmPod_lst";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@rok", rok);
				using (SqlDataAdapter da = new SqlDataAdapter(command))
				{
					da.Fill(dt);
				}
			}
			return dt;
		}
	}
}
