/*
 * Drives the KZP and company-loan editors the way a user would: it fills their controls by name,
 * clicks OK and catches every message box. It then checks the saved rows through the list
 * procedures of PrcKZPPrc, PrcKZP, PrcKZPOpe, PrcPozyczka and PrcPozyczkaOpe. A WinForms timer
 * started in the constructor answers message boxes while Pompuj pumps the message loop. Pokaz
 * opens each editor as an MDI child and records it, so Dispose can release it. The balance tests
 * skip the editors: they write rows straight into the tables through the Kzp, KzpOpe and Pozyczka
 * helpers, then read back the saldo columns and the loan printout's data set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>
    /// Employee list, part 2: the employee fund (KZP, B25) and company loans (B26), through the editors
    /// the list opens, read back through the list's wrappers; the loan balances and their printout.
    /// </summary>
    public class KzpPozyczkaTests : IDisposable
    {
        /// <summary>
        /// A WinForms timer, so its Tick runs on the UI thread only while messages are pumped,
        /// either by Pompuj or by the modal loop of an open message box.
        /// </summary>
        readonly Timer _odpowiedzi = new Timer { Interval = 100 };
        /// <summary>
        /// Texts of every message box answered since the last Pokaz; Ok returns a copy of this
        /// list.
        /// </summary>
        readonly List<string> _komunikaty = new List<string>();
        /// <summary>
        /// Every editor Pokaz opened; Dispose releases those not yet disposed.
        /// </summary>
        readonly List<Form> _otwarte = new List<Form>();

        /// <summary>Every message box is answered OK and its text kept.</summary>
        public KzpPozyczkaTests()
        {
            _odpowiedzi.Tick += (s, e) =>
            {
                // A message box is recognised by a type name containing MessageBox, and only a
                // visible one is taken.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                // The text is read by reflection from the form's private msgbox_text field; if
                // that field is missing, GetField returns null and the tick throws.
                _komunikaty.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)));
                // Setting DialogResult on a modal form ends its modal loop, which returns control
                // to the code that showed the box.
                f.DialogResult = DialogResult.OK;
            };
            _odpowiedzi.Start();
        }

        public void Dispose()
        {
            // The timer is disposed first, so no tick fires while the forms are being released.
            _odpowiedzi.Dispose();
            // Editors that closed themselves may already be disposed, hence the filter.
            foreach (Form f in _otwarte.Where(f => !f.IsDisposed)) f.Dispose();
        }

        /// <summary>
        /// Searches all nested controls; Single throws when the name is missing or appears more
        /// than once, so a misspelt control name fails the test at once.
        /// </summary>
        static T K<T>(Control f, string nazwa) where T : Control { return (T)f.Controls.Find(nazwa, true).Single(); }

        /// <summary>
        /// Ten passes of DoEvents let Load handlers, queued messages and timer ticks run before the
        /// test reads the form.
        /// </summary>
        static void Pompuj() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        /// <summary>
        /// Clears the kept messages so each dialog reports only its own, records the form for
        /// Dispose, opens it as an MDI child of the shown main window and pumps; returns the same
        /// form so calls can be chained.
        /// </summary>
        T Pokaz<T>(T f) where T : Form
        {
            _komunikaty.Clear();
            _otwarte.Add(f);
            App.OknoGlowne.Show();
            App.OknoGlowne.ShowMdiChildForm(f);
            Pompuj();
            return f;
        }

        /// <summary>Clicks OK; the messages shown since the dialog opened.</summary>
        List<string> Ok(Form f, params object[] pola)
        {
            // pola holds name and value pairs, so the step is 2; an odd length makes pola[i + 1]
            // throw.
            for (int i = 0; i < pola.Length; i += 2)
            {
                Control c = f.Controls.Find((string)pola[i], true).Single();
                // Each control gets a value of its own type: numbers go through Convert.ToDecimal,
                // so int literals work; dates must be DateTime; anything else is set as text and
                // must be a string.
                if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(pola[i + 1]);
                else if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)pola[i + 1];
                else c.Text = (string)pola[i + 1];
            }
            // The click runs the editor's validation and save; any message boxes it raises are
            // answered by the timer during the pump.
            K<Button>(f, "btn_ok").PerformClick();
            Pompuj();
            // Returns a copy, since the next Pokaz clears the kept list.
            return _komunikaty.ToList();
        }

        [Fact]
        public void B25_CzlonekPozyczkaIOperacjaKzp()
        {
            long prc = TestDb.NowyPracownik("Kasowy");
            var czlonek = Pokaz(new frm_prc_kzp_prc_edit(prc));
            // Set directly, because Ok writes only numeric, date and text values.
            K<CheckBox>(czlonek, "chb_czy_kzp").Checked = true;
            Ok(czlonek, "txt_symbol", "K" + prc, "num_wklad", 100, "num_wrt_skladka", 50, "num_wrt_fundusz", 5);
            Assert.Equal(DialogResult.OK, czlonek.DialogResult);
            // Read back through the list procedure rather than from the form, so the check covers
            // what was actually saved.
            DataRow c = PrcKZPPrc.pPrcKZPPrc_lst(App.SQLConnection, null, prc).Rows[0];
            Assert.True((bool)c["czy_kzp"]);
            Assert.Equal(100m, (decimal)c["wklad"]);
            Assert.Equal(50m, (decimal)c["wrt_skladka"]);

            // A membership number is one member's.
            var drugi = Pokaz(new frm_prc_kzp_prc_edit(TestDb.NowyPracownik("Drugi")));
            // The second member reuses the first one's symbol; the refusal is matched by a
            // fragment of its message, and the dialog stays open without an OK result.
            Assert.Contains(Ok(drugi, "txt_symbol", "K" + prc), m => m.Contains("ma już inny członek"));
            Assert.NotEqual(DialogResult.OK, drugi.DialogResult);

            // Id 0 opens the editor on a new loan for this employee; after saving, Kzp_id holds
            // the new row's id.
            var pozyczka = Pokaz(new frm_prc_kzp_edit(0, prc));
            Ok(pozyczka, "txt_symbol", "KZP/1", "dtp_data_od", new DateTime(2030, 1, 10), "dtp_data_do", new DateTime(2030, 10, 31),
                "num_ilosc_rat", 10, "num_wartosc", 1000, "num_rata", 100);
            Assert.Equal(DialogResult.OK, pozyczka.DialogResult);
            DataRow p = PrcKZP.pPrcKZP_lst(App.SQLConnection, null, prc, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal(pozyczka.Kzp_id, (long)p["kzp_id"]);
            Assert.Equal((short)10, (short)p["ilosc_rat"]);
            // With no installments yet, the saldo equals the loan value of 1000.
            Assert.Equal(1000m, (decimal)p["saldo"]);

            var ope = Pokaz(new frm_prc_kzp_ope_edit(0, pozyczka.Kzp_id, prc));
            // Only amount and date are set; the kind stays at the editor's default, which the row
            // below shows as Rata.
            Ok(ope, "num_kwota", 100, "dtp_data", new DateTime(2030, 2, 28));
            Assert.Equal(DialogResult.OK, ope.DialogResult);
            DataRow o = PrcKZPOpe.pPrcKZPOpe_lst(App.SQLConnection, null, 0, pozyczka.Kzp_id).Rows.Cast<DataRow>().Single();
            Assert.Equal(ope.Kzp_ope_id, (long)o["kzp_ope_id"]);
            Assert.Equal("Rata", o["rodzaj"]);
            // The operation is booked to the program's current period.
            Assert.Equal(App.OkresBierzacy.Okres_id, (long)o["okres_id"]);
            // One installment of 100 against 1000 leaves 900.
            Assert.Equal(900m, (decimal)PrcKZP.pPrcKZP_lst(App.SQLConnection, null, prc, pozyczka.Kzp_id).Rows[0]["saldo"]);
        }

        [Fact]
        public void B26_PozyczkaISplaty()
        {
            long prc = TestDb.NowyPracownik("Pozyczkowy");
            var pozyczka = Pokaz(new frm_prc_pozyczka_edit(0, prc));
            // The first-installment period control is set directly before Ok; it is read back
            // below as okres1.
            K<RapidsBiznes.Controls.DataPickerHiden>(pozyczka, "dtp_okres1").Value = new DateTime(2030, 2, 1);
            Ok(pozyczka, "txt_symbol", "P/1", "dtp_data_od", new DateTime(2030, 1, 10), "dtp_data_do", new DateTime(2030, 12, 31),
                "num_ilosc_rat", 10, "num_wartosc", 1000, "num_rata", 100, "num_rata1", 100, "num_odsetki", 20);
            Assert.Equal(DialogResult.OK, pozyczka.DialogResult);

            var splata = Pokaz(new frm_prc_pozyczka_ope_edit(0, pozyczka.Pozyczka_id, prc));
            // 300 of 1000 repaid leaves 700.
            Ok(splata, "num_kwota", 300, "dtp_data", new DateTime(2030, 2, 28));
            Assert.Equal(DialogResult.OK, splata.DialogResult);
            // More than the 700 left is refused.
            var za_duzo = Pokaz(new frm_prc_pozyczka_ope_edit(0, pozyczka.Pozyczka_id, prc));
            // 800 exceeds the 700 left, so the editor shows a message containing przekracza saldo
            // and does not close with OK; the single repayment row read below shows nothing more
            // was written.
            Assert.Contains(Ok(za_duzo, "num_kwota", 800), m => m.Contains("przekracza saldo"));
            Assert.NotEqual(DialogResult.OK, za_duzo.DialogResult);

            DataRow p = PrcPozyczka.pPrcPozyczka_lst(App.SQLConnection, null, prc, 0).Rows.Cast<DataRow>().Single();
            Assert.Equal(new DateTime(2030, 2, 1), (DateTime)p["okres1"]);
            Assert.Equal(DBNull.Value, p["okreso"]);
            Assert.Equal(700m, (decimal)p["saldo"]);
            DataRow o = PrcPozyczkaOpe.pPrcPozyczkaOpe_lst(App.SQLConnection, null, 0, pozyczka.Pozyczka_id).Rows.Cast<DataRow>().Single();
            Assert.Equal(splata.Pozyczka_ope_id, (long)o["pozyczka_ope_id"]);
            Assert.Equal(300m, (decimal)o["kwota"]);

            // The editor shows the saldo and the repayments with the saldo after each.
            var edycja = Pokaz(new frm_prc_pozyczka_edit(pozyczka.Pozyczka_id, prc));
            // N2 formats with the current culture, so the expected text is built the same way
            // rather than written out.
            Assert.Equal(700m.ToString("N2"), K<TextBox>(edycja, "txt_saldo").Text);
            // One row, for the single accepted repayment.
            Assert.Equal(1, K<DataGridView>(edycja, "dtg_poz").Rows.Count);
        }

        /// <summary>
        /// Inserts a KZP loan straight into the table with fixed symbol, dates, 10 installments and
        /// rata 100; only the employee and the value vary; returns the new id.
        /// </summary>
        static long Kzp(long prc, decimal wartosc)
        {
            TestDb.Sql("INSERT INTO dbo.PrcKZP (pracownik_id, symbol, data_od, data_do, ilosc_rat, wartosc, rata) VALUES (@p, 'S', '2030-01-01', '2030-12-31', 10, @w, 100)", "@p", prc, "@w", wartosc);
            // LAST_INSERT_ID gives the id generated by the last insert, so no other insert may
            // come between the two calls.
            return Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
        }

        static void KzpOpe(long kzp, long prc, string rodzaj, decimal kwota, string data)
        {
            // rodzaj names the flag column the row sets to 1 (czy_rata, czy_wklad, czy_skladka or
            // czy_fundusz as used here), so each row is one kind of operation.
            TestDb.Sql("INSERT INTO dbo.PrcKZPOpe (kzp_id, pracownik_id, " + rodzaj + ", kwota, data) VALUES (@k, @p, 1, @kw, @d)", "@k", kzp, "@p", prc, "@kw", kwota, "@d", data);
        }

        /// <summary>
        /// Inserts a company loan with fixed terms and one repayment per amount in splaty; returns
        /// the loan id.
        /// </summary>
        static long Pozyczka(long prc, decimal wartosc, params decimal[] splaty)
        {
            TestDb.Sql("INSERT INTO dbo.PrcPozyczka (pracownik_id, symbol, data_od, data_do, ilosc_rat, wartosc, rata) VALUES (@p, 'P', '2030-01-01', '2030-12-31', 10, @w, 100)", "@p", prc, "@w", wartosc);
            long id = Convert.ToInt64(TestDb.Sql("SELECT LAST_INSERT_ID()").Rows[0][0]);
            // Repayment i is dated on the 28th of month 2 + i, so repayments fall one month apart;
            // more than 11 amounts would give a month past 12, and the DateTime constructor would
            // throw.
            for (int i = 0; i < splaty.Length; i++)
                TestDb.Sql("INSERT INTO dbo.PrcPozyczkaOpe (pozyczka_id, pracownik_id, kwota, data) VALUES (@id, @p, @k, @d)", "@id", id, "@p", prc, "@k", splaty[i], "@d", new DateTime(2030, 2 + i, 28));
            return id;
        }

        /// <summary>A loan's saldo is its value less its installments; wkład grows by wkład and składka operations.</summary>
        [Fact]
        public void Salda()
        {
            long prc = TestDb.NowyPracownik("Saldowy");
            // An opening contribution of 100, stored as wklad and read back as wklad_bo.
            TestDb.Sql("INSERT INTO dbo.PrcKZPPrc (pracownik_id, czy_kzp, symbol, wklad) VALUES (@p, 1, '', 100)", "@p", prc);
            long kzp = Kzp(prc, 1000);
            KzpOpe(kzp, prc, "czy_rata", 100, "2030-02-28");
            KzpOpe(kzp, prc, "czy_rata", 150, "2030-03-31");
            KzpOpe(kzp, prc, "czy_wklad", 20, "2030-02-28");
            KzpOpe(kzp, prc, "czy_skladka", 30, "2030-02-28");
            KzpOpe(kzp, prc, "czy_fundusz", 5, "2030-02-28");
            // 1000 less installments of 100 and 150 gives 750; the wkład, składka and fundusz rows
            // do not touch the loan saldo.
            Assert.Equal(750m, (decimal)PrcKZP.pPrcKZP_lst(App.SQLConnection, null, prc, kzp).Rows[0]["saldo"]);
            // The per-installment list gives the running saldo after each installment in date
            // order: 1000 − 100 = 900, then 900 − 150 = 750.
            Assert.Equal(new[] { 900m, 750m }, PrcKZP.pPrcKZP_lst_poz(App.SQLConnection, null, prc, kzp).Rows.Cast<DataRow>().Select(r => (decimal)r["saldo"]));
            DataRow c = PrcKZPPrc.pPrcKZPPrc_lst(App.SQLConnection, null, prc).Rows[0];
            // 100 opening + 20 wkład + 30 składka = 150; the fundusz 5 is not added.
            Assert.Equal(150m, (decimal)c["wklad"]);
            Assert.Equal(100m, (decimal)c["wklad_bo"]);

            // A loan of 500 with repayments of 200 and 100.
            long poz = Pozyczka(prc, 500, 200, 100);
            // 500 − 200 − 100 = 200; the running saldo is 300, then 200.
            Assert.Equal(200m, (decimal)PrcPozyczka.pPrcPozyczka_lst(App.SQLConnection, null, prc, poz).Rows[0]["saldo"]);
            Assert.Equal(new[] { 300m, 200m }, PrcPozyczka.pPrcPozyczka_lst_poz(App.SQLConnection, null, prc, poz).Rows.Cast<DataRow>().Select(r => (decimal)r["saldo"]));
        }

        /// <summary>The balance printout: company or KZP loans, paid-off ones on request, rodzaj 3 one row per repayment.</summary>
        [Fact]
        public void WydrukSaldaPozyczek()
        {
            long prc = TestDb.NowyPracownik("Drukowany");
            // Two company loans: 500 with 300 repaid, leaving saldo 200, and 300 fully repaid,
            // leaving 0; plus a KZP loan of 1000 with one installment of 400.
            Pozyczka(prc, 500, 200, 100);
            Pozyczka(prc, 300, 300);
            KzpOpe(Kzp(prc, 1000), prc, "czy_rata", 400, "2030-02-28");
            using (Form okno = new Form())
            {
                okno.Show();
                // Builds the printout for this employee from the given kind, paid-off switch and
                // KZP switch, fills it through PrepareRaport and returns the rows of its pozyczki
                // table.
                Func<int, bool, bool, DataRow[]> wiersze = (rodzaj, splacone, kzp) =>
                {
                    var rap = new WdrPrcPozyczki(okno, new DDane(prc, ""), rodzaj, splacone, kzp);
                    rap.PrepareRaport();
                    return ((ds_personel)rap.DataSet).pozyczki.Rows.Cast<DataRow>().ToArray();
                };
                // Kind 1 without paid-off loans gives only the 500 loan, with 300 paid and 200
                // left; the employee is shown surname first.
                DataRow w = wiersze(1, false, false).Single();
                Assert.Equal("Drukowany Jan", w["pracownik"]);
                Assert.Equal(300m, w["splacono"]);
                Assert.Equal(200m, w["saldo"]);
                // Asking for paid-off loans adds the 300 loan, with saldo 0.
                Assert.Equal(new[] { 200m, 0m }, wiersze(1, true, false).Select(r => (decimal)r["saldo"]));
                // Kind 3 gives one row per repayment with the saldo after it: 300 and 200 for the
                // first loan, 0 for the second.
                Assert.Equal(new[] { 300m, 200m, 0m }, wiersze(3, true, false).Select(r => (decimal)r["saldo"]));
                // The KZP switch leaves only the KZP loan: 1000 − 400 = 600.
                Assert.Equal(600m, wiersze(1, false, true).Single()["saldo"]);
            }
        }
    }
}
