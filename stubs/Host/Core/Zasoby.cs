// Stand-in for the ERP host's shared resources and helpers: its images (blank placeholders),
// the icon of a file type and the text of a key combination.
using System.Drawing;
using System.Windows.Forms;

namespace RapidsBiznes.Properties
{
    /// <summary>The host's menu images: blank 16×16 placeholders.</summary>
    public static class Resources
    {
        private static Image Pusty() { return new Bitmap(16, 16); }

        public static Image Copy { get { return Pusty(); } }
        public static Image Paste { get { return Pusty(); } }
        public static Image przelew { get { return Pusty(); } }
        public static Image Save { get { return Pusty(); } }
        public static Image Text_preview { get { return Pusty(); } }
    }
}

namespace RapidsBiznes.Pliki
{
    public static class IconExtension
    {
        /// <summary>The icon for files of that extension: the system's generic application icon.</summary>
        public static Icon IconFromExtension(string rozszerzenie)
        {
            return SystemIcons.Application;
        }
    }
}

namespace RapidsBiznes
{
    public static class Konfiguracja
    {
        /// <summary>The key combination as text, e.g. "Ctrl+Shift+F5".</summary>
        public static string KeyToString(PreviewKeyDownEventArgs e)
        {
            return new KeysConverter().ConvertToString(e.KeyData);
        }
    }
}
