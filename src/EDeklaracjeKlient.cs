using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace RapidsBiznesPersonelModule
{
    /// <summary>
    /// The e-declaration gateway (appSettings EDeklaracjeAdres): sends a tax form, asks for its
    /// status and fetches its official receipt (UPO). PERSONEL_EDEKLARACJE_PORT, when set, moves the
    /// address to that port.
    /// </summary>
    public class EDeklaracjeKlient
    {
        /// <summary>The gateway's answer: reference number, status number and its description.</summary>
        public class Odpowiedz
        {
            public string Refnr { get; set; }
            public Int16 Status { get; set; }
            public string Opis { get; set; }
        }

        private readonly Uri _adres;

        public EDeklaracjeKlient()
        {
            UriBuilder adres = new UriBuilder(ConfigurationManager.AppSettings["EDeklaracjeAdres"]);
            string port = Environment.GetEnvironmentVariable("PERSONEL_EDEKLARACJE_PORT");
            if (!String.IsNullOrEmpty(port)) adres.Port = Int32.Parse(port);
            _adres = adres.Uri;
        }

        /// <summary>Sends the form; a refused one comes back with its status and no reference number.</summary>
        public Odpowiedz Wyslij(string dokument)
        {
            return Czytaj(Zapytanie("dokumenty", Encoding.UTF8.GetBytes(dokument)));
        }

        public Odpowiedz Status(string refnr)
        {
            return Czytaj(Zapytanie("dokumenty/" + Uri.EscapeDataString(refnr), null));
        }

        /// <summary>The receipt's XML.</summary>
        public string Upo(string refnr)
        {
            return Zapytanie("dokumenty/" + Uri.EscapeDataString(refnr) + "/upo", null);
        }

        private static Odpowiedz Czytaj(string xml)
        {
            XElement odp = XElement.Parse(xml);
            return new Odpowiedz { Refnr = (string)odp.Element("NumerReferencyjny"), Status = (Int16)(int)odp.Element("Status"), Opis = (string)odp.Element("Opis") };
        }

        // GET, or POST of the body when there is one; the answer's text, also of a refusal (HTTP 4xx)
        private string Zapytanie(string sciezka, byte[] tresc)
        {
            HttpWebRequest zapytanie = (HttpWebRequest)WebRequest.Create(new Uri(_adres, sciezka));
            zapytanie.Method = tresc == null ? "GET" : "POST";
            if (tresc != null)
            {
                zapytanie.ContentType = "application/xml; charset=utf-8";
                zapytanie.ContentLength = tresc.Length;
                using (Stream s = zapytanie.GetRequestStream()) s.Write(tresc, 0, tresc.Length);
            }
            HttpWebResponse odpowiedz;
            try
            {
                odpowiedz = (HttpWebResponse)zapytanie.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null && (int)((HttpWebResponse)ex.Response).StatusCode < 500)
            {
                odpowiedz = (HttpWebResponse)ex.Response;
            }
            using (odpowiedz)
            using (StreamReader r = new StreamReader(odpowiedz.GetResponseStream(), Encoding.UTF8))
                return r.ReadToEnd();
        }
    }
}
