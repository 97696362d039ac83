/*
 * Fills two tables of ds_lista_wyplat, a header and its positions, from the two result tables of
 * one query keyed by a list id. The list id is a DDane created in the constructor and exposed
 * through Lista_id. PrepareRaport passes it to the query as it stands at that moment. On an error
 * it resets the cursor, shows the message and skips the base step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPlcListaUczen : RaportBase
    {
        #region definicje i konstruktor

        private ds_lista_wyplat _dataSet;
        private RapidsBiznes.SQL.Typy.DDane _lista_id;

        public override string Nazwa { get { return "Lista"; } }
        public override System.Data.DataSet DataSet
        {
            get { return _dataSet; }
            set { if (value is ds_lista_wyplat) _dataSet = (ds_lista_wyplat) value; }
        }
        public override string Wersja { get { return "0"; } }
        public override string Raport { get { return this.GetType().Namespace + ".rap_lista_uczen.rdlc"; } }
        public RapidsBiznes.SQL.Typy.DDane Lista_id { get { return _lista_id; } }

        public WdrPlcListaUczen(Form okno)
            : base(okno)
        {
            _dataSet = new ds_lista_wyplat();
            _lista_id = new RapidsBiznes.SQL.Typy.DDane();
        }
        #endregion

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                DataSet tmpDS;
                tmpDS = PlcLista.rPlcListaUczen(App.SQLConnection, _lista_id);
                // The result tables map by position: Tables[0] goes to uczen_naglowek and
                // Tables[1] to uczen_pozycje. A result with fewer than two tables throws and lands
                // in the error dialog.
                _dataSet.uczen_naglowek.Merge(tmpDS.Tables[0], false, MissingSchemaAction.Ignore);
                _dataSet.uczen_pozycje.Merge(tmpDS.Tables[1], false, MissingSchemaAction.Ignore);
                _okno.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                // The cursor must be reset here too, because the catch returns and never reaches
                // the reset in the try block.
                _okno.Cursor = Cursors.Default;
                MessageBox.Show(_okno, "Wystąpił nieoczekiwany błąd podczas generowania raportu !\n[" + err.Message + "]", Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.PrepareRaport();
        }

    }



}
