using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL { 
	/// <summary>
	/// Wrappers for leave (pPrcAbsUrlop*) and its settlements (pPrcAbsUrlopRoz*). tryb is passed
	/// through unchanged on every save and delete; its meaning lives in the procedures.
	/// </summary>
	public class PrcAbsUrlop {
		///<summary>
		///Method wywołujący procedurę <c>pPrcAbsUrlop</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="tryb"></param>
		///<param name="urlop_id"></param>
		///<param name="pracownik_id"></param>
		///<param name="symbol"></param>
		///<param name="data"></param>
		///<param name="abs_id"></param>
		///<param name="urlop_od"></param>
		///<param name="urlop_do"></param>
		///<param name="opis"></param>
		///<param name="usr_ins"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPrcAbsUrlop(RalberiaSQLConnection connection, SqlTransaction transakcja, Int16 tryb, ref Int64 urlop_id, Int64 pracownik_id, string symbol, DateTime data, Int64 abs_id, DateTime urlop_od, DateTime urlop_do, string opis, string usr_ins, ref Int16 blad, ref String info) {
			// Disposed at block end; the ref outputs are copied before that.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcAbsUrlop";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@tryb", tryb);
				// urlop_id is InputOutput: the procedure may replace the given id, for instance
				// with the key of a new row, and the caller's variable is overwritten.
				command.Parameters.AddWithValue("@urlop_id", urlop_id).Direction = ParameterDirection.InputOutput;
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				// Null strings for symbol, opis or usr_ins throw at execution instead of sending
				// NULL.
				command.Parameters.AddWithValue("@symbol", symbol);
				command.Parameters.AddWithValue("@data", data);
				command.Parameters.AddWithValue("@abs_id", abs_id);
				command.Parameters.AddWithValue("@urlop_od", urlop_od);
				command.Parameters.AddWithValue("@urlop_do", urlop_do);
				command.Parameters.AddWithValue("@opis", opis);
				command.Parameters.AddWithValue("@usr_ins", usr_ins);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				// Output values arrive only after the result stream is closed, so this read and
				// close must stay before the reads of Parameters.
				using(SqlDataReader dr = command.ExecuteReader()) {
					dr.Read(); // Wymagane przy OUTPUT parametrach!
					dr.Close();
				}
				// urlop_id, blad and info must all come back non-NULL or the casts throw.
				urlop_id = (Int64)command.Parameters["@urlop_id"].Value;
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			} // using _cmd
		}

		///<summary>
		///Method wywołujący procedurę <c>pPrcAbsUrlop_del</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="tryb"></param>
		///<param name="urlop_id"></param>
		///<param name="usr_del"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPrcAbsUrlop_del(RalberiaSQLConnection connection, SqlTransaction transakcja, Int16 tryb, Int64 urlop_id, string usr_del, ref Int16 blad, ref String info) {
			// Deletion passes tryb as well, so the same id may be handled differently depending on
			// the mode.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcAbsUrlop_del";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@tryb", tryb);
				command.Parameters.AddWithValue("@urlop_id", urlop_id);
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
		///Method wywołujący procedurę <c>pPrcAbsUrlopRoz</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="tryb"></param>
		///<param name="czy_rozlicz"></param>
		///<param name="urlop_roz_id"></param>
		///<param name="urlop_id"></param>
		///<param name="okres_id"></param>
		///<param name="urlop_od"></param>
		///<param name="urlop_do"></param>
		///<param name="urlop_dni"></param>
		///<param name="usr_ins"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPrcAbsUrlopRoz(RalberiaSQLConnection connection, SqlTransaction transakcja, Int16 tryb, bool czy_rozlicz, ref Int64 urlop_roz_id, Int64 urlop_id, Int64 okres_id, DateTime urlop_od, DateTime urlop_do, Int16 urlop_dni, string usr_ins, ref Int16 blad, ref String info) {
			// Saves one settlement row; czy_rozlicz and urlop_dni are sent as given with no check
			// here.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcAbsUrlopRoz";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@tryb", tryb);
				command.Parameters.AddWithValue("@czy_rozlicz", czy_rozlicz);
				// urlop_roz_id round-trips and is overwritten with whatever the procedure returns.
				command.Parameters.AddWithValue("@urlop_roz_id", urlop_roz_id).Direction = ParameterDirection.InputOutput;
				command.Parameters.AddWithValue("@urlop_id", urlop_id);
				command.Parameters.AddWithValue("@okres_id", okres_id);
				command.Parameters.AddWithValue("@urlop_od", urlop_od);
				command.Parameters.AddWithValue("@urlop_do", urlop_do);
				// urlop_dni is Int16, so day counts are limited to the range -32768 to 32767.
				command.Parameters.AddWithValue("@urlop_dni", urlop_dni);
				command.Parameters.AddWithValue("@usr_ins", usr_ins);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using(SqlDataReader dr = command.ExecuteReader()) {
					dr.Read(); // Wymagane przy OUTPUT parametrach!
					dr.Close();
				}
				urlop_roz_id = (Int64)command.Parameters["@urlop_roz_id"].Value;
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			} // using _cmd
		}

		///<summary>
		///Method wywołujący procedurę <c>pPrcAbsUrlopRoz_del</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="tryb"></param>
		///<param name="urlop_roz_id"></param>
		///<param name="urlop_id"></param>
		///<param name="okres_id"></param>
		///<param name="urlop_od"></param>
		///<param name="urlop_do"></param>
		///<param name="usr_del"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPrcAbsUrlopRoz_del(RalberiaSQLConnection connection, SqlTransaction transakcja, Int16 tryb, Int64 urlop_roz_id, Int64 urlop_id, Int64 okres_id, DateTime urlop_od, DateTime urlop_do, string usr_del, ref Int16 blad, ref String info) {
			// Delete sends the full key set with dates and period, not only the row id; all must
			// match what the procedure expects.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcAbsUrlopRoz_del";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@tryb", tryb);
				command.Parameters.AddWithValue("@urlop_roz_id", urlop_roz_id);
				command.Parameters.AddWithValue("@urlop_id", urlop_id);
				command.Parameters.AddWithValue("@okres_id", okres_id);
				command.Parameters.AddWithValue("@urlop_od", urlop_od);
				command.Parameters.AddWithValue("@urlop_do", urlop_do);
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
		///Method wywołujący procedurę <c>pPrcAbsUrlopRoz_kor</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="tryb"></param>
		///<param name="urlop_roz_id_kor"></param>
		///<param name="usr_ins"></param>
		///<param name="urlop_roz_id"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPrcAbsUrlopRoz_kor(RalberiaSQLConnection connection, SqlTransaction transakcja, Int16 tryb, Int64 urlop_roz_id_kor, string usr_ins, ref Int64 urlop_roz_id, ref Int16 blad, ref String info) {
			// Correction of an existing settlement: urlop_roz_id_kor names the row being corrected
			// and urlop_roz_id returns the id created by the procedure.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcAbsUrlopRoz_kor";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@tryb", tryb);
				command.Parameters.AddWithValue("@urlop_roz_id_kor", urlop_roz_id_kor);
				command.Parameters.AddWithValue("@usr_ins", usr_ins);
				// Output-only BigInt: the incoming value of the ref argument is ignored and only
				// the procedure's result is kept.
				command.Parameters.Add("@urlop_roz_id", SqlDbType.BigInt);
				command.Parameters["@urlop_roz_id"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				using(SqlDataReader dr = command.ExecuteReader()) {
					dr.Read(); // Wymagane przy OUTPUT parametrach!
					dr.Close();
				}
				// A NULL returned here throws InvalidCastException.
				urlop_roz_id = (Int64)command.Parameters["@urlop_roz_id"].Value;
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			} // using _cmd
		}

		///<summary>
		///Method wywołujący procedurę <c>pPrcAbsUrlop_lst</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="urlop_id"></param>
		///<param name="pracownik_id"></param>
		///<param name="abs_id"></param>
		///<param name="urlop_od"></param>
		///<param name="urlop_do"></param>
		///<param name="okres_id"></param>
		public static System.Data.DataTable pPrcAbsUrlop_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 urlop_id, Int64 pracownik_id, Int64 abs_id, DateTime? urlop_od, DateTime? urlop_do, Int64 okres_id) {
			// The table exists before the call, so callers always get a non-null DataTable.
			System.Data.DataTable result = new System.Data.DataTable();
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcAbsUrlop_lst";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@urlop_id", urlop_id);
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@abs_id", abs_id);
				// Open date bounds are sent as SQL NULL; a null Nullable passed straight to
				// AddWithValue would not be sent as NULL.
				if(urlop_od != null) {
					command.Parameters.AddWithValue("@urlop_od", urlop_od);
				} else {
					command.Parameters.AddWithValue("@urlop_od", DBNull.Value);
				};
				if(urlop_do != null) {
					command.Parameters.AddWithValue("@urlop_do", urlop_do);
				} else {
					command.Parameters.AddWithValue("@urlop_do", DBNull.Value);
				};
				command.Parameters.AddWithValue("@okres_id", okres_id);
				using(SqlDataAdapter dr = new SqlDataAdapter(command)) {
					dr.Fill(result);
				}
			} // using _cmd
			return result;
		}

		///<summary>
		///Method wywołujący procedurę <c>pPrcAbsUrlopRoz_lst</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="urlop_roz_id"></param>
		///<param name="urlop_id"></param>
		///<param name="pracownik_id"></param>
		///<param name="okres_id"></param>
		public static System.Data.DataTable pPrcAbsUrlopRoz_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 urlop_roz_id, Int64 urlop_id, Int64 pracownik_id, Int64 okres_id) {
			// Settlement list filtered by any of the four ids; how zero ids are treated is up to
			// the procedure.
			System.Data.DataTable result = new System.Data.DataTable();
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPrcAbsUrlopRoz_lst";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@urlop_roz_id", urlop_roz_id);
				command.Parameters.AddWithValue("@urlop_id", urlop_id);
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@okres_id", okres_id);
				using(SqlDataAdapter dr = new SqlDataAdapter(command)) {
					dr.Fill(result);
				}
			} // using _cmd
			return result;
		}

	}
}
