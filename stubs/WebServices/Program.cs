// Stand-in for the courts' portal SOAP service (portalquery.just.ro, query.asmx), the company lookup by
// fiscal code (infocodfiscal.php) and the update feed (version.xml), used only for running and testing
// the program. Usage: WebServices <port> <data file>. Listens on 127.0.0.1 only; the data file (JSON, see
// data.json) is read again on every request, so the answers follow its current content.
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
int port = int.Parse(args[0]);
string fisier = args[1];
var optiuni = new JsonSerializerOptions { ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
FisierDate Citeste() => JsonSerializer.Deserialize<FisierDate>(File.ReadAllText(fisier), optiuni);

IResult Xml(XElement e, int status = 200) =>
    Results.Text("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + e.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", statusCode: status);
IResult Plic(object continut, int status = 200) =>
    Xml(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", continut)), status);
IResult Eroare(string cod, string mesaj) =>
    Plic(new XElement(soap + "Fault", new XElement("faultcode", cod), new XElement("faultstring", mesaj)), 500);

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
var app = builder.Build();
app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"WebServices listening on http://127.0.0.1:{port}"));

// Portal: SOAP 1.1, document/literal wrapped, namespace portalquery.just.ro. The operation is the
// element inside soap:Body; its parameters are its child elements (absent or xsi:nil = not given).
app.MapPost("/query.asmx", async (HttpRequest req) =>
{
    XElement op;
    try { op = (await XDocument.LoadAsync(req.Body, LoadOptions.None, default)).Root.Element(soap + "Body").Elements().First(); }
    catch (Exception ex) { return Eroare("soap:Client", ex.Message); }

    string Text(string nume)
    {
        var e = op.Element(XName.Get(nume, Portal.NS));
        return e == null || e.Attribute(xsi + "nil")?.Value == "true" || e.Value.Trim() == "" ? null : e.Value.Trim();
    }
    DateTime? Data(string nume) => Text(nume) is string s ? XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.RoundtripKind) : null;
    bool Contine(string text, string cautat) => text != null && text.Contains(cautat, StringComparison.OrdinalIgnoreCase);

    string operatie = op.Name.LocalName;
    object rezultat;
    try
    {
        switch (operatie)
        {
            case "HelloWorld":
                rezultat = "Hello World";
                break;
            case "CautareDosare":
            case "CautareDosare2":
                string numar = Text("numarDosar"), obiect = Text("obiectDosar"), parte = Text("numeParte"), institutie = Text("institutie");
                DateTime? start = Data("dataStart"), stop = Data("dataStop"),
                    modStart = Data("dataUltimaModificareStart"), modStop = Data("dataUltimaModificareStop");
                // A number also finds its annex cases (e.g. 1234/3/2023/a1), as the portal does.
                var dosare = Citeste().dosare.Where(d =>
                    (numar == null || d.numar == numar || d.numar.StartsWith(numar + "/")) &&
                    (obiect == null || Contine(d.obiect, obiect)) &&
                    (parte == null || d.parti != null && d.parti.Any(p => Contine(p.nume, parte))) &&
                    (institutie == null || d.institutie == institutie) &&
                    (start == null || d.data.Date >= start.Value.Date) && (stop == null || d.data.Date <= stop.Value.Date) &&
                    (modStart == null || d.dataModificare >= modStart) && (modStop == null || d.dataModificare <= modStop)).ToArray();
                // Newest hearing first, as the portal sends them.
                foreach (var d in dosare)
                    d.sedinte = d.sedinte?.OrderByDescending(s => s.data.Date).ThenByDescending(s => s.ora).ToArray();
                rezultat = dosare.Length > 0 ? dosare : null;
                break;
            case "CautareSedinte":
                DateTime zi = Data("dataSedinta").Value.Date;
                string instanta = Text("institutie");
                var sedinte = (from d in Citeste().dosare
                               where d.institutie == instanta && d.sedinte != null
                               from s in d.sedinte
                               where s.data.Date == zi
                               group new SedintaDosar
                               {
                                   numar = d.numar, numar_vechi = d.numarVechi, data = s.data, ora = s.ora,
                                   categorieCaz = d.categorieCaz, stadiuProcesual = d.stadiuProcesual,
                                   categorieCazNume = d.categorieCazNume, stadiuProcesualNume = d.stadiuProcesualNume
                               } by (d.departament, s.complet, s.ora) into g
                               orderby g.Key.ora
                               select new Sedinta { departament = g.Key.departament, complet = g.Key.complet, data = zi, ora = g.Key.ora, dosare = g.ToArray() }).ToArray();
                rezultat = sedinte.Length > 0 ? sedinte : null;
                break;
            default:
                return Eroare("soap:Client", "Operaţie necunoscută: " + operatie);
        }
    }
    catch (Exception ex) { return Eroare("soap:Server", ex.Message); }

    // No result element at all when nothing was found: the proxy then returns null.
    var raspuns = new XElement(XName.Get(operatie + "Response", Portal.NS));
    if (rezultat != null)
    {
        var doc = new XDocument();
        using (var w = doc.CreateWriter())
            new XmlSerializer(rezultat.GetType(), new XmlRootAttribute(operatie + "Result") { Namespace = Portal.NS }).Serialize(w, rezultat);
        raspuns.Add(doc.Root);
    }
    return Plic(raspuns);
});

// Company lookup: infocodfiscal.php?&cif=<CUI>; "RO" in the code is ignored, as the program's validator does.
app.MapGet("/infocodfiscal.php", (string cif) =>
{
    string Cod(string c) => (c ?? "").Trim().ToUpperInvariant().Replace("RO", "");
    var f = Citeste().firme.FirstOrDefault(x => Cod(x.cif) == Cod(cif));
    return f == null ? Xml(new XElement("info"), 404)
        : Xml(new XElement("info", new XElement("denumire", f.denumire), new XElement("nr_inreg", f.nr_inreg)));
});

// Update feed: version.xml.
app.MapGet("/version.xml", () =>
{
    var a = Citeste().actualizare;
    return Xml(new XElement("bravazo", new XElement("version", a.version), new XElement("url", a.url),
        a.features?.Select(f => new XElement("feature", f))));
});

app.Run();

static class Portal { public const string NS = "portalquery.just.ro"; }

public class FisierDate
{
    public List<Dosar> dosare { get; set; } = new();
    public List<Firma> firme { get; set; } = new();
    public Actualizare actualizare { get; set; }
}

public class Firma { public string cif { get; set; } public string denumire { get; set; } public string nr_inreg { get; set; } }

public class Actualizare { public string version { get; set; } public string url { get; set; } public List<string> features { get; set; } }

// The portal's types, members in the proxy's order (src/PortalJust/Reference.cs); enums travel as member names.
[XmlType(Namespace = Portal.NS)]
public class Dosar
{
    public DosarParte[] parti { get; set; }
    public DosarSedinta[] sedinte { get; set; }
    public DosarCaleAtac[] caiAtac { get; set; }
    public string numar { get; set; }
    public string numarVechi { get; set; }
    public DateTime data { get; set; }
    public string institutie { get; set; }
    public string departament { get; set; }
    [XmlElement(IsNullable = true)] public string categorieCaz { get; set; }
    [XmlElement(IsNullable = true)] public string stadiuProcesual { get; set; }
    public string obiect { get; set; }
    public DateTime dataModificare { get; set; }
    public string categorieCazNume { get; set; }
    public string stadiuProcesualNume { get; set; }
}

[XmlType(Namespace = Portal.NS)]
public class DosarParte { public string nume { get; set; } public string calitateParte { get; set; } }

[XmlType(Namespace = Portal.NS)]
public class DosarCaleAtac
{
    [XmlElement(IsNullable = true)] public DateTime? dataDeclarare { get; set; }
    public string parteDeclaratoare { get; set; }
    public string tipCaleAtac { get; set; }
}

[XmlType(Namespace = Portal.NS)]
public class DosarSedinta
{
    // The portal sends a text left blank (a hearing still to come has no solution) as an empty element.
    public string complet { get; set; } = "";
    public DateTime data { get; set; }
    public string ora { get; set; } = "";
    public string solutie { get; set; } = "";
    public string solutieSumar { get; set; } = "";
    [XmlElement(IsNullable = true)] public DateTime? dataPronuntare { get; set; }
    [XmlElement(IsNullable = true)] public string documentSedinta { get; set; }
    public string numarDocument { get; set; } = "";
    [XmlElement(IsNullable = true)] public DateTime? dataDocument { get; set; }
}

[XmlType(Namespace = Portal.NS)]
public class SedintaDosar
{
    public string numar { get; set; }
    public string numar_vechi { get; set; }
    public DateTime data { get; set; }
    public string ora { get; set; }
    [XmlElement(IsNullable = true)] public string categorieCaz { get; set; }
    [XmlElement(IsNullable = true)] public string stadiuProcesual { get; set; }
    public string categorieCazNume { get; set; }
    public string stadiuProcesualNume { get; set; }
}

[XmlType(Namespace = Portal.NS)]
public class Sedinta
{
    public string departament { get; set; }
    public string complet { get; set; }
    public DateTime data { get; set; }
    public string ora { get; set; }
    public SedintaDosar[] dosare { get; set; }
}
