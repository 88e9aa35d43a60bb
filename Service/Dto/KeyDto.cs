/*
 * Maps one key record to and from JSON through Newtonsoft attributes, so each property travels
 * under its JsonProperty name rather than its C# name (FnKeyId is FNKey_ID on the wire). The
 * nullable ints and the date stay null when the JSON omits them, while IsProgrammed falls back to
 * false.
 */
using System;
using Newtonsoft.Json;

namespace Service.Dto
{
    public class KeyDto
    {
        [JsonProperty("ExpireDate")] public DateTime? ExpireDate { get; set; }

        [JsonProperty("KeyTypeMask")] public int? KeyTypeMask { get; set; }

        [JsonProperty("StampSource")] public int? StampSource { get; set; }

        [JsonProperty("State")] public int? State { get; set; }

        [JsonProperty("TagKeySource")] public int? TagKeySource { get; set; }

        [JsonProperty("IsProgrammed")] public bool IsProgrammed { get; set; }

        /// <summary>
        /// Strings start as empty rather than null, so a new object serializes them as empty
        /// strings; a payload with an explicit null still sets them to null.
        /// </summary>
        [JsonProperty("Description")] public string Description { get; set; } = string.Empty;

        [JsonProperty("FNKey_ID")] public string FnKeyId { get; set; } = string.Empty;

        [JsonProperty("InfoText")] public string InfoText { get; set; } = string.Empty;

        [JsonProperty("Person_ID")] public string PersonId { get; set; } = string.Empty;

        [JsonProperty("RealEstate_ID")] public string RealEstateId { get; set; } = string.Empty;

        [JsonProperty("ROM_ID")] public string RomId { get; set; } = string.Empty;

        [JsonProperty("Stamp")] public string Stamp { get; set; } = string.Empty;

        [JsonProperty("TagKey")] public string TagKey { get; set; } = string.Empty;

        [JsonProperty("TagKeyHex")] public string TagKeyHex { get; set; } = string.Empty;

        [JsonProperty("VersionCode")] public string VersionCode { get; set; } = string.Empty;

        /// <summary>
        /// Unlike the other nullable ints, this one starts at 0 rather than null, so a payload
        /// without ProgrammingState leaves it at 0.
        /// </summary>
        [JsonProperty("ProgrammingState")]
        public int? ProgrammingState { get; set; } = 0;
    }
}
