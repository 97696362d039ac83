/*
 * Wraps the stored procedures that save, delete and list the PracownikNpn records of an employee.
 * A record holds a symbol, a date, stopien, przyczyna, two optional dates and a description. The
 * save and delete calls report a status code and message through @blad and @info, and the save
 * call also returns the prcnpn_id.
 */
using RalberiaControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PracownikNpn
    {
        /// <summary>
        /// prcnpn_id is sent in and replaced with the procedure's output value; blad and info are
        /// only written from the outputs.
        /// </summary>
        public static void pPracownikNpn(RalberiaSQLConnection connection, SqlTransaction transakcja, ref long prcnpn_id, long pracownik_id, string symbol, DateTime data, string stopien, string przyczyna, DateTime? okres_do, DateTime? npn_od, string opis, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikNpn";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@prcnpn_id", prcnpn_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@symbol", symbol);
                cmd.Parameters.AddWithValue("@data", data);
                cmd.Parameters.AddWithValue("@stopien", stopien);
                cmd.Parameters.AddWithValue("@przyczyna", przyczyna);
                // A parameter whose Value is null is not sent by ADO.NET, so a missing date is
                // passed as DBNull.Value; the procedure then receives an explicit SQL NULL.
                if (okres_do.HasValue)
                    cmd.Parameters.AddWithValue("@okres_do", okres_do);
                else
                    cmd.Parameters.AddWithValue("@okres_do", DBNull.Value);
                if (npn_od.HasValue)
                    cmd.Parameters.AddWithValue("@npn_od", npn_od);
                else
                    cmd.Parameters.AddWithValue("@npn_od", DBNull.Value);
                cmd.Parameters.AddWithValue("@opis", opis);

                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // The reader is read once and closed before the output parameters are read, since
                // they are filled only after it closes.
                using (SqlDataReader rdr = cmd.ExecuteReader()) { rdr.Read(); rdr.Close(); }

                // The procedure must set @prcnpn_id, @blad and @info; a NULL comes back as DBNull
                // and makes the matching cast throw.
                prcnpn_id = (long)cmd.Parameters["@prcnpn_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// The delete identifies the record by prcnpn_id and also sends pracownik_id and usr_del to
        /// the procedure; blad and info carry back the outcome.
        /// </summary>
        public static void pPracownikNpn_del(RalberiaSQLConnection connection, SqlTransaction transakcja, long prcnpn_id, long pracownik_id, string usr_del, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikNpn_del";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@prcnpn_id", prcnpn_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);

                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // Same rule as for the save call: the reader is read and closed before the status
                // outputs are read.
                using (SqlDataReader rdr = cmd.ExecuteReader()) { rdr.Read(); rdr.Close(); }

                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Both ids go to pPracownikNpn_lst unchanged; the adapter opens the connection if needed
        /// and loads every returned row into the table.
        /// </summary>
        public static DataTable pPracownikNpn_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long prcnpn_id)
        {
            DataTable rv = new DataTable();

            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikNpn_lst";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@prcnpn_id", prcnpn_id);

                using (var rdr = new SqlDataAdapter(cmd))
                {
                    rdr.Fill(rv);
                }
            }

            return rv;
        }
    }
}
