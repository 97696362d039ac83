/*
 * Drives the employee-list editors for family members, ZUS registrations and medical examinations
 * the way a user would. Each test creates a fresh employee through TestDb, opens an editor as an
 * MDI child of App.OknoGlowne, fills controls found by name, presses OK and reads the stored rows
 * back through the SQL wrapper classes. A Windows Forms timer started in the constructor answers
 * every message box and records its text in the static Komunikaty list. Pokaz clears that list and
 * Ok returns a copy of it, so a test sees the messages raised since the last editor was opened.
 * Every form passed to Pokaz is closed in Dispose, and the helpers are internal static so
 * Pracownik4Tests can reuse them.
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
    /// Employee list, part 2: the family and ZUS registration editors, opened with the arguments the
    /// list passes, then read back through the wrappers the list uses.
    /// </summary>
    public class Pracownik2Tests : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and only while messages are pumped,
        /// either by Pompuj or by the modal loop of a message box opened from a click; every 100 ms
        /// an open box is picked up.
        /// </summary>
        readonly Timer _odpowiedzi = new Timer { Interval = 100 };
        /// <summary>
        /// Shared by every test of the class and by Pracownik4Tests; it keeps message texts in the
        /// order they appeared and is emptied only by Pokaz.
        /// </summary>
        internal static readonly List<string> Komunikaty = new List<string>();
        /// <summary>
        /// Every form opened through Pokaz, so Dispose can close what a test left open, including
        /// editors that refused to save.
        /// </summary>
        static readonly List<Form> Otwarte = new List<Form>();

        /// <summary>Every message box that opens during a test is answered: Yes to a question, OK otherwise.</summary>
        public Pracownik2Tests()
        {
            _odpowiedzi.Tick += (s, e) =>
            {
                // Takes the first visible open form whose type name contains "MessageBox"; a tick
                // with no box open returns without doing anything.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (f == null) return;
                // The text is read through reflection from the non-public instance field
                // msgbox_text; Convert.ToString turns a null value into an empty string.
                Komunikaty.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)));
                // Setting DialogResult on the modally shown box closes it; a box that has a "Yes"
                // button gets Yes, so questions are confirmed and plain messages are acknowledged
                // with OK.
                f.DialogResult = f.Controls.OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
            };
            _odpowiedzi.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first so that no tick runs while the forms are being closed.
            _odpowiedzi.Stop();
            _odpowiedzi.Dispose();
            // Forms that are already disposed are skipped; Close and then Dispose run on the rest.
            foreach (Form f in Otwarte.Where(f => !f.IsDisposed))
            {
                f.Close();
                f.Dispose();
            }
            // The list is static, so it is cleared here to keep forms from one test out of the
            // next.
            Otwarte.Clear();
        }

        /// <summary>
        /// Searches the whole control tree, nested containers included, by control name; Single
        /// throws when the name matches no control or more than one, and the cast throws on a
        /// different control type, so a renamed or retyped control fails the test here.
        /// </summary>
        internal static T K<T>(Control f, string nazwa) where T : Control { return (T)f.Controls.Find(nazwa, true).Single(); }

        static void Pompuj()
        {
            // Each DoEvents pass handles what is already queued, and repeated passes also handle
            // what an earlier pass posted, so loading and layout finish before the test touches
            // the controls.
            for (int i = 0; i < 10; i++) Application.DoEvents();
        }

        internal static T Pokaz<T>(T f) where T : Form
        {
            // Clearing here ties the messages that Ok returns later to the editor opened last.
            Komunikaty.Clear();
            Otwarte.Add(f);
            // The main window has to be shown so that it can host the editor as an MDI child.
            App.OknoGlowne.Show();
            App.OknoGlowne.ShowMdiChildForm(f);
            Pompuj();
            return f;
        }

        /// <summary>Clicks OK; the messages shown by the dialog since it opened.</summary>
        internal static List<string> Ok(Form f)
        {
            // PerformClick runs the Click handler synchronously; a message box it opens is closed
            // by the timer from inside that box's own modal loop, which lets the call return.
            K<Button>(f, "btn_ok").PerformClick();
            Pompuj();
            // A copy is returned, so a later Pokaz clearing the shared list does not empty the
            // caller's result.
            return Komunikaty.ToList();
        }

        [Fact]
        public void B23_CzlonekRodzinyIPowtorzonyPesel()
        {
            long pracownik_id = TestDb.NowyPracownik("Rodzinny");
            // An id of 0 opens the editor for a new member; the surname comes from the employee
            // created above.
            frm_pracownik_rodzina_edit okno = Pokaz(new frm_pracownik_rodzina_edit(pracownik_id, 0));
            Assert.Equal("Rodzinny", K<TextBox>(okno, "txt_nazwisko").Text);
            K<TextBox>(okno, "txt_imie").Text = "Ola";
            K<RapidsBiznes.Controls.DataPickerHiden>(okno, "dtp_urodzd").Value = new DateTime(2015, 3, 4);
            K<TextBox>(okno, "txt_pesel").Text = "15230412345";
            ComboBox pokrew = K<ComboBox>(okno, "cmb_kod_pokrew");
            // FindString gives the index of the first item that starts with "21", or -1, which
            // leaves nothing selected.
            pokrew.SelectedIndex = pokrew.FindString("21");
            Ok(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);

            // With 0 as the last argument the test expects every member of the employee, so Single
            // also shows that nothing else was stored.
            DataTable dt = PrcRodzina.pPrcRodzina_lst(App.SQLConnection, null, pracownik_id, 0);
            Assert.Single(dt.Rows);
            Assert.Equal(okno.Rodzina_id, (long)dt.Rows[0]["rodzina_id"]);
            Assert.StartsWith("21", dt.Rows[0]["kod_pokrew"].ToString());
            Assert.Equal(new DateTime(2015, 3, 4), (DateTime)dt.Rows[0]["data_ur"]);

            // The editor finds the stored code again; a second member with the same PESEL is refused.
            frm_pracownik_rodzina_edit edycja = Pokaz(new frm_pracownik_rodzina_edit(pracownik_id, okno.Rodzina_id));
            Assert.Equal("Ola", K<TextBox>(edycja, "txt_imie").Text);
            Assert.StartsWith("21", K<ComboBox>(edycja, "cmb_kod_pokrew").Text);
            frm_pracownik_rodzina_edit drugi = Pokaz(new frm_pracownik_rodzina_edit(pracownik_id, 0));
            K<TextBox>(drugi, "txt_imie").Text = "Ala";
            K<RapidsBiznes.Controls.DataPickerHiden>(drugi, "dtp_urodzd").Value = new DateTime(2016, 1, 1);
            // Same PESEL as Ola's, while the name and birth date differ, so only the duplicate
            // rule can stop the save.
            K<TextBox>(drugi, "txt_pesel").Text = "15230412345";
            // The returned list holds only messages raised since drugi was opened, because Pokaz
            // cleared it.
            Assert.Contains(Ok(drugi), m => m.Contains("PESEL jest już wpisany"));
            Assert.NotEqual(DialogResult.OK, drugi.DialogResult);
            Assert.Single(PrcRodzina.pPrcRodzina_lst(App.SQLConnection, null, pracownik_id, 0).Rows);
        }
            [Fact]
        public void B18_ZgloszenieIWyrejestrowanieZus()
        {
            long pracownik_id = TestDb.NowyPracownik("Zgłaszany", "Jan", "80010112345");
            // Not an employee: nothing is checked, and the registration is refused.
            frm_zus_zua_edit pusty = Pokaz(new frm_zus_zua_edit(pracownik_id, "Zgłaszany Jan", 0, "", 0, false, new DateTime(2030, 2, 1)));
            Assert.Contains(Ok(pusty), m => m.Contains("Nie zaznaczono żadnego ubezpieczenia"));
            // SQL_Zua passes 0 as the entry id, so this counts every registration of the employee.
            Assert.Equal(0, SQL_Zua(pracownik_id).Rows.Count);

            frm_zus_zua_edit okno = Pokaz(new frm_zus_zua_edit(pracownik_id, "Zgłaszany Jan", 0, "", 0, true, new DateTime(2030, 2, 1)));
            ComboBox nfz = K<ComboBox>(okno, "cmb_nfz");
            nfz.SelectedIndex = nfz.FindString("07R");
            Ok(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);
            DataRow r = SQL_Zua(pracownik_id).Rows[0];
            Assert.Equal(okno.Zua_id, (long)r["zua_id"]);
            Assert.True((bool)r["czy_zua"]);
            Assert.Equal("ZUA", r["rodzaj_opis"]);
            Assert.Equal(new DateTime(2030, 2, 1), (DateTime)r["ubsp_od"]);
            Assert.StartsWith("07R", r["nfz"].ToString());
            // The PESEL given when the employee was created is stored as identyfikator_dane.
            Assert.Equal("80010112345", r["identyfikator_dane"]);

            // The same entry turned into a deregistration with code 100.
            frm_zus_zua_edit edycja = Pokaz(new frm_zus_zua_edit(pracownik_id, "Zgłaszany Jan", 0, "", okno.Zua_id, true, DateTime.Today));
            Assert.StartsWith("07R", K<ComboBox>(edycja, "cmb_nfz").Text);
            K<CheckBox>(edycja, "chb_czy_zwua").Checked = true;
            // The value is set as a long, so it only selects an item if that matches the type of
            // the combo's values.
            K<ComboBox>(edycja, "cmb_zwua_kod").SelectedValue = 100L;
            Ok(edycja);
            Assert.Equal(DialogResult.OK, edycja.DialogResult);
            // The same first row now reports ZWUA, so the edit changed the existing entry instead
            // of adding one.
            r = SQL_Zua(pracownik_id).Rows[0];
            Assert.Equal("ZWUA", r["rodzaj_opis"]);
            Assert.Equal("100", r["zwua_kod"].ToString());
        }

        [Fact]
        public void B27_BadanieIKontynuacja()
        {
            long pracownik_id = TestDb.NowyPracownik("Badany");
            // Both ids 0 open a new examination that has no parent.
            frm_prc_badanie_edit okno = Pokaz(new frm_prc_badanie_edit(0, 0, pracownik_id, true, false, false));
            K<TextBox>(okno, "txt_nazwa").Text = "Badanie okresowe";
            K<DateTimePicker>(okno, "dtp_data_od").Value = new DateTime(2030, 1, 10);
            // The end date lies a year before the start date, so OK has to refuse.
            K<DateTimePicker>(okno, "dtp_data_do").Value = new DateTime(2029, 1, 10);
            // Komunikaty is not cleared between the two Ok calls, so the second call still returns
            // this message; success is therefore checked through DialogResult.
            Assert.Contains(Ok(okno), m => m.Contains("Data ważności jest wcześniejsza"));
            K<DateTimePicker>(okno, "dtp_data_do").Value = new DateTime(2032, 1, 10);
            Ok(okno);
            Assert.Equal(DialogResult.OK, okno.DialogResult);

            // The follow-up (the list's "add under") takes the parent's name.
            frm_prc_badanie_edit pod = Pokaz(new frm_prc_badanie_edit(0, okno.Badanie_id, pracownik_id, true, false, false));
            Assert.Equal("Badanie okresowe", K<TextBox>(pod, "txt_nazwa").Text);
            K<DateTimePicker>(pod, "dtp_data_od").Value = new DateTime(2032, 1, 5);
            K<DateTimePicker>(pod, "dtp_data_do").Value = new DateTime(2034, 1, 5);
            Ok(pod);
            Assert.Equal(DialogResult.OK, pod.DialogResult);

            DataTable dt = PrcBadanie.pPrcBadanie_lst(App.SQLConnection, null, pracownik_id, 0);
            Assert.Equal(2, dt.Rows.Count);
            // Row 0 is expected to be the parent and row 1 the follow-up, so these checks rely on
            // the order the list returns.
            Assert.Equal(DBNull.Value, dt.Rows[0]["badanie_id_pod"]);
            Assert.True((bool)dt.Rows[0]["czy_badanie"]);
            Assert.Equal(new DateTime(2032, 1, 10), (DateTime)dt.Rows[0]["data_do"]);
            Assert.Equal(okno.Badanie_id, (long)dt.Rows[1]["badanie_id_pod"]);
            Assert.Equal(new DateTime(2034, 1, 5), (DateTime)dt.Rows[1]["data_do"]);
        }

        /// <summary>
        /// A last argument of 0 asks for every ZUS entry of the employee.
        /// </summary>
        static DataTable SQL_Zua(long pracownik_id) { return PracownikZUA.pPracownikZUA_lst(App.SQLConnection, null, pracownik_id, 0); }
    }
}
