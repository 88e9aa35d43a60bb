/*
 * Describes a facility credential by its number, a CardTypes value and a separate type string.
 */
using System;

namespace Domain
{
    public class FacilityCredential
    {
        public string FacilityNumber { get; set; }
        public CardTypes Type { get; set; }
        public string SchindlerType { get; set; }
    }
}
