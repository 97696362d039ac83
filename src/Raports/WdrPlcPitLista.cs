/*
 * Fills ds_deklaracje for the paczka id given to the constructor with one call,
 * PlcPit.rPlcPitLista, which also gets the id from PS_Usr.UsrId. On success the base preparation
 * runs. On an error it restores the cursor, shows the message and returns early.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPlcPitLista : RaportBase
    {
        #region definicje i konstruktor

        private ds_deklaracje _dataSet;
        private long _paczka_id;

        public override string Nazwa { get { return "Lista deklaracji PIT"; } }
        public override System.Data.DataSet DataSet
        {
            get { return _dataSet; }
            // Only a ds_deklaracje replaces the field; other values are ignored.
            set { if (value is ds_deklaracje) _dataSet = (ds_deklaracje)value; }
        }
        public override string Wersja { get { return "0"; } }
        public override string Raport { get { return this.GetType().Namespace + ".rap_pit_lista.rdlc"; } }
        

        public WdrPlcPitLista(Form okno, long paczka_id)
            : base(okno)
        {
            _dataSet = new ds_deklaracje();
            _paczka_id = paczka_id;
        }
        #endregion

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;
                // Nothing is merged here. The call receives the data set and fills it directly, so
                // a second PrepareRaport on the same object writes into the same ds_deklaracje.
                PlcPit.rPlcPitLista(App.SQLConnection, _paczka_id, PS_Usr.UsrId, DataSet);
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
