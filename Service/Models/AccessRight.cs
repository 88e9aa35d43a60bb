/*
 * Body posted once per access right, serialized under the JSON name SecurityAccess_ID.
 */
using Newtonsoft.Json;

namespace Service.Models
{
    public class AccessRight
    {
        [JsonProperty("SecurityAccess_ID")]
        public string SecurityAccessId { get; set; }
    }
}
