/*
 * Runs the stored procedure rPrcJubileusz for a given year and czy_all flag and returns all of its
 * result sets as one DataSet. The call uses the caller's connection and transaction and keeps no
 * state.
 */
using System.Data;
using System.Data.SqlClient;

using RalberiaControls;

//RapidsBiznes - dodaj referencję [RB.SQL.Integracja], [RB.SQL.Typy]


namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcJubileusz
    {
        /// <summary>
        /// Pobiera listę pracowników Jubilatów z wybrango rokiem [PrcJubileusz.rPrcJubileusz]
        /// </summary>
        public static DataSet rPrcJubileusz(RalberiaSQLConnection connection, SqlTransaction transakcja, int rok, bool czy_all)
        {
            DataSet d = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "rPrcJubileusz";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@rok", rok);
                cmd.Parameters.AddWithValue("@czy_all", czy_all);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    // Fill adds one DataTable per result set, named Table, Table1 and so on. It
                    // opens and closes the command's connection itself if that connection is
                    // closed.
                    ad.Fill(d);
                }
            }
            return d;
        }
    } //class PrcJubileusz
} //namespace RapidsBiznesPersonelModule.SQL
