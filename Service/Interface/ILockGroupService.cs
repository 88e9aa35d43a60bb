/*
 * Declares lock group calls yielding a new access token as a Guid and the connection settings,
 * with a settable HttpClientContainer.
 */
using System;
using System.Threading.Tasks;
using Service.Models;

namespace Service.Interface
{
    public interface ILockGroupService
    {
        IHttpClientContainer HttpClientContainer { get; set; }
        Task<Guid> GenerateAccessToken();
        Task<ConnectionSettingsResult> GetConnectionSettings();
    }
}
