// Stand-in for the ERP host's signed-in user: name and id from the settings, and the rights
// granted to him (appSettings "Prawa", comma-separated).
using System;
using System.Configuration;
using System.Linq;

namespace RapidsBiznes
{
    public static class PS_Usr
    {
        public static long UsrId { get { return long.Parse(ConfigurationManager.AppSettings["UsrId"] ?? "0"); } }

        public static string Nazwa { get { return ConfigurationManager.AppSettings["UsrNazwa"] ?? ""; } }

        /// <summary>True only for a right listed in the settings.</summary>
        public static bool Prawo(object prawo)
        {
            string[] prawa = (ConfigurationManager.AppSettings["Prawa"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return prawa.Select(p => p.Trim()).Contains(Convert.ToString(prawo));
        }
    }
}
