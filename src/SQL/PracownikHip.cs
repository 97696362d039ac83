using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL { 
	/// <summary>
	/// Static wrappers around the stored procedures for an employee's earlier jobs (pPracownikHip*)
	/// and their period entries (pPracownikHipPoz*). Every call runs on the caller's connection and
	/// transaction; nothing here opens, commits or rolls back.
	/// </summary>
	public class PracownikHip {
		///<summary>
		///Method wywołujący procedurę <c>pPracownikHip</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="hiszatr_id"></param>
		///<param name="pracownik_id"></param>
		///<param name="nazwa"></param>
		///<param name="adres"></param>
		///<param name="praca_od"></param>
		///<param name="praca_do"></param>
		///<param name="stanowisko"></param>
		///<param name="tryb_rozw"></param>
		///<param name="czy_jubil"></param>
		///<param name="okrbezp"></param>
		///<param name="okrwych"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPracownikHip(RalberiaSQLConnection connection, SqlTransaction transakcja, ref Int64 hiszatr_id, Int64 pracownik_id, string nazwa, string adres, DateTime praca_od, DateTime praca_do, string stanowisko, string tryb_rozw, bool czy_jubil, int okrbezp, int okrwych, ref Int16 blad, ref String info) {
			// The command is disposed at the end of the block, so output parameters must be copied
			// out before the using closes.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikHip";
				command.Transaction = transakcja;
				// InputOutput: the caller's id goes in and the procedure's id comes back, so a new
				// row can get its key assigned and written back into the ref argument.
				command.Parameters.AddWithValue("@hiszatr_id", hiszatr_id).Direction = ParameterDirection.InputOutput;
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				// AddWithValue with a null string reference throws when the command runs, because
				// only DBNull.Value sends SQL NULL; callers must pass a string, even an empty one.
				command.Parameters.AddWithValue("@nazwa", nazwa);
				command.Parameters.AddWithValue("@adres", adres);
				command.Parameters.AddWithValue("@praca_od", praca_od);
				command.Parameters.AddWithValue("@praca_do", praca_do);
				command.Parameters.AddWithValue("@stanowisko", stanowisko);
				command.Parameters.AddWithValue("@tryb_rozw", tryb_rozw);
				command.Parameters.AddWithValue("@czy_jubil", czy_jubil);
				command.Parameters.AddWithValue("@okrbezp", okrbezp);
				command.Parameters.AddWithValue("@okrwych", okrwych);
				// blad and info are added with explicit types because they have no input value to
				// infer a type from; info is capped at 250 characters, so longer text from the
				// procedure is cut off.
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				// Output parameters are filled only after the result stream is fully consumed,
				// which is why the reader is read and closed before the values are taken.
				using(SqlDataReader dr = command.ExecuteReader()) {
					dr.Read(); // Wymagane przy OUTPUT parametrach!
					dr.Close();
				}
				// The direct casts throw InvalidCastException if the procedure leaves a parameter
				// as NULL, since the value is then DBNull.Value; the procedure must always set
				// hiszatr_id, blad and info.
				hiszatr_id = (Int64)command.Parameters["@hiszatr_id"].Value;
				blad = (Int16)command.Parameters["@blad"].Value;
				// info must be set even on success; a NULL here makes the cast fail before the
				// caller ever sees blad.
				info = (String)command.Parameters["@info"].Value;
			} // using _cmd
		}

		///<summary>
		///Method wywołujący procedurę <c>pPracownikHip_del</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="hiszatr_id"></param>
		///<param name="pracownik_id"></param>
		///<param name="usr_del"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPracownikHip_del(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 hiszatr_id, Int64 pracownik_id, string usr_del, ref Int16 blad, ref String info) {
			// Delete takes both the row id and the owner employee id; the procedure gets both and
			// the caller must pass a matching pair.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikHip_del";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@hiszatr_id", hiszatr_id);
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@usr_del", usr_del);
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
		///Method wywołujący procedurę <c>pPracownikHip_lst</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="pracownik_id"></param>
		///<param name="hiszatr_id"></param>
		public static System.Data.DataTable pPracownikHip_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id, Int64 hiszatr_id) {
			// The table is created before the command, so a procedure that returns no result set
			// gives back an empty DataTable rather than null.
			System.Data.DataTable result = new System.Data.DataTable();
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikHip_lst";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@hiszatr_id", hiszatr_id);
				// Fill opens and closes the connection itself only if it was closed; on an open
				// connection with a transaction it leaves the state as it was.
				using(SqlDataAdapter dr = new SqlDataAdapter(command)) {
					dr.Fill(result);
				}
			} // using _cmd
			return result;
		}

		///<summary>
		///Method wywołujący procedurę <c>pPracownikHipPoz</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="hiszatr_poz_id"></param>
		///<param name="hiszatr_id"></param>
		///<param name="czy_okrbezp"></param>
		///<param name="czy_okrwych"></param>
		///<param name="data_od"></param>
		///<param name="data_do"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPracownikHipPoz(RalberiaSQLConnection connection, SqlTransaction transakcja, ref Int64 hiszatr_poz_id, Int64 hiszatr_id, bool czy_okrbezp, bool czy_okrwych, DateTime data_od, DateTime data_do, ref Int16 blad, ref String info) {
			// Same save pattern as pPracownikHip: hiszatr_poz_id round-trips as InputOutput and
			// blad and info must come back non-NULL.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikHipPoz";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@hiszatr_poz_id", hiszatr_poz_id).Direction = ParameterDirection.InputOutput;
				command.Parameters.AddWithValue("@hiszatr_id", hiszatr_id);
				command.Parameters.AddWithValue("@czy_okrbezp", czy_okrbezp);
				command.Parameters.AddWithValue("@czy_okrwych", czy_okrwych);
				command.Parameters.AddWithValue("@data_od", data_od);
				command.Parameters.AddWithValue("@data_do", data_do);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using(SqlDataReader dr = command.ExecuteReader()) {
					dr.Read(); // Wymagane przy OUTPUT parametrach!
					dr.Close();
				}
				hiszatr_poz_id = (Int64)command.Parameters["@hiszatr_poz_id"].Value;
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			} // using _cmd
		}

		///<summary>
		///Method wywołujący procedurę <c>pPracownikHipPoz_del</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="hiszatr_poz_id"></param>
		///<param name="hiszatr_id"></param>
		///<param name="usr_del"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPracownikHipPoz_del(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 hiszatr_poz_id, Int64 hiszatr_id, string usr_del, ref Int16 blad, ref String info) {
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikHipPoz_del";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@hiszatr_poz_id", hiszatr_poz_id);
				command.Parameters.AddWithValue("@hiszatr_id", hiszatr_id);
				command.Parameters.AddWithValue("@usr_del", usr_del);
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
		///Method wywołujący procedurę <c>pPracownikHip_lst_poz</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="hiszatr_poz_id"></param>
		///<param name="hiszatr_id"></param>
		public static System.Data.DataTable pPracownikHip_lst_poz(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 hiszatr_poz_id, Int64 hiszatr_id) {
			// Lists entries filtered by entry id and parent id; how a zero id is treated is up to
			// the procedure.
			System.Data.DataTable result = new System.Data.DataTable();
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikHip_lst_poz";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@hiszatr_poz_id", hiszatr_poz_id);
				command.Parameters.AddWithValue("@hiszatr_id", hiszatr_id);
				using(SqlDataAdapter dr = new SqlDataAdapter(command)) {
					dr.Fill(result);
				}
			} // using _cmd
			return result;
		}

	}
}
