/*
 * Wraps three stored procedures named after this class: a save, a delete and a list call, each run
 * on the caller's connection inside the caller's transaction. The save and delete calls report
 * back through a short error code and a message of up to 250 characters. The save call also hands
 * back an id through a ref argument. The list call returns the procedure's rows as a DataTable.
 */
using SoftinControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace RapidsBiznesPersonelModule.SQL
{
	public class PlcListaSklKwo
	{
		public static void pPlcListaSklKwo(SoftinSQLConnection connection, SqlTransaction transakcja, ref long skladnik_kwo_id, string nazwa, decimal wartosc, ref short blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.CommandText = "pPlcListaSklKwo";
				command.Transaction = transakcja;
				// InputOutput: the id goes in, and whatever the procedure writes back replaces the
				// caller's variable after execution; a long is sent as bigint, which is why it is
				// cast back to Int64.
				command.Parameters.AddWithValue("@skladnik_kwo_id", skladnik_kwo_id).Direction = ParameterDirection.InputOutput;
				command.Parameters.AddWithValue("@nazwa", nazwa);
				command.Parameters.AddWithValue("@wartosc", wartosc);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;

				// Output parameters are only filled in once the reader is closed, so the result
				// set is read past and closed before the values are taken.
				using (SqlDataReader reader = command.ExecuteReader())
				{
					reader.Read();
					reader.Close();
				}
				// Each cast expects the procedure to have set the value; a NULL comes back as
				// DBNull and the cast throws.
				skladnik_kwo_id = (Int64)command.Parameters["@skladnik_kwo_id"].Value;
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			}
		}

		public static void pPlcListaSklKwo_del(SoftinSQLConnection connection, SqlTransaction transakcja, long skladnik_kwo_id, string nazwa, string usr_nazwa, ref short blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.CommandText = "pPlcListaSklKwo_del";
				command.Transaction = transakcja;
				// Here the id is input only, so the delete returns nothing but the error code and
				// message.
				command.Parameters.AddWithValue("@skladnik_kwo_id", skladnik_kwo_id);
				command.Parameters.AddWithValue("@nazwa", nazwa);
				command.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;

				using (SqlDataReader reader = command.ExecuteReader())
				{
					reader.Read();
					reader.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			}
		}

		public static System.Data.DataTable pPlcListaSklKwo_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long skladnik_kwo_id)
		{
			DataTable dt = new System.Data.DataTable();
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.CommandText = "pPlcListaSklKwo_lst";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@skladnik_kwo_id", skladnik_kwo_id);
				// Fill loads the first result set into dt; with no rows, an empty table comes
				// back.
				using (SqlDataAdapter da = new SqlDataAdapter(command))
				{
					da.Fill(dt);
				}
			}
			return dt;
		}
	}
}
