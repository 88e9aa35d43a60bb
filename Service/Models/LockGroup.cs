/*
 * Describes a lock group as returned by the API. LoginService reads the list, takes the first
 * group whose State is eniActive and keeps its LockGroup_ID, using no other member.
 */
using Service.Enum;
using System;

namespace Service.Models
{
    public class LockGroup
    {
        public short AdapterVersion { get; set; }
        public string Address { get; set; }
        public string Classification { get; set; }
        public string ContactPerson { get; set; }
        public string CountryCode { get; set; }
        public Guid Customer_ID { get; set; }
        public string Description { get; set; }
        public DateTime? ExpireDateUTC { get; set; }
        public byte[] FrontImage { get; set; }
        public string InfoText { get; set; }
        public Guid LockGroup_ID { get; set; }
        public string Name { get; set; }
        public LockGroupOptionsMask OptionMask { get; set; }
        public string ProgrammingAdmin { get; set; }
        public LockGroupState State { get; set; }
        public string TimeZoneStandardName { get; set; }      
    }
}
