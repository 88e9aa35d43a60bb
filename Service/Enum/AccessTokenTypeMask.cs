/*
 * Flags enum with None as 0 and one single-bit member, tested by masking.
 */
using System;

namespace Service.Enum
{
    [Flags]
    public enum AccessTokenTypeMask
    {
        None = 0,
        ManagerSignalService1Minute = 1
    }
}
