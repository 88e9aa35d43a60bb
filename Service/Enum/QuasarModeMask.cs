/*
 * Short-backed flags where Basic is 0, no bit set; the rest are single bits.
 */
using System;

namespace Service.Enum
{
    [Flags]
    public enum QuasarModeMask : short
    {
        Basic = 0,
        OneXEight = 1,
        TwoAndEight = 2,
        OneAndSixteen = 4,
        K1AndK2 = 8
    }
}
