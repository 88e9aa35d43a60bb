/*
 * Tests that call the Service layer classes directly against the iLOQ server run by StandIns.
 * LoggedIn logs in through LoginService with an HttpClientContainer and returns that container, or
 * null if the login returns null. Each test hands the container to the service objects it builds,
 * so they all use the login's client. Results are checked by reading the iLOQ state file through
 * IloqItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Domain;
using Service;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Service layer's own classes, logged in through LoginService against the iLOQ stand-in.
    /// </summary>
    [Collection("stand-ins")]
    public class ServiceTests
    {
        /// <summary>
        /// An access id used on keys and locks below; the key test expects a key already holding it
        /// at its limit of one to be left alone.
        /// </summary>
        private const string Garage = "c0000000-0000-4000-8000-000000000003";
        private readonly StandIns _standIns;

        public ServiceTests(StandIns standIns)
        {
            _standIns = standIns;
        }

        /// <summary>
        /// The container given to LoginService is the one returned, so services built from it share
        /// whatever the login stored there. A null session turns into a null container, which the
        /// login test asserts on.
        /// </summary>
        private async Task<HttpClientContainer> LoggedIn(string password = "iloq-password")
        {
            var container = new HttpClientContainer();
            var session = await new LoginService { HttpClientContainer = container }.Login(_standIns.IloqUrl, "integration", password, "DEMO01", "", "");
            return session == null ? null : container;
        }

        [Fact]
        public async Task InsertedLockGoesToTheDefaultZoneWithItsSecurityAccesses()
        {
            var container = await LoggedIn();
            // LockService gets a ZoneService over the same container, so both work with one login.
            var service = new LockService { HttpClientContainer = container, ZoneService = new ZoneService { HttpClientContainer = container } };

            var inserted = await service.InsertLockAsync("Boiler room", new[] { Guid.Parse(Garage) });

            var stored = _standIns.IloqItem("Locks", "FLock_ID", inserted.FLock_ID);
            Assert.Equal("Boiler room", stored["LockingObject"].ToString());
            // The test expects the inserted lock to be stored under this zone id, though
            // InsertLockAsync is given no zone.
            Assert.Equal("a0000000-0000-4000-8000-000000000002", stored["Zone_ID"].ToString());
            Assert.Equal(Garage, stored["SecurityAccess_IDs"][0].ToString());
            Assert.Contains(await service.GetLocksAsync(), l => l.FLock_ID == inserted.FLock_ID);
        }

        /// <summary>
        /// Of two persons only person 70's phone is expected to change; person 71 keeps the "" set
        /// by AddIloqPerson.
        /// </summary>
        [Fact]
        public async Task UpdatePhoneNumberChangesOnlyThatPersonsPhoneAndAnUnknownExternalIdThrows()
        {
            _standIns.AddIloqPerson("6f1c1a52-0b5e-4c57-9a0e-2d0b7a6f0070", "Paul", 70);
            _standIns.AddIloqPerson("6f1c1a52-0b5e-4c57-9a0e-2d0b7a6f0071", "Pia", 71);
            var service = new PersonService { HttpClientContainer = await LoggedIn() };

            await service.UpdatePhoneNumber("70", "+358 40 123");

            Assert.Equal("+358 40 123", _standIns.IloqItem("Persons", "ExternalPersonId", 70)["Phone1"].ToString());
            Assert.Equal("", _standIns.IloqItem("Persons", "ExternalPersonId", 71)["Phone1"].ToString());
            // Assert.ThrowsAsync<Exception> passes only when the exception's type is exactly
            // Exception, not a subclass.
            await Assert.ThrowsAsync<Exception>(() => service.FindPersonByExternalPersonId("7777"));
        }

        /// <summary>
        /// Key 81 already holds Garage and allows at most one access, while keys 82 and 83 are
        /// empty with no limit. Of the two requested names, "No such access" matches no access. Key
        /// 82 is expected to get just the one id asserted, and key 83 none.
        /// </summary>
        [Fact]
        public async Task UpdatePersonAddsTheNamedAccessesToTheFirstKeyThatCanTakeMore()
        {
            const string personId = "6f1c1a52-0b5e-4c57-9a0e-2d0b7a6f0080";
            _standIns.AddIloqPerson(personId, "Rita", 80);
            _standIns.AddIloqKey("d0000000-0000-4000-8000-000000000081", personId, new[] { Garage }, maxSecurityAccesses: 1);
            _standIns.AddIloqKey("d0000000-0000-4000-8000-000000000082", personId, new string[0]);
            _standIns.AddIloqKey("d0000000-0000-4000-8000-000000000083", personId, new string[0]);
            var service = new PersonService { HttpClientContainer = await LoggedIn() };

            await service.UpdatePerson(new PersonInsert
            {
                Person_ID = Guid.Parse(personId), FirstName = "Renamed", LastName = "Person", ExternalPersonId = 80,
                AccessRights = new AccessRight { AccessRights = new List<string> { "Main Entrance", "No such access" } }
            });

            Assert.Equal("Renamed", _standIns.IloqItem("Persons", "Person_ID", personId)["FirstName"].ToString());
            Assert.Equal(new[] { Garage }, _standIns.IloqItem("Keys", "FNKey_ID", "d0000000-0000-4000-8000-000000000081")["SecurityAccess_IDs"].AsArray().Select(a => a.ToString()));
            Assert.Equal(new[] { "c0000000-0000-4000-8000-000000000001" }, _standIns.IloqItem("Keys", "FNKey_ID", "d0000000-0000-4000-8000-000000000082")["SecurityAccess_IDs"].AsArray().Select(a => a.ToString()));
            Assert.Empty(_standIns.IloqItem("Keys", "FNKey_ID", "d0000000-0000-4000-8000-000000000083")["SecurityAccess_IDs"].AsArray());
        }

        /// <summary>
        /// A wrong password and a first lock group with State 1 are both expected to make the login
        /// return null.
        /// </summary>
        [Fact]
        public async Task LoginReturnsNullForAWrongPasswordAndWhenNoLockGroupIsActive()
        {
            Assert.Null(await LoggedIn("wrong"));

            _standIns.EditIloq(state => state["LockGroups"][0]["State"] = 1);
            try
            {
                Assert.Null(await LoggedIn());
            }
            finally
            {
                // State is set back to 0 in finally, so the other tests in the collection still
                // log in even if the assert fails.
                _standIns.EditIloq(state => state["LockGroups"][0]["State"] = 0);
            }
        }

        /// <summary>
        /// Dating the logs 400 days back and querying one minute either side keeps out the logs
        /// other tests add with the current time, so exactly two logs are expected.
        /// </summary>
        [Fact]
        public async Task LockLogsOfTheWindowComeWithTheirKeyAndPersonAndOneWithoutAKeyComesAlone()
        {
            var going = DateTime.UtcNow.AddDays(-400);
            _standIns.EditIloq(state =>
            {
                state["LockLogs"].AsArray().Add(new JsonObject { ["FLock_ID"] = "e0000000-0000-4000-8000-000000000001", ["FNKey_ID"] = "", ["LockingObject"] = "Side gate", ["GoingDate"] = going });
                state["LockLogs"].AsArray().Add(new JsonObject
                {
                    ["FLock_ID"] = "e0000000-0000-4000-8000-000000000001",
                    ["FNKey_ID"] = "d0000000-0000-4000-8000-000000000002",
                    ["LockingObject"] = "Front door",
                    ["GoingDate"] = going
                });
            });
            var service = new EventService { HttpClientContainer = await LoggedIn() };

            var logs = await service.LockLogs(going.AddMinutes(-1), going.AddMinutes(1));

            Assert.Equal(2, logs.Count);
            // The log with an empty FNKey_ID is expected to come back with a null Key; the keyed
            // one carries its key and that key's person.
            Assert.Null(logs.Single(l => l.LockingObject == "Side gate").Key);
            var log = logs.Single(l => l.LockingObject == "Front door");
            Assert.Equal("d0000000-0000-4000-8000-000000000002", log.Key.FnKeyId);
            Assert.Equal("Jane", log.Key.Person.FirstName);
            Assert.Equal("Smith", log.Key.Person.LastName);
        }
    }
}
