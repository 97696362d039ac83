/*
 * Wraps three stored procedures for employee records: a list read into a DataTable, an
 * insert-or-update and a delete. Each call builds its own SqlCommand on the caller's connection
 * and enlists it in the caller's transaction, so a save and the reads around it can share one
 * transaction that the caller commits or rolls back. The two writes hand their results back
 * through ref parameters: the save returns the stored id, and both return blad and info from the
 * procedure's output parameters for the caller to check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SoftinControls;

namespace RapidsBiznesPersonelModule.SQL
{
    /// <summary>
    /// Saves and deletes the employee's own data (the employee editor and the list's delete). The
    /// employee is read with the host's RapidsBiznes.SQL.Personel.Pracownik.pPracownik_lst.
    /// </summary>
    public class PracownikDane
    {
        /// <summary>
        /// The employee list: pracownik_id 0 = all in the person set lista_osob_id (0 = every person),
        /// otherwise that one employee; czy_pracownik keeps only staff.
        /// </summary>
        public static DataTable pPracownikLista_lst(SoftinSQLConnection connection, SqlTransaction transakcja, long pracownik_id, long lista_osob_id, bool czy_pracownik)
        {
            // The adapter builds the columns from the procedure's result set, so a result set with
            // no rows still leaves a table with its columns and zero rows.
            DataTable dt = new DataTable();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownikLista_lst";
                // When the connection has a pending local transaction, ADO.NET requires every
                // command on it to carry that transaction, otherwise execution throws; a null
                // transakcja runs the command outside any transaction.
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                cmd.Parameters.AddWithValue("@czy_pracownik", czy_pracownik);
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    // Fill opens the connection itself if it is closed and closes it again
                    // afterwards; an already open connection stays open.
                    adapter.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Inserts (pracownik_id 0) or updates an employee; the id comes back in pracownik_id. komorka_id,
        /// grupa_id and uskarbowy_id 0 = none.
        /// </summary>
        public static void pPracownik(SoftinSQLConnection connection, SqlTransaction transakcja, ref long pracownik_id,
            string nrewid, string nazwisko, string imie, string imie2, string nazwrod, bool plec, DateTime? urodzd, string urodzm,
            string pesel, string nip, string dowod, string stanowisko, string email, string bank, string nr_konta,
            bool czy_przelew, bool czy_pracownik, DateTime? data_zatr, DateTime? data_zwol, string opis, string kodpocz, string poczta,
            string ulica, string nrdom, string nrlokal, string gmina, string nrakt, string imieo, string imiem, string nazwrodm,
            string paszport, long kraj_id, string obywatel, string zawod, string tytnauk, bool czy_tymczasowy, long komorka_id,
            long grupa_id, long uskarbowy_id, string usr_nazwa, ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownik";
                cmd.Transaction = transakcja;
                // InputOutput: the caller's id goes in (0 to insert) and after execution the same
                // parameter holds the id the procedure stored; AddWithValue with a long types it
                // as bigint.
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id).Direction = ParameterDirection.InputOutput;
                cmd.Parameters.AddWithValue("@nrewid", nrewid);
                cmd.Parameters.AddWithValue("@nazwisko", nazwisko);
                cmd.Parameters.AddWithValue("@imie", imie);
                cmd.Parameters.AddWithValue("@imie2", imie2);
                cmd.Parameters.AddWithValue("@nazwrod", nazwrod);
                cmd.Parameters.AddWithValue("@plec", plec);
                // A null DateTime? boxes to a null reference, and a parameter whose Value is null
                // is not sent at all, so DBNull.Value is needed to pass SQL NULL; data_zatr and
                // data_zwol follow the same rule.
                cmd.Parameters.AddWithValue("@urodzd", (object)urodzd ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@urodzm", urodzm);
                cmd.Parameters.AddWithValue("@pesel", pesel);
                cmd.Parameters.AddWithValue("@nip", nip);
                cmd.Parameters.AddWithValue("@dowod", dowod);
                cmd.Parameters.AddWithValue("@stanowisko", stanowisko);
                cmd.Parameters.AddWithValue("@email", email);
                cmd.Parameters.AddWithValue("@bank", bank);
                cmd.Parameters.AddWithValue("@nr_konta", nr_konta);
                cmd.Parameters.AddWithValue("@czy_przelew", czy_przelew);
                cmd.Parameters.AddWithValue("@czy_pracownik", czy_pracownik);
                cmd.Parameters.AddWithValue("@data_zatr", (object)data_zatr ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@data_zwol", (object)data_zwol ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@opis", opis);
                cmd.Parameters.AddWithValue("@kodpocz", kodpocz);
                cmd.Parameters.AddWithValue("@poczta", poczta);
                cmd.Parameters.AddWithValue("@ulica", ulica);
                cmd.Parameters.AddWithValue("@nrdom", nrdom);
                cmd.Parameters.AddWithValue("@nrlokal", nrlokal);
                cmd.Parameters.AddWithValue("@gmina", gmina);
                cmd.Parameters.AddWithValue("@nrakt", nrakt);
                cmd.Parameters.AddWithValue("@imieo", imieo);
                cmd.Parameters.AddWithValue("@imiem", imiem);
                cmd.Parameters.AddWithValue("@nazwrodm", nazwrodm);
                cmd.Parameters.AddWithValue("@paszport", paszport);
                cmd.Parameters.AddWithValue("@kraj_id", kraj_id);
                cmd.Parameters.AddWithValue("@obywatel", obywatel);
                cmd.Parameters.AddWithValue("@zawod", zawod);
                cmd.Parameters.AddWithValue("@tytnauk", tytnauk);
                cmd.Parameters.AddWithValue("@czy_tymczasowy", czy_tymczasowy);
                cmd.Parameters.AddWithValue("@komorka_id", komorka_id);
                cmd.Parameters.AddWithValue("@grupa_id", grupa_id);
                cmd.Parameters.AddWithValue("@uskarbowy_id", uskarbowy_id);
                cmd.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                // blad and info are pure outputs; info is declared varchar(250), so at most 250
                // characters of the procedure's message come back.
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                // Output values are available right after ExecuteNonQuery; the casts below expect
                // the procedure to set all three, because an unset output comes back as
                // DBNull.Value and the cast throws InvalidCastException.
                cmd.ExecuteNonQuery();
                // Example: a call with pracownik_id 0 that inserts a row returns that row's id,
                // say 57, in the caller's variable for its later calls.
                pracownik_id = (long)cmd.Parameters["@pracownik_id"].Value;
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }

        /// <summary>Deletes an employee with his settings; blad/info carry a refusal.</summary>
        public static void pPracownik_del(SoftinSQLConnection connection, SqlTransaction transakcja, long pracownik_id, string usr_nazwa,
            ref short blad, ref string info)
        {
            using (SqlCommand cmd = connection.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pPracownik_del";
                cmd.Transaction = transakcja;
                // The delete sends the id as plain input; nothing about the row comes back, only
                // blad and info.
                cmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                cmd.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                cmd.Parameters.Add("@blad", SqlDbType.SmallInt).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@info", SqlDbType.VarChar, 250).Direction = ParameterDirection.Output;
                // A refusal reaches the caller only through blad and info, so it has to check them
                // after the call; the same DBNull cast rule as in pPracownik applies.
                cmd.ExecuteNonQuery();
                blad = (short)cmd.Parameters["@blad"].Value;
                info = (string)cmd.Parameters["@info"].Value;
            }
        }
    }
}
