/*
 * Describes one security access entry using public fields instead of properties; Newtonsoft binds
 * fields through the JsonProperty names the same way.
 */
using Newtonsoft.Json;

namespace Service.Dto
{
    public class SecurityAccessDto
    {
        [JsonProperty("AccessMode")] public int AccessMode;

        [JsonProperty("DefaultAccess")] public int DefaultAccess;

        [JsonProperty("Description")] public string Description;

        [JsonProperty("Ext")] public int Ext;

        [JsonProperty("ExtDescription")] public string ExtDescription;

        [JsonProperty("Name")] public string Name;

        /// <summary>
        /// Typed as object, as VersionNr is, so Newtonsoft stores whatever token arrives (a string,
        /// a number, null or a JToken) and readers must check its runtime type.
        /// </summary>
        [JsonProperty("ParentSecurityAccess_ID")]
        public object ParentSecurityAccessID;

        [JsonProperty("RealEstate_ID")] public string RealEstateID;

        [JsonProperty("SecurityAccess_ID")] public string SecurityAccessID;

        [JsonProperty("Status")] public int Status;

        [JsonProperty("Type")] public int Type;

        [JsonProperty("VersionNr")] public object VersionNr;

        [JsonProperty("Zone_ID")] public string ZoneID;
    }
}
