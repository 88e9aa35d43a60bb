/*
 * Holds one credential record for a site: its string value, type code, a FollowedByNext flag, and
 * start and expiry dates.
 */
using System;

namespace Domain
{
    public class UserCredentialGroupData
    {
        /// <summary>
        /// A separate property from UserCredentialGroupDataID. The two integer ids are set
        /// independently.
        /// </summary>
        public int DBUserCredentialGroupDataID { get; set; }
        public int UserCredentialGroupDataID { get; set; }
        public int Site { get; set; }
        public string UserCredential { get; set; }
        public int UserCredentialType { get; set; }
        public bool FollowedByNext { get; set; }
        /// <summary>
        /// Both dates are non-nullable, and each is paired with its own bool Valid property.
        /// </summary>
        public DateTime StartDate { get; set; }
        public bool StartDateValid { get; set; }
        public DateTime ExpiryDate { get; set; }
        public bool ExpiryDateValid { get; set; }
    }
}
