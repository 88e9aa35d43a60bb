/*
 * Holds one card number record for a site: its family number, disabled flag, last-use time and
 * inactivity settings.
 */
using System;

namespace Domain
{
    public class UserCardNumberGroupData
    {
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue. The CardLastUsedValid flag sits
        /// beside it.
        /// </summary>
        public DateTime CardLastUsed { get; set; }
        public bool CardLastUsedValid { get; set; }
        public int CardInactivityPeriodInMinutes { get; set; }
        public bool CardInactivityPeriodIsActive { get; set; }
        public int CardInactivityPeriodAction { get; set; }
        public int UserCardNumberGroupDataID { get; set; }
        public int Site { get; set; }
        public int CardNumber { get; set; }
        public int FamilyNumber { get; set; }
        public bool CardDisabled { get; set; }
    }
}
