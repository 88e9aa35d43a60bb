/*
 * Declares lock listing and insertion. Besides the HttpClientContainer it holds an IZoneService,
 * and InsertLockAsync takes a name plus the Guids of security accesses.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Service.Models;

namespace Service.Interface
{
    public interface ILockService
    {
        IHttpClientContainer HttpClientContainer { get; set; }
        IZoneService ZoneService { get; set; }
        Task<Lock[]> GetLocksAsync();
        Task<Lock> InsertLockAsync(string name, IEnumerable<System.Guid> securityAccesses);
    }
}
