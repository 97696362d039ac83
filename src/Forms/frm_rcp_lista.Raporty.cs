/*
 * Builds the report menu for the employee time-record form. Each entry pairs a caption with a
 * handler. When a handler runs, it gathers the ids of the employees selected in the staff grid
 * into a DDane collection, builds a report object for a period or a month, and passes it to
 * Drukuj. No entries are built unless an employee row is selected and _okres is set. The DG1
 * export entry also needs Excel to be reported as installed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.Raports;
using RapidsBiznes.SQL.Typy;
using RapidsBiznes.SQL;
using System.Drawing.Printing;
using IReports;
using RapidsBiznes.Exporty;

namespace RapidsBiznesPersonelModule.Forms
{
    public partial class frm_rcp_lista : BaseForm, IRaportForm
    {
        private IEnumerable<RaportFormPoz> prepareReports()
        {
            List<RaportFormPoz> r = new List<RaportFormPoz>();

            // This check runs only when the list is built, but each handler reads SelectedRows
            // again when it is invoked, so the grid selection at click time decides which
            // employees go into the report.
            if (dtg_pracownicy.SelectedRows.Count > 0 && _okres != null)
            {
                r.Add(new RaportFormPoz("Karta pracy", null, (sender, e) =>
                {
                    DDane id = new DDane();
                    // The period defaults to the form's current one. When the yearly panel is
                    // visible and exactly one of its rows is selected, that row's period id is
                    // used instead.
                    long okres = _okres.Okres_id;
                    if (pan_rcp_rok.Visible && dtg_rcpr.SelectedRows.Count == 1)
                        okres = (long)dtg_rcpr.SelectedRows[0].Cells[dtg_rcpr_okres_id.Index].Value;


                    foreach (DataGridViewRow dr in dtg_pracownicy.SelectedRows)
                        id.Add((long)dr.Cells[dtg_pracownicy_pracownik_id.Index].Value);

                    WdrPrcKartaPracy wp = new WdrPrcKartaPracy(this, okres, id, false);
                    Drukuj(sender, e, wp);
                }));

                r.Add(new RaportFormPoz("Karta pracy - Nominał", null, (sender, e) =>
                {
                    DDane id = new DDane();
                    long okres = _okres.Okres_id;
                    if (pan_rcp_rok.Visible && dtg_rcpr.SelectedRows.Count == 1)
                        okres = (long)dtg_rcpr.SelectedRows[0].Cells[dtg_rcpr_okres_id.Index].Value;


                    foreach (DataGridViewRow dr in dtg_pracownicy.SelectedRows)
                        id.Add((long)dr.Cells[dtg_pracownicy_pracownik_id.Index].Value);

                    // Differs from the plain work card only in the true flag passed to the report.
                    WdrPrcKartaPracy wp = new WdrPrcKartaPracy(this, okres, id, true);
                    Drukuj(sender, e, wp);
                }));


                r.Add(new RaportFormPoz("Karta pracy - Roczna", null, (sender, e) =>
                {
                    DDane id = new DDane();
                    foreach (DataGridViewRow dr in dtg_pracownicy.SelectedRows)
                        id.Add((long)dr.Cells[dtg_pracownicy_pracownik_id.Index].Value);

                    // The yearly card takes no period argument, only the employee ids.
                    WdrPrcKartaPracyRok wp = new WdrPrcKartaPracyRok(this, id);
                    Drukuj(sender, e, wp);
                }));



                r.Add(new RaportFormPoz("Karta pracy - Sumaryczna", null, (sender, e) =>
                {
                    DDane id = new DDane();


                    foreach (DataGridViewRow dr in dtg_pracownicy.SelectedRows)
                        id.Add((long)dr.Cells[dtg_pracownicy_pracownik_id.Index].Value);

                    // Unlike the first two cards, this one always uses _okres and ignores the
                    // yearly panel's selection. The WdrTyp value is the only thing that differs
                    // from the next entry.
                    WdrPrcKartaPracyMsc wp = new WdrPrcKartaPracyMsc(this, _okres.Okres_id, id, WdrPrcKartaPracyMsc.WdrTyp.KartaPracyMsc);
                    Drukuj(sender, e, wp);
                }));


                r.Add(new RaportFormPoz("Karta pracy - Sumaryczna (R)", null, (sender, e) =>
                {
                    DDane id = new DDane();


                    foreach (DataGridViewRow dr in dtg_pracownicy.SelectedRows)
                        id.Add((long)dr.Cells[dtg_pracownicy_pracownik_id.Index].Value);

                    WdrPrcKartaPracyMsc wp = new WdrPrcKartaPracyMsc(this, _okres.Okres_id, id, WdrPrcKartaPracyMsc.WdrTyp.KartaPracyMscRob);
                    Drukuj(sender, e, wp);
                }));


                r.Add(new RaportFormPoz("Karta pracy - Spójność danych", null, (sender, e) =>
                {
                    DDane id = new DDane();


                    foreach (DataGridViewRow dr in dtg_pracownicy.SelectedRows)
                        id.Add((long)dr.Cells[dtg_pracownicy_pracownik_id.Index].Value);

                    WdrPrcKartaPracyBlad wp = new WdrPrcKartaPracyBlad(this, _okres.Okres_id, id);
                    Drukuj(sender, e, wp);
                }));


                r.Add(new RaportFormPoz("Karta urlopowa", null, (sender, e) =>
                {
                    DDane id = new DDane();
                    foreach (DataGridViewRow dr in dtg_pracownicy.SelectedRows)
                        id.Add((long)dr.Cells[dtg_pracownicy_pracownik_id.Index].Value);

                    // The range runs from the first to the last day of the month shown in
                    // dtp_data. DaysInMonth supplies the end day, so a February in a leap year
                    // gives days 1 to 29.
                    WdrPrcUrlopKarta wp = new WdrPrcUrlopKarta(this, new DateTime(((System.Windows.Forms.DateTimePicker)dtp_data).Value.Year, ((System.Windows.Forms.DateTimePicker)dtp_data).Value.Month, 1), new DateTime(((System.Windows.Forms.DateTimePicker)dtp_data).Value.Year, ((System.Windows.Forms.DateTimePicker)dtp_data).Value.Month, DateTime.DaysInMonth(((System.Windows.Forms.DateTimePicker)dtp_data).Value.Year, ((System.Windows.Forms.DateTimePicker)dtp_data).Value.Month)), id);
                    Drukuj(sender, e, wp);
                }));

                // Excel availability is checked once, when the list is built. This entry calls Run
                // on the export directly instead of going through Drukuj, and passes the period's
                // year and month.
                if (_okres != null && Export.IsExcelInstalled)
                    r.Add(new RaportFormPoz("Dane DG1", null, (sender, e) => new ExportDG1(this, _okres.Rok, _okres.Msc).Run()));
            }


            // The list is empty when no employee is selected or no period is set.
            return r;
        }


        #region Windows Form Designer generated code

        #endregion
    }
}
