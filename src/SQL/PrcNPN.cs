using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL { 
	/// <summary>
	/// Report wrapper: returns a DataSet because the procedure may return several result sets, one
	/// table each.
	/// </summary>
	public class PrcNPN {
		///<summary>
		///Method wywołujący procedurę <c>rPrcNPN</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="data_od"></param>
		///<param name="data_do"></param>
		public static System.Data.DataSet rPrcNPN(RalberiaSQLConnection connection, SqlTransaction transakcja, DateTime data_od, DateTime data_do) {
			// DataSet is created first, so a call that returns nothing gives an empty set rather
			// than null.
			System.Data.DataSet result = new System.Data.DataSet();
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "rPrcNPN";
				command.Transaction = transakcja;
				// Both bounds are required DateTime values; whether the range includes its ends is
				// decided by the procedure.
				command.Parameters.AddWithValue("@data_od", data_od);
				command.Parameters.AddWithValue("@data_do", data_do);
				using(SqlDataAdapter dr = new SqlDataAdapter(command)) {
					dr.Fill(result);
				}
			} // using _cmd
			return result;
		}

	}
}
