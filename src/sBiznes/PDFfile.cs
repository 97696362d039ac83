using System;
using System.Linq;
using System.Xml;
using System.Drawing;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using System.Text.RegularExpressions;
using PdfSharp.Pdf.Security;
using XFontStyle = PdfSharp.Drawing.XFontStyleEx;

namespace sBiznes
{
    public class PDFfile
    {
        static PDFfile() { PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PDFfontResolver(); }
        private readonly XFont _czcionka;
        private PdfDocument dokument;
        private XGraphics graphics;
        /// <summary>
        /// This size is not applied anywhere in this class. Pages keep the library default or the
        /// template's size.
        /// </summary>
        private const PdfSharp.PageSize RozmiarStrony = PdfSharp.PageSize.A4; // enum PageSize
        private const int NaglowekProcent = 5; // procent
        private const int StopkaProcent = 0; // procent
        private string naglowekString;
        private string stopkaString;
        private const int margines = 25; // pkt


        private string hasloWlasciciel;
        public string HasloWlasciciel
        {
            get { return hasloWlasciciel; }
            set { hasloWlasciciel = value; }
        }

        /// <summary>
        /// The (.+) group is greedy and Singleline is set, so a line containing further #
        /// characters captures up to the last #NNN# sequence.
        /// </summary>
        private readonly System.Text.RegularExpressions.Regex regFont = new System.Text.RegularExpressions.Regex(@"#FONT#(.+)#(\d\d\d)#", RegexOptions.Singleline | RegexOptions.Compiled);
        private readonly System.Text.RegularExpressions.Regex regColor = new System.Text.RegularExpressions.Regex(@"#COLOR#(.+)#", RegexOptions.Singleline | RegexOptions.Compiled);

        /// <summary>
        /// Konstruktor
        /// </summary>
        public PDFfile(string templateFile=null)
        {
            // sprawdzenie czy czconki Consolas istnieje
            // Zmiana czcionki w tresci to osobna linia w postaci:
            // #FONT#nazwa czcionki#RRS#
            // gdzie RR to rozmiar, a S to styl:
            // 0 - bez ozdobników, 1 - bold, 2 - italic, 3 - bold italic
            // lub
            // #COLOR#kolor w zapisie html#
            //
            Font tmpFont = new System.Drawing.Font("Consolas", 1.0f);
            // System.Drawing substitutes another family when Consolas is missing, so the resolved
            // name shows whether Consolas is really installed. If it is not, Courier New is used
            // instead.
            if (tmpFont.Name.IndexOf("Consolas", StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                // The font is Unicode-encoded but not embedded, so the viewer must have the font
                // available.
                _czcionka = new XFont("Consolas", 10, XFontStyle.Regular,
                    new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.None));
            }
            else
            {
                _czcionka = new XFont("Courier new", 10, XFontStyle.Regular, 
                    new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.None));
            }
            if (string.IsNullOrEmpty(templateFile))
            {
                dokument = new PdfDocument();
            }
            else
            {
                // otworzenie szablonu lub istniejacego dokumentu PDF
                dokument = PdfReader.Open(templateFile);
            }
            // A template with no pages gets one, because drawing always starts on page 0.
            if (dokument.PageCount < 1) dokument.Pages.Add();
            // graficzna reprezentowana strony pdfa - ang bitmapa dokumentu PDF
            graphics = XGraphics.FromPdfPage(dokument.Pages[0]);
        }

        /// <summary>
        /// Konstruktor - mozliwosc nadania Naglowka oraz Stopki
        /// </summary>
        /// <param name="naglowek">String zawierajacy naglowek</param>
        /// <param name="stopka">String zawierajacy stopke</param>
        /// <param name="hasloWlasciciel">Haslo dodawane jako Owner</param>
        public PDFfile(string naglowek, string stopka, string hasloWlasciciel, string templateFile)
            : this(templateFile)
        {
            this.hasloWlasciciel = hasloWlasciciel;
            this.naglowekString = naglowek;
            this.stopkaString = stopka;
            // The footer and header are drawn on page 0 at construction time. Header text passed
            // here therefore appears only once the constructor has run.
            PrepareStopka();
            PrepareNaglowek();
        }

        /// <summary>
        /// Konstruktor służący do załadowania pliku PDF, do otworzenia
        /// </summary>
        /// <param name="dokument"></param>
        public PDFfile(byte[] dokument)
        {
            Font tmpFont = new System.Drawing.Font("Consolas", 1.0f);
            if (tmpFont.Name.IndexOf("Consolas", StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                _czcionka = new XFont("Consolas", 10, XFontStyle.Regular,
                    new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.None));
            }
            else
            {
                _czcionka = new XFont("Courier new", 10, XFontStyle.Regular,
                    new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.None));
            }
            using (var ms = new MemoryStream(dokument))
            {
                this.dokument = PdfReader.Open(ms);
            }
            // This constructor sets no header, footer or owner password, and it adds no page. The
            // loaded PDF must already contain at least one page.
            graphics = XGraphics.FromPdfPage(this.dokument.Pages[0]);
        }

        /// <summary>
        /// Tworzenie pliku z dostarczonej tresci
        /// </summary>
        /// <param name="tresc">Tresc dokumentu, jezeli ma byc sformatowana (bold, italic, kolor tekstu) nalezy podac znaczniki czcionki (np  #FONT#Verdana#042#) oraz zakonczyc znacznikiem#</param>
        public void CreateFile(string tresc)
        {
            // Content is drawn starting on page 0, on top of any existing template content.
            PrepareTresc(tresc);
        }
        
        /// <summary>
        /// Generuje dokument w PDF z podanych parametrow i skladowych
        /// </summary>
        /// <param name="path">Sciezka i nazwa pliku, gdzie ma być zapisany wynik działania funkcji</param>
        public void Save(string path)
        {
            dokument.Save(path);
        }

        /// <summary>
        /// Generuje dokument w PDF z podanych parametrow i skladowych
        /// </summary>
        /// <param name="stream">Strumien, do zainicjalizowania pliku PDF</param>
        public void Save(Stream stream)
        {
            dokument.Save(stream);
        }

        /// <summary>
        /// Generuje dokument w PDF z podanych parametrow i skladowych
        /// </summary>
        /// <param name="stream">Strumien, do zainicjalizowania pliku PDF</param>
        /// <param name="closeStream">true if the method should close the stream when it is done; otherwise, false.</param>
        public void Save(Stream stream, bool closeStream)
        {
            dokument.Save(stream, closeStream);
        }

        private void PrepareTresc(string tresc)
        {
            XFont czcionka = _czcionka;
            XBrush kolor=XBrushes.Black;

            // zawartość rozpoczyna się za nagłówkiem
            XPoint zawartoscPoczatek = new XPoint(margines, dokument.Pages[0].Height * NaglowekProcent / 100 + (string.IsNullOrEmpty(naglowekString) ? 0 : 1.05 * _czcionka.Size));
            // koniec obszaru zawartości
            XPoint zawartoscKoniec = new XPoint(margines, (dokument.Pages[0].Height - (dokument.Pages[0].Height * StopkaProcent / 100)) - (string.IsNullOrEmpty(stopkaString) ? 0 : 1.05 * _czcionka.Size));

            #region Wypełnienie PDF treścią (HTML).

            int iP = 0; // indeks biezacej strony
            XPoint position = zawartoscPoczatek; // aktualna pozycja
            // The HTML path runs only when both the opening and the closing html tag are present.
            // Otherwise the text is handled line by line below.
            if (tresc.Contains("<html") && tresc.Contains("</html>"))
            {
                try
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.XmlResolver = null;
                    // LoadXml accepts only well-formed XML, so bare <br> tags are rewritten as
                    // self-closing first. With XmlResolver set to null, no external resources are
                    // fetched while parsing.
                    xdoc.LoadXml(tresc.Replace("<br>","<br/>"));
                    XmlElement rootEl = xdoc.GetElementsByTagName("html")[0] as XmlElement;
                    XmlNodeList bodyChilds = rootEl.GetElementsByTagName("body")[0].ChildNodes;

                    // przeglądanie każdej lini
                    foreach (XmlNode xn in bodyChilds)
                    {
                        if (xn.Name == "p")
                        {
                            // przygotowanie czcionki
                            czcionka = _czcionka;
                            kolor=XBrushes.Black;
                            XmlAttribute atrib = xn.Attributes["style"];
                            if (atrib != null)
                            {
                                string family = czcionka.FontFamily.Name;
                                double size = czcionka.Size;
                                XFontStyle style = XFontStyle.Regular;
                                foreach (string s in atrib.InnerText.Split(';'))
                                {
                                    if (s.Replace(" ", "").ToLower().Contains("font-style:italic"))
                                    {
                                        style = style | XFontStyle.Italic;
                                    }
                                    if (s.Replace(" ", "").ToLower().Contains("font-weight:bold"))
                                    {
                                        style = style | XFontStyle.Bold;
                                    }
                                    if (s.ToLower().Contains("font-family"))
                                    {
                                        // The offset 12 skips "font-family:" (11 characters plus
                                        // the colon position). The offset 10 below skips
                                        // "font-size:", and 6 skips "color:". The offsets are
                                        // found in the original segment, and because "px" comes
                                        // after the prefix, removing it does not shift them.
                                        family = s.Substring(s.IndexOf("font-family") + 12).Trim();
                                    }
                                    if (s.ToLower().Contains("font-size"))
                                    {
                                        // The size is parsed with a decimal point, as CSS writes
                                        // it, whatever the current culture. A value that cannot be
                                        // parsed throws. That exception ends the HTML path and
                                        // sends the content to the plain-text path.
                                        size = Convert.ToDouble(s.Replace("px", "").Substring(s.IndexOf("font-size") + 10).Trim(), System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                    if (s.ToLower().Contains("color") && !s.ToLower().Contains("background-color"))
                                    {
                                        System.Drawing.Color c = System.Drawing.ColorTranslator.FromHtml(s.Substring(s.IndexOf("color") + 6).Trim());
                                        kolor = new XSolidBrush(PdfSharp.Drawing.XColor.FromArgb(c.ToArgb()));
                                    }
                                }
                                // Any style attribute, even one without font settings, produces a
                                // new font that keeps the default family and size.
                                czcionka = new XFont(family,
                                    size, style);
                            }

                            // Each paragraph's inner XML is cut at the serialized form of a br
                            // element (with or without a namespace), so every br starts a new
                            // line, and each piece is drawn as its text, without inline tags or
                            // entities. An empty piece draws nothing but still advances one line,
                            // so consecutive br elements leave blank lines.
                            foreach (string z in xn.InnerXml.Split(new string[] { "<br xmlns=\"" + xn.NamespaceURI + "\" />", "<br />" }, StringSplitOptions.None))
                            {
                                if (!string.IsNullOrEmpty(z))
                                {
                                    graphics.DrawString(System.Net.WebUtility.HtmlDecode(Regex.Replace(z, "<[^>]*>", "")), czcionka, kolor, position);
                                }
                                // Line height is 1.05 times the font size: a 10 pt font advances
                                // 10.5 pt.
                                position.Y += 1.05 * czcionka.Size;
                                if (position.Y > zawartoscKoniec.Y)
                                {
                                    // Pages already in a template are reused before any new page
                                    // is appended.
                                    if (dokument.Pages.Count <= (iP + 1))  // dodanie nowej strony z tresci dokumentu
                                    {
                                        dokument.Pages.Add();
                                    }
                                    graphics = XGraphics.FromPdfPage(dokument.Pages[++iP]);
                                    // The header and footer are drawn on each new page here. The
                                    // first page gets them only from the four-argument
                                    // constructor.
                                    PrepareNaglowek();
                                    PrepareStopka();
                                    position = zawartoscPoczatek;
                                }
                            }
                        }
                    }
                    // Returning here keeps successfully parsed HTML from also being drawn as plain
                    // text.
                    return;
                }
                catch { }
            }

            // Lines are split only on Environment.NewLine, so text that uses a different line
            // ending stays a single line.
            string[] lines = tresc.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            for (int lp = 0; lp < lines.Length; lp++)
            {
               
                Match matchFont = regFont.Match(lines[lp]);
                Match matchColor = regColor.Match(lines[lp]);
                //jezeli juz mam dopasowanie -> sprawdzam czy to nie czcionka
                if (matchFont.Success)
                {
                    string s = matchFont.Groups[1].Value;
                    // Group 2 is always three digits: the first two are the size and the third is
                    // the style. For example, "042" gives size 4 and style 2 (italic). A style
                    // digit other than 1, 2 or 3 gives regular.
                    double size = Convert.ToDouble(matchFont.Groups[2].Value.Substring(0, 2));
                    int iStyle = Convert.ToInt32(matchFont.Groups[2].Value.Substring(2, 1));
                    XFontStyle style = XFontStyle.Regular;
                    if (iStyle == 1) { style = style | XFontStyle.Bold; }
                    else if (iStyle == 2) { style = style | XFontStyle.Italic; }
                    else if (iStyle == 3) { style = style | XFontStyle.Bold | XFontStyle.Italic; }
                    czcionka = new XFont(s, size, style, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.None));
                }
                    //jezeli nie czcionka -> sprawdzenie czy nie kolor
                else if (matchColor.Success)
                {
                    kolor = new XSolidBrush(PdfSharp.Drawing.XColor.FromArgb(System.Drawing.ColorTranslator.FromHtml(matchColor.Groups[1].Value).ToArgb()));
                }
                else
                {
                    graphics.DrawString(lines[lp], czcionka, kolor, position);
                    position.Y += 1.05 * czcionka.Size;
                    if (position.Y > zawartoscKoniec.Y)
                    {
                        if (dokument.Pages.Count <= (iP + 1))  // dodanie nowej strony z tresci dokumentu
                        {
                            dokument.Pages.Add();
                        }
                        graphics = XGraphics.FromPdfPage(dokument.Pages[++iP]);
                        PrepareNaglowek();
                        PrepareStopka();
                        position = zawartoscPoczatek;
                    }
                }
            }
            #endregion
        }

        private void PrepareNaglowek()
        {
            // wypisanie naglowka
            if (!string.IsNullOrEmpty(naglowekString))
            {
                XPoint positionNaglowek = new XPoint();
                // The header is drawn on the first line of the page; the content begins on the
                // line under it.
                positionNaglowek.Y = dokument.Pages[0].Height * NaglowekProcent / 100;
                positionNaglowek.X = margines;
                graphics.DrawString(naglowekString, _czcionka, XBrushes.Brown, positionNaglowek);
            }
        }

        private void PrepareStopka()
        {
            // wypisanie stopki
            if (!string.IsNullOrEmpty(stopkaString))
            {
                XPoint positionStopka = new XPoint();
                // With StopkaProcent at 0, the footer baseline sits at the very bottom of the
                // page.
                positionStopka.Y = (dokument.Pages[0].Height - (dokument.Pages[0].Height * StopkaProcent / 100));
                positionStopka.X = margines;
                graphics.DrawString(stopkaString, _czcionka, XBrushes.Brown, positionStopka);
            }
        }

        /// <summary>
        /// Encryption is set to 128 bits. The owner password comes from the constructor, and the
        /// user password is needed to open the file. These settings take effect when the document
        /// is saved.
        /// </summary>
        private void PreparePermision(string hasloUser)
        {
            // ustawienie parametarów bezpieczeństwa dokumentu PDF
            dokument.SecurityHandler.SetEncryptionToV2With128Bits();
            // Ustawienie hasła pliku pdf do modyfikowania / owner 
            dokument.SecuritySettings.OwnerPassword = hasloWlasciciel;
            // Ustawienie hasła w celu otworzenia pliku pdf / user
            dokument.SecuritySettings.UserPassword = hasloUser;
        }

        /// <summary>
        /// Ustawia szyfrowanie dokumentu oraz hasło do jego otworzenia
        /// </summary>
        /// <param name="hasloUser"></param>
        public void Encrypt(string hasloUser)
        {
            // Call this before Save, because encryption is applied when the document is written.
            PreparePermision(hasloUser);
        }
    }
}
