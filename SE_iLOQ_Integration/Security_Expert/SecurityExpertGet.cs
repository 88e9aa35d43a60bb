/*
 * Wraps a SOAP client that reads event and user records from a remote site and keeps a cached list
 * of qualifying users for a sync. The constructor builds the AutoMapper maps, logs on by making a
 * probe record request, and blocks until that request finishes. GetLatestEvents must run before
 * the user methods, because it refills the shared _eventsList that they read. A poll that is not
 * the priming one also rebuilds the cached user list through SetIloqUsersInCache and GetUser.
 * UpdateIloqPersonNumber writes one custom field back to a user record.
 */
using Domain;
using Mongoose.Common;
using SE_iLOQ_Integration.Models;
using SE_iLOQ_Integration.Models.Soap;
using SE_iLOQ_Integration.SeExpService;
using SE_iLOQ_Integration.Settings;
using SxL.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Core;
using AutoMapper;
using User = SE_iLOQ_Integration.Models.Soap.User;
using UserCustomFieldGroupDataData = SE_iLOQ_Integration.Models.Soap.UserCustomFieldGroupDataData;

namespace SE_iLOQ_Integration.Security_Expert
{
    #pragma warning disable
    /// <summary>
    /// The instance owns one SOAP client for its whole life and closes it in Dispose. Its public
    /// methods block on the async service calls through Result or Wait, so each one holds the
    /// calling thread until the remote call finishes.
    /// </summary>
    public class SecurityExpertGet : IDisposable
    {

        /// <summary>
        /// Set in Connect. It stays null only if the client constructor itself throws. If the probe
        /// call fails instead, the client is aborted but the field keeps it.
        /// </summary>
        private Service1Client  _soapClient;
        /// <summary>
        /// Built once in the constructor. ProcessEvents uses it to turn event XML into
        /// EventReportData, and GetUser uses it to turn the SOAP User model into Person.
        /// </summary>
        private readonly Mapper _mapper;
        /// <summary>
        /// Holds the raw response of the most recent poll and is overwritten on every call to
        /// GetLatestEvents.
        /// </summary>
        GetLatestEventsResponse _latestEvents;
        /// <summary>
        /// Holds the events parsed by the most recent poll. GetUsersCreated, GetModifiedUsers and
        /// SetIloqUsersInCache all read it. It starts empty, so those methods return nothing before
        /// the first poll.
        /// </summary>
        List<EventReportData>   _eventsList;

        #region Private Props

        private SeToIloqSettings Settings { get; set; }

        private Logon LogonSettings { get; set; }

        /// <summary>
        /// Assigned once in the constructor and never refreshed. A failed logon therefore disables
        /// polling for the life of the instance.
        /// </summary>
        private bool IsConnected { get; set; }

        /// <summary>
        /// These three values are compared with EventTypeID by the helper queries to pick out user
        /// events.
        /// </summary>
        readonly int UserAddedEventId = 57360;
        readonly int UserModifiedEventId = 57361;
        readonly int UserDeletedId = 57362;
        /// <summary>
        /// The cache key for the shared user list. SetIloqUsersInCache writes the list under it and
        /// GetModifiedUsers reads it.
        /// </summary>
        private readonly string CacheIloqUsers = "CacheIloqUsers";
        private readonly string CacheIloqUsersModified = "CacheIloqUsersModified";

        /// <summary>
        /// A fixed key that receives the new last id from a priming poll, whatever key the caller
        /// passed.
        /// </summary>
        private readonly string LastEventIdCacheKey = "LastEventIdCacheKey";

        #endregion

        #region Init

        /// <summary>
        /// The constructor does not throw when logon fails. Connect catches the error and returns
        /// false, and that value ends up in IsConnected.
        /// </summary>
        public SecurityExpertGet(SeToIloqSettings settings)
        {

            #region auto

            // For events, the object is created by ConstructEventReport, so the parsing of event
            // fields lives in that method.
            var config = new MapperConfiguration( cfg =>
                                                  {
                                                      cfg.CreateMap<XElement, EventReportData>()
                                                         .ConstructUsing(x => ConstructEventReport(x));
                                                      // Each SOAP group object wraps an inner list, and
                                                      // these member maps lift that inner list straight
                                                      // into the matching Person member. Without them,
                                                      // those members would be left unmapped.
                                                      cfg.CreateMap<   SE_iLOQ_Integration.
                                                                    Models.Soap.User
                                                                    , Person>(   )
                                                         .ForMember(dest => dest.UserAccessLevelGroupDataData,
                                                                    opt => opt.MapFrom(src =>
                                                                                           src.VUserAccessLevelGroupData.
                                                                                               UserAccessLevelGroupDataData
                                                                                     ))
                                                         .ForMember(dest => dest.UserCardNumberGroupDataData,
                                                                    opt => opt.MapFrom(src =>
                                                                                           src.VUserCardNumberGroupData.
                                                                                               UserCardNumberGroupDataData
                                                                                     ))
                                                         .ForMember(dest => dest.UserCustomFieldGroupDataData,
                                                                    opt => opt.MapFrom(src =>
                                                                                           src.VUserCustomFieldGroupData.
                                                                                               UserCustomFieldGroupDataData
                                                                                     ))
                                                         .ForMember(dest => dest.UserCredentialGroupData
                                                                  , opt => opt
                                                                          .MapFrom(src =>
                                                                                       src.
                                                                                           UserCredentialGroupData.
                                                                                           UserCredentialGroupDataData))
                                                          ;
                                                      // These element maps let AutoMapper convert each
                                                      // item of the lists lifted by the User to Person map
                                                      // above.
                                                      cfg.CreateMap<
                                                                        SE_iLOQ_Integration.Models.Soap
                                                                          .UserAccessLevelGroupDataData
                                                                        , Domain.UserAccessLevelGroupData>( );
                                                      cfg.CreateMap<
                                                                        SE_iLOQ_Integration.Models.Soap
                                                                          .UserCardNumberGroupDataData
                                                                        , Domain.UserCardNumberGroupData>( );
                                                      cfg.CreateMap<
                                                                        SE_iLOQ_Integration.Models.Soap
                                                                          .UserCustomFieldGroupDataData
                                                                        , Domain.UserCustomFieldGroupData>( );
                                                      cfg.CreateMap<
                                                                        SE_iLOQ_Integration.Models.Soap
                                                                          .UserCredentialGroupDataData
                                                                        , Domain.UserCredentialGroupData>( );

                                                  });

            #endregion

   

            Settings = settings;

            // These credentials go with every request this instance sends.
            LogonSettings = new Logon
                            {
                                UserName = settings.Username,
                                Password = settings.Password
                            };

            _mapper = new Mapper(config);

            _eventsList = new List<EventReportData>();

            // Blocks on the connect task. Every exception inside Connect is caught there, so this
            // line yields false rather than throwing.
            IsConnected = Connect().Result;

        }

        /// <summary>
        /// Creates the client from an endpoint configuration name and an address, then makes one
        /// fixed record request. The boolean result of that request becomes the connected flag.
        /// </summary>
        private async Task<bool> Connect()
        {
            try
            {
                _soapClient = new Service1Client(Settings.ConnectionName , Settings.SecExpSoapEndPoint);

                var result = await _soapClient.GetRecordAsync(new GetRecordRequest(LogonSettings
                                                                                   , 104 , 0 , 0
                                                                                   , null
                                                                                   , 0
                                                                                   , null));
                return result.GetRecordResult;
            }
            catch (System.Exception e)
            {
                Logger.LogInfo(LogCategory.Processor , $"ConnectionTask Error: [{e.Message}]");
                // The client, if one was made, is aborted on failure. It is not recreated, so this
                // instance stays unusable.
                _soapClient?.Abort();
                return false;
            }

        }

        private void GetCustomField()
        {
            var gotRecordData = _soapClient.GetRecordAsync(new GetRecordRequest(LogonSettings
                                                                                , 245
                                                                                , Settings.SiteId
                                                                                , 1
                                                                                ,null
                                                                                , 0
                                                                                ,null
                                                                               )).Result;

            var xDoc = XDocument.Parse(gotRecordData.strXML);
        }

        #endregion

        #region User

        /// <summary>
        /// Fetches a fresh remote record for every creation event in the last poll, in event order.
        /// If the same id appears twice, it is fetched twice and added twice.
        /// </summary>
        public List<Person> GetUsersCreated()
        {
            var users = new List<Person>();

            // The list is empty before the first poll and after a poll that failed or found
            // nothing.
            if (!_eventsList.Any()) return users;

            // This query is deferred, so the Count in the log runs the filter again. That count
            // includes ids whose fetch returned null, so the number logged can be larger than the
            // number of users returned.
            var usersAddedIds = GetUserCreationIds(_eventsList);

            if (usersAddedIds.Any())
            {
                foreach (var userId in usersAddedIds)
                {
                    // GetUser is given -1 as the primary key index. Unless a custom field id
                    // equals -1, every text value therefore goes into AccessRights and
                    // PersonNumber stays unset.
                    var user = GetUser(userId,-1).Result;
                    if (user != null)
                    {
                         users.Add(user);
                    }
                }

                Logger.LogInfo(LogCategory.Processor,
                               $"GetUsersCreated: {usersAddedIds.Count()} new users retrieved from Security Expert");
            }

            return users;
        }

        /// <summary>
        /// Makes no remote calls. For each modification event in the last poll, it returns the
        /// cached copy with the same Index, in event order. It relies on SetIloqUsersInCache having
        /// already refreshed the cache during that poll, which happens only when lastId is not 0.
        /// </summary>
        public List<Person> GetModifiedUsers(int primaryKeyIndex, ICache mc)
        {
            var users = new List<Person>();

            if(!_eventsList.Any()) return users;

            var usersModifiedIds = GetUserModifiedIds(_eventsList);

            if (usersModifiedIds.Any())
            {

                // When nothing is cached, the fallback is an empty list, so every modified id is
                // skipped and the result is empty.
                var cachedUsers = mc.RetrieveItem<List<Person>>(CacheIloqUsers) ??
                                  new List<Person>();

                foreach (var id in usersModifiedIds)
                {
                    // Ids that have no cached entry are left out silently. A repeated id adds the
                    // same cached object twice.
                    var cachedUser = cachedUsers.FirstOrDefault(i => i.Index == id);

                    if (cachedUser != null)
                    {
                        users.Add(cachedUser);
                    }
                }

                Logger.LogInfo(LogCategory.Processor,
                               $"GetUsersCreated: {usersModifiedIds.Count()} new users retrieved from Security Expert");
            }

            return users;
        }

        #endregion

        #region Events

        /// <summary>
        /// Polls for events after lastId, with at most Settings.MaxEvents per call, and parses them
        /// into _eventsList. It then stores the new last id in the cache, and on a poll that is not
        /// the priming one it also refreshes the cached user list. It returns null when there is no
        /// connection, and otherwise the parsed list, which may be empty.
        /// </summary>
        protected internal List<EventReportData> GetLatestEvents(long lastId
                                                                 , string lastIdCacheKey
                                                                 , ICache mc
                                                                 , out long newLastEventId)
        {
            // The out id stays 0 when there is no connection, when the service reports failure, on
            // a priming poll and when an exception is thrown.
            newLastEventId = 0;

            // Reset before any check, so the user methods never see events left over from an
            // earlier poll, even when this call returns early.
            _eventsList = new List<EventReportData>();

            // Returns null here rather than an empty list, so callers must handle both.
            if (!IsConnected) return null;

            if (_soapClient == null) return null;

            try
            {
                _latestEvents = _soapClient.GetLatestEventsAsync(
                                                                 new GetLatestEventsRequest(LogonSettings
                                                                                            , null
                                                                                            , Settings.SiteId
                                                                                            , 0
                                                                                            , Settings.MaxEvents
                                                                                            , lastId
                                                                                            , 0
                                                                                            , null
                                                                                            , null
                                                                                            , null
                                                                                            , 0
                                                                                            , 0
                                                                                            , 0
                                                                                            , 0)
                                                                ).Result;

                // When the service reports failure, only the error is logged. The stored id is
                // left alone, and the cache refresh below still runs with an empty event list.
                if (!_latestEvents.GetLatestEventsResult)
                {
                    var errorCode = _latestEvents.nErrorCode;

                    Logger.LogInfo(LogCategory.Processor,
                                   $"GetLatestEventsAsync ErrorCode: [{errorCode}], EventReportSettings: [{_latestEvents.strEventReportSettings}]");
                }
                else
                {
                    var events = _latestEvents.strEventReportDataCollection;
                    var newLastId = _latestEvents.nNewLastID;

                    // Clamps the count to MaxEvents. For example, with lastId 100 and MaxEvents
                    // 20, a new id of 130 gives 20 and a new id of 110 gives 10. The count only
                    // decides whether to parse and what to log. ProcessEvents parses every element
                    // it is given.
                    var numberOfEvents = (newLastId - lastId > Settings.MaxEvents ? Settings.MaxEvents : newLastId - lastId);

                    Logger.LogInfo(LogCategory.Processor,$"GetLatestEventsAsync Number of Events Returned from Security Expert: [{numberOfEvents}]");

                    // A new id that is not above lastId gives a count of zero or less, so parsing
                    // is skipped. The new id is still stored below.
                    if (numberOfEvents > 0)
                    {
                        _eventsList = ProcessEvents(events , newLastId , numberOfEvents);
                    }

                    // A lastId of 0 is the priming call. Its new id goes under the fixed
                    // LastEventIdCacheKey, and later polls use the caller's key. The stored id
                    // moves forward only once the events are parsed, so a parse failure leaves it
                    // where it was and the next poll reads the same events again.
                    if (lastId == 0)
                    {
                        mc.AddOrUpdateItem(newLastId, LastEventIdCacheKey);
                    }
                    else
                    {
                        mc.AddOrUpdateItem(newLastId, lastIdCacheKey);
                    }

                    // The out value is set only on a successful poll that is not the priming one.
                    if (lastId != 0)
                    {
                        newLastEventId = newLastId;
                    }
                }

                // Skipped on the priming poll, so that first call fills no user cache. With an
                // empty event list, this just writes the cached list back unchanged, or writes an
                // empty list when none was cached.
                if (lastId != 0)
                {
                    SetIloqUsersInCache(mc);
                }

                return _eventsList;
            }
            catch (System.Exception e)
            {
                // Swallowed. The caller gets whatever _eventsList holds, which is the empty list
                // unless ProcessEvents had already completed; the stored id has not moved then.
                Logger.LogError(LogCategory.Processor,"GetLatestEventsAsync request failed",e);
            }

            return _eventsList;
        }

        /// <summary>
        /// Parses every child of the root element into an EventReportData through the mapper, which
        /// calls ConstructEventReport. Malformed XML makes XDocument.Parse throw, and
        /// GetLatestEvents catches that exception.
        /// </summary>
        private List<EventReportData> ProcessEvents(string   events
                                                    ,         long lastId
                                                    ,         long numberOfEvents)
        {
            var eventsList  = new List<EventReportData>();

            // Not reached from GetLatestEvents, which calls this only when the count is
            // positive.
            if (numberOfEvents < 1) return null;

            var xDoc        = XDocument.Parse(events);
            // An empty or rootless document is logged and yields an empty list.
            var validEvents = xDoc.Root != null 
                                  && xDoc.Root .Elements().Any();
            if (!validEvents)
            {
                Logger.LogError(LogCategory.Processor, "ProcessEvents - Unable to parse GetLatestEvents XML");
                return eventsList;
            }

            foreach (var x in xDoc.Root.Elements())
            {
                var eventReportData = _mapper.Map<EventReportData>(x);
                eventsList.Add(eventReportData);
            }

            return eventsList;
        }

        /// <summary>
        /// Rebuilds the cached user list from the current events. Creation events add users that
        /// are missing, and modification events replace or re-flag entries. The whole list is then
        /// written back under CacheIloqUsers. Each id costs one blocking remote fetch.
        /// </summary>
        private void SetIloqUsersInCache(ICache mc)
        {
            //  Get cached users
            var cachedUsers = mc.RetrieveItem<List<Person>>(CacheIloqUsers) ??
                              new List<Person>();

            #region Add new users

            var usersAdded = GetUserCreationIds(_eventsList);

            if (usersAdded.Any())
            {
                foreach (var id in usersAdded)
                {
                    var user = GetUser(id,-1).Result;
                    // Matching on Index keeps a single entry per user. For example, two creation
                    // events for user 42 cause two fetches, but only the first result is added.
                    if (user != null && cachedUsers.FirstOrDefault(i => i.Index == user.Index) == null)
                    {
                        cachedUsers.Add(user);
                    }
                    
                }
            }
            

            #endregion

            #region Modify User

            var usersModified = GetUserModifiedIds(_eventsList);

            if (usersModified.Any())
            {
                foreach (var id in usersModified)
                {
                    // The cached copy is looked up before the fresh fetch, so it can still serve
                    // as a fallback after the old entries are removed.
                    var oldUser = cachedUsers.FirstOrDefault(i => i.Index == id);

                    // A fresh read wins. If the fetch fails or the user no longer qualifies, the
                    // cached copy is kept instead, marked as no longer an iLOQ user. Either way the
                    // entry is moved to the end of the list and flagged with PersonBeingUpdated for
                    // the sync.
                    var user = GetUser(id,-1).Result;
                    if (user != null)
                    {
                        // RemoveAll drops every cached entry with that Index, so duplicate entries
                        // collapse into the single fresh copy.
                        cachedUsers.RemoveAll(r => r.Index == user.Index);
                        user.PersonBeingUpdated = true;
                        cachedUsers.Add(user);
                        continue;
                    }

                    // When the fetch fails and nothing was cached under that id, the modification
                    // event leaves no trace in the cache.
                    if (oldUser != null)
                    {
                        cachedUsers.RemoveAll(r => r.Index == id);
                        oldUser.PersonBeingUpdated = true;
                        // The kept copy no longer qualifies, so it is marked as no longer an iLOQ user.
                        oldUser.IloqUser = false;
                        cachedUsers.Add(oldUser);
                    }
                }
            }

            #endregion



            // Written back on every call, even when nothing changed.
            mc.AddOrUpdateItem(cachedUsers , CacheIloqUsers);
        }

        #endregion

        #region assistant

        /// <summary>
        /// Deferred queries that take RecordIndex1 as the user record id. Each enumeration runs the
        /// filter again over the list passed in.
        /// </summary>
        IEnumerable<int> GetUserCreationIds(List<EventReportData> erdList) =>
            erdList.Where(e => e.EventTypeID == UserAddedEventId)
                   .Select(u => u.RecordIndex1);

        IEnumerable<int> GetUserModifiedIds(List<EventReportData> erdList) =>
            erdList.Where(e => e.EventTypeID == UserModifiedEventId)
                   .Select(u => u.RecordIndex1);

        List<EventReportData> GetUserDeleteIds(List<EventReportData> erdList)=>
            erdList.Where(e => e.EventTypeID == UserDeletedId).ToList();

        /// <summary>
        /// Fetches one user record and checks that its root has children. It then deserializes the
        /// record, keeps only users whose option field is set, maps them to Person and fills
        /// AccessRight from the configured custom fields. Every failure is logged and returned as
        /// null, so callers only test for null.
        /// </summary>
        private async Task<Person> GetUser(long id, int primaryKeyIndex)
        {
            string name = string.Empty;

            try
            {
                var xDoc   = XDocument.Parse((await _soapClient.GetRecordAsync(new GetRecordRequest(LogonSettings
                                                                                                 , 100
                                                                                                 , Settings.SiteId
                                                                                                 , id
                                                                                                 , null
                                                                                                 , 0
                                                                                                 , null))).strXML);
                var validEvents = xDoc.Root != null && xDoc.Root.Elements().Any();
                if (!validEvents)
                {
                    Logger.LogError(LogCategory.Processor,
                                    "Process Security Expert Events - Unable to parse UsersData XML");
                    return null;
                }

                #region Xml To Poco

                // Read before deserializing, so that later failures can log the user's name. If
                // there is no Name element, First throws and the log shows an empty name.
                name = xDoc.Root.Elements().First(e => e.Name.ToString() == "Name").Value;

                var userSoap = xDoc.Deserialize<User>();

                // A record with no custom field group throws a null reference here, and the catch
                // turns that into a logged null.
                var customFieldsList = IsCustomFieldsUser(userSoap.UserCustomFieldGroupData.UserCustomFieldGroupDataData);
                if (!customFieldsList.isCustomFieldsUser)
                {
                    return null;
                }

                var user = _mapper.Map<User, Person>(userSoap);

                user.AccessRight = new AccessRight();

                user.AccessRight.AccessRights = new List<string>();
                foreach (var cf in customFieldsList.customFieldsList)
                {
                    // The cast expects the deserialized text payload to be an XmlNode array. Any
                    // other type, or an empty array at index 0, throws and discards the whole
                    // user.
                    var textNodes = (System.Xml.XmlNode[]) cf.CustomFieldTextData;

                    // For example, with configured fields 5 and 7 and a primaryKeyIndex of 5, the
                    // value of field 5 becomes PersonNumber and the value of field 7 is appended
                    // to AccessRights.
                    if (cf.CustomFieldID == primaryKeyIndex)
                    {
                        user.AccessRight.PersonNumber = textNodes[0].Value;
                    }
                    else
                    {
                        user.AccessRight.AccessRights.Add(textNodes[0].Value);
                    }
                }

                // Marks a freshly read user that qualifies. SetIloqUsersInCache clears this flag
                // on stale cached copies.
                user.IloqUser = true;

                #endregion

                return user;
            }
            catch (System.Exception)
            {
                Logger.LogError(LogCategory.Processor,$"User: {name} was not successfully mapped.  This could be that the user: {name} has not been created correctly in Security Expert");
                return null;
            }
        }

        /// <summary>
        /// Keeps the custom fields whose id is configured in the settings and whose payload is not
        /// a bare object. The user flag is taken from the first Option field in the full list, not
        /// in the filtered one. For example, a user whose option is false returns false even when
        /// configured fields are present.
        /// </summary>
        private (bool isCustomFieldsUser, List<UserCustomFieldGroupDataData> customFieldsList) IsCustomFieldsUser(List<UserCustomFieldGroupDataData> customFieldDataList)
        {
            var ids = Settings.CustomFields.Select(c => c.CustomFieldId).ToList();

            // A null payload makes GetType throw a null reference. GetUser catches it and returns
            // null for that user.
            var customFieldsList = customFieldDataList.Where(c => ids.Contains(c.CustomFieldID) &&
                                                                  (c.CustomFieldTextData.GetType() != typeof(object))).ToList();

            // The first Option field supplies the user flag. First throws when there is none,
            // and GetUser turns that into a logged null.
            var customFieldsUser = customFieldDataList.First(c => c.CustomFieldType == (int) CustomFieldTypes.Option);
            var isCustomFieldsUser = customFieldsUser.CustomFieldBooleanData;

            return (isCustomFieldsUser, customFieldsList);
        }

        long GetEventIdFromXml(XElement x) => Convert.ToInt64(x.Elements().First(p => p.Name.LocalName == "EventID").Value);

        /// <summary>
        /// Called by the mapper for each event element. Only the fields listed here are set.
        /// </summary>
        EventReportData ConstructEventReport(XElement src)
        {
            if (src != null)
            {
                // Convert.ToInt32 and Convert.ToBoolean return 0 and false for a missing element,
                // because ?.Value then gives null. Non-numeric text throws instead, and that
                // exception reaches the catch in GetLatestEvents.
                return new EventReportData
                       {
                           Archived                   = System.Convert.ToBoolean(src.Element("Archived")
                                                                                    ?.Value),
                           WorkStationForwarding      = System.Convert.ToBoolean(src.Element("WorkStationForwarding")?.Value),
                           FloorPlan1                 = System.Convert.ToInt32(src.Element("FloorPlan1")
                                                                                  ?.Value),
                           EventID                    = System.Convert.ToInt32(src.Element("EventID")
                                                                                 ?.Value),
                           EventTypeID                = System.Convert.ToInt32(src.Element("EventTypeID")
                                                                                 ?.Value),
                           Record1                    = System.Convert.ToInt32(src.Element("Record1")
                                                                                 ?.Value),
                           RecordIndex1            = System.Convert.ToInt32(src.Element("RecordIndex1")
                                                                                  ?.Value)
                       };
            }

            // Not reached from ProcessEvents, because the elements it iterates are never null.
            return null;
        }

        Person ConstructUser(XElement src)
        {
            if (src != null)
            {
                return new Person
                       {
                           FirstName = src.Element("FirstName")
                                          ?.Value,
                           LastName =src.Element("LastName")
                                          ?.Value
                       };
            }

            return null;
        }

        #endregion

        #region External Calls

        public void InjectEvent(List<LockLog> Locklogs)
        {
            try
            {
                _soapClient.AddRecordAsync(new AddRecordRequest(LogonSettings
                                                                ,          503
                                                                ,          0
                                                                ,          ""
                                                                ,0
                                                                ,0
                                                                ,null));


            }
            catch (System.Exception e)
            {
                Logger.LogError(LogCategory.Processor,"InjectEvent - Failed to inject event",e);
            }



        }

        /// <summary>
        /// A null data value becomes an empty string through Nullable.ToString, so that case clears
        /// the field text. Any failure is logged.
        /// </summary>
        public void UpdateIloqPersonNumber(int customFieldId, Guid? data,long recordId)
        {

            try
            {
                // Builds an update that holds only this one custom field, so the request carries
                // just that field for the user record.
                var updateUser = new UsersData();
                updateUser.UserCustomFieldGroupData                              = new Models.Soap.UserCustomFieldGroupData();
                updateUser.UserCustomFieldGroupData.UserCustomFieldGroupDataData = new List<UserCustomFieldGroupDataData>();
                var customField           = new UserCustomFieldGroupDataData
                                            {
                                                    Site                     = Settings.SiteId,
                                                    CustomFieldID            = customFieldId,
                                                    CustomFieldTextData      = data.ToString()
                                            };
                updateUser.UserCustomFieldGroupData.UserCustomFieldGroupDataData.Add(customField);
                var serializedUser        = updateUser.Serialize();

                // Wait blocks until the update finishes. A failure arrives wrapped in an
                // AggregateException, which the catch below logs.
                _soapClient.UpdateRecordAsync(new UpdateRecordRequest(LogonSettings
                                                                      , 100
                                                                      , Settings.SiteId
                                                                      , recordId
                                                                      , serializedUser
                                                                      , 0
                                                                      , null)).Wait();

            }
            catch (System.Exception e)
            {
                Logger.LogError(LogCategory.Processor,"UpdateIloqPersonNumber - Failed to update the person number",e);
            }
        }
        #endregion
        /// <summary>
        /// Closes the client created in Connect. Later calls through this instance go to a closed
        /// channel.
        /// </summary>
        public void Dispose()
        {
            _soapClient.Close();
        }
    }
}
