// Stand-in for the e-invoice integrators' SOAP services, which can't be reached from here: EDM's
// EFaturaEDM and İzibiz's AuthenticationWS, EFaturaOIB and EIArchiveWS/EFaturaArchive. It answers only
// the calls the program makes (EDM Login and GetInvoice; İzibiz Login, GetInvoice and
// GetEArchiveInvoiceList), reading and writing the SOAP 1.1 XML itself with the element names and
// namespaces of the services' public WSDLs, so that it checks the clients' wire shape.
//
//   dotnet run --project stubs/EInvoiceServer -- --urls http://127.0.0.1:PORT --data DIR --user NAME --password PASS
//
// DIR/IN, DIR/OUT and DIR/EARCHIVE hold the received, sent and sent e-archive UBL-TR invoices (*.xml);
// NAME.xml.status beside an invoice holds its status text. Headers are read from the invoices.
using System.Collections.Concurrent;
using System.Globalization;
using System.IO.Compression;
using System.Xml.Linq;

namespace EInvoiceServer;

public class StandInServer
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Edm = "http://tempuri.org/";
    static readonly XNamespace Izibiz = "http://schemas.i2i.com/ei/wsdl";
    static readonly XNamespace Archive = "http://schemas.i2i.com/ei/wsdl/archive";
    static readonly XNamespace XMime = "http://www.w3.org/2005/05/xmlmime";
    static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
    static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

    // The texts the program's EDM and Izibiz classes look for to log in again.
    const string EdmNoSession = "Aktif Session bulunamadi";
    const string IzibizNoSession = "The caller was not authenticated by the service.";
    const string WrongLogin = "Kullanici adi veya sifre hatali";

    readonly string data, user, password;
    readonly ConcurrentDictionary<string, bool> sessions = new();

    StandInServer(string data, string user, string password) => (this.data, this.user, this.password) = (data, user, password);

    public static void Main(string[] args) => Start(args).WaitForShutdown();

    /// <summary>Builds and starts the server from the command-line arguments (--urls, --data, --user, --password).</summary>
    public static WebApplication Start(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        var app = builder.Build();
        var s = new StandInServer(app.Configuration["data"], app.Configuration["user"], app.Configuration["password"]);

        app.MapPost("/EFaturaEDM", c => Answer(c, Edm, r => r.Name.LocalName switch
        {
            "LoginRequest" => s.Login(r, Edm),
            "GetInvoiceRequest" => s.GetInvoice(r, Edm, EdmNoSession),
            _ => null
        }));
        app.MapPost("/AuthenticationWS", c => Answer(c, Izibiz, r => r.Name.LocalName == "LoginRequest" ? s.Login(r, Izibiz) : null));
        app.MapPost("/EFaturaOIB", c => Answer(c, Izibiz, r => r.Name.LocalName == "GetInvoiceRequest" ? s.GetInvoice(r, Izibiz, IzibizNoSession) : null));
        app.MapPost("/EIArchiveWS/EFaturaArchive", c => Answer(c, Archive, r => r.Name.LocalName == "GetEArchiveInvoiceListRequest" ? s.GetEArchiveInvoiceList(r) : null));
        app.Start();
        return app;
    }

    /// <summary>Reads the request envelope, hands its body element to the operation and writes the answer or a SOAP fault.</summary>
    static async Task Answer(HttpContext c, XNamespace ns, Func<XElement, XElement> operation)
    {
        var request = (await XDocument.LoadAsync(c.Request.Body, LoadOptions.None, c.RequestAborted)).Root.Element(Soap + "Body").Elements().First();
        XElement body;
        try
        {
            body = (request.Name.Namespace == ns ? operation(request) : null) ?? throw new SoapFault("Unknown operation " + request.Name);
        }
        catch (SoapFault f)
        {
            c.Response.StatusCode = 500;
            body = new XElement(Soap + "Fault",
                new XElement("faultcode", "s:Client"),
                new XElement("faultstring", f.Message),
                new XElement("detail", new XElement(ns + "RequestFault",
                    new XElement("INTL_TXN_ID", 0), new XElement("ERROR_CODE", -1), new XElement("ERROR_SHORT_DES", f.Message))));
        }
        c.Response.ContentType = "text/xml; charset=utf-8";
        await c.Response.WriteAsync(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting));
    }

    XElement Login(XElement r, XNamespace ns)
    {
        if ((string)r.Element("USER_NAME") != user || (string)r.Element("PASSWORD") != password) throw new SoapFault(WrongLogin);
        var id = Guid.NewGuid().ToString();
        sessions[id] = true;
        return new XElement(ns + "LoginResponse", new XElement("SESSION_ID", id));
    }

    void CheckSession(XElement r, string noSession)
    {
        if (!sessions.ContainsKey((string)r.Element("REQUEST_HEADER")?.Element("SESSION_ID") ?? "")) throw new SoapFault(noSession);
    }

    XElement GetInvoice(XElement r, XNamespace ns, string noSession)
    {
        CheckSession(r, noSession);
        var key = r.Element("INVOICE_SEARCH_KEY");
        // EDM lists every direction when none is given and counts e-archive invoices as sent ones;
        // İzibiz lists received invoices by default and serves e-archive ones from its archive service.
        var folders = ns == Edm
            ? (string)key?.Element("DIRECTION") switch { "IN" => new[] { "IN" }, "OUT" => ["OUT", "EARCHIVE"], _ => ["IN", "OUT", "EARCHIVE"] }
            : (string)key?.Element("DIRECTION") == "OUT" ? ["OUT"] : ["IN"];
        var content = (string)r.Element("HEADER_ONLY") != "Y";
        return new XElement(ns + "GetInvoiceResponse", Search(key, folders).Select(i => new XElement("INVOICE",
            new XAttribute("ID", i.Id), new XAttribute("UUID", i.Uuid),
            new XElement("HEADER",
                new XElement("SENDER", i.SenderId), new XElement("RECEIVER", i.ReceiverId),
                new XElement("SUPPLIER", i.SenderName), new XElement("CUSTOMER", i.ReceiverName),
                new XElement("ISSUE_DATE", i.IssueDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                new XElement("STATUS", i.Status),
                new XElement("DIRECTION", i.Folder == "IN" ? "IN" : "OUT")),
            content ? Content(i.Xml) : null)));
    }

    XElement GetEArchiveInvoiceList(XElement r)
    {
        CheckSession(r, IzibizNoSession);
        var content = (string)r.Element("HEADER_ONLY") != "Y";
        return new XElement(Archive + "GetEArchiveInvoiceListResponse", Search(r, "EARCHIVE").Select(i => new XElement("INVOICE",
            new XElement("HEADER",
                new XElement("INVOICE_ID", i.Id), new XElement("UUID", i.Uuid),
                new XElement("SENDER_NAME", i.SenderName), new XElement("SENDER_IDENTIFIER", i.SenderId),
                new XElement("CUSTOMER_NAME", i.ReceiverName), new XElement("CUSTOMER_IDENTIFIER", i.ReceiverId),
                new XElement("STATUS", i.Status),
                new XElement("ISSUE_DATE", i.IssueDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))),
            content ? Content(Zip(i)) : null)));
    }

    static XElement Content(byte[] bytes) => new("CONTENT", new XAttribute(XMime + "contentType", "application/xml"), Convert.ToBase64String(bytes));

    static byte[] Zip(Invoice i)
    {
        var ms = new MemoryStream();
        using (var zip = new ZipArchive(ms, ZipArchiveMode.Create))
        using (var entry = zip.CreateEntry(i.Uuid + ".xml").Open())
            entry.Write(i.Xml);
        return ms.ToArray();
    }

    /// <summary>The invoices of the folders that match the key's UUID and issue-date range, by issue date, cut at LIMIT.</summary>
    IEnumerable<Invoice> Search(XElement key, params string[] folders)
    {
        DateTime? Day(string name) => key?.Element(name) is { } e ? DateTime.ParseExact(e.Value[..10], "yyyy-MM-dd", CultureInfo.InvariantCulture) : null;
        var (start, end, uuid, limit) = (Day("START_DATE"), Day("END_DATE"), (string)key?.Element("UUID"), (int?)key?.Element("LIMIT"));
        var found = folders.SelectMany(Read)
            .Where(i => (start == null || i.IssueDate >= start) && (end == null || i.IssueDate <= end) && (uuid == null || i.Uuid == uuid))
            .OrderBy(i => i.IssueDate);
        return limit is int n ? found.Take(n) : found;
    }

    IEnumerable<Invoice> Read(string folder)
    {
        var dir = Path.Combine(data, folder);
        if (!Directory.Exists(dir)) yield break;
        foreach (var file in Directory.GetFiles(dir, "*.xml"))
        {
            var xml = File.ReadAllBytes(file);
            var doc = XDocument.Load(new MemoryStream(xml)).Root;
            var supplier = doc.Element(Cac + "AccountingSupplierParty")?.Element(Cac + "Party");
            var customer = doc.Element(Cac + "AccountingCustomerParty")?.Element(Cac + "Party");
            yield return new Invoice(folder, (string)doc.Element(Cbc + "ID"), (string)doc.Element(Cbc + "UUID"),
                DateTime.ParseExact((string)doc.Element(Cbc + "IssueDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture),
                File.Exists(file + ".status") ? File.ReadAllText(file + ".status").Trim() : folder == "IN" ? "RECEIVE - SUCCEED" : "SEND - SUCCEED",
                PartyId(supplier), PartyName(supplier), PartyId(customer), PartyName(customer), xml);
        }
    }

    // The VKN or TCKN among the party's identifications, and its name (a person's when it has no party name).
    static string PartyId(XElement party) => party?.Elements(Cac + "PartyIdentification").Select(p => p.Element(Cbc + "ID"))
        .FirstOrDefault(id => (string)id?.Attribute("schemeID") is "VKN" or "TCKN")?.Value;

    static string PartyName(XElement party) => (string)party?.Element(Cac + "PartyName")?.Element(Cbc + "Name")
        ?? string.Join(" ", party?.Element(Cac + "Person")?.Elements().Where(e => e.Name == Cbc + "FirstName" || e.Name == Cbc + "FamilyName").Select(e => e.Value) ?? []);

    record Invoice(string Folder, string Id, string Uuid, DateTime IssueDate, string Status,
        string SenderId, string SenderName, string ReceiverId, string ReceiverName, byte[] Xml);

    class SoapFault(string message) : Exception(message);
}
