/*
 * Exercises the employee-list editors for special working conditions, ZUS contribution refunds,
 * earlier employment history with its periods, disability certificates and ailments. Each test
 * creates an employee through TestDb, opens an editor as an MDI child of App.OknoGlowne with the
 * arguments the list would pass, fills controls by name and clicks a button through Klik. The
 * result is read back through the wrapper's list procedure, and an invalid second entry must
 * produce its message and leave the row count unchanged. A Windows Forms timer started in the
 * constructor answers every message box with OK and stores its text in the static Komunikaty list,
 * which Pokaz clears and Klik copies. One test calls the refund calculation procedure directly and
 * compares all of its outputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;

namespace Personel.Tests
{
    /// <summary>
    /// Employee list, part 3: the FEP, ZUS refund, employment history, disability editors, opened with
    /// the arguments the list passes, then read back through the wrappers the list uses.
    /// </summary>
    public class Pracownik3Tests : IDisposable
    {
        /// <summary>
        /// Ticks on the UI thread whenever messages are pumped, including inside the modal loop of
        /// a message box opened from a click.
        /// </summary>
        readonly Timer _odpowiedzi = new Timer { Interval = 100 };
        /// <summary>
        /// This class's own message list, separate from Pracownik2Tests'; emptied only when an
        /// editor is opened through Pokaz.
        /// </summary>
        static readonly List<string> Komunikaty = new List<string>();
        /// <summary>
        /// Forms opened through Pokaz, kept so Dispose can close those a test left open.
        /// </summary>
        static readonly List<Form> Otwarte = new List<Form>();

        /// <summary>Every message box that opens during a test is answered OK.</summary>
        public Pracownik3Tests()
        {
            _odpowiedzi.Tick += (s, e) =>
            {
                // Takes the first visible open form whose type name contains "MessageBox"; without
                // one the tick does nothing.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                // The text comes from the non-public field msgbox_text through reflection; a null
                // value becomes an empty string.
                Komunikaty.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)));
                // Unlike the handler in Pracownik2Tests this always answers OK, even when the box
                // asks a question.
                f.DialogResult = DialogResult.OK;
            };
            _odpowiedzi.Start();
        }

        public void Dispose()
        {
            // Stopping the timer first keeps ticks from running while forms are closed.
            _odpowiedzi.Stop();
            _odpowiedzi.Dispose();
            // Already disposed forms are skipped; the rest are closed and disposed.
            foreach (Form f in Otwarte.Where(f => !f.IsDisposed))
            {
                f.Close();
                f.Dispose();
            }
            Otwarte.Clear();
        }

        /// <summary>
        /// Searches nested containers too; Single fails the test when the name is missing or
        /// repeated, and the cast fails on a different control type.
        /// </summary>
        static T K<T>(Control f, string nazwa) where T : Control { return (T)f.Controls.Find(nazwa, true).Single(); }

        static void Pompuj()
        {
            // Repeated DoEvents passes also handle messages posted by earlier passes, so the
            // editor has finished loading before controls are read.
            for (int i = 0; i < 10; i++) Application.DoEvents();
        }

        static T Pokaz<T>(T f) where T : Form
        {
            // Clearing here limits what Klik returns to messages raised after this editor opened.
            Komunikaty.Clear();
            Otwarte.Add(f);
            // The main window has to be visible to host the editor as an MDI child.
            App.OknoGlowne.Show();
            App.OknoGlowne.ShowMdiChildForm(f);
            Pompuj();
            return f;
        }

        /// <summary>Clicks the button; the messages shown by the dialog since it opened.</summary>
        static List<string> Klik(Form f, string przycisk = "btn_ok")
        {
            // Defaults to OK but also presses other buttons such as btn_nalicz; PerformClick runs
            // the handler synchronously and the timer closes any box it opens.
            K<Button>(f, przycisk).PerformClick();
            Pompuj();
            // A copy, so a later Pokaz does not empty the returned list.
            return Komunikaty.ToList();
        }

        static void Daty(Form f, string od, DateTime d_od, string @do, DateTime d_do)
        {
            // Sets the start picker before the end picker, with each picker looked up by the name
            // passed in.
            K<DateTimePicker>(f, od).Value = d_od;
            K<DateTimePicker>(f, @do).Value = d_do;
        }

        [Fact]
        public void B20_PracaWSzczegolnychWarunkach()
        {
            long pracownik_id = TestDb.NowyPracownik("Hutnik");
            frm_pracownik_fep_edit okno = Pokaz(new frm_pracownik_fep_edit(0, pracownik_id));
            // The value is given as a string; it is stored as warunki "2" with the description
            // asserted below.
            K<ComboBox>(okno, "cmb_warunki").SelectedValue = "2";
            Daty(okno, "dtp_warunki_od", new DateTime(2030, 1, 1), "dtp_warunki_do", new DateTime(2030, 12, 31));
            K<TextBox>(okno, "txt_opis").Text = "piec";
            Klik(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            DataRow r = PracownikFEP.pPracownikFEP_lst(App.SQLConnection, null, pracownik_id, okno.Warunki_id).Rows[0];
            Assert.Equal("2", r["warunki"]);
            Assert.Equal("Praca o szczególnym charakterze", r["warunki_opis"]);
            // The list shows the period as both dates in yyyy-MM-dd form joined by " - ".
            Assert.Equal("2030-01-01 - 2030-12-31", r["okres"]);

            frm_pracownik_fep_edit zly = Pokaz(new frm_pracownik_fep_edit(0, pracownik_id));
            Daty(zly, "dtp_warunki_od", new DateTime(2030, 5, 1), "dtp_warunki_do", new DateTime(2030, 4, 1));
            // The end date is a month before the start date, so the save has to be refused.
            Assert.Contains(Klik(zly), m => m.Contains("Data końca jest wcześniejsza"));
            // With id 0 the list returns every entry of the employee, so the single row is the one
            // saved above.
            Assert.Single(PracownikFEP.pPracownikFEP_lst(App.SQLConnection, null, pracownik_id, 0).Rows);
        }

        [Fact]
        public void B21_ZwrotSkladekZusNaliczonyIZapisany()
        {
            long pracownik_id = TestDb.NowyPracownik("Zarobny");
            frm_pracownik_zuszwr_edit okno = Pokaz(new frm_pracownik_zuszwr_edit(0, pracownik_id, "Zarobny Jan"));
            // Calculating before any amount is entered raises this message instead of filling the
            // amounts.
            Assert.Contains(Klik(okno, "btn_nalicz"), m => m.Contains("Podaj kwotę przekroczenia"));
            // Periods are given as yyyymm longs; 203011 is shown in the list as "2030-11" and
            // 203102 as "2031-02".
            K<ComboBox>(okno, "cmb_okres").SelectedValue = 203011L;
            K<ComboBox>(okno, "cmb_okres_lp").SelectedValue = 203102L;
            K<NumericUpDown>(okno, "num_przekroczenie").Value = 1000m;
            Klik(okno, "btn_nalicz");
            // The calculation fills num_kwota; for an excess of 1000 the expected result is
            // 112.60.
            Assert.Equal(112.60m, K<NumericUpDown>(okno, "num_kwota").Value);
            Klik(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            DataRow r = PrcZusZwr.pPrcZusZwr_lst(App.SQLConnection, null, okno.Zuszwr_id, pracownik_id).Rows[0];
            Assert.Equal("2030-11", r["okres"]);
            Assert.Equal("2031-02", r["okres_lp"]);
            Assert.Equal(112.60m, (decimal)r["kwota"]);
            Assert.Equal(10.13m, (decimal)r["sklzdrz"]);
            frm_pracownik_zuszwr_edit edycja = Pokaz(new frm_pracownik_zuszwr_edit(okno.Zuszwr_id, pracownik_id, "Zarobny Jan"));
            // Reopening the saved refund reloads the excess of 1000 and a skleme of 97.60.
            Assert.Equal(new[] { 1000m, 97.60m }, new[] { K<NumericUpDown>(edycja, "num_przekroczenie").Value, K<NumericUpDown>(edycja, "num_skleme").Value });

            // A second refund for the same month is refused.
            frm_pracownik_zuszwr_edit drugi = Pokaz(new frm_pracownik_zuszwr_edit(0, pracownik_id, "Zarobny Jan"));
            K<ComboBox>(drugi, "cmb_okres").SelectedValue = 203011L;
            // Only the month is set, and it matches the saved refund, which is enough for the
            // refusal.
            Assert.Contains(Klik(drugi), m => m.Contains("Zwrot za ten okres jest już wpisany"));
            // In this wrapper the refund id comes before the employee id, the reverse of the other
            // list procedures; 0 lists every refund of the employee.
            Assert.Single(PrcZusZwr.pPrcZusZwr_lst(App.SQLConnection, null, 0, pracownik_id).Rows);
        }

        [Fact]
        public void B21_RegulaNaliczeniaZwrotu()
        {
            // Every output starts at zero, so a value the procedure leaves untouched shows up as 0
            // in the comparison.
            decimal skleme = 0, sklren = 0, skleme_zak = 0, sklren_zak = 0, kwota = 0, sklzdrz = 0, sklzdru = 0, podatek = 0;
            short blad = 0;
            string info = "";
            // Called directly with the same two periods as the editor test but an excess of 2000.
            PrcZusZwr.pPrcZusZwrNalicz(App.SQLConnection, null, 0, 1, 203011, 203102, 2000m, ref skleme, ref sklren, ref skleme_zak,
                ref sklren_zak, ref kwota, ref sklzdrz, ref sklzdru, ref podatek, ref blad, ref info);
            // Reads the rate from the PlcPrmPod row with the lowest dochod_od in the latest year
            // not after 2031, so the expected tax follows whatever rate the database holds.
            decimal stawka = (decimal)TestDb.Sql("SELECT p.stawka FROM dbo.PlcPrmPod p WHERE p.rok = (SELECT MAX(x.rok) FROM dbo.PlcPrmPod x WHERE x.rok <= 2031) ORDER BY p.dochod_od LIMIT 1").Rows[0][0];
            // A blad of 0 means the procedure reported no error.
            Assert.Equal(0, blad);
            // Here skleme 195.20 is twice the 97.60 shown for 1000, kwota 225.20 equals skleme
            // 195.20 plus sklren 30.00, and podatek is kwota times the rate divided by 100,
            // rounded to whole units with halves rounded away from zero.
            Assert.Equal(new[] { 195.20m, 30.00m, 195.20m, 130.00m, 225.20m, 20.27m, 0m, Math.Round(225.20m * stawka / 100, 0, MidpointRounding.AwayFromZero) },
                new[] { skleme, sklren, skleme_zak, sklren_zak, kwota, sklzdrz, sklzdru, podatek });
        }

        [Fact]
        public void B31_HistoriaPracyZUrlopemBezplatnym()
        {
            long pracownik_id = TestDb.NowyPracownik("Doświadczony");
            frm_pracownik_hiszatr_edit okno = Pokaz(new frm_pracownik_hiszatr_edit(0, pracownik_id));
            K<TextBox>(okno, "txt_nazwa").Text = "Huta S.A.";
            Daty(okno, "dtp_praca_od", new DateTime(2010, 1, 1), "dtp_praca_do", new DateTime(2010, 12, 31));
            K<CheckBox>(okno, "chb_czy_jubil").Checked = true;
            Klik(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            // 2010-01-01 to 2010-12-31 with both ends counted gives 365 days, since 2010 has no 29
            // February.
            Assert.Equal(365, (int)PracownikHip.pPracownikHip_lst(App.SQLConnection, null, pracownik_id, okno.Hiszatr_id).Rows[0]["staz"]);

            // Ten days of unpaid leave come off the length of service.
            frm_pracownik_hiszatr_poz_edit poz = Pokaz(new frm_pracownik_hiszatr_poz_edit(0, okno.Hiszatr_id, true, false));
            Daty(poz, "dtp_data_od", new DateTime(2010, 3, 1), "dtp_data_do", new DateTime(2010, 3, 10));
            Klik(poz);
            Assert.Equal(DialogResult.OK, poz.DialogResult);
            DataRow p = PracownikHip.pPracownikHip_lst_poz(App.SQLConnection, null, 0, okno.Hiszatr_id).Rows.Cast<DataRow>().Single();
            Assert.True((bool)p["czy_okrbezp"]);
            DataRow h = PracownikHip.pPracownikHip_lst(App.SQLConnection, null, pracownik_id, 0).Rows[0];
            // March 1 to 10 counts 10 days of okrbezp, and 365 minus 10 gives the length of
            // service of 355.
            Assert.Equal(new[] { 10, 355 }, new[] { (int)h["okrbezp"], (int)h["staz"] });
            frm_pracownik_hiszatr_edit edycja = Pokaz(new frm_pracownik_hiszatr_edit(okno.Hiszatr_id, pracownik_id));
            // The editor shows the 10 days recalculated from the period and the czy_jubil flag
            // saved earlier.
            Assert.Equal(10m, K<NumericUpDown>(edycja, "num_okrbezp").Value);
            Assert.True(K<CheckBox>(edycja, "chb_czy_jubil").Checked);

            frm_pracownik_hiszatr_poz_edit zly = Pokaz(new frm_pracownik_hiszatr_poz_edit(0, okno.Hiszatr_id, false, true));
            // The period ends on 2011-01-10, past the 2010-12-31 end of work, so it has to be
            // refused.
            Daty(zly, "dtp_data_od", new DateTime(2010, 12, 1), "dtp_data_do", new DateTime(2011, 1, 10));
            Assert.Contains(Klik(zly), m => m.Contains("Okres musi mieścić się w okresie pracy"));
            Assert.Single(PracownikHip.pPracownikHip_lst_poz(App.SQLConnection, null, 0, okno.Hiszatr_id).Rows);
        }

        [Fact]
        public void B33_OrzeczenieONiepelnosprawnosci()
        {
            long pracownik_id = TestDb.NowyPracownik("Orzeczony");
            frm_pracownik_npn_edit okno = Pokaz(new frm_pracownik_npn_edit(0, pracownik_id));
            K<TextBox>(okno, "txt_symbol").Text = "ON/12";
            K<DateTimePicker>(okno, "dtp_data").Value = new DateTime(2029, 5, 1);
            K<ComboBox>(okno, "cmb_stopien").SelectedValue = "2";
            K<DateTimePicker>(okno, "dtp_okres_do").Value = new DateTime(2031, 5, 1);
            // The picker is checked after its value is set, so the end date takes part in the
            // save.
            K<DateTimePicker>(okno, "dtp_okres_do").Checked = true;
            Klik(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            DataRow r = PracownikNpn.pPracownikNpn_lst(App.SQLConnection, null, pracownik_id, okno.Prcnpn_id).Rows[0];
            Assert.Equal("umiarkowany", r["stopienn"]);
            Assert.Equal(new DateTime(2031, 5, 1), r["okres_do"]);
            // npn_od was never set, so it is stored as null.
            Assert.Equal(DBNull.Value, r["npn_od"]);

            frm_pracownik_npn_edit zly = Pokaz(new frm_pracownik_npn_edit(0, pracownik_id));
            K<DateTimePicker>(zly, "dtp_data").Value = new DateTime(2029, 5, 1);
            K<DateTimePicker>(zly, "dtp_okres_do").Value = new DateTime(2028, 5, 1);
            // The end date is a year before the issue date of 2029-05-01.
            K<DateTimePicker>(zly, "dtp_okres_do").Checked = true;
            Assert.Contains(Klik(zly), m => m.Contains("wcześniejszej niż data jego wydania"));
            Assert.Single(PracownikNpn.pPracownikNpn_lst(App.SQLConnection, null, pracownik_id, 0).Rows);
        }

        [Fact]
        public void B34_Schorzenie()
        {
            long pracownik_id = TestDb.NowyPracownik("Chorujący");
            frm_pracownik_npnsch_edit okno = Pokaz(new frm_pracownik_npnsch_edit(0, pracownik_id));
            K<TextBox>(okno, "txt_symbol").Text = "06-E";
            K<TextBox>(okno, "txt_nazwa").Text = "Epilepsja";
            K<DateTimePicker>(okno, "dtp_data_od").Value = new DateTime(2029, 1, 1);
            Klik(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            DataRow r = PracownikNpnSch.pPracownikNpnSch_lst(App.SQLConnection, null, pracownik_id, okno.Prcnpnsch_id).Rows[0];
            Assert.Equal("Epilepsja", r["nazwa"]);
            // The end picker was left unchecked, so data_do is stored as null.
            Assert.Equal(DBNull.Value, r["data_do"]);

            frm_pracownik_npnsch_edit zly = Pokaz(new frm_pracownik_npnsch_edit(0, pracownik_id));
            Daty(zly, "dtp_data_od", new DateTime(2029, 5, 1), "dtp_data_do", new DateTime(2029, 4, 1));
            // Checking the picker makes the earlier end date count, which triggers the refusal.
            K<DateTimePicker>(zly, "dtp_data_do").Checked = true;
            Assert.Contains(Klik(zly), m => m.Contains("Data końca jest wcześniejsza"));
            Assert.Single(PracownikNpnSch.pPracownikNpnSch_lst(App.SQLConnection, null, pracownik_id, 0).Rows);
        }
    }
}
