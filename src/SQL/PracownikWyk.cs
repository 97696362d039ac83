using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL { 
	/// <summary>
	/// Wrappers for an employee's education records (pPracownikWyk*).
	/// </summary>
	public class PracownikWyk {
		///<summary>
		///Method wywołujący procedurę <c>pPracownikWyk</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="pracownik_id"></param>
		///<param name="kod"></param>
		///<param name="szkola"></param>
		///<param name="rok"></param>
		///<param name="uw_lata"></param>
		///<param name="zawod"></param>
		///<param name="zawod_kod"></param>
		///<param name="blad">Kod błędu (0 - gdy brak błędu)</param>
		///<param name="info">Informacja o błędzie (gdy <c>blad</c> &lt;&gt; 0)</param>
		public static void pPracownikWyk(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id, string kod, string szkola, Int32? rok, Int16 uw_lata, string zawod, string zawod_kod, ref Int16 blad, ref String info) {
			// No id parameter goes out or comes back, so the caller gets no key for the saved row;
			// only blad and info return.
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikWyk";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				command.Parameters.AddWithValue("@kod", kod);
				command.Parameters.AddWithValue("@szkola", szkola);
				// A nullable rok must be turned into DBNull.Value by hand, because a null argument
				// would not be sent as SQL NULL.
				if(rok != null) {
					command.Parameters.AddWithValue("@rok", rok);
				} else {
					command.Parameters.AddWithValue("@rok", DBNull.Value);
				};
				command.Parameters.AddWithValue("@uw_lata", uw_lata);
				command.Parameters.AddWithValue("@zawod", zawod);
				command.Parameters.AddWithValue("@zawod_kod", zawod_kod);
				command.Parameters.Add("@blad", SqlDbType.SmallInt);
				command.Parameters["@blad"].Direction = ParameterDirection.Output;
				command.Parameters.Add("@info", SqlDbType.VarChar, 250);
				command.Parameters["@info"].Direction = ParameterDirection.Output;
				// Reader must be drained and closed before blad and info hold their output values.
				using(SqlDataReader dr = command.ExecuteReader()) {
					dr.Read(); // Wymagane przy OUTPUT parametrach!
					dr.Close();
				}
				blad = (Int16)command.Parameters["@blad"].Value;
				info = (String)command.Parameters["@info"].Value;
			} // using _cmd
		}

		///<summary>
		///Method wywołujący procedurę <c>pPracownikWyk_lst</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="pracownik_id"></param>
		public static System.Data.DataTable pPracownikWyk_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id) {
			// Returns every record the procedure lists for one employee, as an empty table when
			// there are none.
			System.Data.DataTable result = new System.Data.DataTable();
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "pPracownikWyk_lst";
				command.Transaction = transakcja;
				command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
				using(SqlDataAdapter dr = new SqlDataAdapter(command)) {
					dr.Fill(result);
				}
			} // using _cmd
			return result;
		}

	}
}
