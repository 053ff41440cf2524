// Stand-in for the hotel's SOAP service (the MTechAPI contract that src/HotSosSoapService calls), which can't be
// had here. It serves get and send of Rooms and send of ServiceOrders over HTTPS, checks the WS-Security
// UsernameToken, and answers with a WS-Security Timestamp, as the client's TransportWithMessageCredential binding
// needs. It reads and writes the XML by element names, apart from the connector's proxy classes.
// Usage: dotnet run --project stubs/HotSosApi -- --urls https://localhost:5443 --user U --password P --rooms FILE
// FILE: a heading line naming the columns (ID first, then RoomNumber, Status, ServiceStatus, Occupied, DND,
// GuestInRoom, MakeUp, URL in any order), then one room a line.
using System.Xml.Linq;

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
XNamespace wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
XNamespace api = "urn:api.m-tech.com";
XNamespace room = "urn:room.api.m-tech.com";
XNamespace order = "urn:serviceorder.api.m-tech.com";
XNamespace fault = "urn:fault.api.m-tech.com";
string[] roomFields = { "DND", "GuestInRoom", "MakeUp", "Occupied", "RoomNumber", "ServiceStatus", "Status", "URL" };
string[] writableFields = { "DND", "GuestInRoom", "MakeUp" };

var app = WebApplication.CreateBuilder(args).Build();
var user = app.Configuration["user"];
var password = app.Configuration["password"];
var lines = File.ReadAllLines(app.Configuration["rooms"]).Where(x => x.Trim() != "").Select(x => x.Split(',')).ToList();
var rooms = lines.Skip(1).ToDictionary(x => x[0], x => lines[0].Zip(x).Skip(1).ToDictionary(f => f.First, f => f.Second));
var orders = new List<(string Id, string Room, string Issue, string AssignedTo)>();

XElement Fault(string code, string reason) =>
    new(soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", reason),
        new XElement("detail", new XElement(api + "apiFault", new XElement(fault + "code", code), new XElement(fault + "message", reason))));

XElement RoomElement(string name, string id) =>
    new(api + name, new XAttribute(xsi + "type", "r:Room"),
        new XAttribute(XNamespace.Xmlns + "r", room), new XElement(api + "ID", id),
        roomFields.Where(rooms[id].ContainsKey).Select(f => new XElement(room + f, rooms[id][f])));

XElement Handle(XElement request)
{
    var header = request.Parent.Parent.Element(soap + "Header");
    var token = header?.Descendants(wsse + "UsernameToken").FirstOrDefault();
    if (token?.Element(wsse + "Username")?.Value != user || token?.Element(wsse + "Password")?.Value != password)
        return Fault("LOGIN_FAILED", "Login failed");
    var item = request.Element(api + "apiObject");
    var type = item?.Attribute(xsi + "type")?.Value.Split(':') is { Length: 2 } t ? item.GetNamespaceOfPrefix(t[0]) + t[1] : null;
    var id = item?.Element(api + "ID")?.Value;
    var operation = request.Name.LocalName;
    if (type == room + "Room" && (operation == "getRequest" || operation == "sendRequest"))
    {
        if (id == null || !rooms.ContainsKey(id))
            return Fault("OBJECT_NOT_FOUND", "Room " + id + " not found");
        if (operation == "sendRequest")
        {
            foreach (var field in writableFields)
            {
                var element = item.Element(room + field);
                if (element != null && element.Attribute(xsi + "nil")?.Value != "true")
                    rooms[id][field] = element.Value;
            }
        }
        return new XElement(api + operation.Replace("Request", "Response"), RoomElement(operation.Replace("Request", "Result"), id));
    }
    if (type == order + "ServiceOrder" && operation == "sendRequest")
    {
        string IdOf(string name) => item.Element(order + name)?.Element(api + "ID")?.Value;
        var (roomId, issue, assignedTo) = (IdOf("Location"), IdOf("Issue"), IdOf("AssignedTo"));
        if (roomId == null || !rooms.ContainsKey(roomId) || issue == null)
            return Fault("INVALID_REQUEST", "A service order needs a known Location and an Issue");
        if (orders.Any(x => x.Room == roomId && x.Issue == issue))
            return Fault("DUPLICATE_LIMIT_EXCEEDED", "Too many duplicates of this service order");
        orders.Add(((orders.Count + 1001).ToString(), roomId, issue, assignedTo));
        var created = orders[^1];
        return new XElement(api + "sendResponse", new XElement(api + "sendResult",
            new XAttribute(xsi + "type", "o:ServiceOrder"), new XAttribute(XNamespace.Xmlns + "o", order),
            new XElement(api + "ID", created.Id),
            new XElement(order + "AssignedTo", new XElement(api + "ID", created.AssignedTo)),
            new XElement(order + "Issue", new XElement(api + "ID", created.Issue)),
            new XElement(order + "Location", new XElement(api + "ID", created.Room))));
    }
    return Fault("INVALID_REQUEST", "Not served: " + operation + " of " + type);
}

app.MapPost("/{**path}", async (HttpContext context) =>
{
    var envelope = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
    XElement body;
    lock (rooms)
        body = Handle(envelope.Root.Element(soap + "Body").Elements().First());
    var now = DateTime.UtcNow;
    var reply = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XAttribute(XNamespace.Xmlns + "xsi", xsi),
        new XElement(soap + "Header", new XElement(wsse + "Security", new XAttribute(soap + "mustUnderstand", "1"),
            new XElement(wsu + "Timestamp", new XAttribute(wsu + "Id", "_0"),
                new XElement(wsu + "Created", now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")),
                new XElement(wsu + "Expires", now.AddMinutes(5).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))))),
        new XElement(soap + "Body", body));
    context.Response.StatusCode = body.Name == soap + "Fault" ? 500 : 200;
    context.Response.ContentType = "text/xml; charset=utf-8";
    await context.Response.WriteAsync(reply.ToString(SaveOptions.DisableFormatting));
});

app.Run();
