/*
 * Holds one row of the rcpdyz data as an object whose public properties raise change
 * notifications, and wraps two stored procedures plus a reader parser for that data. Parse maps
 * result columns to fields by name through the reader's schema. It then builds each object with
 * the private constructor, writing fields directly so no events fire while loading. pPrcRCPDyz
 * saves a record inside the caller's transaction and passes back the id, an error code and a
 * message through ref parameters. pPrcRCP_lst_dyz returns a query result as a DataTable.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcRCPDyz : INotifyPropertyChanged
    {
        private long _rcpdyz_id;
        private long _rcp_id;
        private long _pracownik_id;
        private DateTime _data;
        private DateTime _godzod;
        private DateTime _godzdo;
        private int _czas;
        private bool _czy_100;
        private bool _czy_czpracy;
        private long _miejsce_id;
        /// <summary>
        /// Each property follows the same pattern: the setter stores the value and then raises
        /// PropertyChanged with the literal property name. It raises even when the new value equals
        /// the old one, and the string must match the property name exactly for bindings to
        /// refresh.
        /// </summary>
        public long Rcpdyz_id
        {
            get { return _rcpdyz_id; }
            set
            {
                _rcpdyz_id = value;
                OnPropertyChanged("Rcpdyz_id");
            }
        }
        public long Rcp_id
        {
            get { return _rcp_id; }
            set
            {
                _rcp_id = value;
                OnPropertyChanged("Rcp_id");
            }
        }
        public long Pracownik_id
        {
            get { return _pracownik_id; }
            set
            {
                _pracownik_id = value;
                OnPropertyChanged("Pracownik_id");
            }
        }
        public DateTime Data
        {
            get { return _data; }
            set
            {
                _data = value;
                OnPropertyChanged("Data");
            }
        }
        public DateTime Godzod
        {
            get { return _godzod; }
            set
            {
                _godzod = value;
                OnPropertyChanged("Godzod");
            }
        }
        public DateTime Godzdo
        {
            get { return _godzdo; }
            set
            {
                _godzdo = value;
                OnPropertyChanged("Godzdo");
            }
        }
        public int Czas
        {
            get { return _czas; }
            set
            {
                _czas = value;
                OnPropertyChanged("Czas");
            }
        }
        public bool Czy_100
        {
            get { return _czy_100; }
            set
            {
                _czy_100 = value;
                OnPropertyChanged("Czy_100");
            }
        }
        public bool Czy_czpracy
        {
            get { return _czy_czpracy; }
            set
            {
                _czy_czpracy = value;
                OnPropertyChanged("Czy_czpracy");
            }
        }
        public long Miejsce_id
        {
            get { return _miejsce_id; }
            set
            {
                _miejsce_id = value;
                OnPropertyChanged("Miejsce_id");
            }
        }
        /// <summary>
        /// Only Parse uses this constructor, because the class is private to itself; Parse then
        /// fills the fields directly.
        /// </summary>
        private PrcRCPDyz()
        {
        }
        /// <summary>
        /// Assigns fields directly rather than through the setters, so constructing an object
        /// raises no PropertyChanged events, and no checks are made, such as Godzod being before
        /// Godzdo.
        /// </summary>
        public PrcRCPDyz(long rcpdyz_id, long rcp_id, long pracownik_id, DateTime data, DateTime godzod, DateTime godzdo, int czas, bool czy_100, bool czy_czpracy, long miejsce_id)
        {
            _rcpdyz_id = rcpdyz_id;
            _rcp_id = rcp_id;
            _pracownik_id = pracownik_id;
            _data = data;
            _godzod = godzod;
            _godzdo = godzdo;
            _czas = czas;
            _czy_100 = czy_100;
            _czy_czpracy = czy_czpracy;
            _miejsce_id = miejsce_id;
        }

        #region SqlMethods
        /// <summary>
        /// Unlike the properties, the hours go in as TimeSpan values, and Data, Pracownik_id and
        /// Czas are not sent. The command joins the caller's transaction, so that transaction must
        /// belong to the same connection.
        /// </summary>
        public static void pPrcRCPDyz(SoftinControls.SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 rcpdyz_id, Int64 rcp_id, TimeSpan godzod, TimeSpan godzdo, Boolean czy_100, Boolean czy_czpracy, Int64 miejsce_id, Boolean czy_sprawdz, ref Int16 blad, ref String info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPrcRCPDyz";
                command.Transaction = transakcja;

                // InputOutput sends the caller's id in and lets the procedure overwrite it, and
                // the new value is copied back into rcpdyz_id below.
                command.Parameters.AddWithValue("@rcpdyz_id", rcpdyz_id).Direction = ParameterDirection.InputOutput;
                command.Parameters.AddWithValue("@rcp_id", rcp_id);
                command.Parameters.AddWithValue("@godzod", godzod);
                command.Parameters.AddWithValue("@godzdo", godzdo);
                command.Parameters.AddWithValue("@czy_100", czy_100);
                command.Parameters.AddWithValue("@czy_czpracy", czy_czpracy);
                command.Parameters.AddWithValue("@miejsce_id", miejsce_id);
                command.Parameters.AddWithValue("@czy_sprawdz", czy_sprawdz);

                // The output-only parameters carry no input value; VarChar output needs an
                // explicit size, here 250 characters, or the returned text cannot be received.
                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;

                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // Output parameter values are filled in only after the reader is closed, so Close
                // runs before the parameters are read below; the result of Read is not used.
                using (SqlDataReader data = command.ExecuteReader())
                {
                   data.Read();
                   data.Close();
                }
				
                // These are direct unboxing casts, so the procedure must set all three outputs: a
                // NULL would arrive as DBNull.Value and the cast would throw.
                rcpdyz_id = (Int64)command.Parameters["@rcpdyz_id"].Value;
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
        }
        /// <summary>
        /// Creates a new DataTable on every call; when the procedure returns no rows the caller
        /// gets an empty table with the result's columns rather than null.
        /// </summary>
        public static DataTable pPrcRCP_lst_dyz(SoftinControls.SoftinSQLConnection connection, SqlTransaction transakcja, Int64 rcpdyz_id, Int64 rcp_id)
        {
            DataTable dataTable = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPrcRCP_lst_dyz";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@rcpdyz_id", rcpdyz_id);
                command.Parameters.AddWithValue("@rcp_id", rcp_id);

                using (SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
                {
                    dataAdapter.Fill(dataTable);
                }
                return dataTable;
            }
        }
        #endregion
        #region Parse
        /// <summary>
        /// Consumes every remaining row of the reader; the caller still owns the reader and must
        /// close it.
        /// </summary>
        public static List<PrcRCPDyz> Parse(IDataReader reader)
        {
            List<PrcRCPDyz> listaPrcRCPDyz = new List < PrcRCPDyz > ();
            int rcpdyz_idOrdinal = -1;
            int rcp_idOrdinal = -1;
            int pracownik_idOrdinal = -1;
            int dataOrdinal = -1;
            int godzodOrdinal = -1;
            int godzdoOrdinal = -1;
            int czasOrdinal = -1;
            int czy_100Ordinal = -1;
            int czy_czpracyOrdinal = -1;
            int miejsce_idOrdinal = -1;

            // Each schema row describes one result column, with the column name in position 0 and
            // its ordinal in position 1, as in SqlDataReader's schema table. Names must match
            // exactly, unknown columns are ignored, and an ordinal stays -1 when its column is
            // absent.
            DataTable schemaTable = reader.GetSchemaTable();
            foreach (DataRow r in schemaTable.Rows)
            {
                switch (r[0].ToString())
                {
                    case "rcpdyz_id":
                        rcpdyz_idOrdinal = (int)r[1];
                        break;
                    case "rcp_id":
                        rcp_idOrdinal = (int)r[1];
                        break;
                    case "pracownik_id":
                        pracownik_idOrdinal = (int)r[1];
                        break;
                    case "data":
                        dataOrdinal = (int)r[1];
                        break;
                    case "godzod":
                        godzodOrdinal = (int)r[1];
                        break;
                    case "godzdo":
                        godzdoOrdinal = (int)r[1];
                        break;
                    case "czas":
                        czasOrdinal = (int)r[1];
                        break;
                    case "czy_100":
                        czy_100Ordinal = (int)r[1];
                        break;
                    case "czy_czpracy":
                        czy_czpracyOrdinal = (int)r[1];
                        break;
                    case "miejsce_id":
                        miejsce_idOrdinal = (int)r[1];
                        break;
                }
            }
            // A missing column (ordinal -1) or a NULL value yields the default: 0 for ids and
            // Czas, DateTime.MinValue for dates, false for flags. For example, a row whose czas is
            // NULL gives Czas 0. Values are unboxed directly, so column types must match exactly:
            // bigint for the ids, int for czas, bit for the flags, and a datetime type for the
            // three dates; a time column would arrive as TimeSpan and fail the DateTime cast.
            while (reader.Read())
            {
                PrcRCPDyz item = new PrcRCPDyz();
                item._rcpdyz_id = (rcpdyz_idOrdinal < 0 || reader.IsDBNull(rcpdyz_idOrdinal) == true) ? 0 : (Int64)reader[rcpdyz_idOrdinal];
                item._rcp_id = (rcp_idOrdinal < 0 || reader.IsDBNull(rcp_idOrdinal) == true) ? 0 : (Int64)reader[rcp_idOrdinal];
                item._pracownik_id = (pracownik_idOrdinal < 0 || reader.IsDBNull(pracownik_idOrdinal) == true) ? 0 : (Int64)reader[pracownik_idOrdinal];
                item._data = (dataOrdinal < 0 || reader.IsDBNull(dataOrdinal) == true) ? DateTime.MinValue : (DateTime)reader[dataOrdinal];
                item._godzod = (godzodOrdinal < 0 || reader.IsDBNull(godzodOrdinal) == true) ? DateTime.MinValue : (DateTime)reader[godzodOrdinal];
                item._godzdo = (godzdoOrdinal < 0 || reader.IsDBNull(godzdoOrdinal) == true) ? DateTime.MinValue : (DateTime)reader[godzdoOrdinal];
                item._czas = (czasOrdinal < 0 || reader.IsDBNull(czasOrdinal) == true) ? 0 : (Int32)reader[czasOrdinal];
                item._czy_100 = (czy_100Ordinal < 0 || reader.IsDBNull(czy_100Ordinal) == true) ? false : (Boolean)reader[czy_100Ordinal];
                item._czy_czpracy = (czy_czpracyOrdinal < 0 || reader.IsDBNull(czy_czpracyOrdinal) == true) ? false : (Boolean)reader[czy_czpracyOrdinal];
                item._miejsce_id = (miejsce_idOrdinal < 0 || reader.IsDBNull(miejsce_idOrdinal) == true) ? 0 : (Int64)reader[miejsce_idOrdinal];

                listaPrcRCPDyz.Add(item);
            }
            return listaPrcRCPDyz;
        }
        #endregion
        /// <summary>
        /// Takes several names so one call can announce more than one property; with no subscribers
        /// nothing is raised, and each name gets its own event in the order given.
        /// </summary>
        protected virtual void OnPropertyChanged(params string[] propertyNames)
        {
            if (PropertyChanged != null)
            {
                foreach (string propertyName in propertyNames)
                {
                    PropertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
