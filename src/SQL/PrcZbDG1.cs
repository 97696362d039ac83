/*
 * Runs rPrcZbDG1 for the period from okres_od to okres_do and returns all its result sets as a
 * DataSet. It uses the caller's connection and transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using RalberiaControls;

//RapidsBiznes - dodaj referencję [RB.SQL.Integracja]


namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcZbDG1
    {
        /// <summary>
        /// Pobiera dane do deklracji DG1 [PrcZbDG1.rPrcZbDG1]
        /// </summary>
        public static DataSet rPrcZbDG1(RalberiaSQLConnection connection, SqlTransaction transakcja, DateTime okres_od, DateTime okres_do)
        {
            DataSet d = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "rPrcZbDG1";
                cmd.Transaction = transakcja;
                // AddWithValue sends a DateTime as SQL datetime, whose range starts in 1753. A
                // value such as DateTime.MinValue therefore fails when the command runs.
                cmd.Parameters.AddWithValue("@okres_od", okres_od);
                cmd.Parameters.AddWithValue("@okres_do", okres_do);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }
    } //class PrcZbDG1
} //namespace RapidsBiznesPersonelModule.SQL
