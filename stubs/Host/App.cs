// Stand-in for the ERP host's application globals (RapidsBiznes.App): the connection from the
// settings, the main window and the other members the module reads.
using RalberiaControls;

namespace RapidsBiznes
{
    public static class App
    {
        private static RalberiaSQLConnection _sqlConnection;
        private static frm_main_mdi _oknoGlowne;

        public static frm_main_mdi OknoGlowne
        {
            get { return _oknoGlowne ?? (_oknoGlowne = new frm_main_mdi()); }
        }

        public static RalberiaSQLConnection SQLConnection
        {
            get { return _sqlConnection ?? (_sqlConnection = RalberiaSQLConnection.FromSettings()); }
        }
    }
}
