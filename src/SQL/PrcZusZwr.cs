/*
 * Calls the stored procedures for zuszwr records kept per employee and period, all on the caller's
 * connection and transaction. pPrcZusZwrNalicz sends an employee, two period ids and a
 * przekroczenie amount, and receives eight Money amounts through ref arguments; these have the
 * same names as the amount parameters pPrcZusZwr takes. pPrcZusZwr sends those amounts together
 * with the record's other fields and returns the record id through zuszwr_id. Records are removed
 * by id and read back as a DataTable. Every edit call reports its outcome in @blad and @info, read
 * after its reader closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using RalberiaControls;

//RapidsBiznes - dodaj referencję [RB.SQL.Integracja]


namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>
    /// Procedura składowa edycyjna [PrcZusZwr.pPrcZusZwr]
    /// </summary>
    public class PrcZusZwr
    {
        public static void pPrcZusZwr(RalberiaSQLConnection connection, SqlTransaction transakcja, short tryb, ref long zuszwr_id, bool czy_usr_edit, long pracownik_id, string kod_przekr, long okres_id, long okres_id_lp, decimal przekroczenie, decimal skleme, decimal sklren, decimal skleme_zak, decimal sklren_zak, decimal kwota, decimal sklzdrz, decimal sklzdru, decimal podatek, string usr_ins, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcZusZwr";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@tryb", tryb);
                // InputOutput lets the procedure both read the id passed in and hand an id back in
                // the same parameter.
                cmd.Parameters.AddWithValue("@zuszwr_id", zuszwr_id).Direction = System.Data.ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@czy_usr_edit", czy_usr_edit);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@kod_przekr", kod_przekr);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@okres_id_lp", okres_id_lp);
                // The amounts go as SQL decimal with precision and scale taken from each value.
                // For example, 1234.50m is sent as decimal(6,2).
                cmd.Parameters.AddWithValue("@przekroczenie", przekroczenie);
                cmd.Parameters.AddWithValue("@skleme", skleme);
                cmd.Parameters.AddWithValue("@sklren", sklren);
                cmd.Parameters.AddWithValue("@skleme_zak", skleme_zak);
                cmd.Parameters.AddWithValue("@sklren_zak", sklren_zak);
                cmd.Parameters.AddWithValue("@kwota", kwota);
                cmd.Parameters.AddWithValue("@sklzdrz", sklzdrz);
                cmd.Parameters.AddWithValue("@sklzdru", sklzdru);
                cmd.Parameters.AddWithValue("@podatek", podatek);
                // usr_ins goes as NVarChar. A null usr_ins counts as a parameter not supplied,
                // since it is not turned into DBNull.
                cmd.Parameters.AddWithValue("@usr_ins", usr_ins);

                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;

                // Rows returned by the procedure are skipped. Closing the reader is what fills in
                // @zuszwr_id, @blad and @info.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }

                //odczyt wartości parametrów wyjściowych
                zuszwr_id = (Int64)cmd.Parameters["@zuszwr_id"].Value;
                // zuszwr_id has already been unboxed as Int64 above, so a NULL id throws before
                // blad and info are assigned.
                blad = (Int16)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;

            } //using (SqlCommand cmd = ...
        } //pPrcZusZwr

        /// <summary>
        /// Procedura usuwania danych [PrcZusZwr.pPrcZusZwr_del]
        /// </summary>
        public static void pPrcZusZwr_del(RalberiaSQLConnection connection, SqlTransaction transakcja, short tryb, long zuszwr_id, string usr_del, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcZusZwr_del";
                cmd.Transaction = transakcja;
                // The delete also sends tryb, along with the id and the usr_del string.
                cmd.Parameters.AddWithValue("@tryb", tryb);
                cmd.Parameters.AddWithValue("@zuszwr_id", zuszwr_id);
                cmd.Parameters.AddWithValue("@usr_del", usr_del);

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
                // A NULL @info throws InvalidCastException here, after blad has already been
                // updated.
                info = (string)cmd.Parameters["@info"].Value;

            } //using (SqlCommand cmd = ...
        } //pPrcZusZwr_del

        /// <summary>
        /// Procedura operacyjna w przypadku braku podum [PrcZusZwr.pPrcZusZwrNalicz]
        /// </summary>
        public static void pPrcZusZwrNalicz(RalberiaSQLConnection connection, SqlTransaction transakcja, long zuszwr_id, long pracownik_id, long okres_id, long okres_id_lp, decimal przekroczenie, ref decimal skleme, ref decimal sklren, ref decimal skleme_zak, ref decimal sklren_zak, ref decimal kwota, ref decimal sklzdrz, ref decimal sklzdru, ref decimal podatek, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcZusZwrNalicz";
                cmd.Transaction = transakcja;
                // zuszwr_id is input only here. Unlike in pPrcZusZwr, it is not read back.
                cmd.Parameters.AddWithValue("@zuszwr_id", zuszwr_id);
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@okres_id", okres_id);
                cmd.Parameters.AddWithValue("@okres_id_lp", okres_id_lp);
                cmd.Parameters.AddWithValue("@przekroczenie", przekroczenie);

                // The eight amounts are declared Output only, so whatever the ref arguments hold
                // on entry is never sent. Each one is overwritten after the call. Money values
                // arrive as decimal with at most four decimal places.
                cmd.Parameters.Add("@skleme", System.Data.SqlDbType.Money);
                cmd.Parameters["@skleme"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@sklren", System.Data.SqlDbType.Money);
                cmd.Parameters["@sklren"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@skleme_zak", System.Data.SqlDbType.Money);
                cmd.Parameters["@skleme_zak"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@sklren_zak", System.Data.SqlDbType.Money);
                cmd.Parameters["@sklren_zak"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@kwota", System.Data.SqlDbType.Money);
                cmd.Parameters["@kwota"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@sklzdrz", System.Data.SqlDbType.Money);
                cmd.Parameters["@sklzdrz"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@sklzdru", System.Data.SqlDbType.Money);
                cmd.Parameters["@sklzdru"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@podatek", System.Data.SqlDbType.Money);
                cmd.Parameters["@podatek"].Direction = System.Data.ParameterDirection.Output;

                cmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                cmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                cmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                cmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;

                // The reader is opened and closed only so that the ten output parameters are
                // filled in.
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }

                //odczyt wartości parametrów wyjściowych
                skleme = (decimal)cmd.Parameters["@skleme"].Value;
                // The assignments run in order. If one output is NULL, its cast throws, every ref
                // argument before it already holds its new value, and every later one keeps its
                // old value.
                sklren = (decimal)cmd.Parameters["@sklren"].Value;
                skleme_zak = (decimal)cmd.Parameters["@skleme_zak"].Value;
                sklren_zak = (decimal)cmd.Parameters["@sklren_zak"].Value;
                kwota = (decimal)cmd.Parameters["@kwota"].Value;
                sklzdrz = (decimal)cmd.Parameters["@sklzdrz"].Value;
                sklzdru = (decimal)cmd.Parameters["@sklzdru"].Value;
                podatek = (decimal)cmd.Parameters["@podatek"].Value;
                blad = (Int16)cmd.Parameters["@blad"].Value;
                // info is assigned last, so a successful return means all eight amounts, blad and
                // info were updated.
                info = (string)cmd.Parameters["@info"].Value;

            } //using (SqlCommand cmd = ...
        } //pPrcZusZwrNalicz

        /// <summary>
        /// procedura operacyjna pobiera dane obiektu [PrcZusZwr_lst]
        /// </summary>
        public static DataTable pPrcZusZwr_lst(RalberiaSQLConnection connection, SqlTransaction transakcja, long zuszwr_id, long pracownik_id)
        {
            DataTable d = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "pPrcZusZwr_lst";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@zuszwr_id", zuszwr_id);
                // Both ids go as bigint. The table keeps only the first result set.
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }
    } //class PrcZusZwr
} //namespace RapidsBiznesPersonelModule.SQL
