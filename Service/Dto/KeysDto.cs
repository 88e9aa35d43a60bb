/*
 * Wraps a list of KeyDto under the JSON name Keys; Keys stays null if the payload lacks it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Service.Dto
{
    public class KeysDto
    {
        [JsonProperty("Keys")] public List<KeyDto> Keys { get; set; }
    }
}
