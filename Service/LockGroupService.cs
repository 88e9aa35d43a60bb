/*
 * Asks the lock group API for an access token and for connection settings. Both go through the
 * shared HttpClientContainer with paths relative to its base address, so they only work after
 * login has set that address and the session header.
 */
using Core;
using Service.Dto;
using Service.Enum;
using Service.Interface;
using Service.Models;
using System;
using System.Threading.Tasks;

namespace Service
{
    public class LockGroupService : ILockGroupService
    {
        public IHttpClientContainer HttpClientContainer { get; set; }

        public async Task<Guid> GenerateAccessToken()
        {
            var param = new
            {
                AccessTokenTypeMask = AccessTokenTypeMask.ManagerSignalService1Minute
            };

            var url = "LockGroups/GenerateAccessToken";
            var accessTokenResult = await this.HttpClientContainer.HttpClient.ExecutePostAsync<AccessTokenResult>(url, param);

            // Only the AccessToken Guid of the response is handed back.
            return accessTokenResult.AccessToken;
        }

        public async Task<ConnectionSettingsResult> GetConnectionSettings()
        {
            var url = "LockGroups/ConnectionSettings";
            return await this.HttpClientContainer.HttpClient.ExecuteGetAsync<ConnectionSettingsResult>(url);
        }
    }
}
