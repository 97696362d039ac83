using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;

namespace Personel.Tests
{
    /// <summary>Test data made through the host's connection, and answers to modal dialogs.</summary>
    static class TestDb
    {
        /// <summary>Runs a parameterised text command; args are name/value pairs ("@x", 1, ...).</summary>
        public static DataTable Sql(string sql, params object[] args)
        {
            using (SqlCommand cmd = App.SQLConnection.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < args.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)args[i], args[i + 1] ?? DBNull.Value);
                DataTable dt = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(dt);
                return dt;
            }
        }

        /// <summary>Runs the action with one column of the module's parameters (PrcParametry) set to wartosc, then restores it.</summary>
        public static void ZParametrem(string kolumna, object wartosc, Action akcja)
        {
            object byla = Sql("SELECT " + kolumna + " FROM dbo.PrcParametry").Rows[0][0];
            Sql("UPDATE dbo.PrcParametry SET " + kolumna + " = @w", "@w", wartosc);
            try { akcja(); }
            finally { Sql("UPDATE dbo.PrcParametry SET " + kolumna + " = @w", "@w", byla); }
        }

        /// <summary>Adds an employee and returns his id.</summary>
        public static long NowyPracownik(string nazwisko, string imie = "Jan", string pesel = "")
        {
            Sql("INSERT INTO dbo.Pracownik (nazwisko, imie, pesel, data_zatr) VALUES (@n, @i, @p, '2020-01-01')", "@n", nazwisko, "@i", imie, "@p", pesel);
            return Convert.ToInt64(Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        /// <summary>
        /// Answers the next form of type T that opens (e.g. a modal dialog or message box shown by
        /// the action): polls the open forms on a timer and hands the form to the answer. Mono's
        /// message box is a form too: Odpowiedz&lt;Form&gt; with a condition on f.GetType().Name.
        /// </summary>
        public static void Odpowiedz<T>(Action<T> odpowiedz, Action akcja, Func<T, bool> warunek = null) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            T odpowiedziany = null;
            bool wTrakcie = false;
            DateTime kiedy = DateTime.MaxValue;
            timer.Tick += (s, e) =>
            {
                if (wTrakcie) return;
                if (odpowiedziany != null)
                {
                    // Done once the answered window has gone; answered again if it is still open a
                    // while after the answer returned (an answer given before the window was ready).
                    if (odpowiedziany.IsDisposed || !odpowiedziany.Visible) { timer.Stop(); return; }
                    if (DateTime.Now < kiedy.AddSeconds(2)) return;
                }
                T okno = odpowiedziany ?? Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (warunek == null || warunek(f)));
                if (okno == null) return;
                odpowiedziany = okno;
                wTrakcie = true;
                try { odpowiedz(okno); } finally { wTrakcie = false; kiedy = DateTime.Now; }
            };
            timer.Start();
            try { akcja(); } finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
