/*
 * Calls a set of SQL Server stored procedures named pPlcPitPaczka*: one creates or updates a row
 * and returns its paczka_id, others delete it, store a signature, record a send and record a UPO
 * by refnr, and three return lists. Each method builds a stored-procedure command on the caller's
 * connection, enlists it in the given transaction, binds inputs by name and runs it. The write
 * methods report their outcome only through the @blad and @info output parameters, which are
 * copied into the ref arguments after the reader is closed. The list methods return the
 * procedure's first result set as a DataTable. No state is kept between calls, so the caller owns
 * the connection, the transaction and any commit or rollback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
	/// <summary>
	/// Holds only static methods and no fields, so the methods are independent and can be called in
	/// any order within one transaction.
	/// </summary>
	public class PlcPitPaczka
	{
		public static void pPlcPitPaczka(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			ref Int64 paczka_id, bool czy_zbiorczy, Int64 rok, string nazwa,
			string usr_ins, ref Int16 blad, ref string info)
		{
			// The SqlCommand is disposed when this block ends, which is after every output value
			// has been copied out.
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitPaczka";
				// SqlClient rejects a command whose Transaction does not match the connection's
				// pending local transaction, so the caller's transaction has to be attached here.
				command.Transaction = transakcja;

				// AddWithValue infers BigInt from the Int64 value, and only the Direction is
				// changed after that.
				command.Parameters.AddWithValue("@paczka_id", paczka_id).Direction = ParameterDirection.InputOutput;
				command.Parameters.AddWithValue("@rok", rok);
				command.Parameters.AddWithValue("@czy_zbiorczy", czy_zbiorczy);
				command.Parameters.AddWithValue("@nazwa", nazwa);
				command.Parameters.AddWithValue("@usr_ins", usr_ins);
				command.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
				// The declared size of 250 limits the returned message, so longer text from the
				// procedure arrives truncated.
				command.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
				// Output parameter values are filled in only once the reader is closed, which is
				// why the read and close come before the values are taken. Any rows the procedure
				// returns are discarded.
				using (var reader = command.ExecuteReader())
				{
					reader.Read();
					reader.Close();
				}
				// Both casts assume the procedure always assigns @blad and @info. If either is
				// left NULL, Value is DBNull and the cast throws.
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (string)command.Parameters["@info"].Value;
				paczka_id = (Int64)command.Parameters["@paczka_id"].Value;
			}
		}

		/// <summary>
		/// Follows the same call pattern as pPlcPitPaczka but returns no id. tryb is passed through
		/// unchanged, and its meaning is decided inside the procedure.
		/// </summary>
		public static void pPlcPitPaczka_del(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			Int16 tryb, Int64 paczka_id, string usr_del,
			ref Int16 blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitPaczka_del";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@tryb", tryb);
				command.Parameters.AddWithValue("@paczka_id", paczka_id);
				command.Parameters.AddWithValue("@usr_del", usr_del);
				// Adding the parameter first and then setting Direction through the collection
				// indexer is equivalent to the one-line form used in pPlcPitPaczka.
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using (var reader = command.ExecuteReader())
				{
					reader.Read();
					reader.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (string)command.Parameters["@info"].Value;
			}
		}


		/// <summary>
		/// Sends the signature text and danexml_podpis for one pit_id within one paczka_id.
		/// AddWithValue binds the strings as NVarChar.
		/// </summary>
		public static void pPlcPitPaczkaPodpis(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			Int64 paczka_id, Int64 pit_id, string danexml_podpis,
			string usr_wrt, string podpis,
			ref Int16 blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitPaczkaPodpis";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@paczka_id", paczka_id);
				command.Parameters.AddWithValue("@pit_id", pit_id);
				command.Parameters.AddWithValue("@danexml_podpis", danexml_podpis);
				command.Parameters.AddWithValue("@usr_wrt", usr_wrt);
				command.Parameters.AddWithValue("@podpis", podpis);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using (var reader = command.ExecuteReader())
				{
					reader.Read();
					reader.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (string)command.Parameters["@info"].Value;
			}
		}


		/// <summary>
		/// Passes refnr, status_nr, status_opis and czy_tryb_real as plain inputs. As in the other
		/// writers, success or failure is read only from blad and info.
		/// </summary>
		public static void pPlcPitPaczkaWyslij(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			Int64 paczka_id, Int64 pit_id,
			string refnr, Int16 status_nr, string status_opis,
			string usr_out, bool czy_tryb_real,
			ref Int16 blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitPaczkaWyslij";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@paczka_id", paczka_id);
				command.Parameters.AddWithValue("@pit_id", pit_id);
				command.Parameters.AddWithValue("@refnr", refnr);
				command.Parameters.AddWithValue("@status_nr", status_nr);
				command.Parameters.AddWithValue("@status_opis", status_opis);
				command.Parameters.AddWithValue("@usr_out", usr_out);
				command.Parameters.AddWithValue("@czy_tryb_real", czy_tryb_real);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using (var reader = command.ExecuteReader())
				{
					reader.Read();
					reader.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (string)command.Parameters["@info"].Value;
			}
		}


		/// <summary>
		/// Identifies its target only through refnr, since no paczka_id or pit_id is sent.
		/// </summary>
		public static void pPlcPitPaczkaGetUPO(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			string refnr, Int16 status_nr, string opis, string danexml_upo,
			DateTime? data_upo, string usr_upo,
			ref Int16 blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitPaczkaGetUPO";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@refnr", refnr);
				command.Parameters.AddWithValue("@status_nr", status_nr);
				command.Parameters.AddWithValue("@opis", opis);
				command.Parameters.AddWithValue("@danexml_upo", danexml_upo);
				// A null DateTime? passed to AddWithValue would leave the parameter value null,
				// and SqlClient does not send that as SQL NULL, so DBNull.Value is bound
				// explicitly. For example, data_upo = null binds DBNull, while a set date binds
				// that date.
				if (data_upo.HasValue)
				{
					command.Parameters.AddWithValue("@data_upo", data_upo);
				}
				else
				{
					command.Parameters.AddWithValue("@data_upo", System.DBNull.Value);
				}
				command.Parameters.AddWithValue("@usr_upo", usr_upo);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using (var reader = command.ExecuteReader())
				{
					reader.Read();
					reader.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (string)command.Parameters["@info"].Value;
			}
		}

		/// <summary>
		/// Returns an empty table rather than null when no rows come back. Only the first result
		/// set is loaded into t.
		/// </summary>
		public static DataTable pPlcPitPaczka_lst_pit_xml(
			SoftinSQLConnection connection, SqlTransaction transakcja, Int64 pit_id)
		{
			DataTable t = new DataTable();

			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitPaczka_lst_pit_xml";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@pit_id", pit_id);
				// The adapter uses the command as its SelectCommand. Fill opens the connection if
				// it is closed and returns it to its earlier state afterwards.
				using (var adapter = new SqlDataAdapter(command))
				{
					adapter.Fill(t);
				}
			}
			return t;
		}

		/// <summary>
		/// All six filters are sent exactly as given. How a value such as zero is treated is
		/// decided inside the procedure, not here.
		/// </summary>
		public static DataTable pPlcPitPaczka_lst(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			Int64 paczka_id, Int64 rok,
			Int64 uskarbowy_id, Int64 pracownik_id,
			Int64 status_id, Int64 usr_id)
		{
			DataTable t = new DataTable();

			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitPaczka_lst";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@paczka_id", paczka_id);
				command.Parameters.AddWithValue("@rok", rok);
				command.Parameters.AddWithValue("@uskarbowy_id", uskarbowy_id);
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@status_id", status_id);
				command.Parameters.AddWithValue("@usr_id", usr_id);
				using (var adapter = new SqlDataAdapter(command))
				{
					adapter.Fill(t);
				}
			}
			return t;
		}


		/// <summary>
		/// Uses the same filters as pPlcPitPaczka_lst plus pit_id. The order in which parameters
		/// are added does not matter, because stored-procedure parameters are matched by name.
		/// </summary>
		public static DataTable pPlcPitPaczka_lst_pit(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			Int64 pit_id, Int64 rok,
			Int64 paczka_id, Int64 uskarbowy_id, Int64 pracownik_id,
			Int64 status_id, Int64 usr_id)
		{
			DataTable t = new DataTable();

			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcPitPaczka_lst_pit";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@pit_id", pit_id);
				command.Parameters.AddWithValue("@rok", rok);
				command.Parameters.AddWithValue("@paczka_id", paczka_id);
				command.Parameters.AddWithValue("@uskarbowy_id", uskarbowy_id);
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@status_id", status_id);
				command.Parameters.AddWithValue("@usr_id", usr_id);
				using (var adapter = new SqlDataAdapter(command))
				{
					adapter.Fill(t);
				}
			}
			return t;
		}
	}
}
