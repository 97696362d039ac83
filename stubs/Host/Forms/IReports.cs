// Stand-in for the ERP host's report-list contract (IReports): the printouts a list form offers,
// and the export helper's check for Excel.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IReports
{
    /// <summary>A form that offers printouts (no members are called on it).</summary>
    public interface IRaportForm
    {
    }

    /// <summary>One offered printout: its name, image and the handler that prints it.</summary>
    public class RaportFormPoz
    {
        public RaportFormPoz(string nazwa, Image obraz, EventHandler drukuj)
        {
            Nazwa = nazwa;
            Obraz = obraz;
            Drukuj = drukuj;
        }

        public string Nazwa { get; }
        public Image Obraz { get; }
        public EventHandler Drukuj { get; }
    }

    public delegate void ReportsEventHandler(object sender, ReportsEventArgs e);

    public class ReportsEventArgs : EventArgs
    {
        public ReportsEventArgs(IEnumerable<RaportFormPoz> raporty)
        {
            Raporty = raporty;
        }

        public IEnumerable<RaportFormPoz> Raporty { get; }
    }
}

namespace RapidsBiznes.Exporty
{
    public static class Export
    {
        /// <summary>The stand-in's ExportToExcel writes the spreadsheet itself, so the export is always there.</summary>
        public static bool IsExcelInstalled { get { return true; } }
    }
}
