/*
 * Flags whose members are distinct powers of two, so one value can carry several, e.g.
 * OpenSucceeded | S40FobKey = 20; bits 32 through 512 have no member.
 */
using System;

namespace Service.Enum
{
    [Flags]
    public enum DeviceLogTypeMask
    {
        None = 0,
        OpenFailed = 1,
        LockProgrammingTask = 2,
        OpenSucceeded = 4,
        S40PhoneKey = 8,
        S40FobKey = 16,
        S10Key = 1024,
        S20Key = 2048,
        UnknownKey = 4096,
        SnapOpenKey = 8192,
        KeyPassageFromLockNotCollectingLog = 16384
    }
}
