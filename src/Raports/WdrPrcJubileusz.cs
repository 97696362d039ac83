/*
 * Builds the data for the jubilee award list report. PrepareRaport sends the year and the
 * all-employees flag from the constructor to one query. It merges the first result table into the
 * Jubileusz table of a ds_personel and only then calls the base preparation. On any exception it
 * restores the cursor, shows an error box and skips the base step.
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
    public class WdrPrcJubileusz : RaportBase
    {
        private ds_personel _dataSet;
        private int _rok;
        private bool _czy_all;

        public override string Nazwa
        {
            get { return "Lista pracowników do nagrody jubileuszowej"; }
        }

        public override string Raport
        {
            get { return this.GetType().Namespace + ".rap_jubileusz.rdlc"; }
        }

        public override string Wersja
        {
            get { return "0"; }
        }

        public override DataSet DataSet
        {
            get { return _dataSet; }
            // Values that are not ds_personel are ignored, so the getter always returns a
            // ds_personel.
            set { if (value is ds_personel) _dataSet = (ds_personel)value; }
        }

        public WdrPrcJubileusz(Form okno, int rok, bool czy_all)
            : base(okno)
        {
            _dataSet = new ds_personel();
            _rok = rok;
            _czy_all = czy_all;
        }

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet ds;
                ds = PrcJubileusz.rPrcJubileusz(App.SQLConnection, null, _rok,_czy_all);

                // Ignore drops result columns that the Jubileusz table does not define;
                // preserveChanges false lets incoming values overwrite matching rows.
                _dataSet.Jubileusz.Merge(ds.Tables[0],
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
        }
    }
}
