/*
 * Loads rows for a date range from PrcNPN.rPrcNPN into ds_personel.NPN. It also records the range
 * itself as a row of NPN_filtry, so the results and the filter values travel in one data set. The
 * data set is created once in the constructor, and PrepareRaport adds to it. On an error it
 * restores the cursor, shows the message and skips the base step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;


namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPrcNPN : RaportBase
    {
        #region definicje i konstruktor

        private ds_personel _dataSet;
        /// <summary>
        /// The same two dates go to the query and to the filter row; nothing here checks that
        /// _data_od is not after _data_do.
        /// </summary>
        private DateTime _data_od;
        private DateTime _data_do;

        public override string Nazwa { get { return "Zestawienie osób niepełnosprawnych w okresie"; } }
        public override string Raport { get { return this.GetType().Namespace + ".rap_npn.rdlc"; } }
        public override string Wersja { get { return "0"; } }
        public override System.Data.DataSet DataSet
        {
            get { return _dataSet; }
            set { if (value is ds_personel) _dataSet = (ds_personel)value; }
        }
        

        public WdrPrcNPN(Form okno, DateTime data_od, DateTime data_do)
            : base(okno)
        {
            _dataSet = new ds_personel();                     

            _data_od = data_od;
            _data_do = data_do;

        }
        #endregion

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;
                DataSet _NpnDS;
                // The second argument is passed as null; only Tables[0] of the result is merged.
                _NpnDS = PrcNPN.rPrcNPN(App.SQLConnection, null, _data_od, _data_do);
                
                _dataSet.NPN.Merge(_NpnDS.Tables[0], false, MissingSchemaAction.Ignore);
                // Adds one row per call, so a second PrepareRaport on the same object leaves two
                // filter rows.
                _dataSet.NPN_filtry.AddNPN_filtryRow(_data_od, _data_do);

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
