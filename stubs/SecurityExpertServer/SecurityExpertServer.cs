// Stand-in for the Security Expert SOAP service (SOAP 1.1, basic HTTP binding), which can't be had here.
// It answers the four calls the plug-in makes (GetRecord, GetLatestEvents, UpdateRecord, AddRecord) for
// the user table (100), the connection test (104) and the event table (503). Its whole state is one XML
// file, read on each request and written back on each change:
//   <SecurityExpert>
//     <Logon UserName="admin" Password="..." />
//     <Users><UsersData><Index>2</Index>...<UserCustomFieldGroupData>...</UserCustomFieldGroupData></UsersData></Users>
//     <Events><EventReportData><EventID>1</EventID><EventTypeID>57360</EventTypeID><RecordIndex1>2</RecordIndex1></EventReportData></Events>
//   </SecurityExpert>
// Start: dotnet run --project stubs/SecurityExpertServer -- --urls http://127.0.0.1:PORT STATEFILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

public static class SecurityExpertServer
{
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Tempuri = "http://tempuri.org/";
    /// <summary>
    /// Held while the state file is read or written.
    /// </summary>
    public static readonly object StateLock = new object();

    public static void Main(string[] args) => Build(args).Run();

    /// <summary>
    /// The last argument is the state file; the others go to ASP.NET Core (--urls ...).
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var stateFile = Path.GetFullPath(args[^1]);
        var builder = WebApplication.CreateBuilder(args[..^1]);
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
        var app = builder.Build();
        app.MapPost("/SecurityExpertSOAPService/Service.svc", async context =>
        {
            var request = XDocument.Parse(await new StreamReader(context.Request.Body).ReadToEndAsync());
            var call = request.Root.Element(Soap + "Body").Elements().First();
            XElement reply;
            lock (StateLock)
            {
                reply = Answer(call, stateFile);
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.WriteAsync(new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body", reply))).ToString(SaveOptions.DisableFormatting));
        });
        return app;
    }

    private static XElement Answer(XElement call, string stateFile)
    {
        var state = XDocument.Load(stateFile);
        var name = call.Name.LocalName;
        var table = Number(call, "nTableID");
        var logon = state.Root.Element("Logon");
        var ld = call.Elements().First(e => e.Name.LocalName == "LD");
        if (Text(ld, "UserName") != (string)logon.Attribute("UserName") || Text(ld, "Password") != (string)logon.Attribute("Password"))
        {
            return Reply(name, false, ("nErrorCode", 1), ("strErrorXML", "<Error>Invalid logon</Error>"));
        }

        var users = state.Root.Element("Users");
        var events = state.Root.Element("Events");
        var user = users.Elements("UsersData").FirstOrDefault(u => (long)u.Element("Index") == Number(call, "nRecordID"));
        switch (name)
        {
            case "GetRecord" when table == 104:
                return Reply(name, true);
            case "GetRecord" when table == 100 && user != null:
                return Reply(name, true, ("strXML", user.ToString(SaveOptions.DisableFormatting)));
            case "GetLatestEvents":
                var lastId = Number(call, "nLastID");
                var max = (int)Number(call, "nMaxEvents");
                var all = events.Elements("EventReportData").OrderBy(e => (long)e.Element("EventID")).ToList();
                var found = lastId == 0 ? all.Skip(Math.Max(0, all.Count - max)).ToList() : all.Where(e => (long)e.Element("EventID") > lastId).Take(max).ToList();
                var collection = new XElement("EventReportDataCollection", found).ToString(SaveOptions.DisableFormatting);
                return Reply(name, true, ("strEventReportDataCollection", collection),
                    ("nNewLastID", found.Count == 0 ? lastId : found.Max(e => (long)e.Element("EventID"))));
            case "UpdateRecord" when table == 100 && user != null:
                var fields = user.Element("UserCustomFieldGroupData") ?? new XElement("UserCustomFieldGroupData");
                if (fields.Parent == null) user.Add(fields);
                foreach (var field in XDocument.Parse(Text(call, "strXML")).Descendants("UserCustomFieldGroupDataData"))
                {
                    var text = (string)field.Element("CustomFieldTextData") ?? "";
                    var existing = fields.Elements("UserCustomFieldGroupDataData").FirstOrDefault(f => (string)f.Element("CustomFieldID") == (string)field.Element("CustomFieldID"));
                    if (existing == null)
                    {
                        existing = new XElement(field);
                        existing.Element("CustomFieldTextData")?.Remove();
                        fields.Add(existing);
                    }
                    existing.SetElementValue("CustomFieldTextData", text);
                }
                state.Save(stateFile);
                return Reply(name, true);
            case "AddRecord" when table == 503:
                var newId = events.Elements("EventReportData").Select(e => (long)e.Element("EventID")).DefaultIfEmpty(0).Max() + 1;
                var added = new XElement("EventReportData", new XElement("EventID", newId),
                    XDocument.Parse(Text(call, "strXML")).Root.Elements().Select(e => new XElement(e.Name.LocalName, e.Value)));
                events.Add(added);
                state.Save(stateFile);
                return Reply(name, true, ("nNewID", newId));
            default:
                return Reply(name, false, ("nErrorCode", 2), ("strErrorXML", "<Error>Unknown record</Error>"));
        }
    }

    /// <summary>
    /// Every part of the call's response, in the contract's order; parts not given are 0 or empty.
    /// </summary>
    private static readonly Dictionary<string, string[]> ResponseParts = new Dictionary<string, string[]>
    {
        ["GetRecord"] = new[] { "strXML", "nErrorCode", "strErrorXML" },
        ["GetLatestEvents"] = new[] { "nErrorCode", "strEventReportSettings", "strEventReportDataCollection", "nNewLastID" },
        ["UpdateRecord"] = new[] { "nErrorCode", "strErrorXML" },
        ["AddRecord"] = new[] { "nNewID", "nErrorCode", "strErrorXML" },
    };

    private static XElement Reply(string call, bool result, params (string Name, object Value)[] parts) =>
        new XElement(Tempuri + (call + "Response"), new XElement(Tempuri + (call + "Result"), result),
            ResponseParts[call].Select(part => new XElement(Tempuri + part,
                parts.FirstOrDefault(p => p.Name == part).Value ?? (part.StartsWith("n") ? 0 : ""))));

    private static string Text(XElement parent, string name) => parent.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;

    private static long Number(XElement parent, string name) => long.TryParse(Text(parent, name), out var value) ? value : 0;
}
