/*
 * Wraps a set of SQL Server stored procedures in static methods. Each method builds a SqlCommand
 * on the caller's connection, enlists it in the caller's transaction and disposes it before
 * returning. The add, edit and delete methods send typed parameters and read back a SmallInt code
 * and a message of up to 250 characters through output parameters, which become readable only
 * after the reader is closed. The read methods fill a DataTable or DataSet with the result sets
 * the procedure returns, and one method reads a text value from the return value. No state is kept
 * between calls; the caller owns the connection, the transaction and any check of the returned
 * code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>
    /// Has no fields and every method is static, so calls share nothing but the connection and
    /// transaction the caller passes in.
    /// </summary>
    public class PrcUmowaUPR
    {
        public static void pPrcUmowaUPR_add(SoftinSQLConnection connection, SqlTransaction transakcja, short tryb, ref Int64 umowa_id,
           Int64 umowa_id_nad, Int64 pracownik_id, Int64 umowa_typ_id, String symbol, DateTime data, DateTime data_od, DateTime umowa_od, DateTime? umowa_do,
           String umowa_next, DateTime? data_wdr, String miejsce_wdr, String podpisal, String miejsce, Int16 etatl, Int16 etatm, Decimal nomgdob, Decimal nomgtyg,
           Int64 zawod_id, String stanowisko, Int64 stawka_typ_id, Decimal stawka, String opis, String usr_ins, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUPR_add";
                // The transaction must be the one pending on this connection, or null when none
                // is. SqlClient refuses to run a command whose Transaction is unset while a local
                // transaction is open on its connection.
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@umowa_id_nad", umowa_id_nad);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_typ_id", umowa_typ_id);
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@data", data);
                cmd.Parameters.AddWithValue("@data_od", data_od);
                cmd.Parameters.AddWithValue("@umowa_od", umowa_od);
                // Nullable dates are turned into DBNull.Value so that an empty date reaches the
                // procedure as SQL NULL. The string parameters get no such conversion and are
                // passed as given.
                if (umowa_do.HasValue == true) cmd.Parameters.AddWithValue("@umowa_do", umowa_do); else cmd.Parameters.AddWithValue("@umowa_do", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@umowa_next", umowa_next);
                if (data_wdr.HasValue == true) cmd.Parameters.AddWithValue("@data_wdr", data_wdr); else cmd.Parameters.AddWithValue("@data_wdr", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@miejsce_wdr", miejsce_wdr);
                cmd.Parameters.AddWithValue("@podpisal", podpisal);
                cmd.Parameters.AddWithValue("@miejsce", miejsce);
                cmd.Parameters.AddWithValue("@etatl", etatl);
                cmd.Parameters.AddWithValue("@etatm", etatm);
                cmd.Parameters.AddWithValue("@nomgdob", nomgdob);
                cmd.Parameters.AddWithValue("@nomgtyg", nomgtyg);
                cmd.Parameters.AddWithValue("@zawod_id", zawod_id);
                cmd.Parameters.AddWithValue("@stanowisko", stanowisko);
                cmd.Parameters.AddWithValue("@stawka_typ_id", stawka_typ_id);
                cmd.Parameters.AddWithValue("@stawka", stawka);
                cmd.Parameters.AddWithValue("@opis", opis);
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                // Output-only parameters are given an explicit type and no value. With @info sized
                // at 250, a longer message from the procedure comes back cut to its first 250
                // characters.
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output; ;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                // The procedure runs through a reader that is read once and closed before any
                // output is read. SqlClient fills output parameters only after the reader is
                // closed, so reading them inside this block would not yet give the procedure's
                // values.
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                // These casts require the procedure to set each output to a non-NULL value of the
                // matching type. A DBNull in @umowa_id or @blad would make the cast throw
                // InvalidCastException before the later outputs are copied.
                umowa_id = (Int64)cmd.Parameters["@umowa_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Runs pPrcUmowaUPR_edit. Unlike add, umowa_id is input only and umowa_id_nad is not sent.
        /// It adds data_do and the values tryb_rozw_id, data_rozw_in, data_rozw, data_rozw_wdr and
        /// przyczyna_rozw. Only blad and info come back, and the caller must check blad.
        /// </summary>
        public static void pPrcUmowaUPR_edit(SoftinSQLConnection connection, SqlTransaction transakcja, short tryb, Int64 umowa_id, Int64 pracownik_id,
           Int64 umowa_typ_id, String symbol, DateTime data, DateTime data_od, DateTime? data_do, DateTime umowa_od, DateTime? umowa_do, String umowa_next,
           DateTime? data_wdr, String miejsce_wdr, String podpisal, String miejsce, Int16 etatl, Int16 etatm, Decimal nomgdob, Decimal nomgtyg, Int64 zawod_id,
           String stanowisko, Int64 stawka_typ_id, Decimal stawka, String opis, Int64 tryb_rozw_id, DateTime? data_rozw_in, DateTime? data_rozw, DateTime? data_rozw_wdr, String przyczyna_rozw,
           String usr_ins, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUPR_edit";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_typ_id", umowa_typ_id);
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@data", data);
                cmd.Parameters.AddWithValue("@data_od", data_od);
                // Six nullable dates are handled this way: data_do, umowa_do, data_wdr,
                // data_rozw_in, data_rozw and data_rozw_wdr. tryb_rozw_id is a plain Int64, so it
                // is always sent as a number and never as NULL.
                if (data_do.HasValue == true) cmd.Parameters.AddWithValue("@data_do", data_do); else cmd.Parameters.AddWithValue("@data_do", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@umowa_od", umowa_od);
                if (umowa_do.HasValue == true) cmd.Parameters.AddWithValue("@umowa_do", umowa_do); else cmd.Parameters.AddWithValue("@umowa_do", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@umowa_next", umowa_next);
                if (data_wdr.HasValue == true) cmd.Parameters.AddWithValue("@data_wdr", data_wdr); else cmd.Parameters.AddWithValue("@data_wdr", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@miejsce_wdr", miejsce_wdr);
                cmd.Parameters.AddWithValue("@podpisal", podpisal);
                cmd.Parameters.AddWithValue("@miejsce", miejsce);
                cmd.Parameters.AddWithValue("@etatl", etatl);
                cmd.Parameters.AddWithValue("@etatm", etatm);
                cmd.Parameters.AddWithValue("@nomgdob", nomgdob);
                cmd.Parameters.AddWithValue("@nomgtyg", nomgtyg);
                cmd.Parameters.AddWithValue("@zawod_id", zawod_id);
                cmd.Parameters.AddWithValue("@stanowisko", stanowisko);
                cmd.Parameters.AddWithValue("@stawka_typ_id", stawka_typ_id);
                cmd.Parameters.AddWithValue("@stawka", stawka);
                cmd.Parameters.AddWithValue("@opis", opis);
                cmd.Parameters.AddWithValue("@tryb_rozw_id", tryb_rozw_id);
                if (data_rozw_in.HasValue == true) cmd.Parameters.AddWithValue("@data_rozw_in", data_rozw_in); else cmd.Parameters.AddWithValue("@data_rozw_in", System.DBNull.Value);
                if (data_rozw.HasValue == true) cmd.Parameters.AddWithValue("@data_rozw", data_rozw); else cmd.Parameters.AddWithValue("@data_rozw", System.DBNull.Value);
                if (data_rozw_wdr.HasValue == true) cmd.Parameters.AddWithValue("@data_rozw_wdr", data_rozw_wdr); else cmd.Parameters.AddWithValue("@data_rozw_wdr", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@przyczyna_rozw", przyczyna_rozw);
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                // As in add, @blad is a SmallInt read back as Int16, and @info returns at most 250
                // characters.
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output; ;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                // The reader is closed before the outputs are read because SqlClient fills output
                // parameters only after that point.
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                // Both outputs must come back non-NULL, or the casts throw.
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Runs pPrcUmowaUPR_del with pracownik_id, umowa_id and symbol, plus both usr_id and
        /// usr_del. The outcome is reported only through blad and info, so a rejected delete does
        /// not throw here.
        /// </summary>
        public static void pPrcUmowaUPR_del(SoftinSQLConnection connection, SqlTransaction transakcja,
            short tryb, Int64 pracownik_id, Int64 umowa_id, String symbol, Int64 usr_id, String usr_del, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUPR_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                // The reader pattern matches add and edit, so the output parameters hold the
                // procedure's values once the reader is closed.
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Returns a new DataTable filled by pPrcUmowaUPR_lst. Fill(DataTable) loads only the first
        /// result set, so any later result sets the procedure returns are dropped.
        /// </summary>
        public static DataTable pPrcUmowaUPR_lst(SoftinSQLConnection connection, SqlTransaction transakcja,
           Int64 pracownik_id, Int64 umowa_id)
        {
            DataTable tabela = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaUPR_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(tabela);
                }
            }
            return tabela;
        }

        /// <summary>
        /// Fill(DataSet) on a fresh DataSet creates one table per result set, named Table, Table1,
        /// Table2 and so on. Callers reach them by those names or by index.
        /// </summary>
        public static DataSet rPrcUmowaUPR(SoftinSQLConnection connection,
          SqlTransaction transakcja, Int64 pracownik_id, Int64 umowa_id)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcUmowaUPR";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>
        /// Fills the DataSet passed in by the caller rather than a new one, so its results land
        /// next to whatever ds already holds.
        /// </summary>
        public static System.Data.DataTable rPrcUmowaUCP(
            SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja,
            System.Int64 pracownik_id, System.Int64 umowa_id, DDane dane, DataSet ds)
        {
            System.Data.DataTable tabela = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "rPrcUmowaUCP";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                // @dUmowaRoz is sent as a table-valued parameter of the server type dbo.dDane only
                // when dane holds at least one row. When dane is null or empty, the parameter is
                // left off entirely and the procedure runs without it.
                if (dane != null && dane.Count > 0)
                {
                    SqlParameter s1 = cmd.Parameters.AddWithValue("@dUmowaRoz", dane);
                    s1.TypeName = "dbo.dDane";
                    s1.SqlDbType = System.Data.SqlDbType.Structured;
                }
                using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    // These mappings name the first three result sets UCP_naglowek, UCP_dane and
                    // UCP_rozliczenie; a fourth would still be named Table3. If ds already has
                    // tables with these names, Fill adds rows to them instead of replacing them.
                    da.TableMappings.Add("Table", "UCP_naglowek");
                    da.TableMappings.Add("Table1", "UCP_dane");
                    da.TableMappings.Add("Table2", "UCP_rozliczenie");
                    da.Fill(ds);
                }
            }
            return tabela;
        }

        /// <summary>
        /// Works like the other report methods, with umowa_roz_id added as a third key. It returns
        /// a fresh DataSet whose tables are named Table, Table1 and so on.
        /// </summary>
        public static DataSet rPrcUmowaUCPRach(
            SoftinSQLConnection connection, SqlTransaction transakcja,
            Int64 pracownik_id, Int64 umowa_id, Int64 umowa_roz_id)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcUmowaUCPRach";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                cmd.Parameters.AddWithValue("@umowa_roz_id", umowa_roz_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds);
                }
            }
            return ds;
        }

        public static String f_prc_umowa_upr_symbol(SoftinSQLConnection connection, SqlTransaction transakcja,
            Int64 pracownik_id, DateTime data, Int64 umowa_id_nad)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "f_prc_umowa_upr_symbol";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id_nad", umowa_id_nad);
                cmd.Parameters.AddWithValue("@data", data);
                // The return value is typed Text. The later cast to string needs it to be
                // non-NULL, because a DBNull would make the cast throw.
                cmd.Parameters.Add("@nazwa_new", SqlDbType.Text).Direction = ParameterDirection.ReturnValue;
                // The return value, like output parameters, is available only after the reader is
                // closed.
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    reader.Close();
                }
                return (string)cmd.Parameters["@nazwa_new"].Value;
            }
        }
        /// <summary>
        /// Returns a fresh DataSet from rPrcUmowaUPRSwPracy, with one default-named table per
        /// result set.
        /// </summary>
        public static DataSet rPrcUmowaUPRSwPracy(SoftinSQLConnection connection,
            SqlTransaction transakcja, Int64 pracownik_id, Int64 umowa_id)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcUmowaUPRSwPracy";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds);
                }
            }
            return ds;
        }
        /// <summary>
        /// Sends only pracownik_id, with no umowa_id, and returns the result sets of rPrcPit2 in a
        /// fresh DataSet.
        /// </summary>
        public static DataSet rPrcPit2(SoftinSQLConnection connection,
            SqlTransaction transakcja, Int64 pracownik_id)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcPit2";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds);
                }
            }
            return ds;
        }


        /// <summary>
        /// Returns a fresh DataSet from rPrcUmowaUPREnd, keyed by pracownik_id and umowa_id, with
        /// default table names.
        /// </summary>
        public static DataSet rPrcUmowaUPREnd(SoftinSQLConnection connection,
            SqlTransaction transakcja, Int64 pracownik_id, Int64 umowa_id)
        {
            DataSet ds = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcUmowaUPREnd";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@umowa_id", umowa_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds);
                }
            }
            return ds;
        }

    }
}
