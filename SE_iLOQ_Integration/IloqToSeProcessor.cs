using Domain;
using Mongoose.Common;
using Mongoose.Common.Attributes;
using Mongoose.Process;
using SE_iLOQ_Integration.App_Start;
using SE_iLOQ_Integration.iLOQ;
using SE_iLOQ_Integration.Security_Expert;
using SE_iLOQ_Integration.Settings;
using SxL.Common;
using System.Diagnostics;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SE_iLOQ_Integration
{
    /// <summary>
    /// Long-running processor that pushes cached user changes and lock access logs from iLOQ into
    /// Security Expert, once per IloqPolling seconds, until cancellation is requested.
    /// </summary>
    public class IloqToSeProcessor : Processor, ILongRunningProcess
    {
        #region Global Variables
        [Tooltip("Specify connectivity details")]
        public IloqToSeSettings Settings { get; set; }
        private readonly Stopwatch _pollingIntervalStopWatch;
        private iLOQEvents _listener;
        private iLOQ.iLOQ Iloq { get; set; }

        private readonly string LastStartDateTimeCacheKey = "IloqStartDateTimeKey";
        private readonly string LastIdCacheKey = "SecurityExpertLatestEventsLastId";
        private readonly string LastEventIdCacheKey = "LastEventIdCacheKey";
        private readonly string CacheIloqUsers = "CacheIloqUsers";
        #endregion

        #region Constructor
        public IloqToSeProcessor()
        {
            DependancyConfig.RegisterDependancies();

            Settings = new IloqToSeSettings();
            Settings.CustomFields = new List<CustomFieldSettings>();
            _pollingIntervalStopWatch = new Stopwatch();
        }
        #endregion

        protected override IEnumerable<Prompt> Execute_Subclass()
        {
            Name = "IloqToSecurityExpertProcessor";

            #region create iLOQ session
            Iloq = new iLOQ.iLOQ(Settings);
            Iloq.CreateIloqSession();
            _listener = new iLOQEvents(Settings);
            SecurityExpertInject sei = new SecurityExpertInject(Settings);
            #endregion

            _pollingIntervalStopWatch.Start();
            long lockLogEncounteredDurationSeconds = 0;

            // The loop sleeps briefly on each pass rather than spinning on the stopwatch.
            while (!IsCancellationRequested)
            {
                Thread.Sleep(100);
                if (HasPollingValueElapsed())
                {
                    // Reset time timerForEvents for the next interval
                    _pollingIntervalStopWatch.Restart();

                    // Process Users from cache
                    var users = GetUsersFromCache();
                    ProcessUsersInSx(users, sei);
                    ClearIloqUserCacheDeletedUsers(sei);

                    // The lock log work is waited for, so a slow poll never overlaps the next
                    // interval; a failure is logged and the next interval reads the same window.
                    Task.Run(async () =>
                    {
                        try
                        {
                            // Grows by one polling interval per pass and goes back to zero once a pass
                            // returns any logs, so it counts the seconds since logs were last seen.
                            lockLogEncounteredDurationSeconds += Settings.IloqPolling;

                            // Get Dates
                            DateTime start = GetStartDateForLogs();
                            DateTime end = DateTime.Now;

                            #region Poll iLOQ for new events
                            // The window runs from the cached start date up to now.
                            List<LockLog> lockLogs = await _listener.GetLockLogs(start, end);
                            #endregion

                            // Update cache with end dates
                            ProcessMemoryCache(lockLogs, start, end);

                            if (lockLogs.Any())
                            {
                                lockLogEncounteredDurationSeconds = 0;

                                //write to seAdaptor
                                sei.InjectLockLogEvent(lockLogs);
                            }
                        }
                        catch (Exception e)
                        {
                            Logger.LogError(LogCategory.Processor, "Lock logs - Failed to read or inject lock logs", e);
                        }
                    }).Wait();
                }
            }

            return new List<Prompt>();
        }

        private void LogDates(DateTime start, DateTime end)
        {
            Logger.LogInfo(LogCategory.Processor, $"Start Time: [{start}], End Time: [{end}]");
        }

        #region Polling

        /// <summary>
        /// Verifies if the timerForEvents value settings has elapsed.
        /// </summary>
        private bool HasPollingValueElapsed()
        {
            // Strict greater-than: with IloqPolling = 10, the work runs only once more than 10
            // seconds have passed, so a value of 0 fires on nearly every pass.
            if (TimeSpan.FromMilliseconds(_pollingIntervalStopWatch.ElapsedMilliseconds).TotalSeconds > Settings.IloqPolling)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Memory Cache
        private ICache GetCurrentMemoryCache()
        {
            return MongooseObjectFactory.Current.GetInstance<ICache>();
        }

        private DateTime GetStartDateForLogs()
        {
            // The cached start date, or now when nothing has been cached yet.
            return GetCurrentMemoryCache().RetrieveItem(LastStartDateTimeCacheKey) ?? DateTime.Now;
        }
        /// <summary>
        /// Stores end as the next start when logs arrived and start when none did, so an empty poll
        /// leaves the window where it was.
        /// </summary>
        private void ProcessMemoryCache(List<LockLog> logs, DateTime start, DateTime end)
        {
            if (logs.Any())
            {
                GetCurrentMemoryCache().AddOrUpdateItem(end, LastStartDateTimeCacheKey);
            }
            else
            {
                GetCurrentMemoryCache().AddOrUpdateItem(start, LastStartDateTimeCacheKey);
            }
        }
        #endregion

        #region Users
        /// <summary>
        /// Gets a copy of the cached users, so the other processor can change the cache while
        /// they are handled
        /// </summary>
        /// <returns>A list of Persons</returns>
        private List<Person> GetUsersFromCache()
        {
            return GetCurrentMemoryCache().RetrieveItem<List<Person>>(CacheIloqUsers)?.ToList() ?? new List<Person>();
        }

        /// <summary>
        /// Users are handled one after another, each lookup waited for; a failure for one user is
        /// logged and the next user goes on.
        /// </summary>
        private void ProcessUsersInSx(List<Person> users, SecurityExpertInject sei)
        {
            users.ForEach(u =>
            {
                try
                {
                    // Only users with more than one access right entry are handled; entry 0 is used as
                    // the person key passed to the iLOQ lookup.
                    if (u.AccessRight.AccessRights.Count > 1)
                    {
                        int customFieldId = 1;
                        var accesses = Iloq.GetPersonSecurityAccesses(u.AccessRight.AccessRights[0]).Result;
                        if (accesses.Count > 0)
                        {
                            // Each access missing from the user's rights is written to the next
                            // configured custom field, 2 then 3, so none overwrites another.
                            accesses.ForEach(p =>
                            {
                                if (!u.AccessRight.AccessRights.Contains(p) && Settings.CustomFields.Any(c => c.CustomFieldId == customFieldId + 1))
                                {
                                    sei.UpdatePerson(++customFieldId, p, u.Index);
                                }
                            });
                        }
                        else if (!u.PersonBeingUpdated)
                        {
                            // With no accesses and no update in progress, custom fields 2 and 3 are
                            // cleared for the person.
                            sei.UpdatePerson(2, string.Empty, u.Index);
                            sei.UpdatePerson(3, string.Empty, u.Index);
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.LogError(LogCategory.Processor, $"ProcessUsersInSx - Failed for user {u.Index}", e);
                }
            });
        }

        /// <summary>
        /// Clears the primary custom field in Security Expert for every cached user whose IloqUser
        /// flag is false, then removes those users from the cache.
        /// </summary>
        private void ClearIloqUserCacheDeletedUsers(SecurityExpertInject sei)
        {
            var users = GetCurrentMemoryCache().RetrieveItem<List<Person>>(CacheIloqUsers) ?? new List<Person>();

            var deletedUsers = users.Where(p => !p.IloqUser).ToList();
            foreach (var du in deletedUsers)
            {
                // First throws if no custom field has IsPrimary set.
                sei.UpdatePerson(Settings.CustomFields.First(s => s.IsPrimary).CustomFieldId, string.Empty, du.Index);
            }

            users.RemoveAll(p => !p.IloqUser);
            GetCurrentMemoryCache().AddOrUpdateItem(users, CacheIloqUsers);
        }
        #endregion
    }
}
