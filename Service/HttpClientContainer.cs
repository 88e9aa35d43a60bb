using System;
using System.Net.Http;
using Service.Models;

namespace Service
{
    /// <summary>
    /// Holds the shared HttpClient, the session header, the customer code and the chosen lock
    /// group.
    /// </summary>
    public class HttpClientContainer : IHttpClientContainer
    {
        private const string SessionIdHeader = "SessionId";

        public string CustomerCode { get; set; }

        public HttpClient HttpClient { get; private set; }

        public Guid LockgroupId { get; set; }

        public HttpClientContainer()
        {
            this.HttpClient = new HttpClient();
        }

        public bool HasSession()
        {
            return this.HttpClient.DefaultRequestHeaders.Contains(SessionIdHeader);
        }

        /// <summary>
        /// Replaces and disposes the client, so any session header on the old client is lost.
        /// UpdateSessionId has to be called again after this.
        /// </summary>
        public void UpdateBaseUrl(string baseUrl)
        {
            this.HttpClient.Dispose();
            this.HttpClient = new HttpClient();
            this.HttpClient.BaseAddress = new Uri(baseUrl);
        }

        /// <summary>
        /// Removes any existing header first, so the client never holds two SessionId values.
        /// </summary>
        public void UpdateSessionId(string sessionId)
        {
            if (this.HttpClient.DefaultRequestHeaders.Contains(SessionIdHeader))
            {
                this.HttpClient.DefaultRequestHeaders.Remove(SessionIdHeader);
            }

            this.HttpClient.DefaultRequestHeaders.Add(SessionIdHeader, sessionId);
        }
    }
}
