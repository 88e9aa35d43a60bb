using System;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using Domain;
using Mongoose.Common;
using Mongoose.Process;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Both processors, started as the host example starts them, against the two stand-ins.
    /// </summary>
    public class RunningProcessors : IDisposable
    {
        private readonly Processor[] _processors;
        private readonly System.Threading.Tasks.Task _running;

        public RunningProcessors(StandIns standIns)
        {
            (_processors, _running) = ProcessorHost.Start(standIns.Settings);
        }

        public void Dispose()
        {
            ProcessorHost.Stop(_processors);
            _running.Wait(TimeSpan.FromSeconds(10));
        }
    }

    [Collection("stand-ins")]
    public class ProcessorJobTests : IClassFixture<RunningProcessors>
    {
        private const int UserAdded = 57360;
        private const int UserModified = 57361;
        private readonly StandIns _standIns;

        public ProcessorJobTests(StandIns standIns, RunningProcessors processors)
        {
            _standIns = standIns;
        }

        private JsonNode Person(int externalPersonId) => _standIns.IloqItem("Persons", "ExternalPersonId", externalPersonId);

        private static List<Person> CachedUsers() => MongooseObjectFactory.Current.GetInstance<ICache>().RetrieveItem<List<Person>>("CacheIloqUsers");

        private static void WaitUntilCachedAndUpdated(params int[] indexes) =>
            StandIns.WaitFor(() => indexes.All(i => CachedUsers()?.ToArray().Any(u => u.Index == i && !u.PersonBeingUpdated) == true));

        private string[] KeyAccessNames(string keyId)
        {
            var state = _standIns.ReadIloq();
            var ids = state["Keys"].AsArray().Single(k => k["FNKey_ID"].ToString() == keyId)["SecurityAccess_IDs"].AsArray().Select(a => a.ToString());
            return state["SecurityAccesses"].AsArray().Where(sa => ids.Contains(sa["SecurityAccess_ID"].ToString())).Select(sa => sa["Name"].ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void NewFlaggedUserBecomesAnIloqPersonAndGetsItsPersonIdInSecurityExpert()
        {
            _standIns.AddSeUser(10, "Nina", "New", iloqUser: true);
            _standIns.AddSeEvent(UserAdded, 10);

            StandIns.WaitFor(() => _standIns.SeField(10, 1) != "");
            var person = Person(10);
            Assert.Equal(person["Person_ID"].ToString(), _standIns.SeField(10, 1));
            Assert.Equal("Nina", person["FirstName"].ToString());
            Assert.Equal("a0000000-0000-4000-8000-000000000004", person["ZoneIds"][0].ToString());
        }

        [Fact]
        public void NewUserWithoutTheIloqFlagIsNotAdded()
        {
            _standIns.AddSeUser(11, "Otto", "Outside", iloqUser: false);
            var eventId = _standIns.AddSeEvent(UserAdded, 11);

            StandIns.WaitFor(() => MongooseObjectFactory.Current.GetInstance<ICache>().RetrieveItem("SecurityExpertLatestEventsLastId") >= eventId);
            Thread.Sleep(2500);
            Assert.Null(Person(11));
            Assert.Equal("", _standIns.SeField(11, 1));
        }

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

            StandIns.WaitFor(() => KeyAccessNames(keyId).SequenceEqual(new[] { "Main Entrance", "Server Room" }) && _standIns.SeField(21, 1) != "");
            Assert.Equal("Ann", Person(20)["FirstName"].ToString());
            Assert.Equal(Person(21)["Person_ID"].ToString(), _standIns.SeField(21, 1));
        }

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
            WaitUntilCachedAndUpdated(30, 31);

            _standIns.SetIloqFlag(30, false);
            _standIns.SetIloqFlag(31, false);
            _standIns.AddSeEvent(UserModified, 30);
            _standIns.AddSeEvent(UserModified, 31);

            StandIns.WaitFor(() => Person(30) == null && _standIns.SeField(30, 1) == "" && _standIns.SeField(31, 1) == "");
            Assert.NotNull(Person(31));
            Assert.DoesNotContain(CachedUsers().ToArray(), u => u.Index == 30 || u.Index == 31);
        }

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
        }

        [Fact]
        public void LockLogOfThePollingWindowBecomesASecurityExpertEventNamingPersonAndLock()
        {
            _standIns.EditIloq(state => state["LockLogs"].AsArray().Add(new JsonObject
            {
                ["FLock_ID"] = "e0000000-0000-4000-8000-000000000002",
                ["FNKey_ID"] = "d0000000-0000-4000-8000-000000000002",
                ["LockingObject"] = "Back door",
                ["KeyId"] = 12,
                ["GoingDate"] = DateTime.UtcNow
            }));

            StandIns.WaitFor(() => _standIns.ReadSe().Root.Element("Events").Elements().Any(e => (string)e.Element("RecordName2") == "Back door"));
            var injected = _standIns.ReadSe().Root.Element("Events").Elements().Single(e => (string)e.Element("RecordName2") == "Back door");
            Assert.Equal("799", (string)injected.Element("EventTypeID"));
            Assert.Equal("Jane Smith", (string)injected.Element("RecordName1"));
            Assert.Equal("12", (string)injected.Element("RecordIndex1"));
        }
    }
}
