/*
 * Loads the rows for one list, picked by the id given to the constructor, from a single query into
 * the typed ds_lista table rPlcListaPozSklEdit, then runs the base report preparation. On any
 * failure it restores the cursor, shows the error and skips the base step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPlcListaPozSklEdit : RaportBase
    {
        #region definicje i konstruktor

        private ds_lista _dataSet;
        private long _lista_id;

        public override string Nazwa { get { return "Raport modyfikacji składników wynagrodzeń"; } }
        public override System.Data.DataSet DataSet
        {
            get { return _dataSet; }
            // Only a ds_lista is accepted; any other DataSet, or null, leaves the current one in
            // place.
            set { if (value is ds_lista) _dataSet = (ds_lista) value; }
        }
        public override string Wersja { get { return "0"; } }
        /// <summary>
        /// The namespace comes from the runtime type, so here this yields
        /// "RapidsBiznesPersonelModule.Raports.rap_lista_poz_skl_edit.rdlc".
        /// </summary>
        public override string Raport { get { return this.GetType().Namespace + ".rap_lista_poz_skl_edit.rdlc"; } }

        public WdrPlcListaPozSklEdit(Form okno, long lista_id)
            : base(okno)
        {
            _dataSet = new ds_lista();
            _lista_id = lista_id;
        }
        #endregion

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet tmpDS;
                tmpDS = PlcLista.rPlcListaPozSklEdit(App.SQLConnection, _lista_id);
                // Only the first returned table is used, and result columns that the typed table
                // lacks are dropped.
                _dataSet.rPlcListaPozSklEdit.Merge(tmpDS.Tables[0], false, MissingSchemaAction.Ignore);
                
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
