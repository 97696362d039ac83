/*
 * Calls the Status stored procedures within the caller's transaction and maps status rows into
 * Status objects. pStatus saves a status with its colour id and hands back the procedure's @blad
 * code and @info text; pStatus_lst returns matching rows as a DataTable. Parse reads any
 * IDataReader, finding columns by name so their order and presence do not matter, and builds one
 * object per row through the private constructor. The three flag properties stay false there and
 * are set only through the public constructor or the setters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using SoftinControls;

namespace SQL 
{
	/// <summary>
	/// Table Status
	/// </summary>
	public class Status
	{
		/// <summary>
		/// Wstawia i zmienia rekord w tabeli Status.
		/// </summary>
		public static void pStatus(SoftinSQLConnection connection, SqlTransaction transakcja, string status_id, long kolor_id, ref short blad, ref string info) {
			using(SqlCommand cmd = connection.CreateCommand()) {
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "pStatus";
				cmd.Transaction = transakcja;
				cmd.Parameters.AddWithValue("@status_id", status_id);
				cmd.Parameters.AddWithValue("@kolor_id", kolor_id);
				cmd.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
				cmd.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
				// Reading and closing the reader before touching the output parameters is needed,
				// since their values arrive only after the reader is closed.
				using(SqlDataReader reader = cmd.ExecuteReader()) {
					reader.Read();
					reader.Close();
				}
				blad = (short)cmd.Parameters["@blad"].Value;
				info = (string)cmd.Parameters["@info"].Value;
			}
		}

		/// <summary>
		/// Lista statusów w tabeli Status.
		/// </summary>
		public static DataTable pStatus_lst(SoftinSQLConnection connection, SqlTransaction transakcja, string status_id) {
			DataTable tabela = new DataTable();
			using(SqlCommand cmd = connection.CreateCommand()) {
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "pStatus_lst";
				cmd.Transaction = transakcja;
				cmd.Parameters.AddWithValue("@status_id", status_id);
				using(SqlDataAdapter da = new SqlDataAdapter(cmd)) {
					da.Fill(tabela);
				}
			}
			return tabela;
		}

		/// <summary>
		/// Lista statusów w tabeli Status.
		/// </summary>
		public static List<Status> Parse(IDataReader reader) {
			List<Status> lista = new List<Status>();
			int _status_id = -1;
			int _nazwa = -1;
			int _kolor_id = -1;
			// Each schema row describes one result column, with its name at index 0 and its
			// ordinal at index 1; names match case-sensitively, and a column not found keeps -1.
			foreach(DataRow row in reader.GetSchemaTable().Rows) {
				switch(row[0].ToString()) {
					case "status_id":
						_status_id = (int)row[1];
						break;
					case "nazwa":
						_nazwa = (int)row[1];
						break;
					case "kolor_id":
						_kolor_id = (int)row[1];
						break;
				}
			}
			while(reader.Read()) {
				Status doc = new Status();
				// A missing column or a NULL gives "" or 0; e.g. with only nazwa and status_id,
				// _nazwa is 0, _status_id is 1, _kolor_id stays -1, so every object gets Kolor_id
				// 0. kolor_id must be bigint, as unboxing an int to long throws.
				doc._status_id = _status_id >= 0 && !reader.IsDBNull(_status_id) ? (String)reader[_status_id] : "";
				doc._nazwa = _nazwa >= 0 && !reader.IsDBNull(_nazwa) ? (String)reader[_nazwa] : "";
				doc._kolor_id = _kolor_id >= 0 && !reader.IsDBNull(_kolor_id) ? (long)reader[_kolor_id] : 0;
				lista.Add(doc);
			}
			return lista;
		}

		private string _status_id;
		private string _nazwa;
		private bool _czy_blad;
		private long _kolor_id;
		private bool _czy_edit;
		private bool _czy_upo;

		public string Status_id {
			get { return _status_id; }
			set { _status_id = value; }
		}

		public string Nazwa {
			get { return _nazwa; }
			set { _nazwa = value; }
		}

		public bool Czy_blad {
			get { return _czy_blad; }
			set { _czy_blad = value; }
		}

		public long Kolor_id {
			get { return _kolor_id; }
			set { _kolor_id = value; }
		}

		public bool Czy_edit {
			get { return _czy_edit; }
			set { _czy_edit = value; }
		}

		public bool Czy_upo {
			get { return _czy_upo; }
			set { _czy_upo = value; }
		}

		private Status() {
		}

		public Status(string status_id, string nazwa, long kolor_id, bool czy_blad, bool czy_edit, bool czy_upo) {
			_status_id = status_id;
			_nazwa = nazwa;
			_kolor_id = kolor_id;
			_czy_blad = czy_blad;
			_czy_edit = czy_edit;
			_czy_upo = czy_upo;
		}
	}
}
