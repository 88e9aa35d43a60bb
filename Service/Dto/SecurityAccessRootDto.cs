/*
 * Wraps a list of security accesses with the nullable OutsideUserZonesCount, which stays null when
 * the payload omits it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Service.Dto
{
    public class SecurityAccessRootDto
    {
        [JsonProperty("SecurityAccesses")] public List<SecurityAccessDto> SecurityAccesses { get; set; }

        [JsonProperty("OutsideUserZonesCount")]
        public int? OutsideUserZonesCount { get; set; }
    }
}
