/*
 * Calls two stored procedures for contract-type records, both on the caller's connection and
 * transaction. pPrcUmowaTyp sends an id and a symbol. Its only results are the status code and
 * message, returned through the ref arguments blad and info. pPrcUmowaTyp_lst returns the rows for
 * one id as a DataTable. Neither method keeps state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using RalberiaControls;

//RapidsBiznes - dodaj referencję [RB.SQL.Integracja]


namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>
    /// Procedura składowa edycyjna [PrcUmowaTyp.pPrcUmowaTyp]
    /// </summary>
    public class PrcUmowaTyp
    {
        /// <summary>
        /// Any rows the procedure returns are read past and dropped. The caller learns the outcome
        /// only from blad and info.
        /// </summary>
        public static void pPrcUmowaTyp(RalberiaSQLConnection connection, SqlTransaction transakcja, long umowa_typ_id, string symbol, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaTyp";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@umowa_typ_id", umowa_typ_id);

                cmd.Parameters.AddWithValue("@symbol", symbol);


                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                // A string output parameter needs a size. 250 is the longest message that can come
                // back in @info.
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;

                // SqlClient fills in output parameter values only after the reader is closed, so
                // the close must come before the reads below.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }

                //odczyt wartości parametrów wyjściowych
                blad = (Int16)cmd.Parameters["@blad"].Value;
                // A NULL output arrives as DBNull.Value, and the unboxing casts here and for @blad
                // then throw InvalidCastException.
                info = (string)cmd.Parameters["@info"].Value;

            } //using (SqlCommand cmd = ...
        } //pPrcUmowaTyp

        /// <summary>
        /// procedura operacyjna pobiera dane obiektu [PrcUmowaTyp_lst]
        /// </summary>
        public static DataTable pPrcUmowaTyp_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long umowa_typ_id)
        {
            DataTable d = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcUmowaTyp_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@umowa_typ_id", umowa_typ_id);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    // Fill(DataTable) keeps only the first result set the procedure returns.
                    ad.Fill(d);
                }
            }
            return d;
        }
    } //class PrcUmowaTyp
} //namespace RapidsBiznesPersonelModule.SQL
