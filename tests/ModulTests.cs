/*
 * Checks the personnel module's start and its menu forms inside the running application. The
 * module is started against the main window's menu. Then every list form is opened as an MDI child
 * of App.OknoGlowne while a WinForms timer watches for message boxes. Both tests rely on the
 * shared App state and the test database. The second also writes numbering symbols into
 * dbo.PrcParametry before any form opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznesPersonelModule;
using RapidsBiznesPersonelModule.Forms;
using Xunit;

namespace Personel.Tests
{
    /// <summary>The module as the program's start joins it, and each list form its menu opens.</summary>
    public class ModulTests
    {
        /// <summary>
        /// Reads the private msgbox_text field of a message box form by reflection. GetField gives
        /// null when the type declares no such field, and GetValue then throws, so this only fits
        /// box forms that declare it.
        /// </summary>
        internal static string Tekst(Form m) { return Convert.ToString(m.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m)); }

        /// <summary>
        /// Main's steps: the module loads its function keys and parameters; under the refusing licence the
        /// "Personel" entry keeps no items.
        /// </summary>
        [Fact]
        public void StartModuluZOdmowaLicencji()
        {
            // Single throws unless the main menu holds exactly one item named mi_personel.
            RalberiaControls.RalberiaMenuItem personel = App.OknoGlowne.RalberiaMenu.MenuItems.Single(m => m.Name == "mi_personel");
            // A dummy item is placed under the entry first, so the empty check after
            // PrepareMenuItems shows the module removes items rather than merely adding none.
            personel.MenuItems.Add(new RalberiaControls.RalberiaMenuItemI { Name = "mi_personel_prc_lista", Text = "Lista pracowników" });
            RapidsBiznesPersonelModul modul = new RapidsBiznesPersonelModul();
            modul.Init();
            modul.PrepareMenuItems(App.OknoGlowne.RalberiaMenu);
            Assert.Empty(personel.MenuItems);
            Assert.NotNull(RapidsBiznesPersonelModul.Parametry);
            Assert.NotNull(RapidsBiznesPersonelModul.PrmMail);
        }

        /// <summary>Every form the module's menu would open comes up and loads without an error box.</summary>
        [Fact]
        public void FormyMenuOtwieraja()
        {
            List<string> komunikaty = new List<string>();
            Func<Form>[] formy =
            {
                () => new frm_pracownik_lista(), () => new frm_prcusrlista_lista(), () => new frm_umowa_ucp_lista(),
                () => new frm_rcp_lista(), () => new frm_prc_abs_urlop_lista(), () => new frm_plc_listaplac_lista(),
                () => new frm_prc_abs_zasilek_przerwa(), () => new frm_prc_abs_zla_lista(), () => new frm_ppk_lista(),
                () => new frm_zus_lista(), () => new frm_plcpit_lista(), () => new frm_plcpit_paczka_lista(),
                () => new frm_prc_mail_lista(), () => new frm_rcp_grafik_lista(), () => new frm_obiekt_file_lista(),
                () => new frm_prc_definicje()
            };
            // Numbering symbols set, so that closing the definitions has nothing to point out.
            TestDb.Sql("UPDATE dbo.PrcParametry SET umowa_prc_symbol = 'UP/{numer}/{rok}', aneks_prc_symbol = 'AN/{numer}/{umowa}', umowa_ucp_symbol = 'UCP/{numer}/{rok}', urlop_karta_symbol = 'KU/{numer}/{rok}'");
            App.OknoGlowne.Show();
            Form otwarta = null;
            // A WinForms timer ticks on the UI thread, so it still fires while a form's load code
            // sits in a modal box's own message loop.
            Timer odpowiedzi = new Timer { Interval = 100 };
            odpowiedzi.Tick += (s, e) =>
            {
                // Any visible form whose type name contains MessageBox counts. The form being
                // opened and the box text are recorded, then setting DialogResult closes the box
                // with OK so the loop can go on.
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name.Contains("MessageBox"));
                if (m == null) return;
                // Before the first form is built otwarta is null, and the ?. then yields a line
                // starting with the colon.
                komunikaty.Add(otwarta?.GetType().Name + ": " + Tekst(m));
                m.DialogResult = DialogResult.OK;
            };
            // The timer is stopped and disposed in finally even when an assertion fails, so it
            // cannot answer boxes shown by later tests.
            odpowiedzi.Start();
            try
            {
                foreach (Func<Form> nowa in formy)
                {
                    otwarta = nowa();
                    App.OknoGlowne.ShowMdiChildForm(otwarta);
                    // Twenty DoEvents passes let the Load handlers and any queued timer ticks run
                    // before visibility is checked.
                    for (int i = 0; i < 20; i++) Application.DoEvents();
                    Assert.True(otwarta.Visible, otwarta.GetType().Name);
                    // Each form is closed and disposed before the next is built, so only one child
                    // is open when a box appears and otwarta names its source.
                    otwarta.Close();
                    otwarta.Dispose();
                }
            }
            finally { odpowiedzi.Stop(); odpowiedzi.Dispose(); }
            // All collected messages, one per line, become the failure text.
            Assert.True(komunikaty.Count == 0, string.Join("\n", komunikaty));
        }
    }
}
