/*
 * Wraps stored procedures and table reads for ZUS DRA declarations and the RCA, RSA, RZA and RPA
 * rows tied to them, using a connection and transaction the caller supplies. Every method builds
 * one SqlCommand, enlists it in the given transaction, binds arguments by name and disposes the
 * command before returning. Most DRA calls and the RCA edit hand back the procedure's status
 * through the @blad and @info output pairs, copied into ref arguments that the caller has to
 * inspect. List methods return a DataTable or DataSet filled by SqlDataAdapter. The id that
 * pZusDokDRA writes back into dra_id is the key the other DRA and row-level calls take.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>The payer of the ZUS documents and printouts.</summary>
    public class ZusPlatnik
    {
        /// <summary>Gives the payer the host company's NIP and address.</summary>
        public static void pZusPlatnik_firma(RalberiaSQLConnection connection, SqlTransaction transakcja,
            String nip,
            String adres,
            String miejscowosc)
        {
            // Runs pZusPlatnik_firma only for its side effect. ExecuteNonQuery returns no rows and
            // no output parameter is bound, so the caller gets no status back and sees a failure
            // only as a thrown SqlException.
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusPlatnik_firma";
                // Binding the caller's transaction makes this update commit or roll back with the
                // rest of the work done in that transaction.
                command.Transaction = transakcja;

                // AddWithValue binds each string as NVarChar sized to its value. A null argument
                // leaves the parameter value null, which SqlClient does not send, so the procedure
                // falls back to its declared default or rejects the call.
                command.Parameters.AddWithValue("@nip", nip);
                command.Parameters.AddWithValue("@adres", adres);
                command.Parameters.AddWithValue("@miejscowosc", miejscowosc);
                command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Methods on a single DRA declaration and the reads built on it. The class holds no state:
    /// each call gets the connection and transaction to use.
    /// </summary>
    public class ZusDokDRA
    {
        /// <summary>
        /// Runs pZusDokDRA for period rok/msc with document number numer. dra_id goes in and can
        /// come back changed through an InputOutput parameter, while blad and info receive the
        /// procedure's status.
        /// </summary>
        public static void pZusDokDRA(RalberiaSQLConnection connection, SqlTransaction transakcja,
            ref Int64 dra_id,
            Int32 rok,
            Int32 msc,
            Int32 numer,
            String usr_ins,
            ref Int16 blad,
            ref String info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                // A 600-second limit, instead of the 30-second default, lets the procedure run up
                // to ten minutes before SqlClient cancels it with a timeout SqlException.
                command.CommandTimeout = 600;
                command.CommandText = "pZusDokDRA";
                command.Transaction = transakcja;

                // InputOutput sends the caller's dra_id and lets the procedure overwrite it. An
                // Int64 binds as BigInt, so a non-NULL value comes back boxed as Int64, which the
                // cast further down expects.
                command.Parameters.AddWithValue("@dra_id", dra_id).Direction = ParameterDirection.InputOutput;
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@msc", msc);
                command.Parameters.AddWithValue("@numer", numer);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                // An output-only status code that the procedure must assign: a NULL comes back as
                // DBNull, and the Int16 cast below then throws InvalidCastException.
                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                // Size 250 caps the returned message, so longer text is cut to 250 characters. A
                // NULL message makes the String cast below throw, just as with @blad.
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // The reader only executes the procedure; its rows are never used. Output
                // parameter values are filled in once the reader is closed, so they are read after
                // this block.
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // A NULL id from the procedure leaves the caller's value untouched. For example,
                // passing 0 and getting NULL back keeps dra_id at 0.
                if (command.Parameters["@dra_id"].Value != DBNull.Value)
                {
                    dra_id = (Int64)command.Parameters["@dra_id"].Value;
                }
                // Read after the reader has closed, once SqlClient has populated the output
                // values.
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Has the same shape as pZusDokDRA plus a tryb selector, but dra_id is input-only here.
        /// The caller's id is never updated, and the outcome arrives only through blad and info.
        /// </summary>
        public static void pZusDokDRA_edit(RalberiaSQLConnection connection, SqlTransaction transakcja, 
            Int16 tryb,
            Int64 dra_id,
            Int32 rok,
            Int32 msc,
            Int32 numer,
            String usr_ins,
            ref Int16 blad,
            ref String info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 600;
                command.CommandText = "pZusDokDRA_edit";
                command.Transaction = transakcja;

                // tryb passes through unchanged; what each value does is decided inside
                // pZusDokDRA_edit.
                command.Parameters.AddWithValue("@tryb", tryb);
                command.Parameters.AddWithValue("@dra_id", dra_id);
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@msc", msc);
                command.Parameters.AddWithValue("@numer", numer);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;
                // As in pZusDokDRA, the reader is closed before the output values are read,
                // because they are not available while it is open.
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
        }
        
        /// <summary>
        /// Runs pZusDokDRA_del for one dra_id with the user name. Whether anything changed is known
        /// only from blad and info.
        /// </summary>
        public static void pZusDokDRA_del(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 dra_id,
            String usr_ins,
            ref Int16 blad,
            ref String info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                // Same long timeout as the other DRA header calls. The list, close, send and
                // correction calls below keep the 30-second default.
                command.CommandTimeout = 600;
                command.CommandText = "pZusDokDRA_del";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Returns the rows of pZusDokDRA_lst for dra_id. Fill into a DataTable keeps only the
        /// first result set, and a result with no rows gives an empty table, never null.
        /// </summary>
        public static DataTable pZusDokDRA_lst(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokDRA_lst";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);

                // Fill opens the connection only if it is closed and then restores that state, so
                // an open connection carrying the transaction stays open.
                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }

        /// <summary>
        /// Fills a fresh DataSet with every result set of pZusDokDRA_send_lst. With no table
        /// mappings they are named Table, Table1, Table2 and so on, in order, so callers must pick
        /// tables by position or by those names.
        /// </summary>
        public static DataSet pZusDokDRA_send_lst(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 dra_id,
            Int16 rodzaj,
            Int16 rsa_okres)
        {
            DataSet dsres = new DataSet();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokDRA_send_lst";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);
                command.Parameters.AddWithValue("@rodzaj", rodzaj);
                command.Parameters.AddWithValue("@rsa_okres", rsa_okres);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dsres);
                }
            }
            return dsres;
        }

        /// <summary>
        /// Runs pZusDokDRA_close with the DRA id and its period. A stored-procedure call binds
        /// parameters by name, so listing numer before rok and msc, unlike pZusDokDRA, changes
        /// nothing.
        /// </summary>
        public static void pZusDokDRA_close(RalberiaSQLConnection connection, SqlTransaction transakcja, 
            Int16 tryb,
            Int64 dra_id,
            Int32 numer,
            Int32 rok,
            Int32 msc,
            String usr_ins,
            ref Int16 blad,
            ref String info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokDRA_close";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@tryb", tryb);
                command.Parameters.AddWithValue("@dra_id", dra_id);
                command.Parameters.AddWithValue("@numer", numer);
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@msc", msc);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Takes the same arguments as pZusDokDRA_close but runs pZusDokDRA_close_undo. The default
        /// 30-second timeout applies, so a slow run throws a timeout SqlException instead of
        /// waiting.
        /// </summary>
        public static void pZusDokDRA_close_undo(RalberiaSQLConnection connection, SqlTransaction transakcja, 
            Int16 tryb,
            Int64 dra_id,
            Int32 numer,
            Int32 rok,
            Int32 msc,
            String usr_ins,
            ref Int16 blad,
            ref String info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokDRA_close_undo";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@tryb", tryb);
                command.Parameters.AddWithValue("@dra_id", dra_id);
                command.Parameters.AddWithValue("@numer", numer);
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@msc", msc);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Sends one DRA id together with one RCA, RSA and RZA id to pZusDokPozKorekta. All four
        /// are always bound, so how a zero or unused id is handled is left to the procedure.
        /// </summary>
        public static void pZusDokPozKorekta(RalberiaSQLConnection connection, SqlTransaction transakcja, 
            Int64 dra_id,
            Int64 rca_id,
            Int64 rsa_id,
            Int64 rza_id,
            ref Int16 blad,
            ref String info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokPozKorekta";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);
                command.Parameters.AddWithValue("@rca_id", rca_id);
                command.Parameters.AddWithValue("@rsa_id", rsa_id);
                command.Parameters.AddWithValue("@rza_id", rza_id);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Runs pZusDokDRA_send for dra_id. As with the other status calls, success can be judged
        /// only from blad and info after the reader has closed.
        /// </summary>
        public static void pZusDokDRA_send(RalberiaSQLConnection connection, SqlTransaction transakcja, 
            Int64 dra_id,
            String usr_ins,
            ref Int16 blad,
            ref String info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokDRA_send";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Fills a fresh DataSet with every result set of rZusDokRMUA, named Table, Table1 and so
        /// on, and also copies out the blad and info status.
        /// </summary>
        public static DataSet rZusDokRMUA(RalberiaSQLConnection connection, SqlTransaction transakcja, 
            DDane dZusDra,
            Int64 lista_osob_id,
            Int64 usr_id,
            ref Int16 blad,
            ref String info)
        {
            DataSet ds = new DataSet();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "rZusDokRMUA";
                command.Transaction = transakcja;

                // The table-valued argument is bound only when it has entries. For a null or empty
                // dZusDra the parameter is left out, so the procedure uses its declared default
                // for @dZusDra or fails if it has none.
                if (dZusDra != null && dZusDra.Count > 0)
                {
                    SqlParameter dZusDraParameter = command.Parameters.AddWithValue("@dZusDra", dZusDra);
                    // Structured with TypeName dbo.dDane sends the value as a table-valued
                    // parameter of that server table type, so its columns have to match the type's
                    // definition.
                    dZusDraParameter.TypeName = "dbo.dDane";
                    dZusDraParameter.SqlDbType = SqlDbType.Structured;
                }
                command.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                command.Parameters.AddWithValue("@usr_id", usr_id);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // Fill reads all result sets and closes its reader before returning, which is what
                // makes the output parameters readable on the following lines.
                using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
                {
                    sqlData.Fill(ds);
                }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
            return ds;
        }

        /// <summary>
        /// Fills the caller's DataSet in place instead of returning a new one: the first result set
        /// goes into table platnik and the second into dokdra.
        /// </summary>
        public static void rZusDokDRA(RalberiaSQLConnection connection, SqlTransaction transakcja, 
            Int64 dra_id,
            DataSet ds
            )
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "rZusDokDRA";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter sqlData = new SqlDataAdapter(command))
                {
                    // The mappings replace the default names Table and Table1. A third result set
                    // would keep the name Table2. If ds already holds platnik or dokdra, rows are
                    // appended, and without a primary key a second call duplicates them.
                    sqlData.TableMappings.Add("Table", "platnik");
                    sqlData.TableMappings.Add("Table1", "dokdra");
                    sqlData.Fill(ds);
                }
            }
        }
    }

    /// <summary>
    /// Read-only access to RPA rows linked to a DRA: one list through a stored procedure and one
    /// direct table query.
    /// </summary>
    public class ZusDokRPA
    {

        /// <summary>
        /// Passes both rpa_id and dra_id to pZusDokRPA_lst. Which one narrows the result, and how a
        /// zero is treated, is decided inside the procedure.
        /// </summary>
        public static DataTable pZusDokRPA_lst(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 rpa_id,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokRPA_lst";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@rpa_id", rpa_id);
                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }

        /// <summary>
        /// Reads ZusDokRPA with a text query rather than a procedure; CommandType keeps its Text
        /// default, which is what lets the SQL string run as written.
        /// </summary>
        public static DataTable GetDataToXML(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                // SELECT * returns whatever columns the table has at run time, so the DataTable
                // follows the table's current schema. The id is bound as a parameter, not
                // concatenated into the SQL text.
                command.CommandText = "SELECT * FROM ZusDokRPA WHERE dra_id = @dra_id";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }
    }

    /// <summary>
    /// Edit and read access to RCA rows belonging to a DRA.
    /// </summary>
    public class ZusDokRCA
    {

        /// <summary>
        /// Sends every editable RCA field to pZusDokRCA_edit by name and returns the procedure's
        /// status. There are no optional arguments, so each field is bound on every call.
        /// </summary>
        public static void pZusDokRCA_edit(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 rca_id,
            String usr_edit,
            String nazwisko,
            String imie,
            String identyfikator_typ,
            String identyfikator,
            String tytub,
            String tytubp,
            String tytubn,
            String infoprzekrocz,
            String wymczpl,
            String wymczpm,
            Decimal podemr,
            Decimal podcho,
            Decimal podwyp,
            Decimal podzdr,
            Decimal skleme_u,
            Decimal sklren_u,
            Decimal sklcho_u,
            Decimal sklwyp_u,
            Decimal skleme_p,
            Decimal sklren_p,
            Decimal sklcho_p,
            Decimal sklwyp_p,
            Decimal skleme_b,
            Decimal sklren_b,
            Decimal sklcho_b,
            Decimal sklwyp_b,
            Decimal sklppkzak,
            Decimal sklspolsum,
            Decimal sklzdr_u,
            Decimal sklzdr_p,
            Decimal sklzdr_b,
            Decimal kw_fp,
            Decimal kw_fgsp,
            Decimal kw_fep,
            ref Int16 blad,
            ref String info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                // Long timeout, as in the DRA header calls, because this edit goes through the
                // same status-returning pattern.
                command.CommandTimeout = 600;
                command.CommandText = "pZusDokRCA_edit";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@rca_id", rca_id);
                command.Parameters.AddWithValue("@usr_edit", usr_edit);
                // Strings bind as NVarChar sized to their values. A null string leaves its
                // parameter unsent, so the procedure's default applies or the call is rejected.
                command.Parameters.AddWithValue("@nazwisko", nazwisko);
                command.Parameters.AddWithValue("@imie", imie);
                command.Parameters.AddWithValue("@identyfikator_typ", identyfikator_typ);
                command.Parameters.AddWithValue("@identyfikator", identyfikator);
                command.Parameters.AddWithValue("@tytub", tytub);
                command.Parameters.AddWithValue("@tytubp", tytubp);
                command.Parameters.AddWithValue("@tytubn", tytubn);
                command.Parameters.AddWithValue("@infoprzekrocz", infoprzekrocz);
                command.Parameters.AddWithValue("@wymczpl", wymczpl);
                command.Parameters.AddWithValue("@wymczpm", wymczpm);
                // Each Decimal binds as SqlDbType.Decimal, and the server converts the value to
                // the type declared for that procedure parameter.
                command.Parameters.AddWithValue("@podemr", podemr);
                command.Parameters.AddWithValue("@podcho", podcho);
                command.Parameters.AddWithValue("@podwyp", podwyp);
                command.Parameters.AddWithValue("@podzdr", podzdr);
                command.Parameters.AddWithValue("@skleme_u", skleme_u);
                command.Parameters.AddWithValue("@sklren_u", sklren_u);
                command.Parameters.AddWithValue("@sklcho_u", sklcho_u);
                command.Parameters.AddWithValue("@sklwyp_u", sklwyp_u);
                command.Parameters.AddWithValue("@skleme_p", skleme_p);
                command.Parameters.AddWithValue("@sklren_p", sklren_p);
                command.Parameters.AddWithValue("@sklcho_p", sklcho_p);
                command.Parameters.AddWithValue("@sklwyp_p", sklwyp_p);
                command.Parameters.AddWithValue("@skleme_b", skleme_b);
                command.Parameters.AddWithValue("@sklren_b", sklren_b);
                command.Parameters.AddWithValue("@sklcho_b", sklcho_b);
                command.Parameters.AddWithValue("@sklwyp_b", sklwyp_b);
                command.Parameters.AddWithValue("@sklppkzak", sklppkzak);
                command.Parameters.AddWithValue("@sklspolsum", sklspolsum);
                command.Parameters.AddWithValue("@sklzdr_u", sklzdr_u);
                command.Parameters.AddWithValue("@sklzdr_p", sklzdr_p);
                command.Parameters.AddWithValue("@sklzdr_b", sklzdr_b);
                command.Parameters.AddWithValue("@kw_fp", kw_fp);
                command.Parameters.AddWithValue("@kw_fgsp", kw_fgsp);
                command.Parameters.AddWithValue("@kw_fep", kw_fep);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = command.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // Read after the reader has closed. A NULL status or message would throw here, as
                // in the DRA calls.
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (String)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Has the same two-id shape as the RPA list and runs pZusDokRCA_lst. Only the first result
        /// set is kept.
        /// </summary>
        public static DataTable pZusDokRCA_lst(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 rca_id,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokRCA_lst";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@rca_id", rca_id);
                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }

        /// <summary>
        /// Plain SELECT * over ZusDokRCA for one dra_id, with the parameterised text form of the
        /// RPA variant.
        /// </summary>
        public static DataTable GetDataToXML(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM ZusDokRCA WHERE dra_id = @dra_id";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }
    }

    /// <summary>
    /// Read access to RSA rows of a DRA: a filtered list, a procedure-built summary and a raw table
    /// read.
    /// </summary>
    public class ZusDokRSA
    {
        /// <summary>
        /// Passes rsa_id and dra_id to pZusDokRSA_lst. How each filter applies, including for zero,
        /// is up to the procedure.
        /// </summary>
        public static DataTable pZusDokRSA_lst(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 rsa_id,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokRSA_lst";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@rsa_id", rsa_id);
                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }

        /// <summary>
        /// Takes only the DRA id and returns the first result set of pZusDokRSA_lst_sum. An empty
        /// result gives an empty table, not null.
        /// </summary>
        public static DataTable pZusDokRSA_lst_sum(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokRSA_lst_sum";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }

        /// <summary>
        /// Direct parameterised read of every ZusDokRSA column for one DRA, with no status outputs
        /// and the default timeout.
        /// </summary>
        public static DataTable GetDataToXML(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM ZusDokRSA WHERE dra_id = @dra_id";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }
    }

    /// <summary>
    /// Read access to RZA rows of a DRA, mirroring the RSA methods one for one.
    /// </summary>
    public class ZusDokRZA
    {
        /// <summary>
        /// Passes rza_id and dra_id to pZusDokRZA_lst and keeps the first result set it returns.
        /// </summary>
        public static DataTable pZusDokRZA_lst(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 rza_id,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokRZA_lst";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@rza_id", rza_id);
                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }

        /// <summary>
        /// Returns the first result set of pZusDokRZA_lst_sum for one DRA, with the connection left
        /// in the state it was in.
        /// </summary>
        public static DataTable pZusDokRZA_lst_sum(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pZusDokRZA_lst_sum";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }

        /// <summary>
        /// Text query over ZusDokRZA filtered by dra_id. Its columns follow the table schema at run
        /// time because of SELECT *.
        /// </summary>
        public static DataTable GetDataToXML(RalberiaSQLConnection connection, SqlTransaction transakcja,
            Int64 dra_id)
        {
            DataTable dtres = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM ZusDokRZA WHERE dra_id = @dra_id";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@dra_id", dra_id);

                using (SqlDataAdapter SqlData = new SqlDataAdapter(command))
                {
                    SqlData.Fill(dtres);
                }
            }
            return dtres;
        }

    }
}
