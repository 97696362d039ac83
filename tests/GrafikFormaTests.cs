/*
 * Runs the plan-of-work list form against the test database, filling its date pickers and schedule
 * combo and then calling its add, edit and delete handlers directly. Codes, schedules and
 * employees are created first through the GrafikTests and TestDb helpers. RcpFormaTests.Parametr
 * sets a parameter for the length of the form callback. The dialogs that the handlers open are
 * answered through TestDb.Odpowiedz or through Edytuj, Komunikat and KliknijMenu, which come from
 * PpkTests through the static import.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL.Typy;
using RapidsBiznesPersonelModule.Forms;
using RapidsBiznesPersonelModule.SQL;
using Xunit;
using static Personel.Tests.PpkTests;

namespace Personel.Tests
{
    /// <summary>N8 Plan pracy through frm_rcp_grafik_lista as the menu opens it, on days in 2036.</summary>
    public class GrafikFormaTests
    {
        /// <summary>Shows the plan of the schedule for the days given.</summary>
        static DataGridView Plan(frm_rcp_grafik_lista f, long grafik_id, DateTime od, DateTime @do)
        {
            // The dates are set before the schedule is chosen, and DoEvents runs the messages
            // queued by these changes before the grid is read.
            Pole<DateTimePicker>(f, "dtp_data_od").Value = od;
            Pole<DateTimePicker>(f, "dtp_data_do").Value = @do;
            Pole<ComboBox>(f, "cmb_grafik").SelectedValue = grafik_id;
            Application.DoEvents();
            return Pole<DataGridView>(f, "dtg_plan");
        }

        [Fact]
        public void N8_PlacesPerShiftFilledChosenPlannedForAPeriodAndRemoved()
        {
            long k1 = GrafikTests.Kod("FP1", "1900-01-01 06:00", "1900-01-01 14:00"), k2 = GrafikTests.Kod("FP2", "1900-01-01 14:00", "1900-01-01 22:00");
            long g = GrafikTests.Grafik("Plan formy", k1, k2);
            TestDb.NowyPracownik("GrafikFormaA");
            RcpFormaTests.Parametr("grafik_prc_ile = 2", () => RcpFormaTests.Forma(() => new frm_rcp_grafik_lista(), f =>
            {
                DataGridView plan = Plan(f, g, new DateTime(2036, 2, 2), new DateTime(2036, 2, 4));
                // 2 to 4 February inclusive gives three day rows.
                Assert.Equal(3, plan.Rows.Count);
                // Two places (the parameter) for each of the schedule's two shifts.
                Assert.Equal(new[] { "FP1 1", "FP1 2", "FP2 1", "FP2 2" }, plan.Columns.Cast<DataGridViewColumn>().Skip(2).Select(c => c.HeaderText));

                // Column 4 is the third header after the two fixed columns, FP2 1, so the employee
                // is chosen for the first place of the second shift.
                plan.CurrentCell = plan[4, 0];
                Skupienie(f, plan);
                f.EditItemClick(f, EventArgs.Empty);
                KliknijMenu("GrafikFormaA Jan");
                Assert.Equal("GrafikFormaA Jan", plan[4, 0].Value);

                // "Add" on his place plans him on that shift for the days chosen.
                plan.CurrentCell = plan[4, 0];
                Skupienie(f, plan);
                TestDb.Odpowiedz<frm_data_zakres>(d =>
                {
                    d.SetDates(new DateTime(2036, 2, 2), new DateTime(2036, 2, 4));
                    d.DialogResult = DialogResult.OK;
                }, () => f.AddItemClick(f, EventArgs.Empty));
                Assert.All(plan.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("GrafikFormaA Jan", r.Cells[4].Value));
                // Every stored plan row for the three days carries k2, the code of that column's
                // shift.
                Assert.All(PrcRCPGrafik.pPrcRCPGrafikPlan_lst(App.SQLConnection, null, new DateTime(2036, 2, 2), new DateTime(2036, 2, 4), g).Tables[1].Rows.Cast<DataRow>(),
                    r => Assert.Equal(k2, (long)r["nomkod_id"]));

                plan.CurrentCell = plan[4, 1];
                Skupienie(f, plan);
                // Deleting on row 1, 3 February, after answering Yes clears only that day, so the
                // column reads the name, null, the name.
                Komunikat(DialogResult.Yes, () => f.DellItemClick(f, EventArgs.Empty));
                Assert.Equal(new object[] { "GrafikFormaA Jan", null, "GrafikFormaA Jan" }, plan.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value));
            }));
        }

        [Fact]
        public void N8_ScheduleHeaderAddedAndEditedFromTheList()
        {
            long k1 = GrafikTests.Kod("FH1", "1900-01-01 07:00", "1900-01-01 15:00");
            RcpFormaTests.Forma(() => new frm_rcp_grafik_lista(), f =>
            {
                ComboBox grafik = Pole<ComboBox>(f, "cmb_grafik");
                Skupienie(f, grafik);
                // Add with the combo focused opens the schedule header editor instead of a plan
                // entry. After the save, the combo selects the new schedule.
                Edytuj<frm_rcp_grafik_edit>(() => f.AddItemClick(f, EventArgs.Empty), e =>
                {
                    Pole<TextBox>(e, "txt_nazwa").Text = "Hala formy";
                    Pole<ComboBox>(e, "cmb_kod1").SelectedValue = k1;
                });
                long id = (long)grafik.SelectedValue;
                Assert.Equal("Hala formy", PrcRCPGrafik.pPrcRCPGrafik_lst(App.SQLConnection, null, id).Rows[0]["nazwa"]);
                // One shift: the parameter's ten places after the date and day columns.
                Assert.Equal(12, Pole<DataGridView>(f, "dtg_plan").Columns.Count);

                Skupienie(f, grafik);
                Edytuj<frm_rcp_grafik_edit>(() => f.EditItemClick(f, EventArgs.Empty), e => Pole<TextBox>(e, "txt_nazwa").Text = "Hala formy 2");
                // Editing keeps the same schedule selected and rewrites its row.
                Assert.Equal(id, grafik.SelectedValue);
                Assert.Equal("Hala formy 2", PrcRCPGrafik.pPrcRCPGrafik_lst(App.SQLConnection, null, id).Rows[0]["nazwa"]);
            });
        }

        [Fact]
        public void N8_DutyShiftAddedToThePlannedDay()
        {
            long k1 = GrafikTests.Kod("FD1", "1900-01-01 06:00", "1900-01-01 14:00");
            // Passing 0 as the second code gives a schedule with a single shift.
            long g = GrafikTests.Grafik("Dyzury formy", k1, 0);
            long a = TestDb.NowyPracownik("GrafikFormaD");
            DateTime dzien = new DateTime(2036, 3, 3);
            short blad = 0; string info = null;
            // The employee is planned on the day before the form opens.
            PrcRCPGrafik.pPrcRCPGrafikPlan(App.SQLConnection, null, g, dzien, dzien, k1, new DDane(a, ""), "test", ref blad, ref info);
            RcpTests.Dzien(a, dzien, 8, 8);
            RcpFormaTests.Parametr("czy_dyzury = 1", () => RcpFormaTests.Forma(() => new frm_rcp_grafik_lista(), f =>
            {
                DataGridView plan = Plan(f, g, dzien, dzien);
                // Column 2 is the first place of the only shift.
                plan.CurrentCell = plan[2, 0];
                DataGridView dyz = Pole<DataGridView>(f, "dtg_dyz");
                Assert.True(dyz.Visible);
                Skupienie(f, dyz);
                f.AddItemClick(f, EventArgs.Empty);
                Application.DoEvents();
                // 480 minutes is eight hours, the span of FD1 from 06:00 to 14:00.
                Assert.Equal(480, dyz.Rows[0].Cells[Pole<DataGridViewColumn>(f, "dtg_dyz_czas").Index].Value);
            }));
        }
    }
}
