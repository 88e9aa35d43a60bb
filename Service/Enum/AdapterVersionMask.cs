/*
 * Short-backed single-bit flags, so 5 means P10S1orP10S2 plus P10LaundryRoom.
 */
using System;

namespace Service.Enum
{
    [Flags]
    public enum AdapterVersionMask : short
    {
        NotDetected = 0,
        P10S1orP10S2 = 1,
        P10s10orP10S10 = 2,
        P10LaundryRoom = 4
    }
}
