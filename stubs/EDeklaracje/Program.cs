// Stand-in for the government e-declaration gateway (e-Deklaracje), for this project's tests and
// start script only: HTTP on 127.0.0.1. It accepts a tax form (POST /dokumenty, the XML as the body),
// checks that it is well-formed XML of a known form, gives it a reference number, reports its
// status (GET /dokumenty/{refnr}) and issues the official receipt UPO (GET /dokumenty/{refnr}/upo)
// naming the reference number and the SHA-256 digest of the document as received.
// Answers are XML: <Odpowiedz> with NumerReferencyjny, Status (300 received, 200 processed -
// UPO ready, 400 not well-formed XML, 401 unknown form) and Opis.
// Usage: EDeklaracje --port 18400
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace EDeklaracjeStub;

static class Program
{
    /// <summary>The forms the gateway takes, by their form code (KodFormularza).</summary>
    static readonly string[] Formularze = { "PIT-11", "PIT-40", "PIT-4R", "PIT-8AR" };

    record Dokument(string Refnr, string Kod, string KodUrzedu, string Skrot, DateTime Wplynal);

    static readonly ConcurrentDictionary<string, Dokument> Dokumenty = new();

    static int Main(string[] args)
    {
        int port = 0;
        for (int i = 0; i + 1 < args.Length; i += 2)
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
        if (port == 0)
        {
            Console.Error.WriteLine("Usage: EDeklaracje --port N");
            return 2;
        }
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Console.WriteLine($"e-Deklaracje stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            Task.Run(() => Obsluz(ctx));
        }
    }

    static void Obsluz(HttpListenerContext ctx)
    {
        try
        {
            string[] czesci = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
            if (ctx.Request.HttpMethod == "POST" && czesci.Length == 1 && czesci[0] == "dokumenty")
                Przyjmij(ctx);
            else if (ctx.Request.HttpMethod == "GET" && czesci.Length >= 2 && czesci[0] == "dokumenty" && Dokumenty.TryGetValue(czesci[1], out Dokument d))
            {
                if (czesci.Length == 2)
                    Odpowiedz(ctx, 200, d.Refnr, 200, "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO.");
                else if (czesci.Length == 3 && czesci[2] == "upo")
                    Wyslij(ctx, 200, Upo(d));
                else
                    Odpowiedz(ctx, 404, "", 404, "Nie ma takiego zasobu.");
            }
            else
                Odpowiedz(ctx, 404, "", 404, "Nie ma dokumentu o takim numerze referencyjnym.");
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine(ex);
            try { Odpowiedz(ctx, 500, "", 500, ex.Message); } catch { }
        }
    }

    /// <summary>Checks the document and, when it is a known form, keeps it under a new reference number.</summary>
    static void Przyjmij(HttpListenerContext ctx)
    {
        byte[] dane;
        using (MemoryStream ms = new MemoryStream())
        {
            ctx.Request.InputStream.CopyTo(ms);
            dane = ms.ToArray();
        }
        XElement xml;
        try
        {
            xml = XElement.Parse(Encoding.UTF8.GetString(dane));
        }
        catch (XmlException ex)
        {
            Odpowiedz(ctx, 400, "", 400, "Dokument nie jest poprawnym dokumentem XML: " + ex.Message);
            return;
        }
        string kod = ((string)xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "KodFormularza") ?? "").Trim();
        if (!Formularze.Contains(kod))
        {
            Odpowiedz(ctx, 400, "", 401, "Nieznany formularz: '" + kod + "'.");
            return;
        }
        string urzad = ((string)xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "KodUrzedu") ?? "").Trim();
        string refnr = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        Dokument d = new Dokument(refnr, kod, urzad, Convert.ToBase64String(SHA256.HashData(dane)), DateTime.Now);
        Dokumenty[refnr] = d;
        Odpowiedz(ctx, 200, refnr, 300, "Dokument przyjęty do przetwarzania.");
    }

    /// <summary>The receipt: the receiving party, reference number, form, office, arrival time and the document's digest.</summary>
    static string Upo(Dokument d)
    {
        XElement upo = new XElement("Potwierdzenie",
            new XElement("NazwaPodmiotuPrzyjmujacego", "Bramka e-Deklaracje (zastępcza)"),
            new XElement("NumerReferencyjny", d.Refnr),
            new XElement("SkrotZlozonejStruktury", d.Skrot),
            new XElement("NazwaStrukturyLogicznej", d.Kod + ".xsd"),
            new XElement("KodFormularza", d.Kod),
            new XElement("DataWplyniecia", d.Wplynal.ToString("yyyy-MM-ddTHH:mm:ss")),
            new XElement("KodUrzedu", d.KodUrzedu),
            new XElement("StempelCzasu", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")));
        return new XDocument(new XDeclaration("1.0", "UTF-8", null), upo).Declaration + "\n" + upo;
    }

    static void Odpowiedz(HttpListenerContext ctx, int http, string refnr, int status, string opis)
    {
        Wyslij(ctx, http, new XElement("Odpowiedz", new XElement("NumerReferencyjny", refnr),
            new XElement("Status", status), new XElement("Opis", opis)).ToString());
    }

    static void Wyslij(HttpListenerContext ctx, int http, string tresc)
    {
        byte[] b = Encoding.UTF8.GetBytes(tresc);
        ctx.Response.StatusCode = http;
        ctx.Response.ContentType = "application/xml; charset=utf-8";
        ctx.Response.ContentLength64 = b.Length;
        ctx.Response.OutputStream.Write(b, 0, b.Length);
        ctx.Response.Close();
    }
}
