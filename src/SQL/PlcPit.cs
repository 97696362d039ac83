/*
 * Static wrappers that run SQL Server stored procedures for PIT records, each on a command created
 * from the caller's connection. Every method except rPlcPitLista enlists its command in the
 * caller's transaction. Arguments are bound to parameters by name. pPlcPit, pPlcPit_edit and
 * pPlcPit_del run through ExecuteReader and report their outcome only through the blad and info
 * output parameters. The list, report and generate methods load result sets through SqlDataAdapter
 * into a new DataTable or DataSet, and the generators also return output parameters. No state is
 * kept between calls, so the caller owns the connection, the transaction and the commit or
 * rollback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PlcPit
    {
        /// <summary>
        /// Inserts a PIT record through pPlcPit and returns the procedure's status code and message
        /// through blad and info. The caller's pit_id goes in as a value, and whatever the
        /// procedure sets it to comes back in the same variable. Every scalar is bound with
        /// AddWithValue, so the SQL type comes from the CLR type: Int64 becomes bigint, decimal
        /// becomes decimal, bool becomes bit, and string becomes nvarchar.
        /// </summary>
        public static void pPlcPit(RalberiaSQLConnection connection, SqlTransaction transakcja, ref Int64 pit_id, Int64 rok, bool czy_korekta, string przyczyna, Int64 paczka_id, Int64 pracownik_id, string symbol, string wersja_schemy, string danexml, decimal przychod, decimal koszty, decimal dochod, decimal zaliczka, decimal sklspol, decimal sklzdro, string usr_ins, bool czy_tryb_real, bool czy_blad, string checkinfo, ref Int16 blad, ref string info)
        {

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPit";
                // The command must be given the caller's transaction, because SqlClient rejects a
                // command run on a connection that has a pending local transaction unless that
                // transaction is attached.
                command.Transaction = transakcja;
                // InputOutput lets the procedure read the caller's pit_id and also write a value
                // back into the same parameter, which is read again after execution.
                command.Parameters.AddWithValue("@pit_id", pit_id).Direction = ParameterDirection.InputOutput;
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@czy_korekta", czy_korekta);
                command.Parameters.AddWithValue("@przyczyna", przyczyna);
                command.Parameters.AddWithValue("@paczka_id", paczka_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@symbol", symbol);
                command.Parameters.AddWithValue("@wersja_schemy", wersja_schemy);
                command.Parameters.AddWithValue("@danexml", danexml);
                command.Parameters.AddWithValue("@przychod", przychod);
                command.Parameters.AddWithValue("@koszty", koszty);
                command.Parameters.AddWithValue("@dochod", dochod);
                command.Parameters.AddWithValue("@zaliczka", zaliczka);
                command.Parameters.AddWithValue("@sklspol", sklspol);
                command.Parameters.AddWithValue("@sklzdro", sklzdro);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);
                command.Parameters.AddWithValue("@czy_tryb_real", czy_tryb_real);
                command.Parameters.AddWithValue("@czy_blad", czy_blad);
                command.Parameters.AddWithValue("@checkinfo", checkinfo);
                // Output-only parameters carry no input value, so the SQL type must be given
                // explicitly. For @info, the size of 250 caps the text that can come back.
                command.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                // ExecuteReader is used even though any rows are discarded, so the procedure runs
                // exactly as it would for a caller that reads results.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // Read returns false without throwing when the procedure returns no rows. Any
                    // row that is read is ignored.
                    reader.Read();
                    // SqlClient fills output parameter values only after the reader is closed.
                    // This Close must therefore come before the Value reads below, or those reads
                    // would see stale values.
                    reader.Close();
                }
                pit_id = (Int64)command.Parameters["@pit_id"].Value;
                // The direct casts require the procedure to assign every output. If @blad or @info
                // is left NULL, Value is DBNull and the cast throws InvalidCastException.
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;

            }

        }

        /// <summary>
        /// Updates an existing PIT record's XML data, error flag and check text through
        /// pPlcPit_edit, recording usr_edit. It returns status only through blad and info, and it
        /// runs inside the caller's transaction like pPlcPit.
        /// </summary>
        public static void pPlcPit_edit(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pit_id, string danexml, bool czy_blad, string checkinfo, string usr_edit, ref Int16 blad, ref string info)
        {

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPit_edit";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@pit_id", pit_id);
                command.Parameters.AddWithValue("@danexml", danexml);
                command.Parameters.AddWithValue("@czy_blad", czy_blad);
                command.Parameters.AddWithValue("@checkinfo", checkinfo);
                command.Parameters.AddWithValue("@usr_edit", usr_edit);
                command.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                // Same execute-then-close sequence as pPlcPit. The reader has to be closed before
                // the output parameters below hold the procedure's values.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                pit_id = (Int64)command.Parameters["@pit_id"].Value;
                // As in pPlcPit, a NULL @blad or @info coming back from the procedure makes these
                // casts throw.
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;

            }

        }       

        /// <summary>
        /// Deletes a PIT record through pPlcPit_del. tryb is passed through unchanged as smallint,
        /// and its meaning is decided entirely by the procedure. The outcome is reported only
        /// through blad and info.
        /// </summary>
        public static void pPlcPit_del(RalberiaSQLConnection connection, SqlTransaction transakcja, Int16 tryb, Int64 pit_id, string usr_del, ref Int16 blad, ref string info)
        {

            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPit_del";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@tryb", tryb);
                command.Parameters.AddWithValue("@pit_id", pit_id);
                command.Parameters.AddWithValue("@usr_del", usr_del);
                command.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                // Closing the reader is again what makes @blad and @info readable.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;

            }
        }
        /// <summary>
        /// Lists PIT rows filtered by employee, year, package, tax office, status, person list and
        /// user. All rows are loaded into a new DataTable by SqlDataAdapter.
        /// </summary>
        public static DataTable pPlcPitPracownik_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id, Int32 rok, Boolean? czy_przychod, Int64 paczka_id, Int64 uskarbowy_id, Int64 status_id, Int64 lista_osob_id, Int64 usr_id)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPitPracownik_lst";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@rok", rok);
                // With a value, the boxed bool is sent as bit. Without one, DBNull.Value sends an
                // explicit SQL NULL. A plain null Value would leave the parameter unsent, and the
                // procedure would then fall back to its default or fail.
                if (czy_przychod.HasValue) { command.Parameters.AddWithValue("@czy_przychod", czy_przychod); }
                else { command.Parameters.AddWithValue("@czy_przychod", DBNull.Value); }
                command.Parameters.AddWithValue("@paczka_id", paczka_id);
                command.Parameters.AddWithValue("@uskarbowy_id", uskarbowy_id);
                command.Parameters.AddWithValue("@status_id", status_id);
                command.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                command.Parameters.AddWithValue("@usr_id", usr_id);
                // Fill opens the connection itself if it is closed and closes it again afterwards.
                // An already open connection is left open.
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }

        /// <summary>
        /// A narrower variant of the list above, with no income flag, person list or user filter.
        /// Its rows also come back as a new DataTable.
        /// </summary>
        public static DataTable pPlcPitPracownik_lst_pit(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id, Int32 rok, Int64 paczka_id, Int64 uskarbowy_id, Int64 status_id)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPitPracownik_lst_pit";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@paczka_id", paczka_id);
                command.Parameters.AddWithValue("@uskarbowy_id", uskarbowy_id);
                command.Parameters.AddWithValue("@status_id", status_id);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a DataSet rather than a DataTable, so every result set the procedure produces is
        /// kept. Fill names those result sets Table, Table1, Table2 and so on, in order.
        /// </summary>
        public static DataSet pPlcPitKartoteka_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id, Int32 rok)
        {
            DataSet result = new DataSet();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPitKartoteka_lst";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@rok", rok);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }
        /// <summary>
        /// Same shape as pPlcPitKartoteka_lst, calling the _poz procedure. Each result set again
        /// becomes a table named Table, Table1 and so on.
        /// </summary>
        public static DataSet pPlcPitKartoteka_lst_poz(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id, Int32 rok)
        {
            DataSet result = new DataSet();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPitKartoteka_lst_poz";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@rok", rok);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }


        /// <summary>
        /// Runs pPlcPitGeneruj for one employee and year, returning the produced rows together with
        /// four outputs. pit and wersja_schemy are ref only so they can be written, and their
        /// incoming values are never sent.
        /// </summary>
        public static DataTable pPlcPitGeneruj(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id, Int64 rok, Boolean czy_korekta, String przyczyna, ref String pit, ref String wersja_schemy, ref Int16 blad, ref String info)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPitGeneruj";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@czy_korekta", czy_korekta);
                command.Parameters.AddWithValue("@przyczyna", przyczyna);
                // Size 12 for @pit and size 10 for @wersja_schemy are the longest strings that can
                // come back through these parameters.
                command.Parameters.Add("@pit", SqlDbType.VarChar, 12).Direction = ParameterDirection.Output;
                command.Parameters.Add("@wersja_schemy", SqlDbType.VarChar, 10).Direction = ParameterDirection.Output;
                command.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    // Fill reads every result set and closes its reader before returning, so the
                    // output parameters are populated by the time the lines below read them.
                    adapter.Fill(result);
                }
                // The string casts accept no NULL. A procedure that leaves any of these outputs
                // unassigned causes InvalidCastException here.
                pit = (string)command.Parameters["@pit"].Value;
                wersja_schemy = (string)command.Parameters["@wersja_schemy"].Value;
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
            return result;
        }

        /// <summary>
        /// A year-wide generator with no employee argument. It records usr_ins and otherwise
        /// follows the same outputs and read order as pPlcPitGeneruj.
        /// </summary>
        public static DataTable pPlcPitGenerujPIT8AR(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 rok, Boolean czy_korekta, String przyczyna, ref String pit, ref String wersja_schemy, string usr_ins, ref Int16 blad, ref String info)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPitGenerujPIT8AR";
                command.Transaction = transakcja;
                // Stored procedure parameters are matched by name, so adding @usr_ins before @rok
                // has no effect on binding.
                command.Parameters.AddWithValue("@usr_ins", usr_ins);
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@czy_korekta", czy_korekta);
                command.Parameters.AddWithValue("@przyczyna", przyczyna);
                command.Parameters.Add("@pit", SqlDbType.VarChar, 12).Direction = ParameterDirection.Output;
                command.Parameters.Add("@wersja_schemy", SqlDbType.VarChar, 10).Direction = ParameterDirection.Output;
                command.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
                // Reading after Fill has finished is required for the same reason as in
                // pPlcPitGeneruj.
                pit = (string)command.Parameters["@pit"].Value;
                wersja_schemy = (string)command.Parameters["@wersja_schemy"].Value;
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
            return result;
        }

        /// <summary>
        /// Same call shape as the method above, for the other yearly summary procedure.
        /// </summary>
        public static DataTable pPlcPitGenerujPIT4R(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 rok, Boolean czy_korekta, String przyczyna, ref String pit, ref String wersja_schemy, string usr_ins, ref Int16 blad, ref String info)
        {
            // Rows from the procedure go into this table, and the four outputs are copied back
            // only after Fill has completed.
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcPitGenerujPIT4R";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@usr_ins", usr_ins);
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@czy_korekta", czy_korekta);
                command.Parameters.AddWithValue("@przyczyna", przyczyna);
                command.Parameters.Add("@pit", SqlDbType.VarChar, 12).Direction = ParameterDirection.Output;
                command.Parameters.Add("@wersja_schemy", SqlDbType.VarChar, 10).Direction = ParameterDirection.Output;
                command.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
                pit = (string)command.Parameters["@pit"].Value;
                wersja_schemy = (string)command.Parameters["@wersja_schemy"].Value;
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
            return result;
        }



        /// <summary>
        /// Loads every row pPlcPitGenerujPIT4R's neighbour procedure rPrcPit12 returns for a single
        /// employee into a new DataTable, inside the caller's transaction.
        /// </summary>
        public static DataTable rPrcPit12(RalberiaSQLConnection connection, SqlTransaction transakcja, Int64 pracownik_id)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "rPrcPit12";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }

        /// <summary>
        /// Summary report for a year, optionally narrowed to a set of employees passed as a
        /// table-valued parameter.
        /// </summary>
        public static DataTable rPlcKartotekaPitZbSum(RalberiaSQLConnection connection, SqlTransaction transakcja, Int32 rok, DDane dPracownik)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "rPlcKartotekaPitZbSum";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@rok", rok);
                // @dPracownik is added only when the set is non-null and has at least one entry.
                // In every other case the parameter is not sent and the procedure uses its own
                // default for it.
                if (dPracownik != null && dPracownik.Count > 0)
                {
                    SqlParameter sparam;
                    sparam = command.Parameters.AddWithValue("@dPracownik", dPracownik);
                    // TypeName must name the user-defined table type that exists on the server.
                    // Setting SqlDbType to Structured afterwards forces table-valued handling
                    // whatever type AddWithValue had inferred from DDane.
                    sparam.TypeName = "dbo.dDane";
                    sparam.SqlDbType = SqlDbType.Structured;
                }
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }

        /// <summary>
        /// Same employee filtering as rPlcKartotekaPitZbSum, with czy_msc_all added and passed
        /// through as bit.
        /// </summary>
        public static DataTable rPlcKartotekaPitZb(RalberiaSQLConnection connection, SqlTransaction transakcja, Int32 rok, Boolean czy_msc_all, DDane dPracownik)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "rPlcKartotekaPitZb";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@czy_msc_all", czy_msc_all);
                // A null or empty employee set leaves @dPracownik unsent, exactly as in the
                // summary report.
                if (dPracownik != null && dPracownik.Count > 0)
                {
                    SqlParameter sparam;
                    sparam = command.Parameters.AddWithValue("@dPracownik", dPracownik);
                    sparam.TypeName = "dbo.dDane";
                    sparam.SqlDbType = SqlDbType.Structured;
                }
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }

        /// <summary>
        /// Monthly variant of the report. The parameters and the optional table-valued employee
        /// filter match rPlcKartotekaPitZb, and only the procedure name differs.
        /// </summary>
        public static DataTable rPlcKartotekaPitMsc(RalberiaSQLConnection connection, SqlTransaction transakcja, Int32 rok, Boolean czy_msc_all, DDane dPracownik)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "rPlcKartotekaPitMsc";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@czy_msc_all", czy_msc_all);
                // The employee filter is sent as the table type dbo.dDane only when it has
                // entries.
                if (dPracownik != null && dPracownik.Count > 0)
                {
                    SqlParameter sparam;
                    sparam = command.Parameters.AddWithValue("@dPracownik", dPracownik);
                    sparam.TypeName = "dbo.dDane";
                    sparam.SqlDbType = SqlDbType.Structured;
                }
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }

        /// <summary>
        /// Third report with the same signature and the same filter rules, calling
        /// rPlcKartotekaPit.
        /// </summary>
        public static DataTable rPlcKartotekaPit(RalberiaSQLConnection connection, SqlTransaction transakcja, Int32 rok, Boolean czy_msc_all, DDane dPracownik)
        {
            DataTable result = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "rPlcKartotekaPit";
                command.Transaction = transakcja;
                command.Parameters.AddWithValue("@rok", rok);
                command.Parameters.AddWithValue("@czy_msc_all", czy_msc_all);
                // An empty DDane is treated the same as null, and no @dPracownik parameter is
                // sent.
                if (dPracownik != null && dPracownik.Count > 0)
                {
                    SqlParameter sparam;
                    sparam = command.Parameters.AddWithValue("@dPracownik", dPracownik);
                    sparam.TypeName = "dbo.dDane";
                    sparam.SqlDbType = SqlDbType.Structured;
                }
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(result);
                }
            }
            return result;
        }



        /// <summary>
        /// Fills the caller's DataSet instead of returning one, so the results land in a table
        /// named "lista". No transaction is attached, so on a connection with a pending local
        /// transaction, SqlClient refuses to run the command.
        /// </summary>
        public static void rPlcPitLista(RalberiaSQLConnection connection, Int64 paczka_id, Int64 usr_id, DataSet ds)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "rPlcPitLista";
                command.Parameters.AddWithValue("@paczka_id", paczka_id);
                command.Parameters.AddWithValue("@usr_id", usr_id);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    // The mapping renames the first result set from the default "Table" to
                    // "lista". Any further result sets keep their default names, Table1 and so on.
                    adapter.TableMappings.Add("Table", "lista");
                    // If ds already has a "lista" table, Fill adds rows to it instead of replacing
                    // it, and rows are merged by primary key when that table defines one.
                    adapter.Fill(ds);
                }
            }
        }

    }

}
