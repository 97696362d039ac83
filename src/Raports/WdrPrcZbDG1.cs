/*
 * Prepares the data for the DG-1 statement. PrepareRaport starts from a new ds_personel and asks
 * for a date range that defaults to the current month and is kept within one calendar year. It
 * queries with that range and merges the first result table into ZbDG1. _readyToShown is set only
 * after the base preparation runs. A cancelled dialog clears it, and an exception shows an error
 * box and returns.
 */
using System;
using System.Windows.Forms;
using RapidsBiznes;
using RapidsBiznes.SQL;
using RapidsBiznes.Controls;
using System.Data;

namespace RapidsBiznesPersonelModule.Raports
{
    public class WdrPrcZbDG1 : RaportBase
    {
        private ds_personel _dataSet;
        private bool _readyToShown = false;

        public override string Nazwa
        {
            get
            {
                return "Dane do sprawozdania \"DG-1\"";
            }
        }

       
        public override string Raport
        {
            get { return this.GetType().Namespace + ".rap_ZbDG1.rdlc"; }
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

        public WdrPrcZbDG1(Form okno)
            : base(okno)
        {
            _dataSet = new ds_personel();
        }

        public override void PrepareRaport()
        {
            // The setter swaps in an empty dataset, dropping rows from any earlier run.
            DataSet = new ds_personel();

            try
            {
                // The default range covers the whole current month, from day 1 to DaysInMonth, for
                // example day 30 for month 4.
                DateTime od = new DateTime(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc, 1);
                DateTime @do = new DateTime(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc,
                        DateTime.DaysInMonth(App.OkresBierzacy.Rok, App.OkresBierzacy.Msc));

                using (frm_data_zakres okno = new frm_data_zakres("Wybierz okres", od, @do))
                {
                    // Keeps both dates in one year: picking 15 December to 10 January sets both
                    // ends to 15 December, because the start date wins.
                    okno.DatesChanged += (sende, e) =>
                    {
                        if (okno.DataOd.Year != okno.DataDo.Year)
                        {
                            okno.SetDates(okno.DataOd, okno.DataOd);
                        }
                    };

                    if (okno.ShowDialog() != DialogResult.OK)
                    {
                        _readyToShown = false;
                        return;
                    }

                    od = okno.DataOd;
                    @do = okno.DataDo;
                }

                _okno.Cursor = Cursors.WaitCursor;

                DataSet ds;
                // The query receives the range as chosen, already limited to one year by the
                // handler above.
                ds = RapidsBiznesPersonelModule.SQL.PrcZbDG1.rPrcZbDG1(App.SQLConnection, null, od, @do);

                _dataSet.ZbDG1.Merge(ds.Tables[0],
                    false, MissingSchemaAction.Ignore);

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
