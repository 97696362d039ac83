using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL { 
	/// <summary>
	/// Wrappers for an employee's cost allocations (pPracownikKon*), sharing the caller's
	/// connection and transaction.
	/// </summary>
	public class PracownikKon {
		///<summary>
		///Method wywołujący procedurę <c>pPracownikKon</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="prckon_id"></param>
		///<param name="pracownik_id"></param>
		///<param name="konkos_id"></param>
		///<param name="data_od"></param>
		///<param name="data_do"></param>
		///<param name="wartosc"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPracownikKon(RalberiaSQLConnection connection, SqlTransaction transakcja, ref Int64 prckon_id, Int64 pracownik_id, Int64 konkos_id, DateTime data_od, DateTime data_do, decimal wartosc, ref Int16 blad, ref String info) {
			// Command is disposed when the block ends; outputs are copied out inside it.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikKon";
				command.Transaction = transakcja;
				// prckon_id goes in and comes back, so the procedure can hand out the key of a
				// newly inserted row.
				command.Parameters.AddWithValue("@prckon_id", prckon_id).Direction = ParameterDirection.InputOutput;
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@konkos_id", konkos_id);
				command.Parameters.AddWithValue("@data_od", data_od);
				command.Parameters.AddWithValue("@data_do", data_do);
				command.Parameters.AddWithValue("@wartosc", wartosc);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				// The reader is read and closed first because output parameter values are set only
				// once the results are finished.
				using(SqlDataReader dr = command.ExecuteReader()) {
					dr.Read(); // Wymagane przy OUTPUT parametrach!
					dr.Close();
				}
				// Throws on a NULL output, because the DBNull value cannot be cast to Int64.
				prckon_id = (Int64)command.Parameters["@prckon_id"].Value;
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			} // using _cmd
		}

		///<summary>
		///Method wywołujący procedurę <c>pPracownikKon_del</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="prckon_id"></param>
		///<param name="usr_nazwa"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPracownikKon_del(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 prckon_id, string usr_nazwa, ref Int16 blad, ref String info) {
			// Delete identifies the row by prckon_id alone; usr_nazwa is passed on to the
			// procedure as given.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikKon_del";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@prckon_id", prckon_id);
				// A null usr_nazwa throws at execution; send a string.
				command.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using(SqlDataReader dr = command.ExecuteReader()) {
					dr.Read(); // Wymagane przy OUTPUT parametrach!
					dr.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			} // using _cmd
		}

		///<summary>
		///Method wywołujący procedurę <c>pPracownikKon_lst</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="pracownik_id"></param>
		///<param name="prckon_id"></param>
		///<param name="okres_id"></param>
		public static System.Data.DataTable pPracownikKon_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id, Int64 prckon_id, Int64 okres_id) {
			// okres_id narrows the list alongside employee and row ids; filter rules live in the
			// procedure.
			System.Data.DataTable result = new System.Data.DataTable();
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikKon_lst";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@prckon_id", prckon_id);
				command.Parameters.AddWithValue("@okres_id", okres_id);
				using(SqlDataAdapter dr = new SqlDataAdapter(command)) {
					dr.Fill(result);
				}
			} // using _cmd
			return result;
		}

	}
}
