/*
 * Runs the ObiektFile stored procedures on the caller's connection inside the caller's
 * transaction: one saves a file record with its name, path and bytes, one deletes a record, and
 * one lists records into a DataTable. Save and delete hand back the procedure's @blad code and
 * @info text through ref arguments, so callers have to check blad themselves. Nothing is committed
 * here; the caller owns the transaction.
 */
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace SQL 
{
	/// <summary>
	/// Table ObiektFile
	/// </summary>
	public class ObiektFile
	{
		/// <summary>
		/// Wstawia i zmienia rekord w tabeli ObiektFile.
		/// </summary>
		public static void pObiektFile(SoftinSQLConnection connection, SqlTransaction transakcja, ref long dane_id, long obiekt_id, string nazwa, string plik, byte[] dane, string usr_ins, ref short blad, ref string info) {
			using(SqlCommand cmd = connection.CreateCommand()) {
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "pObiektFile";
				cmd.Transaction = transakcja;
				// @dane_id goes in with the caller's value and comes back with whatever the
				// procedure sets, which then overwrites dane_id.
				cmd.Parameters.AddWithValue("@dane_id", dane_id).Direction = ParameterDirection.InputOutput;
				cmd.Parameters.AddWithValue("@obiekt_id", obiekt_id);
				cmd.Parameters.AddWithValue("@nazwa", nazwa);
				cmd.Parameters.AddWithValue("@plik", plik);
				cmd.Parameters.AddWithValue("@dane", dane);
				cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
				cmd.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
				// @info is sized at 250 characters, so a longer message from the procedure arrives
				// cut to that length.
				cmd.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
				// Output parameters are filled in only once the reader is closed, which is why
				// they are read after this block and not inside it.
				using(SqlDataReader reader = cmd.ExecuteReader()) {
					reader.Read();
					reader.Close();
				}
				// The casts need the procedure to set all outputs; a NULL comes back as DBNull and
				// the cast throws InvalidCastException.
				dane_id = (long)cmd.Parameters["@dane_id"].Value;
				blad = (short)cmd.Parameters["@blad"].Value;
				info = (string)cmd.Parameters["@info"].Value;
			}
		}

		/// <summary>
		/// Usuwa rekord w tabeli ObiektFile.
		/// </summary>
		public static void pObiektFile_del(SoftinSQLConnection connection, SqlTransaction transakcja, long dane_id, string nazwa, string usr_del, ref short blad, ref string info) {
			using(SqlCommand cmd = connection.CreateCommand()) {
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "pObiektFile_del";
				cmd.Transaction = transakcja;
				cmd.Parameters.AddWithValue("@dane_id", dane_id);
				cmd.Parameters.AddWithValue("@nazwa", nazwa);
				cmd.Parameters.AddWithValue("@usr_del", usr_del);
				cmd.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
				cmd.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
				using(SqlDataReader reader = cmd.ExecuteReader()) {
					reader.Read();
					reader.Close();
				}
				// Same order as the save call: the reader is closed first, so the output values
				// are in place by now.
				blad = (short)cmd.Parameters["@blad"].Value;
				info = (string)cmd.Parameters["@info"].Value;
			}
		}

		/// <summary>
		/// Lista plików w tabeli ObiektFIle.
		/// </summary>
		public static DataTable pObiektFile_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long dane_id) {
			DataTable tabela = new DataTable();
			using(SqlCommand cmd = connection.CreateCommand()) {
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "pObiektFile_lst";
				cmd.Transaction = transakcja;
				cmd.Parameters.AddWithValue("@dane_id", dane_id);
				using(SqlDataAdapter da = new SqlDataAdapter(cmd)) {
					// Fill builds the columns from the procedure's result set, so an empty result
					// still gives a table with columns and no rows.
					da.Fill(tabela);
				}
			}
			return tabela;
		}

			}
}
