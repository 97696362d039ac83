using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL { 
	/// <summary>
	/// Report wrapper that sends a table-valued parameter and returns every result set as a
	/// DataSet.
	/// </summary>
	public class PrcZgodaEmail {
		///<summary>
		///Method wywołujący procedurę <c>rPrcZgodaEmail</c>
		///</summary>
		///<param name="connection">Obiekt połączenia (<see cref="RalberiaSQLConnection" />)</param>
		///<param name="transakcja">Obiekt transakcji (<see cref="System.Data.SqlClient.SqlTransaction" />)</param>
		///<param name="dDane">Tabela parametrów tabelarycznych<para>user-defined table type dDane</para></param>
		public static System.Data.DataSet rPrcZgodaEmail(RalberiaSQLConnection connection, SqlTransaction transakcja, RapidsBiznes.SQL.Typy.DDane dDane) {
			System.Data.DataSet result = new System.Data.DataSet();
			using(SqlCommand command = connection.CreateCommand()) {
				command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "rPrcZgodaEmail";
				command.Transaction = transakcja;
				// A null or empty dDane is not sent at all, so the procedure runs with its own
				// default for @dDane; it must declare one, or the call fails.
				if(dDane != null && dDane.Count > 0) {
					SqlParameter param = command.Parameters.AddWithValue("@dDane", dDane);
					// A Structured parameter must name its server table type, and dbo.dDane has to
					// match the column layout of DDane.
					param.TypeName = "dbo.dDane";
					param.SqlDbType = SqlDbType.Structured;
				} // if
				// Fill keeps the connection open or closed as it found it, and the transaction set
				// above still applies.
				using(SqlDataAdapter dr = new SqlDataAdapter(command)) {
					dr.Fill(result);
				}
			} // using _cmd
			return result;
		}

	}
}
