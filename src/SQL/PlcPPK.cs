/*
 * Runs the stored procedure rPlcKartotekaPPK for a date range and an optional set of employees,
 * and returns its result set as a DataTable.
 */
using RapidsBiznes.SQL.Typy;
using RalberiaControls;
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PlcPPK
    {
        public static DataTable rPlcKartotekaPPK(RalberiaSQLConnection connection, SqlTransaction transakcja, DateTime okres_od, DateTime okres_do, DDane dPracownik)
        {
            DataTable rv = new DataTable();

            using (var cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPlcKartotekaPPK";
                cmd.Transaction = transakcja;

                cmd.Parameters.AddWithValue("@okres_od", okres_od);
                cmd.Parameters.AddWithValue("@okres_do", okres_do);
                // The table-valued @dPracownik is added only when dPracownik has rows; a null or
                // empty set sends no such parameter at all.
                if (dPracownik != null && dPracownik.Count > 0)
                {
                    SqlParameter pDPracownik = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                    pDPracownik.TypeName = "dbo.dDane";
                    pDPracownik.SqlDbType = SqlDbType.Structured;
                }

                // Fill opens the connection itself if it is closed and returns it to its earlier
                // state afterwards.
                using (var rdr = new SqlDataAdapter(cmd))
                {
                    rdr.Fill(rv);
                }
            }

            return rv;
        }
    }
}
