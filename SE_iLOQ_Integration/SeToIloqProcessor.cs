using Domain;
using Mongoose.Common;
using Mongoose.Common.Attributes;
using Mongoose.Process;
using SE_iLOQ_Integration.App_Start;
using SE_iLOQ_Integration.iLOQ;
using SE_iLOQ_Integration.Security_Expert;
using SE_iLOQ_Integration.Settings;
using System.Collections.Generic;
using System.Diagnostics;
using System;
using System.Linq;
using System.Threading;

namespace SE_iLOQ_Integration
{
    /// <summary>
    /// Long-running processor that polls Security Expert events and creates or updates the matching
    /// persons in iLOQ, then writes the iLOQ person ID back to the primary custom field.
    /// </summary>
    public class SeToiLoqProcessor : Processor, ILongRunningProcess
    {
        #region Global variables
        [Tooltip("Specify connectivity details")]
        public SeToIloqSettings Settings { get; set; }

        private Stopwatch _pollingIntervalStopWatch;

        private readonly string LastIdCacheKey = "SecurityExpertLatestEventsLastId";
        private readonly string LastEventIdCacheKey = "LastEventIdCacheKey";
        private readonly string CacheIloqUsers = "CacheIloqUsers";

        private List<CustomField> _customFields;
        private iLOQ.iLOQ Iloq { get; set; }

        #endregion Global variables
        public SeToiLoqProcessor()
        {
            DependancyConfig.RegisterDependancies();
            Settings = new SeToIloqSettings();
            Settings.CustomFields = new List<CustomFieldSettings>();
            _customFields = new List<CustomField>();

            _pollingIntervalStopWatch = new Stopwatch();
        }

        protected override IEnumerable<Prompt> Execute_Subclass()
        {
            Name = "SecurityExpertToiLOQProcessor";

            var prompts = new List<Prompt>();

            // Initialise iLOQ Front door session

            Iloq = new iLOQ.iLOQ(Settings);
            Iloq.CreateIloqSession();

            // Live lock events: the listener runs on its own, without being awaited.
            new iLOQSignalRListener(Settings).StartListener();

            SecurityExpertGet see = new SecurityExpertGet(Settings);

            // Ensure that Custom Fields are setting appropriately
            SetCustomFields();

            // Begin the Polling process that will poll the security expert end point
            _pollingIntervalStopWatch.Start();

            // Catches up on existing events once before polling starts, so the user cache is
            // filled first.
            SetupUserCacheFromEvents(see);
            while (!IsCancellationRequested)
            {
                // A short sleep on each pass, so the loop does not spin on the stopwatch.
                Thread.Sleep(100);
                if (HasPollingValueElapsed())
                {
                    // Reset time timerForEvents for the next interval
                    _pollingIntervalStopWatch.Restart();

                    // Incrementally poll Person End Point
                    long lastId;
                    // lastId is filled but not used inside the loop.
                    see.GetLatestEvents(GetLatestEventsLastId(), LastIdCacheKey, GetCurrentMemoryCache(), out lastId);

                    var users = see.GetUsersCreated();
                    var modifiedUsers = see.GetModifiedUsers(GetPersonIdUniqueIdField(), GetCurrentMemoryCache());

                    // Process new users
                    if (users.Any())
                    {
                        // .Result blocks on each iLOQ call in turn, so users are added one after
                        // another, and a failed call throws out of the loop.
                        users.ForEach(u =>
                        {
                            var personInsert = new PersonInsert
                            {
                                FirstName = u.FirstName,
                                LastName = u.LastName,
                                ExternalPersonId = u.Index,
                                Person_ID = Guid.NewGuid()
                            };

                            // Get Person Id from Iloq
                            var result = Iloq.AddUserToILoq(personInsert).Result;

                            // Update uniqueField value in SE with iLOQ Person Number
                            see.UpdateIloqPersonNumber(GetPersonIdUniqueIdField(), result.Person_ID, u.Index);
                        });
                    }

                    // Process updated users to Iloq
                    if (modifiedUsers.Any())
                    {
                        modifiedUsers.ForEach(u =>
                        {
                            PersonInsert pI = new PersonInsert { FirstName = u.FirstName, LastName = u.LastName, ExternalPersonId = u.Index, IsIloqPerson = u.IloqUser };
                            // A user with no access rights is treated as not yet in iLOQ and is
                            // created; the new ID is added as entry 0, which later updates read as
                            // the person key.
                            if (u.AccessRight.AccessRights.Count == 0)
                            {
                                // Created as a new user is, with a new Person_ID.
                                pI.Person_ID = Guid.NewGuid();
                                var result = Iloq.AddUserToILoq(pI).Result;
                                see.UpdateIloqPersonNumber(GetPersonIdUniqueIdField(), result.Person_ID, u.Index);
                                u.AccessRight.AccessRights.Add(result.Person_ID.ToString());
                            }
                            else
                            {
                                // If entry 0 is not a GUID, the user is skipped silently and stays
                                // flagged as being updated.
                                if (Guid.TryParse(u.AccessRight.AccessRights[0], out var id))
                                {
                                    pI.AccessRights = u.AccessRight;
                                    pI.Person_ID = id;
                                    Iloq.UpdateUserInILoq(pI);
                                    SetUserUpdatedToFalse(u.Index);
                                }
                            }
                        });
                    }
                }
            }

            return prompts;
        }

        #region Helpers

        /// <summary>
        /// The loop ends once the lastId returned by the latest poll reaches the cached last event
        /// ID, or when cancellation is requested.
        /// </summary>
        private void SetupUserCacheFromEvents(SecurityExpertGet see)
        {
            long lastId;
            see.GetLatestEvents(0, LastIdCacheKey, GetCurrentMemoryCache(), out lastId);

            long id = GetLastEventId();
            while (lastId < id && !IsCancellationRequested)
            {
                see.GetLatestEvents(GetLatestEventsLastId(), LastIdCacheKey, GetCurrentMemoryCache(), out lastId);
            }
        }

        /// <summary>
        /// Get primary key field value from settings
        /// </summary>
        private int GetPersonIdUniqueIdField()
        {
            // Throws if no custom field has IsPrimary set; if several do, the first one wins.
            return Settings.CustomFields.First(p => p.IsPrimary).CustomFieldId;
        }

        /// <summary>
        /// Clears PersonBeingUpdated on the cached copy and writes the whole list back. Find
        /// returns null for an unknown index, and the next line would then throw.
        /// </summary>
        private void SetUserUpdatedToFalse(int index)
        {
            var currentCache = GetCurrentMemoryCache();
            var users = currentCache.RetrieveItem<List<Person>>(CacheIloqUsers);

            var person = users.Find(p => p.Index == index);
            person.PersonBeingUpdated = false;
            users.RemoveAll(p => p.Index == index);
            users.Add(person);

            currentCache.AddOrUpdateItem(users, CacheIloqUsers, true);
        }
        /// <summary>
        /// Verifies if the timerForEvents value settings has elapsed.
        /// </summary>
        private bool HasPollingValueElapsed()
        {
            if (TimeSpan.FromMilliseconds(_pollingIntervalStopWatch.ElapsedMilliseconds).TotalSeconds > Settings.SecurityExpertPolling)
            {
                return true;
            }
            return false;
        }

        #region Memory Cache
        private ICache GetCurrentMemoryCache()
        {
            return MongooseObjectFactory.Current.GetInstance<ICache>();
        }
        private long GetLatestEventsLastId()
        {
            var lastId = GetCurrentMemoryCache().RetrieveItem(LastIdCacheKey);
            // Falls back to Settings.FirstEventId when nothing has been cached yet.
            return lastId == null ? Settings.FirstEventId : lastId;
        }
        private long GetLastEventId()
        {
            var lastEventId = GetCurrentMemoryCache().RetrieveItem(LastEventIdCacheKey);
            return lastEventId == null ? Settings.FirstEventId : lastEventId;
        }

        #endregion

        /// <summary>
        /// Extract users from settings and set for later use in order to retrieve Ids and Guids
        /// </summary>
        private void SetCustomFields()
        {
            Settings.CustomFields.ForEach(cf =>
            {
                _customFields.Add(new CustomField { Id = cf.CustomFieldId, Name = cf.CustomFieldType });
            });
        }
        #endregion Helpers
    }
}
