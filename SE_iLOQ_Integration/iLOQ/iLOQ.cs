/*
 * Pushes people into iLOQ through person, zone and login services that share one HTTP client
 * container. CreateIloqSession has to run first: it logs in on that container and hands the
 * container to the zone service, which AddUserToILoq then passes to AddPerson. Each person
 * operation gets an IPersonService from InstanceFactory and attaches the same container, so it
 * runs on whatever session Login left there. Adding and updating log their failures and return
 * null or nothing instead of throwing, while GetPersonSecurityAccesses lets exceptions reach its
 * caller.
 */
using SE_iLOQ_Integration.Settings;
using Mongoose.Common;
using Service;
using System;
using System.Collections.Generic;
using Domain;
using Core;
using SxL.Common;
using Service.Interface;
using System.Threading.Tasks;
using Service.Dto;

namespace SE_iLOQ_Integration.iLOQ
{
    public class iLOQ
    {
        private readonly SeToIloqSettings _settings;
        private readonly IHttpClientContainer _client;
        private readonly IZoneService _zone;
        
        public iLOQ(SeToIloqSettings settings)
        {
            _settings = settings;
            _client = InstanceFactory.GetInstance<IHttpClientContainer>();
            _zone = InstanceFactory.GetInstance<IZoneService>();
        }
        
        /// <summary>
        /// Copies only the six iLOQ connection fields into a new SeToIloqSettings; any other
        /// members of that instance keep their defaults.
        /// </summary>
        public iLOQ(IloqToSeSettings settings)
        {
            _settings = new SeToIloqSettings
            {
                IloqBaseUrl = settings.IloqBaseUrl,
                IloqUsername = settings.IloqUsername,
                IloqPassword = settings.IloqPassword,
                IloqCustomerCode = settings.IloqCustomerCode,
                IloqApiKey = settings.IloqApiKey,
                IloqApiSecret = settings.IloqApiSecret
            };
            _client = InstanceFactory.GetInstance<IHttpClientContainer>();
            _zone = InstanceFactory.GetInstance<IZoneService>();
        }
        
        public void CreateIloqSession()
        {
            Login();
            _zone.HttpClientContainer = _client;
        }

        /// <summary>
        /// Returns null both when a person with the same Person_ID already exists and on any error,
        /// so the result alone cannot tell the two cases apart. On success it returns the record
        /// re-read by ExternalPersonId, not the input object.
        /// </summary>
        public async Task<PersonInsert> AddUserToILoq(PersonInsert user)
        {
            try
            {
                var processorPersonService = InstanceFactory.GetInstance<IPersonService>();
                processorPersonService.HttpClientContainer = _client;
                
                if (DoesUserExist(processorPersonService, user).Result)
                    return null;
                
                await processorPersonService.AddPerson(user, _zone);
                var person = await processorPersonService.FindPersonByExternalPersonId(user.ExternalPersonId.ToString());
                Logger.LogInfo(LogCategory.Processor, "Person - " + user.FirstName + " " + user.LastName + " added to iLOQ successfully");
                return person;
            }
            catch (Exception e)
            {
                Logger.LogError(LogCategory.Processor, "Something went wrong when adding a person: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// async void: callers cannot await completion; every failure, a deletion's too, reaches
        /// the catch below.
        /// </summary>
        public async void UpdateUserInILoq(PersonInsert user)
        {
            try
            {
                var personService = InstanceFactory.GetInstance<IPersonService>();
                personService.HttpClientContainer = _client;
                
                // A person no longer flagged as an iLOQ person is deleted instead of updated, but
                // only when CanDeletePerson returns reason code 0. Any other code is logged and
                // nothing is removed. In both cases the method returns here.
                if (!user.IsIloqPerson)
                {
                    var canDeleteReasonCode = await personService.CanDeletePerson(user.Person_ID);
                    if (canDeleteReasonCode == 0)
                    {
                        await personService.DeletePerson(user.Person_ID);
                    }
                    else
                    {
                        Logger.LogError(LogCategory.Processor, $"Cannot Delete Person:  Reason Code is {canDeleteReasonCode}");
                    }
                    return;
                }
                
                // A person not found by Person_ID is left alone: nothing is created and no success
                // is logged.
                if (DoesUserExist(personService, user).Result)
                {
                    await personService.UpdatePerson(user);
                    // After the update, every security access on each of the person's keys whose
                    // Name is missing from user.AccessRights.AccessRights is deleted; accesses are
                    // never added here. Example: a key holding A and B with rights list [A] loses
                    // B and keeps A.
                    var keys = await personService.GetPersonKeyAsync(user.Person_ID);
                    foreach (var key in keys.Keys)
                    {
                        var securityAccesses = await personService.GetSecurityAccessForKey(key.FnKeyId);
                        // Each deletion is awaited before the next, and before the success log.
                        foreach (var s in securityAccesses.SecurityAccesses)
                        {
                            if (!user.AccessRights.AccessRights.Contains(s.Name))
                            {
                                await personService.DeleteSecurityAccess(key.FnKeyId, s.SecurityAccessID);
                            }
                        }
                    }

                    Logger.LogInfo(LogCategory.Processor, "Person - " + user.FirstName + " " + user.LastName + " updated in iLOQ successfully");
                }
            }
            catch (Exception e)
            {
                Logger.LogError(LogCategory.Processor, "Something went wrong when adding a person: " + e.Message);
            }
        }

        /// <summary>
        /// Gathers the names of all security accesses on all of the person's keys, in key order,
        /// keeping duplicates that appear on more than one key. If PersonId does not parse,
        /// TryParse leaves personGuid as Guid.Empty and that value is looked up unchanged.
        /// </summary>
        public async Task<List<string>> GetPersonSecurityAccesses(string PersonId)
        {
            Guid.TryParse(PersonId, out var personGuid);

            var personService = InstanceFactory.GetInstance<IPersonService>();
            personService.HttpClientContainer = _client;

            List<string> personSAs = new List<string>();

            var keys = await personService.GetPersonKeyAsync(personGuid);
            foreach(var key in keys.Keys)
            {
                var securityAccesses = await personService.GetSecurityAccessForKey(key.FnKeyId);
                securityAccesses.SecurityAccesses.ForEach(s =>
                {
                    personSAs.Add(s.Name);
                });
            }
            return personSAs;
        }

        /// <summary>
        /// True when GetPerson by Person_ID returns a non-null result; ExternalPersonId plays no
        /// part in this check.
        /// </summary>
        private async Task<bool> DoesUserExist(IPersonService client, PersonInsert user)
        {
            Logger.LogInfo(LogCategory.Processor, "Person - Checking if user: " + user.FirstName + " " + user.LastName + " already exists..");

            var person = await client.GetPerson(user.Person_ID);

            return person != null;
        }

        /// <summary>
        /// Blocks until the login has finished. Login failures are logged and swallowed, so later
        /// calls run without a session.
        /// </summary>
        private void Login()
        {
            try
            {
                var loginService = InstanceFactory.GetInstance<ILoginService>();
                loginService.HttpClientContainer = _client;

                loginService.Login(_settings.IloqBaseUrl, _settings.IloqUsername, _settings.IloqPassword, _settings.IloqCustomerCode, _settings.IloqApiKey, _settings.IloqApiSecret).Wait();
            }
            catch (Exception e)
            {
                Logger.LogError(LogCategory.Processor, "iLOQ.Login: Something went wrong when logging into iLOQ: " + e.Message);
            }
        }
    }
}
