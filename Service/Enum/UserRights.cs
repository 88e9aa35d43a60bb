/*
 * Each user right is one bit of a 64-bit long, and members fill every bit from 0 to 54 without a
 * gap. A user's rights are the OR of the granted members and are checked by masking, e.g.
 * CanAccount | CanEditPerson = 65537. The long backing is needed because the higher members exceed
 * what an int holds.
 */
using System;

namespace Service.Enum
{
    [Flags]
    public enum UserRights : long
    {
        None = 0,
        CanAccount = 1,
        CanBrowsePersonList = 2,
        canBrowseLockList_NOTINUSE = 4,
        CanShowPersonTools = 8,
        CanShowLockTools = 16,
        CanShowKeyTools = 32,
        CanShowReportTools = 64,
        CanShowBlackListTools = 128,
        CanShowGroupTools = 256,
        canBrowseKeyList = 512,
        CanShowSpaceTools = 1024,
        CanBrowseSpaceList = 2048,
        CanEditUser = 4096,
        CanBrowseUserList = 8192,
        CanEditPersonRole = 16384,
        CanBrowsePersonRoleList = 32768,
        CanEditPerson = 65536,
        CanEditBlacklist = 131072,
        CanEditLock = 262144,
        CanEditKey = 524288,
        CanEditSpace = 1048576,
        CanBrowseSecurityAccessList = 2097152,
        CanEditSecurityAccess = 4194304,
        CanBrowseBlackList = 8388608,
        CanBrowseReportList = 16777216,
        CanEditKeyAccess = 33554432,
        CanHandOverKey = 67108864,
        CanReturnKey = 134217728,
        CanPublishLock = 268435456,
        CanEditLockAccess = 536870912,
        CanBrowseLocks = 1073741824,
        /// <summary>
        /// Bit 31 is the first value too large for a signed int; casting a rights value to int
        /// would lose this right and every higher one.
        /// </summary>
        CanMaintenance = 2147483648,
        canShowUserTools = 4294967296,
        eiKaytossa1 = 8589934592,
        canShowProgrammingKeyTools = 17179869184,
        CanPublishKey = 34359738368,
        CanProgramKey = 68719476736,
        eiKaytossa2 = 137438953472,
        CanEditLockGroup = 274877906944,
        CanBrowseLockLog = 549755813888,
        CanProgramLock = 1099511627776,
        CanChangeOtherUserPW = 2199023255552,
        CanAccountPDA = 4398046511104,
        CanBrowseEventLog = 8796093022208,
        CanEditFloorPlan = 17592186044416,
        CanEditDefaultAccess = 35184372088832,
        OnlineLockUser = 70368744177664,
        CanEditRealEstate = 140737488355328,
        CanTransfer = 281474976710656,
        CanReplaceKey = 562949953421312,
        CanEditCodeGroups = 1125899906842624,
        CanEditCalendars = 2251799813685248,
        CanAccountPhone = 4503599627370496,
        CanAddFobOrToken = 9007199254740992,
        /// <summary>
        /// The highest right, 2^54; values with this bit exceed 2^53, the largest integer a double
        /// holds exactly, so they must stay in long arithmetic.
        /// </summary>
        CanListenToAllFLockLogEvents = 18014398509481984
    }
}
