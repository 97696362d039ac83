/*
 * Exports one month of data to an Excel file: Run loads a DataSet for the month chosen in the
 * constructor, asks the user for a file name, and writes every table of that DataSet to the file.
 * A failure in either stage is reported through App.OnError and ends the run, and the form's
 * cursor is reset on every path.
 */
using System;
using System.Windows.Forms;
using System.Data;

using RapidsBiznes;
using RapidsBiznesPersonelModule.SQL;

namespace RapidsBiznesPersonelModule.Raports
{
    public class ExportDG1
    {
        private Form _form;
        private int _rok;
        private int _msc;

        public ExportDG1(Form form, int rok, int msc)
        {
            _form = form;
            _rok = rok;
            _msc = msc;
        }
        public void Run()
        {
            _form.Cursor = Cursors.WaitCursor;
            DataSet dataSet = null;
            // The range runs from day 1 to the month's last day; for msc 2 in a leap year,
            // DaysInMonth gives 29.
            try { dataSet = PrcZbDG1.rPrcZbDG1(App.SQLConnection, null, new DateTime(_rok, _msc, 1), new DateTime(_rok, _msc, DateTime.DaysInMonth(_rok, _msc))); }
            catch (Exception ex)
            { _form.Cursor = Cursors.Default; App.OnError(_form, "pobierania danych", ex); return; }
            _form.Cursor = Cursors.Default;

            string fileName = "";
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "MS Excel file|*.xls";
                dialog.FileName = "DG1_" + new DateTime(_rok, _msc, 1).ToString("MM_yyyy");
                // No overwrite prompt is shown, so choosing an existing file goes straight to the
                // save.
                dialog.OverwritePrompt = false;

                if (dialog.ShowDialog() != DialogResult.OK) return;
                fileName = dialog.FileName;
            }

            try
            {
                _form.Cursor = Cursors.WaitCursor;
                System.Data.DataTable[] tbl = new System.Data.DataTable[dataSet.Tables.Count];
                for (int i = 0; i < tbl.Length; i++) tbl[i] = dataSet.Tables[i];
                ExportToExcel.SaveTables(fileName, tbl);
                _form.Cursor = Cursors.Default;
            }
            catch (Exception ex) { _form.Cursor = Cursors.Default; ; App.OnError(_form, "zapisu pliku", ex); }
        }
    }
}
