/*
 * Calls two stored procedures for rows keyed by status_id. pPlcPitStatus sends a status_id and a
 * kolor and reports the outcome through @blad and @info, which are read after the reader closes.
 * pPlcPitStatus_lst returns the procedure's first result set for a status_id as a DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
	public class PlcPitStatus
	{
		//procedury zapisuj¹ce

		//obsluga tabeli
		public static void pPlcPitStatus(
			SoftinSQLConnection connection,	SqlTransaction transakcja,
			Int64 status_id, string kolor,
			ref Int16 blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitStatus";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@status_id", status_id);
				command.Parameters.AddWithValue("@kolor", kolor);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				
				// Reading and closing the reader first is what makes @blad and @info available.
				using (var reader = command.ExecuteReader())
				{
					reader.Read();
					reader.Close();
				}
				// These casts throw if the procedure leaves either output NULL.
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (string)command.Parameters["@info"].Value;
			}
		}

		public static DataTable pPlcPitStatus_lst(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			Int64 status_id)
		{
			DataTable t = new DataTable();

			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitStatus_lst";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@status_id", status_id);
				// Fill loads only the first result set, and t comes back empty rather than null
				// when nothing matches.
				using (var adapter = new SqlDataAdapter(command))
				{
					adapter.Fill(t);
				}
			}
			return t;
		}
	}
}
