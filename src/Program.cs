/*
 * Enables visual styles, creates and initialises the module, adds its items to the main window's
 * menu, then runs the message loop on that window until it closes.
 */
using System;
using System.Windows.Forms;

namespace RapidsBiznesPersonelModule
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            RapidsBiznesPersonelModul modul = new RapidsBiznesPersonelModul();
            modul.Init();
            modul.PrepareMenuItems(RapidsBiznes.App.OknoGlowne.RalberiaMenu);
            Application.Run(RapidsBiznes.App.OknoGlowne);
        }
    }
}
