/*
 * Binds the vUserCardNumberGroupData root; each UserCardNumberGroupDataData child becomes one list
 * entry, in document order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models.Soap
{
    [XmlRoot(ElementName = "vUserCardNumberGroupData")]
    public class VUserCardNumberGroupData
    {
        [XmlElement(ElementName = "UserCardNumberGroupDataData")]
        public List<UserCardNumberGroupDataData> UserCardNumberGroupDataData { get; set; }
    }
}
