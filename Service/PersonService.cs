/*
 * Manages persons and their keys' security accesses through the remote API, using the shared
 * HttpClientContainer and paths relative to its base address. Writes send an InsertPersonParam
 * body. AddPerson first asks the zone service for the default key-and-person zone, and
 * UpdatePerson follows its PUT by granting the person's access rights to one key. GetPersonsAsync,
 * GetPerson and GetSecurityAccessForKey return null on any exception, while every other method
 * lets it reach the caller.
 */
using Core;
using Domain;
using Service.Dto;
using Service.Interface;
using Service.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Service
{
    public class PersonService : IPersonService
    {
        public IHttpClientContainer HttpClientContainer { get; set; }
        public async Task AddPerson(PersonInsert person, IZoneService izs)
        {
            try
            {
                // The person is always posted with exactly one zone, the one whose type has the
                // DefaultKeyAndPerson flag. If no zone has that flag, First throws inside
                // ZoneService and nothing is posted.
                var zoneId = await izs.GetDefaultZoneForKeysAndPersons();

                //Insert
                var param = new InsertPersonParam
                {
                    Person = person,
                    ZoneIds = new List<Guid>()
                    {
                        zoneId
                    }
                };

                var url = "Persons";
                await HttpClientContainer.HttpClient.ExecutePostAsync(url, param);          
            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }

        public async Task UpdatePerson(PersonInsert person)
        {
            try
            {
                // No zone ids are set on update, unlike AddPerson.
                var param = new InsertPersonParam
                {
                    Person = person   
                };
                var url = "Persons";
                await HttpClientContainer.HttpClient.ExecutePutAsync(url, param);

                var personKeyResult = await GetPersonKeyAsync(person.Person_ID);
                
                
                // Keys are tried in the order returned, and the first key for which CanAdd answers
                // true gets all of the person's access rights before the method returns, so later
                // keys are never asked. With keys A and B where only A can add, B is skipped. If
                // no key can add, no rights are granted and no error is raised.
                foreach (var personKey in personKeyResult.Keys)
                {
                    var canAdd = await CanAddSecurityAccess(personKey.FnKeyId);
                    if (canAdd)
                    {
                        await AddSecurityAccess(personKey.FnKeyId, person.AccessRights);
                        return;
                    }
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        public async Task UpdatePhoneNumber(string externalPersonId, string phoneNumber)
        {
            // Throws when no person has the external id; otherwise the whole fetched record is
            // sent back with only Phone1 changed and no zone ids.
            var person = await FindPersonByExternalPersonId(externalPersonId);
            person.Phone1 = phoneNumber;
            var url = "Persons";
            var param = new InsertPersonParam
            {
                Person = person
            };
            await HttpClientContainer.HttpClient.ExecutePutAsync(url, param);
        }
        
        public async Task DeletePerson(Guid? personId)
        {
            // A null id formats as an empty string, giving the path Persons/.
            var url = string.Format("Persons/{0}", personId);
            await HttpClientContainer.HttpClient.ExecuteDeleteAsync(url);
        }

        public async Task<int> CanDeletePerson(Guid? personId)
        {
            var url = string.Format("Persons/{0}/CanDelete", personId);
            return await HttpClientContainer.HttpClient.ExecuteGetAsync<int>(url);           
        }

        public async Task<PersonInsert> FindPersonByExternalPersonId(string externalPersonId)
        {
            // Asks for a single external id as element 0 of the array; the id is URL encoded.
            var url = $"Persons/GetByExternalPersonIds?externalPersonIds[0]={Uri.EscapeDataString(externalPersonId)}";
            var persons = await HttpClientContainer.HttpClient.ExecuteGetAsync<List<PersonInsert>>(url);
            if (persons.Count == 0)
            {
                throw new Exception("Person " + externalPersonId + " not found");
            }
            // With several matches, the first one returned by the API is used.
            return persons.First();
        }     

        public async Task<List<PersonInsert>> GetPersonsAsync()
        {
            try
            {
                var url = "Persons";
                return await HttpClientContainer.HttpClient.ExecuteGetAsync<List<PersonInsert>>(url);
            }
            catch (Exception ex)
            {

                return null;
            }
           
        }

        public async Task<PersonInsert> GetPerson(Guid? id)
        {
            try
            {
                var url = string.Format("Persons/{0}", id);
                return await HttpClientContainer.HttpClient.ExecuteGetAsync<PersonInsert>(url);
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        public async Task<KeysDto> GetPersonKeyAsync(Guid? personId)
        {
            var url = string.Format("Persons/{0}/Keys", personId);
            try
            {
                return await HttpClientContainer.HttpClient.ExecuteGetAsync<KeysDto>(url);
            }
            catch (Exception ex)
            {

                throw;
            }

           
        }

        public async Task<bool> CanAddSecurityAccess(string keyId)
        {
            var url = "Keys/" + keyId + "/SecurityAccesses/CanAdd";
            return await HttpClientContainer.HttpClient.ExecuteGetAsync<bool>(url);
        }
        public async Task AddSecurityAccess(string keyId, Domain.AccessRight ar)
        {
            // The full security access list is fetched once and matched by name for every
            // requested right.
            var saList = await GetSecurityAccess();
            var url = "Keys/" + keyId + "/SecurityAccesses";

            foreach (var sa in ar.AccessRights)
            {
                // Names must match exactly, because string equality is case-sensitive. A right
                // with no matching entry is skipped silently, and each match is posted as its own
                // request, so rights X and Y where only X exists produce one POST.
                var sam = saList.FirstOrDefault(sl => sl.Name == sa);
                if (sam != null)
                {
                    var body = new Models.AccessRight
                    {
                        SecurityAccessId = sam.SecurityAccessID
                    };
                    await HttpClientContainer.HttpClient.ExecutePostAsync(url, body);
                }
            }
        }
        public async Task DeleteSecurityAccess(string keyId, string securityAccessId)
        {
            await GetSecurityAccess();
            var url = "Keys/" + keyId + "/SecurityAccesses/"+ securityAccessId;
            // HttpClient.DeleteAsync completes without throwing on an error status code, and the
            // response is discarded, so only transport failures reach the caller.
            await HttpClientContainer.HttpClient.DeleteAsync(url);
        }

        /// <summary>
        /// A failure throws, so callers see the request's own error.
        /// </summary>
        public async Task<List<SecurityAccessDto>> GetSecurityAccess()
        {
            try
            {
                var url = "SecurityAccesses";
                return await HttpClientContainer.HttpClient.ExecuteGetAsync<List<SecurityAccessDto>>(url);
            }
            catch (Exception)
            {
                throw;
            }
            
        }
        public async Task<SecurityAccessRootDto> GetSecurityAccessForKey(string keyId)
        {
            try
            {
                // Unlike GetSecurityAccess, any failure here yields null instead of an exception.
                var url = "Keys/" + keyId + "/SecurityAccesses?Mode=0";
                return await HttpClientContainer.HttpClient.ExecuteGetAsync<SecurityAccessRootDto>(url);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
