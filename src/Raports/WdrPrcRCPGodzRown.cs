/*
 * Prepares the working-time settlement report for a given set of employees. PrepareRaport first
 * asks in a dialog for a date range and a flag, then queries with them. It merges the first result
 * table into RCPGodzRown and records the range in a one-row filter table. _readyToShown becomes
 * true only after the base preparation runs. A cancelled dialog sets it to false, and an exception
 * shows an error box and skips the base step.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using System.Data;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcRCPGodzRown : RaportBase
    {
        private ds_personel _dataSet;
        private bool _readyToShown = false;

        RapidsBiznes.SQL.Typy.DDane _pracownicy;


        public override string Nazwa
        {
            get { return "Rozliczenie czasu pracy za okres"; }
        }

        public override string Raport
        {
            get { return this.GetType().Namespace + ".rap_RCPGodzRown.rdlc"; }
        }

        public override string Wersja
        {
            get { return "0"; }
        }

        public override DataSet DataSet
        {
            get { return _dataSet; }
            set { if (value is ds_personel) _dataSet = (ds_personel)value; }
        }

        public WdrPrcRCPGodzRown(Form okno, RapidsBiznes.SQL.Typy.DDane pracownicy)
            : base(okno)
        {
            _dataSet = new ds_personel();
            _pracownicy = pracownicy;
        }

        public override void PrepareRaport()
        {
            // The setter replaces the dataset created in the constructor, so each run starts with
            // empty tables.
            DataSet = new ds_personel();

            try
            {
                // The default start is the first day of the current quarter: Kwartal 3 gives month
                // (3 - 1) * 3 + 1 = 7.
                DateTime od = new DateTime(App.OkresBierzacy.Rok, (App.OkresBierzacy.Kwartal - 1) * 3 + 1, 1);
                // The default end is the last day of the current month; Msc 2 in a leap year gives
                // day 29.
                DateTime @do = new DateTime(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc,
                    DateTime.DaysInMonth(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc));
                bool czy_GodzRown = true;
                

                using (frm_rcp_godz_rown_print okno = new frm_rcp_godz_rown_print("Wybierz okres", od, @do))
                {
                    if (okno.ShowDialog() != DialogResult.OK)
                    {
                        _readyToShown = false;
                        return;
                    }

                    od = okno.DataOd;
                    @do = okno.DataDo;
                    czy_GodzRown = okno.Czy_GodzRown;
                }

                _okno.Cursor = Cursors.WaitCursor;

                DataSet ds;
                ds = RCPGodzRown.rPrcRCPGodzRown(App.SQLConnection, null, _pracownicy, od, @do, czy_GodzRown);

                _dataSet.RCPGodzRown.Merge(ds.Tables[0],
                    false, MissingSchemaAction.Ignore);

                // Stores the chosen range beside the data, so it is part of the dataset handed to
                // the report.
                _dataSet.RCPGodzRown_filtry.AddRCPGodzRown_filtryRow(od, @do);


                _okno.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + exc.Message + "]",
                    Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();
            _readyToShown = true;
        }

        public override bool IsReadyToShow()
        {
            return base.IsReadyToShow() && _readyToShown;
        }

    }
}
