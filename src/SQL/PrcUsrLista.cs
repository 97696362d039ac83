/*
 * Calls the stored procedures behind per-user employee lists, all on the connection and
 * transaction the caller passes, so several edits can share one transaction. The header call sends
 * a list's name, condition and users and returns the list id through a ref argument. The other
 * calls take that id as lista_id: item edits add or remove employees given as a dbo.dDane table, a
 * delete call removes a list, and read calls return list, item and user rows as DataTables. Every
 * edit call reports its outcome through @blad and @info, read back once its reader has closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using RalberiaControls;

//RapidsBiznes - dodaj referencję [RB.SQL.Integracja]
using RapidsBiznes.SQL.Typy;


namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>
    /// Procedura składowa edycyjna [PrcUsrLista.pPrcUsrLista]
    /// </summary>
    public class PrcUsrLista
    {
        public static void pPrcUsrLista(RalberiaSQLConnection connection, SqlTransaction transakcja, ref long lista_id, string nazwa, string warunek, long usr_id, DDane dUsr, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUsrLista";
                cmd.Transaction = transakcja;
                // AddWithValue returns the new parameter, so its direction is set on the same
                // line. InputOutput both sends the value and makes the procedure's value readable
                // after the call.
                cmd.Parameters.AddWithValue("@lista_id", lista_id).Direction = System.Data.ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@nazwa", nazwa);
                cmd.Parameters.AddWithValue("@warunek", warunek);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                 // The table-valued parameter is added only when dUsr holds rows. A null dUsr and
                 // an empty one both leave @dUsr out of the call, so the procedure sees them
                 // alike.
                 if (dUsr != null && dUsr.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dUsr", dUsr);
                 // Together with SqlDbType.Structured, TypeName tells SqlClient to send dUsr as a
                 // table of the server type dbo.dDane. That name must match the type defined on
                 // the server.
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }

                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;

                // The reader exists only to run the call. Its rows are skipped, and closing it is
                // what makes @lista_id, @blad and @info available.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }

                //odczyt wartości parametrów wyjściowych
                lista_id = (Int64)cmd.Parameters["@lista_id"].Value;
                // @lista_id and @blad are unboxed as Int64 and Int16. If the procedure leaves
                // either one NULL, the cast throws InvalidCastException, and lista_id keeps
                // whatever was assigned before the failure.
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;

            } //using (SqlCommand cmd = ...
        } //pPrcUsrLista

        /// <summary>
        /// Procedura operacyjna usuwająca listę [PrcUsrLista.pPrcUsrLista_del]
        /// </summary>
        public static void pPrcUsrLista_del(RalberiaSQLConnection connection, SqlTransaction transakcja, long lista_id, long usr_id, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUsrLista_del";
                cmd.Transaction = transakcja;
                // Both ids go as bigint, inferred from the long arguments. Nothing comes back
                // except the status code and message.
                cmd.Parameters.AddWithValue("@lista_id", lista_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);

                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }

                //odczyt wartości parametrów wyjściowych
                blad = (Int16)cmd.Parameters["@blad"].Value;
                // info is assigned after blad, so a failing cast here leaves blad already updated.
                info = (string)cmd.Parameters["@info"].Value;

            } //using (SqlCommand cmd = ...
        } //pPrcUsrLista_del

        /// <summary>
        /// Procedura operacyjna dodająca lub usuwająca z listy pracowników [PrcUsrLista.pPrcUsrListaPoz]
        /// </summary>
        public static void pPrcUsrListaPoz(RalberiaSQLConnection connection, SqlTransaction transakcja, long lista_id, long usr_id, DDane dPracownik, short rodzaj, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUsrListaPoz";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@lista_id", lista_id);
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                 // dPracownik follows the same rule as dUsr: it is sent as a dbo.dDane table only
                 // when it has rows, and otherwise @dPracownik is not part of the call.
                 if (dPracownik != null && dPracownik.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                // rodzaj is a short, so AddWithValue sends it as SmallInt.
                cmd.Parameters.AddWithValue("@rodzaj", rodzaj);

                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;

                // As in the other edit calls, the reader is opened and closed only so that the
                // output parameters are filled in.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }

                //odczyt wartości parametrów wyjściowych
                lista_id = (Int64)cmd.Parameters["@lista_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                // The message is capped at the 250 characters declared for @info.
                info = (string)cmd.Parameters["@info"].Value;

            } //using (SqlCommand cmd = ...
        } //pPrcUsrListaPoz

        /// <summary>
        /// procedura operacyjna pobiera dane obiektu [PrcUsrLista_lst]
        /// </summary>
        public static DataTable pPrcUsrLista_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long usr_id, long lista_id)
        {
            DataTable d = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUsrLista_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                // Both ids go as bigint. The table holds only the procedure's first result set.
                cmd.Parameters.AddWithValue("@lista_id", lista_id);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }

        /// <summary>
        /// Procedura operacyjna dla grupy Przeglądanie listy pracowników [PrcUsrLista.pPrcUsrLista_lst_poz]
        /// </summary>
        public static DataTable pPrcUsrLista_lst_poz(RalberiaSQLConnection connection, SqlTransaction transakcja, long usr_id, long lista_poz_id, long lista_id)
        {
            DataTable d = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUsrLista_lst_poz";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                // Three ids select the rows: the user, the list item and the list. All three are
                // sent on every call.
                cmd.Parameters.AddWithValue("@lista_id", lista_id);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }

        /// <summary>
        /// procedura operacyjna pobiera dane obiektu [PrcUsrLista_lst_usr]
        /// </summary>
        public static DataTable pPrcUsrLista_lst_usr(RalberiaSQLConnection connection, SqlTransaction transakcja, long lista_usr_id, long lista_id)
        {
            // The adapter is disposed when the block ends, but the DataTable it filled stays
            // usable and is returned to the caller.
            DataTable d = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUsrLista_lst_usr";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@lista_usr_id", lista_usr_id);
                cmd.Parameters.AddWithValue("@lista_id", lista_id);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }
    } //class PrcUsrLista
} //namespace RapidsBiznesPersonelModule.SQL
