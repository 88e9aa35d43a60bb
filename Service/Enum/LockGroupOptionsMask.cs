/*
 * Lock group options as bit flags running without gaps from 1 to 131072 (bits 0 to 17), so every
 * member fits in an int. A group's options value is the OR of its enabled members, e.g.
 * eniCanUseSpace | eniCanUseTagKey = 10, and is tested by masking.
 */
using System;

namespace Service.Enum
{
    [Flags]
    public enum LockGroupOptionsMask
    {
        eniNone = 0,
        eniHandOverKeyCanChangePerson = 1,
        eniCanUseSpace = 2,
        eniCanUseRealEstate = 4,
        eniCanUseTagKey = 8,
        eniCanEditTagKey = 16,
        eniCanUseCodeGroups = 32,
        eniCanUseLockTimeLimitSplitting = 64,
        eniCanUseKeyPINCodeTimes = 128,
        eni24Bit = 256,
        eniCanUseSpace_KeyAndPerson = 512,
        eniCanUseKeyPacketValidFromDate = 1024,
        eniUseAPI = 2048,
        UseS40 = 4096,
        UseS10 = 8192,
        UseSoftAccessRights = 16384,
        UseStandaloneTags = 32768,
        UseS20 = 65536,
        UseZoneBlackListAndType1Programming = 131072
    }
}
