/*
 * Declares zone lookups: three calls that each yield one zone Guid and one that lists Domain Zone
 * objects, over a settable HttpClientContainer.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain;

namespace Service.Interface
{
    public interface IZoneService
    {
        IHttpClientContainer HttpClientContainer { get; set; }
        Task<Guid> GetDefaultZone();
        Task<Guid> GetDefaultZoneForKeysAndPersons();
        Task<Guid> GetOtherDefaultZone();
        Task<List<Zone>> GetZones();
    }
}
