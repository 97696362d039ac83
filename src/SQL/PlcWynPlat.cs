using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL { 
	/// <summary>
	/// Wrappers for pay-out amounts (pPlcWynPlat*), keyed by dane_id.
	/// </summary>
	public class PlcWynPlat {
		///<summary>
		///Method wywołujący procedurę <c>pPlcWynPlat</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="dane_id"></param>
		///<param name="kwwynp"></param>
		///<param name="czy_kwwynp"></param>
		///<param name="czy_closep"></param>
		///<param name="kwwynz"></param>
		///<param name="czy_kwwynz"></param>
		///<param name="czy_closez"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPlcWynPlat(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 dane_id, decimal kwwynp, bool czy_kwwynp, bool czy_closep, decimal kwwynz, bool czy_kwwynz, bool czy_closez, ref Int16 blad, ref String info) {
			// Each amount is paired with a czy_ flag and a close flag that travel with it; how a
			// flag changes the handling of its amount is decided by the procedure.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcWynPlat";
				command.Transaction = transakcja;
				// dane_id is input only, so no key comes back; only blad and info are returned.
				command.Parameters.AddWithValue("@dane_id", dane_id);
				command.Parameters.AddWithValue("@kwwynp", kwwynp);
				command.Parameters.AddWithValue("@czy_kwwynp", czy_kwwynp);
				command.Parameters.AddWithValue("@czy_closep", czy_closep);
				command.Parameters.AddWithValue("@kwwynz", kwwynz);
				command.Parameters.AddWithValue("@czy_kwwynz", czy_kwwynz);
				command.Parameters.AddWithValue("@czy_closez", czy_closez);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				// Read and close the reader before the output values exist.
				using(SqlDataReader dr = command.ExecuteReader()) {
					dr.Read(); // Wymagane przy OUTPUT parametrach!
					dr.Close();
				}
				// blad and info must be non-NULL or the casts throw.
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			} // using _cmd
		}

		///<summary>
		///Method wywołujący procedurę <c>pPlcWynPlat_lst</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="dane_id"></param>
		public static System.Data.DataTable pPlcWynPlat_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 dane_id) {
			// Returns an empty table when the procedure yields no rows.
			System.Data.DataTable result = new System.Data.DataTable();
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPlcWynPlat_lst";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@dane_id", dane_id);
				using(SqlDataAdapter dr = new SqlDataAdapter(command)) {
					dr.Fill(result);
				}
			} // using _cmd
			return result;
		}

	}
}
