/*
 * Runs a report procedure over a date range and a rodzaj value, returning every result set as a
 * DataSet table. It optionally adds two table-valued filters of the server type dbo.dDane. Each
 * filter is attached only when the list is non-null and has at least one item.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcZatrZwol
    {
        public static DataSet rPrcZatrZwol(SoftinControls.SoftinSQLConnection connection,
                                       SqlTransaction transakcja,

                                       Int64 usr_id, DateTime okres_od, DateTime okres_do, Int64 rodzaj, DDane komorka, DDane grupa)
        {
            var ds = new DataSet();

            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rPrcZatrZwol";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@usr_id", usr_id);
                cmd.Parameters.AddWithValue("@okres_od", okres_od);
                cmd.Parameters.AddWithValue("@okres_do", okres_do);
                cmd.Parameters.AddWithValue("@rodzaj", rodzaj);
                // An empty or null list is left off the command entirely, so the procedure runs as
                // if that parameter were not supplied.
                if (komorka != null
                    && komorka.Count > 0)
                {
                    SqlParameter param = cmd.Parameters.AddWithValue("@dKomorka", komorka);
                    param.TypeName = "dbo.dDane";
                    // Structured makes SqlClient send the object as a table-valued parameter of
                    // the server type named in TypeName, instead of inferring a scalar type from
                    // it.
                    param.SqlDbType = SqlDbType.Structured;
                }
                if (grupa != null
                    && grupa.Count > 0)
                {
                    SqlParameter param = cmd.Parameters.AddWithValue("@dGrupa", grupa);
                    param.TypeName = "dbo.dDane";
                    param.SqlDbType = SqlDbType.Structured;
                }

                using (var adp = new SqlDataAdapter(cmd))
                {
                    adp.Fill(ds);
                }
            }
            return ds;
        }
    }
}
