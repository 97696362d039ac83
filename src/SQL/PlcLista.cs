using System;

namespace RapidsBiznesPersonelModule.SQL
{
    public class PlcLista : RapidsBiznes.SQL.Personel.PlcLista
    {
        //*Zapisanie listy płac
        /// <summary>
        /// Zapisanie listy płac
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="tryb">1 - operacja na liście zasadniczej,2 - operacje na liście korygującej czy 3 - operacje na rozliczeniu</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="wyplata_id">id wypłaty</param>
        /// <param name="okres_id">id okresu listy</param>
        /// <param name="okres_id_wyp">id okresu wypłaty</param>
        /// <param name="data_wyp_">Data wypłaty zaplanowana</param>
        /// <param name="data_ksi">Data księgowania</param>
        /// <param name="data_zus">Data przekazania do ZUS</param>
        /// <param name="data_ppk">Data przekazania do PPK</param>
        /// <param name="symbol">Symbol</param>
        /// <param name="nazwa">Nazwa</param>
        /// <param name="czy_prywatna">Czy lista prywatna</param>
        /// <param name="opis">Opis</param>
        /// <param name="czy_generowac">Czy generować nadliczbowe</param>
        /// <param name="czy_rozliczenie">Czy dołączyć rozliczenie</param>
        /// <param name="czy_wypgnadl">Czy generować nadliczbowe wypłaty</param>
        /// <param name="czy_wypgnoc">Czy generować nocne wypłaty</param>
        /// <param name="czy_wypgrown">Czy generować wyrównania</param>
        /// <param name="czy_rozlokr">Czy rozliczyć okres</param>
        /// <param name="czy_wypsam">Czy wypłacić samo zróżnicowanie</param>
        /// <param name="czy_kzp">Czy naliczyć KZP</param>
        /// <param name="czy_egzekucje">Czy uwzględnić egzekucje</param>
        /// <param name="czy_ppk_podpod">Czy PPK wyliczyć z podstawy wymiaru skł.na PPK</param>
        /// <param name="czy_ppk_skl_nie">Czy wyklucz składki na PPK</param>
        /// <param name="czy_lpkor_zus_dwyp">Czy korygować po wygenerowaniu w pozycjach danej listy daty przedawnienia na podstawie innej daty niż wyplata.data_zus</param>
        /// <param name="czy_ulgap">Czy naliczyć ulgę podatkową wyłącznie dla wypłacanych</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="usr_ins">nazwa użytkownika</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        /// <returns>DataTable zawierający dodany rekord</returns>
        public static System.Data.DataTable pPlcLista(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, short tryb, ref long lista_id, long wyplata_id, long okres_id, long okres_id_wyp, DateTime data_wyp_, DateTime? data_ksi, DateTime? data_zus, DateTime? data_ppk, string symbol, string nazwa, bool czy_prywatna, string opis, bool czy_generowac, bool czy_rozliczenie, bool czy_wypgnadl, bool czy_wypgnoc, bool czy_wypgrown, bool czy_rozlokr, bool czy_wypsam, bool czy_kzp, bool czy_egzekucje, bool czy_ppk_podpod, bool czy_ppk_skl_nie, bool czy_lpkor_zus_dwyp, bool czy_ulgap, long usr_id, string usr_ins, ref short blad, ref string info)
        {
            // The returned table holds whatever the procedure's first result set contains. It is
            // empty, not null, when the procedure returns no rows.
            System.Data.DataTable dt = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@tryb", tryb);
                // AddWithValue infers BigInt from the long. InputOutput sends the caller's id in
                // and replaces it with the procedure's value. The ref argument is overwritten even
                // when the caller passed an existing id.
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id).Direction = System.Data.ParameterDirection.InputOutput;
                sqlCmd.Parameters.AddWithValue("@wyplata_id", wyplata_id);
                sqlCmd.Parameters.AddWithValue("@okres_id", okres_id);
                sqlCmd.Parameters.AddWithValue("@okres_id_wyp", okres_id_wyp);
                sqlCmd.Parameters.AddWithValue("@data_wyp_", data_wyp_);
                sqlCmd.Parameters.AddWithValue("@data_ksi", (object)data_ksi ?? System.DBNull.Value);
                sqlCmd.Parameters.AddWithValue("@data_zus", (object)data_zus ?? System.DBNull.Value);
                sqlCmd.Parameters.AddWithValue("@data_ppk", (object)data_ppk ?? System.DBNull.Value);
                sqlCmd.Parameters.AddWithValue("@symbol", symbol);
                sqlCmd.Parameters.AddWithValue("@nazwa", nazwa);
                sqlCmd.Parameters.AddWithValue("@czy_prywatna", czy_prywatna);
                sqlCmd.Parameters.AddWithValue("@opis", opis);
                sqlCmd.Parameters.AddWithValue("@czy_generowac", czy_generowac);
                sqlCmd.Parameters.AddWithValue("@czy_rozliczenie", czy_rozliczenie);
                sqlCmd.Parameters.AddWithValue("@czy_wypgnadl", czy_wypgnadl);
                sqlCmd.Parameters.AddWithValue("@czy_wypgnoc", czy_wypgnoc);
                sqlCmd.Parameters.AddWithValue("@czy_wypgrown", czy_wypgrown);
                sqlCmd.Parameters.AddWithValue("@czy_rozlokr", czy_rozlokr);
                sqlCmd.Parameters.AddWithValue("@czy_wypsam", czy_wypsam);
                sqlCmd.Parameters.AddWithValue("@czy_kzp", czy_kzp);
                sqlCmd.Parameters.AddWithValue("@czy_egzekucje", czy_egzekucje);
                sqlCmd.Parameters.AddWithValue("@czy_ppk_podpod", czy_ppk_podpod);
                sqlCmd.Parameters.AddWithValue("@czy_ppk_skl_nie", czy_ppk_skl_nie);
                sqlCmd.Parameters.AddWithValue("@czy_lpkor_zus_dwyp", czy_lpkor_zus_dwyp);
                sqlCmd.Parameters.AddWithValue("@czy_ulgap", czy_ulgap);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                // Output parameters are declared with an explicit type because there is no input
                // value to infer one from.
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                // The 250-character size limits what comes back; a longer message from the
                // procedure reaches the caller cut to 250 characters.
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // Fill opens the connection if it is closed and closes it again afterwards; an
                    // already open connection is left open. The output parameters read below are
                    // filled in only after Fill has consumed the result sets and closed its
                    // reader, so they must be read after this line.
                    adapter.Fill(dt);
                }
                // The procedure must always set @lista_id. If it comes back as SQL NULL, Value
                // holds DBNull and this cast throws InvalidCastException. pPlcLista_kor reads the
                // same kind of value with an "is long" check instead.
                lista_id = (long)sqlCmd.Parameters["@lista_id"].Value;
                // Like lista_id, a SQL NULL in @blad or @info makes these casts throw. The
                // procedure has to assign both on every path.
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
            return dt;
        }

        /// <summary>
        /// Przeliczenie pojedynczej lisyt płac
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="lista_id">listy płac</param>
        /// <param name="lista_poz_id">listy płac pozycji</param>
        /// <param name="usr_ins">użytkownik modyfikujący</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_przelicz(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long lista_id, long lista_poz_id, string usr_ins, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_przelicz";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                sqlCmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // ExecuteReader, unlike Fill, does not open the connection itself: the connection
                // must already be open. If the connection has a pending local transaction, the
                // transakcja argument must be that transaction, or the call throws.
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    // Only the first row, if any, is read; the result set itself is discarded. The
                    // reader is run so that the procedure executes fully.
                    dr.Read();
                    // The reader has to be closed before the output parameters can be read. Until
                    // then @blad and @info still hold nothing. The using block would close it as
                    // well, but only after the lines below.
                    dr.Close();
                }
                // A SQL NULL in @blad or @info makes these casts throw, so the procedure has to
                // assign both on every path.
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Zapisanie uwag do pozycji listy płac
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="lista_id">listy płac</param>
        /// <param name="lista_poz_id">listy płac pozycji</param>
        /// <param name="pracownik_id">pracownika</param>
        /// <param name="uwagi">uwag</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcListaPozUwagi(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long lista_id, long lista_poz_id, long pracownik_id, string uwagi, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcListaPozUwagi";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                sqlCmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                sqlCmd.Parameters.AddWithValue("@uwagi", uwagi);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // Same pattern as pPlcLista_przelicz: the row is ignored and the reader is closed
                // so that @blad and @info are available.
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        //*Usunięcie listy płac
        /// <summary>
        /// Usunięcie listy płacy
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="tryb">1 - operacja na liście zasadniczej,2 - operacje na liście korygującej czy 3 - operacje na rozliczeniu</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="usr_id">id urzytkownika</param>
        /// <param name="usr_del">nazwa użytkownika</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_del(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, short tryb, long lista_id, long usr_id, string usr_del, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_del";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@tryb", tryb);
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.AddWithValue("@usr_del", usr_del);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // The procedure does the deletion; this side only reports blad and info. Nothing
                // is undone here if blad signals an error, so the caller handles the transaction.
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        //*Zamknięcie listy płac
        /// <summary>
        /// Zamknięcie listy płac
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="tryb">1 - operacja na liście zasadniczej,2 - operacje na liście korygującej czy 3 - operacje na rozliczeniu</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_close(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, short tryb, long lista_id, long usr_id, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_close";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@tryb", tryb);
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // Closing, and its undo below, take the same tryb as the other list operations. 1,
                // 2 and 3 select the main list, the correcting list or the settlement, as the
                // procedure expects.
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Cofnięcie zamknięcia listy płac
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="tryb">1 - operacja na liście zasadniczej,2 - operacje na liście korygującej czy 3 - operacje na rozliczeniu</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_close_undo(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, short tryb, long lista_id, long usr_id, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_close_undo";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@tryb", tryb);
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        //*Zaksięgowanie listy płac
        /// <summary>
        /// Zaksięgowanie listy płac
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_ksi(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long lista_id, long usr_id, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_ksi";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                // The reader is closed before the outputs are read; see pPlcLista_przelicz.
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Cofnięcie zaksięgowania listy płac
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_ksi_undo(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long lista_id, long usr_id, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_ksi_undo";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        //*Zdefiniowanie daty PPK dla listy
        /// <summary>
        /// Zdefiniowanie daty PPK dla listy
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="tryb">1 - operacja na liście zasadniczej,2 - operacje na liście korygującej czy 3 - operacje na rozliczeniu</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="data_ppk">datę przekazania danych do PPK</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_dppk(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, short tryb, long lista_id, DateTime data_ppk, long usr_id, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_dppk";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@tryb", tryb);
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                // The DateTime is sent as given, with its time part if it has one. AddWithValue
                // maps DateTime to SQL DateTime, which does not accept dates before 1753-01-01, so
                // DateTime.MinValue fails here.
                sqlCmd.Parameters.AddWithValue("@data_ppk", data_ppk);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        //*Zdefiniowanie daty wypłaty dla listy.
        /// <summary>
        /// Zdefiniowanie daty wypłaty dla listy
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="tryb">1 - operacja na liście zasadniczej,2 - operacje na liście korygującej czy 3 - operacje na rozliczeniu</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="data_wyp">datę wypłaty</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_wyplata(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, short tryb, long lista_id, DateTime data_wyp, long usr_id, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_wyplata";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@tryb", tryb);
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                // Same DateTime rule as data_ppk in pPlcLista_dppk: dates before 1753-01-01 are
                // not accepted.
                sqlCmd.Parameters.AddWithValue("@data_wyp", data_wyp);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        /// <summary>
        /// Cofnięcie daty wypłaty dla listy
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="tryb">1 - operacja na liście zasadniczej,2 - operacje na liście korygującej czy 3 - operacje na rozliczeniu</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_wyplata_undo(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, short tryb, long lista_id, long usr_id, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_wyplata_undo";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@tryb", tryb);
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        //*Tworzenie listy korygującej
        /// <summary>
        /// Tworzenie listy korygującej
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="tryb">1 - operacja na liście zasadniczej,2 - operacje na liście korygującej czy 3 - operacje na rozliczeniu</param>
        /// <param name="lista_id_kor">id listy płac korygujący</param>
        /// <param name="nazwa">Nazwa</param>
        /// <param name="czy_prywatna">Czy lista prywatna</param>
        /// <param name="opis">Opis</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="usr_ins">nazwa użytkownika</param>
        /// <param name="dPracownik">zbiór pracowników</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="blad">kod ewentualnego błędu</param>
        /// <param name="info">ewentualna informacja zwrócona</param>
        public static void pPlcLista_kor(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, short tryb, long lista_id_kor, string nazwa, bool czy_prywatna, string opis, long usr_id, string usr_ins, RapidsBiznes.SQL.Typy.DDane dPracownik, ref long lista_id, ref short blad, ref string info)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_kor";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@tryb", tryb);
                sqlCmd.Parameters.AddWithValue("@lista_id_kor", lista_id_kor);
                sqlCmd.Parameters.AddWithValue("@nazwa", nazwa);
                sqlCmd.Parameters.AddWithValue("@czy_prywatna", czy_prywatna);
                sqlCmd.Parameters.AddWithValue("@opis", opis);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.AddWithValue("@usr_ins", usr_ins);
                // The table-valued parameter is added only when the set has rows. For null or
                // empty input, @dPracownik is not sent at all, so the procedure needs a default
                // for it or the call fails. The TypeName must match the server table type
                // dbo.dDane exactly.
                if ((dPracownik != null) && (dPracownik.Count > 0)) { System.Data.SqlClient.SqlParameter dPracownikParametr = sqlCmd.Parameters.AddWithValue("@dPracownik", dPracownik); dPracownikParametr.TypeName = "dbo.dDane"; dPracownikParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                // @lista_id is output only here. The new list's id comes from the procedure and no
                // input value is sent.
                sqlCmd.Parameters.Add("@lista_id", System.Data.SqlDbType.BigInt);
                sqlCmd.Parameters["@lista_id"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@blad", System.Data.SqlDbType.SmallInt);
                sqlCmd.Parameters["@blad"].Direction = System.Data.ParameterDirection.Output;
                sqlCmd.Parameters.Add("@info", System.Data.SqlDbType.VarChar, 250);
                sqlCmd.Parameters["@info"].Direction = System.Data.ParameterDirection.Output;
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // A NULL, or any non-long value, in @lista_id becomes 0. A caller can therefore
                // test for 0 to see that no correcting list was created, instead of catching a
                // cast error.
                lista_id = (sqlCmd.Parameters["@lista_id"].Value is long) ? (long)sqlCmd.Parameters["@lista_id"].Value : 0;
                // @blad and @info are still cast directly, so a SQL NULL in either throws.
                blad = (short)sqlCmd.Parameters["@blad"].Value;
                info = (string)sqlCmd.Parameters["@info"].Value;
            }
        }

        //*Pobranie list płac
        /// <summary>
        /// Pobranie list płac
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="okres_id">id okresu listy</param>
        /// <param name="okres_id_wyp">id okresu wypłaty</param>
        /// <param name="pracownik_id">id pracownika</param>
        /// <param name="czy_zasadnicza">Czy lista zasadnicza</param>
        /// <param name="czy_korekta">Czy lista korygująca</param>
        /// <param name="czy_skoryg">Czy lista skorygowana</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="lista_osob_id">id listy ludzi</param>
        /// <param name="dWyplata">zbiór wypłat</param>
        /// <param name="dRodzaj">zbiór rodzajów</param>
        /// <param name="dKomorka">zbiór komórek</param>
        /// <returns>DataTable z listą płac</returns>
        public static System.Data.DataTable pPlcLista_lst(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long lista_id, long okres_id, long okres_id_wyp, long pracownik_id, bool? czy_zasadnicza, bool? czy_korekta, bool? czy_skoryg, long usr_id, long lista_osob_id, RapidsBiznes.SQL.Typy.DDane dWyplata, RapidsBiznes.SQL.Typy.DDane dRodzaj, RapidsBiznes.SQL.Typy.DDane dKomorka)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_lst";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@okres_id", okres_id);
                sqlCmd.Parameters.AddWithValue("@okres_id_wyp", okres_id_wyp);
                sqlCmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                // AddWithValue with a null object value would leave the parameter unsent. So a
                // missing flag is sent explicitly as DBNull, and the procedure receives SQL NULL
                // rather than false.
                if (czy_zasadnicza.HasValue)
                {
                    // The nullable bool is passed boxed; with HasValue true it is sent as a Bit.
                    sqlCmd.Parameters.AddWithValue("@czy_zasadnicza", czy_zasadnicza);
                }
                else
                {
                    sqlCmd.Parameters.AddWithValue("@czy_zasadnicza", System.DBNull.Value);
                }
                // Same mapping as czy_zasadnicza: null becomes SQL NULL, not false.
                if (czy_korekta.HasValue)
                {
                    sqlCmd.Parameters.AddWithValue("@czy_korekta", czy_korekta);
                }
                else
                {
                    sqlCmd.Parameters.AddWithValue("@czy_korekta", System.DBNull.Value);
                }
                // Same mapping: null becomes SQL NULL, not false.
                if (czy_skoryg.HasValue)
                {
                    sqlCmd.Parameters.AddWithValue("@czy_skoryg", czy_skoryg);
                }
                else
                {
                    sqlCmd.Parameters.AddWithValue("@czy_skoryg", System.DBNull.Value);
                }
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                // Each of the three sets is sent only when it has rows. An omitted one falls back
                // to the procedure's default, so the procedure must declare defaults for
                // @dWyplata, @dRodzaj and @dKomorka.
                if ((dWyplata != null) && (dWyplata.Count > 0)) { System.Data.SqlClient.SqlParameter dWyplataParametr = sqlCmd.Parameters.AddWithValue("@dWyplata", dWyplata); dWyplataParametr.TypeName = "dbo.dDane"; dWyplataParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                if ((dRodzaj != null) && (dRodzaj.Count > 0)) { System.Data.SqlClient.SqlParameter dRodzajParametr = sqlCmd.Parameters.AddWithValue("@dRodzaj", dRodzaj); dRodzajParametr.TypeName = "dbo.dDane"; dRodzajParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                if ((dKomorka != null) && (dKomorka.Count > 0)) { System.Data.SqlClient.SqlParameter dKomorkaParametr = sqlCmd.Parameters.AddWithValue("@dKomorka", dKomorka); dKomorkaParametr.TypeName = "dbo.dDane"; dKomorkaParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                // Fill handles opening and closing the connection itself; see pPlcLista.
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(dt);
                }
            }
            return dt;
        }

        //*Pobranie komunikatów do listy płac
        /// <summary>
        /// Pobranie komunikatów do listy płac
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="lista_poz_id">in id listy płac pozycji</param>
        /// <returns>Datatable</returns>
        public static System.Data.DataTable pPlcListaInfo_lst(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long lista_id, long lista_poz_id)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcListaInfo_lst";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                sqlCmd.Parameters.AddWithValue("@lista_poz_id", lista_poz_id);
                // Returns the messages of the procedure's first result set as a table; the method
                // itself produces no messages.
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Pobranie danych o okresach wynikających z korzystania z zasiłków i przerw
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="data_od">data rozpoczęcia okresu</param>
        /// <param name="data_do">data zakończenia okresu</param>
        /// <returns>Datatable</returns>
        public static System.Data.DataTable pPrcAbsOkres(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, DateTime data_od, DateTime data_do)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPrcAbsOkres";
                sqlCmd.Transaction = transakcja;
                // Both dates are sent unchanged. Any ordering or range check of data_od against
                // data_do is left to the procedure.
                sqlCmd.Parameters.AddWithValue("@data_od", data_od);
                sqlCmd.Parameters.AddWithValue("@data_do", data_do);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Pobranie kodu zasiłku i przerwy dla raportu RSA
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="zasilek_id">id zasiłku</param>
        /// <param name="przerwa_id">id przerwy</param>
        /// <returns>Datatable</returns>
        public static System.Data.DataTable pPrcAbsKodRSA(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long zasilek_id, long przerwa_id)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPrcAbsKodRSA";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                sqlCmd.Parameters.AddWithValue("@przerwa_id", przerwa_id);
                // A single call takes both ids; the procedure decides how they combine.
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(dt);
                }
            }
            return dt;
        }



        /// <summary>
        /// Pobranie danych pracowników z listy korygującej
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <returns>Datatable z danymi pracowników</returns>
        public static System.Data.DataTable pPlcLista_kor_pracownik(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long lista_id)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "pPlcLista_kor_pracownik";
                sqlCmd.Transaction = transakcja;
                // Only the first result set is loaded into the returned table.
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Obliczenie kwoty zasiłku
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="stawkad">stawka dzienna</param>
        /// <param name="stawkam">stawka miesięczna</param>
        /// <param name="procent">procent zasiłku</param>
        /// <param name="zasilek_dni">do liczby dni zasiłku</param>
        /// <returns>Wartość przeliczonego zasiłku</returns>
        public static decimal f_prc_zas_kwota(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, decimal stawkad, decimal stawkam, decimal procent, short zasilek_dni)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The function is called as CommandType.StoredProcedure. Its result comes back
                // only through the ReturnValue parameter, not through a result set.
                sqlCmd.CommandText = "f_prc_zas_kwota";
                sqlCmd.Transaction = transakcja;
                // AddWithValue infers Decimal with the precision and scale of each value passed.
                // The function's own parameter types decide any rounding.
                sqlCmd.Parameters.AddWithValue("@stawkad", stawkad);
                sqlCmd.Parameters.AddWithValue("@stawkam", stawkam);
                sqlCmd.Parameters.AddWithValue("@procent", procent);
                sqlCmd.Parameters.AddWithValue("@zasilek_dni", zasilek_dni);
                // Money maps to decimal with four decimal places. The parameter name does not
                // matter for a ReturnValue; what matters is its direction.
                sqlCmd.Parameters.Add("@kwota", System.Data.SqlDbType.Money);
                sqlCmd.Parameters["@kwota"].Direction = System.Data.ParameterDirection.ReturnValue;
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // The value is read after the reader is closed. If the function returns NULL,
                // Value is DBNull and the cast throws.
                return (decimal)sqlCmd.Parameters["@kwota"].Value;
            }
        }

        /// <summary>
        /// Przeliczenie podstawy opodatkowania dem. podchorążych na najniższym etacie.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="pracownik_id">id pracownika</param>
        /// <param name="data">data</param>
        /// <param name="stawka_msc">miesięczna stawka pracownika</param>
        /// <returns>Wartość kwoty podstawy opodatkowania</returns>
        public static decimal f_plc_podchor_min(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long pracownik_id, DateTime data, decimal stawka_msc)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Called through ReturnValue like f_prc_zas_kwota; the same NULL rule applies to
                // the result.
                sqlCmd.CommandText = "f_plc_podchor_min";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                sqlCmd.Parameters.AddWithValue("@data", data);
                sqlCmd.Parameters.AddWithValue("@stawka_msc", stawka_msc);
                sqlCmd.Parameters.Add("@kwota", System.Data.SqlDbType.Money);
                sqlCmd.Parameters["@kwota"].Direction = System.Data.ParameterDirection.ReturnValue;
                using (System.Data.SqlClient.SqlDataReader dr = sqlCmd.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // A NULL result from the function makes this cast throw InvalidCastException.
                return (decimal)sqlCmd.Parameters["@kwota"].Value;
            }
        }
        /// <summary>
        /// Raport deklaracji podatkowej.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="okres_id">id okresu</param>
        /// <param name="ds">1naglowek,2pobrany1,3pobrany2- DataSet z definicją pustych tabel</param>
        public static void rPlcDekPodatek(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, long okres_id, System.Data.DataSet ds)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcDekPodatek";
                sqlCmd.Transaction = transakcja;
                sqlCmd.Parameters.AddWithValue("@okres_id", okres_id);
                // The result sets are loaded into the caller's DataSet. Tables already defined
                // there keep their schema, and rows are added to any rows already present.
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // Mappings work by position: the first result set goes to naglowek, the second
                    // to pobrany1, the third to pobrany2. If the procedure changes the order of
                    // its SELECTs, the data lands in the wrong tables without any error.
                    adapter.TableMappings.Add("Table", "naglowek");
                    adapter.TableMappings.Add("Table1", "pobrany1");
                    adapter.TableMappings.Add("Table2", "pobrany2");
                    adapter.Fill(ds);
                }
            }
        }
        /// <summary>
        /// Raport ze szczegółami pozycji listy płac.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="dLista">listy płac</param>
        /// <param name="dPracownik">pracowników</param>
        /// <param name="dPozycje">pozycji listy płac</param>
        /// <param name="lista_osob_id">id listy osób</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="czy_pomijaj_zero">Czy pomijać zera</param>
        /// <param name="czy_skoryg">Czy skoryg</param>
        /// <param name="grupa_id">id grupy</param>
        /// <returns>DataSet</returns>
        public static System.Data.DataSet rPlcListaPoz(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, RapidsBiznes.SQL.Typy.DDane dLista, RapidsBiznes.SQL.Typy.DDane dPracownik, RapidsBiznes.SQL.Typy.DDane dPozycje, long lista_osob_id, long usr_id, bool czy_pomijaj_zero, bool czy_skoryg, long grupa_id)
        {
            // A new DataSet each call, so its tables are named Table, Table1 and so on, in
            // result-set order, because no mappings are set.
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcListaPoz";
                sqlCmd.Transaction = transakcja;
                // Each set is sent only when it has rows; for the rest the procedure's defaults
                // apply.
                if ((dLista != null) && (dLista.Count > 0)) { System.Data.SqlClient.SqlParameter dListaParametr = sqlCmd.Parameters.AddWithValue("@dLista", dLista); dListaParametr.TypeName = "dbo.dDane"; dListaParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                if ((dPracownik != null) && (dPracownik.Count > 0)) { System.Data.SqlClient.SqlParameter dPracownikParametr = sqlCmd.Parameters.AddWithValue("@dPracownik", dPracownik); dPracownikParametr.TypeName = "dbo.dDane"; dPracownikParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                if ((dPozycje != null) && (dPozycje.Count > 0)) { System.Data.SqlClient.SqlParameter dPozycjeParametr = sqlCmd.Parameters.AddWithValue("@dPozycje", dPozycje); dPozycjeParametr.TypeName = "dbo.dDane"; dPozycjeParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                sqlCmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                sqlCmd.Parameters.AddWithValue("@czy_pomijaj_zero", czy_pomijaj_zero);
                sqlCmd.Parameters.AddWithValue("@czy_skoryg", czy_skoryg);
                sqlCmd.Parameters.AddWithValue("@grupa_id", grupa_id);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>
        /// Raport listy płac.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="dListaPoz">pozycji listy płac</param>
        /// <param name="dKomorka">komórek</param>
        /// <param name="czy_sort_komorka">Czy sortować po komórkach</param>
        /// <param name="ds">1naglowek,2pozycje,3zasadnicza_sz,4cywilne - DataSet z definicją pustych tabel</param>
        public static void rPlcLista(SoftinControls.SoftinSQLConnection connection, long lista_id, RapidsBiznes.SQL.Typy.DDane dListaPoz, RapidsBiznes.SQL.Typy.DDane dKomorka, bool czy_sort_komorka, System.Data.DataSet ds)
        {
            // No transaction is set here. If the connection has a pending local transaction,
            // executing this command throws, so it has to run on a connection without one.
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcLista";
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                // Sent only when non-empty, like the other dbo.dDane parameters.
                if ((dListaPoz != null) && (dListaPoz.Count > 0)) { System.Data.SqlClient.SqlParameter dListaPozParametr = sqlCmd.Parameters.AddWithValue("@dListaPoz", dListaPoz); dListaPozParametr.TypeName = "dbo.dDane"; dListaPozParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                if ((dKomorka != null) && (dKomorka.Count > 0)) { System.Data.SqlClient.SqlParameter dKomorkaParametr = sqlCmd.Parameters.AddWithValue("@dKomorka", dKomorka); dKomorkaParametr.TypeName = "dbo.dDane"; dKomorkaParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                sqlCmd.Parameters.AddWithValue("@czy_sort_komorka", czy_sort_komorka);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // These four positional mappings must follow the order of the procedure's
                    // result sets: header, items, zasadnicza_sz, cywilne.
                    adapter.TableMappings.Add("Table", "naglowek");
                    adapter.TableMappings.Add("Table1", "pozycje");
                    adapter.TableMappings.Add("Table2", "zasadnicza_sz");
                    adapter.TableMappings.Add("Table3", "cywilne");
                    adapter.Fill(ds);
                }
            }
        }
        /// <summary>
        /// Raport listy płac sumujący rodzaje.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="dListaPoz">pozycji listy płac</param>
        /// <param name="dKomorka">komórek</param>
        /// <param name="ds">1pozycje_suma,2zasadnicza_sz_suma - DataSet z definicją pustych tabel</param>
        public static void rPlcListaSuma(SoftinControls.SoftinSQLConnection connection, long lista_id, RapidsBiznes.SQL.Typy.DDane dListaPoz, RapidsBiznes.SQL.Typy.DDane dKomorka, System.Data.DataSet ds)
        {
            // Like rPlcLista, this runs outside any transaction.
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcListaSuma";
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                if ((dListaPoz != null) && (dListaPoz.Count > 0)) { System.Data.SqlClient.SqlParameter dListaPozParametr = sqlCmd.Parameters.AddWithValue("@dListaPoz", dListaPoz); dListaPozParametr.TypeName = "dbo.dDane"; dListaPozParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                if ((dKomorka != null) && (dKomorka.Count > 0)) { System.Data.SqlClient.SqlParameter dKomorkaParametr = sqlCmd.Parameters.AddWithValue("@dKomorka", dKomorka); dKomorkaParametr.TypeName = "dbo.dDane"; dKomorkaParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // Only the second and third result sets are mapped. The first is not mapped,
                    // so Fill puts it into a table named "Table" in ds, creating that table if
                    // needed.
                    adapter.TableMappings.Add("Table1", "pozycje_suma");
                    adapter.TableMappings.Add("Table2", "zasadnicza_sz_suma");
                    adapter.Fill(ds);
                }
            }
        }
        /// <summary>
        /// Raport listy płac korygującej.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="dListaPoz">pozycji listy płac</param>
        /// <param name="ds">1naglowek,2pozycje,3zasadnicza_sz,4cywilne - DataSet z definicją pustych tabel</param>
        public static void rPlcListaKor(SoftinControls.SoftinSQLConnection connection, long lista_id, RapidsBiznes.SQL.Typy.DDane dListaPoz, System.Data.DataSet ds)
        {
            // Like rPlcLista, this runs outside any transaction.
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcListaKor";
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                if ((dListaPoz != null) && (dListaPoz.Count > 0)) { System.Data.SqlClient.SqlParameter dListaPozParametr = sqlCmd.Parameters.AddWithValue("@dListaPoz", dListaPoz); dListaPozParametr.TypeName = "dbo.dDane"; dListaPozParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // Same positional mapping as rPlcLista; the procedure's result-set order must
                    // match.
                    adapter.TableMappings.Add("Table", "naglowek");
                    adapter.TableMappings.Add("Table1", "pozycje");
                    adapter.TableMappings.Add("Table2", "zasadnicza_sz");
                    adapter.TableMappings.Add("Table3", "cywilne");
                    adapter.Fill(ds);
                }
            }
        }
        /// <summary>
        /// Raport listy płac korygującej sumujący rodzaje.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <param name="dListaPoz">pozycji listy płac</param>
        /// <param name="ds">1pozycje_suma,2zasadnicza_sz_suma - DataSet z definicją pustych tabel</param>
        public static void rPlcListaKorSuma(SoftinControls.SoftinSQLConnection connection, long lista_id, RapidsBiznes.SQL.Typy.DDane dListaPoz, System.Data.DataSet ds)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcListaKorSuma";
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                if ((dListaPoz != null) && (dListaPoz.Count > 0)) { System.Data.SqlClient.SqlParameter dListaPozParametr = sqlCmd.Parameters.AddWithValue("@dListaPoz", dListaPoz); dListaPozParametr.TypeName = "dbo.dDane"; dListaPozParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // As in rPlcListaSuma, only Table1 and Table2 are mapped. The first result set
                    // goes into a table named "Table".
                    adapter.TableMappings.Add("Table1", "pozycje_suma");
                    adapter.TableMappings.Add("Table2", "zasadnicza_sz_suma");
                    adapter.Fill(ds);
                }
            }
        }
        /// <summary>
        /// Zbiorcze zestawienie list płac.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="dane">list płac</param>
        /// <param name="czy_lpkor_rozn">Czy pomijać listy korygujące nie powodujące zmiany netto lub brutto</param>
        /// <param name="ds">1naglowek,2pozycje,3zasadnicza_sz - DataSet z definicją pustych tabel</param>
        public static void rPlcListaZb(SoftinControls.SoftinSQLConnection connection, RapidsBiznes.SQL.Typy.DDane dane, bool czy_lpkor_rozn, System.Data.DataSet ds)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcListaZb";
                // Unlike the other table-valued parameters, @dLista is always sent, even when dane
                // is null or empty. The procedure receives whatever the DDane instance holds.
                System.Data.SqlClient.SqlParameter daneParametr = sqlCmd.Parameters.AddWithValue("@dLista", dane); daneParametr.TypeName = "dbo.dDane"; daneParametr.SqlDbType = System.Data.SqlDbType.Structured;
                sqlCmd.Parameters.AddWithValue("@czy_lpkor_rozn", czy_lpkor_rozn);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // Positional mapping: header, items, zasadnicza_sz. The procedure's result-set
                    // order must match.
                    adapter.TableMappings.Add("Table", "naglowek");
                    adapter.TableMappings.Add("Table1", "pozycje");
                    adapter.TableMappings.Add("Table2", "zasadnicza_sz");
                    adapter.Fill(ds);
                }
            }
        }
        /// <summary>
        /// Zbiorcze zestawienie list płac sumujące rodzaje.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="dane">list płac</param>
        /// <param name="czy_lpkor_rozn">Czy pomijać listy korygujące nie powodujące zmiany netto lub brutto</param>
        /// <param name="ds">1pozycje_suma,2zasadnicza_sz_suma - DataSet z definicją pustych tabel</param>
        public static void rPlcListaZbSuma(SoftinControls.SoftinSQLConnection connection, RapidsBiznes.SQL.Typy.DDane dane, bool czy_lpkor_rozn, System.Data.DataSet ds)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcListaZbSuma";
                // @dLista is always sent here, as in rPlcListaZb.
                System.Data.SqlClient.SqlParameter daneParametr = sqlCmd.Parameters.AddWithValue("@dLista", dane); daneParametr.TypeName = "dbo.dDane"; daneParametr.SqlDbType = System.Data.SqlDbType.Structured;
                sqlCmd.Parameters.AddWithValue("@czy_lpkor_rozn", czy_lpkor_rozn);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // Here the mapping starts at "Table". The first result set is pozycje_suma,
                    // unlike rPlcListaSuma, where the names start at Table1.
                    adapter.TableMappings.Add("Table", "pozycje_suma");
                    adapter.TableMappings.Add("Table1", "zasadnicza_sz_suma");
                    adapter.Fill(ds);
                }
            }
        }



        /// <summary>
        /// Raport list pracowników pogrupowanych wg zaprogramowanych grup.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="dLista">zbiór list płac</param>
        /// <param name="dPracownik">zbiór pracowników</param>
        /// <param name="lista_osob_id">id listy pracowników</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <param name="grupa1">nr grupy 1</param>
        /// <param name="grupa2">nr grupy 2</param>
        /// <param name="grupa3">nr grupy 3</param>
        /// <param name="grupa4">nr grupy 4</param>
        /// <param name="czy_lpkor_rozn">Czy pomijać listy korygujące nie powodujące zmiany netto lub brutto</param>
        /// <param name="ds">1naglowek,2pozycje,3zasadnicza_sz - DataSet z definicją pustych tabel</param>
        public static void rPlcZbiorowkaGrp(SoftinControls.SoftinSQLConnection connection, RapidsBiznes.SQL.Typy.DDane dLista, RapidsBiznes.SQL.Typy.DDane dPracownik, long lista_osob_id, long usr_id, short grupa1, short grupa2, short grupa3, short grupa4, bool czy_lpkor_rozn, System.Data.DataSet ds)
        {
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcZbiorowkaGrp";
                // Both sets are sent only when they have rows; the procedure's defaults apply
                // otherwise.
                if ((dLista != null) && (dLista.Count > 0)) { System.Data.SqlClient.SqlParameter dListaParametr = sqlCmd.Parameters.AddWithValue("@dLista", dLista); dListaParametr.TypeName = "dbo.dDane"; dListaParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                if ((dPracownik != null) && (dPracownik.Count > 0)) { System.Data.SqlClient.SqlParameter dPracownikParametr = sqlCmd.Parameters.AddWithValue("@dPracownik", dPracownik); dPracownikParametr.TypeName = "dbo.dDane"; dPracownikParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                sqlCmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                // The four group numbers are sent as SmallInt, as given; their meaning is left to
                // the procedure.
                sqlCmd.Parameters.AddWithValue("@grupa1", grupa1);
                sqlCmd.Parameters.AddWithValue("@grupa2", grupa2);
                sqlCmd.Parameters.AddWithValue("@grupa3", grupa3);
                sqlCmd.Parameters.AddWithValue("@grupa4", grupa4);
                sqlCmd.Parameters.AddWithValue("@czy_lpkor_rozn", czy_lpkor_rozn);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // Positional mapping; the procedure's result-set order must match.
                    adapter.TableMappings.Add("Table", "naglowek");
                    adapter.TableMappings.Add("Table1", "pozycje");
                    adapter.TableMappings.Add("Table2", "zasadnicza_sz");
                    adapter.Fill(ds);
                }
            }
        }
        /// <summary>
        /// Raport zbiorczy z list płac pracownika.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="transakcja">transakcja do bazy</param>
        /// <param name="dPracownik">zbiór pracowników</param>
        /// <param name="data_od">data rozpoczęcia</param>
        /// <param name="data_do">data zakończenia</param>
        /// <param name="czy_wg_wyplata">Czy podawać wg daty wypłaty</param>
        /// <param name="czy_szczegoly">Czy wyświetlać szczegoły list płac</param>
        /// <param name="czy_pomijaj_zero">Czy pmoijać wartości zerowe</param>
        /// <param name="czy_suma_prac">Postać podsumowania pracownika</param>
        /// <returns>DataSet z wynikami</returns>
        public static System.Data.DataSet rPlcKartoteka(SoftinControls.SoftinSQLConnection connection, System.Data.SqlClient.SqlTransaction transakcja, RapidsBiznes.SQL.Typy.DDane dPracownik, DateTime data_od, DateTime data_do, bool czy_wg_wyplata, bool czy_szczegoly, bool czy_pomijaj_zero, bool czy_suma_prac)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcKartoteka";
                sqlCmd.Transaction = transakcja;
                // With no employees given, @dPracownik is not sent, and the procedure's default
                // decides which employees are reported.
                if ((dPracownik != null) && (dPracownik.Count > 0)) { System.Data.SqlClient.SqlParameter dPracownikParametr = sqlCmd.Parameters.AddWithValue("@dPracownik", dPracownik); dPracownikParametr.TypeName = "dbo.dDane"; dPracownikParametr.SqlDbType = System.Data.SqlDbType.Structured; }
                // Dates are sent with their time part as given. Whether they filter by list or
                // payment date depends on czy_wg_wyplata, as the procedure interprets it.
                sqlCmd.Parameters.AddWithValue("@data_od", data_od);
                sqlCmd.Parameters.AddWithValue("@data_do", data_do);
                sqlCmd.Parameters.AddWithValue("@czy_wg_wyplata", czy_wg_wyplata);
                sqlCmd.Parameters.AddWithValue("@czy_szczegoly", czy_szczegoly);
                sqlCmd.Parameters.AddWithValue("@czy_pomijaj_zero", czy_pomijaj_zero);
                sqlCmd.Parameters.AddWithValue("@czy_suma_prac", czy_suma_prac);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    // Without mappings, the result sets arrive as Table, Table1 and so on, in
                    // procedure order.
                    adapter.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>
        /// Raport uczniów na listach płac.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="dane">listy płac</param>
        /// <returns>Dataset z wynikami</returns>
        public static System.Data.DataSet rPlcListaUczen(SoftinControls.SoftinSQLConnection connection, RapidsBiznes.SQL.Typy.DDane dane)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcListaUczen";
                // @dLista is always sent, even when dane is null or empty.
                System.Data.SqlClient.SqlParameter daneParametr = sqlCmd.Parameters.AddWithValue("@dLista", dane); daneParametr.TypeName = "dbo.dDane"; daneParametr.SqlDbType = System.Data.SqlDbType.Structured;
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>
        /// Raport pracowników braków z list płac.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="dPlcLista">list płac</param>
        /// <param name="okres_id">id okres listy</param>
        /// <param name="usr_id">id użytkownika</param>
        /// <returns>Dataset z wynikami</returns>
        public static System.Data.DataSet rPlcListaPrcBrak(SoftinControls.SoftinSQLConnection connection, RapidsBiznes.SQL.Typy.DDane dPlcLista, long okres_id, long usr_id)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcListaPrcBrak";
                // @dPlcLista is always sent, unlike the conditional sets elsewhere.
                System.Data.SqlClient.SqlParameter dPlcListaParametr = sqlCmd.Parameters.AddWithValue("@dPlcLista", dPlcLista); dPlcListaParametr.TypeName = "dbo.dDane"; dPlcListaParametr.SqlDbType = System.Data.SqlDbType.Structured;
                sqlCmd.Parameters.AddWithValue("@okres_id", okres_id);
                sqlCmd.Parameters.AddWithValue("@usr_id", usr_id);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>
        /// Pobranie danych do edycji składek pozycji listy płac.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <param name="lista_id">id listy płac</param>
        /// <returns>Dataset z wynikami</returns>
        public static System.Data.DataSet rPlcListaPozSklEdit(SoftinControls.SoftinSQLConnection connection, long lista_id)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCmd.CommandText = "rPlcListaPozSklEdit";
                // Runs without a transaction, so the connection must have no pending local
                // transaction.
                sqlCmd.Parameters.AddWithValue("@lista_id", lista_id);
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(ds);
                }
            }
            return ds;
        }
        /// <summary>
        /// Pobranie list płac bez podatku od PPK.
        /// </summary>
        /// <param name="connection">połączenie do bazy</param>
        /// <returns>Dataset z wynikami</returns>
        public static System.Data.DataSet rPlcListyBezPodatekPPK(SoftinControls.SoftinSQLConnection connection)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlCommand sqlCmd = connection.CreateCommand())
            {
                sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The procedure takes no parameters. The connection must have no pending local
                // transaction, because none is set on the command.
                sqlCmd.CommandText = "rPlcListyBezPodatekPPK";
                using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlCmd))
                {
                    adapter.Fill(ds);
                }
            }
            return ds;
        }

    }
}
