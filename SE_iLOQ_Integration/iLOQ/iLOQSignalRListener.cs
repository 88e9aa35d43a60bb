/*
 * Subscribes to live iLOQ lock-log events over SignalR and logs each one. StartListener logs in if
 * the shared HTTP container has no session and reloads the lock IDs. It then gets the SignalR
 * address and an access token from the lock-group service, opens a long-polling hub connection
 * with automatic reconnect and sends a Register request naming those locks. Replies from the hub
 * come back through the Registered, DeviceLogReceived and Pong handlers. After a successful
 * registration, a loop pings the hub once a minute. LockIds and HubConnection carry state from one
 * of these steps to the next.
 */
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Core;
using Mongoose.Common;
using Service;
using Service.Interface;
using Service.Models;
using SE_iLOQ_Integration.Settings;
using SxL.Common;

namespace SE_iLOQ_Integration.iLOQ
{
    public class iLOQSignalRListener
    {
        private readonly SeToIloqSettings _settings;
        private readonly IHttpClientContainer _client;
        private readonly IZoneService _zone;
        private readonly ILockService _lockService;

        /// <summary>
        /// Filled by RefreshLockList; StartListener reads it for the register request, so
        /// PrepareLocks must run before that.
        /// </summary>
        private IEnumerable<Guid> LockIds { get; set; }
        
        public HubConnection HubConnection { get; set; }

        public iLOQSignalRListener(SeToIloqSettings settings)
        {
            _settings = settings;
            _client = InstanceFactory.GetInstance<IHttpClientContainer>();
            _zone = InstanceFactory.GetInstance<IZoneService>();
            _lockService = InstanceFactory.GetInstance<ILockService>();
            _lockService.HttpClientContainer = _client;
            _lockService.ZoneService = _zone;
        }
        
        /// <summary>
        /// The order matters: the lock list is fetched through the container that Login has just
        /// given a session.
        /// </summary>
        private async Task PrepareLocks()
        {
            await Login();
            await RefreshLockList();
        }

        /// <summary>
        /// A connection from an earlier start is disposed first, and one whose start or register
        /// fails is disposed too.
        /// </summary>
        public async Task StartListener()
        {
            try
            {
                if (HubConnection != null) await HubConnection.DisposeAsync();
                await PrepareLocks();
                var service = InstanceFactory.GetInstance<ILockGroupService>();
                service.HttpClientContainer = _client;
                var connSettings = await service.GetConnectionSettings();
                var accessToken = await service.GenerateAccessToken();

                // Customer code and lock group ID are read from the container only after
                // PrepareLocks has run on it.
                var registerInfo = new EventHub
                {
                    AccessToken = accessToken,
                    CustomerCode = _client.CustomerCode,
                    LockGroupID = _client.LockgroupId
                };

                // Marks interest in lock-log events and adds every ID from RefreshLockList; an
                // empty lock list still sends a Register request.
                registerInfo.LockLogEventRegisterInfo.IsInterested = true;
                registerInfo.LockLogEventRegisterInfo.FLockIds.AddRange(LockIds);

                var connectionBuilder = new HubConnectionBuilder();
                
                // Forces the long-polling transport. WithAutomaticReconnect with no arguments
                // retries using the library's default delays before the connection closes.
                HubConnection = connectionBuilder
                    .WithUrl(connSettings.SignalRServiceAddress, Microsoft.AspNetCore.Http.Connections.HttpTransportType.LongPolling)
                    .WithAutomaticReconnect()
                    .Build();

                // The handlers are bound before StartAsync so messages that arrive right after
                // connecting are not lost; the names must match the method names the hub sends.
                HubConnection.On<DeviceLogData>("DeviceLogReceived", DeviceLogReceived);
                HubConnection.On<bool, string>("Registered", Registered);
                HubConnection.On<string>("Pong", Pong);

                await HubConnection.StartAsync();
                // The result of registration arrives later through Registered, not from this call.
                await HubConnection.SendAsync("Register", registerInfo);
            }
            catch (Exception e)
            {
                Logger.LogError(LogCategory.Processor, "Something went wrong when adding a person: " + e.Message);
                if (HubConnection != null) await HubConnection.DisposeAsync();
            }
        }
        
        /// <summary>
        /// Logs a text summary of one lock event; null-conditional access leaves blank values
        /// when lock or key data is missing.
        /// </summary>
        private void DeviceLogReceived(DeviceLogData lockData)
        {
            var sb = new StringBuilder();
            sb.AppendLine("LockLogReceived " + DateTime.Now);
            
            sb.AppendLine($"DeviceLog_ID: {lockData.DeviceLog_ID}");
            sb.AppendLine($"AccessTypeMask: {lockData.TypeMask}");
            sb.AppendLine($"ErrorCode: {lockData.ErrCode}");
            sb.AppendLine($"FLock_ID: {lockData.FLock?.FlockId}");
            sb.AppendLine($"FNKey_ID: {lockData.FNKey?.FNKeyId}");
            sb.AppendLine($"GoingDate: {lockData.GoingDateUtc}");
            sb.AppendLine($"KeyId: {lockData.FNKey?.KeyId}");
            sb.AppendLine("LocationCode: " + lockData.FLock?.LocationCode);
            sb.AppendLine("LockingObject: " + lockData.FLock?.LockingObject);
            sb.AppendLine($"LogCounter: {lockData.FLock?.GoingCounter}");
            Logger.LogInfo(LogCategory.Processor, sb.ToString());
        }
        
        /// <summary>
        /// Has no exit condition: it sends Ping with a counter and the UTC time every minute until
        /// a send throws.
        /// </summary>
        private async Task PingLoop()
        {
            for (var i = 0; ; i++)
            {
                var message = $"Ping {i}: {DateTime.UtcNow.ToLongTimeString()}";
                await HubConnection.SendAsync("Ping", message);

                await Task.Delay(TimeSpan.FromMinutes(1));
            }
        }

        /// <summary>
        /// Replies to Ping are received here and ignored.
        /// </summary>
        private void Pong(string msg)
        {
        }
        
        /// <summary>
        /// Rebuilds LockIds from each lock's FLock_ID in the order GetLocksAsync returns them,
        /// replacing the previous list rather than adding to it.
        /// </summary>
        private async Task RefreshLockList()
        {
            var locks = await _lockService.GetLocksAsync();
            IList<Guid> lockids = new List<Guid>();
            for (var lockidx = 0; lockidx < locks.Length; lockidx++)
            {
                lockids.Add(locks[lockidx].FLock_ID);
            }

            LockIds = lockids;
        }
        
        private void Registered(bool isSuccess, string message)
        {
            if (isSuccess)
            {
                Logger.LogInfo(LogCategory.Processor, "HubConnection Register Successful [" + message + "]");
                // The ping loop's task is not awaited, so this handler returns at once while the
                // loop keeps running.
                PingLoop();
            }
            else
            {
                Logger.LogInfo(LogCategory.Processor, "HubConnection Register failed [" + message + "]");
            }
        }
        
        /// <summary>
        /// Unlike Login in iLOQ and iLOQEvents, this version awaits the call and lets failures
        /// propagate to StartListener's catch.
        /// </summary>
        private async Task Login()
        {
            if (!_client.HasSession())
            {
                var loginService = InstanceFactory.GetInstance<ILoginService>();
                loginService.HttpClientContainer = _client;
                await loginService.Login(_settings.IloqBaseUrl, _settings.IloqUsername, _settings.IloqPassword, _settings.IloqCustomerCode, _settings.IloqApiKey, _settings.IloqApiSecret);
            }
        }
    }
}
