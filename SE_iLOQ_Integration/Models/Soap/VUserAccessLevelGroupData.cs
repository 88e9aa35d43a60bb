/*
 * Binds the vUserAccessLevelGroupData root; each UserAccessLevelGroupDataData child becomes one
 * list entry, in document order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SE_iLOQ_Integration.Models.Soap
{
    [XmlRoot(ElementName = "vUserAccessLevelGroupData")]
    public class VUserAccessLevelGroupData
    {
        [XmlElement(ElementName = "UserAccessLevelGroupDataData")]
        public List<UserAccessLevelGroupDataData> UserAccessLevelGroupDataData { get; set; }
    }
}
