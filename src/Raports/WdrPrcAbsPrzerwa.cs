/*
 * Collects rows for several documents, one query per id in the list given to the constructor. Each
 * result's two tables accumulate into the przerwa and przerwa_rozliczenie tables of ds_zasilek.
 * The main layout has one subreport layout. An error in any query stops the loop, restores the
 * cursor, shows the message and skips the base step. Rows merged for earlier ids stay in the data
 * set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPrcAbsPrzerwa : RaportBase
    {
        #region definicje i konstruktor

        /// <summary>
        /// Kept as the caller's list. A null list makes the foreach throw, which ends in the error
        /// dialog. An empty list runs no query and leaves both tables empty before the base step.
        /// </summary>
        private System.Collections.Generic.List<Int64> _przerwa_id;
        private ds_zasilek _dataSet;

        public override string Nazwa { get { return "Rozliczenie dokumentu przerwy opłacania składek"; } }
        public override string Wersja { get { return "0"; } }
        public override System.Data.DataSet DataSet
        {
            get { return _dataSet; }
            set { if (value is ds_zasilek) _dataSet = (ds_zasilek)value; }
        }
        public override string Raport { get { return this.GetType().Namespace + ".rap_roz_dok_prz.rdlc"; } }
        public override string[] SubRaports { get { return new string[] { this.GetType().Namespace + ".rap_roz_dok_prz_rozl.rdlc" }; } }

        public WdrPrcAbsPrzerwa(Form okno, System.Collections.Generic.List<long> przerwa_id)
            : base(okno)
        {
            _dataSet = new ds_zasilek();
            _przerwa_id = przerwa_id;
        }
        #endregion

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;
                foreach (long _przerwa_idVAR in _przerwa_id)
                {
                    DataSet _przerwaDS;
                    // The second argument is passed as null; each result must carry at least two
                    // tables.
                    _przerwaDS = PrcAbsZasilek.rPrcAbsPrzerwa(App.SQLConnection, null, _przerwa_idVAR);
                    // Unlike most reports here, these merges pass preserveChanges as true; result
                    // columns the typed tables lack are ignored.
                    _dataSet.przerwa.Merge(_przerwaDS.Tables[0], true, MissingSchemaAction.Ignore);
                    _dataSet.przerwa_rozliczenie.Merge(_przerwaDS.Tables[1], true, MissingSchemaAction.Ignore);
                }
                _okno.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + err.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();
        }

    }



}
