/*
 * Declares person and key-access calls over a settable HttpClientContainer: adding, updating,
 * deleting and looking up persons as PersonInsert, and reading keys and security accesses as the
 * Dto types. Person ids are nullable Guids, and AddPerson receives an IZoneService as an argument
 * rather than a property.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain;
using Service.Dto;

namespace Service.Interface
{
    public interface IPersonService
    {
        IHttpClientContainer HttpClientContainer { get; set; }

        Task AddPerson(PersonInsert person, IZoneService izs);

        Task UpdatePerson(PersonInsert person);

        Task UpdatePhoneNumber(string externalPersonId, string phoneNumber);

        Task DeletePerson(Guid? personId);

        Task<List<PersonInsert>> GetPersonsAsync();

        Task<PersonInsert> GetPerson(Guid? id);
        Task<PersonInsert> FindPersonByExternalPersonId(string externalPersonId);

        Task<KeysDto> GetPersonKeyAsync(Guid? personId);

        Task<SecurityAccessRootDto> GetSecurityAccessForKey(string keyId);

        Task<List<SecurityAccessDto>> GetSecurityAccess();

        Task DeleteSecurityAccess(string keyId, string securityAccessId);

        /// <summary>
        /// Returns an int rather than a bool.
        /// </summary>
        Task<int> CanDeletePerson(Guid? personId);
    }
}
