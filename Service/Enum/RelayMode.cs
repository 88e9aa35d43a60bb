/*
 * Plain enum, not Flags, with explicit non-contiguous values 0, 1, 3, 7 and 255.
 */
namespace Service.Enum
{
    public enum RelayMode : short
    {
        LatchMode = 0,
        PulseMode = 1,
        KeyHold = 3,
        RollerDoor = 7,
        Dipp = 255
    }
}
