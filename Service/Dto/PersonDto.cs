/*
 * Carries one person record between the service and JSON, mapping each property to its
 * JsonProperty name, and declares the PersonState enum used by the State field.
 */
using System;
using Newtonsoft.Json;

namespace Service.Dto
{
    public class PersonDto
    {
        [JsonProperty("Address")] public string Address { get; set; }

        [JsonProperty("CompanyName")] public string CompanyName { get; set; }

        [JsonProperty("ContactInfo")] public string ContactInfo { get; set; }

        [JsonProperty("Country")] public string Country { get; set; }

        [JsonProperty("Description")] public string Description { get; set; }

        [JsonProperty("eMail")] public string eMail { get; set; }

        [JsonProperty("EmploymentEndDate")] public DateTime? EmploymentEndDate { get; set; }

        /// <summary>
        /// A plain bool, so it reads as false when the payload omits it.
        /// </summary>
        [JsonProperty("ExternalCanEdit")] public bool ExternalCanEdit { get; set; }

        [JsonProperty("ExternalPersonId")] public string ExternalPersonId { get; set; }

        [JsonProperty("FirstName")] public string FirstName { get; set; }

        [JsonProperty("LastName")] public string LastName { get; set; }

        /// <summary>
        /// A non-nullable Guid, so an absent Person_ID leaves the default Guid rather than null.
        /// </summary>
        [JsonProperty("Person_ID")] public Guid Person_ID { get; set; }

        [JsonProperty("PersonCode")] public string PersonCode { get; set; }

        [JsonProperty("Phone1")] public string Phone1 { get; set; }

        [JsonProperty("Phone2")] public string Phone2 { get; set; }

        [JsonProperty("Phone3")] public string Phone3 { get; set; }

        [JsonProperty("PostOffice")] public string PostOffice { get; set; }

        /// <summary>
        /// Newtonsoft accepts this enum as a number or a member name; 0 maps to eniActive and 1 to
        /// eniNotInUse, and a missing State leaves eniActive.
        /// </summary>
        [JsonProperty("State")] public PersonState State { get; set; }

        [JsonProperty("WorkTitle")] public string WorkTitle { get; set; }

        [JsonProperty("ZipCode")] public string ZipCode { get; set; }

    }

    /// <summary>
    /// Short-backed with implicit values 0 and 1 in declaration order, so reordering the members
    /// changes what each number on the wire means.
    /// </summary>
    public enum PersonState : short
    {
        eniActive,
        eniNotInUse
    }
}
