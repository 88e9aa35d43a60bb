/*
 * Enumerations shared by the domain classes for card types, custom fields, person state and zone
 * types.
 */
using System;

namespace Domain
{
    public enum CardTypes
    {
      GenericWiegand,
      Hid,
      HidC1000,
      Hitag1,
      Hitag2,
      UnknownWiegand
    }
    public enum CustomFieldNames
    {
        Email,
        Phone,
        Address
    }

    public enum CustomFieldTabs
    {
        Ilog
    }

    public enum CustomFieldTypes
    {
        Text,
        Numerical,
        Time,
        Date,
        TimeDate,
        Option,
        Link,
        DropDownBox,
        Image
    }

    /// <summary>
    /// Stored as a short, with eniActive at 0 and eniNotInUse at 1.
    /// </summary>
    public enum PersonState : short
    {
        eniActive = 0,
        eniNotInUse = 1
    }

    /// <summary>
    /// Values combine bitwise: Customer | General gives 0x09, and NotSet (0) means no bits.
    /// </summary>
    [Flags]
    public enum ZoneTypeMask : short
    {
        NotSet = 0,
        Customer = 0x01,
        OtherDefault = 0x02,
        DefaultKeyAndPerson = 0x04,
        General = 0x08
    }
}
