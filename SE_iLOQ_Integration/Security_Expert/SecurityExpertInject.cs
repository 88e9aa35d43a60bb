using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Core;
using Domain;
using Mongoose.Common;
using SE_iLOQ_Integration.Models.Soap;
using SE_iLOQ_Integration.SeExpService;
using SE_iLOQ_Integration.Settings;
using SxL.Common;

namespace SE_iLOQ_Integration.Security_Expert
{
    /// <summary>
    /// Wraps one SOAP client for one site; the constructor blocks until a test call returns, so
    /// building an instance waits on the network.
    /// </summary>
    public class SecurityExpertInject
    {
        private Service1Client _soapClient;
        private readonly Mapper _mapper;

        private IloqToSeSettings Settings { get; set; }
        private Logon LogonSettings { get; set; }
        private bool IsConnected { get; set; }

        /// <summary>
        /// Not read by any member here; events are sent with the type IDs written inline in
        /// InjectLockLogEvent.
        /// </summary>
        private readonly int UserAddedEventId = 57360;

        public SecurityExpertInject(IloqToSeSettings settings)
        {
            Settings = settings;

            LogonSettings = new Logon()
            {
                UserName = settings.Username,
                Password = settings.Password
            };

            // Blocks on the async call because constructors cannot await. IsConnected is false if
            // the test call fails or throws; each later inject or update then connects again first.
            IsConnected = Connect().Result;
        }

        /// <summary>
        /// Connects to the Security Expert System using the provided soap client endpoint.
        /// </summary>
        private async Task<bool> Connect()
        {
            try
            {
                // A new client is made on each connect, in place of the previous one, which is
                // aborted; on failure it is aborted below but the field still holds it.
                _soapClient?.Abort();
                _soapClient = new Service1Client(Settings.ConnectionName, Settings.SecExpSoapEndPoint);

                // test call to make sure the connection is up and working as expected and that credentials are valid
                GetRecordRequest req = new GetRecordRequest(LogonSettings, 104, 0, 0, null, 0, null);

                // Table 104 is read only to check the endpoint and logon; the returned record is
                // ignored.
                var result = await _soapClient.GetRecordAsync(req);

                return result.GetRecordResult;
            }
            catch (Exception ex)
            {
                // Logged at info level, and the exception is swallowed so construction never
                // throws here.
                Logger.LogInfo(LogCategory.Processor, $"ConnectionTask Error: [{ex.Message}]");

                _soapClient?.Abort();
            }
            return false;
        }

        /// <summary>
        /// Injects list of lock log events to Security Expert
        /// </summary>
        /// <param name="Locklogs">A List of all the lock logs that is be inserted into Security Expert</param>
        public void InjectLockLogEvent(List<LockLog> Locklogs)
        {
            if (!IsConnected) IsConnected = Connect().Result;

            // Logs are sent one at a time in list order. An exception on one item is logged and
            // the loop goes on with the next.
            Locklogs.ForEach(l =>
            {
                try
                {
                    // RecordIndex1 and RecordIndex2 both carry the key id. RecordName2 becomes one
                    // RecordName2 element naming the lock. A null Key or Person throws a
                    // NullReferenceException for that log alone.
                    SOAPEventData se = new SOAPEventData()
                    {
                        SiteID = Settings.SiteId,
                        ControllerID = 0,
                        EventTypeID = 799,
                        EventDateTime = l.GoingDate,
                        RecordIndex1 = l.KeyId,
                        RecordName1 = l.Key.Person.FirstName + " " + l.Key.Person.LastName,
                        RecordIndex2 = l.KeyId,
                        RecordName2 = new List<string> { l.LockingObject }
                    };

                    string seXml = Xml.Serialize<SOAPEventData>(se); // Serialize to XML that Security Expert understands

                    AddRecordRequest addRecordRequest = new AddRecordRequest(
                                        LogonSettings,
                                        503, // determines which type of record we are adding
                                        Settings.SiteId,
                                        seXml,
                                        0,  // set this to 0 for events
                                        0, null);

                    // Blocks on each call, so a list of 50 logs makes 50 round trips in sequence.
                    var addRecordResponse = _soapClient.AddRecordAsync(addRecordRequest).Result;

                    // A false result is logged with its error code, and not retried.
                    if (addRecordResponse.AddRecordResult)
                    {
                        Logger.LogInfo(LogCategory.Processor, "InjectEvent - Security Expert Event Injection Success");
                    }
                    else
                    {
                        Logger.LogError(LogCategory.Processor, $"InjectEvent - Security Expert rejected the event: [{addRecordResponse.nErrorCode}]");
                    }

                }
                catch (Exception ex)
                {
                    Logger.LogError(LogCategory.Processor, "InjectEvent - Failed to inject event", ex);
                }
            });
        }


        /// <summary>
        /// Updates a custom field of the given user record in Security Expert
        /// </summary>
        public void UpdatePerson(int customFieldId, string data, long recordId)
        {
            if (!IsConnected) IsConnected = Connect().Result;

            try
            {
                // Only one custom field group with one entry is sent, so the update touches that
                // field alone.
                UsersData updateUser = new UsersData();

                updateUser.UserCustomFieldGroupData = new Models.Soap.UserCustomFieldGroupData();
                updateUser.UserCustomFieldGroupData.UserCustomFieldGroupDataData = new List<UserCustomFieldGroupDataData>();

                UserCustomFieldGroupDataData udata = new UserCustomFieldGroupDataData()
                {
                    Site = Settings.SiteId,
                    CustomFieldID = customFieldId,
                    CustomFieldTextData = data.ToString()
                };

                updateUser.UserCustomFieldGroupData.UserCustomFieldGroupDataData.Add(udata);

                string usersXml = Xml.Serialize<UsersData>(updateUser); // Serialize to XML that Security Expert understands

                UpdateRecordRequest updateUserRequest =
                    new UpdateRecordRequest(
                        LogonSettings,
                        100,
                        Settings.SiteId,
                        recordId,
                        usersXml,
                        0,
                        null
                        );

                // Table 100 with recordId picks the user record to update. The result is not
                // checked; a failure is logged.
                _soapClient.UpdateRecordAsync(updateUserRequest).Wait(); // update the user record

            }
            catch (Exception ex)
            {
                Logger.LogError(LogCategory.Processor, $"UpdatePerson - Failed to update custom field {customFieldId}", ex);
            }
        }

        /// <summary>
        /// closes the _soapclient
        /// </summary>
        public void Dispose()
        {
            // Throws if the client was never created or is already closed.
            _soapClient.Close();
        }
    }
}
