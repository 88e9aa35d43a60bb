/*
 * Holds one HttpClient together with per-session values (customer code, lock group id, base URL
 * and session id) that the service interfaces reach through their settable HttpClientContainer
 * property.
 */
using System;
using System.Net.Http;

namespace Service
{
    public interface IHttpClientContainer
    {
        string CustomerCode { get; set; }

        HttpClient HttpClient { get; }

        Guid LockgroupId { get; set; }

        bool HasSession();

        void UpdateBaseUrl(string baseUrl);

        void UpdateSessionId(string sessionId);
    }
}
