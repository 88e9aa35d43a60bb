/*
 * Lists and creates locks through the client held by the shared container. Requests use relative
 * paths such as "Locks", so the container's base URL and session must be set up before any call.
 * InsertLockAsync first asks the zone service for a zone id, then posts one full insert body that
 * places the lock in that zone.
 */
using Service.Enum;
using Service.Interface;
using Service.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core;

namespace Service
{
    public class LockService : ILockService
    {
        /// <summary>
        /// Must be assigned before any method runs; while it is null, reading HttpClient from it
        /// throws NullReferenceException.
        /// </summary>
        public IHttpClientContainer HttpClientContainer { get; set; }
        /// <summary>
        /// Used only by InsertLockAsync to pick the zone.
        /// </summary>
        public IZoneService ZoneService { get; set; }
        /// <summary>
        /// Lists every lock the session can see.
        /// </summary>
        public async Task<Lock[]> GetLocksAsync()
        {
            var url = "Locks";
            return await this.HttpClientContainer.HttpClient.ExecuteGetAsync<Lock[]>(url);
        }
        /// <summary>
        /// Creates a lock in the flock default zone, so that zone must exist or First throws. Name
        /// fills Description, LocationCode and LockingObject. Unset text fields are sent as empty
        /// strings rather than null.
        /// </summary>
        public async Task<Lock> InsertLockAsync(string name, IEnumerable<Guid> securityAccesses)
        {
            // ZoneService.GetDefaultZone fetches all zones again on every call and takes the first
            // one flagged OtherDefault.
            Guid defaultZoneId = await ZoneService.GetDefaultZone();

            // The lock id comes from Guid.NewGuid, so each call creates a distinct lock even when
            // the name repeats. A null securityAccesses makes Select throw before any request is
            // sent, and an empty one sends an empty list.
            var param = new LockInsertParam
            {
                Lock = new LockInsert
                {
                    FLock_ID = Guid.NewGuid(),
                    Description = name,
                    LocationCode = name,
                    RealEstate_ID = Guid.Empty,
                    Zone_ID = defaultZoneId,
                    
                    Direction  = string.Empty,
                    DoorThickness  = string.Empty,
                    DoorType = string.Empty,
                    ExtDescription = string.Empty,
                    ExtentionPiece = string.Empty,
                    Handed = string.Empty,
                    KeyChamber = string.Empty,
                    LockCode = string.Empty,
                    LockFramework  = string.Empty,
                    LockFrameworkDepth = string.Empty,
                    LockingObject = name,
                    LockSettings = string.Empty,
                    ManufacturingInfo = string.Empty,
                    Mounting = string.Empty,
                    OtherEquipment = string.Empty,
                    Secret = string.Empty,
                    Stamp = string.Empty,
                    LockType = LockType.S50Normal

                },

                TimeLimitTitleIds = new List<Guid?>(),

                LockRelay = null,

                LockOptions = new LLockOptionMaskParam
                {
                    S40LoggingOn = true,
                    S40AcceptSoftGroup = true
                },

                SecurityAccesses = securityAccesses.Select(sa => new LockSecurityAccessInsert { SecurityAccess_ID = sa }).ToList()
            };
            
            // The result is the Lock read back from the POST response.
            return await HttpClientContainer.HttpClient.ExecutePostAsync<Lock>("Locks", param);
        }

        public void MigrateUser()
        {

        }
    }
}
