/*
 * Wraps calls to SQL Server stored procedures, plus three inline SQL statements, that read and
 * write PlcListaPoz list positions and their related rows on a connection and transaction supplied
 * by the caller. Most methods follow one pattern. They create a SqlCommand, bind inputs by name
 * with AddWithValue, and declare @blad as SmallInt and @info as VarChar(250) outputs. Then they
 * execute, close the reader, and copy the outputs into the caller's ref arguments. Methods that
 * return data instead fill a DataTable or DataSet through a SqlDataAdapter. No state is kept
 * between calls; grouping several calls into one unit of work is left to the caller through the
 * shared transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RapidsBiznes.SQL.Typy;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PlcListaPoz
    {
        #region *** Procedury ***

        #region IDodaj

        /// <summary>
        /// Runs pPlcListaPoz for list lista_id, optionally with a table-valued set of rows in
        /// dPracownik, and reports the procedure's status through blad and info. The connection
        /// must be open, because ExecuteReader does not open it. transakcja must be the transaction
        /// pending on that connection, or null when none is, otherwise SqlClient throws on execute.
        /// </summary>
        public static void pPlcListaPoz(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, DDane dPracownik, string usr_ins, ref Int16 blad, ref string info)
        {
            // The command is disposed when this block ends, so every output parameter is read
            // inside it.
            using (SqlCommand command = connection.CreateCommand())
            {
                // With CommandType.StoredProcedure, SqlClient calls the procedure by name and
                // binds parameters by their names, so the order of the Add calls below does not
                // matter.
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPoz";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_id", lista_id);
                // The structured parameter is added only when there is at least one row. With null
                // or Count 0 the procedure is called without @dPracownik, and whatever the
                // procedure does for a missing argument applies.
                if(dPracownik != null && dPracownik.Count > 0)
                {
                    // AddWithValue infers a type from the value; the next two lines override it.
                    // TypeName must name the server table type dbo.dDane, and the value must be a
                    // kind the provider accepts for Structured (a DataTable, a DbDataReader or an
                    // IEnumerable<SqlDataRecord>), or execution throws.
                    SqlParameter param = command.Parameters.AddWithValue("@dPracownik", dPracownik);
                    param.TypeName = "dbo.dDane";
                    param.SqlDbType = SqlDbType.Structured;
                }
                // A string goes out as NVarChar sized to its length. A null usr_ins counts as not
                // supplied, so the call then succeeds only if the procedure has a default for
                // @usr_ins.
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                // Both status outputs get explicit types because they carry no input value to
                // infer from. @info holds at most 250 characters, and a longer text set by the
                // procedure is cut to that size.
                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // ExecuteReader is used even though only the outputs matter. The first row of any
                // result set is read and discarded. Output parameter values are filled in only
                // once the reader is closed, so Close must come before the reads below.
                using (SqlDataReader reader = command.ExecuteReader()) { reader.Read(); reader.Close(); }
                // The procedure must set both outputs. A NULL arrives as DBNull.Value, and the
                // cast then throws InvalidCastException before blad or info is assigned.
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Sends the full set of amounts for position lista_poz_id of list lista_id and employee
        /// pracownik_id to pPlcListaPozEdit, passing every decimal unchanged; nothing is computed
        /// on this side. The status comes back through blad and info, with the same execute and
        /// cast rules as pPlcListaPoz.
        /// </summary>
        public static void pPlcListaPozEdit(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, Int64 lista_poz_id, Int64 pracownik_id, decimal podeme, decimal podren, decimal podcho, decimal podwyp, decimal skleme, decimal sklren, decimal sklcho, decimal ppkspp, decimal ppkspd, decimal ppkszp, decimal ppkszd, decimal podzdr, decimal sklzzn, decimal sklzun, decimal koszty, decimal kwolfsc, decimal kwolzap, decimal ppkppod, decimal podpod, decimal przych_zwl, decimal sklspl_zwl, decimal sklzdr_zwl, decimal zalhisroz, decimal podhis, decimal ulgap, decimal ulgakls, decimal ulgazwl, decimal ulgazwlm, decimal podnal, decimal sklzdrz, decimal sklzdru, decimal sklzdrz_zwr, decimal sklzdru_zwr, decimal podatek, decimal netto, decimal potrin, decimal wyplata, decimal wyplatag, decimal wyplatap, decimal skleme_zak, decimal sklren_zak, decimal sklwyp_zak, decimal sklfp_zak, decimal sklfgsp_zak, decimal sklfep_zak, Int64 usr_id, string usr_ins, ref Int16 blad, ref string info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozEdit";
                command.Transaction = transakcja;

                // Each decimal goes out as SqlDbType.Decimal with precision and scale inferred
                // from the value itself. For example, 1234.50m is sent with scale 2, and the
                // procedure's declared parameter types decide any rounding.
                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                // Names must match the procedure's parameters exactly; the server rejects a call
                // that names a parameter the procedure does not declare.
                command.Parameters.AddWithValue("@podeme", podeme);
                command.Parameters.AddWithValue("@podren", podren);
                command.Parameters.AddWithValue("@podcho", podcho);
                command.Parameters.AddWithValue("@podwyp", podwyp);
                command.Parameters.AddWithValue("@skleme", skleme);
                command.Parameters.AddWithValue("@sklren", sklren);
                command.Parameters.AddWithValue("@sklcho", sklcho);
                command.Parameters.AddWithValue("@ppkspp", ppkspp);
                command.Parameters.AddWithValue("@ppkspd", ppkspd);
                command.Parameters.AddWithValue("@ppkszp", ppkszp);
                command.Parameters.AddWithValue("@ppkszd", ppkszd);
                command.Parameters.AddWithValue("@podzdr", podzdr);
                command.Parameters.AddWithValue("@sklzzn", sklzzn);
                command.Parameters.AddWithValue("@sklzun", sklzun);
                command.Parameters.AddWithValue("@koszty", koszty);
                command.Parameters.AddWithValue("@kwolfsc", kwolfsc);
                command.Parameters.AddWithValue("@kwolzap", kwolzap);
                command.Parameters.AddWithValue("@ppkppod", ppkppod);
                command.Parameters.AddWithValue("@podpod", podpod);
                command.Parameters.AddWithValue("@przych_zwl", przych_zwl);
                command.Parameters.AddWithValue("@sklspl_zwl", sklspl_zwl);
                command.Parameters.AddWithValue("@sklzdr_zwl", sklzdr_zwl);
                command.Parameters.AddWithValue("@zalhisroz", zalhisroz);
                command.Parameters.AddWithValue("@podhis", podhis);
                command.Parameters.AddWithValue("@ulgap", ulgap);
                command.Parameters.AddWithValue("@ulgakls", ulgakls);
                command.Parameters.AddWithValue("@ulgazwl", ulgazwl);
                command.Parameters.AddWithValue("@ulgazwlm", ulgazwlm);
                command.Parameters.AddWithValue("@podnal", podnal);
                command.Parameters.AddWithValue("@sklzdrz", sklzdrz);
                command.Parameters.AddWithValue("@sklzdru", sklzdru);
                command.Parameters.AddWithValue("@sklzdrz_zwr", sklzdrz_zwr);
                command.Parameters.AddWithValue("@sklzdru_zwr", sklzdru_zwr);
                command.Parameters.AddWithValue("@podatek", podatek);
                command.Parameters.AddWithValue("@netto", netto);
                command.Parameters.AddWithValue("@potrin", potrin);
                command.Parameters.AddWithValue("@wyplata", wyplata);
                command.Parameters.AddWithValue("@wyplatag", wyplatag);
                command.Parameters.AddWithValue("@wyplatap", wyplatap);
                command.Parameters.AddWithValue("@skleme_zak", skleme_zak);
                command.Parameters.AddWithValue("@sklren_zak", sklren_zak);
                command.Parameters.AddWithValue("@sklwyp_zak", sklwyp_zak);
                command.Parameters.AddWithValue("@sklfp_zak", sklfp_zak);
                command.Parameters.AddWithValue("@sklfgsp_zak", sklfgsp_zak);
                command.Parameters.AddWithValue("@sklfep_zak", sklfep_zak);
                // usr_id goes out as BigInt and usr_ins as NVarChar; both are sent on every call.
                command.Parameters.AddWithValue("@usr_id", usr_id);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // Same execute-then-close order as pPlcListaPoz; the outputs become readable only
                // after Close.
                using (SqlDataReader reader = command.ExecuteReader()) { reader.Read(); reader.Close(); }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        #endregion

        #region IKasuj

        /// <summary>
        /// Calls pPlcListaPoz_del for one position and passes tryb straight through, so what tryb
        /// selects is decided by the procedure. The deleting user is given twice, as usr_id and as
        /// the string usr_del.
        /// </summary>
        public static void pPlcListaPoz_del(SoftinSQLConnection connection, SqlTransaction transakcja, Int16 tryb, Int64 lista_id, Int64 lista_poz_id, Int64 usr_id, string usr_del, ref Int16 blad, ref string info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPoz_del";
                command.Transaction = transakcja;

                // tryb is an Int16 and goes out as SmallInt.
                command.Parameters.AddWithValue("@tryb", tryb);
                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@usr_id", usr_id);
                command.Parameters.AddWithValue("@usr_del", usr_del);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader reader = command.ExecuteReader()) { reader.Read(); reader.Close(); }
                // Same NULL rule as pPlcListaPoz: an unset @blad or @info makes these casts throw.
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        #endregion

        #region *** PlcListaPozUcp ***

        public static void pPlcListaPozUcp(SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 lista_ucp_id, Int64 lista_id, Int64 lista_poz_id, Int64 umowa_id, Int64 umowa_roz_id, Int64 umowa_typ_id, decimal kwota, decimal kosztyp, string tytub, bool czy_ubeme, bool czy_ubren, bool czy_ubcho, bool czy_ubwyp, bool czy_ubzdr, Int64 usr_id, string usr_ins, ref Int16 blad, ref string info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozUcp";
                command.Transaction = transakcja;

                // AddWithValue returns the new parameter, so Direction can be set in the same
                // statement. InputOutput sends the current value and reads back the final one; a
                // caller passing 15 gets 15 back if the procedure leaves the parameter untouched.
                command.Parameters.AddWithValue("@lista_ucp_id", lista_ucp_id).Direction = ParameterDirection.InputOutput;
                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@umowa_id", umowa_id);
                command.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id);
                command.Parameters.AddWithValue("@umowa_typ_id", umowa_typ_id);
                command.Parameters.AddWithValue("@kwota", kwota);
                command.Parameters.AddWithValue("@kosztyp", kosztyp);
                // tytub follows the string rules noted in pPlcListaPoz. Each czy_ flag below goes
                // out as Bit, 1 for true and 0 for false.
                command.Parameters.AddWithValue("@tytub", tytub);
                command.Parameters.AddWithValue("@czy_ubeme", czy_ubeme);
                command.Parameters.AddWithValue("@czy_ubren", czy_ubren);
                command.Parameters.AddWithValue("@czy_ubcho", czy_ubcho);
                command.Parameters.AddWithValue("@czy_ubwyp", czy_ubwyp);
                command.Parameters.AddWithValue("@czy_ubzdr", czy_ubzdr);
                command.Parameters.AddWithValue("@usr_id", usr_id);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader reader = command.ExecuteReader()) { reader.Read(); reader.Close(); }
                // Read after the reader is closed, like the status outputs. A NULL left by the
                // procedure makes this Int64 cast throw, and then blad and info are not assigned
                // either.
                lista_ucp_id = (Int64)command.Parameters["@lista_ucp_id"].Value;
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        #endregion

        #region *** PlcListaPozSkl ***

        /// <summary>
        /// Saves one component row of a position through pPlcListaPozSkl. lista_skl_id travels both
        /// ways as in pPlcListaPozUcp, and blad and info carry the status.
        /// </summary>
        public static void pPlcListaPozSkl(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, Int64 lista_poz_id, Int64 pracownik_id, ref Int64 lista_skl_id, Int64 skladnik_id, decimal iloscd, decimal iloscg, decimal iloscp, decimal ilosc, decimal wartosc_nom, decimal wartosc, Int64 usr_id, string usr_ins, ref Int16 blad, ref string info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozSkl";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                // Sits among the plain inputs, but binding is by name, so its place in the list
                // has no effect.
                command.Parameters.AddWithValue("@lista_skl_id", lista_skl_id).Direction = ParameterDirection.InputOutput;
                command.Parameters.AddWithValue("@skladnik_id", skladnik_id);
                command.Parameters.AddWithValue("@iloscd", iloscd);
                command.Parameters.AddWithValue("@iloscg", iloscg);
                command.Parameters.AddWithValue("@iloscp", iloscp);
                command.Parameters.AddWithValue("@ilosc", ilosc);
                command.Parameters.AddWithValue("@wartosc_nom", wartosc_nom);
                command.Parameters.AddWithValue("@wartosc", wartosc);
                command.Parameters.AddWithValue("@usr_id", usr_id);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader reader = command.ExecuteReader()) { reader.Read(); reader.Close(); }
                // Assigned before blad and info, so a failed cast here leaves all three ref
                // arguments as they were.
                lista_skl_id = (Int64)command.Parameters["@lista_skl_id"].Value;
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Calls pPlcListaPozEditOblicz with a component's quantities and values and returns its
        /// result set as a DataTable, with the status in blad and info. Unlike pPlcListaPozSkl,
        /// lista_skl_id is input only here and wartosc_nal is also sent, so only the table and the
        /// status reach the caller.
        /// </summary>
        public static DataTable pPlcListaPozEditOblicz(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, Int64 pracownik_id, Int64 lista_skl_id, Int64 skladnik_id, decimal iloscd, decimal iloscg, decimal iloscp, decimal ilosc, decimal wartosc_nom, decimal wartosc_nal, decimal wartosc, ref Int16 blad, ref string info)
        {
            // Created before the command so that the same instance is returned; if the procedure
            // yields no result set, it comes back with no columns or rows.
            DataTable table = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozEditOblicz";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                // skladnik_id is bound before lista_skl_id, the reverse of the signature order;
                // with by-name binding this changes nothing.
                command.Parameters.AddWithValue("@skladnik_id", skladnik_id);
                command.Parameters.AddWithValue("@lista_skl_id", lista_skl_id);
                command.Parameters.AddWithValue("@iloscd", iloscd);
                command.Parameters.AddWithValue("@iloscg", iloscg);
                command.Parameters.AddWithValue("@iloscp", iloscp);
                command.Parameters.AddWithValue("@ilosc", ilosc);
                command.Parameters.AddWithValue("@wartosc_nom", wartosc_nom);
                command.Parameters.AddWithValue("@wartosc_nal", wartosc_nal);
                command.Parameters.AddWithValue("@wartosc", wartosc);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // Fill opens the connection if it is closed and closes it again afterwards. It
                // returns only after its reader is closed, so the output parameters are ready on
                // the following lines. Fill(DataTable) loads only the first result set.
                using (var adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
                // Same casts and NULL rule as pPlcListaPoz.
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
            return table;
        }

        /// <summary>
        /// Deletes one component row through pPlcListaPozSkl_del. Here lista_skl_id comes first,
        /// and only usr_del identifies the user, with no usr_id.
        /// </summary>
        public static void pPlcListaPozSkl_del(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_skl_id, Int64 lista_id, Int64 lista_poz_id, string usr_del, ref Int16 blad, ref string info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozSkl_del";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_skl_id", lista_skl_id);
                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@usr_del", usr_del);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // Same execute-then-close order as pPlcListaPoz.
                using (SqlDataReader reader = command.ExecuteReader()) { reader.Read(); reader.Close(); }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Returns the first result set of pPlcListaPozSklAdd_lst for the given list, position,
        /// employee, component row and grupa. No status outputs are declared, so any error the
        /// server raises surfaces as a SqlException from Fill.
        /// </summary>
        public static DataTable pPlcListaPozSklAdd_lst(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, Int64 lista_poz_id, Int64 pracownik_id, Int64 lista_skl_id, Int16 grupa)
        {
            DataTable table = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozSklAdd_lst";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@lista_skl_id", lista_skl_id);
                // grupa is an Int16 and goes out as SmallInt.
                command.Parameters.AddWithValue("@grupa", grupa);

                using (var adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        #endregion

        #region *** PlcListaPozGotowka ***

        /// <summary>
        /// Sends a single amount, wyplatag, for one position and employee to pPlcListaPozGotowka.
        /// No user name is passed. The status comes back in blad and info.
        /// </summary>
        public static void pPlcListaPozGotowka(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, Int64 lista_poz_id, Int64 pracownik_id, decimal wyplatag, ref Int16 blad, ref string info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozGotowka";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@wyplatag", wyplatag);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // Same execute-then-close order and cast rules as pPlcListaPoz.
                using (SqlDataReader reader = command.ExecuteReader()) { reader.Read(); reader.Close(); }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        #endregion

        #region *** PlcListaPozKoszty ***

        /// <summary>
        /// Same shape as pPlcListaPozGotowka, but the single amount sent is koszty and the
        /// procedure called is pPlcListaPozKoszty.
        /// </summary>
        public static void pPlcListaPozKoszty(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, Int64 lista_poz_id, Int64 pracownik_id, decimal koszty, ref Int16 blad, ref string info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozKoszty";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@koszty", koszty);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // Outputs are read only after the reader is closed, as in pPlcListaPoz.
                using (SqlDataReader reader = command.ExecuteReader()) { reader.Read(); reader.Close(); }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        #endregion

        #region *** PlcListaPozGodzNadl ***

        /// <summary>
        /// Passes three hour amounts for one position to pPlcListaPozGodzNadl, each paired with its
        /// own bool: godz_n050 with godz_n050b, godz_n100 with godz_n100b, and godz_noc with
        /// godz_nocb.
        /// </summary>
        public static void pPlcListaPozGodzNadl(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, Int64 lista_poz_id, Int64 pracownik_id, decimal godz_n050, bool godz_n050b, decimal godz_n100, bool godz_n100b, decimal godz_noc, bool godz_nocb, string usr_ins, ref Int16 blad, ref string info)
        {
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozGodzNadl";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@godz_n050", godz_n050);
                // Each bool goes out as Bit right after the decimal it belongs to.
                command.Parameters.AddWithValue("@godz_n050b", godz_n050b);
                command.Parameters.AddWithValue("@godz_n100", godz_n100);
                command.Parameters.AddWithValue("@godz_n100b", godz_n100b);
                command.Parameters.AddWithValue("@godz_noc", godz_noc);
                command.Parameters.AddWithValue("@godz_nocb", godz_nocb);
                command.Parameters.AddWithValue("@usr_ins", usr_ins);

                command.Parameters.Add("@blad", SqlDbType.SmallInt);
                command.Parameters["@blad"].Direction = ParameterDirection.Output;
                command.Parameters.Add("@info", SqlDbType.VarChar, 250);
                command.Parameters["@info"].Direction = ParameterDirection.Output;

                // Same execute-then-close order and NULL rule as pPlcListaPoz.
                using (SqlDataReader reader = command.ExecuteReader()) { reader.Read(); reader.Close(); }
                blad = (Int16)command.Parameters["@blad"].Value;
                info = (string)command.Parameters["@info"].Value;
            }
        }

        #endregion

        #region *** PlcListaPoz ***

        /// <summary>
        /// Returns the first result set of pPlcListaPoz_lst, filtered by the ids and the three
        /// flags; which combinations select which rows is decided by the procedure. Every argument
        /// is always sent, so no procedure default can apply to any of them.
        /// </summary>
        public static DataTable pPlcListaPoz_lst(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_poz_id, Int64 lista_id, Int64 pracownik_id, Int64 lista_osob_id, bool czy_zasadnicza, bool czy_korekta, bool czy_skoryg, Int64 usr_id)
        {
            DataTable table = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPoz_lst";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                command.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                command.Parameters.AddWithValue("@czy_zasadnicza", czy_zasadnicza);
                command.Parameters.AddWithValue("@czy_korekta", czy_korekta);
                command.Parameters.AddWithValue("@czy_skoryg", czy_skoryg);
                command.Parameters.AddWithValue("@usr_id", usr_id);

                // Fill leaves an already open connection open; the transaction must still be the
                // one pending on it.
                using (var adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        /// <summary>
        /// Returns a DataSet rather than a DataTable so that every result set of
        /// pPlcListaPozSkl_lst is kept. Fill puts each one in its own table, named Table, Table1,
        /// Table2 and so on, in the order the procedure returns them.
        /// </summary>
        public static DataSet pPlcListaPozSkl_lst(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_poz_id, Int64 lista_skl_id, Int16 grupa)
        {
            DataSet set = new DataSet();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPozSkl_lst";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@lista_skl_id", lista_skl_id);
                command.Parameters.AddWithValue("@grupa", grupa);

                using (var adapter = new SqlDataAdapter(command))
                {
                    // If the procedure returns no result set, the DataSet comes back with no
                    // tables, so callers must check Tables.Count before indexing.
                    adapter.Fill(set);
                }
            }
            return set;
        }

        /// <summary>
        /// Returns the first result set of pPlcListaPoz_lst_ppk for one list, position and
        /// employee. There are no status outputs; server errors arrive as SqlException.
        /// </summary>
        public static DataTable pPlcListaPoz_lst_ppk(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, Int64 lista_poz_id, Int64 pracownik_id)
        {
            DataTable table = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPoz_lst_ppk";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);

                using (var adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        /// <summary>
        /// Same as pPlcListaPoz_lst_ppk, but calls pPlcListaPoz_lst_zwl.
        /// </summary>
        public static DataTable pPlcListaPoz_lst_zwl(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_id, Int64 lista_poz_id, Int64 pracownik_id)
        {
            DataTable table = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "pPlcListaPoz_lst_zwl";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_id", lista_id);
                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                command.Parameters.AddWithValue("@pracownik_id", pracownik_id);

                using (var adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        #endregion

        #endregion


        // Funkcje ogólne
        #region *** FUNKCJE OGÓLNE ***

        public static decimal get_kwfscbw(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_poz_id)
        {
            // Sums wartosc over the position's component rows whose PlcListaSkl definition has
            // czy_funsocjal = 1 and czy_funsocjal_kwota = 0, using inline SQL instead of a
            // procedure.
            using (SqlCommand command = connection.CreateCommand())
            {
                // CommandType keeps its default, Text, so this string runs as a batch, with the id
                // still bound as a parameter.
                command.CommandText = @"
SELECT SUM(wartosc) 
FROM dbo.PlcListaPozSkl sp INNER JOIN dbo.PlcListaSkl s ON sp.skladnik_id = s.skladnik_id WHERE(sp.lista_poz_id = @lista_poz_id) AND(s.czy_funsocjal = 1) AND(s.czy_funsocjal_kwota = 0)";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);

                // ExecuteScalar returns the first column of the first row. A SUM over no matching
                // rows gives NULL, which arrives as DBNull.Value, fails the decimal test and
                // yields 0. If the position has rows of 10.50 and 4.25 passing both filters, the
                // method returns 14.75.
                object ret = command.ExecuteScalar();
                if (ret is decimal) return (decimal)ret;
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Reads every PlcListaPozZwl row of the position. Because of SELECT *, the DataTable's
        /// columns are whatever columns the table has at run time.
        /// </summary>
        public static DataTable get_PlcListaPozZwl(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_poz_id)
        {
            DataTable table = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                command.CommandText = @"
SELECT *
FROM PlcListaPozZwl 
WHERE (lista_poz_id = @lista_poz_id)";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);

                // No rows gives an empty table that still carries the column schema.
                using (var adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        /// <summary>
        /// Overwrites wartosc, sklzdr and sklspl of the PlcListaPozZwl row whose id is
        /// lista_zwl_id. It runs through a data adapter even though the statement is an UPDATE,
        /// which yields no result set, so the returned DataTable has no columns or rows.
        /// </summary>
        public static DataTable set_PlcListaPozZwl(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 lista_zwl_id, decimal wartosc, decimal sklzdr, decimal sklspl)
        {
            DataTable table = new DataTable();
            using (SqlCommand command = connection.CreateCommand())
            {
                // If no row has that lista_zwl_id, nothing changes and no error is raised; the
                // affected row count is not passed back.
                command.CommandText = @"
UPDATE PlcListaPozZwl 
    SET wartosc=@wartosc,
        sklzdr=@sklzdr,
        sklspl=@sklspl
WHERE (lista_zwl_id = @lista_zwl_id)";
                command.Transaction = transakcja;

                command.Parameters.AddWithValue("@lista_zwl_id", lista_zwl_id);
                command.Parameters.AddWithValue("@wartosc", wartosc);
                command.Parameters.AddWithValue("@sklzdr", sklzdr);
                command.Parameters.AddWithValue("@sklspl", sklspl);

                // Fill still executes the statement, so the update happens inside transakcja and
                // is committed or rolled back with it.
                using (var adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        #endregion
    }
}
