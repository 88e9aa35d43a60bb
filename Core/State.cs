/*
 * Two short-backed status values, zero active and one inactive.
 */
namespace Core
{
    public enum State : short
    {
        eniActive = 0,//active
        eniNotInUse = 1// Inactive

    }
}
