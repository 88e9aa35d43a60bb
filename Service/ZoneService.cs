/*
 * Finds zone ids by fetching the full zone list on every call and taking the first zone whose type
 * includes a given ZoneTypeMask flag. HasFlag also matches zones that carry other flags, and First
 * throws when no zone qualifies.
 */
using Core;
using Domain;
using Service.Interface;
using Service.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Service
{
    public class ZoneService : IZoneService
    {
        public IHttpClientContainer HttpClientContainer { get; set; }

        /// <summary>
        /// Tests OtherDefault, the same flag as GetOtherDefaultZone, so both return the same zone.
        /// </summary>
        public async Task<Guid> GetDefaultZone()
        {
            var zones = await GetZones();
            return zones.First(z => z.Type.HasFlag(ZoneTypeMask.OtherDefault)).Zone_ID;            
        }

        public async Task<Guid> GetDefaultZoneForKeysAndPersons()
        {
            var zones = await GetZones();
            return zones.First(z => z.Type.HasFlag(ZoneTypeMask.DefaultKeyAndPerson)).Zone_ID;
        }

        public async Task<Guid> GetOtherDefaultZone()
        {
            var zones = await GetZones();
            return zones.First(z => z.Type.HasFlag(ZoneTypeMask.OtherDefault)).Zone_ID;
        }

        public async Task<List<Zone>> GetZones()
        {
            var url = "Zones";
            return await HttpClientContainer.HttpClient.ExecuteGetAsync<List<Zone>>(url);
        }
    }
}
