/*
 * Short-backed lock kinds numbered 0 to 5 by declaration order, so D5Normal is 5.
 */
namespace Service.Enum
{
    public enum LockType : short
    {
        S10Normal,
        S10Online,
        S50Normal,
        C5Normal,
        S5Online,
        D5Normal
    }
}
