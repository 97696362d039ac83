/*
 * Calls the stored procedures named pPrcUrlop*: three write procedures (pPrcUrlop_add,
 * pPrcUrlop_edit, pPrcUrlopTyp) and three list procedures. Each method builds a stored-procedure
 * command on the caller's connection and transaction and binds its inputs by name. The writers
 * return their outcome only through the @blad and @info output parameters, which are read after
 * the reader is closed. pPrcUrlop_lst fills a DataSet so that every result set the procedure
 * returns is kept, while the other two lists keep only the first result set in a DataTable.
 * Nothing is cached between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
	public class PrcUrlop
	{
		/// <summary>
		/// Outputs blad and info are set after the procedure runs.
		/// </summary>
		public static void pPrcUrlop_add(SoftinSQLConnection connection, SqlTransaction transakcja,
				Int64 pracownik_id, Int64 rok,
				ref Int16 blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcUrlop_add";
				command.Transaction = transakcja;
				
				// @rok is bound before @pracownik_id, the reverse of the argument order. This is
				// harmless because procedure parameters are matched by name.
				command.Parameters.AddWithValue("@rok", rok);
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				// The reader is closed before the outputs are read, because SqlClient fills output
				// parameters only at that point.
				using (SqlDataReader dR = command.ExecuteReader())
				{
					dR.Read();
					dR.Close();
				}
				// These casts need the procedure to set both outputs, since a NULL arrives as
				// DBNull and the cast throws.
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (string)command.Parameters["@info"].Value;
			}
		}
		/// <summary>
		/// AddWithValue infers the types: the dates as DateTime, the bools as bit and the Int16
		/// counts as smallint. Nothing here checks that okres_od comes before okres_do or that the
		/// counts are in range; any such check happens inside the procedure.
		/// </summary>
		public static void pPrcUrlop_edit(SoftinSQLConnection connection, SqlTransaction transakcja,
				Int64 pracownik_id, Int64 urlop_id,
				Int16 rokild, Int16 rokilg, DateTime okres_od, DateTime okres_do, Int16 zalild, Int16 zalilg,
				bool czy_naliczaj, bool czy_ponad_info,
				ref Int16 blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcUrlop_edit";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@urlop_id", urlop_id);
				command.Parameters.AddWithValue("@rokild", rokild);
				command.Parameters.AddWithValue("@rokilg", rokilg);
				command.Parameters.AddWithValue("@okres_od", okres_od);
				command.Parameters.AddWithValue("@okres_do", okres_do);
				command.Parameters.AddWithValue("@zalild", zalild);
				command.Parameters.AddWithValue("@zalilg", zalilg);
				command.Parameters.AddWithValue("@czy_naliczaj", czy_naliczaj);
				command.Parameters.AddWithValue("@czy_ponad_info", czy_ponad_info);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using (SqlDataReader dR = command.ExecuteReader())
				{
					dR.Read();
					dR.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (string)command.Parameters["@info"].Value;
			}
		}


		/// <summary>
		/// Transaction is set here before CommandType and CommandText. The order of these property
		/// assignments has no effect on execution.
		/// </summary>
		public static void pPrcUrlopTyp(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 urlop_typ_id,
			string nazwa, Int16 dni_w_roku,
			bool czy_wypoczynkowy, bool czy_urlop_opieka, bool czy_zalegly,
			ref Int16 blad, ref string info)
		{
			using (SqlCommand command = connection.CreateCommand())
			{
				command.Transaction = transakcja;
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcUrlopTyp";				
				command.Parameters.AddWithValue("@urlop_typ_id", urlop_typ_id);
				command.Parameters.AddWithValue("@nazwa", nazwa);
				command.Parameters.AddWithValue("@dni_w_roku", dni_w_roku);
				command.Parameters.AddWithValue("@czy_wypoczynkowy", czy_wypoczynkowy);
				command.Parameters.AddWithValue("@czy_urlop_opieka", czy_urlop_opieka);
				command.Parameters.AddWithValue("@czy_zalegly", czy_zalegly);				
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using (SqlDataReader dR = command.ExecuteReader())
				{
					dR.Read();
					dR.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (string)command.Parameters["@info"].Value;
			}
		}

		/// <summary>
		/// Fill(DataSet) adds one table per result set, named Table, Table1 and so on. Callers
		/// therefore reach each set by position or by those default names.
		/// </summary>
		public static DataSet pPrcUrlop_lst(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			Int64 pracownik_id, Int64 urlop_id)
		{
			DataSet t = new DataSet();

			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcUrlop_lst";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@urlop_id", urlop_id);
				using (var adapter = new SqlDataAdapter(command))
				{
					adapter.Fill(t);
				}
			}
			return t;
		}



		/// <summary>
		/// Only the procedure's first result set is kept, and an empty table is returned when
		/// nothing matches.
		/// </summary>
		public static DataTable pPrcUrlopTyp_lst(
			SoftinSQLConnection connection, SqlTransaction transakcja,
			Int64 urlop_typ_id)
		{
			DataTable t = new DataTable();

			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcUrlopTyp_lst";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@urlop_typ_id", urlop_typ_id);
				using (var adapter = new SqlDataAdapter(command))
				{
					adapter.Fill(t);
				}
			}
			return t;
		}



		/// <summary>
		/// Takes the same urlop_typ_id input as pPrcUrlopTyp_lst but calls pPrcUrlopAbs_lst, a
		/// different procedure, and keeps its first result set.
		/// </summary>
		public static DataTable pPrcUrlopAbs_lst(
			SoftinSQLConnection connection, SqlTransaction transakcja, Int64 urlop_typ_id)
		{
			DataTable t = new DataTable();
			using (SqlCommand command = connection.CreateCommand())
			{
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcUrlopAbs_lst";
				command.Transaction = transakcja;

				command.Parameters.AddWithValue("@urlop_typ_id", urlop_typ_id);
				using (var adapter = new SqlDataAdapter(command))
				{
					adapter.Fill(t);
				}
			}
			return t;
		}
	}
}
