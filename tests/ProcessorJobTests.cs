using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Domain;
using Mongoose.Common;
using Mongoose.Process;
using Newtonsoft.Json.Linq;
using SE_iLOQ_Integration;
using SE_iLOQ_Integration.Security_Expert;
using SE_iLOQ_Integration.Settings;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Both processors, started as the host example starts them, against the two stand-ins.
    /// </summary>
    public class RunningProcessors : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can hand the same processors back to ProcessorHost.Stop.
        /// </summary>
        private readonly Processor[] _processors;
        /// <summary>
        /// The task ProcessorHost.Start returns for the running processors; Dispose waits on it.
        /// </summary>
        private readonly System.Threading.Tasks.Task _running;

        public RunningProcessors(StandIns standIns)
        {
            var cache = MongooseObjectFactory.Current.GetInstance<ICache>();
            // Storing null under both keys keeps values left by an earlier fixture from satisfying
            // the wait below. Comparing two nullable longs with >= gives false while either is
            // null, so the wait lasts until both keys hold numbers.
            cache.AddOrUpdateItem(null, "SecurityExpertLatestEventsLastId");
            cache.AddOrUpdateItem(null, "LastEventIdCacheKey");
            (_processors, _running) = ProcessorHost.Start(standIns.Settings);
            // Tests add their events once the processors have read up to the latest one.
            StandIns.WaitFor(() => cache.RetrieveItem<long?>("SecurityExpertLatestEventsLastId") >= cache.RetrieveItem<long?>("LastEventIdCacheKey"));
        }

        /// <summary>
        /// Stops the processors, then waits at most ten seconds; if the task is still running then,
        /// Wait returns false and disposal goes on anyway.
        /// </summary>
        public void Dispose()
        {
            ProcessorHost.Stop(_processors);
            _running.Wait(TimeSpan.FromSeconds(10));
        }
    }

    /// <summary>
    /// Shares the StandIns collection fixture, so this class uses the same servers as the other
    /// test classes and never runs alongside them.
    /// </summary>
    [Collection("stand-ins")]
    public class ProcessorJobTests : IClassFixture<RunningProcessors>
    {
        /// <summary>
        /// Event type ids that AddSeEvent writes as EventTypeID; the tests use UserAdded for new
        /// users and UserModified for changed ones.
        /// </summary>
        private const int UserAdded = 57360;
        private const int UserModified = 57361;
        private readonly StandIns _standIns;

        /// <summary>
        /// Asking for RunningProcessors makes xUnit create the fixture, and so start the
        /// processors, once before the first test of this class.
        /// </summary>
        public ProcessorJobTests(StandIns standIns, RunningProcessors processors)
        {
            _standIns = standIns;
        }

        /// <summary>
        /// Returns the first iLOQ person whose ExternalPersonId matches, or null if none does;
        /// IloqItem compares string forms, so the int 10 matches a stored 10.
        /// </summary>
        private JsonNode Person(int externalPersonId) => _standIns.IloqItem("Persons", "ExternalPersonId", externalPersonId);

        /// <summary>
        /// The cached list is read fresh on each call; callers treat it as possibly null.
        /// </summary>
        private static List<Person> CachedUsers() => MongooseObjectFactory.Current.GetInstance<ICache>().RetrieveItem<List<Person>>("CacheIloqUsers");

        /// <summary>
        /// Passes only when every given index has a cached user that is not flagged
        /// PersonBeingUpdated. A null cache gives null == true, which is false, so the wait goes
        /// on. ToArray takes a snapshot before searching it.
        /// </summary>
        private static void WaitUntilCachedAndUpdated(params int[] indexes) =>
            StandIns.WaitFor(() => indexes.All(i => CachedUsers()?.ToArray().Any(u => u.Index == i && !u.PersonBeingUpdated) == true));

        /// <summary>
        /// Maps the key's SecurityAccess_IDs to access names and sorts them, so callers can compare
        /// without caring about order. Single throws if the key id is missing or appears twice.
        /// </summary>
        private string[] KeyAccessNames(string keyId)
        {
            var state = _standIns.ReadIloq();
            var ids = state["Keys"].AsArray().Single(k => k["FNKey_ID"].ToString() == keyId)["SecurityAccess_IDs"].AsArray().Select(a => a.ToString());
            return state["SecurityAccesses"].AsArray().Where(sa => ids.Contains(sa["SecurityAccess_ID"].ToString())).Select(sa => sa["Name"].ToString()).OrderBy(n => n).ToArray();
        }

        /// <summary>
        /// Field 1 of the Security Expert user is expected to end up holding the Person_ID of the
        /// iLOQ person created for it.
        /// </summary>
        [Fact]
        public void NewFlaggedUserBecomesAnIloqPersonAndGetsItsPersonIdInSecurityExpert()
        {
            _standIns.AddSeUser(10, "Nina", "New", iloqUser: true);
            _standIns.AddSeEvent(UserAdded, 10);

            // Field 1 starts as "" from AddSeUser, so any other value means the processor has
            // written back.
            StandIns.WaitFor(() => _standIns.SeField(10, 1) != "");
            var person = Person(10);
            Assert.Equal(person["Person_ID"].ToString(), _standIns.SeField(10, 1));
            Assert.Equal("Nina", person["FirstName"].ToString());
            Assert.Equal("a0000000-0000-4000-8000-000000000004", person["ZoneIds"][0].ToString());
        }

        /// <summary>
        /// Two events are added in one edit: a type 1 event whose Record1 is text, then a UserAdded
        /// event for user 12. Field 1 is only expected to fill after Record1 is changed to "1".
        /// </summary>
        [Fact]
        public void NewUserOfAnEventBatchThatFailedToParseIsAddedOnceTheBatchReadsWell()
        {
            _standIns.AddSeUser(12, "Pia", "Parse", iloqUser: true);
            _standIns.EditSe(root =>
            {
                var events = root.Element("Events");
                // Continues numbering after the largest EventID; for a largest id of 41, the two
                // events get 42 and 43.
                var eventId = events.Elements().Max(e => (int)e.Element("EventID")) + 1;
                events.Add(new XElement("EventReportData", new XElement("EventID", eventId), new XElement("EventTypeID", 1), new XElement("Record1", "door")));
                events.Add(new XElement("EventReportData", new XElement("EventID", eventId + 1), new XElement("EventTypeID", UserAdded), new XElement("RecordIndex1", 12)));
            });
            // 2.5 seconds covers more than two of the one-second polls set by StandIns, so the
            // processor meets the batch with the text Record1 before the edit.
            Thread.Sleep(2500);

            _standIns.EditSe(root => root.Element("Events").Elements().Single(e => (string)e.Element("Record1") == "door").Element("Record1").Value = "1");

            StandIns.WaitFor(() => _standIns.SeField(12, 1) != "");
            Assert.Equal(Person(12)["Person_ID"].ToString(), _standIns.SeField(12, 1));
        }

        /// <summary>
        /// An unflagged user's UserAdded event is expected to create no iLOQ person and leave field
        /// 1 empty.
        /// </summary>
        [Fact]
        public void NewUserWithoutTheIloqFlagIsNotAdded()
        {
            _standIns.AddSeUser(11, "Otto", "Outside", iloqUser: false);
            var eventId = _standIns.AddSeEvent(UserAdded, 11);

            // Waits until the processor has recorded this event id as read, so the asserts below
            // follow its handling of the event.
            StandIns.WaitFor(() => MongooseObjectFactory.Current.GetInstance<ICache>().RetrieveItem("SecurityExpertLatestEventsLastId") >= eventId);
            // The extra pause leaves time for any late write that would make the asserts fail.
            Thread.Sleep(2500);
            Assert.Null(Person(11));
            Assert.Equal("", _standIns.SeField(11, 1));
        }

        /// <summary>
        /// User 20 already has an iLOQ person and a key, and is named "Ann" in Security Expert
        /// against "Anne" in iLOQ. User 21 is flagged but has no person id.
        /// </summary>
        [Fact]
        public void ModifiedUserIsUpdatedInIloqAndOneWithNoValuesIsCreated()
        {
            const string personId = "6f1c1a52-0b5e-4c57-9a0e-2d0b7a6f0020";
            const string keyId = "d0000000-0000-4000-8000-000000000020";
            _standIns.AddIloqPerson(personId, "Anne", 20);
            _standIns.AddIloqKey(keyId, personId, new[] { "c0000000-0000-4000-8000-000000000003" });
            _standIns.AddSeUser(20, "Ann", "Lane", iloqUser: true, personId, "Main Entrance", "Server Room");
            _standIns.AddSeUser(21, "Ivo", "Empty", iloqUser: true);
            _standIns.AddSeEvent(UserModified, 20);
            _standIns.AddSeEvent(UserModified, 21);

            // Both results are awaited together: the key's accesses become exactly the names in
            // fields 2 and 3 of user 20, and user 21 gets a person id in field 1.
            StandIns.WaitFor(() => KeyAccessNames(keyId).SequenceEqual(new[] { "Main Entrance", "Server Room" }) && _standIns.SeField(21, 1) != "");
            Assert.Equal("Ann", Person(20)["FirstName"].ToString());
            Assert.Equal(Person(21)["Person_ID"].ToString(), _standIns.SeField(21, 1));
        }

        /// <summary>
        /// Both users are first made known as flagged, then unflagged. Person 30 holds no key and
        /// is expected to be deleted. Person 31 holds a key with no accesses and is expected to
        /// stay. Both lose field 1 and drop out of the cache.
        /// </summary>
        [Fact]
        public void UserNoLongerFlaggedIsDeletedInIloqWhenItHoldsNoKeyAndItsPersonIdIsCleared()
        {
            const string freePersonId = "6f1c1a52-0b5e-4c57-9a0e-2d0b7a6f0030";
            const string keyHolderId = "6f1c1a52-0b5e-4c57-9a0e-2d0b7a6f0031";
            _standIns.AddIloqPerson(freePersonId, "Fay", 30);
            _standIns.AddIloqPerson(keyHolderId, "Kim", 31);
            _standIns.AddIloqKey("d0000000-0000-4000-8000-000000000031", keyHolderId, new string[0]);
            _standIns.AddSeUser(30, "Fay", "Free", iloqUser: true, freePersonId);
            _standIns.AddSeUser(31, "Kim", "Keys", iloqUser: true, keyHolderId);
            _standIns.AddSeEvent(UserModified, 30);
            _standIns.AddSeEvent(UserModified, 31);
            // Both users must be cached and not mid-update before their flags change, so the
            // second pair of events is handled as a change to known users.
            WaitUntilCachedAndUpdated(30, 31);

            _standIns.SetIloqFlag(30, false);
            _standIns.SetIloqFlag(31, false);
            _standIns.AddSeEvent(UserModified, 30);
            _standIns.AddSeEvent(UserModified, 31);

            StandIns.WaitFor(() => Person(30) == null && _standIns.SeField(30, 1) == "" && _standIns.SeField(31, 1) == "");
            Assert.NotNull(Person(31));
            Assert.DoesNotContain(CachedUsers().ToArray(), u => u.Index == 30 || u.Index == 31);
        }

        /// <summary>
        /// Key d…0002 is given one more access id before user 40 is processed. The test expects
        /// Security Expert user 2 to get "Garage" in field 2 and "Server Room" in field 3, while
        /// user 40's fields 2 and 3 are cleared.
        /// </summary>
        [Fact]
        public void IloqAccessesMissingInSecurityExpertAreWrittenToFieldTwoAndNoneClearFieldsTwoAndThree()
        {
            _standIns.EditIloq(state =>
                state["Keys"].AsArray().Single(k => k["FNKey_ID"].ToString() == "d0000000-0000-4000-8000-000000000002")["SecurityAccess_IDs"].AsArray().Add("c0000000-0000-4000-8000-000000000003"));
            _standIns.AddIloqPerson("6f1c1a52-0b5e-4c57-9a0e-2d0b7a6f0040", "Len", 40);
            _standIns.AddSeUser(40, "Len", "Lost", iloqUser: true, "6f1c1a52-0b5e-4c57-9a0e-2d0b7a6f0040", "Main Entrance", "Garage");
            _standIns.AddSeEvent(UserModified, 40);

            StandIns.WaitFor(() => _standIns.SeField(2, 2) == "Garage" && _standIns.SeField(40, 2) == "" && _standIns.SeField(40, 3) == "");
            Assert.Equal("Server Room", _standIns.SeField(2, 3));

            // Adds an "Archive" access and puts it on the same key; field 3 of user 2 is expected
            // to change to "Archive" while field 2 stays "Garage".
            _standIns.EditIloq(state =>
            {
                state["SecurityAccesses"].AsArray().Add(new JsonObject { ["SecurityAccess_ID"] = "c0000000-0000-4000-8000-000000000004", ["Name"] = "Archive" });
                state["Keys"].AsArray().Single(k => k["FNKey_ID"].ToString() == "d0000000-0000-4000-8000-000000000002")["SecurityAccess_IDs"].AsArray().Add("c0000000-0000-4000-8000-000000000004");
            });
            StandIns.WaitFor(() => _standIns.SeField(2, 2) == "Garage" && _standIns.SeField(2, 3) == "Archive");
        }

        /// <summary>
        /// Builds an iLOQ client directly from the SeToIloqSettings section and queries it right
        /// after CreateIloqSession, with no wait in between. Result blocks until the query task
        /// finishes.
        /// </summary>
        [Fact]
        public void IloqSessionIsReadyAsSoonAsCreateIloqSessionReturns()
        {
            var iloq = new SE_iLOQ_Integration.iLOQ.iLOQ(((JObject)_standIns.Settings["SeToIloqSettings"]).ToObject<SeToIloqSettings>());
            iloq.CreateIloqSession();

            Assert.Contains("Main Entrance", iloq.GetPersonSecurityAccesses("6f1c1a52-0b5e-4c57-9a0e-2d0b7a6f0002").Result);
        }

        /// <summary>
        /// Two lock logs are dated now so they fall inside the processor's polling window; one has
        /// an empty FNKey_ID and a lock name of its own.
        /// </summary>
        [Fact]
        public void LockLogOfThePollingWindowBecomesASecurityExpertEventNamingPersonAndLock()
        {
            _standIns.EditIloq(state =>
            {
                state["LockLogs"].AsArray().Add(new JsonObject { ["FLock_ID"] = "e0000000-0000-4000-8000-000000000002", ["FNKey_ID"] = "", ["LockingObject"] = "Back gate", ["GoingDate"] = DateTime.UtcNow });
                state["LockLogs"].AsArray().Add(new JsonObject
                {
                    ["FLock_ID"] = "e0000000-0000-4000-8000-000000000002",
                    ["FNKey_ID"] = "d0000000-0000-4000-8000-000000000002",
                    ["LockingObject"] = "Back door",
                    ["KeyId"] = 12,
                    ["GoingDate"] = DateTime.UtcNow
                });
            });

            // Waits for any event naming "Back door"; Single below then also checks that exactly
            // one such event was injected.
            StandIns.WaitFor(() => _standIns.ReadSe().Root.Element("Events").Elements().Any(e => (string)e.Element("RecordName2") == "Back door"));
            var injected = _standIns.ReadSe().Root.Element("Events").Elements().Single(e => (string)e.Element("RecordName2") == "Back door");
            Assert.Equal("799", (string)injected.Element("EventTypeID"));
            Assert.Equal("Jane Smith", (string)injected.Element("RecordName1"));
            // RecordIndex1 is expected to carry the KeyId 12 given in the lock log.
            Assert.Equal("12", (string)injected.Element("RecordIndex1"));
        }
    }

    /// <summary>
    /// Processors and Security Expert clients started with settings that differ from the sample's.
    /// </summary>
    [Collection("stand-ins")]
    public class ProcessorStartTests
    {
        /// <summary>
        /// The same cache key RunningProcessors clears; the processor stores its last handled event
        /// id under it.
        /// </summary>
        private const string LastIdCacheKey = "SecurityExpertLatestEventsLastId";
        private readonly StandIns _standIns;

        public ProcessorStartTests(StandIns standIns)
        {
            _standIns = standIns;
        }

        /// <summary>
        /// FirstEventId is set 100 past the largest EventID; with a largest id of 50 it becomes
        /// 150. The processor is expected to store 150 under the key, and the event then added gets
        /// id 151.
        /// </summary>
        [Fact]
        public void SeToIloqProcessorWhoseFirstEventIdIsPastTheLatestEventStartsPolling()
        {
            var cache = MongooseObjectFactory.Current.GetInstance<ICache>();
            var settings = ((JObject)_standIns.Settings["SeToIloqSettings"]).ToObject<SeToIloqSettings>();
            settings.FirstEventId = _standIns.ReadSe().Root.Element("Events").Elements().Max(e => (long)e.Element("EventID")) + 100;
            // Clears the key so the wait below can only pass once this processor has stored its
            // starting id.
            cache.AddOrUpdateItem(null, LastIdCacheKey);
            var processor = new SeToiLoqProcessor { Settings = settings };
            // Execute runs on its own long-running thread, so the test can keep polling while it
            // works.
            var running = Task.Factory.StartNew(() => processor.Execute(), TaskCreationOptions.LongRunning);
            try
            {
                StandIns.WaitFor(() => cache.RetrieveItem<long?>(LastIdCacheKey) == settings.FirstEventId);
                _standIns.AddSeUser(13, "Sam", "Start", iloqUser: true);
                // Writes the event id directly instead of using AddSeEvent, which would take the
                // largest id + 1 and land below FirstEventId. 57360 is the value ProcessorJobTests
                // names UserAdded.
                _standIns.EditSe(root => root.Element("Events").Add(new XElement("EventReportData",
                    new XElement("EventID", settings.FirstEventId + 1), new XElement("EventTypeID", 57360), new XElement("RecordIndex1", 13))));

                StandIns.WaitFor(() => _standIns.SeField(13, 1) != "");
            }
            finally
            {
                // The finally block asks the processor to stop even if a wait timed out, and waits
                // at most ten seconds for it.
                processor.RequestCancellation();
                running.Wait(TimeSpan.FromSeconds(10));
            }
        }

        /// <summary>
        /// The SeToIloq client gets no endpoint, and the IloqToSe client gets port 1 on loopback.
        /// The test expects the failed UpdatePerson to be reported on the console.
        /// </summary>
        [Fact]
        public void SecurityExpertClientsWithoutAnEndpointAreNotConnectedAndAFailedUpdateIsLogged()
        {
            var seToIloq = ((JObject)_standIns.Settings["SeToIloqSettings"]).ToObject<SeToIloqSettings>();
            var iloqToSe = ((JObject)_standIns.Settings["IloqToSeSettings"]).ToObject<IloqToSeSettings>();
            seToIloq.SecExpSoapEndPoint = null;
            iloqToSe.SecExpSoapEndPoint = "http://127.0.0.1:1/SecurityExpertSOAPService/Service.svc";
            var log = new StringWriter();
            var console = Console.Out;
            // The synchronized writer allows console output from other threads; the original
            // writer is put back in finally.
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                new SecurityExpertGet(seToIloq);
                new SecurityExpertInject(iloqToSe).UpdatePerson(2, "Garage", 2);
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("UpdatePerson - Failed to update custom field 2", log.ToString());
        }
    }
}
