/*
 * Wraps further SQL Server stored procedures in static methods, each named after the procedure it
 * runs and each using the caller's connection and transaction. The methods are grouped per table.
 * A _lst method fills a new DataTable from the procedure's first result set. A save method sends
 * the fields and, where it takes a ref id, reads back the id the procedure leaves in an
 * InputOutput parameter. Some tables also have a _del method. Every save and delete call copies
 * the @blad and @info outputs into ref arguments after closing the reader. Nothing is cached, so
 * each call stands alone.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>
    /// Has only static methods and no fields; each method owns and disposes its command, reader or
    /// adapter within the call.
    /// </summary>
    public class PrcSlo
    {
        /// <summary>
        /// Returns pPrcSloGmina_lst's first result set; how gmina_id filters the rows is defined in
        /// the procedure.
        /// </summary>
        public static DataTable pPrcSloGmina_lst(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 gmina_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloGmina_lst";
                cmd.Transaction = transakcja;
                // gmina_id is an Int64, so it goes as BigInt; no other argument is sent to this
                // procedure.
                cmd.Parameters.AddWithValue("@gmina_id", gmina_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    // If the procedure raises an error, Fill throws a SqlException. The using
                    // blocks still dispose the adapter and command, and tbl is not returned.
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }

        public static void pPrcSloGmina(SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 gmina_id, string symbol, string wojewodztwo, string gmina, Boolean czy_miejska, string powiat, Boolean aktywny, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                // Setting the transaction before the command type and text, unlike in the delete
                // methods, makes no difference, since nothing runs until ExecuteReader.
                sc.Transaction = transakcja;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloGmina";
                // The direction is set through a second lookup by name rather than on the returned
                // parameter; both forms change the same parameter object.
                sc.Parameters.AddWithValue("@gmina_id", gmina_id);
                sc.Parameters["@gmina_id"].Direction = ParameterDirection.InputOutput;
                sc.Parameters.AddWithValue("@symbol", symbol);
                sc.Parameters.AddWithValue("@wojewodztwo", wojewodztwo);
                sc.Parameters.AddWithValue("@gmina", gmina);
                sc.Parameters.AddWithValue("@czy_miejska", czy_miejska);
                sc.Parameters.AddWithValue("@powiat", powiat);
                sc.Parameters.AddWithValue("@aktywny", aktywny);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                // The reader must be closed before Value is read, since SqlClient fills output and
                // InputOutput parameters only once all results are consumed.
                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                // A BigInt output comes back boxed as a long. If the procedure sets @gmina_id to
                // NULL, Value is DBNull and this throws InvalidCastException before blad and info
                // are copied, so those keep the caller's values.
                gmina_id = (Int64)sc.Parameters["@gmina_id"].Value;
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Calls pPrcSloGmina_del with gmina_id, symbol and usr_nazwa as plain inputs, and returns
        /// only blad and info. A null symbol or usr_nazwa leaves that parameter value null, so it
        /// is omitted from the call rather than sent as NULL.
        /// </summary>
        public static void pPrcSloGmina_del(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 gmina_id, string symbol, string usr_nazwa, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloGmina_del";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@gmina_id", gmina_id);
                sc.Parameters.AddWithValue("@symbol", symbol);
                sc.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }


        /// <summary>
        /// Fills a new DataTable from pPrcSloZawod_lst with zawod_id as the only argument; a
        /// procedure that returns no rows still yields a table carrying its columns.
        /// </summary>
        public static DataTable pPrcSloZawod_lst(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 zawod_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloZawod_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@zawod_id", zawod_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }

        /// <summary>
        /// Calls pPrcSloZawod, sending zawod_id, which is InputOutput and read back, and
        /// zawod_id_tmp, which is input only; the procedure decides how the two relate. aktywny and
        /// czy_podrzedny go as bit.
        /// </summary>
        public static void pPrcSloZawod(SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 zawod_id, Int64 zawod_id_tmp, string symbol, string nazwa, Boolean aktywny, Boolean czy_podrzedny, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.Transaction = transakcja;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloZawod";
                sc.Parameters.AddWithValue("@zawod_id", zawod_id);
                sc.Parameters["@zawod_id"].Direction = ParameterDirection.InputOutput;
                sc.Parameters.AddWithValue("@zawod_id_tmp", zawod_id_tmp);
                sc.Parameters.AddWithValue("@symbol", symbol);
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.AddWithValue("@aktywny", aktywny);
                sc.Parameters.AddWithValue("@czy_podrzedny", czy_podrzedny);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                // zawod_id is copied before blad and info. If its cast throws on a NULL, the later
                // ref arguments keep whatever the caller passed in.
                zawod_id = (Int64)sc.Parameters["@zawod_id"].Value;
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Calls pPrcSloZawod_del with zawod_id, nazwa and usr_nazwa. The outcome comes only
        /// through blad and info, and nothing here throws on the value of blad.
        /// </summary>
        public static void pPrcSloZawod_del(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 zawod_id, string nazwa, string usr_nazwa, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloZawod_del";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@zawod_id", zawod_id);
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }



        /// <summary>
        /// Returns pPrcSloKod_lst's first result set for slokod_id as a new DataTable.
        /// </summary>
        public static DataTable pPrcSloKod_lst(SoftinSQLConnection connection, SqlTransaction transakcja,Int64 slokod_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloKod_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@slokod_id", slokod_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }


        /// <summary>
        /// Sends both slokodpoz_id and slokod_id on every call, so pPrcSloKodPoz_lst alone decides
        /// which of them narrows the result.
        /// </summary>
        public static DataTable pPrcSloKodPoz_lst(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 slokodpoz_id, Int64 slokod_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloKodPoz_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@slokodpoz_id", slokodpoz_id);
                cmd.Parameters.AddWithValue("@slokod_id", slokod_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }


        public static void pPrcSloKod(SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 slokod_id, string nazwa, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.Transaction = transakcja;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloKod";
                sc.Parameters.AddWithValue("@slokod_id", slokod_id);
                sc.Parameters["@slokod_id"].Direction = ParameterDirection.InputOutput;
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                // A single Read does not move past the first result set. Close drains any
                // remaining results, after which the output values become available.
                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                slokod_id = (Int64)sc.Parameters["@slokod_id"].Value;
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Calls pPrcSloKodPoz. slokod_id is a plain input alongside the InputOutput slokodpoz_id,
        /// so only slokodpoz_id is read back; kod, opis and aktywny are sent unchanged.
        /// </summary>
        public static void pPrcSloKodPoz(SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 slokodpoz_id, Int64 slokod_id, string kod, string opis, Boolean aktywny, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.Transaction = transakcja;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloKodPoz";
                sc.Parameters.AddWithValue("@slokodpoz_id", slokodpoz_id);
                sc.Parameters["@slokodpoz_id"].Direction = ParameterDirection.InputOutput;
                sc.Parameters.AddWithValue("@slokod_id", slokod_id);
                sc.Parameters.AddWithValue("@kod", kod);
                sc.Parameters.AddWithValue("@opis", opis);
                sc.Parameters.AddWithValue("@aktywny", aktywny);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                // The three copies run in order, so a NULL @slokodpoz_id stops the method before
                // blad and info are set.
                slokodpoz_id = (Int64)sc.Parameters["@slokodpoz_id"].Value;
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }


        /// <summary>
        /// Calls pPrcSloKonKos. konkos1, konkos2 and konkos3 are three separate string inputs sent
        /// unchanged, and konkos_id is both sent and read back.
        /// </summary>
        public static void pPrcSloKonKos(SoftinSQLConnection connection, SqlTransaction transakcja, ref Int64 konkos_id, string symbol, string nazwa, string konkos1, string konkos2, string konkos3, Boolean aktywny, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloKonKos";
                sc.Transaction = transakcja;
                // Setting Direction on the AddWithValue result has the same effect as the separate
                // lookup used in pPrcSloGmina.
                sc.Parameters.AddWithValue("@konkos_id", konkos_id).Direction = ParameterDirection.InputOutput;
                sc.Parameters.AddWithValue("@symbol", symbol);
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.AddWithValue("@konkos1", konkos1);
                sc.Parameters.AddWithValue("@konkos2", konkos2);
                sc.Parameters.AddWithValue("@konkos3", konkos3);
                sc.Parameters.AddWithValue("@aktywny", aktywny);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                konkos_id = (Int64)sc.Parameters["@konkos_id"].Value;
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Calls pPrcSloKonKos_del with konkos_id, symbol and usr_nazwa; only blad and info come
        /// back.
        /// </summary>
        public static void pPrcSloKonKos_del(SoftinSQLConnection connection, SqlTransaction transakcja, Int64 konkos_id, string symbol, string usr_nazwa, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloKonKos_del";
                sc.Transaction = transakcja;
                sc.Parameters.AddWithValue("@konkos_id", konkos_id);
                sc.Parameters.AddWithValue("@symbol", symbol);
                sc.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    sdr.Read();
                    sdr.Close();
                }
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Lists pPrcSloKonKos_lst for konkos_id. As with the other list methods, transakcja must
        /// be the transaction pending on the connection, if there is one, or SqlClient refuses to
        /// run the command.
        /// </summary>
        public static DataTable pPrcSloKonKos_lst(SoftinSQLConnection connection, SqlTransaction transakcja,Int64 konkos_id)
        {
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloKonKos_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@konkos_id", konkos_id);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }

        //------------------RSA
        public static DataTable pPrcSloKodRSA_lst(SoftinSQLConnection connection, SqlTransaction transakcja,string kod)
        {
            // Builds the table for pPrcSloKodRSA_lst, the only list method here keyed by a string.
            // kod goes as nvarchar, and a null kod is omitted from the call, so the procedure must
            // supply a default.
            DataTable tbl = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcSloKodRSA_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@kod", kod);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    sda.Fill(tbl);
                }
            }
            return tbl;
        }

        /// <summary>
        /// Calls pPrcSloKodRSA, where the row is named by the string kod rather than by a numeric
        /// id, so no id is read back. Five bools go as bit and the two Int16 type values as
        /// smallint.
        /// </summary>
        public static void pPrcSloKodRSA(SoftinSQLConnection connection, SqlTransaction transakcja, string kod, string opis, string nazwa, bool aktywny, bool czy_zasilek, Int16 zasilek_typ, bool czy_wyrownanie, bool czy_wypadkowe, bool czy_przerwa, Int16 przerwa_typ, ref short blad, ref string info)
        {
            using (SqlCommand sc = connection.CreateCommand())
            {
                sc.Transaction = transakcja;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "pPrcSloKodRSA";
                sc.Parameters.AddWithValue("@kod", kod);
                sc.Parameters.AddWithValue("@opis", opis);
                sc.Parameters.AddWithValue("@nazwa", nazwa);
                sc.Parameters.AddWithValue("@aktywny", aktywny);
                sc.Parameters.AddWithValue("@czy_zasilek", czy_zasilek);
                sc.Parameters.AddWithValue("@zasilek_typ", zasilek_typ);
                sc.Parameters.AddWithValue("@czy_wyrownanie", czy_wyrownanie);
                sc.Parameters.AddWithValue("@czy_wypadkowe", czy_wypadkowe);
                sc.Parameters.AddWithValue("@czy_przerwa", czy_przerwa);
                sc.Parameters.AddWithValue("@przerwa_typ", przerwa_typ);
                sc.Parameters.Add("@blad", SqlDbType.SmallInt);
                sc.Parameters["@blad"].Direction = ParameterDirection.Output;
                // 250 characters is the most that @info can return; longer text from the procedure
                // is truncated to that buffer.
                sc.Parameters.Add("@info", SqlDbType.VarChar, 250);
                sc.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader sdr = sc.ExecuteReader())
                {
                    // The row content is never read; this call only moves onto the first row, if
                    // any, before Close finishes the results.
                    sdr.Read();
                    sdr.Close();
                }

                // blad is cast first, so a NULL @blad throws before info is assigned, leaving info
                // as the caller passed it.
                blad = (short)sc.Parameters["@blad"].Value;
                info = (string)sc.Parameters["@info"].Value;
            }

        }
    }
}
