/*
 * Wraps SQL Server stored procedures in static methods that each build a SqlCommand on the given
 * connection, bind arguments by parameter name and run it. pPrcRCP, pPrcRCPZb and pPrcRCPZdalna
 * run through a data reader whose first row is read and dropped. They then copy the output
 * parameters @blad and @info back into the caller's ref arguments, plus @rcp_id for pPrcRCP. The
 * list and init methods fill a DataTable through SqlDataAdapter, and the r-prefixed methods fill a
 * DataTable or DataSet without taking or assigning a transaction. Every table-valued input is sent
 * as the server table type dbo.dDane.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>
    /// All members are static and keep no state, so calls share only the connection and transaction
    /// that the caller passes in.
    /// </summary>
    public class PrcRCP
    {
        public static void pPrcRCP(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, Int16 tryb, ref Int64 rcp_id, Int64 usr_id, Int64 okres_id, DateTime data, Int64 pracownik_id, Int64 nomkod_id, TimeSpan nomgod, TimeSpan nomgdo, TimeSpan? nomgod2, TimeSpan? nomgdo2, decimal nomilgr, decimal nomilgn, Int64 nomabs_id, Int64 prckod_id, TimeSpan prcgod, TimeSpan prcgdo, TimeSpan? prcgod2, TimeSpan? prcgdo2, decimal prcilgr, decimal prcilgp, decimal prcilgn, decimal prcilgn50, decimal prcilgn100, decimal prcrozlp, decimal prcrozlm, bool prcrozlmp, decimal prcdyzp, decimal prcdyzm, bool prcdyzmp, decimal prcdyzwp, Int64 abs_id, Int64 abspoz_id, decimal absilg, string absinf, DateTime abs_data_od, DateTime abs_data_do, bool abs_czy_robocze, ref Int16 blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCP";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                // AddWithValue infers BigInt from the Int64 value. InputOutput makes SqlClient
                // send the caller's rcp_id and overwrite the parameter's Value with the value the
                // procedure returns.
                cmd.Parameters.AddWithValue("@rcp_id", rcp_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@data", data);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@nomkod_id", nomkod_id);
                cmd.Parameters.AddWithValue("@nomgod", nomgod);
                cmd.Parameters.AddWithValue("@nomgdo", nomgdo);
                // A null TimeSpan? is sent as DBNull.Value because SqlClient leaves a parameter
                // whose Value is null out of the call altogether, and the procedure would then use
                // its default or report the parameter as missing. A set value, for example 14:30,
                // is boxed as a plain TimeSpan and sent as a SQL time.
                if (nomgod2 != null)
                {
                    cmd.Parameters.AddWithValue("@nomgod2", nomgod2);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@nomgod2", DBNull.Value);
                }
                if (nomgdo2 != null)
                {
                    cmd.Parameters.AddWithValue("@nomgdo2", nomgdo2);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@nomgdo2", DBNull.Value);
                }
                cmd.Parameters.AddWithValue("@nomilgr", nomilgr);
                cmd.Parameters.AddWithValue("@nomilgn", nomilgn);
                cmd.Parameters.AddWithValue("@nomabs_id", nomabs_id);
                cmd.Parameters.AddWithValue("@prckod_id", prckod_id);
                cmd.Parameters.AddWithValue("@prcgod", prcgod);
                cmd.Parameters.AddWithValue("@prcgdo", prcgdo);
                // The second pair of prc times follows the same null-to-DBNull rule as nomgod2 and
                // nomgdo2.
                if (prcgod2 != null)
                {
                    cmd.Parameters.AddWithValue("@prcgod2", prcgod2);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@prcgod2", DBNull.Value);
                }
                if (prcgdo2 != null)
                {
                    cmd.Parameters.AddWithValue("@prcgdo2", prcgdo2);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@prcgdo2", DBNull.Value);
                }
                // The decimal and bool arguments are sent as given; AddWithValue infers
                // SqlDbType.Decimal and SqlDbType.Bit from their CLR types.
                cmd.Parameters.AddWithValue("@prcilgr", prcilgr);
                cmd.Parameters.AddWithValue("@prcilgp", prcilgp);
                cmd.Parameters.AddWithValue("@prcilgn", prcilgn);
                cmd.Parameters.AddWithValue("@prcilgn50", prcilgn50);
                cmd.Parameters.AddWithValue("@prcilgn100", prcilgn100);
                cmd.Parameters.AddWithValue("@prcrozlp", prcrozlp);
                cmd.Parameters.AddWithValue("@prcrozlm", prcrozlm);
                cmd.Parameters.AddWithValue("@prcrozlmp", prcrozlmp);
                cmd.Parameters.AddWithValue("@prcdyzp", prcdyzp);
                cmd.Parameters.AddWithValue("@prcdyzm", prcdyzm);
                cmd.Parameters.AddWithValue("@prcdyzmp", prcdyzmp);
                cmd.Parameters.AddWithValue("@prcdyzwp", prcdyzwp);
                cmd.Parameters.AddWithValue("@abs_id", abs_id);
                cmd.Parameters.AddWithValue("@abspoz_id", abspoz_id);
                cmd.Parameters.AddWithValue("@absilg", absilg);
                // AddWithValue types a string as NVarChar sized to the length of the value passed.
                cmd.Parameters.AddWithValue("@absinf", absinf);
                cmd.Parameters.AddWithValue("@abs_data_od", abs_data_od);
                cmd.Parameters.AddWithValue("@abs_data_do", abs_data_do);
                cmd.Parameters.AddWithValue("@abs_czy_robocze", abs_czy_robocze);
                // The output parameters get explicit types because they have no value for
                // AddWithValue to infer from. @info is limited to 250 characters, so a
                // 300-character message from the procedure arrives cut to its first 250.
                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // Output parameter values reach the client only after the reader is closed. That
                // is why the ref copies below come after this block; reading them inside it would
                // not yet give the returned values. Read moves to the first row of the first
                // result set, if there is one, and that row is dropped. Close discards the rest.
                using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                // These unboxing casts need the procedure to set each output. An SQL NULL comes
                // back as DBNull.Value and the cast throws InvalidCastException, leaving the
                // following ref arguments unchanged.
                rcp_id = (Int64)cmd.Parameters["@rcp_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        public static void pPrcRCPZb(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, Int64 usr_id, Int64 okres_id, DateTime data, Int64 klawfun_id, RapidsBiznes.SQL.Typy.DDane dDane, Int64 kalendarz_id, ref Int16 blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCPKlawFunUse";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@data", data);
                cmd.Parameters.AddWithValue("@klawfun_id", klawfun_id);
                if ((dDane != null)&&(dDane.Count > 0))
                {
                    // TypeName must match the table type declared for the procedure's parameter on
                    // the server. Setting SqlDbType.Structured replaces whatever type AddWithValue
                    // inferred from the DDane object.
                    SqlParameter param = cmd.Parameters.AddWithValue("@dDane", dDane);
                    param.TypeName = "dbo.dDane";
                    param.SqlDbType = SqlDbType.Structured;
                }
                cmd.Parameters.AddWithValue("@kalendarz_id", kalendarz_id);
                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // As in pPrcRCP, the reader is closed before the output values are copied.
                using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Runs pPrcRCPInit and returns the rows of its first result set as a DataTable, with blad
        /// and info through ref. Fill runs and closes its own reader before returning, so the
        /// output parameters can be read straight after it. A null or empty dPracownik is not sent,
        /// by the same rule as dDane in pPrcRCPZb.
        /// </summary>
        public static System.Data.DataTable pPrcRCPInit(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, Int16 tryb, Int64 okres_id, string usr_ins, RapidsBiznes.SQL.Typy.DDane dPracownik, Int64 kod_id, Boolean czy_pomin_istniejace, ref Int16 blad, ref string info)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCPInit";
                cmd.Transaction = transakcja;
                // Allows 150 seconds, five times SqlClient's default of 30, before the command
                // times out with a SqlException.
                cmd.CommandTimeout = 150;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                if ((dPracownik != null)&&(dPracownik.Count>0))
                {
                    SqlParameter param = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                    param.TypeName = "dbo.dDane";
                    param.SqlDbType = SqlDbType.Structured;
                }
                cmd.Parameters.AddWithValue("@kod_id", kod_id);
                cmd.Parameters.AddWithValue("@czy_pomin_istniejace", czy_pomin_istniejace);
                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // Fill opens the connection if it is closed and restores that state afterwards.
                // When the procedure returns no result set, dtb comes back with no columns and no
                // rows. Filling a DataTable keeps only the first result set.
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
            return dtb;
        }

        public static System.Data.DataTable pPrcRCPInitDniTyg(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, Int16 tryb, Int64 okres_id, string usr_ins, RapidsBiznes.SQL.Typy.DDane dPracownik, ref Int16 blad, ref string info)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCPInitDniTyg";
                cmd.Transaction = transakcja;
                cmd.CommandTimeout = 150;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                if ((dPracownik != null) && (dPracownik.Count > 0))
                {
                    SqlParameter param = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                    param.TypeName = "dbo.dDane";
                    param.SqlDbType = SqlDbType.Structured;
                }
                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
            return dtb;
        }

        /// <summary>
        /// Returns the first result set of pPrcRCP_lst and reads no outputs. Parameters bind by
        /// name, so the order of the Add calls need not match the procedure's declared order.
        /// </summary>
        public static System.Data.DataTable pPrcRCP_lst(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, Int64 pracownik_id, Int64 okres_id, DateTime? data, Int64 rcp_id, Int64 usr_id)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCP_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                // A null data is sent as an explicit DBNull.Value rather than left out of the
                // call.
                if (data != null)
                {
                    cmd.Parameters.AddWithValue("@data", data);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@data", DBNull.Value);
                }
                cmd.Parameters.AddWithValue("@rcp_id", rcp_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

        /// <summary>
        /// Returns the first result set of pPrcRCP_lst_rok. rok is an int, so AddWithValue sends it
        /// as SQL Int rather than BigInt.
        /// </summary>
        public static System.Data.DataTable pPrcRCP_lst_rok(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, Int64 pracownik_id, int rok, Int64 usr_id)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCP_lst_rok";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@rok", rok);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

        /// <summary>
        /// long here is the same type as Int64 elsewhere. The signature lists okres_id before
        /// pracownik_id while the parameters are added the other way round; binding is by name, so
        /// that order has no effect.
        /// </summary>
        public static System.Data.DataTable pPrcRCP_lst_prc(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long okres_id, long pracownik_id, bool czy_prcrozl, bool? czy_ecp, long abs_id, long abspoz_id, long grafik_id, long usr_id)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCP_lst_prc";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@czy_prcrozl", czy_prcrozl);
                // czy_ecp has three states here: true and false go as bit values, and null goes as
                // DBNull.Value.
                if (czy_ecp != null)
                {
                    cmd.Parameters.AddWithValue("@czy_ecp", czy_ecp);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@czy_ecp", DBNull.Value);
                }
                cmd.Parameters.AddWithValue("@abs_id", abs_id);
                cmd.Parameters.AddWithValue("@abspoz_id", abspoz_id);
                cmd.Parameters.AddWithValue("@grafik_id", grafik_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

        public static void pPrcRCPZdalna(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, Int64 pracownik_id, Int64 prczdalna, RapidsBiznes.SQL.Typy.DDane dRCP_id, ref Int16 blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcRCPZdalna";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@prczdalna", prczdalna);
                if ((dRCP_id!=null)&&(dRCP_id.Count > 0))
                {
                    SqlParameter param = cmd.Parameters.AddWithValue("@dRCP_id", dRCP_id);
                    param.TypeName = "dbo.dDane";
                    param.SqlDbType = SqlDbType.Structured;
                }
                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }
        
        public static System.Data.DataSet rPrcKartaPracy(SoftinControls.SoftinSQLConnection connection, RapidsBiznes.SQL.Typy.DDane dane, Int64 okres_id, Int64 usr_id, Boolean czy_pusta, Boolean czy_rok)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcKartaPracy";
                SqlParameter param = cmd.Parameters.AddWithValue("@dane", dane);
                param.TypeName = "dbo.dDane";
                param.SqlDbType = SqlDbType.Structured;
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@czy_pusta", czy_pusta);
                cmd.Parameters.AddWithValue("@czy_rok", czy_rok);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>
        /// Returns the first result set only, for the rows of dPracownik and the dates rokOd and
        /// rokDo. AddWithValue maps each DateTime to SQL DateTime, so a value below that type's
        /// range, such as DateTime.MinValue, is rejected with SqlTypeException.
        /// </summary>
        public static System.Data.DataTable rPrcKartaPracyRok(SoftinControls.SoftinSQLConnection connection, RapidsBiznes.SQL.Typy.DDane dPracownik, DateTime rokOd, DateTime rokDo, Int64 usr_id)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcKartaPracyRok";
                SqlParameter param = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                param.TypeName = "dbo.dDane";
                param.SqlDbType = SqlDbType.Structured;
                cmd.Parameters.AddWithValue("@rokOd", rokOd);
                cmd.Parameters.AddWithValue("@rokDo", rokDo);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

        /// <summary>
        /// Returns the first result set of rPrcKartaPracyMsc for okres_id, usr_id and the rows of
        /// dPracownik. Like the other r-prefixed methods, it binds the table parameter
        /// unconditionally and runs without a transaction.
        /// </summary>
        public static System.Data.DataTable rPrcKartaPracyMsc(SoftinControls.SoftinSQLConnection connection, Int64 okres_id, Int64 usr_id, RapidsBiznes.SQL.Typy.DDane dPracownik)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcKartaPracyMsc";
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                SqlParameter param = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                param.TypeName = "dbo.dDane";
                param.SqlDbType = SqlDbType.Structured;
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

        /// <summary>
        /// Takes the same arguments and returns the same shape as rPrcKartaPracyMsc, but calls
        /// rPrcKartaPracyBlad.
        /// </summary>
        public static System.Data.DataTable rPrcKartaPracyBlad(SoftinControls.SoftinSQLConnection connection, Int64 okres_id, Int64 usr_id, RapidsBiznes.SQL.Typy.DDane dPracownik)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcKartaPracyBlad";
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                SqlParameter param = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                param.TypeName = "dbo.dDane";
                param.SqlDbType = SqlDbType.Structured;
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

        public static System.Data.DataSet rPrcKartaPracyLista(SoftinControls.SoftinSQLConnection connection, Int64 okres_id, Int64 usr_id, RapidsBiznes.SQL.Typy.DDane dane)
        {
            System.Data.DataSet dtb = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcKartaPracyLista";
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                SqlParameter param = cmd.Parameters.AddWithValue("@dane", dane);
                param.TypeName = "dbo.dDane";
                param.SqlDbType = SqlDbType.Structured;
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

        /// <summary>
        /// Takes the same arguments as rPrcKartaPracyMsc but calls rPrcKartaPracyMscXLS; the caller
        /// gets the first result set only.
        /// </summary>
        public static System.Data.DataTable rPrcKartaPracyMscXLS(SoftinControls.SoftinSQLConnection connection, Int64 okres_id, Int64 usr_id, RapidsBiznes.SQL.Typy.DDane dPracownik)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcKartaPracyMscXLS";
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                SqlParameter param = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                param.TypeName = "dbo.dDane";
                param.SqlDbType = SqlDbType.Structured;
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

        /// <summary>
        /// Takes no okres_id or usr_id. It sends data_od and data_do as SQL DateTime together with
        /// the rows of dPracownik, and returns the first result set.
        /// </summary>
        public static System.Data.DataTable rPrcUrlopKarta(SoftinControls.SoftinSQLConnection connection, DateTime data_od, DateTime data_do, RapidsBiznes.SQL.Typy.DDane dPracownik)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcUrlopKarta";
                cmd.Parameters.AddWithValue("@data_od", data_od);
                cmd.Parameters.AddWithValue("@data_do", data_do);
                SqlParameter param = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                param.TypeName = "dbo.dDane";
                param.SqlDbType = SqlDbType.Structured;
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }
    }
}
