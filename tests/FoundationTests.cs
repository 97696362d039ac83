/*
 * Calls the module's SQL wrappers directly on the host's shared connection. The tests save, read
 * back and delete a function-key definition, roll a save back inside a transaction, get a
 * duplicate refused, see a procedure error raised as SqlException and round-trip the mail
 * settings. SaveKey is the common save with fixed times and hours, and it varies only the
 * transaction, the number and the name. Wrappers return their key and outcome through ref
 * parameters, with blad 0 for success and below 0 for a refusal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>The module's own SQL wrappers over the host's connection, as a form calls them.</summary>
    public class FoundationTests
    {
        /// <summary>
        /// id is 0 for a new key and comes back as the generated key. The three argument groups
        /// after the name cover the nominal time, the work time and the absence; the read-back in
        /// the first test shows which stored field each value lands in.
        /// </summary>
        static void SaveKey(SqlTransaction tr, ref long id, int numer, string nazwa, ref short blad, ref string info)
        {
            RCPKlawFun.pPrcRCPKlawFun(App.SQLConnection, tr, ref id, true, false, true, "F7", numer, nazwa,
                true, 0, new TimeSpan(8, 0, 0), new TimeSpan(16, 0, 0), TimeSpan.Zero, TimeSpan.Zero, 8m, 0m,
                true, 0, new TimeSpan(7, 30, 0), new TimeSpan(15, 30, 0), TimeSpan.Zero, TimeSpan.Zero, 8m, 1.5m, 0.5m, 1m, "praca",
                false, 0, 0m, "", ref blad, ref info);
        }

        [Fact]
        public void FunctionKeySavedReadBackAndDeleted()
        {
            long id = 0; short blad = 0; string info = null;
            SaveKey(null, ref id, 1001, "Dzień pracy", ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.True(id > 0);

            RCPKlawFun k;
            // The list comes back as a DataTable. CreateDataReader feeds it to Parse, and Single
            // fails unless exactly one key matches.
            using (var rdr = RCPKlawFun.pPrcRCPKlawFun_lst(App.SQLConnection, null, id).CreateDataReader())
                k = RCPKlawFun.Parse(rdr).Single();
            Assert.Equal(id, k.Klawfun_id);
            Assert.True(k.Kl_fun); Assert.False(k.Kl_shift); Assert.True(k.Kl_ctrl);
            Assert.Equal("F7", k.Znak); Assert.Equal(1001, k.Numer); Assert.Equal("Dzień pracy", k.Nazwa);
            // The TimeSpan arguments are read back as DateTime fields, so the hours are compared
            // through Hour and TimeOfDay.
            Assert.True(k.Czy_nominal); Assert.Equal(8, k.Nomgod.Hour); Assert.Equal(16, k.Nomgdo.Hour);
            Assert.Equal(8m, k.Nomilgr); Assert.Equal(0m, k.Nomilgn);
            Assert.True(k.Czy_praca); Assert.Equal(new TimeSpan(7, 30, 0), k.Prcgod.TimeOfDay); Assert.Equal(15, k.Prcgdo.Hour);
            Assert.Equal(8m, k.Prcilgr); Assert.Equal(1.5m, k.Prcilgn); Assert.Equal(0.5m, k.Prcilgn50); Assert.Equal(1m, k.Prcilgn100);
            Assert.Equal("praca", k.Prcinf);
            Assert.False(k.Czy_absencja); Assert.Equal(0L, k.Abs_id); Assert.Equal(0m, k.Absilg); Assert.Equal("", k.Absinf);

            // The delete takes the user's id, while the dictionary procedures take the user's
            // name.
            RCPKlawFun.pPrcRCPKlawFun_del(App.SQLConnection, null, id, PS_Usr.UsrId, ref blad, ref info);
            Assert.Equal(0, blad);
            Assert.Equal(0, RCPKlawFun.pPrcRCPKlawFun_lst(App.SQLConnection, null, id).Rows.Count);
        }

        [Fact]
        public void SaveRolledBackLeavesNoRow()
        {
            long id = 0; short blad = 0; string info = null;
            SqlTransaction tr = App.SQLConnection.BeginTransaction();
            SaveKey(tr, ref id, 1002, "Wycofany", ref blad, ref info);
            // The key is generated inside the transaction, so id is set even though the row is
            // rolled back. The read after Rollback passes no transaction.
            Assert.True(id > 0);
            tr.Rollback();
            Assert.Equal(0, RCPKlawFun.pPrcRCPKlawFun_lst(App.SQLConnection, null, id).Rows.Count);
        }

        [Fact]
        public void RefusedSaveReturnsNegativeBladAndInfo()
        {
            long id = 0, id2 = 0; short blad = 0; string info = null;
            SaveKey(null, ref id, 1003, "Pierwszy", ref blad, ref info);
            // The same key F7, with the same flags and number 1003, is refused, and info names the
            // key. Only the first row is deleted afterwards, because the second was refused.
            SaveKey(null, ref id2, 1003, "Drugi na tym samym klawiszu", ref blad, ref info);
            Assert.True(blad < 0);
            Assert.Contains("F7", info);
            RCPKlawFun.pPrcRCPKlawFun_del(App.SQLConnection, null, id, PS_Usr.UsrId, ref blad, ref info);
        }

        [Fact]
        public void MailSettingsRoundTrip()
        {
            // Passwords stored encrypted, as the definitions form stores them.
            PrcMailPrm.Update(App.SQLConnection, null, "127.0.0.1", "kadry@firma.pl", "kadry", App.HashAlgoritm.Encrypt("tajne"), 2525, false, 10,
                "Pasek", "W załączeniu pasek", true, "", "", new byte[] { 1, 2, 3 }, "PIT", "W załączeniu PIT", false,
                "RCP", "Ewidencja", false, App.HashAlgoritm.Encrypt("haslo"), 8);
            // Get reads the settings back; the encrypted passwords are not compared.
            PrcMailPrm p = PrcMailPrm.Get(App.SQLConnection);
            Assert.Equal("kadry@firma.pl", p.Serwer_email);
            Assert.Equal(2525, p.Serwer_pop3);
            Assert.Equal(10, p.Serwer_limit);
            Assert.True(p.Paski_czy_html);
            Assert.Equal(new byte[] { 1, 2, 3 }, p.Paski_szablon);
            Assert.Equal("W załączeniu PIT", p.Pit_tresc);
            Assert.Equal(8, p.Dlugosc);
        }

        [Fact]
        public void ProcedureErrorSurfacesAsSqlException()
        {
            long id = 0; short blad = 0; string info = null;
            // A 150-character name makes the procedure raise an error, which reaches the caller as
            // a SqlException mentioning nazwa. id stays 0 because nothing was saved.
            var ex = Assert.Throws<SqlException>(() => SaveKey(null, ref id, 1004, new string('x', 150), ref blad, ref info));
            Assert.Contains("nazwa", ex.Message);
            Assert.Equal(0L, id);
        }
    }
}
