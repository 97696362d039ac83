using System.Diagnostics;
using System.IO;
using PdfSharp.Fonts;

namespace sBiznes
{
    /// <summary>
    /// Font files for PDFfile: the documents name fonts the Windows way (Consolas, Courier New,
    /// Verdana ...), fontconfig (fc-match) picks the nearest TrueType font installed on the system.
    /// </summary>
    public class PDFfontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            // The face name is the path of the font file that GetFont reads
            string wzorzec = familyName + ":fontformat=TrueType" + (bold ? ":bold" : "") + (italic ? ":italic" : "");
            using (Process fcMatch = Process.Start(new ProcessStartInfo("fc-match", "-f %{file} \"" + wzorzec + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string plik = fcMatch.StandardOutput.ReadToEnd().Trim();
                fcMatch.WaitForExit();
                return new FontResolverInfo(plik);
            }
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }
    }
}
