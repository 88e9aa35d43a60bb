/*
 * Describes one lock log entry read from JSON, with wire names taken from the JsonProperty
 * attributes. The three dates are nullable and stay null when absent, whereas GoingCounter,
 * AccessTypeMask, ErrorCode and KeyId are plain ints that fall back to 0, so a missing value looks
 * the same as a real zero.
 */
using System;
using Newtonsoft.Json;

namespace Service.Dto
{
    public class LockLogDto
    {
        [JsonProperty("FLock_ID")] public string FlockId { get; set; }

        [JsonProperty("LocationCode")] public string LocationCode { get; set; }

        [JsonProperty("LockingObject")] public string LockingObject { get; set; }

        [JsonProperty("ReadingDate")] public DateTime? ReadingDate { get; set; }

        [JsonProperty("GoingCounter")] public int GoingCounter { get; set; }

        [JsonProperty("FNKey_ID")] public string FnKeyId { get; set; }

        [JsonProperty("GoingDate")] public DateTime? GoingDate { get; set; }

        [JsonProperty("AccessTypeMask")] public int AccessTypeMask { get; set; }

        [JsonProperty("ErrorCode")] public int ErrorCode { get; set; }

        [JsonProperty("KeyId")] public int KeyId { get; set; }

        /// <summary>
        /// Bound to a JSON name distinct from FNKey_ID above, so the two ids are filled
        /// independently and may differ.
        /// </summary>
        [JsonProperty("FLockLogFNKey_ID")] public string FLockLogFnKeyId { get; set; }

        [JsonProperty("DeviceLog_ID")] public string DeviceLogId { get; set; }

        [JsonProperty("TimestampUtc")] public DateTime? TimestampUtc { get; set; }

        [JsonProperty("LockGroup_ID")] public string LockGroupId { get; set; }
    }
}
