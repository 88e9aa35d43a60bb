using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Both stand-ins on loopback with copies of the sample state, and the sample settings pointed at
    /// them with a one-second polling.
    /// </summary>
    public class StandIns : IDisposable
    {
        private readonly WebApplication _securityExpert;
        private readonly WebApplication _iloq;

        public string SeState { get; }
        public string IloqState { get; }
        public string IloqUrl { get; }
        public JObject Settings { get; }

        public StandIns()
        {
            // A new folder for each instance, so tests change copies and never the sample files.
            var folder = Directory.CreateTempSubdirectory("se-iloq-").FullName;
            SeState = Path.Combine(folder, "securityexpert.xml");
            IloqState = Path.Combine(folder, "iloq.json");
            File.Copy(Path.Combine(AppContext.BaseDirectory, "sample", "securityexpert.xml"), SeState);
            File.Copy(Path.Combine(AppContext.BaseDirectory, "sample", "iloq.json"), IloqState);
            // Port 0 lets the system pick a free port; the real address is read from Urls once the
            // server has started.
            _securityExpert = SecurityExpertServer.Build(new[] { "--urls", "http://127.0.0.1:0", SeState });
            _iloq = IloqServer.Build(new[] { "--urls", "http://127.0.0.1:0", IloqState });
            _securityExpert.StartAsync().Wait();
            _iloq.StartAsync().Wait();
            IloqUrl = _iloq.Urls.First() + "/api/v2/";

            Settings = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sample", "settings.json")));
            // Every top-level section of the settings gets both server addresses.
            foreach (var section in Settings.Properties().Select(p => p.Value))
            {
                section["SecExpSoapEndPoint"] = _securityExpert.Urls.First() + "/SecurityExpertSOAPService/Service.svc";
                section["IloqBaseUrl"] = IloqUrl;
                // A section that already has IloqPolling gets it set to 1; any other section gets
                // SecurityExpertPolling set to 1, added if absent.
                section[section["IloqPolling"] != null ? "IloqPolling" : "SecurityExpertPolling"] = 1;
            }
        }

        public XDocument ReadSe()
        {
            lock (SecurityExpertServer.StateLock) return XDocument.Load(SeState);
        }

        public JsonNode ReadIloq()
        {
            lock (IloqServer.StateLock) return JsonNode.Parse(File.ReadAllText(IloqState));
        }

        /// <summary>
        /// The edit runs on the loaded root, and the file is saved under the same lock hold, so no
        /// other locked read or edit falls between load and save.
        /// </summary>
        public void EditSe(Action<XElement> edit)
        {
            lock (SecurityExpertServer.StateLock)
            {
                var state = XDocument.Load(SeState);
                edit(state.Root);
                state.Save(SeState);
            }
        }

        public void EditIloq(Action<JsonNode> edit)
        {
            lock (IloqServer.StateLock)
            {
                var state = JsonNode.Parse(File.ReadAllText(IloqState));
                edit(state);
                File.WriteAllText(IloqState, state.ToJsonString());
            }
        }

        public void AddIloqPerson(string personId, string firstName, int externalPersonId) =>
            EditIloq(state => state["Persons"].AsArray().Add(new JsonObject
            {
                ["Person_ID"] = personId, ["FirstName"] = firstName, ["LastName"] = "Person", ["ExternalPersonId"] = externalPersonId, ["Phone1"] = ""
            }));

        /// <summary>
        /// A null maxSecurityAccesses is stored as JSON null; the id strings become a new JSON
        /// array.
        /// </summary>
        public void AddIloqKey(string keyId, string personId, string[] accessIds, int? maxSecurityAccesses = null) =>
            EditIloq(state => state["Keys"].AsArray().Add(new JsonObject
            {
                ["FNKey_ID"] = keyId, ["Person_ID"] = personId, ["MaxSecurityAccesses"] = maxSecurityAccesses,
                ["SecurityAccess_IDs"] = new JsonArray(accessIds.Select(id => (JsonNode)id).ToArray())
            }));

        /// <summary>
        /// A Security Expert user with text custom fields 1 to 3 and the iLOQ flag in field 4 (type 5).
        /// </summary>
        public void AddSeUser(int index, string firstName, string lastName, bool iloqUser, string personId = "", string access2 = "", string access3 = "") =>
            EditSe(root => root.Element("Users").Add(new XElement("UsersData", new XElement("SiteID", 1), new XElement("Index", index),
                new XElement("Name", firstName + " " + lastName), new XElement("FirstName", firstName), new XElement("LastName", lastName),
                new XElement("UserCustomFieldGroupData",
                    new[] { personId, access2, access3 }.Select((text, i) => new XElement("UserCustomFieldGroupDataData", new XElement("Site", 1),
                        new XElement("CustomFieldID", i + 1), new XElement("CustomFieldType", 0), new XElement("CustomFieldTextData", text))),
                    new XElement("UserCustomFieldGroupDataData", new XElement("Site", 1), new XElement("CustomFieldID", 4),
                        new XElement("CustomFieldType", 5), new XElement("CustomFieldBooleanData", iloqUser))))));

        /// <summary>
        /// Writes "true" or "false" into the user's one CustomFieldBooleanData; Single throws if
        /// the user has none or several.
        /// </summary>
        public void SetIloqFlag(int index, bool iloqUser) =>
            EditSe(root => SeUser(root, index).Descendants("CustomFieldBooleanData").Single().Value = iloqUser ? "true" : "false");

        /// <summary>
        /// Adds an event with the next EventID and returns that id.
        /// </summary>
        public int AddSeEvent(int eventTypeId, int recordIndex)
        {
            // Set inside the edit callback, so the id is known once EditSe returns.
            var eventId = 0;
            EditSe(root =>
            {
                var events = root.Element("Events");
                // Max throws on an empty Events element; if the largest EventID is 41, the new
                // event gets 42.
                eventId = events.Elements().Max(e => (int)e.Element("EventID")) + 1;
                events.Add(new XElement("EventReportData", new XElement("EventID", eventId), new XElement("EventTypeID", eventTypeId), new XElement("RecordIndex1", recordIndex)));
            });
            return eventId;
        }

        /// <summary>
        /// Single throws when no user, or more than one, has this index.
        /// </summary>
        public static XElement SeUser(XElement root, int index) => root.Element("Users").Elements().Single(u => (int)u.Element("Index") == index);

        /// <summary>
        /// Reads CustomFieldTextData, so it suits fields 1 to 3 as AddSeUser writes them; field 4
        /// holds only boolean data.
        /// </summary>
        public string SeField(int index, int customFieldId) =>
            SeUser(ReadSe().Root, index).Descendants("UserCustomFieldGroupDataData").Single(f => (int)f.Element("CustomFieldID") == customFieldId).Element("CustomFieldTextData").Value;

        /// <summary>
        /// Returns the first item whose property, as a string, equals id.ToString(), or null if
        /// none matches; items without the property are skipped.
        /// </summary>
        public JsonNode IloqItem(string list, string idName, object id) =>
            ReadIloq()[list].AsArray().FirstOrDefault(item => item[idName]?.ToString() == id.ToString());

        /// <summary>
        /// Checks the condition before each 200 ms pause and fails with "timed out" once the
        /// deadline passes. An exception thrown by the condition ends the wait.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Stops both servers, waiting for each to finish.
        /// </summary>
        public void Dispose()
        {
            _securityExpert.StopAsync().Wait();
            _iloq.StopAsync().Wait();
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
