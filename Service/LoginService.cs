/*
 * Logs in by resolving the customer's API address, creating a session there, then pointing the
 * shared HttpClientContainer at that address with the session header and selecting the first
 * active lock group. Login runs these steps in a fixed order and returns the session, or null if
 * any step throws.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Service.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Service.Dto;
using Service.Enum;
using Core;

namespace Service
{
    public class LoginService : Interface.ILoginService
    {
        public IHttpClientContainer HttpClientContainer { get; set; }

        public async Task<Session> Login(string baseUrl, string userName, string password, string customerCode, string apiKey, string apiSecret)
        {
            try
            {
                // ResolveUrl and CreateSession build absolute URLs by plain concatenation, so
                // baseUrl must end with a slash, and they do not depend on the client's base
                // address.
                string resolvedUrl = await ResolveUrl(baseUrl, customerCode);
                resolvedUrl += "/api/v2/";

                var createSessionResult = await CreateSession(resolvedUrl, userName, password, customerCode, apiKey, apiSecret);

                // UpdateBaseUrl replaces the client, so the session id has to be set after it.
                // LoginToLockgroup then uses relative paths that resolve beneath the kept trailing
                // slash of .../api/v2/. If a later step throws, the container keeps the address
                // and session already set, while Login returns null.
                this.HttpClientContainer.UpdateBaseUrl(resolvedUrl);
                this.HttpClientContainer.CustomerCode = customerCode;
                this.HttpClientContainer.UpdateSessionId(createSessionResult.SessionId);
                await LoginToLockgroup();
                return createSessionResult;
            }
            catch (Exception)
            {
                return null;
            }
        }
        private async Task<Session> CreateSession(string baseUrl, string userName, string password, string customerCode, string apiKey, string apiSecret)
        {
            var param = new SessionParam
            {
                ApiKey = apiKey,
                ApiSecret = apiSecret,
                CustomerCode = customerCode,
                Password = password,
                UserName = userName
            };

            var url = baseUrl + "CreateSession";
            return await this.HttpClientContainer.HttpClient.ExecutePostAsync<Session>(url, param);
        }
        private async Task LoginToLockgroup()
        {
            var url = "LockGroups";
            var lockgroups = this.HttpClientContainer.HttpClient.ExecuteGetAsync<LockGroup[]>(url).Result;
            // First throws when no lock group is active, and Login catches this and returns null.
            var activeLockgroup = lockgroups.First(lg => lg.State == LockGroupState.eniActive);

            var param = new
            {
                AdapterVersion = AdapterVersionMask.NotDetected,
                LockGroup_ID = activeLockgroup.LockGroup_ID,
                LockgroupPassword = ""
            };

            var setLockgroupUrl = "SetLockgroup";
            await this.HttpClientContainer.HttpClient.ExecutePostAsync<LockGroupResult>(setLockgroupUrl, param);

            this.HttpClientContainer.LockgroupId = activeLockgroup.LockGroup_ID;

        }
        private async Task<string> ResolveUrl(string baseUrl, string customerCode)
        {            
            var param = new
            {
                CustomerCode = customerCode
            };
            var url = baseUrl + "Url/GetUrl";
            return await this.HttpClientContainer.HttpClient.ExecutePostAsync<string>(url, param);
        }

    }
}
