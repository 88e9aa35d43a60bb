/*
 * Carries the data for inserting a person. Most strings default to empty, but FirstName and
 * LastName start null unless they are set.
 */
using System;

namespace Domain
{
    public class PersonInsert
    {
        public string Address { get; set; } = string.Empty;
        public string CompanyName { get; set; } = string.Empty;
        public string ContactInfo { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string eMail { get; set; } = string.Empty;
        public Nullable<DateTime> EmploymentEndDate { get; set; }
        /// <summary>
        /// Defaults to true.
        /// </summary>
        public bool ExternalCanEdit { get; set; } = true;
        /// <summary>
        /// Defaults to 0 rather than null, even though the type is nullable.
        /// </summary>
        public Nullable<Int64> ExternalPersonId { get; set; } = 0;
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PersonCode { get; set; } = string.Empty;
        public string Phone1 { get; set; } = string.Empty;
        public string Phone2 { get; set; } = string.Empty;
        public string Phone3 { get; set; } = string.Empty;
        public string PostOffice { get; set; } = string.Empty;
        public string WorkTitle { get; set; } = string.Empty;
        public string ZipCode { get; set; } = string.Empty;
        /// <summary>
        /// Starts as a new AccessRight whose PersonNumber and AccessRights list are still null.
        /// </summary>
        public AccessRight AccessRights { get; set; } = new AccessRight();
        /// <summary>
        /// Has no default, so it stays null until an id is assigned.
        /// </summary>
        public Nullable<Guid> Person_ID { get; set; }
        /// <summary>
        /// Defaults to eniActive, the enum's zero value.
        /// </summary>
        public PersonState State { get; set; }
        public bool IsIloqPerson { get; set; }
    }
}
