/*
 * Checks that iLOQSignalRListener writes a device log to the console only when the log's lock is
 * listed in the iLOQ Locks. The test captures console output, starts the listener and waits for
 * its registration message. It then adds two device logs through StandIns and inspects what was
 * written.
 */
using System;
using System.IO;
using System.Text.Json.Nodes;
using Newtonsoft.Json.Linq;
using SE_iLOQ_Integration.App_Start;
using SE_iLOQ_Integration.iLOQ;
using SE_iLOQ_Integration.Settings;
using Xunit;

namespace Tests
{
    [Collection("stand-ins")]
    public class SignalRListenerTests
    {
        private readonly StandIns _standIns;

        public SignalRListenerTests(StandIns standIns)
        {
            _standIns = standIns;
        }

        /// <summary>
        /// Builds a device log with TypeMask 4 for key d…0002 with KeyId 12; only the log id, lock
        /// id and lock name vary.
        /// </summary>
        private static JsonObject DeviceLog(string id, string lockId, string lockingObject) => new JsonObject
        {
            ["DeviceLog_ID"] = id,
            ["TypeMask"] = 4,
            ["FLock"] = new JsonObject { ["FlockId"] = lockId, ["LockingObject"] = lockingObject },
            ["FNKey"] = new JsonObject { ["FNKeyId"] = "d0000000-0000-4000-8000-000000000002", ["KeyId"] = 12 }
        };

        [Fact]
        public void DeviceLogOfARegisteredLockIsLoggedAndOneOfAnUnregisteredLockIsNot()
        {
            const string lockId = "e0000000-0000-4000-8000-000000000060";
            // Only this lock is added to Locks; the other log's lock id is found in no list.
            _standIns.EditIloq(state => state["Locks"].AsArray().Add(new JsonObject { ["FLock_ID"] = lockId, ["LockingObject"] = "Loading bay" }));
            var log = new StringWriter();
            var console = Console.Out;
            // Output is captured before the listener starts, so its registration message is caught
            // too; the synchronized writer takes writes from the listener's threads.
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                DependancyConfig.RegisterDependancies();
                // The returned task is discarded, so the listener runs on while the test goes on
                // polling.
                _ = new iLOQSignalRListener(((JObject)_standIns.Settings["SeToIloqSettings"]).ToObject<SeToIloqSettings>()).StartListener();
                // Device logs are added only after registration, so the listener can receive them.
                StandIns.WaitFor(() => log.ToString().Contains("HubConnection Register Successful"));

                _standIns.EditIloq(state =>
                {
                    state["DeviceLogs"].AsArray().Add(DeviceLog("f0000000-0000-4000-8000-000000000061", "e0000000-0000-4000-8000-000000000069", "Unregistered door"));
                    state["DeviceLogs"].AsArray().Add(DeviceLog("f0000000-0000-4000-8000-000000000060", lockId, "Loading bay"));
                });

                StandIns.WaitFor(() => log.ToString().Contains("LockingObject: Loading bay"));
                Assert.Contains($"FLock_ID: {lockId}", log.ToString());
                Assert.Contains("KeyId: 12", log.ToString());
                // Checked only after the registered lock's line has appeared; the unregistered log
                // was added in the same edit, just before it.
                Assert.DoesNotContain("Unregistered door", log.ToString());
            }
            finally
            {
                // Puts the console back even when a wait times out.
                Console.SetOut(console);
            }
        }
    }
}
