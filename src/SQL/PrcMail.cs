/*
 * Wraps the stored procedures behind outgoing mail: saving and deleting a mail header, generating
 * a mail through pPrcMailGenPit, pPrcMailGenRCP or pPrcMailGenPaski, attaching bytes to one
 * position, fetching a position, recording its send result, and listing mails, positions and
 * attachments. Every method creates its own command on the given connection and attaches the
 * caller's transaction, so a run of calls can be committed or rolled back together. Write calls
 * return the procedure's status in blad and its message in info. Those values are read only after
 * the results have been fully consumed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcMail
    {
        public static void pPrcMail(RalberiaSQLConnection connection, SqlTransaction transakcja, ref long mail_id, string nazwa, long lista_osob_id, string tresc, bool czy_html, long usr_id, ref Int16 blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMail";
                cmd.Transaction = transakcja;
                // With InputOutput the caller can pass an existing id and receive the procedure's
                // id back. The DBNull check after execution leaves the caller's mail_id unchanged
                // when the procedure returns NULL.
                cmd.Parameters.AddWithValue("@mail_id", mail_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                cmd.Parameters.AddWithValue("@tresc", tresc);
                // AddWithValue infers a bit parameter from the bool, so the procedure receives 1
                // for true and 0 for false.
                cmd.Parameters.AddWithValue("@czy_html", czy_html);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                // The 250-character Size caps the message read back into info; a longer message
                // from the procedure is cut to that length.
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // Any rows the procedure returns are discarded. The reader must be closed before
                // output parameters are populated, which is why every read follows this block.
                using (SqlDataReader dr = cmd.ExecuteReader()) { dr.Read(); dr.Close(); }
                if (cmd.Parameters["@mail_id"].Value != DBNull.Value) { mail_id = (long)cmd.Parameters["@mail_id"].Value; }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Only blad and info come back, so the caller has to read the result of the delete from
        /// them.
        /// </summary>
        public static void pPrcMail_del(RalberiaSQLConnection connection, SqlTransaction transakcja, long mail_id, long usr_id, ref Int16 blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMail_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@mail_id", mail_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = cmd.ExecuteReader()) { dr.Read(); dr.Close(); }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Generates a mail for the package given by paczka_id and returns the procedure's first
        /// result set. The header id, status and message come back through the ref arguments.
        /// </summary>
        public static DataTable pPrcMailGenPit(RalberiaSQLConnection connection, SqlTransaction transakcja, ref long mail_id, string nazwa, long paczka_id, long lista_osob_id, string tresc, bool czy_html, long usr_id, ref Int16 blad, ref string info)
        {
            DataTable wykaz = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMailGenPit";
                cmd.Transaction = transakcja;
                // The caller's mail_id goes in and is replaced only when the procedure returns a
                // non-null id.
                cmd.Parameters.AddWithValue("@mail_id", mail_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.Parameters.AddWithValue("@paczka_id", paczka_id);
                cmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                cmd.Parameters.AddWithValue("@tresc", tresc);
                cmd.Parameters.AddWithValue("@czy_html", czy_html);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                // Fill runs the command and reads the first result set to its end, so the output
                // parameters are available once it returns.
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(wykaz);
                }
                // Fill returns without error when the procedure reports failure through blad. A
                // DBNull mail_id would then make this cast throw, so blad and info are read first
                // and mail_id only when it holds a value.
                blad    = (Int16)cmd.Parameters["@blad"].Value;
                info    = (string)cmd.Parameters["@info"].Value;
                if (cmd.Parameters["@mail_id"].Value != DBNull.Value) { mail_id = (long)cmd.Parameters["@mail_id"].Value; }
                return wykaz;
            }
        }

        /// <summary>
        /// Follows the same flow as pPrcMailGenPit, but sends okres_id and an optional set of
        /// dPracownik rows instead of paczka_id.
        /// </summary>
        public static DataTable pPrcMailGenRCP(RalberiaSQLConnection connection, SqlTransaction transakcja, ref long mail_id, string nazwa, long okres_id, RapidsBiznes.SQL.Typy.DDane dPracownik, long lista_osob_id, string tresc, bool czy_html, long usr_id, ref Int16 blad,  ref string info)
        {
            DataTable wykaz = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMailGenRCP";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@mail_id", mail_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                // The table-valued parameter is added only when dPracownik holds at least one
                // entry, so for null or empty input no @dPracownik parameter is sent at all.
                // TypeName must match the dbo.dDane table type on the server. SqlDbType.Structured
                // is set after AddWithValue so that it replaces the inferred type.
                if (dPracownik != null && dPracownik.Count > 0) { SqlParameter sdDane = cmd.Parameters.AddWithValue("@dPracownik", dPracownik); sdDane.TypeName = "dbo.dDane"; sdDane.SqlDbType = SqlDbType.Structured; }
                cmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                cmd.Parameters.AddWithValue("@tresc", tresc);
                cmd.Parameters.AddWithValue("@czy_html", czy_html);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(wykaz);
                }
                // Here mail_id is read before blad and info. The DBNull guard keeps the cast from
                // throwing when the procedure returns no id.
                if (cmd.Parameters["@mail_id"].Value != DBNull.Value) { mail_id = (long)cmd.Parameters["@mail_id"].Value; }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
                return wykaz;
            }
        }

        /// <summary>
        /// Follows the same flow as pPrcMailGenPit, with lista_id sent in place of paczka_id.
        /// </summary>
        public static DataTable pPrcMailGenPaski(RalberiaSQLConnection connection, SqlTransaction transakcja, ref long mail_id, string nazwa, long lista_id, long lista_osob_id, string tresc, bool czy_html, long usr_id, ref Int16 blad, ref string info)
        {
            DataTable wykaz = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMailGenPaski";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@mail_id", mail_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.Parameters.AddWithValue("@lista_id", lista_id);
                cmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                cmd.Parameters.AddWithValue("@tresc", tresc);
                cmd.Parameters.AddWithValue("@czy_html", czy_html);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(wykaz);
                }
                if (cmd.Parameters["@mail_id"].Value != DBNull.Value) { mail_id = (long)cmd.Parameters["@mail_id"].Value; }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
                return wykaz;
            }
        }

        /// <summary>
        /// Sends attachment bytes for one mailpoz_id of a mail. Here mail_id is input only and is
        /// not updated.
        /// </summary>
        public static void pPrcMailGenZalacznik(RalberiaSQLConnection connection, SqlTransaction transakcja, long mail_id, long mailpoz_id, byte[] zalacznik, ref Int16 blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMailGenZalacznik";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@mail_id", mail_id);
                cmd.Parameters.AddWithValue("@mailpoz_id", mailpoz_id);
                // A null array and a zero-length array are both sent as DBNull. For example, new
                // byte[0] reaches the procedure as NULL rather than as an empty binary value.
                if (zalacznik != null && zalacznik.Length > 0) { cmd.Parameters.AddWithValue("@zalacznik", zalacznik); } else { cmd.Parameters.AddWithValue("@zalacznik", DBNull.Value); }
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = cmd.ExecuteReader()) { dr.Read(); dr.Close(); }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Returns whatever rows the procedure selects for this mailpoz_id, as a new DataTable that
        /// is empty when it selects none.
        /// </summary>
        public static DataTable pPrcMailOutGet(RalberiaSQLConnection connection, SqlTransaction transakcja, long mailpoz_id)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMailOutGet";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@mailpoz_id", mailpoz_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                return dt;
            }
        }

        public static void pPrcMailOut(RalberiaSQLConnection connection, SqlTransaction transakcja, long mailpoz_id, DateTime? data_wys, string info_wys, string usr_wys, ref Int16 blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMailOut";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@mailpoz_id", mailpoz_id);
                // When data_wys has no value it is sent as DBNull, so the procedure receives NULL
                // for that date.
                if (data_wys != null && data_wys.HasValue) 
                { cmd.Parameters.AddWithValue("@data_wys", data_wys); } 
                else { cmd.Parameters.AddWithValue("@data_wys", DBNull.Value); }
                // info_wys and usr_wys are passed as given; null strings are not turned into
                // DBNull here.
                cmd.Parameters.AddWithValue("@info_wys", info_wys);
                cmd.Parameters.AddWithValue("@usr_wys", usr_wys);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt); cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250); cmd.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = cmd.ExecuteReader()) { dr.Read(); dr.Close(); }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Each nullable filter left null is sent as DBNull. The long arguments are always sent as
        /// given, so what a value such as 0 means for them is decided by the procedure.
        /// </summary>
        public static DataTable pPrcMail_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long mail_id, long usr_id, long pracownik_id, bool? czy_wysłany, DateTime? data_ins_od, DateTime? data_ins_do)
        {
            DataTable lst = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMail_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@mail_id", mail_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                // The C# argument is spelled czy_wysłany, but the SQL parameter is named
                // @czy_wyslany. The name string, not the variable name, is what must match the
                // procedure.
                if (czy_wysłany != null && czy_wysłany.HasValue)  { cmd.Parameters.AddWithValue("@czy_wyslany", czy_wysłany); } else { cmd.Parameters.AddWithValue("@czy_wyslany", DBNull.Value); }
                // With data_ins_od null and data_ins_do set, the procedure gets NULL for the lower
                // bound and a date for the upper bound.
                if (data_ins_od != null && data_ins_od.HasValue) { cmd.Parameters.AddWithValue("@data_ins_od", data_ins_od); }  else { cmd.Parameters.AddWithValue("@data_ins_od", DBNull.Value); }
                if (data_ins_do != null && data_ins_do.HasValue) { cmd.Parameters.AddWithValue("@data_ins_do", data_ins_do); }  else { cmd.Parameters.AddWithValue("@data_ins_do", DBNull.Value); }
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(lst);
                }
                return lst;
            }
        }

        /// <summary>
        /// Handles czy_wysłany the same way as pPrcMail_lst. usr_id, mail_id, mailpoz_id and
        /// pracownik_id are always sent as given.
        /// </summary>
        public static DataTable pPrcMail_lst_poz(RalberiaSQLConnection connection, SqlTransaction transakcja, long usr_id, long mail_id, long mailpoz_id, long pracownik_id, bool? czy_wysłany)
        {
            DataTable lst = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMail_lst_poz";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@mail_id", mail_id);
                cmd.Parameters.AddWithValue("@mailpoz_id", mailpoz_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                if (czy_wysłany != null && czy_wysłany.HasValue) { cmd.Parameters.AddWithValue("@czy_wyslany", czy_wysłany); } else { cmd.Parameters.AddWithValue("@czy_wyslany", DBNull.Value); }
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(lst);
                }
                return lst;
            }
        }

        /// <summary>
        /// Returns the attachment rows the procedure selects for one position, as a new DataTable.
        /// </summary>
        public static DataTable pPrcMail_lst_zalacznik(RalberiaSQLConnection connection, SqlTransaction transakcja, long mailpoz_id)
        {
            DataTable lst = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcMail_lst_zalacznik";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@mailpoz_id", mailpoz_id);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(lst);
                }
                return lst;
            }
        }
    }
}
