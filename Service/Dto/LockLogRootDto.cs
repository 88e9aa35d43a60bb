/*
 * Holds a list of lock logs with the UTC start and end of its range; the non-nullable dates become
 * DateTime.MinValue when missing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Service.Dto
{
    public class LockLogRootDto
    {
        [JsonProperty("EndDateUtc")] public DateTime EndDateUtc { get; set; }

        [JsonProperty("LockLogs")] public List<LockLogDto> LockLogs { get; set; }

        [JsonProperty("StartDateUtc")] public DateTime StartDateUtc { get; set; }
    }
}
