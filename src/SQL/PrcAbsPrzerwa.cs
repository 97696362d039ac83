/*
 * Wraps a set of SQL Server stored procedures behind static methods and also serves as a row model
 * for their results. Each static method builds a stored-procedure command on a connection and
 * transaction supplied by the caller, binds its arguments by name and runs it. The write and
 * delete calls hand back a status code and a message through ref parameters, and the save calls
 * also hand back a generated key. The list calls return a filled DataTable. Parse turns any open
 * IDataReader into instances by matching column names. The class keeps no state between calls, and
 * committing or rolling back the passed transaction is left to the caller.
 */
using System;
using System.Data;
using SoftinControls;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL {
    
    /// <summary>
    /// Instances carry fourteen values, one per column that Parse recognises. The static methods
    /// neither read nor write instances, so the properties only matter to code that builds or
    /// consumes models.
    /// </summary>
    public class PrcAbsPrzerwa {
        
        /// <summary>
        /// Parse sets this from the przerwa_id column, or to 0 when the column is absent or null.
        /// </summary>
        private long _przerwa_id;
        
        private long _pracownik_id;
        
        private short _przerwa_typ;
        
        private string _symbol;
        
        /// <summary>
        /// This date field and the ones below it hold DateTime.MinValue when Parse finds the column
        /// missing or null, so MinValue stands for "no date" here.
        /// </summary>
        private System.DateTime _data_wys;
        
        private System.DateTime _data_wpl;
        
        private long _rodzaj_id;
        
        private System.DateTime _przerwa_od;
        
        private System.DateTime _przerwa_do;
        
        private string _pokrew;
        
        /// <summary>
        /// A DateTime rather than a Nullable, so a database null comes back from Parse as
        /// DateTime.MinValue even though pPrcAbsPrzerwa accepts null for the same value.
        /// </summary>
        private System.DateTime _pokrew_data;
        
        private string _pokrew_nazwa;
        
        private string _usr_ins;
        
        private System.DateTime _data_ins;
        
        public long Przerwa_id {
            get {
                return this._przerwa_id;
            }
            set {
                this._przerwa_id = value;
            }
        }
        
        public long Pracownik_id {
            get {
                return this._pracownik_id;
            }
            set {
                this._pracownik_id = value;
            }
        }
        
        public short Przerwa_typ {
            get {
                return this._przerwa_typ;
            }
            set {
                this._przerwa_typ = value;
            }
        }
        
        public string Symbol {
            get {
                return this._symbol;
            }
            set {
                this._symbol = value;
            }
        }
        
        public System.DateTime Data_wys {
            get {
                return this._data_wys;
            }
            set {
                this._data_wys = value;
            }
        }
        
        public System.DateTime Data_wpl {
            get {
                return this._data_wpl;
            }
            set {
                this._data_wpl = value;
            }
        }
        
        public long Rodzaj_id {
            get {
                return this._rodzaj_id;
            }
            set {
                this._rodzaj_id = value;
            }
        }
        
        public System.DateTime Przerwa_od {
            get {
                return this._przerwa_od;
            }
            set {
                this._przerwa_od = value;
            }
        }
        
        public System.DateTime Przerwa_do {
            get {
                return this._przerwa_do;
            }
            set {
                this._przerwa_do = value;
            }
        }
        
        public string Pokrew {
            get {
                return this._pokrew;
            }
            set {
                this._pokrew = value;
            }
        }
        
        public System.DateTime Pokrew_data {
            get {
                return this._pokrew_data;
            }
            set {
                this._pokrew_data = value;
            }
        }
        
        public string Pokrew_nazwa {
            get {
                return this._pokrew_nazwa;
            }
            set {
                this._pokrew_nazwa = value;
            }
        }
        
        public string Usr_ins {
            get {
                return this._usr_ins;
            }
            set {
                this._usr_ins = value;
            }
        }
        
        public System.DateTime Data_ins {
            get {
                return this._data_ins;
            }
            set {
                this._data_ins = value;
            }
        }

        /// <summary>
        /// Parse uses this to create an empty instance and then fill every field itself. Code
        /// outside the class has to use the fourteen-argument constructor.
        /// </summary>
        private PrcAbsPrzerwa() {
        }
        /// <summary>
        /// Saves one record through the pPrcAbsPrzerwa procedure; tryb is passed through unchanged,
        /// so the procedure decides what it means. The poderwych, czy_alkohol and opis arguments
        /// are sent to the database but have no matching field in this class. On return przerwa_id,
        /// blad and info hold what the procedure wrote into its output parameters.
        /// </summary>
        public static void pPrcAbsPrzerwa(SoftinSQLConnection connection, SqlTransaction transakcja, short tryb, ref long przerwa_id, long pracownik_id, string symbol, System.DateTime data_wys, System.DateTime data_wpl, long rodzaj_id, System.DateTime przerwa_od, System.DateTime przerwa_do, string pokrew, Nullable<System.DateTime> pokrew_data, string pokrew_nazwa, decimal poderwych, bool czy_alkohol, string opis, string usr_ins, ref short blad, ref string info) {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand()) {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "pPrcAbsPrzerwa";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue(("@tryb"), tryb);
                // InputOutput sends the caller's przerwa_id in and reads the procedure's value
                // back. AddWithValue infers BigInt from the long, so the two sides agree on a
                // 64-bit key.
                command.Parameters.AddWithValue(("@przerwa_id"), przerwa_id).Direction = ParameterDirection.InputOutput;
                command.Parameters.AddWithValue(("@pracownik_id"), pracownik_id);
                // Parameters are matched to the procedure by name, not by position, so the order
                // in which they are added, such as @czy_alkohol before @pokrew_data, makes no
                // difference. A null string is left as a null Value rather than DBNull, and
                // SqlClient does not send such a parameter, so the procedure's default for it
                // applies.
                command.Parameters.AddWithValue(("@symbol"), symbol);
                command.Parameters.AddWithValue(("@data_wys"), data_wys);
                command.Parameters.AddWithValue(("@data_wpl"), data_wpl);
                command.Parameters.AddWithValue(("@rodzaj_id"), rodzaj_id);
                command.Parameters.AddWithValue(("@przerwa_od"), przerwa_od);
                command.Parameters.AddWithValue(("@przerwa_do"), przerwa_do);
                command.Parameters.AddWithValue(("@pokrew"), pokrew);
                command.Parameters.AddWithValue(("@czy_alkohol"), czy_alkohol);
                // For a Nullable this test is true when it has no value. DBNull.Value is bound
                // explicitly so the procedure gets an SQL NULL instead of an unsent parameter.
                if ((pokrew_data == null)) {
                    command.Parameters.AddWithValue(("@pokrew_data"), System.DBNull.Value);
                }
                else {
                    command.Parameters.AddWithValue(("@pokrew_data"), pokrew_data);
                }
                command.Parameters.AddWithValue(("@pokrew_nazwa"), pokrew_nazwa);
                command.Parameters.AddWithValue(("@poderwych"), poderwych);
                command.Parameters.AddWithValue(("@opis"), opis);
                command.Parameters.AddWithValue(("@usr_ins"), usr_ins);
                // @blad and @info are pure outputs with fixed types. At most 250 characters of
                // @info come back because of the declared size.
                command.Parameters.Add(("@blad"), System.Data.SqlDbType.SmallInt);
                command.Parameters[("@blad")].Direction = ParameterDirection.Output;
                command.Parameters.Add(("@info"), System.Data.SqlDbType.VarChar, 250);
                command.Parameters[("@info")].Direction = ParameterDirection.Output;
                // Any rows the procedure returns are discarded; at most the first is read.
                // SqlClient fills output parameters only once the reader is closed, so Close must
                // come before the reads below.
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader()) {
                    reader.Read();
                    reader.Close();
                }
                // assign output parameters
                przerwa_id = ((long)(command.Parameters[("@przerwa_id")].Value));
                // The casts assume the procedure set every output. A DBNull in @przerwa_id, @blad
                // or @info makes the cast throw InvalidCastException.
                blad = ((short)(command.Parameters[("@blad")].Value));
                info = ((string)(command.Parameters[("@info")].Value));
            }
        }

        /// <summary>
        /// Runs pPrcAbsPrzerwa_del for one key, recording usr_del, and returns only the status
        /// pair. The shape matches pPrcAbsPrzerwa without the key output.
        /// </summary>
        public static void pPrcAbsPrzerwa_del(SoftinSQLConnection connection, SqlTransaction transakcja, short tryb, long przerwa_id, string usr_del, ref short blad, ref string info) {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand()) {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "pPrcAbsPrzerwa_del";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue(("@tryb"), tryb);
                command.Parameters.AddWithValue(("@przerwa_id"), przerwa_id);
                command.Parameters.AddWithValue(("@usr_del"), usr_del);
                command.Parameters.Add(("@blad"), System.Data.SqlDbType.SmallInt);
                command.Parameters[("@blad")].Direction = ParameterDirection.Output;
                command.Parameters.Add(("@info"), System.Data.SqlDbType.VarChar, 250);
                command.Parameters[("@info")].Direction = ParameterDirection.Output;
                // As in the save method, the reader is closed before the output parameters are
                // read, because only then are their values filled in.
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader()) {
                    reader.Read();
                    reader.Close();
                }
                // assign output parameters
                blad = ((short)(command.Parameters[("@blad")].Value));
                // A DBNull in @info, for example when the procedure sets no message, makes this
                // cast throw.
                info = ((string)(command.Parameters[("@info")].Value));
            }
        }
        /// <summary>
        /// Returns the first result set of pPrcAbsPrzerwa_lst as a DataTable. The numeric filters
        /// are sent as they are, so a 0 reaches the procedure as 0, and it is up to the procedure
        /// whether 0 means "any". Only the two date bounds can be sent as SQL NULL.
        /// </summary>
        public static DataTable pPrcAbsPrzerwa_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long przerwa_id, long pracownik_id, short przerwa_typ, long rodzaj_id, Nullable<System.DateTime> przerwa_od, Nullable<System.DateTime> przerwa_do, long okres_id, long lista_osob_id, long usr_id) {
            DataTable table = new DataTable();
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand()) {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "pPrcAbsPrzerwa_lst";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue(("@przerwa_id"), przerwa_id);
                command.Parameters.AddWithValue(("@pracownik_id"), pracownik_id);
                command.Parameters.AddWithValue(("@przerwa_typ"), przerwa_typ);
                command.Parameters.AddWithValue(("@rodzaj_id"), rodzaj_id);
                // No value in the Nullable is mapped to DBNull so the procedure receives NULL. Any
                // value is sent as a datetime.
                if ((przerwa_od == null)) {
                    command.Parameters.AddWithValue(("@przerwa_od"), System.DBNull.Value);
                }
                else {
                    command.Parameters.AddWithValue(("@przerwa_od"), przerwa_od);
                }
                // Handled the same way as przerwa_od. For example, with przerwa_od set and
                // przerwa_do null, the procedure gets a lower bound and a NULL upper bound.
                if ((przerwa_do == null)) {
                    command.Parameters.AddWithValue(("@przerwa_do"), System.DBNull.Value);
                }
                else {
                    command.Parameters.AddWithValue(("@przerwa_do"), przerwa_do);
                }
                command.Parameters.AddWithValue(("@okres_id"), okres_id);
                command.Parameters.AddWithValue(("@lista_osob_id"), lista_osob_id);
                command.Parameters.AddWithValue(("@usr_id"), usr_id);
                // Fill runs the command and loads rows with their column names and types. It opens
                // the connection only if it is closed and leaves an already open connection open,
                // which the transaction needs.
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(command)) {
                    adapter.Fill(table);
                }
            }
            // When the procedure returns no rows, the table still has its columns and a row count
            // of 0.
            return table;
        }

        /// <summary>
        /// Saves one record through pPrcAbsPrzerwaRoz. czy_rozlicz is sent as a bit and przerwa_dni
        /// as a smallint. przerwa_roz_id goes both ways like przerwa_id in pPrcAbsPrzerwa, and blad
        /// and info return the procedure's status.
        /// </summary>
        public static void pPrcAbsPrzerwaRoz(SoftinSQLConnection connection, SqlTransaction transakcja, short tryb, bool czy_rozlicz, ref long przerwa_roz_id, long przerwa_id, long okres_id, System.DateTime przerwa_od, System.DateTime przerwa_do, short przerwa_dni, string kodrsa, string usr_ins, ref short blad, ref string info) {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand()) {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "pPrcAbsPrzerwaRoz";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue(("@tryb"), tryb);
                command.Parameters.AddWithValue(("@czy_rozlicz"), czy_rozlicz);
                // The caller's current przerwa_roz_id is sent in, and whatever key the procedure
                // writes back replaces it.
                command.Parameters.AddWithValue(("@przerwa_roz_id"), przerwa_roz_id).Direction = ParameterDirection.InputOutput;
                command.Parameters.AddWithValue(("@przerwa_id"), przerwa_id);
                command.Parameters.AddWithValue(("@okres_id"), okres_id);
                command.Parameters.AddWithValue(("@przerwa_od"), przerwa_od);
                command.Parameters.AddWithValue(("@przerwa_do"), przerwa_do);
                command.Parameters.AddWithValue(("@przerwa_dni"), przerwa_dni);
                command.Parameters.AddWithValue(("@kodrsa"), kodrsa);
                command.Parameters.AddWithValue(("@usr_ins"), usr_ins);
                command.Parameters.Add(("@blad"), System.Data.SqlDbType.SmallInt);
                command.Parameters[("@blad")].Direction = ParameterDirection.Output;
                command.Parameters.Add(("@info"), System.Data.SqlDbType.VarChar, 250);
                command.Parameters[("@info")].Direction = ParameterDirection.Output;
                // The reader must be closed before the three outputs below are read, or their
                // Value would still be unset.
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader()) {
                    reader.Read();
                    reader.Close();
                }
                // assign output parameters
                przerwa_roz_id = ((long)(command.Parameters[("@przerwa_roz_id")].Value));
                // This cast and the @przerwa_roz_id cast before it throw InvalidCastException if
                // the procedure leaves the parameter NULL.
                blad = ((short)(command.Parameters[("@blad")].Value));
                info = ((string)(command.Parameters[("@info")].Value));
            }
        }

        /// <summary>
        /// Runs pPrcAbsPrzerwaRoz_kor against the existing record named by przerwa_roz_id_kor.
        /// Unlike pPrcAbsPrzerwaRoz, the incoming value of the ref przerwa_roz_id is never sent;
        /// the parameter only receives the key the procedure returns.
        /// </summary>
        public static void pPrcAbsPrzerwaRoz_kor(SoftinSQLConnection connection, SqlTransaction transakcja, short tryb, long przerwa_roz_id_kor, string usr_ins, ref long przerwa_roz_id, ref short blad, ref string info) {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand()) {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "pPrcAbsPrzerwaRoz_kor";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue(("@tryb"), tryb);
                command.Parameters.AddWithValue(("@przerwa_roz_id_kor"), przerwa_roz_id_kor);
                command.Parameters.AddWithValue(("@usr_ins"), usr_ins);
                // Declared as Output with an explicit BigInt type. No value is bound, so
                // AddWithValue could not infer the type here.
                command.Parameters.Add(("@przerwa_roz_id"), System.Data.SqlDbType.BigInt);
                command.Parameters[("@przerwa_roz_id")].Direction = ParameterDirection.Output;
                command.Parameters.Add(("@blad"), System.Data.SqlDbType.SmallInt);
                command.Parameters[("@blad")].Direction = ParameterDirection.Output;
                command.Parameters.Add(("@info"), System.Data.SqlDbType.VarChar, 250);
                command.Parameters[("@info")].Direction = ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader()) {
                    reader.Read();
                    reader.Close();
                }
                // assign output parameters
                przerwa_roz_id = ((long)(command.Parameters[("@przerwa_roz_id")].Value));
                // The @przerwa_roz_id cast before this line and the casts on this line and the
                // next assume the procedure assigned all three outputs.
                blad = ((short)(command.Parameters[("@blad")].Value));
                info = ((string)(command.Parameters[("@info")].Value));
            }
        }

        /// <summary>
        /// Runs pPrcAbsPrzerwaRoz_del. Along with the key it sends the parent id, okres_id and the
        /// date range, so the procedure gets every value it might use to find the rows to remove.
        /// Only the status pair comes back.
        /// </summary>
        public static void pPrcAbsPrzerwaRoz_del(SoftinSQLConnection connection, SqlTransaction transakcja, short tryb, long przerwa_roz_id, long przerwa_id, long okres_id, System.DateTime przerwa_od, System.DateTime przerwa_do, string usr_del, ref short blad, ref string info) {
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand()) {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "pPrcAbsPrzerwaRoz_del";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue(("@tryb"), tryb);
                command.Parameters.AddWithValue(("@przerwa_roz_id"), przerwa_roz_id);
                command.Parameters.AddWithValue(("@przerwa_id"), przerwa_id);
                command.Parameters.AddWithValue(("@okres_id"), okres_id);
                command.Parameters.AddWithValue(("@przerwa_od"), przerwa_od);
                command.Parameters.AddWithValue(("@przerwa_do"), przerwa_do);
                command.Parameters.AddWithValue(("@usr_del"), usr_del);
                command.Parameters.Add(("@blad"), System.Data.SqlDbType.SmallInt);
                command.Parameters[("@blad")].Direction = ParameterDirection.Output;
                command.Parameters.Add(("@info"), System.Data.SqlDbType.VarChar, 250);
                command.Parameters[("@info")].Direction = ParameterDirection.Output;
                // Closing the reader first is what makes @blad and @info readable below.
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader()) {
                    reader.Read();
                    reader.Close();
                }
                // assign output parameters
                blad = ((short)(command.Parameters[("@blad")].Value));
                // info is replaced only after blad has been assigned, so if this cast throws the
                // caller's blad is already updated.
                info = ((string)(command.Parameters[("@info")].Value));
            }
        }

        /// <summary>
        /// Returns the first result set of pPrcAbsPrzerwaRoz_lst. Every filter is a non-nullable
        /// long and is sent as it is, so there is no NULL mapping like in pPrcAbsPrzerwa_lst.
        /// </summary>
        public static DataTable pPrcAbsPrzerwaRoz_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long przerwa_roz_id, long przerwa_id, long pracownik_id, long okres_id) {
            DataTable table = new DataTable();
            using (System.Data.SqlClient.SqlCommand command = connection.CreateCommand()) {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.CommandText = "pPrcAbsPrzerwaRoz_lst";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue(("@przerwa_roz_id"), przerwa_roz_id);
                command.Parameters.AddWithValue(("@przerwa_id"), przerwa_id);
                command.Parameters.AddWithValue(("@pracownik_id"), pracownik_id);
                command.Parameters.AddWithValue(("@okres_id"), okres_id);
                // Fill uses the passed transaction through the command. An empty result still
                // gives a table with columns and no rows.
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(command)) {
                    adapter.Fill(table);
                }
            }
            return table;
        }
        
        /// <summary>
        /// Copies each argument into its field with no checks. Nulls and MinValue dates are stored
        /// as given, unlike Parse, which replaces null strings with "".
        /// </summary>
        public PrcAbsPrzerwa(long przerwa_id, long pracownik_id, short przerwa_typ, string symbol, System.DateTime data_wys, System.DateTime data_wpl, long rodzaj_id, System.DateTime przerwa_od, System.DateTime przerwa_do, string pokrew, System.DateTime pokrew_data, string pokrew_nazwa, string usr_ins, System.DateTime data_ins) {
            this._przerwa_id = przerwa_id;
            this._pracownik_id = pracownik_id;
            this._przerwa_typ = przerwa_typ;
            this._symbol = symbol;
            this._data_wys = data_wys;
            this._data_wpl = data_wpl;
            this._rodzaj_id = rodzaj_id;
            this._przerwa_od = przerwa_od;
            this._przerwa_do = przerwa_do;
            this._pokrew = pokrew;
            this._pokrew_data = pokrew_data;
            this._pokrew_nazwa = pokrew_nazwa;
            this._usr_ins = usr_ins;
            this._data_ins = data_ins;
        }
        
        /// <summary>
        /// Maps the reader's current result set to a list of models in two passes: first the schema
        /// is scanned to find the ordinal of each known column, then each row is read by those
        /// ordinals. Columns the class does not know are ignored, and missing ones fall back to
        /// defaults. The reader is advanced to the end of this result set but is not closed, so
        /// closing it stays with the caller.
        /// </summary>
        public static System.Collections.Generic.List<PrcAbsPrzerwa> Parse(System.Data.IDataReader reader) {
            System.Collections.Generic.List<PrcAbsPrzerwa> serviceModels = new System.Collections.Generic.List<PrcAbsPrzerwa>();
            // -1 marks a column not found in the schema. Every read below checks for it before
            // touching the reader.
            int przerwa_idIndex = -1;
            int pracownik_idIndex = -1;
            int przerwa_typIndex = -1;
            int symbolIndex = -1;
            int data_wysIndex = -1;
            int data_wplIndex = -1;
            int rodzaj_idIndex = -1;
            int przerwa_odIndex = -1;
            int przerwa_doIndex = -1;
            int pokrewIndex = -1;
            int pokrew_dataIndex = -1;
            int pokrew_nazwaIndex = -1;
            int usr_insIndex = -1;
            int data_insIndex = -1;
            System.Data.DataTable schema = reader.GetSchemaTable();
            // The code takes the first two schema columns as the column name and its ordinal,
            // which is the layout SqlClient's schema table uses. Names must match exactly,
            // including case. If a name occurs twice, the later ordinal wins.
            foreach (System.Data.DataRow row in schema.Rows) {
                switch (row[0].ToString()) {
                    case "przerwa_id":
                        przerwa_idIndex = ((int)(row[1]));
                        break;
                    case "pracownik_id":
                        pracownik_idIndex = ((int)(row[1]));
                        break;
                    case "przerwa_typ":
                        przerwa_typIndex = ((int)(row[1]));
                        break;
                    case "symbol":
                        symbolIndex = ((int)(row[1]));
                        break;
                    case "data_wys":
                        data_wysIndex = ((int)(row[1]));
                        break;
                    case "data_wpl":
                        data_wplIndex = ((int)(row[1]));
                        break;
                    case "rodzaj_id":
                        rodzaj_idIndex = ((int)(row[1]));
                        break;
                    case "przerwa_od":
                        przerwa_odIndex = ((int)(row[1]));
                        break;
                    case "przerwa_do":
                        przerwa_doIndex = ((int)(row[1]));
                        break;
                    case "pokrew":
                        pokrewIndex = ((int)(row[1]));
                        break;
                    case "pokrew_data":
                        pokrew_dataIndex = ((int)(row[1]));
                        break;
                    case "pokrew_nazwa":
                        pokrew_nazwaIndex = ((int)(row[1]));
                        break;
                    case "usr_ins":
                        usr_insIndex = ((int)(row[1]));
                        break;
                    case "data_ins":
                        data_insIndex = ((int)(row[1]));
                        break;
                }
            }
            // Each Read moves to the next row. With no rows the loop body never runs and an empty
            // list is returned.
            while (reader.Read()) {
                PrcAbsPrzerwa serviceModel = new PrcAbsPrzerwa();
                // A column that is absent or NULL gives 0. Otherwise the value is unboxed straight
                // to long, so the column has to be bigint: an int column would throw
                // InvalidCastException here. For example, a row whose przerwa_id is NULL yields a
                // model with Przerwa_id 0.
                serviceModel._przerwa_id = ((przerwa_idIndex >= 0) 
                            && !reader.IsDBNull(przerwa_idIndex))
                     ? ((long)(reader[przerwa_idIndex]))
                     : ((long)(0));
                serviceModel._pracownik_id = ((pracownik_idIndex >= 0) 
                            && !reader.IsDBNull(pracownik_idIndex))
                     ? ((long)(reader[pracownik_idIndex]))
                     : ((long)(0));
                // The unbox to short requires a smallint column. An int or tinyint column throws
                // instead of converting.
                serviceModel._przerwa_typ = ((przerwa_typIndex >= 0) 
                            && !reader.IsDBNull(przerwa_typIndex))
                     ? ((short)(reader[przerwa_typIndex]))
                     : ((short)(0));
                // Missing or NULL text becomes an empty string rather than null, so consumers can
                // call string methods without a null check.
                serviceModel._symbol = ((symbolIndex >= 0) 
                            && !reader.IsDBNull(symbolIndex))
                     ? ((string)(reader[symbolIndex]))
                     : ((string)(""));
                // Missing or NULL dates become DateTime.MinValue. The column must come back as a
                // DateTime-compatible type, because a date held in a string column fails this
                // cast.
                serviceModel._data_wys = ((data_wysIndex >= 0) 
                            && !reader.IsDBNull(data_wysIndex))
                     ? ((System.DateTime)(reader[data_wysIndex]))
                     : ((System.DateTime)(System.DateTime.MinValue));
                serviceModel._data_wpl = ((data_wplIndex >= 0) 
                            && !reader.IsDBNull(data_wplIndex))
                     ? ((System.DateTime)(reader[data_wplIndex]))
                     : ((System.DateTime)(System.DateTime.MinValue));
                // Same rule as the other id columns: bigint is required, and 0 stands for absent
                // or NULL.
                serviceModel._rodzaj_id = ((rodzaj_idIndex >= 0) 
                            && !reader.IsDBNull(rodzaj_idIndex))
                     ? ((long)(reader[rodzaj_idIndex]))
                     : ((long)(0));
                serviceModel._przerwa_od = ((przerwa_odIndex >= 0) 
                            && !reader.IsDBNull(przerwa_odIndex))
                     ? ((System.DateTime)(reader[przerwa_odIndex]))
                     : ((System.DateTime)(System.DateTime.MinValue));
                serviceModel._przerwa_do = ((przerwa_doIndex >= 0) 
                            && !reader.IsDBNull(przerwa_doIndex))
                     ? ((System.DateTime)(reader[przerwa_doIndex]))
                     : ((System.DateTime)(System.DateTime.MinValue));
                serviceModel._pokrew = ((pokrewIndex >= 0) 
                            && !reader.IsDBNull(pokrewIndex))
                     ? ((string)(reader[pokrewIndex]))
                     : ((string)(""));
                // A NULL pokrew_data becomes MinValue here, so a model cannot tell a real MinValue
                // from a missing date.
                serviceModel._pokrew_data = ((pokrew_dataIndex >= 0) 
                            && !reader.IsDBNull(pokrew_dataIndex))
                     ? ((System.DateTime)(reader[pokrew_dataIndex]))
                     : ((System.DateTime)(System.DateTime.MinValue));
                serviceModel._pokrew_nazwa = ((pokrew_nazwaIndex >= 0) 
                            && !reader.IsDBNull(pokrew_nazwaIndex))
                     ? ((string)(reader[pokrew_nazwaIndex]))
                     : ((string)(""));
                // usr_ins follows the same empty-string default as the other text columns.
                serviceModel._usr_ins = ((usr_insIndex >= 0) 
                            && !reader.IsDBNull(usr_insIndex))
                     ? ((string)(reader[usr_insIndex]))
                     : ((string)(""));
                serviceModel._data_ins = ((data_insIndex >= 0) 
                            && !reader.IsDBNull(data_insIndex))
                     ? ((System.DateTime)(reader[data_insIndex]))
                     : ((System.DateTime)(System.DateTime.MinValue));
                // One model is added per row, in the order the reader returns them, so the list
                // keeps the procedure's sort order.
                serviceModels.Add(serviceModel);
            }
            // The list is never null. It is empty when the result set had no rows.
            return serviceModels;
        }
    }
}
