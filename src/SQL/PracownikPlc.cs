/*
 * Sends values keyed by pracownik_id to two stored procedures, pPracownikPlc and pPracownikPlcPod,
 * and reads them back through pPracownikPlc_lst. Both write calls map each argument onto a
 * same-named parameter, turning every nullable argument without a value into DBNull.Value. They
 * then drain the reader and return the procedure's @blad and @info through ref arguments. Neither
 * write call returns an id, and the only key either passes is pracownik_id. The list call returns
 * the first result set as a DataTable, and all three run on the caller's connection and
 * transaction without holding state of their own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using RalberiaControls;
namespace RapidsBiznesPersonelModule.SQL
{
    public class PracownikPlc
    {
        /// <summary>
        /// Saves an employee's pay settings in one call. Nullable arguments and a null
        /// zus_infoprzekrocz string are sent as SQL NULL when they have no value. Other
        /// non-nullable ones are passed as given.
        /// </summary>
        public static void pPracownikPlc(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int64 pracownik_id,
            System.Decimal kwolfsc,
            System.Decimal kwolzap,
            System.Boolean czy_skl_fp_minwyn,
            System.DateTime? skl_fp_brak,
            System.DateTime? skl_fgsp_brak,
            System.Int32? podemer_rok,
            System.Decimal? podemer_kwota,
            System.Int16 il_msc_dop_zmn_url,
            System.Int32? zus_chor_zak_rok,
            System.Int32? zus_chor_zak_dni,
            System.Int64 nomkod_id,
            System.Boolean czy_rozl_godz,
            System.Boolean czy_rozl_godz_wyp_msc,
            System.Int32 godz_nadl_rok,
            System.Int16 termin_wyplaty,
            System.String zus_infoprzekrocz,
            System.DateTime? zus_infoprzekrocz_od,
            ref short blad, ref string info)
        {
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikPlc";
                // Enlisting in transakcja is mandatory when the connection has an open local
                // transaction; a null transakcja works only when it has none.
                comm.Transaction = transakcja;

                // Non-nullable arguments are added directly, and AddWithValue infers the SQL type
                // from the CLR type: Decimal maps to decimal, Boolean to bit, Int16 to smallint
                // and Int64 to bigint.
                comm.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comm.Parameters.AddWithValue("@kwolfsc", kwolfsc);
                comm.Parameters.AddWithValue("@kwolzap", kwolzap);
                comm.Parameters.AddWithValue("@czy_skl_fp_minwyn", czy_skl_fp_minwyn);
                // A DateTime? without a value boxes to a null reference, so DBNull.Value is
                // substituted. When it has a value, the boxed DateTime itself is sent, and its
                // type is inferred as datetime.
                if (skl_fp_brak != null)
                {
                    comm.Parameters.AddWithValue("@skl_fp_brak", skl_fp_brak);
                }
                else
                {
                    comm.Parameters.AddWithValue("@skl_fp_brak", DBNull.Value);
                }
                if (skl_fgsp_brak != null)
                {
                    comm.Parameters.AddWithValue("@skl_fgsp_brak", skl_fgsp_brak);
                }
                else
                {
                    comm.Parameters.AddWithValue("@skl_fgsp_brak", DBNull.Value);
                }
                // podemer_rok and podemer_kwota are tested separately, so either can be NULL while
                // the other carries a value; a rok with no kwota sends the rok and NULL.
                if (podemer_rok != null)
                {
                    comm.Parameters.AddWithValue("@podemer_rok", podemer_rok);
                }
                else
                {
                    comm.Parameters.AddWithValue("@podemer_rok", DBNull.Value);
                }
                if (podemer_kwota != null)
                {
                    comm.Parameters.AddWithValue("@podemer_kwota", podemer_kwota);
                }
                else
                {
                    comm.Parameters.AddWithValue("@podemer_kwota", DBNull.Value);
                }
                // il_msc_dop_zmn_url is a plain Int16 between two nullable groups, so it is always
                // sent and is inferred as smallint.
                comm.Parameters.AddWithValue("@il_msc_dop_zmn_url", il_msc_dop_zmn_url);
                // The same null-to-DBNull rule applies to zus_chor_zak_rok and zus_chor_zak_dni,
                // each checked on its own.
                if (zus_chor_zak_rok != null)
                {
                    comm.Parameters.AddWithValue("@zus_chor_zak_rok", zus_chor_zak_rok);
                }
                else
                {
                    comm.Parameters.AddWithValue("@zus_chor_zak_rok", DBNull.Value);
                }
                if (zus_chor_zak_dni != null)
                {
                    comm.Parameters.AddWithValue("@zus_chor_zak_dni", zus_chor_zak_dni);
                }
                else
                {
                    comm.Parameters.AddWithValue("@zus_chor_zak_dni", DBNull.Value);
                }
                // These five arguments are value types, so they always reach the procedure with a
                // value, including zero or false.
                comm.Parameters.AddWithValue("@nomkod_id", nomkod_id);
                comm.Parameters.AddWithValue("@czy_rozl_godz", czy_rozl_godz);
                comm.Parameters.AddWithValue("@czy_rozl_godz_wyp_msc", czy_rozl_godz_wyp_msc);
                comm.Parameters.AddWithValue("@godz_nadl_rok", godz_nadl_rok);
                comm.Parameters.AddWithValue("@termin_wyplaty", termin_wyplaty);
                // A null reference is sent as DBNull.Value, since a parameter left with no value
                // is treated by SqlClient as not supplied rather than as
                // NULL.
                comm.Parameters.AddWithValue("@zus_infoprzekrocz", (object)zus_infoprzekrocz ?? DBNull.Value);
                // zus_infoprzekrocz_od is handled apart from zus_infoprzekrocz, so a text with no
                // date, or a date with no text, is sent exactly as given.
                if (zus_infoprzekrocz_od != null)
                {
                    comm.Parameters.AddWithValue("@zus_infoprzekrocz_od", zus_infoprzekrocz_od);
                }
                else
                {
                    comm.Parameters.AddWithValue("@zus_infoprzekrocz_od", DBNull.Value);
                }
                comm.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                comm.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                comm.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                comm.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // The reader is opened only to run the procedure. Its rows are skipped, and the
                // close that follows is what populates @blad and @info.
                using (SqlDataReader r = comm.ExecuteReader())
                {
                    r.Read();
                    r.Close();
                }
                // blad and info change only if execution completes; a thrown SqlException leaves
                // the caller's values as they were.
                blad = (short)comm.Parameters["@blad"].Value;
                info = (string)comm.Parameters["@info"].Value;
            }
        }

        public static void pPracownikPlcPod(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int64 pracownik_id,
            System.Int16 koszty_typ,
            System.Boolean czy_koszty_zarzad,
            System.Boolean czy_koszty_rada,
            System.Boolean czy_ulgap,
            System.Boolean czy_ulga_podwojna,
            System.Int64 ulga,
            System.Boolean czy_ulga_ucp_nie,
            System.Boolean czy_obniz_podatek,
            System.Boolean czy_ulga_kls_nie,
            System.Boolean czy_podatek_ucp_nie,
            System.Boolean czy_podprc,
            System.Decimal podprc,
            System.Boolean czy_rozlicz,
            System.Boolean czy_pitzero_nie,
            System.DateTime? pitzero_data,
            System.Int32? pitzero_rok,
            System.Decimal? pitzero_przychod,
            System.Boolean czy_przes_zal_nie,
            ref short blad, ref string info)
        {
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikPlcPod";
                comm.Transaction = transakcja;

                // Every argument from pracownik_id through czy_pitzero_nie is non-nullable and
                // sent as given: ulga is inferred as bigint and podprc as decimal. podprc is sent
                // even when czy_podprc is false.
                comm.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comm.Parameters.AddWithValue("@koszty_typ", koszty_typ);
                comm.Parameters.AddWithValue("@czy_koszty_zarzad", czy_koszty_zarzad);
                comm.Parameters.AddWithValue("@czy_koszty_rada", czy_koszty_rada);
                comm.Parameters.AddWithValue("@czy_ulgap", czy_ulgap);
                comm.Parameters.AddWithValue("@czy_ulga_podwojna", czy_ulga_podwojna);
                comm.Parameters.AddWithValue("@ulga", ulga);
                comm.Parameters.AddWithValue("@czy_ulga_ucp_nie", czy_ulga_ucp_nie);
                comm.Parameters.AddWithValue("@czy_obniz_podatek", czy_obniz_podatek);
                comm.Parameters.AddWithValue("@czy_ulga_kls_nie", czy_ulga_kls_nie);
                comm.Parameters.AddWithValue("@czy_podatek_ucp_nie", czy_podatek_ucp_nie);
                comm.Parameters.AddWithValue("@czy_podprc", czy_podprc);
                comm.Parameters.AddWithValue("@podprc", podprc);
                comm.Parameters.AddWithValue("@czy_rozlicz", czy_rozlicz);
                comm.Parameters.AddWithValue("@czy_pitzero_nie", czy_pitzero_nie);
                // The three pitzero values are the only optional inputs here; each one without a
                // value becomes DBNull.Value, independently of czy_pitzero_nie.
                if (pitzero_data != null)
                {
                    comm.Parameters.AddWithValue("@pitzero_data", pitzero_data);
                }
                else
                {
                    comm.Parameters.AddWithValue("@pitzero_data", DBNull.Value);
                }
                if (pitzero_rok != null)
                {
                    comm.Parameters.AddWithValue("@pitzero_rok", pitzero_rok);
                }
                else
                {
                    comm.Parameters.AddWithValue("@pitzero_rok", DBNull.Value);
                }
                if (pitzero_przychod != null)
                {
                    comm.Parameters.AddWithValue("@pitzero_przychod", pitzero_przychod);
                }
                else
                {
                    comm.Parameters.AddWithValue("@pitzero_przychod", DBNull.Value);
                }
                comm.Parameters.AddWithValue("@czy_przes_zal_nie", czy_przes_zal_nie);
                comm.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                comm.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                comm.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                comm.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // Output values are read only after the reader closes; reading them inside the
                // using block before Close would find them unset.
                using (SqlDataReader r = comm.ExecuteReader())
                {
                    r.Read();
                    r.Close();
                }
                // A NULL status or message from the procedure surfaces as DBNull and makes these
                // casts throw.
                blad = (short)comm.Parameters["@blad"].Value;
                info = (string)comm.Parameters["@info"].Value;
            }
        }


        public static DataTable pPracownikPlc_lst(RalberiaSQLConnection connection,
            SqlTransaction transakcja,
            System.Int64 pracownik_id)
        {
            DataTable dtb = new DataTable();
            using (SqlCommand comm = connection.CreateCommand())
            {
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "pPracownikPlc_lst";
                comm.Transaction = transakcja;

                comm.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                using (SqlDataAdapter adapter = new SqlDataAdapter(comm))
                {
                    // Only the first result set is loaded; an empty result yields a table with its
                    // columns and no rows.
                    adapter.Fill(dtb);
                }
            }
            return dtb;
        }

    }
}
