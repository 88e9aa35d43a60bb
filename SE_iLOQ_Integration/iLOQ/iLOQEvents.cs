/*
 * Reads iLOQ lock-event logs for a time window. The constructor connects one HTTP client container
 * to the event service and logs in at once, so GetLockLogs can be called right after construction.
 * Login skips the call when the container already has a session. Errors in either step are logged,
 * and in that case GetLockLogs returns null instead of a list.
 */
using System;
using System.Collections.Generic;

using Core;
using Domain;
using Mongoose.Common;

using Service;
using Service.Interface;
using SE_iLOQ_Integration.Settings;
using SxL.Common;

namespace SE_iLOQ_Integration.iLOQ
{
    public class iLOQEvents
    {
        private readonly IloqToSeSettings _settings;
        private readonly IHttpClientContainer _client;
        private readonly IEventService _eventService;
        
        private IEnumerable<Guid> LockIds { get; set; }
        
        public iLOQEvents(IloqToSeSettings settings)
        {
            _settings = settings;
            _client = InstanceFactory.GetInstance<IHttpClientContainer>();
            _eventService = InstanceFactory.GetInstance<IEventService>();
            _eventService.HttpClientContainer = _client;
            Login();
        }

        /// <summary>
        /// Both bounds pass through ToUniversalTime, so values of Local or Unspecified kind are
        /// treated as local time and shifted, while Utc values pass unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<List<LockLog>> GetLockLogs(DateTime startDate, DateTime endDate)
        {
            try
            {
                var start = startDate.ToUniversalTime();
                var end = endDate.ToUniversalTime();
                return await _eventService.LockLogs(start, end);
            }
            catch (Exception ex)
            {
                Logger.LogError(LogCategory.Processor, "GetLockLogs - Error retrieving Lock Logs: [" + ex.Message + "]");
            }
            return null;
        }

        public void Login()
        {
            try
            {
                if(!_client.HasSession())
                {
                    var loginService = InstanceFactory.GetInstance<ILoginService>();
                    loginService.HttpClientContainer = _client;
                    // Blocks on .Result, so the constructor returns only after the login finishes;
                    // the returned value is discarded.
                    _ = loginService.Login(_settings.IloqBaseUrl, _settings.IloqUsername, _settings.IloqPassword, _settings.IloqCustomerCode, _settings.IloqApiKey, _settings.IloqApiSecret).Result;
                }
            }
            catch (Exception e)
            {
                Logger.LogError(LogCategory.Processor, "iLOQEvents.Login: Something went wrong when logging into iLOQ: " + e.Message);
            }
        }
    }
}
