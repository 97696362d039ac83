/*
 * Calls three stored procedures for rows keyed by pozyczka_ope_id. The save passes a tryb value
 * straight through and returns the key via ref. The delete sends the key together with pozyczka_id
 * and pracownik_id. The list filters by either key and returns a DataTable. The writes report
 * status only through ref blad and info, read after the reader closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcPozyczkaOpe
    {
        public static void pPrcPozyczkaOpe(SoftinControls.SoftinSQLConnection connection,
                                           SqlTransaction transakcja,

                                           Int16 tryb, ref Int64 pozyczka_ope_id, Int64 pozyczka_id, Int64 pracownik_id, Decimal kwota, DateTime data, Boolean czy_lista_plac, Int64 okres_id, String usr_ins, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcPozyczkaOpe";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@pozyczka_ope_id", pozyczka_ope_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@pozyczka_id", pozyczka_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@kwota", kwota);
                cmd.Parameters.AddWithValue("@data", data);
                // AddWithValue infers SQL bit from the Boolean, so true arrives as 1 and false as
                // 0.
                cmd.Parameters.AddWithValue("@czy_lista_plac", czy_lista_plac);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                // The output values below become readable only after this reader is closed.
                using (SqlDataReader myReader = cmd.ExecuteReader())
                {
                    myReader.Read();
                    myReader.Close();
                }
                // If the procedure leaves any of these outputs NULL, the value is DBNull.Value and
                // the cast throws InvalidCastException.
                pozyczka_ope_id = (Int64)cmd.Parameters["@pozyczka_ope_id"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        public static void pPrcPozyczkaOpe_del(SoftinControls.SoftinSQLConnection connection,
                                               SqlTransaction transakcja,

                                               Int64 pozyczka_ope_id, Int64 pozyczka_id, Int64 pracownik_id, String usr_del, ref Int16 blad, ref String info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcPozyczkaOpe_del";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pozyczka_ope_id", pozyczka_ope_id);
                cmd.Parameters.AddWithValue("@pozyczka_id", pozyczka_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = ParameterDirection.Output;

                using (SqlDataReader myReader = cmd.ExecuteReader())
                {
                    myReader.Read();
                    myReader.Close();
                }
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (String)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Both filter values are always sent, so the procedure alone decides how each of them
        /// narrows the result. Fill keeps only the first result set, and it opens and closes a
        /// closed connection itself.
        /// </summary>
        public static DataTable pPrcPozyczkaOpe_lst(SoftinControls.SoftinSQLConnection connection,
                                                    SqlTransaction transakcja,

                                                    Int64 pozyczka_ope_id, Int64 pozyczka_id)
        {
            var tbl = new DataTable();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPrcPozyczkaOpe_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pozyczka_ope_id", pozyczka_ope_id);
                cmd.Parameters.AddWithValue("@pozyczka_id", pozyczka_id);

                using (var adp = new SqlDataAdapter(cmd))
                {
                    adp.Fill(tbl);
                }
            }
            return tbl;
        }
    }
}
