/*
 * Builds a one-row data set from three strings given to the constructor, with no database query.
 * PrepareRaport adds a PolecenieWyj row holding _nazwisko, _imie and _stanowisko in that order,
 * then runs the base preparation. The try/catch and cursor handling follow the same pattern as the
 * other reports.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RapidsBiznes;
using RapidsBiznes.Controls;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{

    public class WdrPrcPolecenieWyj : RaportBase
    {
        #region definicje i konstruktor

        private ds_personel _dataSet;
        private String _nazwisko;
        private String _imie;
        private String _stanowisko;

        public override string Nazwa { get { return "Polecenie wyjazdu służbowego"; } }
        public override string Raport { get { return this.GetType().Namespace + ".rap_polecenie_wyj.rdlc"; } }
        public override string Wersja { get { return "0"; } }
        public override System.Data.DataSet DataSet
        {
            get { return _dataSet; }
            set { if (value is ds_personel) _dataSet = (ds_personel)value; }
        }

        public WdrPrcPolecenieWyj(Form okno, String nazwisko, String imie, String stanowisko)
            : base(okno)
        {
            // Created once here, so every PrepareRaport call adds to this same data set.
            _dataSet = new ds_personel();
            _nazwisko = nazwisko;
            _imie = imie;
            _stanowisko = stanowisko;
        }

        #endregion

        public override void PrepareRaport()
        {
            try
            {
                _okno.Cursor = Cursors.WaitCursor;

                // The values go in the order of the AddPolecenieWyjRow parameters; null strings
                // are passed as they are.
                _dataSet.PolecenieWyj.AddPolecenieWyjRow(_nazwisko, _imie, _stanowisko);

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
