/*
 * Holds one key's data. Strings default to empty and nullable integers to 0, so only ExpireDate
 * and Person start out null.
 */
using System;

namespace Domain
{
    public class Key
    {
        /// <summary>
        /// Has no default, so it stays null until a date is assigned.
        /// </summary>
        public Nullable<DateTime> ExpireDate { get; set; }
        public string Description { get; set; } = string.Empty;
        public string FnKeyId { get; set; } = string.Empty;
        public string InfoText { get; set; } = string.Empty;
        public Nullable<int> KeyTypeMask { get; set; } = 0;
        public string PersonId { get; set; } = string.Empty;
        public string RealEstateId { get; set; } = string.Empty;
        public string RomId { get; set; } = string.Empty;
        public string Stamp { get; set; } = string.Empty;
        public Nullable<int> StampSource { get; set; } = 0;
        public Nullable<int> State { get; set; } = 0;
        public string TagKey { get; set; } = string.Empty;
        public Nullable<int> TagKeySource { get; set; } = 0;
        public string VersionCode { get; set; } = string.Empty;

        /// <summary>
        /// Linked Person object. Nothing in this class keeps it in step with the PersonId string.
        /// </summary>
        public Person Person { get; set; }
    }
}
