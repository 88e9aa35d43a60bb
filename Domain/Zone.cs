/*
 * Describes a zone by its Guid, name, description and ZoneTypeMask flags.
 */
using System;

namespace Domain
{
    public class Zone
    {
        public Guid Zone_ID { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public ZoneTypeMask Type { get; set; }
    }
}
