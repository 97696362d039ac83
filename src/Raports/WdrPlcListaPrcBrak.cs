/*
 * Loads report rows for one period into ds_lista.rPlcListaPrcBrak. A query gets the period id, a
 * list id and the id from PS_Usr.UsrId, and the base preparation runs after the merge. On an error
 * it restores the cursor, shows the message and returns before the base step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPlcListaPrcBrak : RaportBase
    {
        #region definicje i konstruktor

        private ds_lista _dataSet;
        /// <summary>
        /// Created empty in the constructor and not filled anywhere in this class; Lista_id exposes
        /// it to callers.
        /// </summary>
        private RapidsBiznes.SQL.Typy.DDane _lista_id;
        private long _okres_id;

        public override string Nazwa { get { return "Ewidencja spoza listy"; } }
        public override System.Data.DataSet DataSet
        {
            get { return _dataSet; }
            set { if (value is ds_lista) _dataSet = (ds_lista)value; }
        }
        public override string Wersja { get { return "0"; } }
        public override string Raport { get { return this.GetType().Namespace + ".rap_lista_prc_brak.rdlc"; } }
        public RapidsBiznes.SQL.Typy.DDane Lista_id { get { return _lista_id; } }

        public WdrPlcListaPrcBrak(Form okno, long okres_id)
            : base(okno)
        {
            _dataSet = new ds_lista();
            _lista_id = new RapidsBiznes.SQL.Typy.DDane();
            _okres_id = okres_id;
        }
        #endregion

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;
                DataSet tmpDS;

                // The arguments go in the order connection, list id, period id, user id; only
                // Tables[0] of the result is read.
                tmpDS = PlcLista.rPlcListaPrcBrak(App.SQLConnection, _lista_id, _okres_id, PS_Usr.UsrId);
                _dataSet.rPlcListaPrcBrak.Merge(tmpDS.Tables[0], false, MissingSchemaAction.Ignore);

                _okno.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                _okno.Cursor = Cursors.Default;
                // The exception text is appended in square brackets to a fixed message, with the
                // report name as the caption.
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + err.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();
        }

    }
}
