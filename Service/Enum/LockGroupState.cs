/*
 * Short-backed state with implicit values: eniActive is 0 and eniNotActive is 1.
 */
namespace Service.Enum
{
    public enum LockGroupState : short
    {
        eniActive,
        eniNotActive
    }
}
