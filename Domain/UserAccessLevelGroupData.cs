/*
 * Holds one access level assignment for a site, with start and end times, an expire flag and a
 * schedule number.
 */
using System;

namespace Domain
{
    public class UserAccessLevelGroupData
    {
        public int UserAccessLevelGroupDataID { get; set; }
        public int Site { get; set; }
        public int UserAccessLevel { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime UserAccessLevelStart { get; set; }
        public DateTime UserAccessLevelEnd { get; set; }
        public bool UserAccessLevelExpire { get; set; }
        public int UserAccessLevelSchedule { get; set; }
    }
}
