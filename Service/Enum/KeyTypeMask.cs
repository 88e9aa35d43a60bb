/*
 * Key kinds as bit flags with Unknown as 0; S5 is bit 256, so a mask of 257 means S10 and S5.
 */
using System;

namespace Service.Enum
{
    [Flags]
    public enum KeyTypeMask
    {
        Unknown = 0,
        S10 = 1,
        S50 = 2,
        PhoneKey = 4,
        iLoqKey = 8,
        MifareClassic = 16,
        MifareDesfire = 32,
        Nortec_NotInUse = 64,
        ExternalKey = 128,
        S5 = 256
    }
}
