// Stand-in for the ZUS e-ZLA payer service, for this project's tests and start script only:
// serves the SOAP operation PobierzRaporty (dataOd, login, haslo, nip) over HTTP on 127.0.0.1.
// It checks login, password and NIP against its own settings and answers with the sick-leave
// certificates it holds: the XML files of its folder whose <data_wyst> is on or after dataOd.
// Usage: Ezla --port 18433 --folder DIR --login L --haslo H --nip N
using System.Net;
using System.Text;
using System.Xml.Linq;

static class Program
{
    const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    const string Ns = "http://zus/zus.channel.platnikRaportyZla:wsdlPlatnikRaportyZla";

    static string folder, login, haslo, nip;

    static void Main(string[] args)
    {
        var opcje = new Dictionary<string, string>();
        for (int i = 0; i + 1 < args.Length; i += 2) opcje[args[i].TrimStart('-')] = args[i + 1];
        folder = opcje["folder"]; login = opcje["login"]; haslo = opcje["haslo"]; nip = opcje["nip"];
        Directory.CreateDirectory(folder);

        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + opcje["port"] + "/");
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + opcje["port"]);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            try { Obsluz(ctx); }
            catch (Exception ex) { Console.Error.WriteLine(ex); try { ctx.Response.Abort(); } catch { } }
        }
    }

    static void Obsluz(HttpListenerContext ctx)
    {
        XDocument zadanie;
        using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            zadanie = XDocument.Parse(reader.ReadToEnd());
        XElement operacja = zadanie.Root.Element(XName.Get("Body", Soap))?.Elements().FirstOrDefault();
        if (operacja == null || operacja.Name.LocalName != "PobierzRaporty")
        {
            Odpowiedz(ctx, 500, Blad("soap:Client", "Nieznana operacja."));
            return;
        }
        string Pole(string nazwa) => operacja.Elements().FirstOrDefault(e => e.Name.LocalName == nazwa)?.Value;
        Console.WriteLine("PobierzRaporty dataOd=" + Pole("dataOd") + " login=" + Pole("login") + " nip=" + Pole("nip"));

        if (Pole("login") != login || Pole("haslo") != haslo)
        {
            Odpowiedz(ctx, 500, Blad("soap:Client", "Nieprawidłowy login lub hasło."));
            return;
        }
        if (Pole("nip") != nip)
        {
            Odpowiedz(ctx, 500, Blad("soap:Client", "Użytkownik nie jest upoważniony do danych płatnika o numerze NIP " + Pole("nip") + "."));
            return;
        }
        DateTime dataOd = DateTime.Parse(Pole("dataOd"));

        // The certificates issued since dataOd, oldest first; each goes back as the file's text.
        var raporty = new XElement("raporty");
        foreach (var plik in Directory.GetFiles(folder, "*.xml")
                     .Select(p => new { Tekst = File.ReadAllText(p), Xml = XDocument.Load(p) })
                     .Select(p => new { p.Tekst, Wyst = DateTime.Parse(p.Xml.Root.Element("data_wyst").Value) })
                     .Where(p => p.Wyst >= dataOd)
                     .OrderBy(p => p.Wyst))
            raporty.Add(new XElement("raport", plik.Tekst));

        Odpowiedz(ctx, 200, new XElement(XName.Get("PobierzRaportyResponse", Ns), raporty));
    }

    static XElement Blad(string kod, string tekst)
    {
        return new XElement(XName.Get("Fault", Soap),
            new XElement("faultcode", kod),
            new XElement("faultstring", tekst));
    }

    static void Odpowiedz(HttpListenerContext ctx, int status, XElement tresc)
    {
        var koperta = new XDocument(new XElement(XName.Get("Envelope", Soap),
            new XAttribute(XNamespace.Xmlns + "soap", Soap),
            new XElement(XName.Get("Body", Soap), tresc)));
        byte[] dane = new UTF8Encoding(false).GetBytes(koperta.ToString(SaveOptions.DisableFormatting));
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        ctx.Response.ContentLength64 = dane.Length;
        ctx.Response.OutputStream.Write(dane, 0, dane.Length);
        ctx.Response.Close();
    }
}
