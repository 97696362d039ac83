/*
 * Runs the stored procedure rPrcRCPGodzRown inside the caller's transaction and returns every
 * result set it produces in a DataSet, as Table, Table1 and onward. dPracownik is sent as the
 * table type dbo.dDane only when it is non-null with a Count above zero; otherwise @dPracownik is
 * left out and the procedure sees an empty table. Returning from inside the using block still
 * disposes the command.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace RapidsBiznesPersonelModule.SQL
{
    public class RCPGodzRown
    {
        public static System.Data.DataSet rPrcRCPGodzRown(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, RapidsBiznes.SQL.Typy.DDane dPracownik, DateTime okres_od, DateTime okres_do, bool czy_godzrown)
        {
            System.Data.DataSet dts = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcRCPGodzRown";
                cmd.Transaction = transakcja;
                if ((dPracownik != null) && (dPracownik.Count > 0))
                {
                    SqlParameter param = cmd.Parameters.AddWithValue("@dPracownik", dPracownik);
                    param.TypeName = "dbo.dDane";
                    param.SqlDbType = SqlDbType.Structured;
                }
                cmd.Parameters.AddWithValue("@okres_od", okres_od);
                cmd.Parameters.AddWithValue("@okres_do", okres_do);
                cmd.Parameters.AddWithValue("@czy_godzrown", czy_godzrown);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                {
                    adapter.Fill(dts);
                }
                return dts;
            }
        }
    }
}
