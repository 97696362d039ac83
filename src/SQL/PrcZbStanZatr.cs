/*
 * Runs the employment-state report procedures and returns each one's result sets as a DataSet.
 * Every method follows one pattern. Scalar filters are bound with AddWithValue. Each DDane filter
 * list is sent as a dbo.dDane table-valued parameter only when it has rows, so a null list and an
 * empty one behave alike. SqlDataAdapter.Fill then executes the call on the caller's connection
 * and transaction. The nullable foreigner flag is the one filter here sent as an explicit SQL NULL
 * when it has no value.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using RalberiaControls;

//RapidsBiznes - dodaj referencję [RB.SQL.Integracja], [RB.SQL.Typy]
using RapidsBiznes.SQL.Typy;


namespace RapidsBiznesPersonelModule.SQL
{
    public class PrcZbStanZatr
    {

        /// <summary>
        /// Pobiera listę zatrudnionych z grupy Ilość dni pracy [PrcZbStanZatr.rPrcZatrDniPracy]
        /// </summary>
        public static DataSet rPrcZatrDniPracy(RalberiaSQLConnection connection, SqlTransaction transakcja, DateTime okres_od, DateTime okres_do, short ilosc_dni_od, short ilosc_dni_do, DDane dStanowiska, string plec)
        {
            DataSet d = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "rPrcZatrDniPracy";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@okres_od", okres_od);
                cmd.Parameters.AddWithValue("@okres_do", okres_do);
                // Both day counts are shorts and go as SmallInt, so they are limited to -32768
                // through 32767.
                cmd.Parameters.AddWithValue("@ilosc_dni_od", ilosc_dni_od);
                cmd.Parameters.AddWithValue("@ilosc_dni_do", ilosc_dni_do);
                 if (dStanowiska != null && dStanowiska.Count > 0) {
                 // The C# argument dStanowiska is bound to @dStanowiska. A different table-valued
                 // parameter name on the server must be matched here by hand.
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dStanowiska", dStanowiska);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                // A null plec leaves the parameter's Value as null rather than DBNull. SqlClient
                // treats such a parameter as not supplied.
                cmd.Parameters.AddWithValue("@plec", plec);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }

        /// <summary>
        /// Pobiera dane do zderzeniowego raportu płacowego grupa combo [PrcZbStanZatr.rPrcZbStanZatrCombo]
        /// </summary>
        public static DataSet rPrcZbStanZatrCombo(RalberiaSQLConnection connection, SqlTransaction transakcja, int rodzaj)
        {
            DataSet d = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "rPrcZbStanZatrCombo";
                cmd.Transaction = transakcja;
                // rodzaj is the only input. As an int it is sent as Int.
                cmd.Parameters.AddWithValue("@rodzaj", rodzaj);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }

        /// <summary>
        /// Pobiera dane do zderzeniowego raportu płacowego [PrcZbStanZatr.rPrcZbStanZatr]
        /// </summary>
        public static DataSet rPrcZbStanZatr(RalberiaSQLConnection connection, SqlTransaction transakcja, DateTime okres_od, DateTime okres_do, DDane umowaTyp, DDane absencja, DDane absencjaN, int rodzaj, long lista_osob_id)
        {
            DataSet d = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "rPrcZbStanZatr";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@okres_od", okres_od);
                cmd.Parameters.AddWithValue("@okres_do", okres_do);
                // lista_osob_id is sent as bigint on every call, unlike the three list filters
                // below, which may be left out.
                cmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                 if (umowaTyp != null && umowaTyp.Count > 0) {
                 // The argument names umowaTyp, absencja and absencjaN map to @dUmowaTyp,
                 // @dAbsencja and @dAbsencjaN. A renamed server parameter must be changed in each
                 // block by hand.
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dUmowaTyp", umowaTyp);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                 if (absencja != null && absencja.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dAbsencja", absencja);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                 if (absencjaN != null && absencjaN.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dAbsencjaN", absencjaN);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                // rodzaj is added after the optional tables. SqlClient binds stored procedure
                // parameters by name, so their order in the collection does not matter.
                cmd.Parameters.AddWithValue("@rodzaj", rodzaj);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }

        /// <summary>
        /// Stan zatrudnienia istniejącego w dniu [PrcZbStanZatr.rPrcZbStanZatrDnia]
        /// </summary>
        public static DataSet rPrcZbStanZatrDnia(RalberiaSQLConnection connection, SqlTransaction transakcja, DateTime okres_do, bool? czy_obcokrajowiec, DDane umowaTyp, DDane absencja, DDane absencjaN, DDane dStanowisko, int rodzaj, long lista_osob_id, long sort)
        {
            DataSet d = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "rPrcZbStanZatrDnia";
                cmd.Transaction = transakcja;
                cmd.Parameters.AddWithValue("@okres_do", okres_do);
                 // A bool? with no value would box to null and count as not supplied. The else
                 // branch sends DBNull.Value instead, so the procedure receives an explicit SQL
                 // NULL. For example, czy_obcokrajowiec = null goes as NULL, while false goes as
                 // bit 0.
                 if (czy_obcokrajowiec.HasValue) {
                 cmd.Parameters.AddWithValue("@czy_obcokrajowiec", czy_obcokrajowiec);
                 } else {
                 cmd.Parameters.AddWithValue("@czy_obcokrajowiec", DBNull.Value);
                 }
                 if (umowaTyp != null && umowaTyp.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dUmowaTyp", umowaTyp);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                 if (absencja != null && absencja.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dAbsencja", absencja);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                 if (absencjaN != null && absencjaN.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dAbsencjaN", absencjaN);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                 // dStanowisko is a fourth optional list that rPrcZbStanZatr does not take. It is
                 // sent under the same non-empty rule.
                 if (dStanowisko != null && dStanowisko.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dStanowisko", dStanowisko);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                cmd.Parameters.AddWithValue("@rodzaj", rodzaj);
                cmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                // sort is a long and goes as bigint. Its values are interpreted by the procedure.
                cmd.Parameters.AddWithValue("@sort", sort);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }
        /// <summary>
        /// Raport Z05 - pracownicy przypisani do umowy i bez umowy bądź do wybranej listy testowej [PrcZbStanZatr.rPrcZbZ05]
        /// </summary>
        public static DataSet rPrcZbZ05(RalberiaSQLConnection connection, SqlTransaction transakcja, DateTime okres_do, DDane umowaTyp, DDane absencja, DDane absencjaN, long lista_osob_id)
        {
            DataSet d = new DataSet();
            using (SqlCommand cmd = connection.CreateCommand())
            {
                 cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "rPrcZbZ05";
                cmd.Transaction = transakcja;
                // Only the end date of the period is sent. There is no okres_od here, unlike
                // rPrcZbStanZatr.
                cmd.Parameters.AddWithValue("@okres_do", okres_do);
                 if (umowaTyp != null && umowaTyp.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dUmowaTyp", umowaTyp);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                 if (absencja != null && absencja.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dAbsencja", absencja);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                 if (absencjaN != null && absencjaN.Count > 0) {
                 System.Data.SqlClient.SqlParameter p = cmd.Parameters.AddWithValue("@dAbsencjaN", absencjaN);
                 p.TypeName = "dbo.dDane";
                 p.SqlDbType = System.Data.SqlDbType.Structured;
                 }
                // lista_osob_id is always sent, even when the three list filters are left out.
                cmd.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                {
                    ad.Fill(d);
                }
            }
            return d;
        }
    } //class PrcZbStanZatr
} //namespace RapidsBiznesPersonelModule.SQL
